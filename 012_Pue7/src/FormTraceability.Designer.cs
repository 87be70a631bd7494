namespace Pue7
    {
    partial class FormTraceability
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTraceability));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.extButtonCancel = new ExtButton();
            this.extButtonOff = new ExtButton();
            this.extButtonSleep = new ExtButton();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(450, 282);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // extButtonCancel
            // 
            this.extButtonCancel.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonCancel.ImageActive")));
            this.extButtonCancel.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonCancel.ImageDisabled")));
            this.extButtonCancel.Location = new System.Drawing.Point(327, 172);
            this.extButtonCancel.Name = "extButtonCancel";
            this.extButtonCancel.Size = new System.Drawing.Size(66, 66);
            this.extButtonCancel.TabIndex = 6;
            this.extButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // extButtonOff
            // 
            this.extButtonOff.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonOff.ImageActive")));
            this.extButtonOff.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonOff.ImageDisabled")));
            this.extButtonOff.Location = new System.Drawing.Point(186, 172);
            this.extButtonOff.Name = "extButtonOff";
            this.extButtonOff.Size = new System.Drawing.Size(66, 66);
            this.extButtonOff.TabIndex = 5;
            this.extButtonOff.Click += new System.EventHandler(this.buttonStop);
            // 
            // extButtonSleep
            // 
            this.extButtonSleep.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonSleep.ImageActive")));
            this.extButtonSleep.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonSleep.ImageDisabled")));
            this.extButtonSleep.Location = new System.Drawing.Point(44, 172);
            this.extButtonSleep.Name = "extButtonSleep";
            this.extButtonSleep.Size = new System.Drawing.Size(66, 66);
            this.extButtonSleep.TabIndex = 4;
            this.extButtonSleep.Click += new System.EventHandler(this.buttonShowSteps);
            // 
            // FormTraceability
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(450, 282);
            this.ControlBox = false;
            this.Controls.Add(this.extButtonCancel);
            this.Controls.Add(this.extButtonOff);
            this.Controls.Add(this.extButtonSleep);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(95, 110);
            this.Name = "FormTraceability";
            this.Text = "FormTraceability";
            this.ResumeLayout(false);
            }
        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private ExtButton extButtonSleep;
        private ExtButton extButtonOff;
        private ExtButton extButtonCancel;
        }
    }
