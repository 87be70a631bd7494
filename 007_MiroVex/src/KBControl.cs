using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using taldaNia;

namespace MiroVex
{
    /// <summary>
    /// Base of the labelled controls: a label filling the row and the control (_control) docked to
    /// its right, KBWidth wide by default.
    /// </summary>
    public partial class KBControl : DevExpress.XtraEditors.XtraUserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Default width of the control part.
        /// </summary>
        public static int KBWidth = 150;

        protected DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// The control part; set by the derived controls or by SetControl.
        /// </summary>
        protected Control _control;

        private int controlWidth;
        private int controlHeight;

        public KBControl()
        {
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl1.AutoSize = false;
            labelControl1.Dock = DockStyle.Fill;
            labelControl1.TextAlign = ContentAlignment.MiddleRight;
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "labelControl1";
            labelControl1.Size = new Size(100, 20);
            Controls.Add(labelControl1);
            Size = new Size(250, 20);
        }

        [Bindable(true)]
        public string LabelText
        {
            get { return labelControl1.Text; }
            set { labelControl1.Text = value; }
        }

        /// <summary>
        /// Width of the control part; the label keeps the rest of the row.
        /// </summary>
        public int ControlWidth
        {
            get { return controlWidth; }
            set { controlWidth = value; if (_control != null) _control.Width = value; }
        }

        /// <summary>
        /// Height of the whole row.
        /// </summary>
        public int ControlHeight
        {
            get { return controlHeight; }
            set { controlHeight = value; Height = value; }
        }

        /// <summary>
        /// Puts <paramref name="control"/> in place of the control part; the label keeps the rest of
        /// the row.
        /// </summary>
        public void SetControl(Control control)
        {
            if (_control != null)
                Controls.Remove(_control);
            _control = control;
            Controls.Add(control);
            Controls.SetChildIndex(control, 0);
            Controls.SetChildIndex(labelControl1, 0);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Translates the label under key + ".LabelText"; the current text is the default.
        /// </summary>
        [CustomTranslation]
        public virtual void Translate(ITranslatable item, KBControl control, string section, string key, string def)
        {
            LabelText = item.Slownik.Translation(section, key + ".LabelText", LabelText);
        }
    }
}
