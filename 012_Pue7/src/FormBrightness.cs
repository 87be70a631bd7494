/*
 * Lets the user drag across a label to set display brightness, sending each value to the device as
 * it changes and saving it to the config only on OK. The constructor shows the stored percentage
 * and turns it into a pixel position, and mouse drags turn the position back into a percentage.
 * Cancel sends the brightness captured at open back to the device.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
	public partial class FormBrightness : FormPue7Background
	{
        public static int PositionX;
		private double wartosc = Pue7.Config.Display.Brightness;
		private int backupBrightness;

		public FormBrightness()
		{
			InitializeComponent();
			this.Size = new Size(560, 340);
			SetCenterPosition();
			brightnessLabel1.Text = Pue7.Config.Display.Brightness.ToString() + " %";
			// Percentage to pixel position, for example 50% times 506 / 100 gives 253.
			double procent = Pue7.Config.Display.Brightness * 506.0 / 100;
			PositionX = (int)procent;
			backupBrightness = Pue7.Config.Display.Brightness;
			
			this.Text = Txt.Get(Etxt.paramBrightness);
		}

		private void brightnessLabel1_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left | e.Button == MouseButtons.Right)
			{
				FormBrightness.PositionX = e.X;
				if (FormBrightness.PositionX < 1)
				{
					FormBrightness.PositionX = 1;
				}
				else if (FormBrightness.PositionX > 507)
				{
					FormBrightness.PositionX = 507;
				}
				// For example X=253 gives round(49.9)=50, and X=1 rounds to 0, which the next line
				// raises to 1.
				wartosc = Math.Round(FormBrightness.PositionX / 507.0 * 100);
				if (wartosc == 0) wartosc++;
				brightnessLabel1.Text = wartosc.ToString() + " %";
                Pue7Device pue7Device = Pue7Device.Instance;
				pue7Device.Brightness((int)wartosc);
				brightnessLabel1.Invalidate();
			}
		}

		private void extButtonOk_Click_2(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Pue7.Config.Display.Brightness = (int)wartosc;
		}

		private void buttonCancel_Click_1(object sender, EventArgs e)
		{
            Pue7Device pue7Device = Pue7Device.Instance;
			// The device already holds the dragged value, so the value captured at open is sent
			// back.
			pue7Device.Brightness(backupBrightness);
			DialogResult = DialogResult.Cancel;
		}
	}
}
