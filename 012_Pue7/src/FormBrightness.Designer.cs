using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pue7
{
	partial class FormBrightness
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private BrightnessLabel brightnessLabel1;
		private ExtButton extButtonOk;
		private ExtButton buttonCancel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBrightness));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.buttonCancel = new ExtButton();
			this.extButtonOk = new ExtButton();
			this.brightnessLabel1 = new BrightnessLabel();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.buttonCancel.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageActive")));
			this.buttonCancel.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageDisabled")));
			this.buttonCancel.Location = new System.Drawing.Point(152, 273);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Repeat = false;
			this.buttonCancel.Size = new System.Drawing.Size(127, 61);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click_1);
			// 
			// extButtonOk
			// 
			this.extButtonOk.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonOk.ImageActive")));
			this.extButtonOk.Location = new System.Drawing.Point(285, 273);
			this.extButtonOk.Name = "extButtonOk";
			this.extButtonOk.Size = new System.Drawing.Size(127, 61);
			this.extButtonOk.TabIndex = 3;
			this.extButtonOk.Click += new System.EventHandler(this.extButtonOk_Click_2);
			// 
			// brightnessLabel1
			// 
			this.brightnessLabel1.BackColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.brightnessLabel1.Location = new System.Drawing.Point(10, 50);
			this.brightnessLabel1.Name = "brightnessLabel1";
			this.brightnessLabel1.Size = new System.Drawing.Size(540, 217);
			this.brightnessLabel1.TabIndex = 0;
			this.brightnessLabel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.brightnessLabel1_MouseMove);
			// 
			// FormBrightness
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(218, 218, 218);
			this.ClientSize = new System.Drawing.Size(560, 340);
			this.ControlBox = false;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.extButtonOk);
			this.Controls.Add(this.brightnessLabel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormBrightness";
			this.Text = "FormBrightness";
			this.ResumeLayout(false);
		}
	}
}
