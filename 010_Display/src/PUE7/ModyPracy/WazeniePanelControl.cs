/*
 * Builds the weighing-settings panel for one parameter set: a labelling-mode pop-up, a
 * differential-weighing pop-up and a list of record-keeping and global options. Each editor starts
 * from a field of the parameter object, and its setter writes the new value back and clears the
 * PoloczenieClass.Transmited entry for the part that holds that field, so the part is marked as
 * not yet sent. The parameterless constructor sets up the pop-up chrome and titles, and the
 * constructor that takes a parameter set chains to it before adding the editors. The static
 * Translation methods return cached integer-to-label tables for the enum pickers and rebuild them
 * whenever the translation language differs from the one they were built in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevicesControls;
using PoloczenieLibrary;

namespace Display.PUE7.ModyPracy
{
    public partial class WazeniePanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Parameter set that every editor reads and writes; stays null when the parameterless
        /// constructor is used alone, leaving both pop-ups and the main list empty.
        /// </summary>
        private Rendatro.Devices.Database.Parameters.Parameters waga;

        /// <summary>
        /// Runs first for both constructors, so the titles and the hidden close items are in place
        /// even when no parameter set is given.
        /// </summary>
        public WazeniePanelControl()
        {
            InitializeComponent();

            // Setting the close item to Never takes it out of the pop-up's layout, so this window
            // shows no close button of its own.
            WażenieRóżnicowe_popUpWindow.Close_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            WażenieRóżnicowe_popUpWindow.Text = Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Ważenie różnicowe");

            TrybEtykietowania_popUpWindow.Close_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            TrybEtykietowania_popUpWindow.Text = Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Tryb etykietowania");
            // The designer-created list hosts the main option editors filled at the end of the
            // other constructor; its group border is turned off so it blends into the layout.
            customListEditControl1.MainGroup.GroupBordersVisible = false;
        }

        /// <summary>
        /// Wires every editor to the given parameter set; a null argument is stored and the
        /// constructor returns before any editor is created.
        /// </summary>
        public WazeniePanelControl(Rendatro.Devices.Database.Parameters.Parameters waga)
            : this()
        {
            // Assignment and null test happen in one expression, so the field is set even when the
            // early return is taken.
            if ((this.waga = waga) == null)
                return;

            // The labelling-mode panel gets the same parameter set and has this control as its
            // Target before it goes into its pop-up.
            TrybEtykietowaniaPanelControl etykietowanie = new TrybEtykietowaniaPanelControl(this.waga) { Target = this };
            TrybEtykietowania_popUpWindow.AddControl(etykietowanie, true);
            // Making MaximumSize equal to MinimumSize fixes the labelling pop-up at the minimum
            // size it has after the panel was added; the differential pop-up below copies its
            // height from this value, so this step must come first.
            TrybEtykietowania_popUpWindow.MaximumSize = TrybEtykietowania_popUpWindow.MinimumSize;


            // Editors for the differential-weighing group; all of them write into Params.Database
            // and clear the Database transmission flag.
            List<CustomEditControl> panele = new List<CustomEditControl>();
            LabeledCheckEditControl aktywacja = new LabeledCheckEditControl() { LabelText = Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Aktywacja:") };
            // SetData receives the initial state (true only when the field is ENoYes.Yes), the
            // bound property name "Checked" and a setter; in the setter a checked box stores Yes,
            // an unchecked one stores No, and Transmited[Database] becomes false in both cases.
            aktywacja.SetData(this.waga.Params.Database.WazenieRoznicoweAktywne == Rendatro.Devices.Database.Parameters.ENoYes.Yes, "Checked",
                (x) => { this.waga.Params.Database.WazenieRoznicoweAktywne = (Rendatro.Devices.Database.Parameters.ENoYes)(byte)(((bool)x) ? Rendatro.Devices.Database.Parameters.ENoYes.Yes : Rendatro.Devices.Database.Parameters.ENoYes.No); PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false; },
                null, null);
            panele.Add(aktywacja);

            // Enum picker built from the current value, a setter, a label and the translated value
            // table; the setter turns the selection into text and parses it with Enum.TryParse,
            // and when parsing fails the out variable holds the enum's default (value 0), which is
            // what gets stored.
            panele.Add(DevicesControls.EnumEditControl.SetEnumByteControl((Enum)this.waga.Params.Database.WazenieRoznicoweTypSzarzy,
                (x) => { Rendatro.Devices.Database.Parameters.EWazenieRoznicoweTypSzarzy parse; Enum.TryParse(x.ToString(), out parse); this.waga.Params.Database.WazenieRoznicoweTypSzarzy = parse; PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false; },
                Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Typ szarży:"),
                TranslationEWazenieRoznicoweTypSzarzy()));

            // Same picker pattern for the filtering mode, using the pairing table whose keys 0 to
            // 6 are the enum's integer values.
            panele.Add(DevicesControls.EnumEditControl.SetEnumByteControl((Enum)this.waga.Params.Database.WazenieRoznicoweTryb,
                (x) => { Rendatro.Devices.Database.Parameters.EWazenieRoznicoweParowanie parse; Enum.TryParse(x.ToString(), out parse); this.waga.Params.Database.WazenieRoznicoweTryb = parse; PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false; },
                Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Filtrowanie:"),
                TranslationEWazenieRoznicoweParowanie()));

            // Integer editor for the charge value; the setter converts the edited value with
            // Convert.ToInt32 before storing it and flags the Database part.
            LabeledEditControl szarza = DevicesControls.LabeledEditControl.SetIntEditControl(this.waga.Params.Database.WazenieRoznicoweWartosc,
                (x) => { this.waga.Params.Database.WazenieRoznicoweWartosc = Convert.ToInt32(x); PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Database] = false; },
                Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Szarża:"));
            // The Parse handler clamps the edited number before the binding passes it on: 0 or any
            // negative value becomes 1, and 2000000000 becomes 1073741823, so the stored value
            // always lies in 1..1073741823.
            szarza.Bind.Parse += new ConvertEventHandler((s, e) => {
                                                                        if ((int)e.Value < 1) e.Value = (int)1;
                                                                        if ((int)e.Value > 1073741823) e.Value = (int)1073741823;
                                                                    });
            panele.Add(szarza);

            // A separate list control is built for the differential group because it lives inside
            // its pop-up rather than in the designer list.
            CustomListEditControl a = new DevicesControls.CustomListEditControl();
            a.MainGroup.GroupBordersVisible = false;
            a.SetDataList(panele);
            WażenieRóżnicowe_popUpWindow.AddControl(a, true);
            // Keeps this pop-up's own minimum width but takes the labelling pop-up's minimum
            // height, and then locks the maximum to that size, so the two windows side by side
            // have the same fixed height.
            WażenieRóżnicowe_popUpWindow.MinimumSize = new System.Drawing.Size(WażenieRóżnicowe_popUpWindow.MinimumSize.Width, TrybEtykietowania_popUpWindow.MinimumSize.Height);
            WażenieRóżnicowe_popUpWindow.MaximumSize = WażenieRóżnicowe_popUpWindow.MinimumSize;


            // The list is reused for the main options; these editors write to Params.Ewidencja,
            // Params.Statystyki and Params.Global and clear the flag of the part each field is
            // sent in (Ewidencja, Global, Global2 or ExtraGlobal).
            panele = new List<CustomEditControl>();
            // Record mode picker; its keys 0 to 7 come from TranslationETrybZapisu and it flags
            // the Ewidencja part on change.
            panele.Add(DevicesControls.EnumEditControl.SetEnumByteControl((Enum)this.waga.Params.Ewidencja.TrybZapisu,
                (x) => { Rendatro.Devices.Database.Parameters.ETrybZapisu parse; Enum.TryParse(x.ToString(), out parse); this.waga.Params.Ewidencja.TrybZapisu = parse; PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Ewidencja] = false; },
                Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Tryb Zapisu:"),
                TranslationETrybZapisu()));

            LabeledCheckEditControl odwazanie = new LabeledCheckEditControl() { LabelText = Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Odważanie:") };
            odwazanie.SetData(this.waga.Params.Ewidencja.Odwazanie == Rendatro.Devices.Database.Parameters.ENoYes.Yes, "Checked",
                (x) => { this.waga.Params.Ewidencja.Odwazanie = (Rendatro.Devices.Database.Parameters.ENoYes)(byte)(((bool)x) ? Rendatro.Devices.Database.Parameters.ENoYes.Yes : Rendatro.Devices.Database.Parameters.ENoYes.No); PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Ewidencja] = false; },
                null, null);
            panele.Add(odwazanie);

            LabeledCheckEditControl kontrolaWyniku = new LabeledCheckEditControl() { LabelText = Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Kontrola wyniku:") };
            kontrolaWyniku.SetData(this.waga.Params.Ewidencja.KontrolaWyniku == Rendatro.Devices.Database.Parameters.ENoYes.Yes, "Checked",
                (x) => { this.waga.Params.Ewidencja.KontrolaWyniku = (Rendatro.Devices.Database.Parameters.ENoYes)(byte)(((bool)x) ? Rendatro.Devices.Database.Parameters.ENoYes.Yes : Rendatro.Devices.Database.Parameters.ENoYes.No); PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Ewidencja] = false; },
                null, null);
            panele.Add(kontrolaWyniku);

            // Tare mode picker backed by the five-entry table from TranslationETrybTary; changes
            // flag the Ewidencja part.
            panele.Add(DevicesControls.EnumEditControl.SetEnumByteControl((Enum)this.waga.Params.Ewidencja.TrybTary,
                (x) => { Rendatro.Devices.Database.Parameters.ETrybTary parse; Enum.TryParse(x.ToString(), out parse); this.waga.Params.Ewidencja.TrybTary = parse; PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Ewidencja] = false; },
                Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Tryb tary:"),
                TranslationETrybTary()));

            // Statystyki sits directly on Params, yet a change clears the Global part flag.
            panele.Add(DevicesControls.EnumEditControl.SetEnumByteControl((Enum)this.waga.Params.Statystyki,
                (x) => { Rendatro.Devices.Database.Parameters.EStatystykiTryb parse; Enum.TryParse(x.ToString(), out parse); this.waga.Params.Statystyki = parse; PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Global] = false; },
                Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Statystyki"),
                TranslationEStatystykiTryb()));

            // The check box starts from Params.Global.MinMax2 being Yes, but its setter decides at
            // edit time which transmission flag to clear.
            LabeledCheckEditControl minMax2 = new LabeledCheckEditControl() { LabelText = Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Progi Min-Max 2 Aktywne:") };
            minMax2.SetData(this.waga.Params.Global.MinMax2 == Rendatro.Devices.Database.Parameters.ENoYes.Yes, "Checked",
                (x) => { this.waga.Params.Global.MinMax2 = (Rendatro.Devices.Database.Parameters.ENoYes)(byte)(((bool)x) ? Rendatro.Devices.Database.Parameters.ENoYes.Yes : Rendatro.Devices.Database.Parameters.ENoYes.No);
                    // When MainForm.CheckVersion returns true for the connected software version
                    // against "2.7.1", the ExtraGlobal part is flagged; otherwise the separate
                    // ExtraFlagTransmision flag is cleared instead.
                    if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.ExtraGlobal] = false; else PoloczenieClass.ExtraFlagTransmision = false;
                    },
                null, null);
            panele.Add(minMax2);

            // The maximum-indication latch is stored in Params.Global and flags the Global part.
            LabeledCheckEditControl zatrzaskMasy = new LabeledCheckEditControl() { LabelText = Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Zatrzask maksymalnego wskazania:") };
            zatrzaskMasy.SetData(this.waga.Params.Global.ZatrzaskMasy == Rendatro.Devices.Database.Parameters.ENoYes.Yes, "Checked",
                (x) => { this.waga.Params.Global.ZatrzaskMasy = (Rendatro.Devices.Database.Parameters.ENoYes)(byte)(((bool)x) ? Rendatro.Devices.Database.Parameters.ENoYes.Yes : Rendatro.Devices.Database.Parameters.ENoYes.No); PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Global] = false; },
                null, null);
            panele.Add(zatrzaskMasy);

            // Although this field and the next one live in Params.Global, their setters clear the
            // Global2 part flag rather than Global.
            LabeledCheckEditControl informacjaZapisano = new LabeledCheckEditControl() { LabelText = Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Informacja o zapisanym ważeniu:") };
            informacjaZapisano.SetData(this.waga.Params.Global.InformacjaZapisanoPomiar == Rendatro.Devices.Database.Parameters.ENoYes.Yes, "Checked",
                (x) => { this.waga.Params.Global.InformacjaZapisanoPomiar = (Rendatro.Devices.Database.Parameters.ENoYes)(byte)(((bool)x) ? Rendatro.Devices.Database.Parameters.ENoYes.Yes : Rendatro.Devices.Database.Parameters.ENoYes.No); PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Global2] = false; },
                null, null);
            panele.Add(informacjaZapisano);

            LabeledCheckEditControl pytajOpakowania = new LabeledCheckEditControl() { LabelText = Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.Pytaj o ilość opakowań:") };
            pytajOpakowania.SetData(this.waga.Params.Global.PytajOLiczbeOpakowan == Rendatro.Devices.Database.Parameters.ENoYes.Yes, "Checked",
                (x) => { this.waga.Params.Global.PytajOLiczbeOpakowan = (Rendatro.Devices.Database.Parameters.ENoYes)(byte)(((bool)x) ? Rendatro.Devices.Database.Parameters.ENoYes.Yes : Rendatro.Devices.Database.Parameters.ENoYes.No); PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Global2] = false; },
                null, null);
            panele.Add(pytajOpakowania);
            // The main list is filled last, after every editor in the second list exists.
            customListEditControl1.SetDataList(panele);
        }

        /// <summary>
        /// Cached table for record modes; the field initializer calls the method during type
        /// initialization, when the cache is still null, so the first table is built in the
        /// language active at that moment.
        /// </summary>
        private static Dictionary<int, string> TETrybZapisu = TranslationETrybZapisu();
        /// <summary>
        /// Language the cached record-mode table was built in; null until the first build stores
        /// the active language.
        /// </summary>
        private static string ETrybZapisuLanguage;
        /// <summary> Metoda tłumaczy wewnętrzne wartości enuma na używany język w UI. </summary>
        public static Dictionary<int, string> TranslationETrybZapisu()
        {
            // Rebuilds when nothing is cached or the active translation language differs from the
            // stored one, so a call after a language switch returns freshly translated labels.
            if (TETrybZapisu == null || Translations.TransDict.Slownik.TranslationLanguage != ETrybZapisuLanguage)
            {
                ETrybZapisuLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TETrybZapisu = new Dictionary<int, string>
            {
                {0,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybZapisu.Ręczny każdy stabilny")},
                {1,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybZapisu.Ręczny pierwszy stabilny")},
                {2,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybZapisu.Automatyczny pierwszy stabilny")},
                {3,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybZapisu.Automatyczny ostatni stabilny")},
                {4,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybZapisu.Półautomatyczny każdy stabilny")},
                {5,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybZapisu.Półautomatyczny pierwszy stabilny")},
                {6,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybZapisu.Ręczny każdy niestabilny")},
                {7,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybZapisu.Ręczny pierwszy niestabilny")}
            };
            }
            // Between language changes the same dictionary instance is returned on every call, so
            // callers share one table.
            return TETrybZapisu;
        }

        /// <summary>
        /// Tare-mode cache using the same build-on-null-or-language-change rule; keys 0 to 4.
        /// </summary>
        private static Dictionary<int, string> TETrybTary = TranslationETrybTary();
        private static string ETrybTaryLanguage;
        /// <summary> Metoda tłumaczy wewnętrzne wartości enuma na używany język w UI. </summary>
        public static Dictionary<int, string> TranslationETrybTary()
        {
            // Same two rebuild conditions as the record-mode table, checked against the tare
            // table's own stored language.
            if (TETrybTary == null || Translations.TransDict.Slownik.TranslationLanguage != ETrybTaryLanguage)
            {
                ETrybTaryLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TETrybTary = new Dictionary<int, string>
                 {
                     {0,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybTary.Pojedyncza")},
                     {1,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybTary.Suma aktualnych")},
                     {2,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybTary.Suma wszystkich")},
                     {3,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybTary.Autotara")},
                     {4,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETrybTary.Każdy pomiar")}
                 };
            }
            return TETrybTary;
        }

        /// <summary>
        /// Statistics-mode cache with two entries, keyed 0 and 1.
        /// </summary>
        private static Dictionary<int, string> TEStatystykiTryb = TranslationEStatystykiTryb();
        private static string EStatystykiTrybLanguage;
        /// <summary> Metoda tłumaczy wewnętrzne wartości enuma na używany język w UI. </summary>
        public static Dictionary<int, string> TranslationEStatystykiTryb()
        {
            // A language change rebuilds this table only when this method is called; the tables
            // are refreshed independently.
            if (TEStatystykiTryb == null || Translations.TransDict.Slownik.TranslationLanguage != EStatystykiTrybLanguage)
            {
                EStatystykiTrybLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TEStatystykiTryb = new Dictionary<int, string>
                 {
                     {0,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETStatystykiTryb.Globalne")},
                     {1,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.ETStatystykiTryb.Towar")}
                 };
            }
            return TEStatystykiTryb;
        }

        /// <summary>
        /// Cache for the differential-weighing filtering table used by the picker above; keys 0 to
        /// 6.
        /// </summary>
        private static Dictionary<int, string> TEWazenieRoznicoweParowanie = TranslationEWazenieRoznicoweParowanie();
        private static string EWazenieRoznicoweParowanieLanguage;
        /// <summary> Metoda tłumaczy wewnętrzne wartości enuma na używany język w UI. </summary>
        public static Dictionary<int, string> TranslationEWazenieRoznicoweParowanie()
        {
            // The stored language is updated before the new dictionary is assigned; both happen
            // together whenever a rebuild is needed.
            if (TEWazenieRoznicoweParowanie == null || Translations.TransDict.Slownik.TranslationLanguage != EWazenieRoznicoweParowanieLanguage)
            {
                EWazenieRoznicoweParowanieLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TEWazenieRoznicoweParowanie = new Dictionary<int, string>
                 {
                     {0,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.EWazenieRoznicoweParowanie.Towar")},
                     {1,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.EWazenieRoznicoweParowanie.Kontrahent")},
                     {2,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.EWazenieRoznicoweParowanie.Numer serii")},
                     {3,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.EWazenieRoznicoweParowanie.Numer partii")},
                     {4,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.EWazenieRoznicoweParowanie.Magazyn źródłowy")},
                     {5,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.EWazenieRoznicoweParowanie.Magazyn docelowy")},
                     {6,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.EWazenieRoznicoweParowanie.Opakowanie")}
                 };
            }
            return TEWazenieRoznicoweParowanie;
        }

        /// <summary>
        /// Cache for the charge-type table; its keys 0 and 1 match the values the charge-type
        /// picker converts.
        /// </summary>
        private static Dictionary<int, string> TEWazenieRoznicoweTypSzarzy = TranslationEWazenieRoznicoweTypSzarzy();
        private static string EWazenieRoznicoweTypSzarzyLanguage;
        /// <summary> Metoda tłumaczy wewnętrzne wartości enuma na używany język w UI. </summary>
        public static Dictionary<int, string> TranslationEWazenieRoznicoweTypSzarzy()
        {
            // Rebuilt under the same two conditions as the other tables, compared against the
            // charge-type table's own stored language.
            if (TEWazenieRoznicoweTypSzarzy == null || Translations.TransDict.Slownik.TranslationLanguage != EWazenieRoznicoweTypSzarzyLanguage)
            {
                EWazenieRoznicoweTypSzarzyLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TEWazenieRoznicoweTypSzarzy = new Dictionary<int, string>
                 {
                     {0,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.EWazenieRoznicoweTypSzarzy.Filtr")},
                     {1,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.EWazenieRoznicoweTypSzarzy.Wartość")}
                 };
            }
            return TEWazenieRoznicoweTypSzarzy;
        }

        /// <summary>
        /// Label-trigger table with keys 0 to 2; this class fills it through the field initializer
        /// but never uses it in its constructors, and the method is public static so other code can
        /// fetch it.
        /// </summary>
        private static Dictionary<int, string> TETrybWyzwalaniaEtykiet = TranslationETrybWyzwalaniaEtykiet();
        private static string ETrybWyzwalaniaEtykietLanguage;
        /// <summary> Metoda tłumaczy wewnętrzne wartości enuma na używany język w UI. </summary>
        public static Dictionary<int, string> TranslationETrybWyzwalaniaEtykiet()
        {
            // Same rebuild rule: a null cache or a language differing from the one stored when the
            // table was last built.
            if (TETrybWyzwalaniaEtykiet == null || Translations.TransDict.Slownik.TranslationLanguage != ETrybWyzwalaniaEtykietLanguage)
            {
                ETrybWyzwalaniaEtykietLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                TETrybWyzwalaniaEtykiet = new Dictionary<int, string>
                 {
                     {0,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.TrybWyzwalaniaEtykiet.Brak")},
                     {1,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.TrybWyzwalaniaEtykiet.Masa")},
                     {2,Translations.TransDict.Slownik.Translate("ID.WazeniePanelControl.TrybWyzwalaniaEtykiet.Liczba")}
                 };
            }
            // Returns the cached label-trigger table, which is rebuilt only on the next call after
            // a language change.
            return TETrybWyzwalaniaEtykiet;
        }
    }
}
