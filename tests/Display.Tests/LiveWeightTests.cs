/*
 * Connects a live editor window to an in-process terminal for each family and polls the weight
 * label until it shows the expected text, first for the starting mass and then after the
 * terminal's mass changes. The wait returns the last text read, so a failed assertion shows what
 * the panel held.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Display.DialogForms;
using PoloczenieLibrary;
using Terminal;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// The main window's weight panel after connecting (Polacz_Click, the communication window) shows
    /// the load on the stand-in terminal and follows it when it changes: HY 10 through 10,3 (Pue7Status),
    /// Pue 7L through 3,1 (its device's GetWeight).
    /// </summary>
    public class LiveWeightTests
    {
        [Theory]
        [InlineData("HY 10")]
        [InlineData("Pue 7L")]
        public void PanelFollowsTheMassOnTheTerminal(string family)
        {
            using (var terminal = new TerminalServer(new TerminalSettings { Family = family, Password = "1111" }, 0))
            {
                terminal.Start();
                // The mass is set before connecting, so the first reading the panel gets is 1.125.
                terminal.Mass = 1.125;
                var w = new EditorWindow(new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = family }, Application.Run);
                try
                {
                    w.Press("Polacz_Click");
                    EditorConnectTests.PressConnect(w.Find<CommunicationForm>(), terminal.Port, "1111");
                    var shown = (Label)EditorWindow.Field(w.Main.wagaPanel1, "_masa");
                    Func<string, string> until = text =>
                    {
                        string now = null;
                        // Reads the label on its own thread at most 100 times, 100 ms apart, which
                        // is about 10 s.
                        for (int i = 0; i < 100 && now != text; i++, Thread.Sleep(100))
                            now = EditorWindow.Get(shown, () => shown.Text);
                        return now;
                    };
                    Assert.Equal("1.125 kg", until("1.125 kg"));
                    // A change made while connected shows that the panel keeps polling after its
                    // first reading.
                    terminal.Mass = 2.375;
                    Assert.Equal("2.375 kg", until("2.375 kg"));
                }
                finally
                {
                    // Runs even when an assertion fails, so no connection or window is left open
                    // for the next test.
                    PoloczenieClass.Close();
                    w.Close();
                }
            }
        }
    }
}
