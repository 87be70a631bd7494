namespace Pue7
{
    partial class FormKaruzelaPanel
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKaruzelaPanel));
            this.extButtonOK = new Pue7.ExtButton();
            this.extButtonPC4 = new Pue7.ExtButton();
            this.extButtonPC3 = new Pue7.ExtButton();
            this.extButtonPC2 = new Pue7.ExtButton();
            this.extButtonPC1 = new Pue7.ExtButton();
            this.extPanelSoftButtons = new Pue7.ExtPanel();
            this.extButtonPC5 = new Pue7.ExtButton();
            this.timer1 = new System.Windows.Forms.Timer();
            this.pictureBoxDrzwi = new System.Windows.Forms.PictureBox();
            this.pictureBoxGrzybek = new System.Windows.Forms.PictureBox();
            this.extPanelSoftButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // extButtonOK
            // 
            this.extButtonOK.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonOK.ImageActive")));
            this.extButtonOK.Location = new System.Drawing.Point(200, 188);
            this.extButtonOK.Name = "extButtonOK";
            this.extButtonOK.Size = new System.Drawing.Size(100, 50);
            this.extButtonOK.TabIndex = 9;
            this.extButtonOK.Click += new System.EventHandler(this.extButtonOK_Click);
            // 
            // extButtonPC4
            // 
            this.extButtonPC4.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonPC4.ImageActive")));
            this.extButtonPC4.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonPC4.ImageDisabled")));
            this.extButtonPC4.Location = new System.Drawing.Point(312, 3);
            this.extButtonPC4.Name = "extButtonPC4";
            this.extButtonPC4.Repeat = false;
            this.extButtonPC4.Size = new System.Drawing.Size(85, 85);
            this.extButtonPC4.TabIndex = 8;
            this.extButtonPC4.Click += new System.EventHandler(this.extButton_Click);
            // 
            // extButtonPC3
            // 
            this.extButtonPC3.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonPC3.ImageActive")));
            this.extButtonPC3.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonPC3.ImageDisabled")));
            this.extButtonPC3.Location = new System.Drawing.Point(212, 3);
            this.extButtonPC3.Name = "extButtonPC3";
            this.extButtonPC3.Repeat = false;
            this.extButtonPC3.Size = new System.Drawing.Size(85, 85);
            this.extButtonPC3.TabIndex = 7;
            this.extButtonPC3.Click += new System.EventHandler(this.extButton_Click);
            // 
            // extButtonPC2
            // 
            this.extButtonPC2.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonPC2.ImageActive")));
            this.extButtonPC2.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonPC2.ImageDisabled")));
            this.extButtonPC2.Location = new System.Drawing.Point(112, 3);
            this.extButtonPC2.Name = "extButtonPC2";
            this.extButtonPC2.Repeat = false;
            this.extButtonPC2.Size = new System.Drawing.Size(85, 85);
            this.extButtonPC2.TabIndex = 6;
            this.extButtonPC2.Click += new System.EventHandler(this.extButton_Click);
            // 
            // extButtonPC1
            // 
            this.extButtonPC1.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonPC1.ImageActive")));
            this.extButtonPC1.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonPC1.ImageDisabled")));
            this.extButtonPC1.Location = new System.Drawing.Point(12, 3);
            this.extButtonPC1.Name = "extButtonPC1";
            this.extButtonPC1.Repeat = false;
            this.extButtonPC1.Size = new System.Drawing.Size(85, 85);
            this.extButtonPC1.TabIndex = 5;
            this.extButtonPC1.Click += new System.EventHandler(this.extButton_Click);
            // 
            // extPanelSoftButtons
            // 
            this.extPanelSoftButtons.BackColor = System.Drawing.Color.White;
            this.extPanelSoftButtons.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.extPanelSoftButtons.Controls.Add(this.extButtonPC5);
            this.extPanelSoftButtons.Controls.Add(this.extButtonPC1);
            this.extPanelSoftButtons.Controls.Add(this.extButtonPC2);
            this.extPanelSoftButtons.Controls.Add(this.extButtonPC4);
            this.extPanelSoftButtons.Controls.Add(this.extButtonPC3);
            this.extPanelSoftButtons.Location = new System.Drawing.Point(3, 75);
            this.extPanelSoftButtons.Name = "extPanelSoftButtons";
            this.extPanelSoftButtons.Size = new System.Drawing.Size(508, 91);
            // 
            // extButtonPC5
            // 
            this.extButtonPC5.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonPC5.ImageActive")));
            this.extButtonPC5.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonPC5.ImageDisabled")));
            this.extButtonPC5.Location = new System.Drawing.Point(412, 3);
            this.extButtonPC5.Name = "extButtonPC5";
            this.extButtonPC5.Repeat = false;
            this.extButtonPC5.Size = new System.Drawing.Size(85, 85);
            this.extButtonPC5.TabIndex = 9;
            this.extButtonPC5.Click += new System.EventHandler(this.extButton_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBoxDrzwi
            // 
            this.pictureBoxDrzwi.Location = new System.Drawing.Point(449, 188);
            this.pictureBoxDrzwi.Name = "pictureBoxDrzwi";
            this.pictureBoxDrzwi.Size = new System.Drawing.Size(50, 50);
            // 
            // pictureBoxGrzybek
            // 
            this.pictureBoxGrzybek.Location = new System.Drawing.Point(393, 188);
            this.pictureBoxGrzybek.Name = "pictureBoxGrzybek";
            this.pictureBoxGrzybek.Size = new System.Drawing.Size(50, 50);
            // 
            // FormKaruzelaPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(515, 260);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxGrzybek);
            this.Controls.Add(this.pictureBoxDrzwi);
            this.Controls.Add(this.extPanelSoftButtons);
            this.Controls.Add(this.extButtonOK);
            this.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(115, 180);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKaruzelaPanel";
            this.extPanelSoftButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ExtButton extButtonPC1;
        private ExtButton extButtonPC2;
        private ExtButton extButtonPC3;
        private ExtButton extButtonPC4;
        private ExtButton extButtonOK;
        private ExtPanel extPanelSoftButtons;
        private ExtButton extButtonPC5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBoxDrzwi;
        private System.Windows.Forms.PictureBox pictureBoxGrzybek;
  
    }
}
