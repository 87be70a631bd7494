/*
 * Lets the user edit global scale parameters held in a Parameters object, through a vertical list
 * of labeled editors. Each editor is bound to one field of the bottom plate (DolnaPlyta or
 * DolnaPlyta71, chosen by Parameters.Pue71) or of the Global section. The constructor lays out the
 * designer controls and calls Load only when a Parameters object is given. Load creates each
 * editor and wires its setter to write the field and clear the matching PoloczenieClass.Transmited
 * flag, then hands the finished row list to customListEditControl1. Load records the Download and
 * Wyswietlacz flags first and writes them back last, so building the panel alone does not mark
 * data as untransmitted. Two reset buttons copy values from MainForm's default Parameters into the
 * same object, keep chosen fields, and replace this panel with a new instance in the PUE7 menu.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Display.DialogForms;
using Display.Static;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

using DevicesControls;
using DevicesControls.Static;

using Rendatro.Devices.Database.Parameters;
using PoloczenieLibrary;
using Translations;
using Rendatro.Streaming;

#endregion Using Directives

namespace Display.PUE7.Globalne
{
    /// <summary>
    /// Editors write straight into waga.Params with no separate commit step, so each value a
    /// binding pushes takes effect in that object at once.
    /// </summary>
    public class Globalne_UserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// List rows created in Load; the order in which they are shown is set by the list passed
        /// to customListEditControl1.SetDataList, not by their Location or TabIndex values.
        /// </summary>
        private LabeledEditControl LiczbaPlatform_labeledEditControl;
        private EnumEditControl PredkoscPrzetwornika_enumEditControl;
        private LabeledEditControl Timeout_lableldEditControl;
        private LabeledEditControl NumerFabryczny_labeledEditControl;
        private LabeledEditControl OkresPrzechowywaniaWazen_labeledEditControl;
        private LabeledEditControl UzyciePamieci_labeledEditControl;

        private LabeledEditControl FolderAktualizacji_labeledEditControl;

        private LabeledCheckEditControl Legalizowana_labeledCheckEditControl;
        private LabeledCheckEditControl JednostkiDodatkowe_labeledCheckEditControl;
        private LabeledCheckEditControl TrybZaokraglonejTary_labeledCheckEditControl;
        private LabeledCheckEditControl BlokadaTary_labeledCheckEditControl;

        private ButtonEditControl Gcor_buttonEditControl;
        private ButtonEditControl Eksport_buttonEditControl;
        private ButtonEditControl KopiujPlikZdarzen_buttonEditControl;
        private ButtonEditControl UstawDomyslnaKonfiguracje_buttonEditControl;
        private ButtonEditControl UstawDomyslne_buttonEditControl;
        private ButtonEditControl DodadkowyModulKomunikacyjny_buttonEditControl;
        private ButtonEditControl Synchronizacja_buttonEditControl;
        private ButtonEditControl Import_buttonEditControl;
        private ButtonEditControl DostepnoscModowPracy_buttonEditControl;
        private ButtonEditControl KonfiguracjaBazDanych_buttonEditControl;
        private ButtonEditControl Serwis_buttonEditControl;

        /// <summary>
        /// Row whose main control InitializeTypModuluWagowego replaces each time the stored
        /// platform count moves between zero and non-zero.
        /// </summary>
        private LabeledEditControl TypModuluWagowego_EditControl;

        private LabeledCheckEditControl WiFi_LabeledCheckEditControl;
        /// <summary>
        /// Registry key contents read from the device for the WiFi option. Being static, it is
        /// shared by all instances, and each Load on a Pue71 scale overwrites it with a fresh read.
        /// The WiFi setter edits its WifiOnboard entry in place.
        /// </summary>
        public static RegistryKeySave WiFiKey = new RegistryKeySave();

        /// <summary>
        /// Both events start with an empty delegate, so the setters can raise them without a null
        /// check even when nothing outside has subscribed.
        /// </summary>
        public event EventHandler LegalizowanaChanged = delegate { };
        public event EventHandler JednostkiDodatkoweChanged = delegate { };

        /// <summary>
        /// Parameters being edited. When it is null the constructor skips Load, and the panel shows
        /// only the designer controls with nothing bound.
        /// </summary>
        private Parameters waga;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevicesControls.CustomListEditControl customListEditControl1;
        private DevicesControls.LabeledEditControl labeledEditControl1;
        private DevicesControls.ButtonEditControl buttonEditControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The argument is optional: passing null gives an empty panel, and any real editing needs
        /// the Parameters object.
        /// </summary>
        public Globalne_UserControl(Parameters waga = null)
        {
            this.InitializeComponent();
            this.layoutControl1.Root.Text = TransDict.Slownik.Translate("ID.Globalne_UserControl.Globalne");

            // The root group shows a border and the translated title. The list's own main group
            // border is hidden below, so only the outer frame is drawn.
            this.layoutControl1.Root.GroupBordersVisible = true;
            this.layoutControl1.Root.TextVisible = true;

            this.customListEditControl1.MainGroup.GroupBordersVisible = false;

            this.labeledEditControl1.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Folder aktualizacji:");
            this.labeledEditControl1.SetMainControl(new DevExpress.XtraEditors.TextEdit(), false);

            this.buttonEditControl1.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Konfiguracja baz danych:");

            // Caps the height of the top group, which holds the database-configuration button and
            // the update-folder editor, at 80.
            this.layoutControlGroup2.MaxSize = new System.Drawing.Size(0, 80);
            this.layoutControlGroup2.Size = new System.Drawing.Size(450, 90);

            // Assigns the field and tests it in one expression. Without Parameters nothing below
            // can be bound, so construction stops here.
            if ((this.waga = waga) == null)
                return;

            // Load must run after InitializeComponent, because it binds into the designer-made
            // labeledEditControl1 and buttonEditControl1 as well as its own rows.
            this.Load();
        }

        #region Pomocne

        /// <summary>
        /// Creates every row, binds it to waga, filters rows by scale type and passes them to the
        /// list control. Almost every step dereferences waga, so Load must only run when it is set.
        /// </summary>
        private void Load()
        {
            // Snapshot taken before any editor is bound. It is written back at the end of Load, so
            // flag clears done by setters or text handlers during setup do not make an untouched
            // panel look modified.
            bool downloadTransmited = PoloczenieClass.Transmited[Parameters.Part.Download];
            bool wyswietlaczTransmited = PoloczenieClass.Transmited[Parameters.Part.Wyswietlacz];

            BlokadaTary_labeledCheckEditControl = new LabeledCheckEditControl();
            TrybZaokraglonejTary_labeledCheckEditControl = new LabeledCheckEditControl();
            JednostkiDodatkowe_labeledCheckEditControl = new LabeledCheckEditControl();
            Legalizowana_labeledCheckEditControl = new LabeledCheckEditControl();

            Serwis_buttonEditControl = new ButtonEditControl();
            KonfiguracjaBazDanych_buttonEditControl = new ButtonEditControl();
            DostepnoscModowPracy_buttonEditControl = new ButtonEditControl();
            Import_buttonEditControl = new ButtonEditControl();
            Synchronizacja_buttonEditControl = new ButtonEditControl();
            DodadkowyModulKomunikacyjny_buttonEditControl = new ButtonEditControl();

            OkresPrzechowywaniaWazen_labeledEditControl = new LabeledEditControl();
            Gcor_buttonEditControl = new ButtonEditControl();
            NumerFabryczny_labeledEditControl = new LabeledEditControl();
            PredkoscPrzetwornika_enumEditControl = new EnumEditControl();
            LiczbaPlatform_labeledEditControl = new LabeledEditControl();
            Eksport_buttonEditControl = new ButtonEditControl();

            FolderAktualizacji_labeledEditControl = new LabeledEditControl();

            KopiujPlikZdarzen_buttonEditControl = new ButtonEditControl();
            UstawDomyslnaKonfiguracje_buttonEditControl = new ButtonEditControl();
            UstawDomyslne_buttonEditControl = new ButtonEditControl();
            UzyciePamieci_labeledEditControl = new LabeledEditControl();

            TypModuluWagowego_EditControl = new LabeledEditControl();

            WiFi_LabeledCheckEditControl = new LabeledCheckEditControl();

            // No-op subscriptions. The events already start with empty delegates, so these change
            // nothing about how they are raised.
            this.LegalizowanaChanged += (s, e) => {
            };

            this.JednostkiDodatkoweChanged += delegate { };

            #region Ustaw Liczbę Platform

            // Each row gets a transparent background and its label on the left of the editor; the
            // same block repeats for every row below.
            LiczbaPlatform_labeledEditControl.Appearance.BackColor = Color.Transparent;
            LiczbaPlatform_labeledEditControl.Appearance.Options.UseBackColor = true;
            LiczbaPlatform_labeledEditControl.DataValue = null;
            LiczbaPlatform_labeledEditControl.Direction = InsertType.Left;
            LiczbaPlatform_labeledEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Liczba Platform:");
            LiczbaPlatform_labeledEditControl.Location = new System.Drawing.Point(90, 12);
            LiczbaPlatform_labeledEditControl.MinimumSize = new System.Drawing.Size(193, 24);
            LiczbaPlatform_labeledEditControl.Name = "LiczbaPlatform_labeledEditControl";
            LiczbaPlatform_labeledEditControl.Size = new System.Drawing.Size(226, 24);
            LiczbaPlatform_labeledEditControl.TabIndex = 0;

            // The platform count is stored zero-based and shown one-based: a stored 0 displays as
            // 1, and a stored 3 displays as 4.
            var lpktr = new DevExpress.XtraEditors.TextEdit();
            // Pue71 selects DolnaPlyta71, otherwise DolnaPlyta is used; every bottom-plate field
            // in this class follows this split.
            var okPlatforms = Parameters.Pue71 ? waga.Params.DolnaPlyta71.liczba_platform : waga.Params.DolnaPlyta.liczba_platform;
            // The text is set before TextChanged is subscribed, so filling in the starting value
            // neither runs the parsing handler nor clears the Download flag.
            lpktr.Text = (okPlatforms + 1).ToString();
            lpktr.TextChanged += LiczbaPlatform_labeledEditControl_TextChanged;
            // On leaving the box the text is rewritten from the stored value, which normalises
            // what was typed. Typing 9 stores 3 after clamping, and the box then shows 4. Text
            // that does not parse stores nothing, so the old number comes back. Rewriting the text
            // fires TextChanged again, which finds the value unchanged.
            lpktr.LostFocus += (sender, e) => {
                //liczba Platform zawsze + 1
                var liczbaPlatform = Parameters.Pue71 ? waga.Params.DolnaPlyta71.liczba_platform : waga.Params.DolnaPlyta.liczba_platform;
                lpktr.Text = (liczbaPlatform + 1).ToString();
                // Leaving the box always marks Download as untransmitted, even when the number was
                // not changed.
                PoloczenieClass.Transmited[Parameters.Part.Download] = false;
            };

            LiczbaPlatform_labeledEditControl.SetMainControl(lpktr, false);

            #endregion Ustaw Liczbę Platform

            #region Ustaw Typ Modułu Wagowego

            TypModuluWagowego_EditControl.Appearance.BackColor = Color.Transparent;
            TypModuluWagowego_EditControl.Appearance.Options.UseBackColor = true;
            TypModuluWagowego_EditControl.DataValue = null;
            TypModuluWagowego_EditControl.Direction = InsertType.Left;
            TypModuluWagowego_EditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Typ modułu wagowego:");
            TypModuluWagowego_EditControl.Location = new System.Drawing.Point(84, 42);
            TypModuluWagowego_EditControl.MinimumSize = new System.Drawing.Size(232, 24);
            TypModuluWagowego_EditControl.Size = new System.Drawing.Size(232, 24);
            TypModuluWagowego_EditControl.TabIndex = 10;
            // Chooses between a button and a look-up list for the module type, based on the stored
            // platform count. It is called again from the platform count's TextChanged handler.
            InitializeTypModuluWagowego();

            #endregion Ustaw Typ Modułu Wagowego

            #region Ustaw Legalizowana

            Legalizowana_labeledCheckEditControl.Appearance.BackColor = Color.Transparent;
            Legalizowana_labeledCheckEditControl.Appearance.Options.UseBackColor = true;
            Legalizowana_labeledCheckEditControl.DataValue = null;
            Legalizowana_labeledCheckEditControl.Direction = InsertType.Left;
            Legalizowana_labeledCheckEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Legalizowana:");
            Legalizowana_labeledCheckEditControl.Location = new System.Drawing.Point(105, 75);
            Legalizowana_labeledCheckEditControl.MinimumSize = new System.Drawing.Size(185, 24);
            Legalizowana_labeledCheckEditControl.Name = "Legalizowana_labeledCheckEditControl";
            Legalizowana_labeledCheckEditControl.Size = new System.Drawing.Size(211, 24);
            Legalizowana_labeledCheckEditControl.TabIndex = 17;

            // Holds the legalization byte here; the same local is reassigned further down to the
            // converter speed.
            var predkoscPrzetwornika = Parameters.Pue71 ? waga.Params.DolnaPlyta71.legalizowana : waga.Params.DolnaPlyta.legalizowana;

            // Bound to the check box's Checked property. The first converter turns the check state
            // into a byte (true to 1, false to 0) before the setter stores it. The second turns
            // the stored byte into a bool for display, so any non-zero byte shows as checked. The
            // setter raises LegalizowanaChanged and marks Download untransmitted.
            Legalizowana_labeledCheckEditControl.SetData(predkoscPrzetwornika, "Checked", x => {
                if (Parameters.Pue71) waga.Params.DolnaPlyta71.legalizowana = Convert.ToByte(x);
                else waga.Params.DolnaPlyta.legalizowana = Convert.ToByte(x);
                this.LegalizowanaChanged(this, EventArgs.Empty);
                PoloczenieClass.Transmited[Parameters.Part.Download] = false;
            }, (sender, e) => {
                e.Value = Convert.ToByte(e.Value);
            }, (sender, e) => {
                e.Value = Convert.ToBoolean(e.Value);
            });

            #endregion Ustaw Legalizowana

            #region Ustaw Przetwornik

            PredkoscPrzetwornika_enumEditControl.Appearance.BackColor = Color.Transparent;
            PredkoscPrzetwornika_enumEditControl.Appearance.Options.UseBackColor = true;
            PredkoscPrzetwornika_enumEditControl.DataValue = null;
            PredkoscPrzetwornika_enumEditControl.Direction = InsertType.Left;
            PredkoscPrzetwornika_enumEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Prędkość przetwornika:");
            PredkoscPrzetwornika_enumEditControl.Location = new System.Drawing.Point(87, 105);
            PredkoscPrzetwornika_enumEditControl.MinimumSize = new System.Drawing.Size(229, 24);
            PredkoscPrzetwornika_enumEditControl.Name = "PredkoscPrzetwornika_labeledEditControl";
            PredkoscPrzetwornika_enumEditControl.Size = new System.Drawing.Size(229, 24);
            PredkoscPrzetwornika_enumEditControl.TabIndex = 3;
            predkoscPrzetwornika = Parameters.Pue71 ? waga.Params.DolnaPlyta71.predkosc_przetwornika : waga.Params.DolnaPlyta.predkosc_przetwornika;
            // The translation map's keys are the byte values stored in predkosc_przetwornika;
            // Pue71 and the other variant get different maps.
            PredkoscPrzetwornika_enumEditControl.Translations = TranslateEnumPredkoscPrzetwornika();
            // The setter writes the chosen key as a byte into the active bottom plate and marks
            // Download untransmitted.
            PredkoscPrzetwornika_enumEditControl.SetData(predkoscPrzetwornika, x => {
                if (Parameters.Pue71) waga.Params.DolnaPlyta71.predkosc_przetwornika = Convert.ToByte(x);
                else waga.Params.DolnaPlyta.predkosc_przetwornika = Convert.ToByte(x);
                PoloczenieClass.Transmited[Parameters.Part.Download] = false;
            });

            #endregion Ustaw Przetwornik

            #region Ustaw Timeout Czujnika Zbliżeniowego

            // Always bound to DolnaPlyta71.irGestureTimeout, whatever Parameters.Pue71 says. The
            // row is kept in the list only for scale types Pue 71, Pue 7.1 and HY 10.
            this.Timeout_lableldEditControl = LabeledEditControl.SetIntEditControl(waga.Params.DolnaPlyta71.irGestureTimeout, x => waga.Params.DolnaPlyta71.irGestureTimeout = Convert.ToInt32(x), TransDict.Slownik.Translate("ID.Globalne_UserControl.Timeout czujnika zbliżeniowego:"));
            // Clamps the parsed value to 0–5000 before it reaches the setter: entering 7000 stores
            // 5000, and entering -20 stores 0.
            this.Timeout_lableldEditControl.Bind.Parse += (s, e) => {
                if ((int)e.Value < 0)
                    e.Value = 0;

                if ((int)e.Value > 5000)
                    e.Value = 5000;
            };

            #endregion Ustaw Timeout Czujnika Zbliżeniowego

            #region Ustaw Numer Fabryczny

            NumerFabryczny_labeledEditControl.Appearance.BackColor = Color.Transparent;
            NumerFabryczny_labeledEditControl.Appearance.Options.UseBackColor = true;
            NumerFabryczny_labeledEditControl.DataValue = null;
            NumerFabryczny_labeledEditControl.Direction = InsertType.Left;
            NumerFabryczny_labeledEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Numer fabryczny:");
            NumerFabryczny_labeledEditControl.Location = new System.Drawing.Point(90, 171);
            NumerFabryczny_labeledEditControl.MinimumSize = new System.Drawing.Size(203, 24);
            NumerFabryczny_labeledEditControl.Name = "NumerFabryczny_labeledEditControl";
            NumerFabryczny_labeledEditControl.Size = new System.Drawing.Size(226, 24);
            NumerFabryczny_labeledEditControl.TabIndex = 4;
            NumerFabryczny_labeledEditControl.SetMainControl(new DevExpress.XtraEditors.TextEdit(), false);

            // The serial number is an int in the model but edited as text, so it needs both
            // converters below.
            var nrFabryczny = Parameters.Pue71 ? waga.Params.DolnaPlyta71.nr_fabryczny : waga.Params.DolnaPlyta.nr_fabryczny;

            // The Parse handler uses TryParse, so text that is not a whole number, such as 12a,
            // becomes 0, and 0 is what gets stored. The Format handler turns the stored int back
            // into text. The setter marks Download untransmitted.
            NumerFabryczny_labeledEditControl.SetData(nrFabryczny, "Text", x => {
                if (Parameters.Pue71) waga.Params.DolnaPlyta71.nr_fabryczny = (int)x;
                else waga.Params.DolnaPlyta.nr_fabryczny = (int)x;
                PoloczenieClass.Transmited[Parameters.Part.Download] = false;
            }, (sender, e) => {
                int outInt;
                Int32.TryParse(e.Value.ToString(), out outInt);
                e.Value = outInt;
            }, (sender, e) => {
                e.Value = e.Value.ToString();
            });

            #endregion Ustaw Numer Fabryczny

            #region Ustaw Port Com Ethernet

            DodadkowyModulKomunikacyjny_buttonEditControl.Appearance.BackColor = Color.Transparent;
            DodadkowyModulKomunikacyjny_buttonEditControl.Appearance.Options.UseBackColor = true;
            DodadkowyModulKomunikacyjny_buttonEditControl.DataValue = null;
            DodadkowyModulKomunikacyjny_buttonEditControl.Direction = InsertType.Left;
            DodadkowyModulKomunikacyjny_buttonEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Dodatkowy moduł komunikacyjny:");
            DodadkowyModulKomunikacyjny_buttonEditControl.Location = new System.Drawing.Point(36, 201);
            DodadkowyModulKomunikacyjny_buttonEditControl.MinimumSize = new System.Drawing.Size(280, 24);
            DodadkowyModulKomunikacyjny_buttonEditControl.Name = "DodadkowyModulKomunikacyjny_buttonEditControl";
            DodadkowyModulKomunikacyjny_buttonEditControl.Size = new System.Drawing.Size(280, 24);
            DodadkowyModulKomunikacyjny_buttonEditControl.TabIndex = 11;
            // Opens DodatkowyModulKomunikacyjnyPanelControl on the same Parameters. The last
            // lambda passed to Okno.ButtonClicked sets this button's caption from the three module
            // flags.
            DodadkowyModulKomunikacyjny_buttonEditControl.ButtonClicked += (sender, e) => Display.Static.Okno.ButtonClicked(this, new DodatkowyModulKomunikacyjnyPanelControl(waga), TransDict.Slownik.Translate("ID.Globalne_UserControl.Dodatkowy moduł komunikacyjny"), (sender2, e2) => {
                // Counts how many of the analog, Profibus and RS-485 module flags are Yes. Exactly
                // one gives that module's name as the caption; none or several fall back to the
                // ellipsis text. With RS-485 and analog both Yes the count is 2, so the caption is
                // the ellipsis.
                var list = new ENoYes[] { waga.Params.ExternalSocketModule.moduleAN, waga.Params.ExternalSocketModule.moduleprofibus, waga.Params.ExternalSocketModule.modulers485 }.Where(x => x == ENoYes.Yes).ToList();
                int vValues = list.Count;
                if (vValues == 1)
                {
                    if (waga.Params.ExternalSocketModule.modulers485 == ENoYes.Yes)
                        DodadkowyModulKomunikacyjny_buttonEditControl.ButtonLabel = TransDict.Slownik.Translate("ID.Globalne_UserControl.RS 485");

                    else if (waga.Params.ExternalSocketModule.moduleprofibus == ENoYes.Yes)
                        DodadkowyModulKomunikacyjny_buttonEditControl.ButtonLabel = TransDict.Slownik.Translate("ID.Globalne_UserControl.Profibus");

                    else if (waga.Params.ExternalSocketModule.moduleAN == ENoYes.Yes)
                        DodadkowyModulKomunikacyjny_buttonEditControl.ButtonLabel = TransDict.Slownik.Translate("ID.Globalne_UserControl.Analogowy");
                }
                else
                    DodadkowyModulKomunikacyjny_buttonEditControl.ButtonLabel = TransDict.Slownik.Translate("ID.Globalne_UserControl....");
            });

            #endregion Ustaw Port Com Ethernet

            #region Ustaw Okres przechowywania ważeń

            OkresPrzechowywaniaWazen_labeledEditControl.Appearance.BackColor = Color.Transparent;
            OkresPrzechowywaniaWazen_labeledEditControl.Appearance.Options.UseBackColor = true;
            OkresPrzechowywaniaWazen_labeledEditControl.DataValue = null;
            OkresPrzechowywaniaWazen_labeledEditControl.Direction = InsertType.Left;
            OkresPrzechowywaniaWazen_labeledEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Okres przechowywania ważeń [dni]:");
            OkresPrzechowywaniaWazen_labeledEditControl.Location = new System.Drawing.Point(25, 261);
            OkresPrzechowywaniaWazen_labeledEditControl.MinimumSize = new System.Drawing.Size(291, 24);
            OkresPrzechowywaniaWazen_labeledEditControl.Name = "OkresPrzechowywaniaWazen_labeledEditControl";
            OkresPrzechowywaniaWazen_labeledEditControl.Size = new System.Drawing.Size(291, 24);
            OkresPrzechowywaniaWazen_labeledEditControl.TabIndex = 7;
            OkresPrzechowywaniaWazen_labeledEditControl.SetMainControl(new DevExpress.XtraEditors.TextEdit(), false);

            // Stored in the Global section, so the setter clears the Wyswietlacz flag rather than
            // Download.
            OkresPrzechowywaniaWazen_labeledEditControl.SetData(waga.Params.Global.MinimumDaysForDataStorage, "Text", x => {
                waga.Params.Global.MinimumDaysForDataStorage = (int)x;
                PoloczenieClass.Transmited[Parameters.Part.Wyswietlacz] = false;
            }, (sender, e) => {
                // A failed parse gives 0, and the result is then clamped to 0–65535
                // (UInt16.MaxValue): 70000 becomes 65535, and -3 becomes 0.
                Int32 outInt;
                Int32.TryParse(e.Value.ToString(), out outInt);

                if (outInt < 0)
                    outInt = 0;

                if (outInt > UInt16.MaxValue)
                    outInt = UInt16.MaxValue;

                e.Value = outInt;
            }, (sender, e) => {
                e.Value = e.Value.ToString();
            });

            #endregion Ustaw Okres przechowywania ważeń

            #region Ustaw Jednostki dodatkowe

            JednostkiDodatkowe_labeledCheckEditControl.Appearance.BackColor = Color.Transparent;
            JednostkiDodatkowe_labeledCheckEditControl.Appearance.Options.UseBackColor = true;
            JednostkiDodatkowe_labeledCheckEditControl.DataValue = null;
            JednostkiDodatkowe_labeledCheckEditControl.Direction = InsertType.Left;
            JednostkiDodatkowe_labeledCheckEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Jednostki dodatkowe:");
            JednostkiDodatkowe_labeledCheckEditControl.Location = new System.Drawing.Point(94, 321);
            JednostkiDodatkowe_labeledCheckEditControl.MinimumSize = new System.Drawing.Size(222, 24);
            JednostkiDodatkowe_labeledCheckEditControl.Name = "JednostkiDodatkowe_labeledCheckEditControl";
            JednostkiDodatkowe_labeledCheckEditControl.Size = new System.Drawing.Size(222, 24);
            JednostkiDodatkowe_labeledCheckEditControl.TabIndex = 18;
            // The check state mirrors whether WyborJednostek is Yes. The setter writes enum value
            // 1 when checked and 0 when unchecked, raises JednostkiDodatkoweChanged and marks
            // Wyswietlacz untransmitted.
            JednostkiDodatkowe_labeledCheckEditControl.SetData(waga.Params.Global.WyborJednostek == ENoYes.Yes, "Checked", x => {
                waga.Params.Global.WyborJednostek = (ENoYes)((bool)x ? 1 : 0);
                this.JednostkiDodatkoweChanged(this, EventArgs.Empty);
                PoloczenieClass.Transmited[Parameters.Part.Wyswietlacz] = false;
            });

            #endregion Ustaw Jednostki dodatkowe

            #region Ustaw Tryb zaokrąglonej tary

            TrybZaokraglonejTary_labeledCheckEditControl.Appearance.BackColor = Color.Transparent;
            TrybZaokraglonejTary_labeledCheckEditControl.Appearance.Options.UseBackColor = true;
            TrybZaokraglonejTary_labeledCheckEditControl.DataValue = null;
            TrybZaokraglonejTary_labeledCheckEditControl.Direction = InsertType.Left;
            TrybZaokraglonejTary_labeledCheckEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Tryb zaokrąglonej tary:");
            TrybZaokraglonejTary_labeledCheckEditControl.Location = new System.Drawing.Point(86, 351);
            TrybZaokraglonejTary_labeledCheckEditControl.MinimumSize = new System.Drawing.Size(230, 24);
            TrybZaokraglonejTary_labeledCheckEditControl.Name = "TrybZaokraglonejTary_labeledCheckEditControl";
            TrybZaokraglonejTary_labeledCheckEditControl.Size = new System.Drawing.Size(230, 24);
            TrybZaokraglonejTary_labeledCheckEditControl.TabIndex = 19;
            // Same bool-to-ENoYes pattern as the extra-units option, applied to NettoWDzialceWagi.
            // It raises no event.
            TrybZaokraglonejTary_labeledCheckEditControl.SetData(waga.Params.Global.NettoWDzialceWagi == ENoYes.Yes, "Checked", x => {
                waga.Params.Global.NettoWDzialceWagi = (ENoYes)((bool)x ? 1 : 0);
                PoloczenieClass.Transmited[Parameters.Part.Wyswietlacz] = false;
            });

            #endregion Ustaw Tryb zaokrąglonej tary

            #region Ustaw Blokada tary

            BlokadaTary_labeledCheckEditControl.Appearance.BackColor = Color.Transparent;
            BlokadaTary_labeledCheckEditControl.Appearance.Options.UseBackColor = true;
            BlokadaTary_labeledCheckEditControl.DataValue = null;
            BlokadaTary_labeledCheckEditControl.Direction = InsertType.Left;
            BlokadaTary_labeledCheckEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.BlokadaTary:");
            BlokadaTary_labeledCheckEditControl.Location = new System.Drawing.Point(105, 381);
            BlokadaTary_labeledCheckEditControl.MinimumSize = new System.Drawing.Size(180, 24);
            BlokadaTary_labeledCheckEditControl.Name = "BlokadaTary_labeledCheckEditControl";
            BlokadaTary_labeledCheckEditControl.Size = new System.Drawing.Size(211, 24);
            BlokadaTary_labeledCheckEditControl.TabIndex = 20;
            // Same bool-to-ENoYes pattern, applied to BlokadaTary.
            BlokadaTary_labeledCheckEditControl.SetData(waga.Params.Global.BlokadaTary == ENoYes.Yes, "Checked", x => {
                waga.Params.Global.BlokadaTary = (ENoYes)((bool)x ? 1 : 0);
                // Like the other global options, this change clears the Wyswietlacz flag.
                PoloczenieClass.Transmited[Parameters.Part.Wyswietlacz] = false;
            });

            #endregion Ustaw Blokada tary

            #region Konfiguracja baz danych

            // The database configuration button is the designer-made buttonEditControl1 at the top
            // of the panel, not a list row. It opens KonfiguracjaBazDanychPanelControl in a full
            // window rather than through Okno.ButtonClicked.
            this.buttonEditControl1.ButtonClicked += (sender, e) => {
                Display.Static.Okno.ButtonClickedFullWindow(this, new KonfiguracjaBazDanychPanelControl(waga), TransDict.Slownik.Translate("ID.Globalne_UserControl.Globalne» Konfiguracja Baz Danych"));
            };

            #endregion Konfiguracja baz danych

            #region Ustaw Dostępność modów pracy

            DostepnoscModowPracy_buttonEditControl.Appearance.BackColor = Color.Transparent;
            DostepnoscModowPracy_buttonEditControl.Appearance.Options.UseBackColor = true;
            DostepnoscModowPracy_buttonEditControl.DataValue = null;
            DostepnoscModowPracy_buttonEditControl.Direction = InsertType.Left;
            DostepnoscModowPracy_buttonEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Dostępność modów pracy:");
            DostepnoscModowPracy_buttonEditControl.Location = new System.Drawing.Point(72, 441);
            DostepnoscModowPracy_buttonEditControl.MinimumSize = new System.Drawing.Size(244, 24);
            DostepnoscModowPracy_buttonEditControl.Name = "DostepnoscModówPracy_buttonEditControl";
            DostepnoscModowPracy_buttonEditControl.Size = new System.Drawing.Size(244, 24);
            DostepnoscModowPracy_buttonEditControl.TabIndex = 14;
            // Opens DostepnoscModowPracyPanelControl on the same Parameters; unlike the module
            // row, no caption refresh is passed.
            DostepnoscModowPracy_buttonEditControl.ButtonClicked += (sender, e) => Display.Static.Okno.ButtonClicked(this, new DostepnoscModowPracyPanelControl(waga), TransDict.Slownik.Translate("ID.Globalne_UserControl.Dostępność modów pracy"));

            #endregion Ustaw Dostępność modów pracy

            #region Ustaw Folder Aktualizacji

            // The update-folder editor is the designer-made labeledEditControl1 above the list.
            // The setter keeps at most the first 100 characters: a 130-character path is stored as
            // its first 100, and a 40-character one is stored unchanged.
            this.labeledEditControl1.SetData(waga.Params.Global.UpdateFileFolder, "Text", x => {
                var outInt = 100 > x.ToString().Length ? x.ToString().Length : 100;

                waga.Params.Global.UpdateFileFolder = (x.ToString()).Substring(0, outInt);
                PoloczenieClass.Transmited[Parameters.Part.Wyswietlacz] = false;
            });

            #endregion Ustaw Folder Aktualizacji

            #region Ustaw domyślną konfigurację

            UstawDomyslnaKonfiguracje_buttonEditControl.Appearance.BackColor = Color.Transparent;
            UstawDomyslnaKonfiguracje_buttonEditControl.Appearance.Options.UseBackColor = true;
            UstawDomyslnaKonfiguracje_buttonEditControl.DataValue = null;
            UstawDomyslnaKonfiguracje_buttonEditControl.Direction = InsertType.Left;
            UstawDomyslnaKonfiguracje_buttonEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Ustaw domyślną konfigurację:");
            UstawDomyslnaKonfiguracje_buttonEditControl.Location = new System.Drawing.Point(55, 591);
            UstawDomyslnaKonfiguracje_buttonEditControl.MinimumSize = new System.Drawing.Size(261, 24);
            UstawDomyslnaKonfiguracje_buttonEditControl.Name = "UstawDomyslnaKonfiguracje_buttonEditControl";
            UstawDomyslnaKonfiguracje_buttonEditControl.Size = new System.Drawing.Size(261, 24);
            UstawDomyslnaKonfiguracje_buttonEditControl.TabIndex = 24;

            UstawDomyslne_buttonEditControl.Appearance.BackColor = Color.Transparent;
            UstawDomyslne_buttonEditControl.Appearance.Options.UseBackColor = true;
            UstawDomyslne_buttonEditControl.DataValue = null;
            UstawDomyslne_buttonEditControl.Direction = InsertType.Left;
            UstawDomyslne_buttonEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Ustaw domyślne:");
            UstawDomyslne_buttonEditControl.Location = new System.Drawing.Point(105, 621);
            UstawDomyslne_buttonEditControl.MinimumSize = new System.Drawing.Size(199, 24);
            UstawDomyslne_buttonEditControl.Name = "UstawDomyslne_buttonEditControl";
            UstawDomyslne_buttonEditControl.Size = new System.Drawing.Size(211, 24);
            UstawDomyslne_buttonEditControl.TabIndex = 25;

            #endregion Ustaw domyślną konfigurację

            #region Ustaw Użycie Pamięci

            // The WiFi label is set for every variant and the row stays in the list, but the check
            // box is bound only when the device read below succeeds.
            WiFi_LabeledCheckEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Wifi:");

            // do wifi
            try
            {
                // Only on Pue71 scales is the device asked for the WiFi setting; on other scales
                // the check box stays unbound.
                if (Parameters.Pue71)
                {
                    // Builds a custom request frame addressed to PoloczenieClass.RsAdres that
                    // names a registry path on the device, sends it with PoloczenieClass.Send, and
                    // parses the reply back into a RendatroFrame.
                    var frame = new RendatroFrame(FrameDirection.Custom, PoloczenieClass.RsAdres, "10", "9", "1", @"Drivers\BuiltIn\RWKeybd");
                    var answer = PoloczenieClass.Send(frame.Content.AsBinary, 1000, true);
                    var ans = RendatroFrame.Create(answer);

                    // Field 3 of the reply carries the key contents as Base64. They are decoded
                    // and read into the shared static WiFiKey, replacing what an earlier instance
                    // read.
                    using (var reader = new BinaryReader(new MemoryStream(Convert.FromBase64String(ans.Fields[3]))))
                    {
                        WiFiKey.Read(reader, 0);
                    }
                    // The box is checked when the WifiOnboard value is the string 1. First throws
                    // when no such entry exists; that exception, like any failure in the request
                    // or reply, is swallowed by the outer catch and leaves the box unbound.
                    WiFi_LabeledCheckEditControl.SetData(WiFiKey.values.First(x => x.name == "WifiOnboard").value == "1", "Checked",
                    x => {
                        try
                        {
                            // Reads the state from the CheckEdit itself rather than from x and
                            // maps it to 1 or 0. It returns early when this equals the stored
                            // entry, so a value that did not change does not clear
                            // RegisterTransmited.
                            var data = (WiFi_LabeledCheckEditControl.MainItem.Control as DevExpress.XtraEditors.CheckEdit).Checked ? "1" : "0";

                            var pattern = WiFiKey.values.First(y => y.name == "WifiOnboard");
                            if (pattern.value == data) return;

                            WiFiKey.values.First(y => y.name == "WifiOnboard").value = data;
                            // Marks the device registry part as untransmitted; unlike the other
                            // rows, this one uses RegisterTransmited and not a Transmited entry.
                            PoloczenieClass.RegisterTransmited = false;
                        }
                        catch { }
                    });
                }

            }
            catch { }

            UzyciePamieci_labeledEditControl.Appearance.BackColor = Color.Transparent;
            UzyciePamieci_labeledEditControl.Appearance.Options.UseBackColor = true;
            UzyciePamieci_labeledEditControl.DataValue = null;
            UzyciePamieci_labeledEditControl.Direction = InsertType.Left;
            UzyciePamieci_labeledEditControl.LabelText = TransDict.Slownik.Translate("ID.Globalne_UserControl.Użycie pamieci:");
            UzyciePamieci_labeledEditControl.Location = new System.Drawing.Point(105, 651);
            UzyciePamieci_labeledEditControl.MinimumSize = new System.Drawing.Size(190, 24);
            UzyciePamieci_labeledEditControl.Name = "UzyciePamieci_labeledEditControl";
            UzyciePamieci_labeledEditControl.Size = new System.Drawing.Size(211, 24);
            UzyciePamieci_labeledEditControl.TabIndex = 26;
            // The memory-usage row shows a plain LabelControl; no value is bound to it in this
            // class.
            UzyciePamieci_labeledEditControl.SetMainControl(new DevExpress.XtraEditors.LabelControl(), false);

            #endregion Ustaw Użycie Pamięci

            #region Ustaw wszystko

            // Local button that restores the full default configuration; this one is the button
            // that goes into the row list.
            var add = new ButtonEditControl(); ;

            add.LabelText = TransDict.Slownik.Translate("ID.Global.Ustaw domyślną konfigurację:");
            add.ButtonClicked += (s, e) => {
                // GetDefaults is called with the English language choice before the user is asked,
                // so it runs even if the user then answers No.
                MainForm.OknoMain.GetDefaults(Display.DialogForms.LanguageSelected.GB);

                // Disables every direct child control while the confirmation is open. The
                // FormClosed handler below enables them again whichever answer closed the dialog.
                SuspendLayout();
                foreach (Control control in Controls)
                {
                    control.Enabled = false;
                }
                ResumeLayout();

                // The Yes entry carries the reset action; No maps to null, so choosing it only
                // closes the dialog.
                MessageForm mf = new MessageForm(TransDict.Slownik.Translate("ID.Ostrzeżenie"), TransDict.Slownik.Translate("ID.Global.Ustawić domyślną konfigurację?"), new Dictionary<string, MessageForm.Funkcja>() { { TransDict.Slownik.Translate("ID.Tak"), new MessageForm.Funkcja(() => {

                    // Defaults come from MainForm according to the variant. Null means no default
                    // configuration is loaded: the user sees an error and nothing is changed.
                    var defValues = Parameters.Pue71 ? MainForm.DefaultValuesPUE71 : MainForm.DefaultValuesPUE7;

                    if (defValues == null)
                    {
                        MessageForm mf2 = new MessageForm(TransDict.Slownik.Translate("ID.Błąd"), TransDict.Slownik.Translate("ID.Brak pliku z domyślną konfiguracją"), new Dictionary<string, MessageForm.Funkcja>() { { TransDict.Slownik.Translate("ID.OK"), null } });
                        mf2.SetIcon(MessageForm.EIcon.Error);
                        mf2.ShowDialog();
                    }
                    else
                    {
                        // Values kept across the reset are the scale name, the PC port, the COM
                        // settings of the port in use (Com1 for PCComPort1, Com2 otherwise) and
                        // the current bottom plate objects.
                        var nazwa = waga.Params.Global.NazwaWagi;
                        EPcPorts port = waga.Params.PC.Port;
                        PortComConfig com = waga.Params.PC.Port == EPcPorts.PCComPort1 ? waga.Params.Com1 : waga.Params.Com2;

                        BottomPlate bp = waga.Params.DolnaPlyta;
                        BottomPlate71 bpp = waga.Params.DolnaPlyta71;

                        // Fresh plate objects are put in place before the copy, so the saved bp
                        // and bpp keep their old contents even if the copy writes into the plate
                        // objects it finds.
                        waga.Params.DolnaPlyta = new BottomPlate();
                        waga.Params.DolnaPlyta71 = new BottomPlate71();

                        // Copies the defaults by serializing the default Parameters and
                        // deserializing the result into waga, which overwrites whatever fields the
                        // serializer covers.
                        waga.Serializer.Deserialize(defValues.Serializer.Serialize()); //KOPIOWANIE

                        // MainForm is pointed at this same object once it holds the defaults.
                        MainForm.OknoMain.Parametry = waga;

                        // Only the active variant's bottom plate is put back; the other variant
                        // keeps the default just copied in.
                        if (Parameters.Pue71)
                            waga.Params.DolnaPlyta71 = bpp;
                        else waga.Params.DolnaPlyta = bp;

                        // Restores the kept name and port after the copy, so a full reset does not
                        // change how the scale is named or connected.
                        waga.Params.Global.NazwaWagi = nazwa;
                        waga.Params.PC.Port = port;
                        // COM settings are written back only for PCComPort1 or PCComPort2. For any
                        // other port value, the captured Com2 is not restored.
                        if (port == EPcPorts.PCComPort1) waga.Params.Com1 = com;
                        if (port == EPcPorts.PCComPort2) waga.Params.Com2 = com;

                        // Marks every part untransmitted, then sets Download back to true. Because
                        // the bottom plate was kept, it alone is left marked as transmitted.
                        foreach (var tr in PoloczenieClass.Transmited.Keys.ToList())
                        {
                            PoloczenieClass.Transmited[tr] = false;
                        }
                        PoloczenieClass.Transmited[Parameters.Part.Download] = true;

                        // Drawing of the main window is suspended while the menu is rebuilt and a
                        // new instance of this panel, built from the updated waga, replaces this
                        // one. The new instance's Load snapshots and restores the flags, so the
                        // values set just above remain.
                        DevicesControls.Static.Drawing.SuspendDrawing(MainForm.OknoMain);
                        MainForm.OknoMain.SetUpMenu();
                        var menu = MainForm.OknoMain.MenuLeft as PUE7Menu;
                        menu.SetActiveControl(menu.GlobalneControl = new Globalne_UserControl(waga));
                        DevicesControls.Static.Drawing.ResumeDrawing(MainForm.OknoMain);

                        PoloczenieClass.ExtraFlagTransmision = false;
                    }
                })}, { TransDict.Slownik.Translate("ID.Nie"), null } });
                // Runs for either answer, so the controls this panel disabled become usable again
                // even after a failed or refused reset.
                mf.FormClosed += (ss, ee) => {
                    SuspendLayout();
                    foreach (Control control in Controls)
                    {
                        control.Enabled = true;
                    }
                    ResumeLayout();
                };
                mf.SetIcon(MessageForm.EIcon.Question);
                mf.ShowDialog();
            };



            // Local button that resets only the bottom plate to its defaults.
            var add2 = new ButtonEditControl();

            add2.LabelText = TransDict.Slownik.Translate("ID.Global.Ustaw domyślne:");
            // Same disable, confirm and enable-again sequence as the full reset.
            add2.ButtonClicked += (s, e) => {
                SuspendLayout();
                foreach (Control control in Controls)
                {
                    control.Enabled = false;
                }
                ResumeLayout();

                // The Yes entry carries the bottom-plate reset; No closes the dialog without
                // changes.
                MessageForm mf = new MessageForm(TransDict.Slownik.Translate("ID.Ostrzeżenie"), TransDict.Slownik.Translate("ID.Global.Czy na pewno ustawić parametry domyślne?"), new Dictionary<string, MessageForm.Funkcja>() { { TransDict.Slownik.Translate("ID.Tak"), new MessageForm.Funkcja(()=> {

                // Defaults are deserialized into a separate Parameters, so only the bottom plate
                // taken from it reaches waga; the rest of waga is not touched.
                Parameters tempParams = new Parameters();

                var defaultValues = Parameters.Pue71 ? MainForm.DefaultValuesPUE71 : MainForm.DefaultValuesPUE7;
                if(defaultValues == null)
                {
                    MessageForm mf2 = new MessageForm(TransDict.Slownik.Translate("ID.Błąd"), TransDict.Slownik.Translate("ID.Brak pliku z domyślną konfiguracją"), new Dictionary<string, MessageForm.Funkcja>() { { TransDict.Slownik.Translate("ID.OK"), null } });
                    mf2.SetIcon(MessageForm.EIcon.Error);
                    mf2.ShowDialog();
                    }
                    else
                    {
                        tempParams.Serializer.Deserialize(defaultValues.Serializer.Serialize()); //KOPIOWANIE

                        // Takes the default plate object of the active variant as a whole, then
                        // writes back platform count, serial number and legalization flag, so
                        // those three survive. For example, with 2 stored platforms and
                        // legalization 1, both values are the same after the reset while the
                        // converter speed takes the default.
                        if (Parameters.Pue71)
                        {
                            var liczbaPlatform = waga.Params.DolnaPlyta71.liczba_platform;
                            var nrFabryczny = waga.Params.DolnaPlyta71.nr_fabryczny;
                            byte legalizowana = waga.Params.DolnaPlyta71.legalizowana;
                            waga.Params.DolnaPlyta71 = tempParams.Params.DolnaPlyta71;
                            waga.Params.DolnaPlyta71.liczba_platform = liczbaPlatform;
                            waga.Params.DolnaPlyta71.nr_fabryczny = nrFabryczny;
                            waga.Params.DolnaPlyta71.legalizowana = legalizowana;
                        }
                        else
                        {
                            byte liczbaPlatform = waga.Params.DolnaPlyta.liczba_platform;
                            var nrFabryczny = waga.Params.DolnaPlyta.nr_fabryczny;
                            byte legalizowana = waga.Params.DolnaPlyta.legalizowana;
                            waga.Params.DolnaPlyta = tempParams.Params.DolnaPlyta;
                            waga.Params.DolnaPlyta.liczba_platform = liczbaPlatform;
                            waga.Params.DolnaPlyta.nr_fabryczny = nrFabryczny;
                            waga.Params.DolnaPlyta.legalizowana = legalizowana;
                        }

                        // Only Download is marked untransmitted, since only the bottom plate
                        // changed. The panel is then rebuilt as in the full reset so the editors
                        // show the new plate values.
                        PoloczenieClass.Transmited[Parameters.Part.Download] = false;

                        DevicesControls.Static.Drawing.SuspendDrawing(MainForm.OknoMain);
                        MainForm.OknoMain.SetUpMenu();
                        var menu = MainForm.OknoMain.MenuLeft as PUE7Menu;
                        menu.SetActiveControl(menu.GlobalneControl = new Globalne_UserControl(waga));
                        DevicesControls.Static.Drawing.ResumeDrawing(MainForm.OknoMain);
                    }
                })}, { TransDict.Slownik.Translate("ID.Nie"), null } });
                mf.FormClosed += (ss, ee) => {
                    SuspendLayout();
                    foreach (Control control in Controls)
                    {
                        control.Enabled = true;
                    }
                    ResumeLayout();
                };
                mf.SetIcon(MessageForm.EIcon.Question);
                mf.ShowDialog();
            };

            #endregion Ustaw wszystko

            // The order of this list is the row order in the panel.
            var dataList = new List<Control>() {
                LiczbaPlatform_labeledEditControl,
                TypModuluWagowego_EditControl,
                Legalizowana_labeledCheckEditControl,
                PredkoscPrzetwornika_enumEditControl,
                this.Timeout_lableldEditControl,
                NumerFabryczny_labeledEditControl,
                DodadkowyModulKomunikacyjny_buttonEditControl,
                OkresPrzechowywaniaWazen_labeledEditControl,
                JednostkiDodatkowe_labeledCheckEditControl,
                TrybZaokraglonejTary_labeledCheckEditControl,
                BlokadaTary_labeledCheckEditControl,
                DostepnoscModowPracy_buttonEditControl,
                add,
                add2,
                WiFi_LabeledCheckEditControl};

            // The extra communication module row is kept only when the scale type setting is
            // exactly HY.
            if (MainForm.Settings.TypWagi != "HY")
                dataList.Remove(this.DodadkowyModulKomunikacyjny_buttonEditControl);

            // timeoutu zsynchronizuj czujnik zbliżeniowy
            if (MainForm.Settings.TypWagi != "Pue 71" &&
                MainForm.Settings.TypWagi != "Pue 7.1" &&
                MainForm.Settings.TypWagi != "HY 10")
                dataList.Remove(this.Timeout_lableldEditControl);

            // Hands the rows to the list control; this must come after the removals above, or
            // filtered rows would still be shown.
            this.customListEditControl1.SetDataList(dataList);

            // Writes back the snapshot taken at the start, undoing any Download or Wyswietlacz
            // clears made while the rows were bound.
            PoloczenieClass.Transmited[Parameters.Part.Download] = downloadTransmited;
            PoloczenieClass.Transmited[Parameters.Part.Wyswietlacz] = wyswietlaczTransmited;
        }

        /// <summary>
        /// Turns the typed one-based count into the stored zero-based count, clamped to 0–3 (shown
        /// as 1–4). Download is marked untransmitted on every text change, before parsing, so even
        /// input that cannot be parsed clears it.
        /// </summary>
        private void LiczbaPlatform_labeledEditControl_TextChanged(object sender, EventArgs e)
        {
            string text = (sender as DevExpress.XtraEditors.TextEdit).Text;
            PoloczenieClass.Transmited[Parameters.Part.Download] = false;

            byte _LP;
            // Empty text, or text that is not a byte such as 300 or -1, stores nothing.
            if (text != string.Empty && byte.TryParse(text, out _LP))
            {
                // Subtracts one for the zero-based storage. A typed 0 stays 0, so typing 0 or 1
                // both store 0.
                if (_LP > 0)
                    _LP--;

                // Reads the current stored count; the Pue71 value goes through Convert.ToByte for
                // the comparison.
                byte temp = Parameters.Pue71 ? Convert.ToByte(waga.Params.DolnaPlyta71.liczba_platform) : waga.Params.DolnaPlyta.liczba_platform;

                // An unchanged count returns before any write, so the type editor is not rebuilt.
                // The comparison uses the value before clamping, so typing 9 when 3 is stored
                // still goes on and writes 3 again.
                if (temp == _LP)
                    return;

                if (_LP < 0)
                    _LP = 0;

                // The upper limit of 3 corresponds to four platforms as displayed.
                if (_LP > 3)
                    _LP = 3;

                if (Parameters.Pue71) waga.Params.DolnaPlyta71.liczba_platform = _LP;
                else waga.Params.DolnaPlyta.liczba_platform = _LP;

                // The module-type editor depends only on whether the stored count is zero, so it
                // is rebuilt only when the count moves between zero and non-zero: going from 0 to
                // 2 rebuilds it, going from 1 to 3 does not.
                if ((temp != 0 && _LP == 0) || (temp == 0 && _LP != 0))
                {
                    this.InitializeTypModuluWagowego();
                }
            }
        }

        /// <summary>
        /// Installs the module-type editor. When the stored count is above 0 (two or more platforms
        /// shown), it is a button that opens TypModuluWagowegoPanelControl. When it is 0, it is a
        /// look-up list bound directly to Platform[0].Type. Drawing of the main window is suspended
        /// around the swap in both branches.
        /// </summary>
        private void InitializeTypModuluWagowego()
        {
            // Snapshot of HandlingAttachment. The look-up branch puts it back after installing the
            // list, so a TextChanged raised while the list is bound and installed does not leave
            // the flag cleared.
            bool attachmentTransmited = PoloczenieClass.Transmited[Parameters.Part.HandlingAttachment];

            DevicesControls.Static.Drawing.SuspendDrawing(MainForm.OknoMain);
            var liczbaPlatform = Parameters.Pue71 ? waga.Params.DolnaPlyta71.liczba_platform : waga.Params.DolnaPlyta.liczba_platform;
            if (liczbaPlatform > 0)
            {
                // The button shows the ellipsis text; its own style controller and default
                // look-and-feel are turned off so it draws flat.
                DevExpress.XtraEditors.SimpleButton editor = new DevExpress.XtraEditors.SimpleButton();
                editor.Text = TransDict.Slownik.Translate("ID.Globalne_UserControl....");
                editor.StyleController = null;
                editor.LookAndFeel.UseDefaultLookAndFeel = false;
                editor.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                editor.Click += (sender, e) => Display.Static.Okno.ButtonClicked(this, new TypModuluWagowegoPanelControl(waga), TransDict.Slownik.Translate("ID.Globalne_UserControl.Typ modułu wagowego"));
                TypModuluWagowego_EditControl.SetMainControl(editor, false);

                DevicesControls.Static.Drawing.ResumeDrawing(MainForm.OknoMain);
            }
            else
            {
                // DataValue is seeded with the current type of platform 0, and the list's
                // EditValue is bound to it below.
                TypModuluWagowego_EditControl.DataValue = waga.Params.Platform[0].Type;

                DevExpress.XtraEditors.LookUpEdit lista = new DevExpress.XtraEditors.LookUpEdit();

                // Items come from TypTranslation, with Key as the stored value and Value as the
                // visible text.
                lista.Properties.DataSource = TypModuluWagowegoPanelControl.TypTranslation();
                lista.Properties.ValueMember = "Key";
                lista.Properties.DisplayMember = "Value";


                // The default columns are replaced with a translated value column and a narrow ID
                // column.
                lista.Properties.Columns.Clear();
                lista.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", TypModuluWagowego_EditControl.Translate(TransDict.Slownik.Translate("ID.Globalne_UserControl.Wartość"))));
                lista.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", TypModuluWagowego_EditControl.Translate(TransDict.Slownik.Translate("ID.Globalne_UserControl.ID")), 3));

                // Binds the list's EditValue to the row's DataValue property, so the list opens on
                // the type seeded above.
                lista.DataBindings.Add("EditValue", TypModuluWagowego_EditControl, "DataValue");
                // On each text change the selected key is parsed into Platform[0].Type.
                // Enum.TryParse writes the enum's default value into the field when parsing fails.
                // The handler then clears the menu's FabryczneControl and marks HandlingAttachment
                // untransmitted.
                lista.TextChanged += (sender, e) => {
                    Enum.TryParse(lista.EditValue.ToString(), out waga.Params.Platform[0].Type);
                    (MainForm.OknoMain.MenuLeft as PUE7Menu).FabryczneControl = null;

                    PoloczenieClass.Transmited[Parameters.Part.HandlingAttachment] = false;
                };

                // The list replaces whatever main control the row had before, including a button
                // from an earlier call.
                TypModuluWagowego_EditControl.SetMainControl(lista, false);

                DevicesControls.Static.Drawing.ResumeDrawing(MainForm.OknoMain);
                // Restores the snapshot taken at the start of the method; the button branch does
                // not write this flag.
                PoloczenieClass.Transmited[Parameters.Part.HandlingAttachment] = attachmentTransmited;
            }
        }

        #endregion Pomocne

        #region Statyczne

        /// <summary>
        /// Keys are the values stored in predkosc_przetwornika. Pue71 offers six entries keyed 0–5,
        /// and the other variant offers two entries keyed 0 and 1.
        /// </summary>
        private Dictionary<int, string> TranslateEnumPredkoscPrzetwornika()
        {
            if (Parameters.Pue71)
                return new Dictionary<int, string> {
                    { 0, TransDict.Slownik.Translate("ID.Globalne_UserControl.PredkoscPrzetwornika.6,25") },
                    { 1, TransDict.Slownik.Translate("ID.Globalne_UserControl.PredkoscPrzetwornika.12,5") },
                    { 2, TransDict.Slownik.Translate("ID.Globalne_UserControl.PredkoscPrzetwornika.25") },
                    { 3, TransDict.Slownik.Translate("ID.Globalne_UserControl.PredkoscPrzetwornika.50") },
                    { 4, TransDict.Slownik.Translate("ID.Globalne_UserControl.PredkoscPrzetwornika.100") },
                    { 5, TransDict.Slownik.Translate("ID.Globalne_UserControl.PredkoscPrzetwornika.END") },
                };
            else
                return new Dictionary<int, string> {
                    { 0, TransDict.Slownik.Translate("ID.Globalne_UserControl.PredkoscPrzetwornika.10") },
                    { 1, TransDict.Slownik.Translate("ID.Globalne_UserControl.PredkoscPrzetwornika.80") },
                };
        }

        #endregion Statyczne

        #region Designer

        /// <summary>
        /// Makes the list control follow the panel's client area.
        /// </summary>
        private void Globalne_UserControl_SizeChanged(object sender, EventArgs e)
        {
            this.customListEditControl1.Size = this.ClientSize;
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base class
        /// release the control.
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
        /// Designer layout: the root group holds a top group containing the database-configuration
        /// button and the update-folder editor, a panel below it that hosts the row list, and a
        /// narrow empty space to the right. The constructor then changes the root texts and the top
        /// group's size.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.customListEditControl1 = new DevicesControls.CustomListEditControl();
            this.labeledEditControl1 = new DevicesControls.LabeledEditControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.buttonEditControl1 = new DevicesControls.ButtonEditControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.labeledEditControl1);
            this.layoutControl1.Controls.Add(this.buttonEditControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(647, 242, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(10, 10);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.customListEditControl1);
            this.panelControl1.Location = new System.Drawing.Point(12, 92);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(445, 20);
            this.panelControl1.TabIndex = 6;
            // 
            // customListEditControl1
            // 
            this.customListEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customListEditControl1.Location = new System.Drawing.Point(0, 0);
            this.customListEditControl1.Name = "customListEditControl1";
            this.customListEditControl1.Size = new System.Drawing.Size(445, 20);
            this.customListEditControl1.TabIndex = 0;
            // 
            // labeledEditControl1
            // 
            this.labeledEditControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labeledEditControl1.Appearance.Options.UseBackColor = true;
            this.labeledEditControl1.ControlHeight = 20;
            this.labeledEditControl1.ControlSize = new System.Drawing.Size(300, 20);
            this.labeledEditControl1.ControlWidth = 300;
            this.labeledEditControl1.DataValue = null;
            this.labeledEditControl1.Direction = DevExpress.XtraLayout.Utils.InsertType.Left;
            this.labeledEditControl1.LabelText = "LabeledEditControl:";
            this.labeledEditControl1.Location = new System.Drawing.Point(24, 52);
            this.labeledEditControl1.MaximumSize = new System.Drawing.Size(450, 24);
            this.labeledEditControl1.MinimumSize = new System.Drawing.Size(411, 24);
            this.labeledEditControl1.Name = "labeledEditControl1";
            this.labeledEditControl1.Size = new System.Drawing.Size(411, 24);
            this.labeledEditControl1.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(469, 124);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(439, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 80);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(439, 80);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // buttonEditControl1
            // 
            this.buttonEditControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEditControl1.Appearance.Options.UseBackColor = true;
            this.buttonEditControl1.ButtonLabel = "...";
            this.buttonEditControl1.ControlHeight = 20;
            this.buttonEditControl1.ControlSize = new System.Drawing.Size(300, 20);
            this.buttonEditControl1.ControlWidth = 300;
            this.buttonEditControl1.DataValue = null;
            this.buttonEditControl1.Direction = DevExpress.XtraLayout.Utils.InsertType.Left;
            this.buttonEditControl1.LabelText = "ButtonEditControl:";
            this.buttonEditControl1.Location = new System.Drawing.Point(24, 24);
            this.buttonEditControl1.MaximumSize = new System.Drawing.Size(450, 24);
            this.buttonEditControl1.MinimumSize = new System.Drawing.Size(406, 24);
            this.buttonEditControl1.Name = "buttonEditControl1";
            this.buttonEditControl1.Size = new System.Drawing.Size(411, 24);
            this.buttonEditControl1.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.buttonEditControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(415, 28);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labeledEditControl1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(415, 28);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // Globalne_UserControl
            // 
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "Globalne_UserControl";
            this.Size = new System.Drawing.Size(10, 10);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
