using System;
using System.Linq;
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
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        // Login windows other tests' main windows may leave open are not this test's.
        static Form[] others = new Form[0];

        static LoginFormForm FindLogin(int tenths = 100)
        {
            for (int i = 0; i < tenths; i++)
            {
                var f = Application.OpenForms.OfType<LoginFormForm>().FirstOrDefault(x => x.Visible && !others.Contains(x));
                if (f != null) return f;
                Thread.Sleep(100);
            }
            throw new TimeoutException("the login window did not open");
        }

        static void LogIn()
        {
            var login = FindLogin();
            login.Invoke((Action)(() =>
            {
                ((TextBox)Field(login, "_user")).Text = "operator";
                login.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }));
        }

        static bool LoggedOut(MainForm main)
        {
            for (int i = 0; i < 20; i++)
            {
                if (Application.OpenForms.OfType<LoginFormForm>().Any(x => x.Visible && !others.Contains(x))) break;
                Thread.Sleep(50);
            }
            return (bool)main.Invoke((Func<bool>)(() =>
                ((Control)Field(main, "MainPanel_panelControl")).Controls.ContainsKey("locketPanel")));
        }

        [Fact]
        public void LogoutAndAutomaticLogoutBringTheLoginBack()
        {
            MainForm main = null;
            others = Application.OpenForms.OfType<LoginFormForm>().ToArray();
            var ui = new Thread(() =>
            {
                MainForm.Settings = new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = "Pue 7", LogoutAfterTimeoutEnabled = true };
                main = new MainForm();
                Application.Run(main);
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            try
            {
                LogIn();
                for (int i = 0; i < 50 && LoggedOut(main); i++) Thread.Sleep(100);
                Assert.False(LoggedOut(main));
                Assert.True(main.LoginTimerState);

                main.BeginInvoke((Action)(() => main.GetType().GetMethod("loguotButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { null, EventArgs.Empty })));
                FindLogin();
                Assert.True(LoggedOut(main));
                LogIn();
                for (int i = 0; i < 50 && LoggedOut(main); i++) Thread.Sleep(100);
                Assert.False(LoggedOut(main));

                // No mouse moves under Xvfb: one more tick of the timer reaches the timeout.
                var counter = typeof(MainForm).GetField("_timeCounter", BindingFlags.NonPublic | BindingFlags.Instance);
                var timeout = (long)typeof(MainForm).GetField("_timeoutToLogout", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                counter.SetValue(main, timeout - 1000);
                FindLogin(50);
                Assert.True(LoggedOut(main));
                Assert.False(main.LoginTimerState);
                LogIn();
            }
            finally
            {
                // Zamknij: the closing question (unsent parameters) is not asked.
                try { main?.BeginInvoke((Action)(() => { typeof(MainForm).GetField("Zamknij", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(main, true); main.LoginTimerState = false; main.Close(); })); } catch { }
                ui.Join(5000);
            }
        }
    }
}
