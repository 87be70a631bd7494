using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.DialogForms
{
    /// <summary>
    /// Warns that opening another file replaces the parameters being edited; ResultOK runs when
    /// the user goes on.
    /// </summary>
    public class SavingDialog : XtraForm
    {
        public event Action ResultOK;

        public SavingDialog()
        {
            Text = "Open";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(340, 100);
            var text = new Label { Dock = DockStyle.Fill, Text = "Unsaved changes of the current parameters will be lost. Continue?" };
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom };
            // Closes before ResultOK, so the dialog is gone while the new file opens. Neither
            // button sets DialogResult, so callers learn of OK only through ResultOK.
            ok.Click += (s, e) => { Close(); ResultOK?.Invoke(); };
            cancel.Click += (s, e) => Close();
            Controls.Add(text);
            Controls.Add(cancel);
            Controls.Add(ok);
        }
    }
}
