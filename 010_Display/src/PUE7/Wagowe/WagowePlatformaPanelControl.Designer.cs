namespace Display.PUE7.Wagowe
{
    partial class WagowePlatformaPanelControl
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

        private void InitializeComponent()
        {
            this.Main_customListEditControl = new DevicesControls.CustomListEditControl();
            this.SuspendLayout();
            // 
            // Main_customListEditControl
            // 
            this.Main_customListEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_customListEditControl.Location = new System.Drawing.Point(0, 0);
            this.Main_customListEditControl.Name = "Main_customListEditControl";
            this.Main_customListEditControl.Size = new System.Drawing.Size(10, 10);
            this.Main_customListEditControl.TabIndex = 0;
            // 
            // WagowePlatformaPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Main_customListEditControl);
            this.DoubleBuffered = true;
            this.Name = "WagowePlatformaPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }

        private DevicesControls.CustomListEditControl Main_customListEditControl;
    }
}
