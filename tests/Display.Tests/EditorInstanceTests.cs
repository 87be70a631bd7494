using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// A second start of the editor while it runs (Program.Main's single-instance check) ends at once:
    /// one main window stays.
    /// </summary>
    public class EditorInstanceTests
    {
        static int MainWindows()
        {
            var list = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true });
            string windows = list.StandardOutput.ReadToEnd();
            list.WaitForExit();
            return Regex.Matches(windows, "\"CFR Reader - Version").Count;
        }

        [Fact]
        public void SecondStartLeavesOneWindow()
        {
            var dir = Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "settings.xml"),
                "<?xml version=\"1.0\"?>\n<InitialSettings><Jezyk>GB</Jezyk><TypWagi>Pue 7</TypWagi></InitialSettings>");
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EdytorParametrow.exe") + "\"")
                { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            int before = MainWindows();
            Process first = Process.Start(start), second = null;
            try
            {
                for (int i = 0; i < 60 && MainWindows() == before; i++) Thread.Sleep(500);
                Assert.Equal(before + 1, MainWindows());
                second = Process.Start(start);
                Assert.True(second.WaitForExit(20000), "the second start did not end");
                Assert.False(first.HasExited);
                Assert.Equal(before + 1, MainWindows());
            }
            finally
            {
                foreach (var p in new[] { first, second }.Where(p => p != null && !p.HasExited)) { p.Kill(); p.WaitForExit(5000); }
                try { Directory.Delete(dir, true); } catch { }
            }
        }
    }
}
