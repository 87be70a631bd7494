/*
 * Offers Close and Cancel, plus a send button only when allSent is false. Close and send hide the
 * window, raise their event, then close it. Cancel only sets DialogResult.Cancel and raises
 * nothing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.DialogForms
{
    /// <summary>
    /// Asked when the main window closes: with unsent changes (allSent false) it offers to send
    /// or save them first (SaveCloseForm) or to close anyway (ClosedForm).
    /// </summary>
    public class CloseMonit : XtraForm
    {
        public event EventHandler ClosedForm;

        public event EventHandler SaveCloseForm;

        public CloseMonit(bool allSent)
        {
            Text = "Close";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(340, 110);
            var text = new Label
            {
                Dock = DockStyle.Fill,
                Text = allSent ? "Close the program?" : "Some changes were not sent to the scale. Send them before closing?"
            };
            var close = new Button { Text = "Close", Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            // Hiding first keeps the dialog off screen while the handler runs.
            close.Click += (s, e) => { Hide(); ClosedForm?.Invoke(this, EventArgs.Empty); Close(); };
            Controls.Add(text);
            Controls.Add(cancel);
            Controls.Add(close);
            if (!allSent)
            {
                var save = new Button { Text = "Send and close", Dock = DockStyle.Bottom };
                save.Click += (s, e) => { Hide(); SaveCloseForm?.Invoke(this, EventArgs.Empty); Close(); };
                // Added last, so it docks at the very bottom, below Close.
                Controls.Add(save);
            }
            CancelButton = cancel;
        }
    }
}
