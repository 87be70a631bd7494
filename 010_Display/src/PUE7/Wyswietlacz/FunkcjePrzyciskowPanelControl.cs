/*
 * Builds an editor for choosing which action each input slot triggers in each EMode, writing every
 * choice straight into the action arrays of the Parameters object held in waga. The parameterized
 * constructor fills a tabbed popup with one tab per entry of TranstationEMode. Each tab's factory
 * either builds three KTP lists through SetKTP or calls SetList, which caches one list per mode
 * and gets its controls from SetKontrolki or SetKontrolkiWazenie. Every selector callback parses
 * the choice back into its slot and then sets PoloczenieClass.Transmited entries or
 * ExtraFlagTransmision to false, depending on a CheckVersion test against "2.7.1". Restore buttons
 * copy the same slots from MainForm's defaults and rebuild their list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rendatro.Devices.Database.Parameters;
using PoloczenieLibrary;
using DevicesControls;
using DevicesControls.Static;
using Translations;
using MiroVex;

namespace Display.PUE7.Wyswietlacz
{
    /// <summary>
    /// The parameterless constructor only builds the designer layout and allocates Listy; the
    /// constructor taking a Parameters object adds the mode tabs. Static members hold label caches
    /// that all instances share. Instance fields hold per-control state such as the per-mode list
    /// cache and the KTP lists. Two instances editing different parameter objects therefore share
    /// label dictionaries but never share lists or selectors.
    /// </summary>
    public class FunkcjePrzyciskowPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Filled during type initialization by calling TranstationEMode, which finds TEMode still
        /// null and builds the map of mode numbers to translated tab titles. Static initializers
        /// run in text order, so this call happens before Slowniki and EActionLanguage receive
        /// their values. TranstationEMode must keep away from those two fields, or during this
        /// first call it would see Slowniki as null.
        /// </summary>
        static Dictionary<int, string> TEMode = FunkcjePrzyciskowPanelControl.TranstationEMode();
        /// <summary>
        /// Per-mode cache of action-number-to-label maps filled by TranslationEAction. It is public
        /// and static, so every instance and any outside caller read and can change the same
        /// dictionaries. A rebuild replaces a mode's entry with a new dictionary; the other entries
        /// are left as they are.
        /// </summary>
        public static Dictionary<EMode, Dictionary<int, string>> Slowniki = new Dictionary<EMode, Dictionary<int, string>>();
        /// <summary>
        /// Translation language recorded by the most recent TranslationEAction call that got past
        /// the cache test, whatever mode it was for. A cached entry is reused only while
        /// TransDict's current language equals this value.
        /// </summary>
        public static string EActionLanguage = string.Empty;
        /// <summary>
        /// Language in which TEMode was last built. Because this field has no initializer, the
        /// value written while TEMode's initializer runs is kept. An initializer here would run
        /// later in text order, overwrite that value and force one extra rebuild on the next call.
        /// </summary>
        private static string EModeLanguage;
        /// <summary>
        /// Parameters object whose arrays the selectors and restore buttons write into directly.
        /// The builder methods dereference it without a null test. They are reached only through
        /// tab factories that the constructor registers after its null check, so a null argument
        /// never gets that far.
        /// </summary>
        Rendatro.Devices.Database.Parameters.Parameters waga;
        /// <summary>
        /// The three KTP lists, indexed 0, 1 and 2 like the param argument of SetKontrolkiKTP.
        /// SetKTP replaces all three on each call. A KTP restore button reads Listy[param] at the
        /// moment it runs, so it refreshes whichever list SetKTP stored last for that index.
        /// </summary>
        CustomListEditControl[] Listy;
        /// <summary>
        /// Holders for the three KTP lists. SetKTP sizes each one to its list's minimum size and
        /// hands the array itself to an outer list. Its length must therefore stay equal to
        /// Listy's, since both are indexed by the same loop counter.
        /// </summary>
        Panel[] KTPnet = new Panel[3];
        /// <summary>
        /// Lists built by SetList, one per mode. Reopening a tab returns the same control, still
        /// holding the user's edits, instead of creating new selectors. The KTP tab is built by
        /// SetKTP and does not use this cache.
        /// </summary>
        Dictionary<EMode, CustomListEditControl> tabmod = new Dictionary<EMode, CustomListEditControl>();
        
        /// <summary>
        /// Used by the designer and as the first step of the parameterized constructor. It builds
        /// the layout and allocates Listy with three null slots, which SetKTP fills later.
        /// </summary>
        public FunkcjePrzyciskowPanelControl()
        {
            InitializeComponent();
            // SetKTP loops up to Listy.Length, so this 3 sets how many KTP lists are built. KTPnet
            // and waga.Params.DisplayElementsKTPNet must offer at least as many elements, or
            // SetKTP and SetKontrolkiKTP would index past them.
            Listy = new CustomListEditControl[3];
        }

        /// <summary>
        /// Builds the working UI around the given parameters: a tabbed panel with one tab per mode
        /// title, wrapped in a popup that is placed inside panelControl1. With a null argument the
        /// control keeps only the designer layout.
        /// </summary>
        public FunkcjePrzyciskowPanelControl(Rendatro.Devices.Database.Parameters.Parameters waga)
            : this()
        {
            // Stores the argument and tests it in one expression. On null the method returns
            // before the designer items are hidden, so the Mod_enumEditControl item stays visible
            // and panelControl1 stays empty.
            if ((this.waga = waga) == null)
                return;

            // Hides the item that holds Mod_enumEditControl and, on the next line, the spacer
            // beside it. That leaves panelControl1 as the only visible layout item, and it
            // receives the popup at the end of this constructor.
            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; 
            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Tab host. Each SetUpTab call below passes it a factory delegate rather than a
            // finished control, so the list builders run when pn invokes those delegates, not
            // inside this loop.
            var pn = new TabbedPanelControl();

            // The same static dictionary instance as TEMode, rebuilt first if the translation
            // language has changed. Keys are mode numbers and values are tab titles. With the nine
            // entries defined in TranstationEMode, the loop below creates nine tabs.
            var tabInfo = TranstationEMode();

            // Tabs are added in the order the dictionary yields its entries, and that order
            // decides which tab SelectFirstTab picks below.
            foreach (var item in tabInfo)
            {
                // The int key is turned into text and parsed back, which gives the EMode whose
                // numeric value equals the key. Numeric text parses even when no named member has
                // that value. For example, key 13 gives (EMode)13, and key 0 gives (EMode)0. The
                // Boolean result is not checked.
                Enum.TryParse(item.Key.ToString(), out EMode mod);
                
                // mod is declared inside the loop body, so each lambda captures its own variable
                // and each tab builds its own mode. The KTPnet branch is taken only for a key
                // whose number equals EMode.KTPnet's value. That tab gets the three-list view from
                // SetKTP; the other tabs get the cached per-mode list from SetList.
                if (mod == EMode.KTPnet)
                    pn.SetUpTab(MainForm.OknoMain, () => SetKTP(), item.Value);
                else
                    pn.SetUpTab(MainForm.OknoMain, () => SetList(mod), item.Value);
            }

            // The property takes DevExpress's three-state DefaultBoolean rather than bool. Turning
            // MultiLine off keeps all tab headers on one row instead of wrapping them.
            pn.Main_xtraTabControl.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            // Runs after the loop, so the selection is made from the full set of tabs rather than
            // from the first tab added.
            pn.SelectFirstTab();
            pn.Dock = DockStyle.Fill;
            // The tab panel is wrapped in a PopUpWindow that is docked inside panelControl1 as an
            // ordinary child control. The following lines retitle it, hide its close item and drop
            // its group borders, so it looks like part of this control.
            var popup = new PopUpWindow(pn);
            // The title is looked up once under an InformacjeTekstowePanelControl key. A later
            // language change does not retitle the popup, whereas the label maps are rebuilt when
            // the language changes.
            popup.Text = TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Mod pracy:");
            popup.Dock = DockStyle.Fill;
            popup.Close_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            popup.Group.GroupBordersVisible = false;
            // The popup is attached last, after its tabs and styling are complete. It becomes a
            // child of panelControl1, so disposing this control also disposes it.
            panelControl1.Controls.Add(popup);
        }

        /// <summary>
        /// Factory for the KTP tab. It builds three lists from SetKontrolkiKTP(0), (1) and (2),
        /// puts each list into its own fixed-size panel, and returns an outer list that stacks the
        /// three panels. Unlike SetList it keeps no cache, so every call creates new panels and
        /// lists and overwrites both Listy and KTPnet.
        /// </summary>
        private Control SetKTP()
        {
            // New panels replace the slots left by any earlier call. This keeps KTPnet[i] paired
            // with the Listy[i] created in the loop below.
            KTPnet[0] = new Panel();
            KTPnet[1] = new Panel();
            KTPnet[2] = new Panel();

            // i runs 0, 1, 2 for Listy's length of 3. The same i indexes KTPnet and is passed as
            // param to SetKontrolkiKTP, so the three arrays must keep the same length.
            for (int i = 0; i < Listy.Length; i++ )
            {
                Listy[i] = new CustomListEditControl();
                // The list for index i edits DisplayElementsKTPNet[i]. For example, i = 2 gives a
                // list whose sixteen or fourteen selectors and restore button all work on
                // DisplayElementsKTPNet[2].Actions.
                Listy[i].SetDataList(SetKontrolkiKTP(i));
                Listy[i].Dock = DockStyle.Fill;
                // Minimum and maximum are both set to the group's minimum size, so each panel is
                // pinned to exactly the size its controls need and the outer list cannot stretch
                // or shrink it. MinSize is read after SetDataList, so it already reflects the
                // controls just added.
                KTPnet[i].MinimumSize = KTPnet[i].MaximumSize = Listy[i].MainGroup.MinSize;
                KTPnet[i].Controls.Add(Listy[i]);
            }

            // Captions follow the index meaning in SetKontrolkiKTP: index 2 gets the start-screen
            // caption key, 0 the settings-screen key and 1 the process-screen key. They are
            // assigned in the order 2, 0, 1, but each one targets its own index, so the order of
            // these statements has no effect.
            Listy[2].MainGroup.Text = TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Funkcje przycisków ekranu początkowego");
            Listy[0].MainGroup.Text = TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Funkcje przycisków ekranu ustawień");
            Listy[1].MainGroup.Text = TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Funkcje przycisków ekranu procesu");

            // Outer container for the three panels. Its own group border is hidden, so only the
            // captioned groups of the inner lists are visible.
            CustomListEditControl list = new CustomListEditControl();
            list.MainGroup.GroupBordersVisible = false;
            // The Panel array itself is passed here, so this SetDataList call receives panels
            // rather than edit controls. Each panel already holds its docked list, and the panels
            // appear in index order 0, 1, 2.
            list.SetDataList(KTPnet);
            list.Dock = DockStyle.Fill;
            return list;
        }

        /// <summary>
        /// Factory for every tab except KTPnet. The first call for a mode builds a borderless,
        /// docked list through SetKontrolki and stores it in tabmod. Later calls return that same
        /// instance, so edits survive switching tabs and the selectors are not rebuilt.
        /// </summary>
        private Control SetList(EMode Mod)
        {
            CustomListEditControl list;

            // On a cache hit the stored list is returned without saving or restoring
            // ExtraFlagTransmision, because no controls are built on this path.
            if (tabmod.Keys.Contains(Mod))
            {
                list = tabmod[Mod];
                return list;
            }

            // Created before its content, because SetKontrolki needs the list itself so that its
            // restore button can later refill this same control.
            list = new CustomListEditControl();
            list.MainGroup.GroupBordersVisible = false;
            list.Dock = DockStyle.Fill;

            // Saves ExtraFlagTransmision before the controls are built and writes it back
            // afterwards. If building the selectors fires any of their callbacks, the weighing
            // callbacks can set the flag to false, and the restore undoes that change. The
            // Transmited entries those callbacks clear are not restored.
            var ExtraFlag = PoloczenieClass.ExtraFlagTransmision;     
            // For EMode.Wazenie this returns 15 or 17 controls from SetKontrolkiWazenie. Other
            // modes get the same count from the generic path.
            List<CustomEditControl> kontrolki = SetKontrolki(Mod, list);
            list.SetDataList(kontrolki);
            // Written back only after SetDataList, so the saved value also covers anything that
            // binding the controls to the list changes.
            PoloczenieClass.ExtraFlagTransmision = ExtraFlag;
            
            // Uses the indexer, which would overwrite an existing entry. The early return above
            // means each mode reaches this line once per instance, unless building the controls
            // throws.
            tabmod[Mod] = list;
            return list;

        }



        /// <summary>
        /// Builds the weighing-mode selectors over waga.Params.DisplayElementsWazenie.Actions, not
        /// over the Display.ActionsWazenie array that SetKontrolki uses. It adds fourteen selectors
        /// for slots 0 to 13, two more for slots 42 and 43 when the version check passes at build
        /// time, and a restore button last. The list argument is used only by that button, which
        /// refills it.
        /// </summary>
        private List<CustomEditControl> SetKontrolkiWazenie(CustomListEditControl list)
        {
            // The order of the Add calls is the display order. For slots 0 to 13, a control's
            // position equals its slot number; slots 42 and 43 sit at positions 14 and 15.
            List<CustomEditControl> kontrolki = new List<CustomEditControl>();
            ButtonEditControl button;

            // Slot 0 selector. The first argument is the slot's current value, the callback
            // receives the chosen value x, and the last two arguments give the caption and the
            // label map. The map comes from TranslationEAction(EMode.Wazenie), so labels exist
            // only for action numbers listed in the weighing case.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[0], (x) =>
            {
                // x's text is parsed back into the element's enum type and written straight into
                // element 0. A number string such as "3" always parses, giving value 3. A string
                // that is neither a member name nor a number makes TryParse write the enum's
                // default value into the slot, and the Boolean result is not checked.
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[0]);
                // The test runs at edit time against PoloczenieClass.SoftwareVersion. When
                // CheckVersion with "2.7.1" returns true, three Transmited entries are set to
                // false. Otherwise only ExtraFlagTransmision is set to false, and the Transmited
                // entries are left unchanged.
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    // These three parts are set to false together in every weighing callback that
                    // passes the check and in the restore below. Changing a single slot therefore
                    // marks all three parts.
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk F1:"), TranslationEAction(EMode.Wazenie)));

            // Slot 1 follows the same pattern as slot 0; only the array index and the caption key
            // differ. Any change to the flag logic has to be repeated in all sixteen callbacks of
            // this method.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[1], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[1]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk F2:"), TranslationEAction(EMode.Wazenie)));

            // Slot 2 carries the last of the three F-key caption keys. The nine on-screen button
            // captions follow in slots 3 to 11.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[2], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[2]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk F3:"), TranslationEAction(EMode.Wazenie)));

            // Slot 3 is the first of nine Przycisk ekranowy selectors. Button n sits in slot n +
            // 2, so button 1 is slot 3 and button 9 is slot 11.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[3], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[3]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 1:"), TranslationEAction(EMode.Wazenie)));
            // Przycisk ekranowy 2 is in slot 4, following the n + 2 rule: 2 + 2 = 4.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[4], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[4]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 2:"), TranslationEAction(EMode.Wazenie)));
            // Przycisk ekranowy 3 is in slot 5 and at list position 5, since the positions of
            // slots 0 to 13 equal their slot numbers.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[5], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[5]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 3:"), TranslationEAction(EMode.Wazenie)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[6], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[6]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 4:"), TranslationEAction(EMode.Wazenie)));
            // Przycisk ekranowy 5 is in slot 7, the middle of the on-screen range 3 to 11.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[7], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[7]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 5:"), TranslationEAction(EMode.Wazenie)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[8], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[8]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;

            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 6:"), TranslationEAction(EMode.Wazenie)));
            // Przycisk ekranowy 7 is in slot 9: 7 + 2 = 9.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[9], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[9]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 7:"), TranslationEAction(EMode.Wazenie)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[10], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[10]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;

            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 8:"), TranslationEAction(EMode.Wazenie)));
            // Przycisk ekranowy 9 in slot 11 closes the on-screen range. Slots 12 and 13 that
            // follow take the two Czujnik zbliżeniowy captions.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[11], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[11]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;

            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 9:"), TranslationEAction(EMode.Wazenie)));
            // Slot 12 takes the Czujnik zbliżeniowy lewy caption. Slots 12 and 13 are shown
            // whatever the software version, unlike slots 42 and 43.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[12], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[12]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;

            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Czujnik zbliżeniowy lewy:"), TranslationEAction(EMode.Wazenie)));
            // Slot 13, Czujnik zbliżeniowy prawy, is the last selector added without a version
            // condition. Slots 14 to 41 get no selector in this list.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[13], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[13]);
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }

                else
                    PoloczenieClass.ExtraFlagTransmision = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Czujnik zbliżeniowy prawy:"), TranslationEAction(EMode.Wazenie)));
            // The two ruch selectors are added only when the version check passes at build time.
            // The restore below still indexes the array up to 43 regardless of version, so Actions
            // must hold at least 44 elements.
            if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
            {
                // The slot 42 callback sets the three parts without a version test. The selector
                // exists only if the test passed when the list was built.
                kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[42], (x) =>
                {
                    Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[42]);
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Czujnik zbliżeniowy ruch w lewo:"), TranslationEAction(EMode.Wazenie)));
                // Slot 43 is the last selector. When present, it sits at list position 15, just
                // before the restore button.
                kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsWazenie.Actions[43], (x) =>
                {
                    Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsWazenie.Actions[43]);
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Czujnik zbliżeniowy ruch w prawo:"), TranslationEAction(EMode.Wazenie)));
            }

            // The restore button is added after all selectors, at position 14 or 16 depending on
            // the build-time version check.
            button = new ButtonEditControl();
            button.LabelText = TransDict.Slownik.Translate("ID.FunkcjePrzyciskow.Ustaw domyślne:");
            // The handler disables this control's children, asks for confirmation in a modal
            // MessageForm, and re-enables the children when the form closes, whichever answer was
            // given. Only the Tak entry carries an action; Nie maps to null.
            button.ButtonClicked += new EventHandler((s, e) =>
            {
                // this.Controls holds layoutControl1 as its direct child, so disabling it covers
                // the whole editor. SuspendLayout and ResumeLayout bracket the loop so the layout
                // is recalculated once rather than per control.
                this.SuspendLayout();
                foreach (Control control in this.Controls)
                    control.Enabled = false;
                this.ResumeLayout();
                // The buttons are passed as a dictionary from translated caption to action. The
                // Tak action below performs the restore, and InsertType.Right positions the button
                // row.
                MessageForm f = new MessageForm(TransDict.Slownik.Translate("ID.Ostrzeżenie"),
                            TransDict.Slownik.Translate("ID.Fabryczne.Domyslne.Czy na pewno ustawić parametry domyślne?"), new Dictionary<string, MessageForm.Funkcja>()
                    {
                        {TransDict.Slownik.Translate("ID.Tak"), () =>
                            {
                                // The static Parameters.Pue71 switch picks the default set:
                                // DefaultValuesPUE71 when true, DefaultValuesPUE7 when false.
                                // Either one may be null, and the next branch handles that case.
                                Rendatro.Devices.Database.Parameters.Parameters parametersDefault = Rendatro.Devices.Database.Parameters.Parameters.Pue71 ? MainForm.DefaultValuesPUE71 : MainForm.DefaultValuesPUE7;
                                // When no defaults are loaded, an error dialog is shown and
                                // nothing is changed: the slots, the Transmited entries and
                                // ExtraFlagTransmision keep their values.
                                if (parametersDefault == null)
                                {
                                    // The error dialog has a single OK button mapped to null, so
                                    // closing it runs no action. It is shown modally on top of the
                                    // confirmation.
                                    var f2 = new DevicesControls.MessageForm(TransDict.Slownik.Translate("ID.Błąd"),
                                        TransDict.Slownik.Translate("ID.Brak pliku z domyślną konfiguracją"),
                                        new Dictionary<string, MessageForm.Funkcja>() 
                                        {
                                            {TransDict.Slownik.Translate("ID.OK"), null}
                                        }, DevExpress.XtraLayout.Utils.InsertType.Right);
                                    f2.SetIcon(MessageForm.EIcon.Error);
                                    f2.ShowDialog();                                  
                                }

                                else
                                {
                                    // Copies the same sixteen slots the selectors edit, 0 to 13
                                    // plus 42 and 43, one element at a time. Every other slot in
                                    // waga's array keeps its value, so the restore does not reset
                                    // slots that this list does not show.
                                    waga.Params.DisplayElementsWazenie.Actions[0] = parametersDefault.Params.DisplayElementsWazenie.Actions[0];
                                    waga.Params.DisplayElementsWazenie.Actions[1] = parametersDefault.Params.DisplayElementsWazenie.Actions[1];
                                    waga.Params.DisplayElementsWazenie.Actions[2] = parametersDefault.Params.DisplayElementsWazenie.Actions[2];
                                    waga.Params.DisplayElementsWazenie.Actions[3] = parametersDefault.Params.DisplayElementsWazenie.Actions[3];
                                    waga.Params.DisplayElementsWazenie.Actions[4] = parametersDefault.Params.DisplayElementsWazenie.Actions[4];
                                    waga.Params.DisplayElementsWazenie.Actions[5] = parametersDefault.Params.DisplayElementsWazenie.Actions[5];
                                    waga.Params.DisplayElementsWazenie.Actions[6] = parametersDefault.Params.DisplayElementsWazenie.Actions[6];
                                    waga.Params.DisplayElementsWazenie.Actions[7] = parametersDefault.Params.DisplayElementsWazenie.Actions[7];
                                    waga.Params.DisplayElementsWazenie.Actions[8] = parametersDefault.Params.DisplayElementsWazenie.Actions[8];
                                    waga.Params.DisplayElementsWazenie.Actions[9] = parametersDefault.Params.DisplayElementsWazenie.Actions[9];
                                    waga.Params.DisplayElementsWazenie.Actions[10] = parametersDefault.Params.DisplayElementsWazenie.Actions[10];
                                    waga.Params.DisplayElementsWazenie.Actions[11] = parametersDefault.Params.DisplayElementsWazenie.Actions[11];
                                    waga.Params.DisplayElementsWazenie.Actions[12] = parametersDefault.Params.DisplayElementsWazenie.Actions[12];
                                    waga.Params.DisplayElementsWazenie.Actions[13] = parametersDefault.Params.DisplayElementsWazenie.Actions[13];
                                    // Slots 42 and 43 are copied even when the version check fails
                                    // and their selectors are hidden, so their stored values
                                    // change too.
                                    waga.Params.DisplayElementsWazenie.Actions[42] = parametersDefault.Params.DisplayElementsWazenie.Actions[42];
                                    waga.Params.DisplayElementsWazenie.Actions[43] = parametersDefault.Params.DisplayElementsWazenie.Actions[43];
                                    // This is the same version branch as the selector callbacks,
                                    // so a restore marks the same parts, or clears the same flag,
                                    // as a manual edit would.
                                    if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                                    {
                                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskach] = false;
                                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                                    }

                                    else
                                        PoloczenieClass.ExtraFlagTransmision = false; 
                                    // Drawing of the main window is suspended while the list is
                                    // refilled. SuspendDrawing and ResumeDrawing must stay paired
                                    // around any change made to the rebuild step.
                                    Drawing.SuspendDrawing(MainForm.OknoMain);
                                    // Refills the same list with new controls through
                                    // SetKontrolki, which sends EMode.Wazenie back to this method.
                                    // The new selectors read the restored values as their current
                                    // values, and a new restore button replaces this one. The list
                                    // object is still the one cached in tabmod, so the tab keeps
                                    // showing it.
                                    list.SetDataList(SetKontrolki(EMode.Wazenie, list));
                                    Drawing.ResumeDrawing(MainForm.OknoMain);
                                }
                            }
                        
                        },
                        {TransDict.Slownik.Translate("ID.Nie"), null}
                    }, DevExpress.XtraLayout.Utils.InsertType.Right);
                // Sets the warning icon on the confirmation dialog; the missing-defaults dialog
                // above uses the error icon.
                f.SetIcon(MessageForm.EIcon.Warning);
                // Re-enabling is attached to FormClosed rather than to the answer buttons, so it
                // runs after Tak, after Nie and after closing the dialog any other way.
                f.FormClosed += new FormClosedEventHandler((ss, ee) =>
                {
                    this.SuspendLayout();
                    foreach (Control control in this.Controls)
                        control.Enabled = true;
                    this.ResumeLayout();
                }); 
                // ShowDialog blocks until the confirmation closes. The FormClosed handler is
                // already attached, so the controls are re-enabled before this call returns.
                f.ShowDialog();
            });

            kontrolki.Add(button);

            // Returns 15 controls when the version check fails at build time and 17 when it
            // passes; the restore button is last in both cases.
            return kontrolki;
        }

        /// <summary>
        /// Builds the selector list for a mode. EMode.Wazenie goes to SetKontrolkiWazenie. Every
        /// other mode picks one of waga.Params.Display's action arrays and gets selectors for slots
        /// 0 to 13, for slots 42 and 43 when the version check passes, and a restore button. Modes
        /// that have no case in the switch fall back to ActionsWazenie.
        /// </summary>
        private List<CustomEditControl> SetKontrolki(EMode Mod, CustomListEditControl list)
        {

            // The weighing mode is served from DisplayElementsWazenie with its own flag rules, so
            // none of the code below runs for it.
            if (Mod == EMode.Wazenie)
                return SetKontrolkiWazenie(list);
            List<CustomEditControl> kontrolki = new List<CustomEditControl>();
            ButtonEditControl button;
            // mod chooses the arrays while Mod keeps the caller's mode. Captions and label maps
            // below use Mod; the switch here and the one in the restore use mod.
            EMode mod=Mod;
            // KTPnet2 is mapped to Wazenie when choosing arrays, so its selectors edit
            // Display.ActionsWazenie. Because Wazenie itself returned above, this mapping is the
            // only way to reach the Wazenie case of the switch.
            if (mod == EMode.KTPnet2)
                mod = EMode.Wazenie;
            // The initial value is also the fallback: any EMode not listed in the switch edits
            // ActionsWazenie. For example, an EMode with no case here keeps this array.
            Rendatro.Devices.Database.Parameters.EAction[] source = waga.Params.Display.ActionsWazenie;

            // Each case pairs a mode with the Display array it edits. The restore switch further
            // down repeats these pairs with the default parameters, so both switches must change
            // together.
            switch (mod)
            {
                // Reached only through the KTPnet2 mapping above.
                case EMode.Wazenie:
                    source = waga.Params.Display.ActionsWazenie;
                    break;
                case EMode.WazenieZwierzat:
                    source = waga.Params.Display.ActionsWazenieZwierzat;
                    break;
                // DozowanieNaWibracji edits ActionsDozowWibr, an array whose name differs from the
                // mode's name.
                case EMode.DozowanieNaWibracji:
                    source = waga.Params.Display.ActionsDozowWibr;
                    break;
                case EMode.Gestosc:
                    source = waga.Params.Display.ActionsGestosc;
                    break;
                case EMode.Komparator:
                    source = waga.Params.Display.ActionsKomparator;
                    break;
                case EMode.KTP:
                    source = waga.Params.Display.ActionsKTP;
                    break;
                case EMode.LiczenieSztuk:
                    source = waga.Params.Display.ActionsLiczenieSztuk;
                    break;
                case EMode.Odchylki:
                    source = waga.Params.Display.ActionsOdchylki;
                    break;
                // Pipetowanie edits ActionsDozownik. The restore switch uses the same pairing.
                case EMode.Pipetowanie:
                    source = waga.Params.Display.ActionsDozownik;
                    break;
                // WagaSamochodowa edits ActionsSamochodowka.
                case EMode.WagaSamochodowa:
                    source = waga.Params.Display.ActionsSamochodowka;
                    break;
                case EMode.RecepturyProste:
                    source = waga.Params.Display.ActionsRecepturyProste;
                    break;
                // Reached through SetList(EMode.KTPnet) and edits Display.ActionsKTPNet. The
                // constructor sends a tab keyed to EMode.KTPnet to SetKTP instead, which edits
                // DisplayElementsKTPNet, a different array.
                case EMode.KTPnet:
                    source = waga.Params.Display.ActionsKTPNet;
                    break;
                case EMode.SQC:
                    source = waga.Params.Display.ActionsSQC;
                    break;
                case EMode.Transakcje:
                    source = waga.Params.Display.ActionsTransakcje;
                    break;
            }

            // Slot 0 selector. The callback writes into source, the array the switch picked when
            // this list was built. The caption comes from the shared F1 key and the labels from
            // TranslationEAction(Mod), which needs a case or an existing cache entry for Mod.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[0], (x) =>
            {
                // Parses x back into the slot's enum type the same way as the weighing callbacks
                // do. Text that does not parse writes the enum's default value into source[0].
                Enum.TryParse(x.ToString(), out source[0]);
                // Every callback in this method sets the main-screen part to false, and the sensor
                // part is added only when the version check passes at edit time.
                // ExtraFlagTransmision is not touched here, unlike in SetKontrolkiWazenie.
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk F1:"), TranslationEAction(Mod)));
            // Slot 1 repeats the slot 0 pattern. All sixteen callbacks here repeat the flag logic,
            // so any change must be applied to each of them, and to the KTP and weighing builders
            // if those should match.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[1], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[1]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk F2:"), TranslationEAction(Mod)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[2], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[2]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk F3:"), TranslationEAction(Mod)));
            // Slot 3 starts the nine Przycisk ekranowy captions, with button n in slot n + 2 as in
            // the weighing list. For example, button 4 is slot 6.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[3], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[3]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 1:"), TranslationEAction(Mod)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[4], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[4]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 2:"), TranslationEAction(Mod)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[5], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[5]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 3:"), TranslationEAction(Mod)));
            // Przycisk ekranowy 4 is in slot 6.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[6], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[6]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 4:"), TranslationEAction(Mod)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[7], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[7]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 5:"), TranslationEAction(Mod)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[8], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[8]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 6:"), TranslationEAction(Mod)));
            // Przycisk ekranowy 7 is in slot 9.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[9], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[9]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 7:"), TranslationEAction(Mod)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[10], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[10]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 8:"), TranslationEAction(Mod)));
            // Przycisk ekranowy 9 is in slot 11, the end of the on-screen range.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[11], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[11]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 9:"), TranslationEAction(Mod)));
            // Slots 12 and 13 take the Czujnik zbliżeniowy lewy and prawy captions and are added
            // whatever the version.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[12], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[12]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Czujnik zbliżeniowy lewy:"), TranslationEAction(Mod)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(source[13], (x) =>
            {
                Enum.TryParse(x.ToString(), out source[13]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Czujnik zbliżeniowy prawy:"), TranslationEAction(Mod)));
            // Build-time version gate for slots 42 and 43. The callbacks inside do not test again;
            // they set the sensor part directly.
            if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
            {
                // Slot 42, placed at list position 14 when present.
                kontrolki.Add(EnumEditControl.SetEnumByteControl(source[42], (x) =>
                {
                    Enum.TryParse(x.ToString(), out source[42]);
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Czujnik zbliżeniowy ruch w lewo:"), TranslationEAction(Mod)));
                // Slot 43 at position 15; the restore button follows at position 16.
                kontrolki.Add(EnumEditControl.SetEnumByteControl(source[43], (x) =>
                {
                    Enum.TryParse(x.ToString(), out source[43]);
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Czujnik zbliżeniowy ruch w prawo:"), TranslationEAction(Mod)));
            }

            // Restore button for this mode, added last, at position 14 or 16.
            button = new ButtonEditControl();
            button.LabelText = TransDict.Slownik.Translate("ID.FunkcjePrzyciskow.Ustaw domyślne:");
            // The same disable, confirm and re-enable flow as the weighing restore; only the Tak
            // action differs.
            button.ButtonClicked += new EventHandler((s, e) =>
            {
                this.SuspendLayout();
                foreach (Control control in this.Controls)
                    control.Enabled = false;
                this.ResumeLayout();
                MessageForm f = new MessageForm(TransDict.Slownik.Translate("ID.Ostrzeżenie"),
                            TransDict.Slownik.Translate("ID.Fabryczne.Domyslne.Czy na pewno ustawić parametry domyślne?"), new Dictionary<string, MessageForm.Funkcja>()
                    {
                        {TransDict.Slownik.Translate("ID.Tak"), () =>
                            {
                                // Set to false before the defaults are checked, so this part is
                                // marked even when the default parameters are missing and nothing
                                // is copied.
                                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieGłównym] = false;
                                // The same Pue71 choice between the two default sets as in the
                                // weighing restore.
                                Rendatro.Devices.Database.Parameters.Parameters parametersDefault = Rendatro.Devices.Database.Parameters.Parameters.Pue71 ? MainForm.DefaultValuesPUE71 : MainForm.DefaultValuesPUE7;
                                // Missing defaults show the error dialog and leave every slot
                                // unchanged; only the main-screen part set just above has been
                                // changed.
                                if (parametersDefault == null)
                                {
                                    var f2 = new DevicesControls.MessageForm(TransDict.Slownik.Translate("ID.Błąd"),
                                        TransDict.Slownik.Translate("ID.Brak pliku z domyślną konfiguracją"),
                                        new Dictionary<string, MessageForm.Funkcja>() 
                                        {
                                            {TransDict.Slownik.Translate("ID.OK"), null}
                                        }, DevExpress.XtraLayout.Utils.InsertType.Right);
                                    f2.SetIcon(MessageForm.EIcon.Error);
                                    f2.ShowDialog();
                                    
                                }

                                else
                                {
                                    // Both variables start on the weighing arrays. The switch
                                    // keeps them for Wazenie, which is reached through the KTPnet2
                                    // mapping, and for modes without a case, matching the fallback
                                    // the selectors used.
                                    Rendatro.Devices.Database.Parameters.EAction[] esource = this.waga.Params.Display.ActionsWazenie;
                                    Rendatro.Devices.Database.Parameters.EAction[] eDefaultSource = parametersDefault.Params.Display.ActionsWazenie;
                                    // Switches on mod, not Mod, so KTPnet2 restores ActionsWazenie
                                    // from the defaults, the same array its selectors edit. Each
                                    // case must pair the live and default arrays that the builder
                                    // switch above pairs.
                                    switch (mod)
                                    {
                                        case EMode.Wazenie:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsWazenie;
                                            esource = this.waga.Params.Display.ActionsWazenie;
                                            break;
                                        case EMode.WazenieZwierzat:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsWazenieZwierzat;
                                            esource = this.waga.Params.Display.ActionsWazenieZwierzat;
                                            break;
                                        case EMode.DozowanieNaWibracji:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsDozowWibr;
                                            esource = this.waga.Params.Display.ActionsDozowWibr;
                                            break;
                                        case EMode.Gestosc:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsGestosc;
                                            esource = this.waga.Params.Display.ActionsGestosc;
                                            break;
                                        case EMode.Komparator:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsKomparator;
                                            esource = this.waga.Params.Display.ActionsKomparator;
                                            break;
                                        case EMode.KTP:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsKTP;
                                            esource = this.waga.Params.Display.ActionsKTP;
                                            break;
                                        case EMode.LiczenieSztuk:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsLiczenieSztuk;
                                            esource = this.waga.Params.Display.ActionsLiczenieSztuk;
                                            break;
                                        case EMode.Odchylki:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsOdchylki;
                                            esource = this.waga.Params.Display.ActionsOdchylki;
                                            break;
                                        // Pipetowanie restores ActionsDozownik, matching the
                                        // builder's pairing.
                                        case EMode.Pipetowanie:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsDozownik;
                                            esource = this.waga.Params.Display.ActionsDozownik;
                                            break;
                                        case EMode.WagaSamochodowa:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsSamochodowka;
                                            esource = this.waga.Params.Display.ActionsSamochodowka;
                                            break;
                                        case EMode.RecepturyProste:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsRecepturyProste;
                                            esource = this.waga.Params.Display.ActionsRecepturyProste;
                                            break;
                                        // KTPnet restores Display.ActionsKTPNet, the array the
                                        // SetList path edits for that mode.
                                        case EMode.KTPnet:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsKTPNet;
                                            esource = this.waga.Params.Display.ActionsKTPNet;
                                            break;
                                        case EMode.SQC:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsSQC;
                                            esource = this.waga.Params.Display.ActionsSQC;
                                            break;
                                        case EMode.Transakcje:
                                            eDefaultSource = parametersDefault.Params.Display.ActionsTransakcje;
                                            esource = this.waga.Params.Display.ActionsTransakcje;
                                            break;
                                    }

                                    // Copies slots 0 to 13, 42 and 43 from the default array into
                                    // the live one, and other slots keep their values. Both arrays
                                    // must have at least 44 elements.
                                    esource[0] = eDefaultSource[0];
                                    esource[1] = eDefaultSource[1];
                                    esource[2] = eDefaultSource[2];
                                    esource[3] = eDefaultSource[3];
                                    esource[4] = eDefaultSource[4];
                                    esource[5] = eDefaultSource[5];
                                    esource[6] = eDefaultSource[6];
                                    esource[7] = eDefaultSource[7];
                                    esource[8] = eDefaultSource[8];
                                    esource[9] = eDefaultSource[9];
                                    esource[10] = eDefaultSource[10];
                                    esource[11] = eDefaultSource[11];
                                    esource[12] = eDefaultSource[12];
                                    esource[13] = eDefaultSource[13];
                                    // Slots 42 and 43 are copied whatever the version, as in the
                                    // weighing restore.
                                    esource[42] = eDefaultSource[42];
                                    esource[43] = eDefaultSource[43];
                                    // The sensor part follows the version check. The main-screen
                                    // part was already set to false before the null test.
                                    if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;

                                    // Drawing of the main window is suspended around the refill;
                                    // keep the suspend and resume calls paired.
                                    Drawing.SuspendDrawing(MainForm.OknoMain);
                                    // The list is rebuilt with Mod, so KTPnet2 keeps its own
                                    // names and the arrays it edits after a restore.
                                    list.SetDataList(SetKontrolki(Mod, list));
                                    Drawing.ResumeDrawing(MainForm.OknoMain);
                                }
                            }

                        },
                        {TransDict.Slownik.Translate("ID.Nie"), null}
                    }, DevExpress.XtraLayout.Utils.InsertType.Right);
                f.SetIcon(MessageForm.EIcon.Warning);
                f.FormClosed += new FormClosedEventHandler((ss, ee) =>
                {
                    this.SuspendLayout();
                    foreach (Control control in this.Controls)
                        control.Enabled = true;
                    this.ResumeLayout();
                });
                f.ShowDialog();
            });

            // The restore button is the last control in the list.
            kontrolki.Add(button);

            // Returns 15 or 17 controls, with the same count rule as SetKontrolkiWazenie.
            return kontrolki;
        }
        /// <summary>
        /// Tworzy kontrolki dla zakładki KTPnet
        /// </summary>
        /// <param name="param"></param> //0 - przyciski ustawien 1- przyciski procesowe 2- przyciski start
        private List<CustomEditControl> SetKontrolkiKTP(int param)
        {
            // Builds the selectors for DisplayElementsKTPNet[param], where param is 0, 1 or 2 as
            // passed by SetKTP. Each callback writes one slot and sets FunkcjeNaPrzyciskachKTPNet
            // to false, plus FunkcjeNaSensorach and FunkcjeNaEkranieDotykowym when the version
            // check passes. The restore button at the end refreshes Listy[param].
            List<CustomEditControl> kontrolki = new List<CustomEditControl>();
            ButtonEditControl button;
            // param is captured by every callback, so each selector keeps writing to the
            // DisplayElementsKTPNet element it was built for. For example, the list built with
            // param 1 edits only DisplayElementsKTPNet[1]. Labels come from the KTPnet map for all
            // three indexes.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[0], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[0]);
                // FunkcjeNaPrzyciskachKTPNet is set to false on every KTP edit without a
                // condition; the other two parts depend on the version check at edit time.
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk F1:"), TranslationEAction(EMode.KTPnet)));
            // Slot 1 repeats the slot 0 pattern, with the same three-part flag logic in all
            // sixteen KTP callbacks.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[1], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[1]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk F2:"), TranslationEAction(EMode.KTPnet)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[2], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[2]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk F3:"), TranslationEAction(EMode.KTPnet)));
            // Slot 3 is the first Przycisk ekranowy selector; button n sits in slot n + 2 here
            // too.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[3], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[3]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 1:"), TranslationEAction(EMode.KTPnet)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[4], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[4]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 2:"), TranslationEAction(EMode.KTPnet)));
            // Przycisk ekranowy 3 is in slot 5.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[5], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[5]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 3:"), TranslationEAction(EMode.KTPnet)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[6], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[6]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 4:"), TranslationEAction(EMode.KTPnet)));
            // Przycisk ekranowy 5 is in slot 7.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[7], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[7]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 5:"), TranslationEAction(EMode.KTPnet)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[8], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[8]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 6:"), TranslationEAction(EMode.KTPnet)));
            // Przycisk ekranowy 7 is in slot 9.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[9], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[9]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 7:"), TranslationEAction(EMode.KTPnet)));
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[10], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[10]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 8:"), TranslationEAction(EMode.KTPnet)));
            // Przycisk ekranowy 9 is in slot 11, the last on-screen slot.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[11], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[11]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Przycisk ekranowy 9:"), TranslationEAction(EMode.KTPnet)));
            // Slot 12, Czujnik zbliżeniowy lewy, is shown whatever the version.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[12], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[12]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Czujnik zbliżeniowy lewy:"), TranslationEAction(EMode.KTPnet)));
            // Slot 13, Czujnik zbliżeniowy prawy, is the last selector added without a version
            // condition.
            kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[13], (x) =>
            {
                Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[13]);
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                {
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }
            }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Czujnik zbliżeniowy prawy:"), TranslationEAction(EMode.KTPnet)));
            // Build-time gate for slots 42 and 43. It is evaluated once per call, so the three KTP
            // lists built by one SetKTP call agree.
            if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
            {
                // Slot 42 sets all three parts without testing the version again.
                kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[42], (x) =>
                {
                    Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[42]);
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Czujnik zbliżeniowy ruch w lewo:"), TranslationEAction(EMode.KTPnet)));
                // Slot 43, at list position 15 when present.
                kontrolki.Add(EnumEditControl.SetEnumByteControl(waga.Params.DisplayElementsKTPNet[param].Actions[43], (x) =>
                {
                    Enum.TryParse(x.ToString(), out waga.Params.DisplayElementsKTPNet[param].Actions[43]);
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                }, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.Czujnik zbliżeniowy ruch w prawo:"), TranslationEAction(EMode.KTPnet)));
            }

            // Restore button for this index only; it is built once per SetKontrolkiKTP call, so
            // each of the three lists has its own button.
            button = new ButtonEditControl();
            button.LabelText = TransDict.Slownik.Translate("ID.FunkcjePrzyciskow.Ustaw domyślne:");
            // The same disable, confirm and re-enable flow as the other restore buttons.
            button.ButtonClicked += new EventHandler((s, e) =>
            {
                this.SuspendLayout();
                foreach (Control control in this.Controls)
                    control.Enabled = false;
                this.ResumeLayout();
                MessageForm f = new MessageForm(TransDict.Slownik.Translate("ID.Ostrzeżenie"),
                            TransDict.Slownik.Translate("ID.Fabryczne.Domyslne.Czy na pewno ustawić parametry domyślne?"), new Dictionary<string, MessageForm.Funkcja>()
                    {
                        {TransDict.Slownik.Translate("ID.Tak"), () =>
                            {
                                // Set to false before the default check, as in SetKontrolki, so
                                // missing defaults still mark the KTP buttons part.
                                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaPrzyciskachKTPNet] = false;
                                // The same Pue71 choice between the two default sets; the default
                                // object must also have at least three DisplayElementsKTPNet
                                // elements.
                                Rendatro.Devices.Database.Parameters.Parameters parametersDefault = Rendatro.Devices.Database.Parameters.Parameters.Pue71 ? MainForm.DefaultValuesPUE71 : MainForm.DefaultValuesPUE7;
                                // Missing defaults show the error dialog and leave
                                // DisplayElementsKTPNet unchanged.
                                if (parametersDefault == null)
                                {
                                    var f2 = new DevicesControls.MessageForm(TransDict.Slownik.Translate("ID.Błąd"),
                                        TransDict.Slownik.Translate("ID.Brak pliku z domyślną konfiguracją"),
                                        new Dictionary<string, MessageForm.Funkcja>() 
                                        {
                                            {TransDict.Slownik.Translate("ID.OK"), null}
                                        }, DevExpress.XtraLayout.Utils.InsertType.Right);
                                    f2.SetIcon(MessageForm.EIcon.Error);
                                    f2.ShowDialog();
                                    
                                }

                                else
                                {

                                    // Copies the sixteen slots from the same param index of the
                                    // defaults, so restoring the list for index 0 leaves indexes 1
                                    // and 2 untouched.
                                    waga.Params.DisplayElementsKTPNet[param].Actions[0] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[0];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[1] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[1];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[2] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[2];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[3] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[3];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[4] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[4];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[5] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[5];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[6] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[6];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[7] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[7];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[8] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[8];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[9] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[9];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[10] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[10];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[11] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[11];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[12] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[12];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[13] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[13];
                                    // Slots 42 and 43 are copied whatever the version, as in the
                                    // other restores.
                                    waga.Params.DisplayElementsKTPNet[param].Actions[42] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[42];
                                    waga.Params.DisplayElementsKTPNet[param].Actions[43] = parametersDefault.Params.DisplayElementsKTPNet[param].Actions[43];
                                    // Restores set the sensor and touch-screen parts to false
                                    // under the same version condition as the selector callbacks.
                                    if (MainForm.CheckVersion(PoloczenieClass.SoftwareVersion, "2.7.1"))
                                    {
                                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaSensorach] = false;
                                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.FunkcjeNaEkranieDotykowym] = false;
                                    }
                                    // Drawing of the main window is suspended while the KTP list
                                    // is refilled; keep the suspend and resume calls paired.
                                    Drawing.SuspendDrawing(MainForm.OknoMain);
                                    // Listy[param] is read at this moment, and
                                    // SetKontrolkiKTP(param) creates new selectors and a new
                                    // restore button bound to the same param. The panel around
                                    // this list keeps the size fixed by SetKTP.
                                    Listy[param].SetDataList(SetKontrolkiKTP(param));
                                    Drawing.ResumeDrawing(MainForm.OknoMain);
                                }
                            }

                        },
                        {TransDict.Slownik.Translate("ID.Nie"), null}
                    }, DevExpress.XtraLayout.Utils.InsertType.Right);
                f.SetIcon(MessageForm.EIcon.Warning);
                f.FormClosed += new FormClosedEventHandler((ss, ee) =>
                {
                    this.SuspendLayout();
                    foreach (Control control in this.Controls)
                        control.Enabled = true;
                    this.ResumeLayout();
                });
                f.ShowDialog();
            });

            kontrolki.Add(button);

            return kontrolki;
        }

        /// <summary>
        /// Returns the shared mode-title map, rebuilding it when it does not exist yet or when
        /// TransDict's current language differs from the one it was built in. The map is a single
        /// static instance; a rebuild assigns a new dictionary, so callers that kept the old
        /// reference keep the old titles.
        /// </summary>
        public static Dictionary<int, string> TranstationEMode()
        {
            // Rebuild test: TEMode is null on first use, during type initialization, or the
            // language has changed. When the language is unchanged, repeated calls return the same
            // instance without translating again.
            if (TEMode == null || TransDict.Slownik.TranslationLanguage != EModeLanguage)
            {
                // The language is recorded before the map is built, so the next call compares
                // against the language used for this build.
                EModeLanguage = TransDict.Slownik.TranslationLanguage;
                // Keys are mode numbers that the constructor parses into EMode; the nine entries
                // become nine tabs. Numbers 3, 4, 5, 9 and 12 have no entry and therefore no tab.
                // Key 13 is written fourth, between 2 and 6.
                TEMode = new Dictionary<int, string>()
                    {
                        { 0, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.EMode.Ważenie")},
                        { 1, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.EMode.Liczenie Sztuk")},
                        { 2, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.EMode.Odchyłki")},
                        { 13, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.EMode.KTP")},
                        { 6, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.EMode.Waga Samochodowa")},
                        { 7, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.EMode.Dozowanie")},
                        { 8, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.EMode.Ważenie Zwierząt")},
                        { 10, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.EMode.Gęstość")},
                        { 11, TransDict.Slownik.Translate("ID.FunkcjePrzyciskowPanelControl.EMode.Receptury")}
                    };

            }

            // Returns the cached or freshly built instance; callers share it, so changing its
            // contents affects every later caller.
            return TEMode;
        }

        /// <summary>
        /// Returns the action-number-to-label map for a mode, building it on first request or after
        /// a language change. Only modes with a case below are built here. For any other mode, the
        /// final lookup needs an entry already in Slowniki, which outside code can add because the
        /// field is public.
        /// </summary>
        public static Dictionary<int, string> TranslationEAction(EMode mod)
        {
            // A cache hit needs both an entry for the mode and a current language equal to
            // EActionLanguage, the language recorded by the last call that reached the rebuild
            // step, whichever mode that call was for.
            if (Slowniki.Keys.Contains(mod) && TransDict.Slownik.TranslationLanguage == EActionLanguage)
                return Slowniki[mod];

            // Recorded before the switch, so it is updated even for a mode that has no case below.
            EActionLanguage = TransDict.Slownik.TranslationLanguage;

            // Each case builds a new dictionary and stores it under the mode, replacing the
            // previous one. Most maps share 0 to 14, the selection range 17 to 35, 43 to 49, 74,
            // 79, 108 to 111 and 117 to 124. The note on each case lists how it differs.
            switch (mod)
            {
                #region Weighing
                // Weighing map: besides the shared numbers it lists 36 to 40, whose captions carry
                // the Liczenie sztuk and Odchyłki prefixes, plus 101 to 107, 112 to 116 and 127.
                // Numbers 15, 16, 41 and 42 have no entry here.
                case EMode.Wazenie:
                    Slowniki[mod] = new Dictionary<int, string>()
                    {
                        { 0, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Brak")},
                        { 1, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Enter")},
                        { 2, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj")},
                        { 3, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj")},
                        { 4, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw tarę")},
                        { 5, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry")},
                        { 6, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry lokalne")},
                        { 7, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw MIN i MAX") /* Zakresy*/ },
                        { 8, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj i Zeruj")},
                        { 9, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj")},
                        { 10, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Zeruj")},
                        { 11, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj i Zeruj")},
                        { 12, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj")},
                        { 13, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Zeruj")},
                        { 14, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer serii")},

                      
                        { 17, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora")},
                        { 18, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po nazwie")},
                        { 19, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po kodzie")},
                        { 20, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar")},
                        { 21, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po nazwie")},
                        { 22, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po kodzie")},
                        { 23, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie")},
                        { 24, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po nazwie")},
                        { 25, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po kodzie")},
                        { 26, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta")},
                        { 27, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po nazwie")},
                        { 28, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po kodzie")},
                        { 29, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy")},
                        { 30, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po nazwie")},
                        { 31, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po kodzie")},
                        { 32, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy")},
                        { 33, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po nazwie")},
                        { 34, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po kodzie")},
                        

                        { 35, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień mod pracy")},


                        { 36, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Liczenie sztuk: Podaj masę sztuki")},
                        { 37, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Liczenie sztuk: Wyznacz masę sztuki")},
                        { 38, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Odchyłki: Podaj masę wzorca")},
                        { 39, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Odchyłki: Wyznacz masę wzorca")},
                        { 40, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Liczenie sztuk: Przypisz wzorzec")},
                      
                        { 43, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyłącz tarę")},
                        { 44, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Przywróć tarę")},
                        { 45, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień jednostkę")},
                        { 46, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień platformę")},
                        { 47, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 1")},
                        { 48, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 2")},
                        { 49, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 3")},
                      
                        { 74, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer partii")},
                        { 79, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Print Screen")},

                      
                        { 101, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Liczność wzorca - 5 sztuk")},
                        { 102, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Liczność wzorca - 10 sztuk")},
                        { 103, TransDict.Slownik.Translate("ID.WeWy_UserControl.Liczność wzorca - 20 sztuk")},
                        { 104, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Liczność wzorca - 50 sztuk")},
                      
                        { 105, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces identyfikacji")},
                        { 106, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces identyfikacji po nazwie")},
                        { 107, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces identyfikacji po kodzie")},
                        { 108, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 1")},
                        { 109, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 2")},
                        { 110, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 3")},
                        { 111, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 4")},
                        { 112, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 1")},
                        { 113, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 2")},
                        { 114, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 3")},
                        { 115, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 4")},
                        { 116, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 5")},
                        { 117, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 1")},
                        { 118, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 2")},
                        { 119, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 3")},
                        { 120, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 4")},
                        { 121, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 1")},
                        { 122, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 2")},
                        { 123, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 3")},
                        { 124, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 4")},

                        { 127, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Pomoc")}
                    }; break;
                #endregion
                #region CWC
                // The same as the weighing map except that 38 and 39, the two Odchyłki entries,
                // are left out; 36, 37 and 40 remain.
                case EMode.LiczenieSztuk:
                Slowniki[mod] = new Dictionary<int, string>()
                    {
                        { 0, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Brak")},
                        { 1, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Enter")},
                        { 2, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj")},
                        { 3, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj")},
                        { 4, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw tarę")},
                        { 5, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry")},
                        { 6, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry lokalne")},
                        { 7, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw MIN i MAX") /* Zakresy*/ },
                        { 8, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj i Zeruj")},
                        { 9, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj")},
                        { 10, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Zeruj")},
                        { 11, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj i Zeruj")},
                        { 12, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj")},
                        { 13, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Zeruj")},
                        { 14, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer serii")},

                       
                        { 17, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora")},
                        { 18, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po nazwie")},
                        { 19, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po kodzie")},
                        { 20, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar")},
                        { 21, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po nazwie")},
                        { 22, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po kodzie")},
                        { 23, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie")},
                        { 24, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po nazwie")},
                        { 25, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po kodzie")},
                        { 26, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta")},
                        { 27, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po nazwie")},
                        { 28, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po kodzie")},
                        { 29, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy")},
                        { 30, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po nazwie")},
                        { 31, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po kodzie")},
                        { 32, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy")},
                        { 33, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po nazwie")},
                        { 34, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po kodzie")},
                        

                        { 35, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień mod pracy")},


                        { 36, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Liczenie sztuk: Podaj masę sztuki")},
                        { 37, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Liczenie sztuk: Wyznacz masę sztuki")},
                        { 40, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Liczenie sztuk: Przypisz wzorzec")},
                      
                        { 43, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyłącz tarę")},
                        { 44, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Przywróć tarę")},
                        { 45, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień jednostkę")},
                        { 46, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień platformę")},
                        { 47, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 1")},
                        { 48, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 2")},
                        { 49, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 3")},
                      
                        { 74, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer partii")},
                        { 79, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Print Screen")},

                      
                        { 101, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Liczność wzorca - 5 sztuk")},
                        { 102, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Liczność wzorca - 10 sztuk")},
                        { 103, TransDict.Slownik.Translate("ID.WeWy_UserControl.Liczność wzorca - 20 sztuk")},
                        { 104, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Liczność wzorca - 50 sztuk")},
                      
                        { 105, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces identyfikacji")},
                        { 106, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces identyfikacji po nazwie")},
                        { 107, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces identyfikacji po kodzie")},
                        { 108, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 1")},
                        { 109, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 2")},
                        { 110, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 3")},
                        { 111, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 4")},
                        { 112, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 1")},
                        { 113, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 2")},
                        { 114, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 3")},
                        { 115, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 4")},
                        { 116, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 5")},
                        { 117, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 1")},
                        { 118, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 2")},
                        { 119, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 3")},
                        { 120, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 4")},
                        { 121, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 1")},
                        { 122, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 2")},
                        { 123, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 3")},
                        { 124, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 4")},

                        { 127, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Pomoc")}
                    }; break;
                        
                #endregion
                #region FillingWehighing
                // Keeps 38 and 39 but drops 36, 37 and 40, the 101 to 104 block and 127. The map
                // ends at 124, and 105 to 107 and 112 to 116 remain.
                case EMode.Odchylki:
                    Slowniki[mod] = new Dictionary<int, string>()
                    {
                        { 0, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Brak")},
                        { 1, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Enter")},
                        { 2, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj")},
                        { 3, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj")},
                        { 4, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw tarę")},
                        { 5, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry")},
                        { 6, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry lokalne")},
                        { 7, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw MIN i MAX") /* Zakresy*/ },
                        { 8, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj i Zeruj")},
                        { 9, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj")},
                        { 10, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Zeruj")},
                        { 11, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj i Zeruj")},
                        { 12, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj")},
                        { 13, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Zeruj")},
                        { 14, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer serii")},
                        
                        { 17, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora")},
                        { 18, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po nazwie")},
                        { 19, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po kodzie")},
                        { 20, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar")},
                        { 21, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po nazwie")},
                        { 22, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po kodzie")},
                        { 23, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie")},
                        { 24, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po nazwie")},
                        { 25, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po kodzie")},
                        { 26, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta")},
                        { 27, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po nazwie")},
                        { 28, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po kodzie")},
                        { 29, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy")},
                        { 30, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po nazwie")},
                        { 31, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po kodzie")},
                        { 32, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy")},
                        { 33, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po nazwie")},
                        { 34, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po kodzie")},


                        { 35, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień mod pracy")},


                        { 38, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Odchyłki: Podaj masę wzorca")},
                        { 39, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Odchyłki: Wyznacz masę wzorca")},

                        { 43, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyłącz tarę")},
                        { 44, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Przywróć tarę")},
                        { 45, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień jednostkę")},
                        { 46, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień platformę")},
                        { 47, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 1")},
                        { 48, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 2")},
                        { 49, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 3")},

                        { 74, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer partii")},
                        { 79, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Print Screen")},

                      
                        { 105, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces identyfikacji")},
                        { 106, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces identyfikacji po nazwie")},
                        { 107, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces identyfikacji po kodzie")},
                        { 108, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 1")},
                        { 109, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 2")},
                        { 110, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 3")},
                        { 111, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 4")},
                        { 112, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 1")},
                        { 113, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 2")},
                        { 114, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 3")},
                        { 115, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 4")},
                        { 116, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 5")},
                        { 117, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 1")},
                        { 118, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 2")},
                        { 119, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 3")},
                        { 120, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 4")},
                        { 121, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 1")},
                        { 122, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 2")},
                        { 123, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 3")},
                        { 124, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 4")},


                    }; break;

                #endregion

                #region DosingSystem
                // Adds 15, 16, 41, 42 and 75 to 77. Leaves out 20 to 22, 36 to 40, 101 to 107, 112
                // to 116 and 127.
                case EMode.Pipetowanie:
                    Slowniki[mod] = new Dictionary<int, string>()
                    {
                        { 0, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Brak")},
                        { 1, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Enter")},
                        { 2, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj")},
                        { 3, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj")},
                        { 4, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw tarę")},
                        { 5, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry")},
                        { 6, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry lokalne")},
                        { 7, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw MIN i MAX") /* Zakresy*/ },
                        { 8, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj i Zeruj")},
                        { 9, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj")},
                        { 10, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Zeruj")},
                        { 11, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj i Zeruj")},
                        { 12, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj")},
                        { 13, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Zeruj")},
                        { 14, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer serii")},
                        { 15, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Start")},
                        { 16, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Stop")},

                      
                        { 17, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora")},
                        { 18, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po nazwie")},
                        { 19, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po kodzie")},
                        { 23, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie")},
                        { 24, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po nazwie")},
                        { 25, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po kodzie")},
                        { 26, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta")},
                        { 27, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po nazwie")},
                        { 28, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po kodzie")},
                        { 29, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy")},
                        { 30, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po nazwie")},
                        { 31, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po kodzie")},
                        { 32, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy")},
                        { 33, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po nazwie")},
                        { 34, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po kodzie")},
                        { 35, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień mod pracy")},
                       

                       

                      
                        { 41, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Awaria")},
                        { 42, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zezwolenie zsypu")},
                        { 43, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyłącz tarę")},
                        { 44, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Przywróć tarę")},
                        { 45, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień jednostkę")},
                        { 46, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień platformę")},
                        { 47, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 1")},
                        { 48, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 2")},
                        { 49, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 3")},
                      
                        { 74, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer partii")},
                        { 75, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces dozowania")},
                        { 76, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces dozowania po nazwie")},
                        { 77, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces dozowania po kodzie")},
                        
                        { 79, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Print Screen")},

                      
                        { 108, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 1")},
                        { 109, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 2")},
                        { 110, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 3")},
                        { 111, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 4")},
                      
                        { 117, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 1")},
                        { 118, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 2")},
                        { 119, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 3")},
                        { 120, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 4")},
                        { 121, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 1")},
                        { 122, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 2")},
                        { 123, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 3")},
                        { 124, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 4")}
                    }; break;

                #endregion

                #region Recipes
                // Adds 15, 16, 41, 42, 59 to 61, 70 to 73 and 78. Of the selection numbers it
                // keeps 23 but not 20 to 22, 24 or 25, and it has no 101 to 107, 112 to 116 or
                // 127.
                case EMode.RecepturyProste:
                Slowniki[mod] = new Dictionary<int, string>()
                    {
                        { 0, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Brak")},
                        { 1, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Enter")},
                        { 2, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj")},
                        { 3, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj")},
                        { 4, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw tarę")},
                        { 5, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry")},
                        { 6, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry lokalne")},
                        { 7, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw MIN i MAX") /* Zakresy*/ },
                        { 8, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj i Zeruj")},
                        { 9, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj")},
                        { 10, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Zeruj")},
                        { 11, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj i Zeruj")},
                        { 12, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj")},
                        { 13, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Zeruj")},
                        { 14, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer serii")},
                        { 15, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Start")},
                        { 16, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Stop")},

                       
                        { 17, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora")},
                        { 18, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po nazwie")},
                        { 19, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po kodzie")},
                        { 23, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie")},
                        { 26, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta")},
                        { 27, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po nazwie")},
                        { 28, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po kodzie")},
                        { 29, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy")},
                        { 30, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po nazwie")},
                        { 31, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po kodzie")},
                        { 32, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy")},
                        { 33, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po nazwie")},
                        { 34, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po kodzie")},


                        { 35, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień mod pracy")},
                       
                        { 41, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Awaria")},
                        { 42, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zezwolenie zsypu")},
                        { 43, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyłącz tarę")},
                        { 44, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Przywróć tarę")},
                        { 45, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień jednostkę")},
                        { 46, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień platformę")},
                        { 47, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 1")},
                        { 48, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 2")},
                        { 49, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 3")},
                      
                        { 59, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz recepturę")},
                        { 60, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz recepturę po nazwie ")},
                        { 61, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz recepturę po kodzie")},

                        { 70, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Pauza")},
                        { 71, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Podaj masę")},
                        { 72, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Następny składnik")},
                        { 73, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Poprzedni składnik")},
                      
                        { 74, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer partii")},
                      
                        { 78, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Skladniki")},

                        { 79, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Print Screen")},
                      
                        { 108, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 1")},
                        { 109, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 2")},
                        { 110, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 3")},
                        { 111, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 4")},
                      
                        { 117, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 1")},
                        { 118, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 2")},
                        { 119, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 3")},
                        { 120, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 4")},
                        { 121, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 1")},
                        { 122, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 2")},
                        { 123, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 3")},
                        { 124, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 4")}
                        
                    }; break;

                #endregion

                #region KTP
                // Adds 15, 16, 91 and 125 to the shared numbers. Has no 36 to 42, 101 to 107, 112
                // to 116 or 127.
                case EMode.KTP:
                Slowniki[mod] = new Dictionary<int, string>()
                    {
                        { 0, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Brak")},
                        { 1, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Enter")},
                        { 2, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj")},
                        { 3, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj")},
                        { 4, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw tarę")},
                        { 5, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry")},
                        { 6, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry lokalne")},
                        { 7, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw MIN i MAX") /* Zakresy*/ },
                        { 8, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj i Zeruj")},
                        { 9, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj")},
                        { 10, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Zeruj")},
                        { 11, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj i Zeruj")},
                        { 12, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj")},
                        { 13, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Zeruj")},
                        { 14, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer serii")},
                        { 15, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Start")},
                        { 16, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Stop")},

                        { 17, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora")},
                        { 18, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po nazwie")},
                        { 19, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po kodzie")},
                        { 20, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar")},
                        { 21, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po nazwie")},
                        { 22, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po kodzie")},
                        { 23, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie")},
                        { 24, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po nazwie")},
                        { 25, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po kodzie")},
                        { 26, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta")},
                        { 27, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po nazwie")},
                        { 28, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po kodzie")},
                        { 29, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy")},
                        { 30, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po nazwie")},
                        { 31, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po kodzie")},
                        { 32, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy")},
                        { 33, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po nazwie")},
                        { 34, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po kodzie")},

                        { 35, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień mod pracy")},

                        { 43, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyłącz tarę")},
                        { 44, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Przywróć tarę")},
                        { 45, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień jednostkę")},
                        { 46, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień platformę")},
                        { 47, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 1")},
                        { 48, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 2")},
                        { 49, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 3")},

                        { 74, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer partii")},
                        { 79, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Print Screen")},

                        { 91, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Informacje o trwającej kontroli")},

                        { 108, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 1")},
                        { 109, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 2")},
                        { 110, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 3")},
                        { 111, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 4")},

                        { 117, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 1")},
                        { 118, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 2")},
                        { 119, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 3")},
                        { 120, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 4")},
                        { 121, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 1")},
                        { 122, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 2")},
                        { 123, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 3")},
                        { 124, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 4")},
                        { 125, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Start średniej tary") }

                    }; break;

                #endregion

                #region DensitDetermination
                // Has 16 but not 15, and the selection range stops at 32 with no 33 or 34. Adds
                // 65, 66, 68, 69 and 112 to 116. Its last entry is 123, so 124 is the one platform
                // number unlabelled here while the other nine maps include it.
                case EMode.Gestosc:
                Slowniki[mod] = new Dictionary<int, string>()
                    {
                        { 0, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Brak")},
                        { 1, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Enter")},
                        { 2, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj")},
                        { 3, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj")},
                        { 4, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw tarę")},
                        { 5, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry")},
                        { 6, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry lokalne")},
                        { 7, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw MIN i MAX")/* Zakresy*/ },
                        { 8, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj i Zeruj")},
                        { 9, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj")},
                        { 10, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Zeruj")},
                        { 11, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj i Zeruj")},
                        { 12, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj")},
                        { 13, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Zeruj")},
                        { 14, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer serii")},
                        { 16, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Stop")},

                       
                        { 17, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora")},
                        { 18, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po nazwie")},
                        { 19, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po kodzie")},
                        { 20, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar")},
                        { 21, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po nazwie")},
                        { 22, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po kodzie")},
                        { 23, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie")},
                        { 24, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po nazwie")},
                        { 25, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po kodzie")},
                        { 26, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta")},
                        { 27, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po nazwie")},
                        { 28, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po kodzie")},
                        { 29, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy")},
                        { 30, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po nazwie")},
                        { 31, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po kodzie")},
                        { 32, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy")},
                        
                        { 35, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień mod pracy")},
                       
                        { 43, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyłącz tarę")},
                        { 44, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Przywróć tarę")},
                        { 45, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień jednostkę")},
                        { 46, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień platformę")},
                        { 47, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 1")},
                        { 48, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 2")},
                        { 49, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 3")},
                      
                        { 65, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyznaczanie gęstości cieczy")},
                        { 66, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyznaczanie gęstości ciala stalego")},
                        
                        { 68, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyznaczanie gęstości piknometrem")},
                        { 69, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyznaczanie gęstości ciala porowatego")},

                        { 74, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer partii")},
                      
                        { 79, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Print Screen")},

                      
                        { 108, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 1")},
                        { 109, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 2")},
                        { 110, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 3")},
                        { 111, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 4")},
                        { 112, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 1")},
                        { 113, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 2")},
                        { 114, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 3")},
                        { 115, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 4")},
                        { 116, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 5")},
                      
                        { 117, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 1")},
                        { 118, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 2")},
                        { 119, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 3")},
                        { 120, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 4")},
                        { 121, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 1")},
                        { 122, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 2")},
                        { 123, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 3")}
                        
                    }; break;

                #endregion

                #region AnimalWeighing

                // Has 15 but not 16, with the full shared set plus 112 to 116. Has no 36 to 42,
                // 101 to 107 or 127.
                case EMode.WazenieZwierzat:
                Slowniki[mod] = new Dictionary<int, string>()
                    {
                        { 0, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Brak")},
                        { 1, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Enter")},
                        { 2, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj")},
                        { 3, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj")},
                        { 4, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw tarę")},
                        { 5, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry")},
                        { 6, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry lokalne")},
                        { 7, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw MIN i MAX") /* Zakresy*/ },
                        { 8, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj i Zeruj")},
                        { 9, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj")},
                        { 10, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Zeruj")},
                        { 11, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj i Zeruj")},
                        { 12, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj")},
                        { 13, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Zeruj")},
                        { 14, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer serii")},
                        { 15, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Start")},

                       
                        { 17, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora")},
                        { 18, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po nazwie")},
                        { 19, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po kodzie")},
                        { 20, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar")},
                        { 21, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po nazwie")},
                        { 22, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po kodzie")},
                        { 23, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie")},
                        { 24, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po nazwie")},
                        { 25, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po kodzie")},
                        { 26, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta")},
                        { 27, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po nazwie")},
                        { 28, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po kodzie")},
                        { 29, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy")},
                        { 30, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po nazwie")},
                        { 31, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po kodzie")},
                        { 32, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy")},
                        { 33, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po nazwie")},
                        { 34, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po kodzie")},

                        { 35, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień mod pracy")},

                       

                        { 43, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyłącz tarę")},
                        { 44, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Przywróć tarę")},
                        { 45, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień jednostkę")},
                        { 46, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień platformę")},
                        { 47, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 1")},
                        { 48, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 2")},
                        { 49, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 3")},

                        { 74, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer partii")},
                        { 79, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Print Screen")},

                      
                        { 108, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 1")},
                        { 109, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 2")},
                        { 110, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 3")},
                        { 111, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 4")},
                        { 112, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 1")},
                        { 113, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 2")},
                        { 114, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 3")},
                        { 115, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 4")},
                        { 116, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 5")},
                      
                        { 117, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 1")},
                        { 118, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 2")},
                        { 119, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 3")},
                        { 120, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 4")},
                        { 121, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 1")},
                        { 122, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 2")},
                        { 123, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 3")},
                        { 124, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 4")}
                        
                    }; break;

                #endregion

                #region RoadScale
                // Adds 15, 16, 52 to 57 and 98 to the shared numbers. Has no 36 to 42, 101 to 107,
                // 112 to 116 or 127.
                case EMode.WagaSamochodowa:
                Slowniki[mod] = new Dictionary<int, string>()
                    {
                        { 0, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Brak")},
                        { 1, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Enter")},
                        { 2, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj")},
                        { 3, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj")},
                        { 4, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw tarę")},
                        { 5, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry")},
                        { 6, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry lokalne")},
                        { 7, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw MIN i MAX")/* Zakresy*/ },
                        { 8, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj i Zeruj")},
                        { 9, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj")},
                        { 10, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Zeruj")},
                        { 11, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj i Zeruj")},
                        { 12, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj")},
                        { 13, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Zeruj")},
                        { 14, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer serii")},
                        { 15, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Start")},
                        { 16, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Stop")},

                       
                        { 17, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora")},
                        { 18, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po nazwie")},
                        { 19, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po kodzie")},
                        { 20, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar")},
                        { 21, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po nazwie")},
                        { 22, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po kodzie")},
                        { 23, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie")},
                        { 24, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po nazwie")},
                        { 25, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po kodzie")},
                        { 26, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta")},
                        { 27, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po nazwie")},
                        { 28, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po kodzie")},
                        { 29, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy")},
                        { 30, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po nazwie")},
                        { 31, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po kodzie")},
                        { 32, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy")},
                        { 33, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po nazwie")},
                        { 34, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po kodzie")},

                        { 35, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień mod pracy")},

                       

                        { 43, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyłącz tarę")},
                        { 44, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Przywróć tarę")},
                        { 45, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień jednostkę")},
                        { 46, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień platformę")},
                        { 47, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 1")},
                        { 48, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 2")},
                        { 49, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 3")},

                      
                        { 52, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz samochód")},
                        { 53, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz samochód po nazwie")},
                        { 54, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz samochód po kodzie")},

                        { 55, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz transakcję")},
                        { 56, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Rozpocznij transakcję wjazdową")},
                        { 57, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Rozpocznij transakcję wyjazdową")},
                        { 74, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer partii")},
                        { 79, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Print Screen")},

                        { 98, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz samochód z ręki")},
                      
                        { 108, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 1")},
                        { 109, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 2")},
                        { 110, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 3")},
                        { 111, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 4")},
                      
                        { 117, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 1")},
                        { 118, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 2")},
                        { 119, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 3")},
                        { 120, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 4")},
                        { 121, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 1")},
                        { 122, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 2")},
                        { 123, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 3")},
                        { 124, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 4")}
                        
                    }; break;

                #endregion

                #region KTPnet
                // KTP's set plus 81, 86, 92 and 99. This map also labels all three KTP lists built
                // by SetKontrolkiKTP, whatever their index.
                case EMode.KTPnet:
                    Slowniki[mod] = new Dictionary<int, string>()
                    {
                        { 0,TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Brak")},
                        { 1, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Enter")},
                        { 2, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj")},
                        { 3, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj")},
                        { 4, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw tarę")},
                        { 5, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry")},
                        { 6, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry lokalne")},
                        { 7, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw MIN i MAX") /* Zakresy*/ },
                        { 8, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj i Zeruj")},
                        { 9, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj")},
                        { 10, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Zeruj")},
                        { 11, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj i Zeruj")},
                        { 12, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj")},
                        { 13, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Zeruj")},
                        { 14, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer serii")},
                        { 15, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Start")},
                        { 16, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Stop")},

                        { 17, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora")},
                        { 18, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po nazwie")},
                        { 19, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po kodzie")},
                        { 20, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar")},
                        { 21, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po nazwie")},
                        { 22, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po kodzie")},
                        { 23, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie")},
                        { 24, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po nazwie")},
                        { 25, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po kodzie")},
                        { 26, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta")},
                        { 27, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po nazwie")},
                        { 28, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po kodzie")},
                        { 29, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy")},
                        { 30, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po nazwie")},
                        { 31, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po kodzie")},
                        { 32, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy")},
                        { 33, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po nazwie")},
                        { 34, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po kodzie")},

                        { 35, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień mod pracy")},

                        { 43, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wyłącz tarę")},
                        { 44, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Przywróć tarę")},
                        { 45, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień jednostkę")},
                        { 46, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień platformę")},
                        { 47, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 1")},
                        { 48, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 2")},
                        { 49, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 3")},

                        { 74, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer partii")},
                        { 79, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Print Screen")},

                        { 81, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zamień Obszar roboczy / wykres")},
                     
                   
                        { 86, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wróć do ekranu początkowego")},
                        { 91, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Informacje o trwającej kontroli")},
                        { 92, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw kontrolę")},

                        { 99, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zakończ kontrolę")},
                        { 108, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 1")},
                        { 109, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 2")},
                        { 110, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 3")},
                        { 111, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 4")},
                      
                        { 117, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 1")},
                        { 118, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 2")},
                        { 119, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 3")},
                        { 120, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 4")},
                        { 121, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 1")},
                        { 122, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 2")},
                        { 123, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 3")},
                        { 124, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 4")},
                        { 125, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Start średniej tary") }
                        
                    }; break;

                #endregion
            }
            // Reads the entry just stored, or, for a mode with no case, whatever entry already
            // exists. If there is neither, the indexer throws KeyNotFoundException.
            return Slowniki[mod];
        }

        #region Designer

        /// <summary>
        /// Designer component container. It stays null unless the designer adds components, and
        /// Dispose disposes it only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes components on explicit disposal, then lets the base class dispose the child
        /// controls, which include layoutControl1 and the popup inside panelControl1.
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
        /// Designer layout: the root group holds Mod_enumEditControl's item at the top left (330 by
        /// 28), a 10-wide spacer to its right and panelControl1's item below it at y = 28. The
        /// parameterized constructor hides the first two, so panelControl1 alone carries the popup.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Mod_enumEditControl = new DevicesControls.EnumEditControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.Mod_enumEditControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(596, 135, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(10, 10);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(12, 40);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(336, 20);
            this.panelControl1.TabIndex = 5;
            // 
            // Mod_enumEditControl
            // 
            this.Mod_enumEditControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Mod_enumEditControl.Appearance.Options.UseBackColor = true;
            this.Mod_enumEditControl.ControlHeight = 20;
            this.Mod_enumEditControl.ControlSize = new System.Drawing.Size(200, 20);
            this.Mod_enumEditControl.ControlWidth = 200;
            this.Mod_enumEditControl.DataValue = null;
            this.Mod_enumEditControl.Direction = DevExpress.XtraLayout.Utils.InsertType.Left;
            this.Mod_enumEditControl.LabelText = "layoutControlItemMain";
            this.Mod_enumEditControl.Location = new System.Drawing.Point(12, 12);
            this.Mod_enumEditControl.MinimumSize = new System.Drawing.Size(226, 24);
            this.Mod_enumEditControl.Name = "Mod_enumEditControl";
            this.Mod_enumEditControl.Size = new System.Drawing.Size(326, 24);
            this.Mod_enumEditControl.TabIndex = 4;
            this.Mod_enumEditControl.Translations = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(360, 72);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(330, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Mod_enumEditControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(330, 28);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // FunkcjePrzyciskowPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "FunkcjePrzyciskowPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Set up by the designer; the parameterized constructor hides its layout item once
        /// parameters are supplied.
        /// </summary>
        private DevicesControls.EnumEditControl Mod_enumEditControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Layout item for Mod_enumEditControl, hidden by the parameterized constructor.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Borderless host for the popup with the mode tabs; it stays empty when no parameters are
        /// given.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Spacer to the right of the selector item, hidden together with layoutControlItem1.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        #endregion
    }
}
