/*
 * Starts the editor executable under mono twice, from a temporary folder holding a settings file,
 * and watches the X server's window stack through xwininfo. Once the first window appears, an
 * xmessage window is placed over it. The second start must exit within 20 seconds while the first
 * keeps running. The editor windows must grow by one only, and the editor must be above the cover
 * again. Each started process still running is killed in finally, and the folder is removed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// A second start of the editor while it runs (Program.Main's single-instance check) ends at once and
    /// brings the first editor's window back to the top: one main window stays.
    /// </summary>
    public class EditorInstanceTests
    {
        /// <summary>The X server's top-level windows as xwininfo lists them, topmost first.</summary>
        static string[] TopWindows()
        {
            var list = Process.Start(new ProcessStartInfo("xwininfo", "-root -children") { UseShellExecute = false, RedirectStandardOutput = true });
            string windows = list.StandardOutput.ReadToEnd();
            list.WaitForExit();
            // Keeps only window lines, which xwininfo starts with a hex id, and drops its header
            // lines.
            return windows.Split('\n').Where(l => l.TrimStart().StartsWith("0x")).ToArray();
        }

        /// <summary>
        /// Matches on the opening quote, so the name must begin the window's quoted title; returns
        /// -1 when no window matches.
        /// </summary>
        static int Index(string[] windows, string name) => Array.FindIndex(windows, l => l.Contains("\"" + name));

        [Fact]
        public void SecondStartActivatesTheFirstWindow()
        {
            var dir = Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "settings.xml"),
                "<?xml version=\"1.0\"?>\n<InitialSettings><Jezyk>GB</Jezyk><TypWagi>Pue 7</TypWagi></InitialSettings>");
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EdytorParametrow.exe") + "\"")
                { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            const string title = "CFR Reader - Version";
            // Editor windows already open before the test are counted, so the final count allows
            // for them.
            int before = TopWindows().Count(l => l.Contains("\"" + title));
            Process first = Process.Start(start), cover = null, second = null;
            try
            {
                for (int i = 0; i < 60 && Index(TopWindows(), title) < 0; i++) Thread.Sleep(500);
                Assert.True(Index(TopWindows(), title) >= 0, "the editor's window did not open");
                // Another X client's window over the editor's.
                cover = Process.Start(new ProcessStartInfo("xmessage", "-title instance-cover -geometry 400x300+0+100 cover") { UseShellExecute = false });
                for (int i = 0; i < 20 && Index(TopWindows(), "instance-cover") < 0; i++) Thread.Sleep(250);
                Assert.True(Index(TopWindows(), "instance-cover") < Index(TopWindows(), title), "the cover window is not over the editor");
                second = Process.Start(start);
                Assert.True(second.WaitForExit(20000), "the second start did not end");
                Assert.False(first.HasExited);
                // Gives the first editor time to raise its window before the stack is read.
                Thread.Sleep(500);
                string[] windows = TopWindows();
                Assert.Equal(before + 1, windows.Count(l => l.Contains("\"" + title)));
                Assert.True(Index(windows, title) < Index(windows, "instance-cover"), "the first editor's window is not on top again");
            }
            finally
            {
                foreach (var p in new[] { first, cover, second }.Where(p => p != null && !p.HasExited)) { p.Kill(); p.WaitForExit(5000); }
                try { Directory.Delete(dir, true); } catch { }
            }
        }
    }
}
