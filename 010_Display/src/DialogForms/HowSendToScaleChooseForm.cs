/*
 * Offers three independent checkboxes that the caller reads through the properties after the
 * dialog closes. Parameters starts checked. Nothing here makes the choices exclusive, and the
 * dialog checks no combination.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.DialogForms
{
    /// <summary>
    /// Asks what to send to a GARLEVIA scale: all parameters, the parameters only (converted to
    /// the connected scale) and/or the database.
    /// </summary>
    public class HowSendToScaleChooseForm : XtraForm
    {
        /// <summary>
        /// Send is its only value; Operation just stores it for the caller.
        /// </summary>
        public enum OperationType { Send }

        private readonly CheckBox _all = new CheckBox { Text = "Parameters", Checked = true, Dock = DockStyle.Top };
        private readonly CheckBox _only = new CheckBox { Text = "Parameters only (no module parameters)", Dock = DockStyle.Top };
        private readonly CheckBox _database = new CheckBox { Text = "Database", Dock = DockStyle.Top };

        public HowSendToScaleChooseForm()
        {
            Text = "Send";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 150);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            // Added in reverse because later Top-docked controls sit higher, which puts Parameters
            // at the top.
            Controls.Add(_database);
            Controls.Add(_only);
            Controls.Add(_all);
            Controls.Add(cancel);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public OperationType Operation { get; set; }

        /// <summary>
        /// Each property reads the live Checked state, so a caller reads them after ShowDialog
        /// returns.
        /// </summary>
        public bool SendAllParameters { get { return _all.Checked; } }

        public bool SendOnlyParameters { get { return _only.Checked; } }

        public bool SendDatabase { get { return _database.Checked; } }
    }
}
