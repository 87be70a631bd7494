/*
 * Groups the communication settings into one list. The parameter-taking constructor creates a
 * KomunikacjaPanelControl for each channel, wraps it in a PopUpWindow with a translated caption
 * and passes the windows to the main list control. All panels receive the same waga object, so
 * every edit lands in that one instance. The parameterless constructor only builds the layout and
 * sets the group title.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevicesControls;
using System.IO.Ports;
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;

namespace Display.PUE7.Komunikacja
{
    public class Komunikacja_UserControl: DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Replaced by the constructor argument; this default instance remains only when the
        /// parameterless constructor is used.
        /// </summary>
        Rendatro.Devices.Database.Parameters.Parameters waga = new Rendatro.Devices.Database.Parameters.Parameters();

        private System.ComponentModel.IContainer components = null;

        public Komunikacja_UserControl()
        {
            InitializeComponent();
            
            MainList_customListEditControl.MainGroup.Text = Translations.TransDict.Slownik.Translate("ID.Komunikacja_UserControl.Komunikacja", false);
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent and sets the group title before the list is
        /// filled. A null argument overwrites the field with null and returns, leaving the list
        /// empty.
        /// </summary>
        public Komunikacja_UserControl (Rendatro.Devices.Database.Parameters.Parameters waga)
            :this()
        {
            this.waga = waga;

            if (this.waga == null)
                return;

            List<PopUpWindow> controls = new List<PopUpWindow>();

            controls.Add(new PopUpWindow(new KomunikacjaPanelControl(this.waga, 1), true));
            controls.Last().Text = Translations.TransDict.Slownik.Translate("ID.Komunikacja_UserControl.RS 232 (1):", false);

            controls.Add(new PopUpWindow(new KomunikacjaPanelControl(this.waga, 2), true));
            controls.Last().Text = Translations.TransDict.Slownik.Translate("ID.Komunikacja_UserControl.RS 232 (2):", false);

            // The RS485 panel is added only when the TypWagi setting equals "HY"; otherwise the
            // list holds three windows.
            if (MainForm.Settings.TypWagi == "HY")
            {
                controls.Add(new PopUpWindow(new KomunikacjaPanelControl(this.waga, 3), true));
                controls.Last().Text = Translations.TransDict.Slownik.Translate("ID.Komunikacja_UserControl.RS 485:", false);
            }

            controls.Add(new PopUpWindow(new KomunikacjaPanelControl(this.waga, 4), true));
            controls.Last().Text = Translations.TransDict.Slownik.Translate("ID.Komunikacja_UserControl.Port TCP:", false);

            // Hides each window's close item, so no close element shows on any panel in the list.
            foreach (var item in controls)
                item.Close_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            MainList_customListEditControl.SetDataList(controls);
        }
        public void UpdateLayout()
        {
        }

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
            // Komunikacja_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainList_customListEditControl);
            this.DoubleBuffered = true;
            this.Name = "Komunikacja_UserControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomListEditControl MainList_customListEditControl;
    }
}
