using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.DialogForms
{
    /// <summary>
    /// A dialog window around one page (MainPanel) with OK and Cancel, used when the editor is
    /// started only to edit database records.
    /// </summary>
    public class ModalForm : XtraForm
    {
        public ModalForm()
        {
            ClientSize = new System.Drawing.Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            MainPanel = new PanelControl { Dock = DockStyle.Fill };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(MainPanel);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public PanelControl MainPanel { get; private set; }
    }
}
