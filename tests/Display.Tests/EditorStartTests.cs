using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// The editor started as its users start it (the exe, settings.xml in the working folder, no
    /// update server): the main window opens, titled in the language settings.xml names.
    /// </summary>
    public class EditorStartTests
    {
        [Fact]
        public void MainWindowOpensInTheLanguageOfSettings()
        {
            var dir = Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "settings.xml"),
                "<?xml version=\"1.0\"?>\n<InitialSettings><Jezyk>GB</Jezyk><TypWagi>Pue 7</TypWagi>" +
                "<Adres><IP>127.0.0.1</IP><PortTCP>4001</PortTCP></Adres></InitialSettings>");
            string windows;
            try
            {
                windows = RunUntilWindow(dir);
            }
            finally
            {
                try { Directory.Delete(dir, true); } catch { }
            }
            Assert.Contains("CFR Reader - Version", windows);
        }

        /// <summary>Starts the editor in the folder, waits (at most 30 s) for its main window, ends it; returns the window list seen last.</summary>
        internal static string RunUntilWindow(string dir)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EdytorParametrow.exe");
            var editor = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"")
                { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string windows = "";
            try
            {
                for (int i = 0; i < 60 && !windows.Contains("CFR Reader - Version"); i++)
                {
                    Thread.Sleep(500);
                    var list = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true });
                    windows = list.StandardOutput.ReadToEnd();
                    list.WaitForExit();
                }
            }
            finally
            {
                if (!editor.HasExited) editor.Kill();
                editor.WaitForExit(5000);
            }
            return windows;
        }
    }
}
