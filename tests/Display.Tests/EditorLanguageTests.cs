using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Display.DialogForms;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// A language picked in the language window (the flag button) restarts the main window through
    /// the program's restart handler, and the new window is in that language. (In-process the window
    /// looks for its dictionaries beside the test runner, so its language shows in the flag button.)
    /// </summary>
    public class EditorLanguageTests
    {
        [Fact]
        public void ChosenLanguageRestartsTheWindowInIt()
        {
            // As the program joins its window: Restart goes to Program.OnRestart, the loop runs without a form.
            var onRestart = (MainForm.OnRestart)Delegate.CreateDelegate(typeof(MainForm.OnRestart),
                Type.GetType("Edytor_Parametrów.Program, EdytorParametrow").GetMethod("OnRestart", BindingFlags.NonPublic | BindingFlags.Static));
            var w = new EditorWindow(new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = "Pue 7" },
                main => { main.Restart += onRestart; main.Show(); Application.Run(); });
            try
            {
                var flag = (Control)EditorWindow.Field(w.Main, "Flag_simpleButton");
                Assert.Equal("EN", EditorWindow.Get(flag, () => flag.Text));
                w.Press("Flag_Click");
                var choose = w.Find<LanguageSelectionForm>();
                choose.BeginInvoke((Action)(() => choose.Controls.OfType<Button>().First(b => b.Text == "Polski").PerformClick()));
                w.LogIn();
                var next = MainForm.OknoMain;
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
    }
}
