using System.Drawing;
using System.Windows.Forms;

namespace Display.PUE7.Fabryczne
{
    public class Fabryczne_UserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private DevicesControls.CustomListEditControl MainList_customListEditControl;
        private int ostatniaLiczbaPlatform = -1;
        Rendatro.Devices.Database.Parameters.Parameters waga = new Rendatro.Devices.Database.Parameters.Parameters();

        private System.ComponentModel.IContainer components = null;

        public Fabryczne_UserControl(Rendatro.Devices.Database.Parameters.Parameters waga = null)
        {
            if (waga != null)
                this.waga = waga;
            InitializeComponent();
            UpdateLayout();
        }

        public void UpdateLayout()
        {
            int liczbaPlatform = Rendatro.Devices.Database.Parameters.Parameters.Pue71 ? this.waga.Params.DolnaPlyta71.liczba_platform : this.waga.Params.DolnaPlyta.liczba_platform;

            if (ostatniaLiczbaPlatform == liczbaPlatform)
                return;

            ostatniaLiczbaPlatform = liczbaPlatform;

            this.MainList_customListEditControl.MainGroup.Text = Translations.TransDict.Slownik.Translate("ID.Fabryczne_UserControl.Fabryczne");
            var panels = new System.Collections.Generic.List<Control>();
			
            if (liczbaPlatform == 0)
            {
                this.MainList_customListEditControl.MainGroup.GroupBordersVisible = false;
                if (this.waga.Params.Platform[0].Type != Rendatro.Devices.Database.Parameters.EModuleType.WagaZKomendaNT)
                    panels.Add(new TabbedPlatformaPanelControl(this.waga, 0));
                this.MainList_customListEditControl.MainGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            }
            else
            {
               
                this.MainList_customListEditControl.MainGroup.GroupBordersVisible = true;
                for (int i = 0; i < liczbaPlatform + 1; i++)
                {
                    if (this.waga.Params.Platform[i].Type == Rendatro.Devices.Database.Parameters.EModuleType.WagaZKomendaNT) continue;
                    int indeks = i + 1;
                    var but = new DevicesControls.ButtonEditControl();

                    but.Appearance.BackColor = Color.Transparent; but.Appearance.Options.UseBackColor = true;
                    but.LabelText = Translations.TransDict.Slownik.Translate("ID.Fabryczne_UserControl.Platforma ") + indeks + Translations.TransDict.Slownik.Translate("ID.Fabryczne_UserControl.:");
                    but.ButtonClicked += (s, ea) => Static.Okno.ButtonClickedFullWindow(this, GetPlatformControl(indeks), Translations.TransDict.Slownik.Translate("ID.Fabryczne_UserControl.Fabryczne» Platforma ")+ indeks.ToString(), null, false);
                     but.TabIndex = i;
                    panels.Add(but);
                }
            }
            this.MainList_customListEditControl.SetDataList(panels);

        }

        private Control GetPlatformControl(int indeks)
        {
            Control panel;
            if (this.waga.Params.Platform[indeks-1].Type == Rendatro.Devices.Database.Parameters.EModuleType.WagaZKomendaNT)
                panel = new NtPlatformaPanelControl(this.waga, indeks - 1);
            else
                panel = new TabbedPlatformaPanelControl(this.waga, indeks - 1);

            return panel;

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            // Fabryczne_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainList_customListEditControl);
            this.DoubleBuffered = true;
            this.Name = "Fabryczne_UserControl";
            this.Size = new System.Drawing.Size(10, 10);

            this.ResumeLayout(false);

        }

        #endregion
    }
}
