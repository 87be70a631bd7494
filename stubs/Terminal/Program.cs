// Stands in for a weighing terminal: the command-line entry of the stand-in (see TerminalServer).
// Usage: Terminal.exe <port> [family] [password] [key=value ...] [@settings-file]
//   port 0 picks a free port; keys: family, password, version, name, serial, factory, address,
//   block (a parameter file the editor saved: the terminal holds it as its parameter block; without it, the default blocks of its family),
//   db (a file of DBADD lines: its database tables and audit trail, see TextDatabase.cs),
//   image (system image version), wifi (1/0), clock (the time its clock starts from);
//   a settings file holds key=value lines. Lines on standard input set the load on the scale while it
//   runs: "mass <kg> [stable|unstable]".
using System;
using System.IO;
using System.Threading;

namespace Terminal
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Terminal.exe <port> [family] [password] [key=value ...] [@settings-file]");
                return 2;
            }
            var settings = new TerminalSettings();
            int positional = 0;
            for (int i = 1; i < args.Length; i++)
            {
                string a = args[i];
                if (a.StartsWith("@"))
                {
                    foreach (string line in File.ReadAllLines(a.Substring(1)))
                        if (line.Contains("=") && !line.TrimStart().StartsWith("#"))
                            settings.Set(line.Substring(0, line.IndexOf('=')), line.Substring(line.IndexOf('=') + 1).Trim());
                }
                else if (a.Contains("="))
                    settings.Set(a.Substring(0, a.IndexOf('=')), a.Substring(a.IndexOf('=') + 1));
                else if (positional++ == 0)
                    settings.Family = a;
                else
                    settings.Password = a;
            }
            var server = new TerminalServer(settings, int.Parse(args[0]));
            server.Start();
            Console.WriteLine("Terminal listening on 127.0.0.1:" + server.Port + " (family \"" + settings.Family + "\")");
            string input;
            while ((input = Console.ReadLine()) != null)
                server.Input(input);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
