namespace Display.PUE7.Urzadzenia
{
    partial class PolePanelControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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
            // PolePanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PolePanelControl";
            ((System.ComponentModel.ISupportInitialize)(this.Main_xtraTabControl)).EndInit();
            this.ResumeLayout(false);


        }

        #endregion

    }
}
