/*
 * Builds a two-tab panel that edits the output functions and input-triggered actions stored in a
 * Parameters object. For each slot it creates an enum editor whose change callback writes the
 * chosen value straight back into the Parameters arrays and then sets the Transmited flag for that
 * part to false. The choice lists for the editors come from two static translation tables, which
 * are rebuilt only when the current translation language differs from the one they were last built
 * for. The parameterless constructor always runs first through constructor chaining, so designer
 * setup and docking are done before any tab is added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevicesControls;

using Rendatro.Devices.Database.Parameters;
using PoloczenieLibrary;
using Translations;

namespace Display.PUE7.WeWy
{
    public partial class WeWy_UserControl : TabbedPanelControl
    {
        /// <summary>
        /// This initializer runs before any instance exists; TEOutFunc is still null at that
        /// moment, so TranslationEOutFunc builds the table and stores the current language in
        /// EOutFuncLanguage, which has no initializer of its own and therefore keeps that value.
        /// </summary>
        private static Dictionary<int, string> TEOutFunc = TranslationEOutFunc();
        private static string EOutFuncLanguage;
        /// <summary>
        /// Filled the same way as TEOutFunc: the field is still null when TranslationEActionSource
        /// runs, so the table is built and EActionSourceLanguage records the language it was built
        /// for.
        /// </summary>
        private static Dictionary<int, string> TEActionSource = TranslationEActionSource();
        private static string EActionSourceLanguage;

        /// <summary>
        /// The parameters object that every editor callback changes in place; it is not copied, so
        /// any edit shows up at once for all other holders of the same object.
        /// </summary>
        private Parameters waga;

        /// <summary>
        /// Used on its own by the designer and chained by the other constructor, so
        /// InitializeComponent always runs before any tabs are created.
        /// </summary>
        public WeWy_UserControl()
        {
            InitializeComponent();

            // Fill lets the panel take up all of its parent's space whichever constructor was
            // used.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Creates one tab of output editors and one tab of input editors, sized to the device
        /// type, and selects the first tab.
        /// </summary>
        public WeWy_UserControl(Parameters waga)
            : this()
        {
            this.waga = waga;

            // With no parameters the control keeps only the designer setup: no tabs are built and
            // SelectFirstTab is not called.
            if (waga == null)
                return;

            {//Wyjścia
                // The output editors are gathered first and then handed to a single list control,
                // which becomes the first tab.
                List<CustomEditControl> items = new List<CustomEditControl>();

                // Device type "HY" gets 12 output slots and every other type gets 4; Outputs must
                // hold at least that many entries, or the indexing below fails.
                int iMax = MainForm.Settings.TypWagi == "HY" ? 12 : 4;

                for (int i = 0; i < iMax; i++)
                {
                    // A for-loop variable is shared by every iteration, so each callback needs its
                    // own copy; without it, every editor would write to the slot just past the
                    // last one.
                    int indeks = i;

                    // Each editor gets the slot's current value, a callback for changes, a label
                    // and the output choice list; the label adds 1 to the index, so slot 0 is
                    // shown as number 1.
                    items.Add(EnumEditControl.SetEnumByteControl(this.waga.Params.Outputs[i], delegate(object x)
                        {
                            // Holds the parsed choice; the editor passes it back as an object, so
                            // its text form is turned into the enum again here.
                            EOutFunc eOutFunc;
                            // The result of TryParse is not checked; if the text cannot be parsed,
                            // eOutFunc holds the default EOutFunc value, and that value is what
                            // gets stored.
                            Enum.TryParse<EOutFunc>(x.ToString(), out eOutFunc);
                            this.waga.Params.Outputs[indeks] = eOutFunc;

                            // Runs after every change, even when the new value is the same as the
                            // old one.
                            PoloczenieClass.Transmited[Parameters.Part.Output] = false;
                        },
                                Translations.TransDict.Slownik.Translate("ID.WeWy_UserControl.Wyjscie ", false) + (i + 1) + Translations.TransDict.Slownik.Translate("ID.WeWy_UserControl.:", false),
                                WeWy_UserControl.TranslationEOutFunc()));
                }

                // Wraps the collected editors in one list control, which becomes the content of
                // the tab.
                CustomListEditControl xtraUserControl = new CustomListEditControl();
                // Hides the group frame around the editors inside the tab.
                xtraUserControl.MainGroup.GroupBordersVisible = false;
                xtraUserControl.SetDataList(items);

                // The tab title is translated once, here, so a later language change does not
                // rename a tab that has already been built.
                this.SetUpTab(MainForm.OknoMain, xtraUserControl, TransDict.Slownik.Translate("ID.WeWy_UserControl.Wyjścia", false), true);
            }

            {//Wejścia
                // The input editors work on entries of Display.Actions starting at index 14, not
                // on a separate inputs array.
                List<CustomEditControl> items = new List<CustomEditControl>();

                // The loop is inclusive: 14..25 gives 12 inputs for "HY" and 14..17 gives 4 for
                // other types, the same counts as the outputs; Actions must reach index iMax.
                int iMax = MainForm.Settings.TypWagi == "HY" ? 25 : 17;

                // The index starts at 14 because the input actions are kept at fixed positions in
                // Actions rather than from zero.
                for (int i = 14; i <= iMax; i++)
                {
                    // A separate copy for the same reason as in the outputs loop: each callback
                    // must keep its own array index.
                    int indeks = i;

                    // The label is i - 14 + 1, so index 14 is shown as input 1 and index 25 as
                    // input 12.
                    items.Add(EnumEditControl.SetEnumByteControl(this.waga.Params.Display.Actions[indeks], delegate(object x)
                                                                                                  {
                                                                                                      // Parses straight into the array element, and the
                                                                                                      // enum type is inferred from the element type; if
                                                                                                      // parsing fails, the element is set to its default
                                                                                                      // value.
                                                                                                      Enum.TryParse(x.ToString(), out this.waga.Params.Display.Actions[indeks]);
                                                                                                      // Only the Actions part is flagged here, even though
                                                                                                      // the slots are shown on a tab of their own.
                                                                                                      PoloczenieClass.Transmited[Parameters.Part.Actions] = false;
                                                                                                  },
                                                                                             Translations.TransDict.Slownik.Translate("ID.WeWy_UserControl.Wejscie ", false) + (i - 14 + 1) + Translations.TransDict.Slownik.Translate("ID.WeWy_UserControl.:", false),
                                                                                             WeWy_UserControl.TranslationEActionSource()));
                }

                // Same list wrapping as for the outputs, with its own local list and control.
                CustomListEditControl xtraUserControl = new CustomListEditControl();
                xtraUserControl.MainGroup.GroupBordersVisible = false;
                xtraUserControl.SetDataList(items);

                this.SetUpTab(MainForm.OknoMain, xtraUserControl, TransDict.Slownik.Translate("ID.WeWy_UserControl.Wejścia", false), true);
            }

            // Called only after both tabs exist, so the outputs tab (added first) is the one
            // shown.
            this.SelectFirstTab();
        }

        /// <summary>
        /// Returns the shared table that maps the numeric output-function values to translated
        /// names, rebuilding it only when needed. The constructor calls this once per output slot,
        /// but after the first call all slots share the same dictionary instance until the language
        /// changes.
        /// </summary>
        public static Dictionary<int, string> TranslationEOutFunc()
        {
            // Rebuilds when no table exists yet or when the language has changed since the last
            // build; otherwise the cached table is reused with no calls to Translate.
            if ((TEOutFunc == null) || (Translations.TransDict.Slownik.TranslationLanguage != EOutFuncLanguage))
            {
                // The language is stored before building, so the next call with the same language
                // skips the rebuild.
                EOutFuncLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                // The keys are not contiguous: they run 0–32 and then 53–57, so an output value in
                // the gap has no entry in this table.
                TEOutFunc = new Dictionary<int, string>{	
                { 0, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Brak", false) },
                { 1, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Stabilny", false) },
                { 2, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.MIN stabilny", false) },
                { 3, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.MIN niestabilny", false) },
                { 4, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Ok stabilny", false) },
                { 5, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Ok niestabilny", false) },
                { 6, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.MAX stabilny", false) },
                { 7, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.MAX niestabilny", false) },
                { 8, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Potwierdzenie zakonczenia cyklu", false) },
                { 9, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Zero", false) },
                { 10, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.!OK niestabilny", false) },
                { 11, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.!OK stabilny", false) },
                { 12, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Zapisano pomiar", false) },

                { 13, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Stabilny platformy 1", false) },
                { 14, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.MIN stabilny platformy 1", false) },
                { 15, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.MIN niestabilny platformy 1", false) },
                { 16, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.OK stabilny platformy 1", false) },
                { 17, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.OK niestabilny platformy 1", false) },
                { 18, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.MAX stabilny platformy 1", false) },
                { 19, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.MAX niestabilny platformy 1", false) },
                { 20, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Zero platformy 1", false) },
                { 21, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.!OK niestabilny platformy 1", false) },
                { 22, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.!OK stabilny platformy 1", false) },

                { 23, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Stabilny platformy 2", false) },
                { 24, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.MIN stabilny platformy 2", false) },
                { 25, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.MIN niestabilny platformy 2", false) },
                { 26, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.OK stabilny platformy 2", false) },
                { 27, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.OK niestabilny platformy 2", false) },
                { 28, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.MAX stabilny platformy 2", false) },
                { 29, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.MAX niestabilny platformy 2", false) },
                { 30, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Zero platformy 2", false) },
                { 31, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.!OK niestabilny platformy 2", false) },
                { 32, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.!OK stabilny platformy 2", false) },

                { 53, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Tarowanie OK", false) },
                { 54, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Zerowanie OK", false) },
                { 55, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.Błąd", false) },

                { 56, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.KTP - oczekujące ważenie", false) },
                { 57, TransDict.Slownik.Translate("ID.WeWy_UserControl.EOutFunc.KTP - oczekująca kontrola", false) }};

            }
            // Callers get the same dictionary object, so changes they make to it affect every
            // later caller until the next rebuild.
            return TEOutFunc;
        }

        /// <summary>
        /// Same caching pattern as TranslationEOutFunc, used for the actions that input slots can
        /// start; the constructor calls it once per input slot.
        /// </summary>
        public static Dictionary<int, string> TranslationEActionSource()
        {
            // The language check means a table built at type initialization is replaced the first
            // time it is asked for after the translation language changes.
            if ((TEActionSource == null) || (Translations.TransDict.Slownik.TranslationLanguage != EActionSourceLanguage))
            {
                // The same order as in the outputs table: the language is recorded first, then the
                // dictionary is built.
                EActionSourceLanguage = Translations.TransDict.Slownik.TranslationLanguage;
                // The keys run 0–35 and then jump through isolated values and short runs up to
                // 127, so only these listed values have a name to show.
                TEActionSource = new Dictionary<int, string>{
                { 0, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Brak", false) },
                { 1, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Enter", false) },
                { 2, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj", false) },
                { 3, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj", false) },
                { 4, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw tarę", false) },
                { 5, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry", false) },
                { 6, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Parametry lokalne", false) },
                { 7, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Ustaw MIN i MAX", false) },
                { 8, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj i Zeruj", false) },
                { 9, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Drukuj", false) },
                { 10, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki Z: Zeruj", false) },
                { 11, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj i Zeruj", false) },
                { 12, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Drukuj", false) },
                { 13, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Statystyki ZZ: Zeruj", false) },
                { 14, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer serii", false) },
                { 15, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Start", false) },
                { 16, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Stop", false) },

                { 17, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora", false) },
                { 18, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po nazwie", false) },
                { 19, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz operatora po kodzie", false) },
                { 20, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar", false) },
                { 21, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po nazwie", false) },
                { 22, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz towar po kodzie", false) },

                { 23, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie", false) },
                { 24, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po nazwie", false) },
                { 25, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz opakowanie po kodzie", false) },

                { 26, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta", false) },
                { 27, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po nazwie", false) },
                { 28, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz kontrahenta po kodzie", false) },

                { 29, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy", false) },
                { 30, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po nazwie", false) },
                { 31, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn źródłowy po kodzie", false) },

                { 32, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy", false) },
                { 33, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po nazwie", false) },
                { 34, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz magazyn docelowy po kodzie", false) },

                { 35, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień mod pracy", false) },

                { 41, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Awaria", false) },

                { 45, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień jednostkę", false) },
                { 46, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zmień platformę", false) },

                { 47, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 1", false) },
                { 48, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 2", false) },
                { 49, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj zmienną uniwersalną 3", false) },

                { 74, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj numer partii", false) },

                { 75, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces dozowania", false) },

                { 79, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Pring Screen", false) },

                { 93, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj liczbę etykiet", false) },
                { 94, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj liczbę etykiet Z", false) },
                { 95, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Edytuj liczbę etykiet ZZ", false) },

                { 105, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces identyfikacji", false) },
                { 106, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces identyfikacji po nazwie", false) },
                { 107, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz proces identyfikacji po kodzie", false) },

                { 108, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 1", false) },
                { 109, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 2", false) },
                { 110, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 3", false) },
                { 111, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz platformę 4", false) },

                { 112, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 1", false) },
                { 113, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 2", false) },
                { 114, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 3", false) },
                { 115, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 4", false) },
                { 116, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Wybierz zmienną dodatkową 5", false) },

                { 117, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 1", false) },
                { 118, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 2", false) },
                { 119, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 3", false) },
                { 120, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zeruj platformę 4", false) },

                { 121, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 1", false) },
                { 122, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 2", false) },
                { 123, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 3", false) },
                { 124, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Taruj platformę 4", false) },

                { 126, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Zwiększenie dokładności", false) },
                { 127, TransDict.Slownik.Translate("ID.WeWy_UserControl.EActionSource.Pomoc", false) }};
            }
            // Returns the cached instance, shared by every input editor created under the same
            // language.
            return TEActionSource;
        }
    }
}
