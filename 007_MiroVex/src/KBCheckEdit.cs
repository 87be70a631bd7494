/*
 * Wraps a WinForms CheckBox as the editor part of a KBControl. It exposes the box's state as the
 * bindable Checked property and raises change notifications under the name Checked. It also relays
 * the inner box's CheckedChanged event to subscribers of this control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MiroVex.Static;
using taldaNia;

namespace MiroVex
{
    public partial class KBCheckEdit : KBControl
    {
        public KBCheckEdit()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so KBWidth replaces the designer's fixed check box
            // width of 150.
            checkBox1.Width = KBWidth;


            _control = checkBox1;
            CheckBox.CheckedChanged +=
                        (s, e) => NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Checked));
            checkBox1.CheckedChanged +=
                (s, e) =>
                {

                    NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Checked));
                };
        }

        public CheckBox CheckBox
        {
            get
            {
                return checkBox1;
            }
        }

        /// <summary>
        /// Raised by the check box when Checked changes.
        /// </summary>
        public event System.EventHandler CheckedChanged
        {
            // Handlers are attached to the inner check box, so the sender they receive is the
            // CheckBox, not this control.
            add { checkBox1.CheckedChanged += value; }
            remove { checkBox1.CheckedChanged -= value; }
        }

        [Bindable(true)]
        public bool Checked
        {
            get { return CheckBox.Checked; }
            set { CheckBox.Checked = value; }
        }
    }
}
