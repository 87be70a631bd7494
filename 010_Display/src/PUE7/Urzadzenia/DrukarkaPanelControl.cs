/*
 * Edits the settings of one printer in a scale's parameter set: the port (an enum picker), the
 * code page (a text box) and the print templates, which are spread over two tabs: one with a text
 * editor per template and one with an activation checkbox per template. Each edit writes straight
 * into waga.Params.Printer[numer] and then sets a PoloczenieClass.Transmited flag to false for the
 * printer part it touched. The parameterless constructor builds the layout and translates the
 * labels. The two-argument constructor chains to it and then binds the data and builds the tabs.
 * The port labels are held in a static dictionary that is rebuilt when the translation language
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Translations;
using DevicesControls;
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;
using DevExpress.XtraEditors;

namespace Display.PUE7.Urzadzenia
{
    /// <summary>
    /// Control do edycji wszystkich nastawy konfiguracji drukarki
    /// </summary>
    public partial class DrukarkaPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Parameter set being edited, assigned by the two-argument constructor. While it is null,
        /// no editors are bound and no tabs are built. AdKontrolkiAktywacja dereferences it, so it
        /// is only called after the null check.
        /// </summary>
        Rendatro.Devices.Database.Parameters.Parameters waga = null;

        /// <summary>
        /// Used on its own it yields a panel with translated labels and no bound data; the data
        /// constructor chains to it so the layout exists before binding.
        /// </summary>
        public DrukarkaPanelControl()
        {
            InitializeComponent();

            this.BorderStyle = BorderStyle.None;

            //Translate
            labeledEditControl1.LabelText = TransDict.Slownik.Translate("ID.DrukarkaPanelControl.Strona Kodowa", false);
            enumEditControl1.LabelText = TransDict.Slownik.Translate("ID.DrukarkaPanelControl.Port:", false);
        }

        /// <summary>
        /// Static initializer that builds the dictionary once when the type is initialized. At that
        /// point EPrinterPortsLanguage is still null, so the rebuild branch is taken.
        /// </summary>
        static Dictionary<int, string> TPrinterPorts = TranslationEPrinterPorts();
        static string EPrinterPortsLanguage;
        public static Dictionary<int, string> TranslationEPrinterPorts()
        {
            // Rebuilds when nothing is cached or the active language differs from the one the
            // cache was built for, so a language switch takes effect on the next call. Otherwise
            // the same instance is returned. Keys 0–4 are looked up against the byte value of Port
            // that the constructor passes to the picker.
            if (TPrinterPorts == null || TransDict.Slownik.TranslationLanguage != EPrinterPortsLanguage)
            {
                EPrinterPortsLanguage = TransDict.Slownik.TranslationLanguage;
                TPrinterPorts = new Dictionary<int, string>()
                {
                    { 0, TransDict.Slownik.Translate("ID.DrukarkaPanelControl.EPrinterPorts.Brak", false) },
                    { 1, TransDict.Slownik.Translate("ID.DrukarkaPanelControl.EPrinterPorts.RS 232 (1)", false) },
                    { 2, TransDict.Slownik.Translate("ID.DrukarkaPanelControl.EPrinterPorts.RS 232 (2)", false) },
                    { 3, TransDict.Slownik.Translate("ID.DrukarkaPanelControl.EPrinterPorts.USB", false) },
                    { 4, TransDict.Slownik.Translate("ID.DrukarkaPanelControl.EPrinterPorts.Tcp", false) },
                };
            }
            return TPrinterPorts;
        }
        /// <summary>
        /// Konstruktor, W środku znajduje się inicjacja kontrolek edycji
        /// </summary>
        /// <param name="waga">Odwołanie do klasy parametrów wagi</param>
        public DrukarkaPanelControl(Rendatro.Devices.Database.Parameters.Parameters waga,int numer) : this()
        {
            // Assigns the field and bails out in one step. With a null argument the panel keeps
            // only its translated labels.
            if ((this.waga = waga) == null) return;

            // The labels must be set before SetData so the picker can show translated names for
            // the current value.
            enumEditControl1.Translations = TranslationEPrinterPorts();
            enumEditControl1.SetData(
                Convert.ToByte(this.waga.Params.Printer[numer].Port),  // obiekt edytowany
                x => {
                    // TryParse accepts the picker's value as text. On failure the out argument
                    // leaves Port at default(EPrinterPorts). After the write, printer 0 clears the
                    // Printer1 flag and any other numer clears Printer2.
                    Enum.TryParse<EPrinterPorts>(x.ToString(), out waga.Params.Printer[numer].Port);
                    //wysylanie
                    if (numer == 0) PoloczenieClass.Transmited[Parameters.Part.Printer1] = false;
                    else PoloczenieClass.Transmited[Parameters.Part.Printer2] = false;
                }
                );

            // The TextEdit must be installed before SetData, because the binding below targets its
            // "Text" property.
            this.labeledEditControl1.SetMainControl(new TextEdit(), false);
            // The two converters map between the int code page and the editor's text. Typed text
            // is parsed to int, so "852" becomes 852 and unparsable text such as "abc" becomes 0.
            // The stored value goes back to the editor as a string.
            this.labeledEditControl1.SetData(
                waga.Params.Printer[numer].CodePage, // obiekt edytowany
                "Text",  // nazwa edytowanej pola w obiekcie
                x =>
                {
                    // Converts the parsed value to int before storing it, then clears the flag for
                    // this printer, as the port editor does.
                    waga.Params.Printer[numer].CodePage = Convert.ToInt32(x);
                    if (numer == 0) PoloczenieClass.Transmited[Parameters.Part.Printer1] = false;
                    else PoloczenieClass.Transmited[Parameters.Part.Printer2] = false;
                },  // funkcja edycji – opcjonalnie
                (s, e) => { int val; int.TryParse(e.Value.ToString(), out val); e.Value = val; }, // funkcja konwersji – opcjonalnie
                (s, e) => { e.Value = e.Value.ToString(); }  // funkcja konwersji – opcjonalnie                
                );

            // // wzorce wydruków

            // // kontrolki aktywacja i edycji
            var controlsWydruki = new CustomListEditControl();
            // One container per tab: templates on the first, activation on the second.
            var controlsAktywacja = new CustomListEditControl();

            // // lista kontrolek
            var kontrolkiWydruki = new List<Control>();
            // Both lists are filled in step by AdKontrolkiAktywacja, so the two tabs list the same
            // templates in the same order.
            var kontrolkiAktywacja = new List<Control>();
            

            // Only templates whose key is present get controls; absent keys are skipped without
            // notice. The order of the checks below sets the display order.
            var wzorce = waga.Params.Printer[numer].WzorceWydruku;
            if (wzorce.ContainsKey("WzorzecWydrukuWazenia")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuWazenia");
            if (wzorce.ContainsKey("WzorzecWydrukuRaportuWazen")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuRaportuWazen");
            if (wzorce.ContainsKey("WzorzecWydrukuStatystykZ")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuStatystykZ");
            if (wzorce.ContainsKey("WzorzecWydrukuStatystykZZ")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuStatystykZZ");
            if (wzorce.ContainsKey("WzorzecWydrukuKalibracji")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuKalibracji");
            if (wzorce.ContainsKey("WzorzecWydrukuTowaru")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuTowaru");
            if (wzorce.ContainsKey("WzorzecWydrukuOperatora")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuOperatora");
            if (wzorce.ContainsKey("WzorzecWydrukuKontrahenta")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuKontrahenta");
            if (wzorce.ContainsKey("WzorzecWydrukuMagazynu")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuMagazynu");
            if (wzorce.ContainsKey("WzorzecWydrukuOpakowania")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuOpakowania");

            if (wzorce.ContainsKey("WzorzecWydrukuRaportuWazenRoznicowych")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuRaportuWazenRoznicowych");
            // A borderless empty panel added only to the activation list, as a gap between
            // template groups. These spacers are added even when the templates around them are
            // absent.
            kontrolkiAktywacja.Add(new PanelControl() { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder });
            if (wzorce.ContainsKey("WzorzecWydrukuRaportuDozownik")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuRaportuDozownik");
            kontrolkiAktywacja.Add(new PanelControl() { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder });
            if (wzorce.ContainsKey("WzorzecWydrukuRaportuRecepturProstych")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuRaportuRecepturProstych");
            if (wzorce.ContainsKey("WzorzecWydrukuSkladnikaRecepturProstych")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuSkladnikaRecepturProstych");
            kontrolkiAktywacja.Add(new PanelControl() { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder });
            if (wzorce.ContainsKey("WzorzecWydrukuKTPNetRaportu")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuKTPNetRaportu");
            if (wzorce.ContainsKey("WzorzecWydrukuKTPNetSredniejTary")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuKTPNetSredniejTary");
            kontrolkiAktywacja.Add(new PanelControl() { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder });
            if (wzorce.ContainsKey("WzorzecWydrukuGestosci")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuGestosci");
            kontrolkiAktywacja.Add(new PanelControl() { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder });
            if (wzorce.ContainsKey("WzorzecWydrukuSamochodowkiBiletuWjazdowego")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuSamochodowkiBiletuWjazdowego");
            if (wzorce.ContainsKey("WzorzecWydrukuSamochodowkiBiletuWyjazdowego")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuSamochodowkiBiletuWyjazdowego");
            if (wzorce.ContainsKey("WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia");
            if (wzorce.ContainsKey("WzorzecWydrukuRaportuSamochodowki")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuRaportuSamochodowki");
            if (wzorce.ContainsKey("WzorzecWydrukuSamochodu")) AdKontrolkiAktywacja(numer, kontrolkiWydruki, kontrolkiAktywacja, "WzorzecWydrukuSamochodu");
            // Hands the editors to the container, then hides its border and fills the tab.
            controlsWydruki.SetDataList(kontrolkiWydruki);
            controlsWydruki.MainGroup.GroupBordersVisible = false;
            controlsWydruki.Dock = DockStyle.Fill;

            // The templates tab is set up first, so it becomes the first tab.
            tabbedPanelControl1.SetUpTab(MainForm.OknoMain ,controlsWydruki, TransDict.Slownik.Translate("ID.DrukarkaPanelControl.Wydruki", false),true);

            controlsAktywacja.SetDataList(kontrolkiAktywacja);
            controlsAktywacja.MainGroup.GroupBordersVisible = false;
            controlsAktywacja.Dock = DockStyle.Fill;

            tabbedPanelControl1.SetUpTab(MainForm.OknoMain,controlsAktywacja, TransDict.Slownik.Translate("ID.DrukarkaPanelControl.Aktywacja wydruków", false),true);

            // Shows the templates tab when the panel opens.
            tabbedPanelControl1.SelectFirstTab();
        }

        /// <summary>
        /// Builds the editor/checkbox pair for one template key. The caller has already confirmed
        /// the key exists and that waga is non-null.
        /// </summary>
        void AdKontrolkiAktywacja(int numer, List<Control> kontrolkiWydruki, List<Control> kontrolkiAktywacja, string key)
        {
            //Czekbox aktywacji wzorca
            var laceckboxedit = new LabeledCheckEditControl();
            // Narrow width, since the control only holds a checkbox.
            laceckboxedit.ControlWidth = 20;
            // The label key is "ID.DrukarkaPanelControl." plus the template key; the template
            // editor uses the same translated text.
            laceckboxedit.LabelText = TransDict.Slownik.Translate("ID.DrukarkaPanelControl." + key, false);
            // The same template entry is captured by both lambdas below, so text edits and
            // visibility edits change one object.
            var item = waga.Params.Printer[numer].WzorceWydruku[key];
            //edycja wzorca
            TextWithVariables text = new TextWithVariables(TransDict.Slownik.Translate("ID.DrukarkaPanelControl." + key, false), item.Value,
            x => {
                // Stores the edited template text, then clears only the flag for this printer.
                item.Value = x.ToString();
                //wysylanie
                if (numer == 0) PoloczenieClass.Transmited[Parameters.Part.Printer1] = false;
                else PoloczenieClass.Transmited[Parameters.Part.Printer2] = false;
            });
            //dodawnie do kontrolek
            kontrolkiWydruki.Add(text);

            // Binds the entry's Visible value to the checkbox's "Checked" property.
            laceckboxedit.SetData(item.Visible, "Checked", x =>
            {
                item.Visible = (bool)x;

                //wysylanie
                PoloczenieClass.Transmited[Parameters.Part.Printer1] = false;
                // A visibility change clears Printer1, Printouts and Printer2 whatever numer is.
                // This differs from text edits, which clear only their own printer's flag.
                PoloczenieClass.Transmited[Parameters.Part.Printouts] = false;
                PoloczenieClass.Transmited[Parameters.Part.Printer2] = false;
            });
            //dodawnie do kontrolek
            kontrolkiAktywacja.Add(laceckboxedit);
        }
    }
}
