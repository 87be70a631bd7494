namespace Display.PUE7.WeWy
{
    partial class WeWy_UserControl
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
            ((System.ComponentModel.ISupportInitialize)(this.Main_xtraTabControl)).BeginInit();
            this.SuspendLayout();
            // 
            // Main_xtraTabControl
            // 
            this.Main_xtraTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Main_xtraTabControl.Appearance.Options.UseBackColor = true;
            this.Main_xtraTabControl.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            // 
            // WeWy_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "WeWy_UserControl";
            ((System.ComponentModel.ISupportInitialize)(this.Main_xtraTabControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
