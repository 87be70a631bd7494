/*
 * Shows a label with a single-line DevExpress text box docked at the right, as wide as KBWidth was
 * when the control was built. Each change of the box's text raises PropertyChanged under the name
 * TextValue, so bindings on TextValue follow edits made in the box.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MiroVex.Static;

namespace MiroVex
{
    /// <summary>
    /// A label and a text box (TextEditBox) KBWidth wide; TextValue is the text.
    /// </summary>
    public partial class KBTextControl : KBControl
    {
        private DevExpress.XtraEditors.TextEdit textEdit1;

        public KBTextControl()
        {
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            textEdit1.Dock = DockStyle.Right;
            textEdit1.Name = "textEdit1";
            textEdit1.Width = KBWidth;
            // SetControl stores the box in _control, so a later ControlWidth resizes it.
            SetControl(textEdit1);
            MinimumSize = new System.Drawing.Size(70, 20);
            textEdit1.TextChanged += (s, e) => NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.TextValue));
        }

        public DevExpress.XtraEditors.TextEdit TextEditBox
        {
            get { return textEdit1; }
        }

        [Bindable(true)]
        public string TextValue
        {
            get { return TextEditBox.Text; }
            set { TextEditBox.Text = value; }
        }
    }
}
