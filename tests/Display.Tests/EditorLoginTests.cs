using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Display;
using Display.DialogForms;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// Login at start, logout through MainForm's logout button, and the automatic logout of MainForm's
    /// own timer (the five-minute count is a constant, so the test starts it close to its end).
    /// </summary>
    public class EditorLoginTests
    {
        // Login windows other tests' main windows may leave open are not this test's (EditorWindow.Opened).
        static bool LoggedOut(EditorWindow w)
        {
            for (int i = 0; i < 20 && w.Opened<LoginFormForm>() == null; i++) Thread.Sleep(50);
            return EditorWindow.Get(w.Main, () =>
                ((Control)EditorWindow.Field(w.Main, "MainPanel_panelControl")).Controls.ContainsKey("locketPanel"));
        }

        [Fact]
        public void LogoutAndAutomaticLogoutBringTheLoginBack()
        {
            var w = new EditorWindow(new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = "Pue 7", LogoutAfterTimeoutEnabled = true }, Application.Run);
            try
            {
                var main = w.Main;
                for (int i = 0; i < 50 && LoggedOut(w); i++) Thread.Sleep(100);
                Assert.False(LoggedOut(w));
                Assert.True(main.LoginTimerState);

                w.Press("loguotButton_Click");
                w.Find<LoginFormForm>();
                Assert.True(LoggedOut(w));
                w.LogIn();
                for (int i = 0; i < 50 && LoggedOut(w); i++) Thread.Sleep(100);
                Assert.False(LoggedOut(w));

                // No mouse moves under Xvfb: one more tick of the timer reaches the timeout.
                var counter = typeof(MainForm).GetField("_timeCounter", BindingFlags.NonPublic | BindingFlags.Instance);
                var timeout = (long)typeof(MainForm).GetField("_timeoutToLogout", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                counter.SetValue(main, timeout - 1000);
                w.Find<LoginFormForm>(50);
                Assert.True(LoggedOut(w));
                Assert.False(main.LoginTimerState);
                w.LogIn();
            }
            finally
            {
                w.Close(); // Zamknij: the closing question (unsent parameters) is not asked.
            }
        }
    }
}
