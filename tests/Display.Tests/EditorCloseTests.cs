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
    /// nothing left to send, the send dialog is cancelled, a change is sent (the dialog titled, then nothing unsent) or the terminal is of another family, through MainForm as the program runs it.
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
            var terminal = HyTerminal("HY 10");
            WithEditor(terminal, "HY 10", main =>
            {
                On(main, () => main.OpenFromNetwork(null, true, false));
                Send<SendToScalePueHyChooseForm>(main); // Parameters ticked, none changed: Save throws "OK"
                Send<SendToScalePueHyChooseForm>(main, "Cancel"); // Save throws "Retry"
            });
        }

        [Fact]
        public void SendAndCloseShowsTheSendDialogWithItsTitle()
        {
            var terminal = HyTerminal("HY 10");
            WithEditor(terminal, "HY 10", main =>
            {
                var send = SendAndCloseAChange(main);
                string title = On(main, () => send.Text);
                send.BeginInvoke((Action)(() => send.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick()));
                Wait(() => terminal.ParameterParts.ContainsKey(6) ? main : null, "part 6 sent"); // on TCP the window stays open
                Assert.NotEqual("", title);
            });
        }

        [Fact]
        public void SendToAnotherFamilyShowsItsMessageAndTheWindowStaysUsable()
        {
            var terminal = HyTerminal("Pue 7");
            WithEditor(terminal, "HY 10", main =>
            {
                var send = SendAndCloseAChange(main);
                send.BeginInvoke((Action)(() => send.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick()));
                var box = Wait(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible), "message");
                Assert.Contains("Pue 7", Field<string>(box, "msgbox_text"));
                box.BeginInvoke((Action)(() => box.Controls.OfType<Button>().First().PerformClick()));
                Wait(() => On(main, () => main.Enabled) ? main : null, "the window usable");
                Assert.Empty(terminal.ParameterParts);
            });
        }

        [Fact]
        public void AfterASendTheCloseQuestionHasNothingUnsent()
        {
            var terminal = HyTerminal("HY 10");
            WithEditor(terminal, "HY 10", main =>
            {
                On(main, () => main.OpenFromNetwork(null, true, false));
                On(main, () => MainForm.PuehyDevice.Parameters.Units.DefUnit1.Name = "kpl");
                Send<SendToScalePueHyChooseForm>(main);
                main.BeginInvoke((Action)main.Close);
                var ask = Wait(() => Application.OpenForms.OfType<CloseMonit>().FirstOrDefault(f => f.Visible), "close question");
                string[] buttons = On(ask, () => ask.Controls.OfType<Button>().Select(b => b.Text).ToArray());
                ask.BeginInvoke((Action)(() => ask.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick()));
                Assert.DoesNotContain("Send and close", buttons);
            });
        }

        /// <summary>A stand-in terminal of the family holding an HY 10 parameter block.</summary>
        static TerminalServer HyTerminal(string family)
        {
            return new TerminalServer(new TerminalSettings { Family = family }, 0)
            {
                ParameterBlock = Convert.ToBase64String(new PUEHY_Parameters(ModuleParameters.EModuleName.HY10, "278").Serialize())
            };
        }

        /// <summary>Reads the parameters, changes a unit name, closes the window and answers "Send and close": the send dialog.</summary>
        static SendToScalePueHyChooseForm SendAndCloseAChange(MainForm main)
        {
            On(main, () => main.OpenFromNetwork(null, true, false));
            On(main, () => MainForm.PuehyDevice.Parameters.Units.DefUnit1.Name = "kpl");
            main.BeginInvoke((Action)main.Close);
            var ask = Wait(() => Application.OpenForms.OfType<CloseMonit>().FirstOrDefault(f => f.Visible), "close question");
            ask.BeginInvoke((Action)(() => ask.Controls.OfType<Button>().First(b => b.Text == "Send and close").PerformClick()));
            return Wait(() => Application.OpenForms.OfType<SendToScalePueHyChooseForm>().FirstOrDefault(f => f.Visible), "send dialog");
        }
    }
}
