/*
 * A modal service screen that lets an operator set twelve device outputs from check boxes, see
 * twelve device inputs mirrored live, see the last pressed key for three seconds, and send an
 * analog level from 0 to 100 percent. ShowForm creates the single instance, shows it modally and
 * disposes it. SerwisMode reports whether that instance exists. Outputs are packed into a bit mask
 * for Pue7Device, and input states arriving through NewIOStateReaded are unpacked in the same bit
 * order.
 */
using System;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    public partial class FormSerwis : FormPue7Background
    {
        /// <summary>
        /// Set only inside ShowForm, so SerwisMode is true just while the dialog is open.
        /// </summary>
        private static FormSerwis form;

        public static void ShowForm()
        {
            form = new FormSerwis();
            form.ShowDialog();
            form.Dispose();
            // Clearing the field after Dispose makes SerwisMode false again.
            form = null;
        }
        
        public static bool SerwisMode
        {
            get { return form != null; }
        }

        private Pue7Device device = Pue7Device.Instance;
        
        private FormSerwis()
        {
            InitializeComponent();
            inTab = new CheckBox[]
            {
                checkBoxIn1, checkBoxIn2, checkBoxIn3, checkBoxIn4, 
                checkBoxIn5, checkBoxIn6, checkBoxIn7, checkBoxIn8, 
                checkBoxIn9, checkBoxIn10, checkBoxIn11, checkBoxIn12 
            };
            outTab = new CheckBox[]
            {
                checkBoxOut1, checkBoxOut2, checkBoxOut3, checkBoxOut4, 
                checkBoxOut5, checkBoxOut6, checkBoxOut7, checkBoxOut8, 
                checkBoxOut9, checkBoxOut10, checkBoxOut11, checkBoxOut12 
            };
            ANButtonTab = new Button[]
            {
                ANButton0, ANButton1, ANButton2, ANButton3, ANButton4, 
                ANButton5, ANButton6, ANButton7, ANButton8, ANButton9, ANButton10
            };
            // Writes the outputs matching the initial check box states right away; it must follow
            // the outTab assignment, which the handler reads.
            checkBoxOutsStateChanged(this, EventArgs.Empty);
            Pue7Device.Instance.NewIOStateReaded += new NewIOStateDelegate(Instance_NewIOStateReaded); 
        }

        private CheckBox[] inTab;
        private CheckBox[] outTab;
        private Button[] ANButtonTab;

        public override void UpdateUI()
        {
            this.Text = Txt.Get(Etxt.uniwSerwis);
            labelWyjscia.Text = Txt.Get(Etxt.enumWyjscia);
            labelWejscia.Text = Txt.Get(Etxt.menuWejscia);
            labelPetlaAnalogowa.Text = Txt.Get(Etxt.paramPetlaAN);
            // Passing null resets the key label to the bare prompt.
            OnKeyDown(null);

            // The percent buttons and their label stay visible only when G.HY is set and the
            // analog module is configured.
            if (!G.HY || Config.ExtModuleCfg.moduleAN == ENoYes.No)
            {
                for (int i = 0; i < ANButtonTab.Length; i++) 
                    ANButtonTab[i].Visible = false;
                labelPetlaAnalogowa.Visible = false;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // Writing 0 on close switches every output off.
            Pue7Device.Instance.WriteOutputsAsync(-1, 0, null);
        }

        private void checkBoxOutsStateChanged(object sender, EventArgs e)
        {
            // Bit i of outputs mirrors outTab[i]. For example, Out1 and Out3 checked give binary
            // 101, which is 5.
            int outputs = 0;
            int mask = 1;
            for (int i = 0; i < outTab.Length; i++)
            {
                if (outTab[i].Checked) outputs |= mask;
                mask <<= 1;
            }
            Pue7Device.Instance.WriteOutputsAsync(-1, outputs, null);
        }

        void Instance_NewIOStateReaded(ref IOState state, ref IOState old)
        {
            int inputs = state.Inputs;
            int mask = 1;
            for (int i = 0; i < inTab.Length; i++)
            {
                // Uses the same bit order as the outputs. An inputs value of 6 checks In2 and In3.
                bool val = (inputs & mask) != 0;
                CheckBox cb = inTab[i];
                if (cb.Checked != val)
                    cb.Checked = val;
                mask <<= 1;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            string text = string.Format("{0}: ", Txt.Get(Etxt.paramPrzycisk));
            if (e != null)
            {
                text += string.Format("[{0}] {1}", e.KeyValue, e.KeyCode);
                // Each key press restarts the three-second timer, and its tick restores the bare
                // prompt.
                timerPrzycisk.Enabled = true;
                timerPrzycisk.Interval = 3000;
            }
            labelPrzycisk.Text = text;
        }

        private void timerPrzycisk_Tick(object sender, EventArgs e)
        {
            timerPrzycisk.Enabled = false;
            OnKeyDown(null);
        }

        private void ButtonANClicked(object sender, EventArgs e)
        {
            double level = 0;
            for (int i = 0; i < ANButtonTab.Length; i++)
            {
                // The button index becomes the level, so ANButton7 gives 0.7. A sender not in the
                // array leaves the level at 0.
                if (ANButtonTab[i] == sender)
                    level = i / 10.0;
            }
            try
            {
                // Invariant culture keeps the decimal separator a dot whatever the device locale.
                string frame = "7\t1\t0\t0\t" + level.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\t";
                device.Send(frame, RepeatCount.Three);
            }
            catch
            {}
        }
    }
}
