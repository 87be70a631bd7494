using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace Pue7.Tests
{
    /// <summary>
    /// The terminal as its users start it: the weighing module stand-in on a pty linked as COM2 in
    /// a private working folder, the serial printer stand-in as COM1 there, the shell stand-in on
    /// the X display, and the program (Program.Main, through TerminalHost) in a child
    /// process under mono with the pty preload, on the test run's X display. Settings given are set
    /// before Program.Main runs; the files stay under "/Hard Disk" as the program keeps them.
    /// </summary>
    public sealed class Terminal : IDisposable
    {
        public readonly string Folder;
        readonly string input;
        readonly Process module, printer, shell, host;
        readonly StringBuilder moduleLog = new StringBuilder(), hostLog = new StringBuilder();
        readonly BlockingCollection<string> replies = new BlockingCollection<string>();

        public Terminal(string load, params string[] settings)
        {
            string bin = Path.GetDirectoryName(typeof(Terminal).Assembly.Location);
            Directory.CreateDirectory("/Hard Disk"); // \Hard Disk\ under MONO_IOMAP=all, as the start command makes it
            Folder = Path.Combine(Path.GetTempPath(), "pue7-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            input = Path.Combine(Folder, "module.in");
            File.WriteAllText(input, load + "\n");

            module = Start(Path.Combine(bin, "weighing-module"), "-d " + Folder + " -i " + input + " -f " + Path.Combine(Folder, "module.fram"));
            module.ErrorDataReceived += (s, e) => { lock (moduleLog) moduleLog.AppendLine(e.Data); };
            module.BeginErrorReadLine();
            printer = Start(Path.Combine(bin, "serial-printer"), "-d " + Folder);
            shell = Start(Path.Combine(bin, "shell"), "");
            Stopwatch sw = Stopwatch.StartNew();
            while (!(File.Exists(Path.Combine(Folder, "COM2")) && File.Exists(Path.Combine(Folder, "COM1"))) && sw.ElapsedMilliseconds < 5000)
                Thread.Sleep(20);

            ProcessStartInfo psi = Info("mono", "--debug \"" + typeof(Terminal).Assembly.Location + "\"");
            psi.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(bin, "libptymodem.so");
            psi.EnvironmentVariables["LD_LIBRARY_PATH"] = bin;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Mono's X input method crashes (SIGSEGV in Xutf8LookupString) on keys under Xvfb.
            psi.EnvironmentVariables["MONO_WINFORMS_XIM_STYLE"] = "disabled";
            psi.RedirectStandardInput = true;
            psi.WorkingDirectory = Folder;
            host = Process.Start(psi);
            host.OutputDataReceived += (s, e) =>
            {
                if (e.Data != null && e.Data.StartsWith(TerminalHost.Reply))
                    replies.Add(e.Data.Substring(TerminalHost.Reply.Length));
            };
            host.ErrorDataReceived += (s, e) => { lock (moduleLog) hostLog.AppendLine(e.Data); };
            host.BeginOutputReadLine();
            host.BeginErrorReadLine();
            try
            {
                foreach (string s in settings)
                    Ask("set " + s);
                Ask("start");
                Ask("ready", 30000);
            }
            catch (Exception)
            {
                Dispose();
                throw;
            }
        }

        static ProcessStartInfo Info(string file, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            return psi;
        }

        static Process Start(string file, string args)
        {
            ProcessStartInfo psi = Info(file, args);
            psi.RedirectStandardInput = true;
            return Process.Start(psi);
        }

        /// <summary>A request to TerminalHost; its reply, or an exception on an error or timeout.</summary>
        public string Ask(string request, int timeout = 15000)
        {
            host.StandardInput.WriteLine(request);
            host.StandardInput.Flush();
            string reply;
            if (!replies.TryTake(out reply, timeout))
                throw new TimeoutException(request + ": no reply");
            if (reply.StartsWith("!"))
                throw new InvalidOperationException(request + ": " + reply + "\n" + HostLog);
            return reply;
        }

        /// <summary>Puts a load on the module (its input file: "mass &lt;v&gt; stable|unstable").</summary>
        public void Load(string line)
        {
            File.WriteAllText(input, line + "\n");
        }

        /// <summary>What the serial printer on COM1 has printed so far.</summary>
        public string Printed
        {
            get
            {
                string file = Path.Combine(Folder, "COM1.txt");
                return File.Exists(file) ? File.ReadAllText(file) : "";
            }
        }

        /// <summary>What the module was sent, apart from the measurement polls.</summary>
        public string ModuleLog
        {
            get { lock (moduleLog) return moduleLog.ToString(); }
        }

        /// <summary>What the program wrote on its error output.</summary>
        public string HostLog
        {
            get { lock (moduleLog) return hostLog.ToString(); }
        }

        /// <summary>Waits until the condition holds; false after the timeout.</summary>
        public static bool WaitFor(Func<bool> until, int timeout = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!until())
            {
                if (sw.ElapsedMilliseconds > timeout)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }

        public void Dispose()
        {
            try { host.StandardInput.Close(); } catch (Exception) { }
            if (!host.WaitForExit(3000))
                host.Kill();
            host.WaitForExit(3000);
            foreach (Process p in new[] { module, printer, shell })
            {
                p.Kill();
                p.WaitForExit(3000);
            }
            try { Directory.Delete(Folder, true); } catch (Exception) { }
        }
    }
}
