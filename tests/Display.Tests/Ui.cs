using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.DialogForms;
using Xunit;

namespace Display.Tests
{
    /// <summary>Window code of the tests runs on its own background STA thread, as WinForms needs.</summary>
    static class Ui
    {
        public static Thread StartSta(ThreadStart body)
        {
            var ui = new Thread(body) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            return ui;
        }

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts (a BackgroundWorker's completion) to one static
        /// control made on the first UI thread of the process; a test's window runs on a thread of its own,
        /// after others ended, so the control is made again on it, as in the program, whose window thread is the first.
        /// </summary>
        public static void PostToThisThread()
        {
            var control = new Control();
            control.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, control);
        }

        /// <summary>Runs body on an STA thread; fails when it does not end within ms, rethrows what it threw.</summary>
        public static void RunSta(Action body, int ms = 20000)
        {
            Exception error = null;
            var ui = StartSta(() => { try { body(); } catch (Exception e) { error = e; } });
            Assert.True(ui.Join(ms), "timed out");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>RunSta with a form holding a menu and a main panel, as MainForm holds the device's pages.</summary>
        public static void RunInForm(Action<Form, PanelControl, PanelControl> body)
        {
            RunSta(() =>
            {
                using (var form = new Form())
                {
                    var menu = new PanelControl();
                    var main = new PanelControl();
                    form.Controls.Add(menu);
                    form.Controls.Add(main);
                    body(form, menu, main);
                }
            });
        }
    }

    /// <summary>
    /// The editor's main window run as the program runs it (its own STA thread, logged in through
    /// LoginFormForm); windows other tests left open are not looked at.
    /// </summary>
    class EditorWindow
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        readonly Form[] before = Application.OpenForms.Cast<Form>().ToArray();
        readonly Thread ui;
        public MainForm Main;

        /// <summary>Opens the window (show: how the program's loop shows it) and logs in.</summary>
        public EditorWindow(InitialSettings settings, Action<MainForm> show)
        {
            MainForm.PuehyDevice = null; // LogIn waits for the new window's device
            ui = Ui.StartSta(() =>
            {
                MainForm.Settings = settings;
                Main = new MainForm();
                show(Main);
            });
            LogIn();
        }

        public static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }

        public static T Get<T>(Control c, Func<T> f) { return (T)c.Invoke(f); }

        /// <summary>Presses a handler of the main window; modal windows it opens are left to the caller.</summary>
        public void Press(string handler)
        {
            Main.BeginInvoke((Action)(() => typeof(MainForm).GetMethod(handler, Any).Invoke(Main, new object[] { null, EventArgs.Empty })));
        }

        /// <summary>A visible window of type T this window opened, or null.</summary>
        public T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && !before.Contains(x));
        }

        public T Find<T>(int tenths = 100) where T : Form
        {
            for (int i = 0; i < tenths; i++)
            {
                var f = Opened<T>();
                if (f != null) return f;
                Thread.Sleep(100);
            }
            throw new TimeoutException(typeof(T).Name + " did not open");
        }

        public void LogIn()
        {
            var login = Find<LoginFormForm>();
            login.Invoke((Action)(() =>
            {
                ((TextBox)Field(login, "_user")).Text = "operator";
                login.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }));
            // The window's device thread ends by invoking the window: closing it before then ends the process.
            for (int i = 0; i < 100 && MainForm.PuehyDevice == null; i++) Thread.Sleep(100);
            Thread.Sleep(300);
        }

        /// <summary>Closes the window (Zamknij: no closing question) and ends its thread.</summary>
        public void Close()
        {
            try
            {
                var main = MainForm.OknoMain;
                main.BeginInvoke((Action)(() => { main.Zamknij = true; main.LoginTimerState = false; main.Close(); Application.ExitThread(); }));
            }
            catch { }
            ui.Join(5000);
        }
    }
}
