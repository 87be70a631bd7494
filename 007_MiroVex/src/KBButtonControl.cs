/*
 * Wraps a DevExpress SimpleButton as the editor part of a KBControl. It exposes the button's text
 * as the bindable ButtonText property and raises a change notification whenever that text changes.
 * Translation runs the base translation first and then looks up the button's own caption.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MiroVex.Static;
using taldaNia;

namespace MiroVex
{
    public partial class KBButtonControl : KBControl
    {
        public KBButtonControl()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so KBWidth replaces the designer's fixed button
            // width of 150.
            simpleButton1.Width = KBWidth;


            _control = simpleButton1;
            Button.TextChanged +=
                        (s, e) =>
                        {

                            // Reported under the name ButtonText, so bindings on ButtonText
                            // refresh even when the text is set through Button directly.
                            NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.ButtonText));
                        };
        }

        public DevExpress.XtraEditors.SimpleButton Button
        {
            get
            {
                return simpleButton1;
            }
        }

        [Bindable(true)]
        public string ButtonText
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }

        [CustomTranslation]
        public override void Translate(ITranslatable item, KBControl control, string section, string key, string def)
        {
            base.Translate(item, control, section, key, def);
            // With key "Save" the lookup key is "Save.ButtonText"; the current text is the
            // fallback.
            ButtonText = item.Slownik.Translation(section, key + ".ButtonText", ButtonText);
        }
    }
}
