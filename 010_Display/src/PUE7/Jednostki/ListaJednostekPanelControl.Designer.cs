namespace Display.PUE7.Jednostki
{
    partial class ListaJednostekPanelControl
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
            this.customListEditControl1 = new DevicesControls.CustomListEditControl();
            this.SuspendLayout();
            // customListEditControl1
            this.customListEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customListEditControl1.Location = new System.Drawing.Point(0, 0);
            this.customListEditControl1.Name = "customListEditControl1";
            this.customListEditControl1.Size = new System.Drawing.Size(10, 10);
            this.customListEditControl1.TabIndex = 0;
            // ListaJednostekPanelControl
            this.Controls.Add(this.customListEditControl1);
            this.Name = "ListaJednostekPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }

        private DevicesControls.CustomListEditControl customListEditControl1;
    }
}
