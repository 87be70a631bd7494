/*
 * Builds a settings panel for the density mode of one device parameter set, plus its record, tare
 * and statistics options. The constructor creates one edit row per setting and binds each row to a
 * field under waga.Params. Each row's setter writes the new value into that field and sets the
 * matching Transmited flag of PoloczenieClass to false. Parse handlers on the numeric rows clamp
 * typed values to a range. The fluid and unit label dictionaries are static, shared by every
 * instance and rebuilt only when the translation language changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevicesControls;
using Rendatro.Devices.Database.Parameters;
using Translations;

namespace Display.PUE7.ModyPracy
{
    public class GestoscPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Parameter set being edited; every setter lambda writes through this field, so all rows
        /// change the same object.
        /// </summary>
        private Rendatro.Devices.Database.Parameters.Parameters waga;

        public GestoscPanelControl()
        {
            this.InitializeComponent();
            // Hides the border of the list control's main group.
            this.customListEditControl1.MainGroup.GroupBordersVisible = false;
            
        }

        public GestoscPanelControl(Rendatro.Devices.Database.Parameters.Parameters waga)
            : this()
        {
            // With a null parameter set the panel stays empty, because SetDataList is never
            // reached.
            if ((this.waga = waga) == null) return;
            
            var list = new List<CustomEditControl>();
            
            // The setter turns the chosen value into a string and parses it back into the fluid
            // enum; if Enum.TryParse fails, the field still gets overwritten with the enum's
            // default value.
            list.Add(EnumEditControl.SetEnumByteControl(waga.Params.Gestosc.fluid, (x) =>
                {
                    Enum.TryParse(x.ToString(), out this.waga.Params.Gestosc.fluid);
                    // Sets the Gestosc part's Transmited flag to false after each edit; the other
                    // Gestosc rows below do the same.
                    PoloczenieLibrary.PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Gestosc] = false;
                }
                , part: Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.Ciecz wzorcowa:"), TranlationItems: TranslationEFluind()));

            var tempLabeledEdit = LabeledEditControl.SetFloatEditControl(waga.Params.Gestosc.temperature, (x) =>
            {
                this.waga.Params.Gestosc.temperature = Convert.ToSingle(x);
                PoloczenieLibrary.PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Gestosc] = false;
            }, part: Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.Temperatura:"));
            // Clamps the parsed temperature to the range 10 to 30.90001, so 5 becomes 10 and 35
            // becomes 30.90001. The value is cast straight to float, so it must arrive boxed as a
            // float.
            tempLabeledEdit.Bind.Parse += (s, e) => {
                if ((float)e.Value < 10) e.Value = (float)10;
                if ((float)e.Value > 30.90001f) e.Value = (float)30.90001f;
            };
            list.Add(tempLabeledEdit);

            var gestosLabeledEdit = LabeledEditControl.SetFloatEditControl(waga.Params.Gestosc.gestoscCieczy, (x) =>
            {
                this.waga.Params.Gestosc.gestoscCieczy = Convert.ToSingle(x);
                PoloczenieLibrary.PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Gestosc] = false;
            }, part: Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.Gęstość cieczy wzorcowej:"));
            gestosLabeledEdit.Bind.Parse += (s, e) => {
                
                // Negative liquid densities are raised to 0; zero itself is allowed.
                if ((float)e.Value < 0f) e.Value = (float)0f;
            };
            list.Add(gestosLabeledEdit);

            var nutnikLabeledEdit = LabeledEditControl.SetFloatEditControl(waga.Params.Gestosc.objetoscNurnika, (x) =>
            {
                this.waga.Params.Gestosc.objetoscNurnika = Convert.ToSingle(x);
                PoloczenieLibrary.PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Gestosc] = false;
            }, part: Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.Objętość nurnika:"));
            nutnikLabeledEdit.Bind.Parse += (s, e) =>
            {

                // Keeps the plunger volume strictly above zero, so an entry of 0 or -3 becomes
                // 0.00000001.
                if ((float)e.Value < 0.00000001f) e.Value = 0.00000001f;
            };
            list.Add(nutnikLabeledEdit);


            var pytajCheckEdit = new LabeledCheckEditControl() { LabelText = Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.Pytaj o numer próbki:") };
            // Binds the row's Checked property; the starting state is true only for ENoYes.Yes,
            // and the setter maps true and false back to Yes and No.
            pytajCheckEdit.SetData(waga.Params.Gestosc.PytajONrProbki == ENoYes.Yes, "Checked", (x) =>
            {
                this.waga.Params.Gestosc.PytajONrProbki = (bool)x?ENoYes.Yes:ENoYes.No;
                PoloczenieLibrary.PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Gestosc] = false;
            });
            list.Add(pytajCheckEdit);



            // The row is built as a double editor, but the setter stores the value with
            // Convert.ToSingle.
            var masaPiknometruLabEdit = LabeledEditControl.SetDoubleEditControl(waga.Params.Gestosc.MasaPiknometru, (x) =>
            {
                this.waga.Params.Gestosc.MasaPiknometru = Convert.ToSingle(x);
                PoloczenieLibrary.PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Gestosc] = false;
            }, part: Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.Masa piknometru:"));
            // Uses Convert.ToSingle rather than a direct cast, so this works whatever numeric type
            // the double editor boxes; negatives become 0.
            masaPiknometruLabEdit.Bind.Parse += (s, e) => { if (Convert.ToSingle(e.Value) < 0) e.Value = (float)0; };
            list.Add(masaPiknometruLabEdit);
            
            var objetoscPiknometruLEControl = LabeledEditControl.SetFloatEditControl(waga.Params.Gestosc.ObjetoscPiknometru, (x) =>
            {
                this.waga.Params.Gestosc.ObjetoscPiknometru = Convert.ToSingle(x);
                PoloczenieLibrary.PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Gestosc] = false;
            }, part: Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.Objętość piknometru:"));
            // Negative pycnometer volumes are clamped to 0. This uses a direct float cast, like
            // the other float rows.
            objetoscPiknometruLEControl.Bind.Parse += (s, e) => { if ((float)e.Value < 0) e.Value = (float)0; };
            list.Add(objetoscPiknometruLEControl);
             
            
            // Unit row; its labels come from the cached dictionary built by
            // TranslationEDensityUnit.
            list.Add(EnumEditControl.SetEnumByteControl(waga.Params.Gestosc.unit, (x) =>
            {
                Enum.TryParse(x.ToString(), out this.waga.Params.Gestosc.unit);
                PoloczenieLibrary.PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Gestosc] = false;
            }
                , part: Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.Jednostka:"), TranlationItems: TranslationEDensityUnit()));





            // The remaining rows edit record, tare and statistics settings. Their label
            // dictionaries come from WazeniePanelControl, and they set the Ewidencja or Statystyki
            // flag rather than Gestosc.
            list.Add(EnumEditControl.SetEnumByteControl(waga.Params.Ewidencja.TrybZapisu, (x) =>
            {
                Enum.TryParse(x.ToString(), out this.waga.Params.Ewidencja.TrybZapisu);
                // Uses the short Parameters name for the same Part enum used elsewhere.
                PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Ewidencja] = false;
            }, part: Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.Tryb Zapisu:"), TranlationItems: WazeniePanelControl.TranslationETrybZapisu()));

            
            var kontrolaCheckEdit = new LabeledCheckEditControl() { LabelText = Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.Kontrola wyniku:") };
            kontrolaCheckEdit.SetData(waga.Params.Ewidencja.KontrolaWyniku == ENoYes.Yes, "Checked", (x) =>
                {
                    this.waga.Params.Ewidencja.KontrolaWyniku = (bool)x ? ENoYes.Yes : ENoYes.No;
                    PoloczenieLibrary.PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Ewidencja] = false;
                });
            list.Add(kontrolaCheckEdit);


            list.Add(EnumEditControl.SetEnumByteControl(waga.Params.Ewidencja.TrybTary, (x) =>
            {
                Enum.TryParse(x.ToString(), out this.waga.Params.Ewidencja.TrybTary);
                PoloczenieLibrary.PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Ewidencja] = false;
            }
                , part: Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.Tryb tary:"), TranlationItems: WazeniePanelControl.TranslationETrybTary()));

            // Statistics mode is stored directly on Params, and its edit sets the Statystyki
            // part's flag.
            list.Add(EnumEditControl.SetEnumByteControl(waga.Params.Statystyki, (x) =>
            {
                EStatystykiTryb result;
                // Parses into a local and then assigns it, so a failed parse stores
                // EStatystykiTryb's default value.
                Enum.TryParse(x.ToString(), out result);
                this.waga.Params.Statystyki = result;
                PoloczenieLibrary.PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Statystyki] = false;
            }, part: Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.Statystyki"), TranlationItems: WazeniePanelControl.TranslationEStatystykiTryb()));


            // Hands all built rows to the list control in a single call, after every binding and
            // Parse handler is attached.
            this.customListEditControl1.SetDataList(list);
        }


        /// <summary>
        /// Languages the two cached dictionaries were built for. They start as null, so the first
        /// lookup always builds a dictionary.
        /// </summary>
        static string EFluidLanguage;
        static string EDensityUnitLanguage;
        /// <summary>
        /// Static initializers run in textual order; while each runs, its own field is still null,
        /// so the call builds the dictionary and records the current language.
        /// </summary>
        static Dictionary<int, string> TEFluind = TranslationEFluind();
        static Dictionary<int, string> TEDendsityUnit = TranslationEDensityUnit();

        /// <summary>
        /// Returns fluid labels keyed 0, 1 and 2. The same instance is reused until the language
        /// changes, and instances already handed to controls keep their old text.
        /// </summary>
        public static Dictionary<int, string> TranslationEFluind()
        {

            // Example: the cache was built for language A and the current language is B, so the
            // check fails and a new dictionary is built; with A still current, the cached one is
            // returned unchanged.
            if (TEFluind == null || Translations.TransDict.Slownik.TranslationLanguage != EFluidLanguage)
            {
                EFluidLanguage = TransDict.Slownik.TranslationLanguage;
                return TEFluind = new Dictionary<int, string> { { 0, Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.EFluid.Woda") }, { 1, Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.EFluid.Etanol") }, { 2, Translations.TransDict.Slownik.Translate("ID.GestoscPanelControl.EFluid.Inna") } };
            }
            return TEFluind;
        }

        /// <summary>
        /// Works like TranslationEFluind, but for density unit labels keyed 0 to 2, with its own
        /// cache and language field.
        /// </summary>
        public static Dictionary<int, string> TranslationEDensityUnit()
        {

            // Rebuilds when the cache is empty or the language differs from the one stored when it
            // was last built.
            if (TEDendsityUnit == null || Translations.TransDict.Slownik.TranslationLanguage != EDensityUnitLanguage)
            {
                EDensityUnitLanguage = TransDict.Slownik.TranslationLanguage;
                return TEDendsityUnit = new Dictionary<int, string> { { 0, TransDict.Slownik.Translate("ID.GestoscPanelControl.EDensityUnit.g/cm3") }, { 1, TransDict.Slownik.Translate("ID.GestoscPanelControl.EDensityUnit.Kg/m3") }, { 2, TransDict.Slownik.Translate("ID.GestoscPanelControl.EDensityUnit.g/l") } };
            }
            return TEDendsityUnit;
        }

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
            // Only the designer container is disposed here; child controls are released by
            // base.Dispose.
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
            this.customListEditControl1 = new DevicesControls.CustomListEditControl();
            this.SuspendLayout();
            // 
            // customListEditControl1
            // 
            this.customListEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customListEditControl1.Location = new System.Drawing.Point(0, 0);
            this.customListEditControl1.Name = "customListEditControl1";
            this.customListEditControl1.Size = new System.Drawing.Size(10, 10);
            this.customListEditControl1.TabIndex = 0;
            // 
            // GestoscPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.customListEditControl1);
            this.DoubleBuffered = true;
            this.Name = "GestoscPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);

        }

        #endregion

        #region Handlers

        /// <summary>
        /// Static conversion handler fields shared by all instances.
        /// </summary>
        static ConvertEventHandler cnc, cnd, cne, cnf, cng;
        #endregion

        /// <summary>
        /// Hosts every row built in the constructor; it is created and docked to fill the panel in
        /// InitializeComponent.
        /// </summary>
        private DevicesControls.CustomListEditControl customListEditControl1;
    }
}
