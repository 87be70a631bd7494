using System.ComponentModel;
using System.Windows.Forms;
using MiroVex.Static;
using taldaNia;

namespace MiroVex
{
    /// <summary>
    /// A label, a text box of several lines (MemoEditBox) KBWidth wide, and two buttons under the
    /// label for the callers' actions on the text.
    /// </summary>
    public partial class KBMemoControl : KBControl
    {
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;

        public KBMemoControl()
        {
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit { Dock = DockStyle.Right, Name = "memoEdit1", Width = KBWidth };
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton { Dock = DockStyle.Bottom, Name = "simpleButton1", Text = "simpleButton1" };
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton { Dock = DockStyle.Bottom, Name = "simpleButton2", Text = "simpleButton2" };
            // Docked from the back: the memo takes the right side, the buttons the bottom of the
            // rest and the label what remains.
            Controls.Add(simpleButton2);
            Controls.Add(simpleButton1);
            SetControl(memoEdit1);
            Controls.SetChildIndex(memoEdit1, Controls.Count - 1);
            memoEdit1.TextChanged += (s, e) => NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.TextValue));
        }

        public DevExpress.XtraEditors.MemoEdit MemoEditBox
        {
            get { return memoEdit1; }
        }

        public DevExpress.XtraEditors.SimpleButton Button1
        {
            get { return simpleButton1; }
        }

        public DevExpress.XtraEditors.SimpleButton Button2
        {
            get { return simpleButton2; }
        }

        public string Button1Text
        {
            get { return simpleButton1.Text; }
            set { simpleButton1.Text = value; }
        }

        public string Button2Text
        {
            get { return simpleButton2.Text; }
            set { simpleButton2.Text = value; }
        }

        [Bindable(true)]
        public string TextValue
        {
            get { return MemoEditBox.Text; }
            set { MemoEditBox.Text = value; }
        }

        [Bindable(true)]
        public object EditValue
        {
            get { return MemoEditBox.EditValue; }
            set { MemoEditBox.EditValue = value; }
        }

        /// <summary>
        /// Also translates the button texts, under key + ".Button1Text" and key + ".Button2Text".
        /// </summary>
        [CustomTranslation]
        public override void Translate(ITranslatable item, KBControl control, string section, string key, string def)
        {
            base.Translate(item, control, section, key, def);
            Button1Text = item.Slownik.Translation(section, key + ".Button1Text", Button1Text);
            Button2Text = item.Slownik.Translation(section, key + ".Button2Text", Button2Text);
        }
    }
}
