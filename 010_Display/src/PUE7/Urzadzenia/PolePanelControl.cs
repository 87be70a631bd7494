/*
 * Builds a tabbed settings panel that edits the barcode-reader field parameters held in a device's
 * Params.BarCode object. The constructor that takes a device creates a CustomListEditControl for
 * each field kind, fills it with the editors returned by TowaryPola and adds it as a tab. Two of
 * the tabs nest several framed lists: recipe with component, and three universal variables.
 * TowaryPola builds five labeled editors per field and binds each to a BarCode field through a
 * callback that writes the edited value back and sets an entry of PoloczenieClass.Transmited to
 * false. A static, language-aware cache of translated field names sits alongside.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevicesControls;
using DevExpress.XtraEditors;
using PoloczenieLibrary;
using Device = Rendatro.Devices.Database.Parameters.Parameters;
using Grupa = Rendatro.Devices.Database.Parameters.Parameters.Part;
using ParametryWagi = Rendatro.Devices.Database.Parameters.Parameters;
using ENoYes = Rendatro.Devices.Database.Parameters.ENoYes;

namespace Display.PUE7.Urzadzenia
{
    public partial class PolePanelControl : TabbedPanelControl
    {
        /// <summary>
        /// Typ wyboru pola
        /// </summary>
        public enum PoleWybor { Towar, Kontrahent, Opakowanie, MagazynZrodlowy, MagazynDocelowy, ProcesDozowania, Receptura, ZmiennaUniwersalna1, ZmiennaUniwersalna2, ZmiennaUniwersalna3, NumerSerii, NumerPartii, Skladnik }
        /// <summary>
        /// Filled at type initialization by calling TranslationPoleWybor, which finds this field
        /// still null and builds the dictionary. The method also stores that dictionary in this
        /// field, so this assignment writes the same reference a second time.
        /// </summary>
        private static Dictionary<int, string> TPoleWybor = TranslationPoleWybor();
        //tlumaczone parametry
        /// <summary>
        /// Tłumaczenie krótkich nazw par
        /// </summary>
        /// <returns></returns>
        public static Dictionary<int, string> TranslationPoleWybor()
        {
            // Rebuilds only when nothing is cached yet or the current translation language differs
            // from the one used for the last build. Otherwise the cached instance is returned, so
            // all callers share one dictionary object per language and a change made through one
            // reference is seen by every caller.
            if (TPoleWybor == null || Translations.TransDict.Slownik.TranslationLanguage != PoleWyborLanguage)
            {
                // The language is recorded before the build, so the next call in the same language
                // takes the cached path.
                PoleWyborLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                // Keys are the int values of PoleWybor and values come from Translate with the
                // given text keys. There are entries for eleven of the thirteen enum members and
                // none for Receptura or Skladnik, so indexing with those two values throws
                // KeyNotFoundException.
                TPoleWybor = new Dictionary<int, string> {
                                { (int)PoleWybor.Towar, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.PoleWybor.Towar", false) },
                                { (int)PoleWybor.Kontrahent, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.PoleWybor.Kontrahent", false) },
                                { (int)PoleWybor.Opakowanie, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.PoleWybor.Opakowanie", false) },
                                { (int)PoleWybor.MagazynZrodlowy, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.PoleWybor.Magazyn Źródłowy", false) },
                                { (int)PoleWybor.MagazynDocelowy, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.PoleWybor.Magazyn Docelowy", false) },
                                { (int)PoleWybor.ProcesDozowania, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.PoleWybor.Proces dozowania", false) },
                                { (int)PoleWybor.ZmiennaUniwersalna1, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.PoleWybor.Zmienna uniwersalna 1", false) },
                                { (int)PoleWybor.ZmiennaUniwersalna2, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.PoleWybor.Zmienna uniwersalna 2", false) },
                                { (int)PoleWybor.ZmiennaUniwersalna3, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.PoleWybor.Zmienna uniwersalna 3", false) },
                                { (int)PoleWybor.NumerSerii, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.PoleWybor.Numer serii", false) },
                                { (int)PoleWybor.NumerPartii, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.PoleWybor.Numer partii", false) },
                            };
            }
            // Returns either the freshly built or the cached dictionary; in both cases it is the
            // same reference that TPoleWybor now holds.
            return TPoleWybor;

        }
        /// <summary>
        /// Device parameter set whose Params.BarCode fields are read and written by every editor
        /// TowaryPola builds. It stays null when only the parameterless constructor runs.
        /// TowaryPola dereferences it without a check and is called only after the device
        /// constructor has stored a non-null value.
        /// </summary>
        private ParametryWagi waga;
        /// <summary>
        /// Language that TPoleWybor was last built for; compared with the current
        /// TranslationLanguage on each TranslationPoleWybor call to decide whether to rebuild.
        /// </summary>
        private static string PoleWyborLanguage;
        /// <summary>
        /// Nowa zakładka do panelu czytnika kodów
        /// </summary>
        public PolePanelControl()
        {
            // Creates the designer-defined tab control with its transparent background and skin
            // before the multiline setting below is applied.
            InitializeComponent();

            // With multiline on, the ten tab headers added by the device constructor can wrap onto
            // several rows instead of a single row.
            Main_xtraTabControl.MultiLine = DevExpress.Utils.DefaultBoolean.True;
        }
        /// <summary>
        /// Nowa zakładka do panelu czytnika kodów
        /// </summary>
        public PolePanelControl(Device waga) : this() 
        {
            // Stores the device and tests it in one expression. With a null device the panel keeps
            // only the empty tab control from the parameterless constructor, and no tabs are
            // created.
            if ((this.waga = waga) == null) return;

            // One local is reused for every simple tab. Each block assigns a fresh
            // CustomListEditControl, so reassigning the variable does not touch a tab already set
            // up: each SetUpTab call has already received its own instance.
            CustomListEditControl POLETOWAR;
            
            POLETOWAR = new CustomListEditControl();
            // Hides the group border so the list sits in the tab without a frame. The nested lists
            // further down turn their borders back on to mark sub-sections.
            POLETOWAR.MainGroup.GroupBordersVisible = false;
            // TowaryPola returns five editors already bound to WyborTowar, OffsetTowar,
            // LengthTowar and the two Towar markers; SetDataList places them in this list.
            POLETOWAR.SetDataList(TowaryPola(PoleWybor.Towar));
            SetUpTab(MainForm.OknoMain, POLETOWAR, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Towar", false), true);

            // This block and the four after it repeat the same steps for Kontrahent, Opakowanie,
            // MagazynZrodlowy, MagazynDocelowy and ProcesDozowania. Only the PoleWybor value
            // passed to TowaryPola and the caption key change.
            POLETOWAR = new CustomListEditControl();
            POLETOWAR.MainGroup.GroupBordersVisible = false;
            POLETOWAR.SetDataList(TowaryPola(PoleWybor.Kontrahent));
            SetUpTab(MainForm.OknoMain, POLETOWAR, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Kontrahent", false), true);

            POLETOWAR = new CustomListEditControl();
            POLETOWAR.MainGroup.GroupBordersVisible = false;
            POLETOWAR.SetDataList(TowaryPola(PoleWybor.Opakowanie));
            SetUpTab(MainForm.OknoMain, POLETOWAR, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Opakowanie", false), true);

            POLETOWAR = new CustomListEditControl();
            POLETOWAR.MainGroup.GroupBordersVisible = false;
            // The MagazynZrodlowy tab and the MagazynDocelowy tab in the next block bind their
            // offset and length editors to the same OffsetMagazyn and LengthMagazyn fields. Both
            // tabs therefore edit one shared pair of values.
            POLETOWAR.SetDataList(TowaryPola(PoleWybor.MagazynZrodlowy));
            SetUpTab(MainForm.OknoMain, POLETOWAR, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Magazyn Źródłowy", false), true);

            POLETOWAR = new CustomListEditControl();
            POLETOWAR.MainGroup.GroupBordersVisible = false;
            POLETOWAR.SetDataList(TowaryPola(PoleWybor.MagazynDocelowy));
            SetUpTab(MainForm.OknoMain, POLETOWAR, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Magazyn Docelowy", false), true);

            POLETOWAR = new CustomListEditControl();
            POLETOWAR.MainGroup.GroupBordersVisible = false;
            POLETOWAR.SetDataList(TowaryPola(PoleWybor.ProcesDozowania));
            SetUpTab(MainForm.OknoMain, POLETOWAR, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Proces dozowania", false), true);

            
            // The Receptura tab is a composite. It is an outer borderless list whose items are two
            // inner lists: one for the recipe fields, and one, framed and titled, for the
            // component fields.
            CustomListEditControl panel = new CustomListEditControl();
            CustomListEditControl Receptura = new CustomListEditControl();
            CustomListEditControl Skladnik = new CustomListEditControl();
            panel.MainGroup.GroupBordersVisible = false;
            Receptura.MainGroup.GroupBordersVisible = false;
            Receptura.SetDataList(TowaryPola(PoleWybor.Receptura));
            // The Skladnik list is filled first, then given a title and a visible border so it
            // reads as a sub-section inside the Receptura tab.
            Skladnik.SetDataList(TowaryPola(PoleWybor.Skladnik));
            Skladnik.MainGroup.Text = Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Receptura-> Składnik", false);
            Skladnik.MainGroup.GroupBordersVisible = true;
            // Detaching the style controller and turning off the default look-and-feel give this
            // layout its own look-and-feel settings. The transparent skin mask color on the
            // following line is applied to those settings.
            Skladnik.MainLayout.StyleController = null;
            Skladnik.MainLayout.LookAndFeel.UseDefaultLookAndFeel = false;
            Skladnik.MainLayout.LookAndFeel.SkinMaskColor = System.Drawing.Color.Transparent;
            // Only the outer container is docked to fill the tab. The inner lists keep their own
            // sizes, bounded below by the minimum sizes set next.
            panel.Dock = DockStyle.Fill;
            // The chained assignment gives the control and its layout the same minimum, equal to
            // the main group's current size. Receptura uses the group size as it is, without the
            // 20-pixel padding given to the framed Skladnik list.
            Receptura.MainLayout.MinimumSize = Receptura.MinimumSize = Receptura.MainGroup.Size;
            // Adds 20 pixels in each direction. For example, a group measuring 300 by 180 gives a
            // minimum of 320 by 200, set on both Skladnik and its layout.
            Skladnik.MainLayout.MinimumSize = Skladnik.MinimumSize = new System.Drawing.Size(Skladnik.MainGroup.Size.Width + 20, Skladnik.MainGroup.Size.Height + 20);
            // The outer list is registered as a tab first and receives its two inner lists on the
            // next line.
            SetUpTab(MainForm.OknoMain, panel, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Receptura", false), true);
            // This SetDataList call takes whole controls rather than labeled editors. The array
            // order puts the recipe list before the component list.
            panel.SetDataList(new Control[] { Receptura, Skladnik });

            // Second composite tab: an outer borderless list holding three framed lists, one per
            // universal variable, each styled the same way as Skladnik.
            CustomListEditControl ZmienneUniwersalne = new CustomListEditControl();
            CustomListEditControl ZmUni = new CustomListEditControl();
            CustomListEditControl ZmUni1 = new CustomListEditControl();
            CustomListEditControl ZmUni2 = new CustomListEditControl();
            ZmienneUniwersalne.MainGroup.GroupBordersVisible = false;
            // ZmUni, ZmUni1 and ZmUni2 map to ZmiennaUniwersalna1, 2 and 3. All three share the
            // single WyborZmienneUniw selector value, while their offsets, lengths and markers
            // come from separate fields.
            ZmUni.SetDataList(TowaryPola(PoleWybor.ZmiennaUniwersalna1));
            ZmUni.MainGroup.Text = Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Zmienna Uniwersalna 1", false);
            ZmUni.MainGroup.GroupBordersVisible = true;
            ZmUni.MainLayout.StyleController = null;
            ZmUni.MainLayout.LookAndFeel.UseDefaultLookAndFeel = false;
            ZmUni.MainLayout.LookAndFeel.SkinMaskColor = System.Drawing.Color.Transparent;
            ZmUni1.SetDataList(TowaryPola(PoleWybor.ZmiennaUniwersalna2));
            ZmUni1.MainGroup.Text = Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Zmienna Uniwersalna 2", false);
            ZmUni1.MainGroup.GroupBordersVisible = true;
            ZmUni1.MainLayout.StyleController = null;
            ZmUni1.MainLayout.LookAndFeel.UseDefaultLookAndFeel = false;
            ZmUni1.MainLayout.LookAndFeel.SkinMaskColor = System.Drawing.Color.Transparent;
            ZmUni2.SetDataList(TowaryPola(PoleWybor.ZmiennaUniwersalna3));
            ZmUni2.MainGroup.Text = Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Zmienna Uniwersalna 3", false);
            ZmUni2.MainGroup.GroupBordersVisible = true;
            ZmUni2.MainLayout.StyleController = null;
            ZmUni2.MainLayout.LookAndFeel.UseDefaultLookAndFeel = false;
            ZmUni2.MainLayout.LookAndFeel.SkinMaskColor = System.Drawing.Color.Transparent;
            ZmienneUniwersalne.Dock = DockStyle.Fill;
            // Each framed list gets the same 20-pixel padding over its group size as Skladnik. For
            // example, a 250 by 160 group becomes a 270 by 180 minimum.
            ZmUni.MainLayout.MinimumSize = ZmUni.MinimumSize = new System.Drawing.Size(ZmUni.MainGroup.Size.Width + 20, ZmUni.MainGroup.Size.Height + 20);
            ZmUni1.MainLayout.MinimumSize = ZmUni1.MinimumSize = new System.Drawing.Size(ZmUni1.MainGroup.Size.Width + 20, ZmUni1.MainGroup.Size.Height + 20); ;
            ZmUni2.MainLayout.MinimumSize = ZmUni2.MinimumSize = new System.Drawing.Size(ZmUni2.MainGroup.Size.Width + 20, ZmUni2.MainGroup.Size.Height + 20); ;
            // Registered as a tab before being filled. The array on the next line fixes the
            // display order as variable 1, 2, then 3.
            SetUpTab(MainForm.OknoMain, ZmienneUniwersalne, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Zmienne uniwersalne", false), true);
            ZmienneUniwersalne.SetDataList(new Control[] { ZmUni, ZmUni1, ZmUni2 });

            // The last two simple tabs show a checkbox in place of the filter selector in their
            // first row, as TowaryPola sets up for NumerSerii and NumerPartii.
            POLETOWAR = new CustomListEditControl();
            POLETOWAR.MainGroup.GroupBordersVisible = false;
            POLETOWAR.SetDataList(TowaryPola(PoleWybor.NumerSerii));
            SetUpTab(MainForm.OknoMain, POLETOWAR, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Numer serii", false), true);

            POLETOWAR = new CustomListEditControl();
            POLETOWAR.MainGroup.GroupBordersVisible = false;
            POLETOWAR.SetDataList(TowaryPola(PoleWybor.NumerPartii));
            SetUpTab(MainForm.OknoMain, POLETOWAR, Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Numer partii", false), true);
            
            // Selects the first tab once all ten tabs are in place.
            SelectFirstTab();
        }

        /// <summary>
        /// Builds the five editors for one field kind and binds them to the matching
        /// waga.Params.BarCode fields. Slot 0 is the filter selector (a checkbox for NumerSerii and
        /// NumerPartii), slot 1 the offset, slot 2 the code length, slot 3 the start marker and
        /// slot 4 the end marker.
        /// </summary>
        private List<LabeledEditControl> TowaryPola(PoleWybor Pole)
        {
            List<LabeledEditControl> Lista = new List<LabeledEditControl>();

            // Slot 0 starts as an enum selector whose options are the barcode-reader selection
            // translations.
            Lista.Add(new EnumEditControl());
            (Lista[0] as EnumEditControl).Translations = new Dictionary<int, string>(CzytnikKodówPanelControl.TranslationEBarCodeReaderWybor());
            // Option key 3 stays only on the Towar selector; every other field kind loses it.
            if (Pole != PoleWybor.Towar)
                (Lista[0] as EnumEditControl).Translations.Remove(3);
            // The three universal variables and Skladnik also lose option key 1. For example, if
            // the source held keys 0 to 3, Towar offers 0–3, Kontrahent offers 0, 1 and 2, and
            // ZmiennaUniwersalna1 offers 0 and 2.
            if (Pole == PoleWybor.ZmiennaUniwersalna1 || Pole == PoleWybor.ZmiennaUniwersalna2 || Pole == PoleWybor.ZmiennaUniwersalna3 || Pole == PoleWybor.Skladnik)
                (Lista[0] as EnumEditControl).Translations.Remove(1);

            // Slots 1 to 4 are plain text editors, so the list holds exactly five entries before
            // the switch binds them.
            for (int i = 1; i < 5; i++)
            {
                LabeledEditControl le = new LabeledEditControl();
                le.SetMainControl(new TextEdit(), false);
                Lista.Add(le);
            }

            // Labels are assigned by index, so this order must match the bindings in the switch: 1
            // offset, 2 code length, 3 start marker, 4 end marker.
            Lista[0].LabelText = Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Filtrowanie:", false);
            Lista[1].LabelText = Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Offset:", false);
            Lista[2].LabelText = Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Długość kodu:", false);
            Lista[3].LabelText = Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Znacznik Początku:", false);
            Lista[4].LabelText = Translations.TransDict.Slownik.Translate("ID.PolePanelControl.Znacznik Końca:", false);

            // Each case binds the same five slots to a different set of BarCode fields. Every
            // write-back callback stores the value and sets a Transmited entry to false. Most
            // clear Grupa.CzytnikKodow; the offset, length and marker callbacks of
            // ZmiennaUniwersalna2 and 3 clear Grupa.CzytnikKodow2.
            switch (Pole)
            {
                case PoleWybor.Towar:
                    EnumEditControl tmp0 = Lista[0] as EnumEditControl;
                    // The current enum value is handed to the selector as a byte. Convert.ToByte
                    // throws OverflowException if the stored value lies outside 0 to 255.
                    byte wel0 = Convert.ToByte(waga.Params.BarCode.WyborTowar);
                    // Enum.TryParse writes straight into the field through out. If the text cannot
                    // be parsed, it still assigns the enum's default value, so unparsable input
                    // resets the field rather than leaving it as it was.
                    CustomEditControl.UpdateSource up0 = x => { 
                        Enum.TryParse(x.ToString(), out waga.Params.BarCode.WyborTowar);
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false;
                    };
                    tmp0.SetData(wel0, up0);
                    // The offset is bound to the editor's Text property. The first conversion
                    // handler turns the edited text into an int, and the second turns the stored
                    // int back into text for display.
                    Lista[1].SetData(waga.Params.BarCode.OffsetTowar, "Text", x => { waga.Params.BarCode.OffsetTowar = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) {
                            int tmp1;
                            // A failed parse leaves 0, so empty or non-numeric input becomes
                            // offset 0 before the clamp.
                            int.TryParse(e.Value.ToString(), out tmp1);
                            // Clamped to 0–64: "-3" becomes 0, "70" becomes 64, and "12" stays 12.
                            // The write-back callback then casts the clamped value to int.
                            if (tmp1 < 0)
                                tmp1 = 0;
                            if (tmp1 > 64)
                                tmp1 = 64;
                            e.Value = tmp1;
                        }, delegate(object s, ConvertEventArgs e) { e.Value = e.Value.ToString();});
                    // Code length uses the same parse and 0–64 clamp as the offset. For example,
                    // "100" is stored as 64 and "abc" as 0.
                    Lista[2].SetData(waga.Params.BarCode.LengthTowar, "Text", x => { waga.Params.BarCode.LengthTowar = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) {
                            int tmp2;
                            int.TryParse(e.Value.ToString(), out tmp2);
                            if (tmp2 < 0)
                                tmp2 = 0;
                            if (tmp2 > 64)
                                tmp2 = 64;
                            e.Value = tmp2;
                        }, delegate(object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    // Start markers are capped at 10 characters: "ABCDEFGHIJKL" is cut to
                    // "ABCDEFGHIJ", and shorter text passes unchanged. The display conversion is
                    // null, so the stored string is shown as it is.
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczTowar, "Text", x => { waga.Params.BarCode.ZnacznikPoczTowar = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    // The end marker uses the same 10-character cap as the start marker.
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecTowar, "Text", x => { waga.Params.BarCode.ZnacznikKoniecTowar = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // Same bindings as Towar, applied to the Kontrahent fields; this selector has
                // already lost option key 3.
                case PoleWybor.Kontrahent:
                    EnumEditControl tmp3 = Lista[0] as EnumEditControl;
                    byte wel1 = Convert.ToByte(waga.Params.BarCode.WyborKontrahent);
                    CustomEditControl.UpdateSource up1 = x => { 
                        Enum.TryParse(x.ToString(), out waga.Params.BarCode.WyborKontrahent);
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false;
                    };
                    tmp3.SetData(wel1, up1);
                    // Offset and length of this tab clamp to 0–64 exactly as on the Towar tab, and
                    // write OffsetKontrahent and LengthKontrahent.
                    Lista[1].SetData(waga.Params.BarCode.OffsetKontrahent, "Text", x => { waga.Params.BarCode.OffsetKontrahent = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) {
                            int tmp4;
                            int.TryParse(e.Value.ToString(), out tmp4);
                            if (tmp4 < 0)
                                tmp4 = 0;
                            if (tmp4 > 64)
                                tmp4 = 64;
                            e.Value = tmp4;
                        }, delegate(object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[2].SetData(waga.Params.BarCode.LengthKontrahent, "Text", x => { waga.Params.BarCode.LengthKontrahent = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) {
                            int tmp5;
                            int.TryParse(e.Value.ToString(), out tmp5);
                            if (tmp5 < 0)
                                tmp5 = 0;
                            if (tmp5 > 64)
                                tmp5 = 64;
                            e.Value = tmp5;
                        }, delegate(object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczKontrahent, "Text", x => { waga.Params.BarCode.ZnacznikPoczKontrahent = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecKontrahent, "Text", x => { waga.Params.BarCode.ZnacznikKoniecKontrahent = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // Same pattern on the Opakowanie fields, including the 0–64 clamp and the
                // 10-character marker cap.
                case PoleWybor.Opakowanie:
                    EnumEditControl tmp6 = Lista[0] as EnumEditControl;
                    byte wel2 = Convert.ToByte(waga.Params.BarCode.WyborOpakowanie);
                    CustomEditControl.UpdateSource up2 = x => { 
                        Enum.TryParse(x.ToString(), out waga.Params.BarCode.WyborOpakowanie);
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false;
                    };
                    tmp6.SetData(wel2, up2);
                    Lista[1].SetData(waga.Params.BarCode.OffsetOpakowanie, "Text", x => { waga.Params.BarCode.OffsetOpakowanie = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) {
                            int tmp7;
                            int.TryParse(e.Value.ToString(), out tmp7);
                            if (tmp7 < 0)
                                tmp7 = 0;
                            if (tmp7 > 64)
                                tmp7 = 64;
                            e.Value = tmp7;
                        }, delegate(object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[2].SetData(waga.Params.BarCode.LengthOpakowanie, "Text", x => { waga.Params.BarCode.LengthOpakowanie = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) {
                            int tmp8;
                            int.TryParse(e.Value.ToString(), out tmp8);
                            if (tmp8 < 0)
                                tmp8 = 0;
                            if (tmp8 > 64)
                                tmp8 = 64;
                            e.Value = tmp8;
                        }, delegate(object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczOpakowanie, "Text", x => { waga.Params.BarCode.ZnacznikPoczOpakowanie = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecOpakowanie, "Text", x => { waga.Params.BarCode.ZnacznikKoniecOpakowanie = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // MagazynDocelowy has its own selector (WyborMagazynDest) and its own markers, but
                // its offset and length are the shared OffsetMagazyn and LengthMagazyn.
                case PoleWybor.MagazynDocelowy:
                    EnumEditControl tmph = Lista[0] as EnumEditControl;
                    byte welh = Convert.ToByte(waga.Params.BarCode.WyborMagazynDest);
                    CustomEditControl.UpdateSource uph = x =>
                    {
                        Enum.TryParse(x.ToString(), out waga.Params.BarCode.WyborMagazynDest);
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false;
                    };
                    tmph.SetData(welh, uph);
                    // Both warehouse tabs write this same OffsetMagazyn field, so whichever tab is
                    // edited last determines the stored offset.
                    Lista[1].SetData(waga.Params.BarCode.OffsetMagazyn, "Text", x => { waga.Params.BarCode.OffsetMagazyn = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int temph1;
                            int.TryParse(e.Value.ToString(), out temph1);
                            if (temph1 < 0)
                                temph1 = 0;
                            if (temph1 > 64)
                                temph1 = 64;
                            e.Value = temph1;
                        }, 
                        delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[2].SetData(waga.Params.BarCode.LengthMagazyn, "Text", x => { waga.Params.BarCode.LengthMagazyn = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int temph2;
                            int.TryParse(e.Value.ToString(), out temph2);
                            if (temph2 < 0)
                                temph2 = 0;
                            if (temph2 > 64)
                                temph2 = 64;
                            e.Value = temph2;
                        },
                        delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    // The markers are kept per direction: here the …MagazynDest pair, and the
                    // …MagazynSource pair on the source tab.
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczMagazynDest, "Text", x => { waga.Params.BarCode.ZnacznikPoczMagazynDest = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecMagazynDest, "Text", x => { waga.Params.BarCode.ZnacznikKoniecMagazynDest = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // Source warehouse: a separate selector and markers (the …MagazynSource fields)
                // over the shared warehouse offset and length.
                case PoleWybor.MagazynZrodlowy:
                    EnumEditControl tmph0 = Lista[0] as EnumEditControl;
                    byte welh0 = Convert.ToByte(waga.Params.BarCode.WyborMagazynSource);
                    CustomEditControl.UpdateSource uph0 = x =>
                    {
                        Enum.TryParse(x.ToString(), out waga.Params.BarCode.WyborMagazynSource);
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false;
                    };
                    tmph0.SetData(welh0, uph0);
                    Lista[1].SetData(waga.Params.BarCode.OffsetMagazyn, "Text", x => { waga.Params.BarCode.OffsetMagazyn = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp7;
                            int.TryParse(e.Value.ToString(), out tmp7);
                            if (tmp7 < 0)
                                tmp7 = 0;
                            if (tmp7 > 64)
                                tmp7 = 64;
                            e.Value = tmp7;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    // Same shared LengthMagazyn as the destination tab. For example, entering 20
                    // here and 30 there leaves 30 if the second edit is written last.
                    Lista[2].SetData(waga.Params.BarCode.LengthMagazyn, "Text", x => { waga.Params.BarCode.LengthMagazyn = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp8;
                            int.TryParse(e.Value.ToString(), out tmp8);
                            if (tmp8 < 0)
                                tmp8 = 0;
                            if (tmp8 > 64)
                                tmp8 = 64;
                            e.Value = tmp8;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczMagazynSource, "Text", x => { waga.Params.BarCode.ZnacznikPoczMagazynSource = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecMagazynSource, "Text", x => { waga.Params.BarCode.ZnacznikKoniecMagazynSource = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // The dosing-process tab binds the …Dozownik fields with the usual clamps.
                case PoleWybor.ProcesDozowania:
                    EnumEditControl tmp9 = Lista[0] as EnumEditControl;
                    byte wel9 = Convert.ToByte(waga.Params.BarCode.WyborDozownik);
                    CustomEditControl.UpdateSource up9 = x => {
                        Enum.TryParse(x.ToString(), out waga.Params.BarCode.WyborDozownik);
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false;
                    };
                    tmp9.SetData(wel9, up9);
                    Lista[1].SetData(waga.Params.BarCode.OffsetDozownik, "Text", x => { waga.Params.BarCode.OffsetDozownik = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp10;
                            int.TryParse(e.Value.ToString(), out tmp10);
                            if (tmp10 < 0)
                                tmp10 = 0;
                            if (tmp10 > 64)
                                tmp10 = 64;
                            e.Value = tmp10;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[2].SetData(waga.Params.BarCode.LengthDozownik, "Text", x => { waga.Params.BarCode.LengthDozownik = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp11;
                            int.TryParse(e.Value.ToString(), out tmp11);
                            if (tmp11 < 0)
                                tmp11 = 0;
                            if (tmp11 > 64)
                                tmp11 = 64;
                            e.Value = tmp11;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczDozownik, "Text", x => { waga.Params.BarCode.ZnacznikPoczDozownik = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecDozownik, "Text", x => { waga.Params.BarCode.ZnacznikKoniecDozownik = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // Receptura binds the …RecepturaProsta fields. Its selector keeps option key 1 but
                // not key 3.
                case PoleWybor.Receptura:
                    EnumEditControl tmp18 = Lista[0] as EnumEditControl;
                    byte wel18 = Convert.ToByte(waga.Params.BarCode.WyborRecepturaProsta);
                    CustomEditControl.UpdateSource up18 = x =>
                    {
                        Enum.TryParse(x.ToString(), out waga.Params.BarCode.WyborRecepturaProsta);
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false;
                    };
                    tmp18.SetData(wel18, up18);
                    Lista[1].SetData(waga.Params.BarCode.OffsetRecepturaProsta, "Text", x => { waga.Params.BarCode.OffsetRecepturaProsta = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp19;
                            int.TryParse(e.Value.ToString(), out tmp19);
                            if (tmp19 < 0)
                                tmp19 = 0;
                            if (tmp19 > 64)
                                tmp19 = 64;
                            e.Value = tmp19;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[2].SetData(waga.Params.BarCode.LengthRecepturaProsta, "Text", x => { waga.Params.BarCode.LengthRecepturaProsta = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp20;
                            int.TryParse(e.Value.ToString(), out tmp20);
                            if (tmp20 < 0)
                                tmp20 = 0;
                            if (tmp20 > 64)
                                tmp20 = 64;
                            e.Value = tmp20;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczRecepturaProsta, "Text", x => { waga.Params.BarCode.ZnacznikPoczRecepturaProsta = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecRecepturaProsta, "Text", x => { waga.Params.BarCode.ZnacznikKoniecRecepturaProsta = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // Skladnik binds the …RecepturaProstaSkladnik fields. Its selector has lost both
                // key 3 and key 1.
                case PoleWybor.Skladnik:
                    EnumEditControl tmp18a = Lista[0] as EnumEditControl;
                    byte wel18a = Convert.ToByte(waga.Params.BarCode.WyborRecepturaProstaSkladnik);
                    CustomEditControl.UpdateSource up18a = x =>
                    {
                        Enum.TryParse(x.ToString(), out waga.Params.BarCode.WyborRecepturaProstaSkladnik);
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false;
                    };
                    tmp18a.SetData(wel18a, up18a);
                    Lista[1].SetData(waga.Params.BarCode.OffsetRecepturaProstaSkladnik, "Text", x => { waga.Params.BarCode.OffsetRecepturaProstaSkladnik = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp19a;
                            int.TryParse(e.Value.ToString(), out tmp19a);
                            if (tmp19a < 0)
                                tmp19a = 0;
                            if (tmp19a > 64)
                                tmp19a = 64;
                            e.Value = tmp19a;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[2].SetData(waga.Params.BarCode.LengthRecepturaProstaSkladnik, "Text", x => { waga.Params.BarCode.LengthRecepturaProstaSkladnik = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp20a;
                            int.TryParse(e.Value.ToString(), out tmp20a);
                            if (tmp20a < 0)
                                tmp20a = 0;
                            if (tmp20a > 64)
                                tmp20a = 64;
                            e.Value = tmp20a;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczRecepturaProstaSkladnik, "Text", x => { waga.Params.BarCode.ZnacznikPoczRecepturaProstaSkladnik = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecRecepturaProstaSkladnik, "Text", x => { waga.Params.BarCode.ZnacznikKoniecRecepturaProstaSkladnik = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // Universal variable 1 uses WyborZmienneUniw, OffsetZmienneUniw, LengthZmienneUniw
                // and the two …ZmienneUniw markers, and every callback here clears
                // Grupa.CzytnikKodow.
                case PoleWybor.ZmiennaUniwersalna1:
                    EnumEditControl tmp21 = Lista[0] as EnumEditControl;
                    byte wel21 = Convert.ToByte(waga.Params.BarCode.WyborZmienneUniw);
                    CustomEditControl.UpdateSource up21 = x =>
                    {
                        Enum.TryParse(x.ToString(), out waga.Params.BarCode.WyborZmienneUniw);
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false;
                    };
                    tmp21.SetData(wel21, up21);
                    Lista[1].SetData(waga.Params.BarCode.OffsetZmienneUniw, "Text", x => { waga.Params.BarCode.OffsetZmienneUniw = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp22;
                            int.TryParse(e.Value.ToString(), out tmp22);
                            if (tmp22 < 0)
                                tmp22 = 0;
                            if (tmp22 > 64)
                                tmp22 = 64;
                            e.Value = tmp22;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[2].SetData(waga.Params.BarCode.LengthZmienneUniw, "Text", x => { waga.Params.BarCode.LengthZmienneUniw = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp23;
                            int.TryParse(e.Value.ToString(), out tmp23);
                            if (tmp23 < 0)
                                tmp23 = 0;
                            if (tmp23 > 64)
                                tmp23 = 64;
                            e.Value = tmp23;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczZmienneUniw, "Text", x => { waga.Params.BarCode.ZnacznikPoczZmienneUniw = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecZmienneUniw, "Text", x => { waga.Params.BarCode.ZnacznikKoniecZmienneUniw = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // Variable 2 reads and writes the same WyborZmienneUniw selector as variables 1
                // and 3, so a change made through any of the three selectors changes the one
                // stored value.
                case PoleWybor.ZmiennaUniwersalna2:
                    EnumEditControl tmp24 = Lista[0] as EnumEditControl;
                    byte wel24 = Convert.ToByte(waga.Params.BarCode.WyborZmienneUniw);
                    CustomEditControl.UpdateSource up24 = x =>
                    {
                        Enum.TryParse(x.ToString(), out waga.Params.BarCode.WyborZmienneUniw);
                        // The selector callback clears Grupa.CzytnikKodow, while the four
                        // callbacks below for the …ZmienneUniw2 fields clear Grupa.CzytnikKodow2.
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false;
                    };
                    tmp24.SetData(wel24, up24);
                    // Offset clamp is the same 0–64 rule; for example, "65" is stored as 64 in
                    // OffsetZmienneUniw2.
                    Lista[1].SetData(waga.Params.BarCode.OffsetZmienneUniw2, "Text", x => { waga.Params.BarCode.OffsetZmienneUniw2 = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow2] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp25;
                            int.TryParse(e.Value.ToString(), out tmp25);
                            if (tmp25 < 0)
                                tmp25 = 0;
                            if (tmp25 > 64)
                                tmp25 = 64;
                            e.Value = tmp25;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[2].SetData(waga.Params.BarCode.LengthZmienneUniw2, "Text", x => { waga.Params.BarCode.LengthZmienneUniw2 = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow2] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp26;
                            int.TryParse(e.Value.ToString(), out tmp26);
                            if (tmp26 < 0)
                                tmp26 = 0;
                            if (tmp26 > 64)
                                tmp26 = 64;
                            e.Value = tmp26;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczZmienneUniw2, "Text", x => { waga.Params.BarCode.ZnacznikPoczZmienneUniw2 = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow2] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecZmienneUniw2, "Text", x => { waga.Params.BarCode.ZnacznikKoniecZmienneUniw2 = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow2] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // Variable 3 mirrors variable 2 with the …ZmienneUniw3 fields and the same split
                // between the two Transmited entries.
                case PoleWybor.ZmiennaUniwersalna3:
                    EnumEditControl tmp27 = Lista[0] as EnumEditControl;
                    byte wel27 = Convert.ToByte(waga.Params.BarCode.WyborZmienneUniw);
                    CustomEditControl.UpdateSource up27 = x =>
                    {
                        Enum.TryParse(x.ToString(), out waga.Params.BarCode.WyborZmienneUniw);
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false;
                    };
                    tmp27.SetData(wel27, up27);
                    // OffsetZmienneUniw3 and the other three fields of this tab clear
                    // Grupa.CzytnikKodow2; only the shared selector above clears
                    // Grupa.CzytnikKodow.
                    Lista[1].SetData(waga.Params.BarCode.OffsetZmienneUniw3, "Text", x => { waga.Params.BarCode.OffsetZmienneUniw3 = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow2] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp28;
                            int.TryParse(e.Value.ToString(), out tmp28);
                            if (tmp28 < 0)
                                tmp28 = 0;
                            if (tmp28 > 64)
                                tmp28 = 64;
                            e.Value = tmp28;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[2].SetData(waga.Params.BarCode.LengthZmienneUniw3, "Text", x => { waga.Params.BarCode.LengthZmienneUniw3 = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow2] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp29;
                            int.TryParse(e.Value.ToString(), out tmp29);
                            if (tmp29 < 0)
                                tmp29 = 0;
                            if (tmp29 > 64)
                                tmp29 = 64;
                            e.Value = tmp29;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczZmienneUniw3, "Text", x => { waga.Params.BarCode.ZnacznikPoczZmienneUniw3 = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow2] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecZmienneUniw3, "Text", x => { waga.Params.BarCode.ZnacznikKoniecZmienneUniw3 = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow2] = false; },
                        delegate (object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // NumerSerii replaces slot 0 with a checkbox. The translated label is read first
                // so it can be copied to the new control, and the EnumEditControl made earlier is
                // dropped together with its trimmed options.
                case PoleWybor.NumerSerii:
                    string NrSer = Lista[0].LabelText;
                    Lista[0] = new LabeledCheckEditControl();
                    Lista[0].LabelText = NrSer;
                    LabeledCheckEditControl tmp30 = Lista[0] as LabeledCheckEditControl;
                    // The checkbox starts checked only when WyborNumerSerii equals ENoYes.Yes; any
                    // other stored value shows as unchecked.
                    object ped30 = waga.Params.BarCode.WyborNumerSerii == ENoYes.Yes;
                    string weld30 = "Checked";
                    CustomEditControl.UpdateSource up30 = x => { 
                        // Writing back maps true to ENoYes.Yes and false to ENoYes.No.
                        waga.Params.BarCode.WyborNumerSerii = ((bool)x) ? ENoYes.Yes : ENoYes.No; 
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; 
                    };
                    // Bound to the Checked property, with both conversion handlers null, so the
                    // bool goes to the callback unchanged.
                    tmp30.SetData(ped30, weld30, up30, null, null);
                    // Offset and length of the serial-number tab clamp to 0–64 like the other tabs
                    // and write OffsetNrSerii and LengthNrSerii.
                    Lista[1].SetData(waga.Params.BarCode.OffsetNrSerii, "Text", x => { waga.Params.BarCode.OffsetNrSerii = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp31;
                            int.TryParse(e.Value.ToString(), out tmp31);
                            if (tmp31 < 0)
                                tmp31 = 0;
                            if (tmp31 > 64)
                                tmp31 = 64;
                            e.Value = tmp31;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[2].SetData(waga.Params.BarCode.LengthNrSerii, "Text", x => { waga.Params.BarCode.LengthNrSerii = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp32;
                            int.TryParse(e.Value.ToString(), out tmp32);
                            if (tmp32 < 0)
                                tmp32 = 0;
                            if (tmp32 > 64)
                                tmp32 = 64;
                            e.Value = tmp32;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczNrSerii, "Text", x => { waga.Params.BarCode.ZnacznikPoczNrSerii = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecNrSerii, "Text", x => { waga.Params.BarCode.ZnacznikKoniecNrSerii = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // NumerPartii follows the NumerSerii setup, with WyborNumerPartii driving the
                // checkbox and the …NrPartii fields behind slots 1 to 4.
                case PoleWybor.NumerPartii:
                    string NrPar = Lista[0].LabelText;
                    Lista[0] = new LabeledCheckEditControl();
                    Lista[0].LabelText = NrPar;
                    LabeledCheckEditControl tmp33 = Lista[0] as LabeledCheckEditControl;
                    // Checked only for ENoYes.Yes; toggling writes Yes or No back and clears
                    // Grupa.CzytnikKodow.
                    object ped33 = waga.Params.BarCode.WyborNumerPartii == ENoYes.Yes;
                    string weld33 = "Checked";
                    CustomEditControl.UpdateSource up33 = x => { 
                        waga.Params.BarCode.WyborNumerPartii = ((bool)x) ? ENoYes.Yes : ENoYes.No; 
                        PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; 
                    };
                    tmp33.SetData(ped33, weld33, up33, null, null);
                    Lista[1].SetData(waga.Params.BarCode.OffsetNrPartii, "Text", x => { waga.Params.BarCode.OffsetNrPartii = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp34;
                            int.TryParse(e.Value.ToString(), out tmp34);
                            if (tmp34 < 0)
                                tmp34 = 0;
                            if (tmp34 > 64)
                                tmp34 = 64;
                            e.Value = tmp34;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    Lista[2].SetData(waga.Params.BarCode.LengthNrPartii, "Text", x => { waga.Params.BarCode.LengthNrPartii = (int)x; PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate (object s, ConvertEventArgs e) {
                            int tmp35;
                            int.TryParse(e.Value.ToString(), out tmp35);
                            if (tmp35 < 0)
                                tmp35 = 0;
                            if (tmp35 > 64)
                                tmp35 = 64;
                            e.Value = tmp35;
                        }, delegate (object s, ConvertEventArgs e) { e.Value = e.Value.ToString(); });
                    // The start and end markers for NrPartii are cut to their first 10 characters
                    // like every other marker.
                    Lista[3].SetData(waga.Params.BarCode.ZnacznikPoczNrPartii, "Text", x => { waga.Params.BarCode.ZnacznikPoczNrPartii = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    Lista[4].SetData(waga.Params.BarCode.ZnacznikKoniecNrPartii, "Text", x => { waga.Params.BarCode.ZnacznikKoniecNrPartii = x.ToString(); PoloczenieClass.Transmited[Grupa.CzytnikKodow] = false; },
                        delegate(object s, ConvertEventArgs e) { if (e.Value.ToString().Length > 10) e.Value = e.Value.ToString().Substring(0, 10); }, null);
                    break;
                // Reached only for an int cast to PoleWybor that names no member, because every
                // member has its own case. The editors are then returned with labels but no
                // bindings.
                default:
                    break;
            }

            // Slot 0 may have been replaced by a checkbox, but the list always holds exactly five
            // editors in label order.
            return Lista;
        }

        

        public void PoleChanged() { }
    }
}
