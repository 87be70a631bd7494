namespace Updater.Monits
{
    partial class ProgressBackupMonit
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
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Toplbl
            // 
            this.Toplbl.MinimumSize = new System.Drawing.Size(429, 62);
            this.Toplbl.Size = new System.Drawing.Size(429, 62);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Bottomlbl
            // 
            this.Bottomlbl.MinimumSize = new System.Drawing.Size(429, 30);
            this.Bottomlbl.Size = new System.Drawing.Size(429, 30);
            // 
            // ProgressBackupMonit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(459, 161);
            this.Name = "ProgressBackupMonit";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
