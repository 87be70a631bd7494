/*
 * Builds an editor panel with one enum dropdown per database-related permission field of a
 * Parameters object, and writes each choice straight back into that object. The Parameters
 * constructor first runs the parameterless constructor, which creates the list control, then fills
 * it. Each dropdown's callback parses the picked value into its own field of
 * waga.Params.Permission and clears the PoloczenieClass.Transmited entry for Part.Database. The
 * panel keeps no copy of the values: edits land in the Parameters instance the caller passed in
 * and in the shared Transmited table.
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
    /// User control that hosts a single CustomListEditControl holding the permission editors.
    /// </summary>
    public class EdycjaBazDanychPanelControl : XtraUserControl
    {
        /// <summary>
        /// Parameters instance whose Params.Permission fields the editors read and overwrite; it
        /// stays null when the parameterless constructor is used.
        /// </summary>
        private Rendatro.Devices.Database.Parameters.Parameters waga;
        /// <summary>
        /// Created in InitializeComponent and docked to fill the panel, so it must exist before the
        /// Parameters constructor adds editors to it.
        /// </summary>
        private DevicesControls.CustomListEditControl Main_customListEditControl;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used on its own, this yields an empty panel, because no editors are added until the
        /// Parameters constructor runs.
        /// </summary>
        public EdycjaBazDanychPanelControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so that InitializeComponent has created Main_customListEditControl
        /// before the body uses it.
        /// </summary>
        public EdycjaBazDanychPanelControl(Rendatro.Devices.Database.Parameters.Parameters waga)
            : this()
        {
            this.waga = waga;
            // With null Parameters the body stops here, so the list is never filled and the panel
            // stays empty.
            if (waga == null) return;
            // Collects the editors in the order they are passed to SetDataList below; adding,
            // removing or moving a field here changes that list.
            List<DevicesControls.CustomEditControl> items = new List<DevicesControls.CustomEditControl>();
            // Each editor gets the field's current value, a callback, a translated label and the
            // shared EPermission translations. The lambda captures the waga parameter, which
            // refers to the same object as this.waga.
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.BazaTowarow, x =>
            {
                // TryParse takes the text of the chosen value and writes the result directly into
                // the Permission field through out, with no copy in between.
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.BazaTowarow);
                // Every change clears the Transmited entry for Part.Database, even when the field
                // it edits sits under Params.Permission; the sibling selection panel clears
                // Part.Permission instead.
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false;
            }, Translations.TransDict.Slownik.Translate("ID.EdycjaBazDanychPanelControl.Towary:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.BazaKontrahentow, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.BazaKontrahentow);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false;
            }, Translations.TransDict.Slownik.Translate("ID.EdycjaBazDanychPanelControl.Kontrahenci:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.BazaReceptur, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.BazaReceptur);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false;
            }, Translations.TransDict.Slownik.Translate("ID.EdycjaBazDanychPanelControl.Receptury:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.BazaDozownika, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.BazaDozownika);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false;
            }, Translations.TransDict.Slownik.Translate("ID.EdycjaBazDanychPanelControl.Procesy dozowań:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.BazaOpakowan, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.BazaOpakowan);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false;
            }, Translations.TransDict.Slownik.Translate("ID.EdycjaBazDanychPanelControl.Opakowania:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.BazaMagazynow, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.BazaMagazynow);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false;
            }, Translations.TransDict.Slownik.Translate("ID.EdycjaBazDanychPanelControl.Magazyny:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.BazaSamochodow, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.BazaSamochodow);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false;
            }, Translations.TransDict.Slownik.Translate("ID.EdycjaBazDanychPanelControl.Samochody:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.BazaEtykiet, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.BazaEtykiet);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false;
            }, Translations.TransDict.Slownik.Translate("ID.EdycjaBazDanychPanelControl.Etykiety:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.BazaGrafik, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.BazaGrafik);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false;
            }, Translations.TransDict.Slownik.Translate("ID.EdycjaBazDanychPanelControl.Grafiki:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.BazaTraceability, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.BazaTraceability);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false;
            }, Translations.TransDict.Slownik.Translate("ID.EdycjaBazDanychPanelControl.Procesy identyfikacji:", false), Uprawnienia_UserControl.TranslationEPermission()));
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.LicznikGlobalny, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.LicznikGlobalny);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false;
            }, Translations.TransDict.Slownik.Translate("ID.EdycjaBazDanychPanelControl.Licznik ważeń:", false), Uprawnienia_UserControl.TranslationEPermission()));
            // The last editor follows the same pattern; any new permission field needs its own
            // SetEnumByteControl entry with its own field in both the getter argument and the out
            // target.
            items.Add(DevicesControls.EnumEditControl.SetEnumByteControl(waga.Params.Permission.UsunStarszeDane, x =>
            {
                Rendatro.Devices.Database.EPermission.TryParse(x.ToString(), out waga.Params.Permission.UsunStarszeDane);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false;
            }, Translations.TransDict.Slownik.Translate("ID.EdycjaBazDanychPanelControl.Usuń starsze dane:", false), Uprawnienia_UserControl.TranslationEPermission()));
            // Turns off the group border before the data list is set.
            Main_customListEditControl.MainGroup.GroupBordersVisible = false;
            // Hands over the finished editor list in one call once all entries have been built.
            Main_customListEditControl.SetDataList(items);
        }

        /// <summary>
        /// Disposes components only when called with disposing true, then always passes on to the
        /// base control.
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
        /// Creates the list control, docks it to fill, and wraps the setup in SuspendLayout and
        /// ResumeLayout(false) so the layout is not recalculated after each property change.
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
            this.Name = "EdycjaBazDanychPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }
    }
}
