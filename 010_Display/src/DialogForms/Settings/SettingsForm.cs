using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.DialogForms.Settings
{
    /// <summary>
    /// The program settings: whether the update check runs at start and whether connecting to a
    /// scale reads its parameters at once (both kept in UpdateShedule.xml through Shedule).
    /// </summary>
    public class SettingsForm : XtraForm
    {
        private readonly CheckBox _update = new CheckBox { Text = "Check for updates at start", Dock = DockStyle.Top };
        private readonly CheckBox _read = new CheckBox { Text = "Read the parameters when connecting", Dock = DockStyle.Top };

        public SettingsForm()
        {
            Text = "Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 120);
            // When the file gives no Shedule, the dialog opens on the defaults of a new one.
            // Nothing is written unless OK is pressed.
            Shedule shedule = Shedule.LoadFromFile() ?? new Shedule();
            _update.Checked = shedule.Param[0];
            _read.Checked = shedule.Param[1];
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            // This runs before the dialog closes with OK. Cancel and the close box leave
            // UpdateShedule.xml as it was.
            ok.Click += (s, e) =>
            {
                shedule.Param[0] = _update.Checked;
                shedule.Param[1] = _read.Checked;
                Shedule.SaveToFile(shedule);
            };
            // Docking goes by reverse add order, so _update sits above _read. At the bottom, OK
            // sits below Cancel.
            Controls.Add(_read);
            Controls.Add(_update);
            Controls.Add(cancel);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
