using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Display.DialogForms;
using Edytor_Parametrów;
using PoloczenieLibrary;
using Terminal;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// The editor started with "RemoteDesktop=ConnectionType=tcp;ip=…;port=…;" (Program.ProcessArgs):
    /// the remote desktop window shows the stand-in terminal's screen, and a press on the screen (with
    /// the drag step after it) and a key reach the terminal, whose next screen shows them.
    /// </summary>
    public class RemoteDesktopTests
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        static T Until<T>(Func<T> f, Func<T, bool> ok, string what)
        {
            for (int i = 0; i < 150; i++, Thread.Sleep(100))
            {
                T x = f();
                if (ok(x)) return x;
            }
            throw new TimeoutException(what);
        }

        [Fact]
        public void WindowShowsTheTerminalScreenAndSendsTouchesAndKeys()
        {
            // The terminal's password is the README's: the remote desktop is reached without a login.
            using (var terminal = new TerminalServer(new TerminalSettings { Family = "Pue 7", Name = "Hall scale", Password = "1234" }, 0))
            {
                terminal.Start();
                terminal.Mass = 1.5;
                Exception ended = null;
                var ui = Ui.StartSta(() =>
                {
                    MainForm.Settings = new InitialSettings { Jezyk = LanguageSelected.GB };
                    try
                    {
                        typeof(RemoteDesktop).Assembly.GetType("Edytor_Parametrów.Program").GetMethod("ProcessArgs", Any)
                            .Invoke(null, new object[] { new[] { "RemoteDesktop=ConnectionType=tcp;ip=127.0.0.1;port=" + terminal.Port + ";" } });
                    }
                    catch (TargetInvocationException e) { ended = e.InnerException; }
                });
                try
                {
                    var rd = Until(() => Application.OpenForms.OfType<RemoteDesktop>().FirstOrDefault(f => f.Visible), f => f != null, "remote desktop");
                    var screen = (PictureBox)rd.GetType().GetField("pictureBox1", Any).GetValue(rd);
                    Func<Point, Color> pixel = p => (Color)rd.Invoke((Func<Color>)(() => screen.Image == null ? Color.Empty : ((Bitmap)screen.Image).GetPixel(p.X, p.Y)));
                    // The terminal's background, then a press at (100, 300) and its drag step, drawn as a ring.
                    Until(() => pixel(new Point(5, 5)), c => c.ToArgb() == Color.FromArgb(20, 40, 80).ToArgb(), "the terminal's screen");

                    rd.Invoke((Action)(() => rd.GetType().GetMethod("pictureBox1_MouseDown", Any).Invoke(rd, new object[] { screen, new MouseEventArgs(MouseButtons.Left, 1, 100, 300, 0) })));
                    Until(() => terminal.LastTouch, t => t == "101,301 move", "the press");
                    Until(() => pixel(new Point(111, 301)), c => c.ToArgb() == Color.Yellow.ToArgb(), "the press on the screen");

                    rd.Invoke((Action)(() => rd.GetType().GetMethod("RemoteDesktop_KeyDown", Any).Invoke(rd, new object[] { rd, new KeyEventArgs(Keys.F1) })));
                    Assert.Equal("112", terminal.LastKey);

                    rd.Invoke((Action)rd.Close);
                    Assert.True(ui.Join(10000));
                    // Program ends the process after the window (Main's catch around ProcessArgs returns).
                    Assert.NotNull(ended);
                }
                finally
                {
                    foreach (var f in Application.OpenForms.OfType<RemoteDesktop>().ToArray())
                        try { f.BeginInvoke((Action)f.Close); } catch { }
                    ui.Join(5000);
                    PoloczenieClass.Close();
                }
            }
        }
    }
}
