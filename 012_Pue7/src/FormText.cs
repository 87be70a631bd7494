/*
 * Shows caller-supplied text in a borderless dialog whose only action is OK, which closes the
 * form. Its text box marks every KeyDown, KeyPress and KeyUp event as handled, so key input is
 * swallowed. The title resource is kept, and UpdateUI turns it into the window text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
	public class FormText : FormPue7Background
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox textBox;
		private ExtButton buttonOK;
		private Etxt title;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormText));
			this.textBox = new System.Windows.Forms.TextBox();
			this.buttonOK = new Pue7.ExtButton();
			this.SuspendLayout();
			// 
			// textBox
			// 
			this.textBox.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.textBox.Location = new System.Drawing.Point(16, 56);
			this.textBox.Multiline = true;
			this.textBox.Name = "textBox";
			this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox.Size = new System.Drawing.Size(608, 269);
			this.textBox.TabIndex = 28;
			this.textBox.WordWrap = false;
			this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_KeyDown);
			this.textBox.KeyUp += new System.Windows.Forms.KeyEventHandler(textBox_KeyUp);
			this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_KeyPress);
			// 
			// buttonOK
			// 
			this.buttonOK.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageActive")));
			this.buttonOK.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageDisabled")));
			this.buttonOK.Location = new System.Drawing.Point(256, 340);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Repeat = false;
			this.buttonOK.Size = new System.Drawing.Size(100, 50);
			this.buttonOK.TabIndex = 29;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// FormText
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(640, 380);
			this.ControlBox = false;
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormChangeLog";
			this.Text = "FormChangeLog";
			this.ResumeLayout(false);
		}

		public FormText(Etxt title, string text, ScrollBars scrollbars)
		{
			InitializeComponent();
			Font f = new Font("Arial", 10, FontStyle.Regular);
			f = CreateFont(f, 1.6f, 1.4f, 0.5f);
			textBox.Font = f;
			textBox.Text = text;
			SetCenterPosition();

			textBox.BackColor = Color.FromArgb(227, 227, 227);
			textBox.BorderStyle = BorderStyle.None;

			// This replaces the designer's ScrollBars.Both with the caller's choice.
			textBox.ScrollBars = scrollbars;
			this.title = title;
		}

		public override void UpdateUI()
		{
			this.Text = Txt.Get(title);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void textBox_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = true;
		}

		private void textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void textBox_KeyUp(object sender, KeyEventArgs e)
		{
			e.Handled = true;
		}
	}
}
