using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Display.DialogForms;
using Display.GALNOTIA;
using PoloczenieLibrary;
using Terminal;
using Xunit;
using static Display.Tests.EditorParametersTests;

namespace Display.Tests
{
    /// <summary>
    /// A language picked in the language window (the flag button) restarts the main window through
    /// the program's restart handler, and the new window is in that language. (In-process the window
    /// looks for its dictionaries beside the test runner, so its language shows in the flag button.)
    /// </summary>
    public class EditorLanguageTests
    {
        /// <summary>Opens the window as the program joins it: Restart goes to Program.OnRestart, the loop runs without a form.</summary>
        static EditorWindow Open(string family)
        {
            var onRestart = (MainForm.OnRestart)Delegate.CreateDelegate(typeof(MainForm.OnRestart),
                Type.GetType("Edytor_Parametrów.Program, EdytorParametrow").GetMethod("OnRestart", BindingFlags.NonPublic | BindingFlags.Static));
            return new EditorWindow(new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = family },
                main => { main.Restart += onRestart; main.Show(); Application.Run(); });
        }

        /// <summary>Picks a language with the flag button and logs in to the restarted window.</summary>
        static MainForm Restart(EditorWindow w, string language)
        {
            w.Press("Flag_Click");
            var choose = w.Find<LanguageSelectionForm>();
            choose.BeginInvoke((Action)(() => choose.Controls.OfType<Button>().First(b => b.Text == language).PerformClick()));
            w.LogIn();
            return MainForm.OknoMain;
        }

        [Fact]
        public void ChosenLanguageRestartsTheWindowInIt()
        {
            var w = Open("Pue 7");
            try
            {
                var flag = (Control)EditorWindow.Field(w.Main, "Flag_simpleButton");
                Assert.Equal("EN", EditorWindow.Get(flag, () => flag.Text));
                var next = Restart(w, "Polski");
                Assert.NotSame(w.Main, next);
                Assert.True(w.Main.IsDisposed);
                Assert.False(((Timer)EditorWindow.Field(w.Main, "timer1")).Enabled); // the old window's timer stopped with it
                flag = (Control)EditorWindow.Field(next, "Flag_simpleButton");
                Assert.Equal("PL", EditorWindow.Get(flag, () => flag.Text));
                Assert.Equal(LanguageSelected.PL, MainForm.Settings.Jezyk);
            }
            finally
            {
                w.Close();
            }
        }

        [Fact]
        public void AfterARestartGalnotiaReadsIntoTheNewWindow()
        {
            var terminal = new TerminalServer(new TerminalSettings { Family = "GALNOTIA" }, 0);
            terminal.Start();
            MainForm.GalnotiaDevice = null;
            var w = Open("GALNOTIA");
            try
            {
                Assert.True(PoloczenieClass.Open("Ethernet;127.0.0.1;" + terminal.Port));
                On(w.Main, () => w.Main.OpenFromNetwork(null, true, false));
                var next = Restart(w, "Polski");
                On(next, () => next.OpenFromNetwork(null, true, false));
                Assert.Same(next, On(next, () => next.MenuLeftPanel.Controls.OfType<GALNOTIA_Menu>().Single().FindForm()));
            }
            finally
            {
                w.Close();
                PoloczenieClass.Close();
                terminal.Stop();
                MainForm.GalnotiaDevice = null;
            }
        }
    }
}
