using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.DialogForms
{
    /// <summary>
    /// Asks what to send to a PUE 7.1 / HY 10 terminal: the parameters and/or the database (all
    /// records or only the changed ones).
    /// </summary>
    public class SendToScalePueHyChooseForm : XtraForm
    {
        public enum OperationType { Send }

        private readonly CheckBox _parameters = new CheckBox { Text = "Parameters", Checked = true, Dock = DockStyle.Top };
        private readonly CheckBox _database = new CheckBox { Text = "Database", Dock = DockStyle.Top };
        /// <summary>
        /// Checked by default.
        /// </summary>
        private readonly CheckBox _changes = new CheckBox { Text = "Only changed records", Checked = true, Dock = DockStyle.Top };

        public SendToScalePueHyChooseForm()
        {
            Text = "Send";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 150);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            // Controls docked to the top stack in reverse order of adding, so "Parameters" appears
            // topmost.
            Controls.Add(_changes);
            Controls.Add(_database);
            Controls.Add(_parameters);
            Controls.Add(cancel);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            // This box is enabled only while Database is checked, but it keeps its checked state.
            // SendOnlyChangesOnDatabase can therefore be true while SendDatabase is false.
            _changes.Enabled = _database.Checked;
            _database.CheckedChanged += (s, e) => _changes.Enabled = _database.Checked;
        }

        public OperationType Operation { get; set; }

        public bool SendParameters { get { return _parameters.Checked; } }

        public bool SendDatabase { get { return _database.Checked; } }

        public bool SendOnlyChangesOnDatabase { get { return _changes.Checked; } }
    }
}
