using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.DialogForms
{
    /// <summary>
    /// Asks how many alibi (legal memory) records to read from the scale; Value holds the number
    /// when the dialog ends with OK.
    /// </summary>
    public class AlibiRecordCounterForm : XtraForm
    {
        private readonly NumericUpDown _count = new NumericUpDown { Minimum = 1, Maximum = 1000000, Value = 100, Dock = DockStyle.Top };

        public AlibiRecordCounterForm()
        {
            Text = "Alibi";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(260, 90);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(_count);
            Controls.Add(cancel);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>Number of records to read.</summary>
        public int Value
        {
            get { return (int)_count.Value; }
            set { _count.Value = Math.Max(_count.Minimum, Math.Min(_count.Maximum, value)); }
        }
    }
}
