/*
 * Builds an editor panel with one enum dropdown per selection permission field, including batch
 * and serial number, of a Parameters object. The Parameters constructor first runs the
 * parameterless constructor, which creates the list control, then adds one SetEnumByteControl
 * entry per field. Each callback parses the new value into its own field of waga.Params.Permission
 * and clears the PoloczenieClass.Transmited entry for Part.Permission. Edits go straight into the
 * caller's Parameters object, with no local copy.
 */
using DevExpress.XtraEditors;
using PoloczenieLibrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Display.PUE7.Uprawnienia
{
    /// <summary>
    /// Same layout as the database panel, but it covers the Select* fields plus NrPartii and
    /// NrSerii, and it clears a different Transmited key.
    /// </summary>
    public class WyborPozycjiPanelControl : XtraUserControl
    {
        /// <summary>
        /// Parameters instance whose Permission fields are edited; it is null when the
        /// parameterless constructor is used.
        /// </summary>
        private Rendatro.Devices.Database.Parameters.Parameters waga;
        private DevicesControls.CustomListEditControl Main_customListEditControl;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only creates the docked list control; no editors are added on this path.
        /// </summary>
        public WyborPozycjiPanelControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so that Main_customListEditControl exists before items are added and
        /// set.
        /// </summary>
        public WyborPozycjiPanelControl(Rendatro.Devices.Database.Parameters.Parameters waga)
            : this()
        {
            this.waga = waga;
            // Null Parameters leaves the panel empty, because the rest of the body is skipped.
            if (waga == null) return;
            List<DevicesControls.CustomEditControl> items = new List<DevicesControls.CustomEditControl>();
            // The list order here runs goods, contractors, dosing, recipes, packaging, warehouses,
            // vehicles, identification, batch, serial, which differs from the database panel where
            // recipes come before dosing.
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.SelectBazaTowarow, x =>
            {
                // The chosen value is turned to text and parsed straight into the Select field
                // through out.
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.SelectBazaTowarow);
                // Clears the Transmited entry for Part.Permission, unlike the database panel,
                // which clears Part.Database.
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Permission] = false;
            }, Translations.TransDict.Slownik.Translate("ID.WyborPozycjiPanelControl.Towary:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.SelectBazaKontrahentow, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.SelectBazaKontrahentow);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Permission] = false;
            }, Translations.TransDict.Slownik.Translate("ID.WyborPozycjiPanelControl.Kontrahenci:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.SelectBazaDozownika, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.SelectBazaDozownika);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Permission] = false;
            }, Translations.TransDict.Slownik.Translate("ID.WyborPozycjiPanelControl.Procesy dozowań:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.SelectBazaReceptur, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.SelectBazaReceptur);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Permission] = false;
            }, Translations.TransDict.Slownik.Translate("ID.WyborPozycjiPanelControl.Receptury:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.SelectBazaOpakowan, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.SelectBazaOpakowan);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Permission] = false;
            }, Translations.TransDict.Slownik.Translate("ID.WyborPozycjiPanelControl.Opakowania:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.SelectBazaMagazynow, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.SelectBazaMagazynow);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Permission] = false;
            }, Translations.TransDict.Slownik.Translate("ID.WyborPozycjiPanelControl.Magazyny:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.SelectBazaSamochodow, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.SelectBazaSamochodow);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Permission] = false;
            }, Translations.TransDict.Slownik.Translate("ID.WyborPozycjiPanelControl.Samochody:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.SelectBazaTraceability, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.SelectBazaTraceability);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Permission] = false;
            }, Translations.TransDict.Slownik.Translate("ID.WyborPozycjiPanelControl.Procesy identyfikacji:", false), Uprawnienia_UserControl.TranslationEPermission()));
            // NrPartii and NrSerii are edited the same way as the Select* fields and share the
            // same EPermission translations.
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.NrPartii, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.NrPartii);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Permission] = false;
            }, Translations.TransDict.Slownik.Translate("ID.WyborPozycjiPanelControl.Numer partii:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.NrSerii, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.NrSerii);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Permission] = false;
            }, Translations.TransDict.Slownik.Translate("ID.WyborPozycjiPanelControl.Numer serii:", false), Uprawnienia_UserControl.TranslationEPermission()));
           
            // Hides the group border, then hands over the finished list in a single SetDataList
            // call.
            Main_customListEditControl.MainGroup.GroupBordersVisible = false;
            Main_customListEditControl.SetDataList(items);
        }

        /// <summary>
        /// Disposes components only when disposing is true, then calls the base.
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
        /// Creates the fill-docked list control while layout is suspended, then resumes without
        /// forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.Main_customListEditControl = new DevicesControls.CustomListEditControl();
            this.SuspendLayout();
            this.Main_customListEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_customListEditControl.Location = new System.Drawing.Point(0, 0);
            this.Main_customListEditControl.Name = "Main_customListEditControl";
            this.Main_customListEditControl.Size = new System.Drawing.Size(10, 10);
            this.Main_customListEditControl.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Main_customListEditControl);
            this.DoubleBuffered = true;
            this.Name = "WyborPozycjiPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }

    }
}
