using System;
using System.Linq;
using System.Windows.Forms;
using Display.DialogForms;
using Display.Model;
using Display.PUEHY;
using Terminal;
using Xunit;
using static Display.Tests.EditorParametersTests;

namespace Display.Tests
{
    /// <summary>
    /// Closing the editor's main window through its close question, and "Send and close"'s send when there is
    /// nothing left to send or the send dialog is cancelled, through MainForm as the program runs it.
    /// </summary>
    public class EditorCloseTests
    {
        [Fact]
        public void CloseInTheCloseQuestionClosesTheWindow()
        {
            // As the program joins its window: its closing ends the program's loop.
            var w = new EditorWindow(new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = "Pue 7" },
                main => { main.FormClosed += (s, e) => Application.ExitThread(); main.Show(); Application.Run(); });
            try
            {
                w.Press("Zamknij_Click");
                var ask = w.Find<CloseMonit>();
                ask.BeginInvoke((Action)(() => ask.Controls.OfType<Button>().First(b => b.Text == "Close").PerformClick()));
                Wait(() => w.Main.IsDisposed ? w.Main : null, "the window closed");
            }
            finally
            {
                w.Close();
            }
        }

        [Fact]
        public void SendWithNothingChangedOrCancelledLeavesTheWindowUsable()
        {
            var terminal = new TerminalServer(new TerminalSettings { Family = "HY 10" }, 0)
            {
                ParameterBlock = Convert.ToBase64String(new PUEHY_Parameters(ModuleParameters.EModuleName.HY10, "278").Serialize())
            };
            WithEditor(terminal, "HY 10", main =>
            {
                On(main, () => main.OpenFromNetwork(null, true, false));
                Send<SendToScalePueHyChooseForm>(main); // Parameters ticked, none changed: Save throws "OK"
                Send<SendToScalePueHyChooseForm>(main, "Cancel"); // Save throws "Retry"
            });
        }
    }
}
