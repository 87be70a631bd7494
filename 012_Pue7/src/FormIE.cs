/*
 * Shows an HTML page from the storage card in a borderless 640x480 window and moves through it by
 * sending synthesized keys. The scroll bar is used as a three-position switch that rests at 2:
 * moving it to 3 sends Page Down, moving it to 1 sends Page Up, and then it snaps back to 2. The
 * side buttons send Home and End. The OK button, Enter or Escape releases the browser and sets
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
	public class FormIE : FormPue7Background
	{
		private System.ComponentModel.IContainer components;
		private ExtButton extButtonOk;
		private WebBrowser webBrowser1;
		private SimpleVScrollBar simpleVScrollBar1;
		private ExtButton extHome;
		private ExtButton extEnd;
	
		public FormIE()
		{
			InitializeComponent();

			Size = new Size(640, 480);

			SetCenterPosition();
			this.Text = "Instrukcja";

			try 
			{
				// If building or assigning the page URI throws, the dialog result is set to OK
				// right away.
				webBrowser1.Url = new System.Uri(@"\Storage Card\index.html");
			}
			catch
			{
				this.DialogResult = DialogResult.OK;
			}
			simpleVScrollBar1.Max = 4;
			simpleVScrollBar1.Value = 2;
			Pue7Util.MouseClick(100, 100);
		}
	
		public override void UpdateUI()
		{
			Font big = new Font("Arial", 16, FontStyle.Regular);

		}

		private void extButtonOk_Click(object sender, EventArgs e)
		{
			webBrowser1.Url = null;
			webBrowser1.Dispose();
			this.DialogResult = DialogResult.OK;
		}

		private void simpleVScrollBar1_ValueChanged(object sender, EventArgs e)
		{
			// Values other than 1 and 3 send nothing. Resetting the bar to 2 lets each step fire
			// again, and if that reset raises this handler again, the value 2 sends nothing.
			if (simpleVScrollBar1.Value == 3)
			{
				Keyboard.SendInput(Keys.Next, false);
			}
			else if (simpleVScrollBar1.Value == 1)
			{
				Keyboard.SendInput(Keys.Prior, false);
			}
			simpleVScrollBar1.Value = 2;
		}
    
		protected override void OnKeyUp(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
			{
				this.extButtonOk_Click(this, EventArgs.Empty);
			}
			base.OnKeyUp(e);
		}

		private void extHome_Click(object sender, EventArgs e)
		{
			Keyboard.SendInput(Keys.Home, false);
		}

		private void extEnd_Click(object sender, EventArgs e)
		{
			Keyboard.SendInput(Keys.End, false);
		}

    
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIE));
			this.extButtonOk = new Pue7.ExtButton();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.simpleVScrollBar1 = new Pue7.SimpleVScrollBar();
			this.extHome = new Pue7.ExtButton();
			this.extEnd = new Pue7.ExtButton();
			this.SuspendLayout();
			// 
			// extButtonOk
			// 
			this.extButtonOk.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonOk.ImageActive")));
			this.extButtonOk.Location = new System.Drawing.Point(540, 380);
			this.extButtonOk.Name = "extButtonOk";
			this.extButtonOk.Pressed = false;
			this.extButtonOk.Repeat = false;
			this.extButtonOk.Size = new System.Drawing.Size(89, 82);
			this.extButtonOk.SpecialColor = System.Drawing.Color.Empty;
			this.extButtonOk.TabIndex = 2;
			this.extButtonOk.Click += new System.EventHandler(this.extButtonOk_Click);
			// 
			// webBrowser1
			// 
			this.webBrowser1.Location = new System.Drawing.Point(12, 49);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(522, 413);
			// 
			// simpleVScrollBar1
			// 
			this.simpleVScrollBar1.LargeChange = 6;
			this.simpleVScrollBar1.Location = new System.Drawing.Point(540, 135);
			this.simpleVScrollBar1.Max = 0;
			this.simpleVScrollBar1.Name = "simpleVScrollBar1";
			this.simpleVScrollBar1.Size = new System.Drawing.Size(89, 151);
			this.simpleVScrollBar1.SmallChange = 1;
			this.simpleVScrollBar1.TabIndex = 4;
			this.simpleVScrollBar1.Value = 0;
			this.simpleVScrollBar1.ValueChanged += new System.EventHandler<System.EventArgs>(this.simpleVScrollBar1_ValueChanged);
			// 
			// extHome
			// 
			this.extHome.ImageActive = ((System.Drawing.Image)(resources.GetObject("extHome.ImageActive")));
			this.extHome.Location = new System.Drawing.Point(540, 49);
			this.extHome.Name = "extHome";
			this.extHome.Pressed = false;
			this.extHome.Repeat = false;
			this.extHome.Size = new System.Drawing.Size(89, 82);
			this.extHome.SpecialColor = System.Drawing.Color.Empty;
			this.extHome.TabIndex = 6;
			this.extHome.Click += new System.EventHandler(this.extHome_Click);
			// 
			// extEnd
			// 
			this.extEnd.ImageActive = ((System.Drawing.Image)(resources.GetObject("extEnd.ImageActive")));
			this.extEnd.Location = new System.Drawing.Point(540, 292);
			this.extEnd.Name = "extEnd";
			this.extEnd.Pressed = false;
			this.extEnd.Repeat = false;
			this.extEnd.Size = new System.Drawing.Size(89, 82);
			this.extEnd.SpecialColor = System.Drawing.Color.Empty;
			this.extEnd.TabIndex = 7;
			this.extEnd.Click += new System.EventHandler(this.extEnd_Click);
			// 
			// FormIE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Controls.Add(this.extEnd);
			this.Controls.Add(this.extHome);
			this.Controls.Add(this.simpleVScrollBar1);
			this.Controls.Add(this.webBrowser1);
			this.Controls.Add(this.extButtonOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormIE";
			this.Text = "FormIE";
			this.ResumeLayout(false);
		}
	}
}
