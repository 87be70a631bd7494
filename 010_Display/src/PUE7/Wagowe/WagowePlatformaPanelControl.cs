/*
 * Builds the settings editor for one weighing platform, chosen by the zero-based index numer, with
 * five editors: median filter, moving-average filter range, autozero, LO threshold and last digit.
 * The static flag Parameters.Pue71 decides where the first three values live: in
 * DolnaPlyta71.Platform[numer] or in DolnaPlyta's parallel per-platform arrays. Every editor
 * callback writes back to the same place it read from and marks the Dolna or DolnaNazwyWag part as
 * not transmitted. Three static dictionaries map stored byte codes to translated labels and are
 * rebuilt whenever the translation language changes. The parameterless constructor runs first
 * through the chained call, so the list control exists before editors are added.
 */
using DevicesControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rendatro.Devices.Database.Parameters;
using Translations;

namespace Display.PUE7.Wagowe
{
    public partial class WagowePlatformaPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Language each cached dictionary was built for; the matching Translation method compares
        /// it with the current language to decide whether to rebuild.
        /// </summary>
        static string  FiltrMedianyLanguage;
        static string FiltrKroczacyLanguage;
        static string OstatniaCyfraLanguage;

        /// <summary>
        /// Static initializers run in textual order on first use of the type; each builder sees its
        /// cache still null, builds it and records the language.
        /// </summary>
        private static Dictionary<int, string> TFiltrMediany = TranslationFiltrMediany();
        private static Dictionary<int, string> TFiltrKroczacy = TranslationFiltrKroczacy();
        private static Dictionary<int, string> TOstatniaCyfra = TranslationOstatniaCyfra();

        public WagowePlatformaPanelControl()
        {
            InitializeComponent();
            Main_customListEditControl.MainGroup.GroupBordersVisible = false;
        }

        public WagowePlatformaPanelControl(Parameters waga, int numer)
            : this()
        {
            var set = new List<Control>();

            // With Pue71 the value sits in a per-platform record, otherwise in an array indexed by
            // platform, so numer must be valid for whichever is used.
            var FiltrMedianyByte = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[numer].filtr_medianowy : waga.Params.DolnaPlyta.filtr_medianowy[numer];
            set.Add(EnumEditControl.SetEnumByteControl(
                (EFiltrMediany)FiltrMedianyByte,
                x =>
                {
                    if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[numer].filtr_medianowy = Convert.ToByte(x);
                    else waga.Params.DolnaPlyta.filtr_medianowy[numer] = Convert.ToByte(x);
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Dolna] = false;
                },
                Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.Filtr Mediany:"),
                TranslationFiltrMediany()));

            var FiltrKroczacyByte = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[numer].zakres_filtru_sredniej_kroczacej : waga.Params.DolnaPlyta.zakres_filtru_sredniej_kroczacej[numer];
            set.Add(EnumEditControl.SetEnumByteControl(
                (EFiltrKroczacy)FiltrKroczacyByte,
                x =>
                {
                    if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[numer].zakres_filtru_sredniej_kroczacej = Convert.ToByte(x);
                    else waga.Params.DolnaPlyta.zakres_filtru_sredniej_kroczacej[numer] = Convert.ToByte(x);
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Dolna] = false;
                },
                 Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.Filtr:"),
                TranslationFiltrKroczacy()));

            var Autozero = Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[numer].autozerowanie : waga.Params.DolnaPlyta.autozerowanie[numer];

            // Declared before the assignment so the callback below can capture it and read its
            // Checked state.
            LabeledCheckEditControl ktr;
            set.Add(ktr = new DevicesControls.LabeledCheckEditControl());
            // Only a stored value of exactly 1 shows as checked; the callback ignores its argument
            // and stores Convert.ToByte(ktr.Checked), i.e. 1 or 0.
            ktr.SetData(Autozero == 1, nameof(ktr.Checked),
                x =>
                {
                    if (Parameters.Pue71) waga.Params.DolnaPlyta71.Platform[numer].autozerowanie = Convert.ToByte(ktr.Checked);
                    else waga.Params.DolnaPlyta.autozerowanie[numer] = Convert.ToByte(ktr.Checked);
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Dolna] = false;
                });
            ktr.LabelText = Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.Autozero:");

            // The LO threshold lives in Platform[numer] regardless of Pue71, and a change marks
            // DolnaNazwyWag, not Dolna, as not transmitted.
            set.Add(LabeledEditControl.SetFloatEditControl(
                waga.Params.Platform[numer].ProgLO,
                x =>
                {
                    waga.Params.Platform[numer].ProgLO = (float)x;
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.DolnaNazwyWag] = false;
                },
                Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.Próg LO:")));

            set.Add(EnumEditControl.SetEnumByteControl(
                waga.Params.Platform[numer].OstatniaCyfra,
                x =>
                {
                    // As with the port enum, a value that fails to parse leaves OstatniaCyfra at
                    // its enum default.
                    Enum.TryParse(x.ToString(), out waga.Params.Platform[numer].OstatniaCyfra);
                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.DolnaNazwyWag] = false;
                },
                Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.Ostatnia cyfra"),
                TranslationOstatniaCyfra()));

            // The title shows numer + 1, so index 0 appears as platform 1.
            Main_customListEditControl.MainGroup.Text = Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.Platforma ") + (numer + 1);
            Main_customListEditControl.SetDataList(set);
            // The group size is read after SetDataList has received the editors, then copied up to
            // the layout and to this control as minimum sizes.
            Main_customListEditControl.MainLayout.MinimumSize = Main_customListEditControl.MainGroup.Size;
            this.MinimumSize = Main_customListEditControl.MinimumSize;
        }

        public static Dictionary<int, string> TranslationFiltrMediany()
        {
            // Rebuilds when nothing is cached or the language changed since the last build;
            // otherwise the same shared instance is returned, so changes made to it by a caller
            // are seen by every user.
            if (TFiltrMediany == null || TransDict.Slownik.TranslationLanguage != FiltrMedianyLanguage)
            {
                FiltrMedianyLanguage = TransDict.Slownik.TranslationLanguage;
                // Six codes, 0 to 5; a stored byte above 5 has no label entry here.
                TFiltrMediany = new Dictionary<int, string> {
                    {0,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.FiltrMediany.Brak") },
                    {1,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.FiltrMediany.0,5") },
                    {2,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.FiltrMediany.1") },
                    {3,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.FiltrMediany.1,5") },
                    {4,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.FiltrMediany.2") },
                    {5,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.FiltrMediany.2,5") }
                };
            }
            return TFiltrMediany;
        }
        public static Dictionary<int, string> TranslationFiltrKroczacy()
        {
            if (TFiltrKroczacy == null || TransDict.Slownik.TranslationLanguage != FiltrKroczacyLanguage)
            {
                FiltrKroczacyLanguage = TransDict.Slownik.TranslationLanguage;
                // Five codes, 0 to 4, for the moving-average filter range.
                TFiltrKroczacy = new Dictionary<int, string>
                {
                    {0,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.FiltrKroczacy.Brak") },
                    {1,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.FiltrKroczacy.Bardzi Szybki") },
                    {2,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.FiltrKroczacy.Szybki") },
                    {3,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.FiltrKroczacy.Średni") },
                    {4,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.FiltrKroczacy.Wolny") }
                };
            }
            return TFiltrKroczacy;
        }


        public static Dictionary<int, string> TranslationOstatniaCyfra()
        {
            if (TOstatniaCyfra == null || TransDict.Slownik.TranslationLanguage != OstatniaCyfraLanguage)
            {
                OstatniaCyfraLanguage = TransDict.Slownik.TranslationLanguage;
                // Three codes, 0 to 2, for when the last digit is shown.
                TOstatniaCyfra = new Dictionary<int, string>
                {
                    {0,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.OstatniaCyfra.Zawsze")},
                    {1,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.OstatniaCyfra.Nigdy")},
                    {2,Translations.TransDict.Slownik.Translate("ID.WagowePlatformaPanelControl.OstatniaCyfra.Kiedy stabilny")}
                };
            }
            return TOstatniaCyfra;
        }
    }
}
