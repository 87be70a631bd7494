/*
 * Shows a control panel for a Karuzela device, with four direction buttons and a stop button. Each
 * button first clears the device's alert and then sends the matching move or stop order. When the
 * device raises WarningActive, the form shows a safety-button or open-doors indicator. It starts a
 * timer that hides both indicators on its next tick, set to 5000 ms in the designer. The handler
 * is removed in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    public partial class FormKaruzelaPanel : FormPue7Background
    {
        public FormKaruzelaPanel(Karuzela karuzela, Etxt text)
        {
            this.InitializeComponent();
            this.pictureBoxGrzybek.Visible = false;
            this.pictureBoxDrzwi.Visible = false;

            this.ClientSize = new Size(515, 260);
            // With no border the form is 515x260, so it lands at (62, 175), centred on a 640x480
            // area and shifted 65 pixels down.
            this.Location = new Point((640 - this.Width) / 2, (480 - this.Height) / 2 + 65);

            // Centres the 100-pixel OK button: 515/2 - 50 = 207.
            this.extButtonOK.Left = this.ClientSize.Width / 2 - this.extButtonOK.Width / 2;
            this.karuzela = karuzela;
            this.Text = Txt.Get(text);
            this.extButtonPC5.ImageActive = ResourcesDLL.Properties.Resources.ActionStop;
            karuzela.WarningActive += new EventHandler(karuzela_WarningActive);
        }

        private Karuzela karuzela;

        /// <summary>
        /// Only KaruzelaWarningEventArgs are handled. Any active warning enables the timer that
        /// later hides both indicators.
        /// </summary>
        private void karuzela_WarningActive(object sender, EventArgs e)
        {
            KaruzelaWarningEventArgs karuzelaArgs = e as KaruzelaWarningEventArgs;
            if (karuzelaArgs != null)
            {
                if (karuzelaArgs.SaftyButtonPressed && !this.pictureBoxGrzybek.Visible)
                {
                    this.pictureBoxGrzybek.Visible = true;
                }
                if (karuzelaArgs.DoorsOpen && !this.pictureBoxDrzwi.Visible)
                {
                    this.pictureBoxDrzwi.Visible = true;
                }
                if (karuzelaArgs.DoorsOpen || karuzelaArgs.SaftyButtonPressed)
                {
                    this.timer1.Enabled = true;
                }
            }
        }

        private void extButton_Click(object sender, EventArgs e)
        {
            int number;
            // Buttons are told apart by their control Name, so renaming a button in the designer
            // stops its command here. The alert count returned in number is not used.
            switch ((sender as System.Windows.Forms.Control).Name)
            {
                case "extButtonPC1":
                    this.karuzela.RemoveAlert(out number);
                    this.karuzela.PerformOrder(EOrder.MOVE_UP,ESuborder.NONE);
                    break;
                case "extButtonPC2":
                    this.karuzela.RemoveAlert(out number);
                    this.karuzela.PerformOrder(EOrder.MOVE_DOWN, ESuborder.NONE);
                    break;
                case "extButtonPC3":
                    this.karuzela.RemoveAlert(out number);
                    this.karuzela.PerformOrder(EOrder.MOVE_LEFT, ESuborder.NONE);
                    break;
                case "extButtonPC4":
                    this.karuzela.RemoveAlert(out number);
                    this.karuzela.PerformOrder(EOrder.MOVE_RIGHT, ESuborder.NONE);
                    break;
                case "extButtonPC5":
                    this.karuzela.RemoveAlert(out number);
                    this.karuzela.PerformOrder(EOrder.STOP, ESuborder.NONE);
                    break;
            }
        }

        private void extButtonOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.pictureBoxGrzybek.Visible = false;
            this.pictureBoxDrzwi.Visible = false;
            this.timer1.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Removing the handler stops the device from keeping a reference to the disposed form
            // and calling into it. An equal delegate for the same method and instance is enough to
            // remove it.
            karuzela.WarningActive -= new EventHandler(karuzela_WarningActive);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
