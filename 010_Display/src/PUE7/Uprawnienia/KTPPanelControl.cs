/*
 * Builds a DevExpress user control for editing six KTP permission fields on a Parameters object.
 * The constructor that takes Parameters creates one enum editor per field and passes them to a
 * single list editor. Each editor has a callback that writes the chosen value back into its field
 * and sets the Licencing entry of PoloczenieClass.Transmited to false. InitializeComponent has to
 * create Main_customListEditControl before the editors are handed to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rendatro.Devices.Database.Parameters;
using DevicesControls;

namespace Display.PUE7.Uprawnienia
{
    public class KTPPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The Parameters object that the editor callbacks write into; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        Parameters waga;

        private DevicesControls.CustomListEditControl Main_customListEditControl;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the empty layout; no editors are added here.
        /// </summary>
        public KTPPanelControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so that Main_customListEditControl already exists when SetDataList is
        /// called at the end.
        /// </summary>
        public KTPPanelControl(Parameters waga)
            : this()
        {
            
            this.waga = waga;
            
            // With null input the list is never filled, so the control shows nothing to edit.
            if (this.waga == null)
            {
                return;
            }

            List<CustomEditControl> categoryList = new List<CustomEditControl>();

            // Each editor gets the field's current value, a setter delegate, a translated label
            // and the shared option translations from
            // Uprawnienia_UserControl.TranslationEPermission().
            categoryList.Add(EnumEditControl.SetEnumByteControl(
                waga.Params.Permission.KTPNumerPartii, 
                delegate(object x)
                {
                    // The selected value is turned into text and parsed as EPermission straight
                    // into the field through out; if the text does not parse, TryParse stores
                    // default(EPermission).
                    Enum.TryParse<Rendatro.Devices.Database.EPermission>(x.ToString(), out waga.Params.Permission.KTPNumerPartii); 
                    // Every one of the six setters sets the Licencing entry to false after writing
                    // its field.
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Licencing] = false;
                }, 
                Translations.TransDict.Slownik.Translate("ID.KTPPanelControl.Numer Partii:", false), Uprawnienia.Uprawnienia_UserControl.TranslationEPermission()));
            categoryList.Add(EnumEditControl.SetEnumByteControl(
                waga.Params.Permission.KTPLicznoscPartii, 
                delegate(object x)
                {
                    Enum.TryParse<Rendatro.Devices.Database.EPermission>(x.ToString(), out waga.Params.Permission.KTPLicznoscPartii); 
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Licencing] = false;
                }, 
                Translations.TransDict.Slownik.Translate("ID.KTPPanelControl.Liczność Partii:", false), Uprawnienia.Uprawnienia_UserControl.TranslationEPermission()));
            categoryList.Add(EnumEditControl.SetEnumByteControl(
                waga.Params.Permission.KTPLicznoscProbki, 
                delegate(object x)
                {
                    Enum.TryParse<Rendatro.Devices.Database.EPermission>(x.ToString(), out waga.Params.Permission.KTPLicznoscProbki);
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Licencing] = false;
                }, 
                Translations.TransDict.Slownik.Translate("ID.KTPPanelControl.Liczność próbki:", false), Uprawnienia.Uprawnienia_UserControl.TranslationEPermission()));
            categoryList.Add(EnumEditControl.SetEnumByteControl(
                waga.Params.Permission.KTPWyznaczanieTary, 
                delegate(object x)
                {
                    Enum.TryParse<Rendatro.Devices.Database.EPermission>(x.ToString(), out waga.Params.Permission.KTPWyznaczanieTary);
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Licencing] = false;
                }, 
                Translations.TransDict.Slownik.Translate("ID.KTPPanelControl.Wyznaczanie Średniej Tary:", false), Uprawnienia.Uprawnienia_UserControl.TranslationEPermission()));
            categoryList.Add(EnumEditControl.SetEnumByteControl(
                waga.Params.Permission.KTPTara, 
                delegate(object x)
                {
                    Enum.TryParse<Rendatro.Devices.Database.EPermission>(x.ToString(), out waga.Params.Permission.KTPTara);
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Licencing] = false;
                }, 
                Translations.TransDict.Slownik.Translate("ID.KTPPanelControl.Tara:", false), Uprawnienia.Uprawnienia_UserControl.TranslationEPermission()));
            categoryList.Add(EnumEditControl.SetEnumByteControl(
                waga.Params.Permission.KTPGestosc, 
                delegate(object x)
                {
                    Enum.TryParse<Rendatro.Devices.Database.EPermission>(x.ToString(), out waga.Params.Permission.KTPGestosc);
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Licencing] = false;
                }, 
                Translations.TransDict.Slownik.Translate("ID.KTPPanelControl.Gęstość:", false), Uprawnienia.Uprawnienia_UserControl.TranslationEPermission()));

            // Hides the border of the main group before the editors are loaded.
            this.Main_customListEditControl.MainGroup.GroupBordersVisible = false;
            // The editors are passed in the order they were added: batch number, batch size,
            // sample size, average tare, tare, density.
            this.Main_customListEditControl.SetDataList(categoryList);
        }

        /// <summary>
        /// The components container is disposed only when disposing is true and the container is
        /// not null; base disposal always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list editor is docked with Fill, so it takes the whole control, and the 10x10 sizes
        /// are overridden by the parent's layout.
        /// </summary>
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
            // KTPPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Main_customListEditControl);
            this.DoubleBuffered = true;
            this.Name = "KTPPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }
    }
}
