namespace Display.PUE7.Wagowe
{
    partial class Wagowe_UserControl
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
            this.MainList_customListEditControl = new DevicesControls.CustomListEditControl();
            this.SuspendLayout();
            // 
            // MainList_customListEditControl
            // 
            this.MainList_customListEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainList_customListEditControl.Location = new System.Drawing.Point(0, 0);
            this.MainList_customListEditControl.Name = "MainList_customListEditControl";
            this.MainList_customListEditControl.Size = new System.Drawing.Size(10, 10);
            this.MainList_customListEditControl.TabIndex = 0;
            // 
            // Wagowe_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainList_customListEditControl);
            this.DoubleBuffered = true;
            this.Name = "Wagowe_UserControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }

        private DevicesControls.CustomListEditControl MainList_customListEditControl;
    }
}
