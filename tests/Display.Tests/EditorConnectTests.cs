using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Display.DialogForms;
using DevicesControls;
using Display.GALNOTIA;
using Display.GARLEVIA.View;
using Display.PUEHY;
using PoloczenieLibrary;
using Terminal;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// Connecting through the communication window (Polacz_Click) to the stand-in terminal: a wrong
    /// password says so, the right one shows the terminal in the status line, pressing again disconnects.
    /// </summary>
    public class EditorConnectTests
    {
        internal static void PressConnect(CommunicationForm comm, int port, string password)
        {
            // BeginInvoke does not wait for the click to finish, so the test thread stays free;
            // with a wrong password the click ends in a message box that the test itself must find
            // and close.
            comm.BeginInvoke((Action)(() =>
            {
                ((TextBox)EditorWindow.Field(comm, "_ip")).Text = "127.0.0.1";
                ((NumericUpDown)EditorWindow.Field(comm, "_port")).Value = port;
                ((TextBox)EditorWindow.Field(comm, "_password")).Text = password;
                // The button is matched by its English caption, so this works only while the
                // window runs in the GB language.
                comm.Controls.OfType<Button>().First(b => b.Text == "Connect").PerformClick();
            }));
        }

        [Fact]
        public void ConnectShowsTheTerminalWrongPasswordSaysSoDisconnectCloses()
        {
            // The port is never fixed here: the tests read it back from terminal.Port.
            using (var terminal = new TerminalServer(new TerminalSettings { Password = "1111", Name = "PUE 7 test", Serial = "000042" }, 0))
            {
                terminal.Start();
                var w = new EditorWindow(new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = "Pue 7" }, Application.Run);
                try
                {
                    w.Press("Polacz_Click");
                    var comm = w.Find<CommunicationForm>();
                    PressConnect(comm, terminal.Port, "2222");
                    var box = w.Find<MessageForm>();
                    // EditorWindow.Get reads the label on the box's own thread.
                    string said = EditorWindow.Get(box, () => ((Control)EditorWindow.Field(box, "labelControl1")).Text);
                    // Closing the box lets the connect attempt finish before the test checks the
                    // connection state.
                    box.Invoke((Action)box.Close);
                    // The dictionary's text (in-process the window's dictionaries beside the runner are not found).
                    Assert.Equal(Translations.TransDict.Slownik.Translate("ID.MainForm.Błędne hasło autoryzacyjne", false), said);
                    Assert.False(PoloczenieClass.Connected);

                    PressConnect(comm, terminal.Port, "1111");
                    var status = (Control)EditorWindow.Field(w.Main, "Status_labelControl");
                    string shown = "";
                    // The sleep sits in the increment clause, so the first read happens at once;
                    // the loop gives up after 50 × 100 ms, about 5 s.
                    for (int i = 0; i < 50 && shown == ""; i++, Thread.Sleep(100))
                        shown = EditorWindow.Get(status, () => status.Text);
                    Assert.True(PoloczenieClass.Connected);
                    // The expected text is the name, the serial in parentheses, then "@" and the
                    // address string in the same form that PoloczenieClass.Open takes.
                    Assert.Equal("PUE 7 test (000042) @Ethernet;127.0.0.1;" + terminal.Port, shown);
                    Assert.Equal("Pue 7", PoloczenieClass.ScaleFamily);
                    // TerminalSettings sets no version here, so this value comes from the server's
                    // own default.
                    Assert.Equal("2.7.2", PoloczenieClass.SoftwareVersion);

                    // Pressing the same handler while connected disconnects; the next line polls
                    // up to about 5 s for that.
                    w.Press("Polacz_Click");
                    for (int i = 0; i < 50 && PoloczenieClass.Connected; i++) Thread.Sleep(100);
                    Assert.False(PoloczenieClass.Connected);
                }
                finally
                {
                    PoloczenieClass.Close();
                    w.Close();
                }
            }
        }

        /// <summary>The stand-in as the README starts it (family and password, no block=): Connect reads the
        /// default parameters it holds and shows the menu of the family's pages.</summary>
        [Theory]
        [InlineData("HY 10", typeof(PUEHY_Menu))]
        [InlineData("GALNOTIA", typeof(GALNOTIA_Menu))]
        [InlineData("Pue 7L", typeof(HY_LAB_Menu))]
        public void ConnectShowsThePagesOfTheTerminalsFamily(string family, Type menuType)
        {
            using (var terminal = new TerminalServer(new TerminalSettings { Family = family, Password = "1234" }, 0))
            {
                terminal.Start();
                // The device fields are static, so they are cleared to stop a device from an
                // earlier test being found instead of the one this connection creates.
                MainForm.HY4Device = null;
                MainForm.GalnotiaDevice = null;
                // a Pue 7L reads its database on connect, in a transfer window that closes through the window thread
                var w = new EditorWindow(new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = "Pue 7" }, m => { Ui.PostToThisThread(); Application.Run(m); });
                try
                {
                    w.Press("Polacz_Click");
                    PressConnect(w.Find<CommunicationForm>(), terminal.Port, "1234");
                    var menu = w.Main.MenuLeftPanel;
                    Func<bool> shown = () => EditorWindow.Get(menu, () => menu.Controls.Cast<Control>().Any(menuType.IsInstanceOfType));
                    // This waits up to 150 × 100 ms (15 s), which is longer than the status wait
                    // because a Pue 7L also reads its database before its menu appears.
                    for (int i = 0; i < 150 && !shown(); i++) Thread.Sleep(100);
                    Assert.True(shown());
                }
                finally
                {
                    PoloczenieClass.Close();
                    w.Close();
                }
            }
        }
    }
}
