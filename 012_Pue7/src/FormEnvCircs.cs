/*
 * Shows a modal dialog with the latest readings from the configured environment sensors and
 * refreshes them whenever the environment manager raises its new-readings event. The constructor
 * subscribes to that static event and the Closed handler unsubscribes. Without that, the static
 * event would keep a reference to each closed form. UpdateState writes one line per configured
 * sensor into a single label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using System.Text;

namespace Pue7
{
	public class FormEnvCircs : FormPue7Background
	{
		private System.ComponentModel.IContainer components;
		private ExtButton extButtonOk;
		private System.Windows.Forms.Label Label1;
		public static void ShowForm()
		{
			FormEnvCircs f = new FormEnvCircs();
			// Setting DialogResult in the OK handler closes the modal dialog and returns control
			// here, so the form is then disposed.
			f.ShowDialog();
			f.Dispose();
		}
		public FormEnvCircs()
		{
			InitializeComponent();
			this.Text = Txt.Get(Etxt.menuWarunkiSrodowiskowe);
			// The event is static, so this handler must be removed again in FormEnvCircs_Closed.
			EnvironmentManager.NewEnvCircs += new EventHandler<EnvCircsEventArgs>(EnvironmentManager_NewEnvCircs);
			UpdateState();
			SetCenterPosition();
		}
		void EnvironmentManager_NewEnvCircs(object sender , EnvCircsEventArgs e)
		{
			UpdateState();
		}
		private void extButtonOk_Click(object sender , EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}
		private void FormEnvCircs_Closed(object sender , EventArgs e)
		{
			EnvironmentManager.NewEnvCircs -= new EventHandler<EnvCircsEventArgs>(EnvironmentManager_NewEnvCircs);
		}
		void UpdateState()
		{
			EnvCircs envCircs = EnvironmentManager.Instance.lastEnvCircs;
			EnvAlerts alertsState = EnvironmentManager.Instance.alertsState;
			StringBuilder s = new StringBuilder();
			if (Config.EnvironmentParams.InternalSensor1 != SensorState.None)
			{
				s.Append("TS    ");
				// A NaN reading becomes blanks to keep the columns aligned; for example, 21.5
				// formats as "   21.5°C".
				s.Append(float.IsNaN(envCircs.TSTemperature) ? "        " : string.Format("{0,7}°C", envCircs.TSTemperature.ToString("0.##")));
				s.Append("\r\n");
			}
			if (Config.EnvironmentParams.InternalSensor2 != SensorState.None)
			{
				s.Append("THS  ");
				s.Append(float.IsNaN(envCircs.THSTemperature) ? "        " : string.Format("{0,7}°C", envCircs.THSTemperature.ToString("0.##")));
				s.Append("   ");
				// Humidity is rounded to a whole percent; for example, 45.6 becomes "   46%".
				s.Append(float.IsNaN(envCircs.THSHumidity) ? "      " : string.Format("{0,5}%", envCircs.THSHumidity.ToString("F0")));
				s.Append("\r\n");
			}
			if (Config.EnvironmentParams.EnvironmentModule != SensorState.None)
			{
				// The last row has no trailing line break.
				s.Append("THBS");
				s.Append(float.IsNaN(envCircs.THBSTemperature2) ? "       " : string.Format("{0,7}°C", envCircs.THBSTemperature2.ToString("0.##")));
				s.Append("   ");
				s.Append(float.IsNaN(envCircs.THBSHumidity) ? "       " : string.Format("{0,5}%", envCircs.THBSHumidity.ToString("F0")));
			}
			this.Label1.Text = s.ToString();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEnvCircs));
			this.extButtonOk = new Pue7.ExtButton();
			this.Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// extButtonOk
			// 
			this.extButtonOk.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonOk.ImageActive")));
			this.extButtonOk.Location = new System.Drawing.Point(147, 177);
			this.extButtonOk.Name = "extButtonOk";
			this.extButtonOk.Size = new System.Drawing.Size(127, 54);
			this.extButtonOk.TabIndex = 3;
			this.extButtonOk.Click += new System.EventHandler(this.extButtonOk_Click);
			// 
			// Label1
			// 
			this.Label1.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
			this.Label1.Font = new System.Drawing.Font("Arial", 22F, System.Drawing.FontStyle.Regular);
			this.Label1.Location = new System.Drawing.Point(47, 60);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(332, 114);
			// 
			// FormEnvCircs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(424, 237);
			this.ControlBox = false;
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.extButtonOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEnvCircs";
			this.Text = "FormEnvCircs";
			this.Closed += new System.EventHandler(this.FormEnvCircs_Closed);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
