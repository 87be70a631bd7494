using System.Collections.Generic;
using DevicesControls;
using Rendatro.Devices.Database.Parameters;
using Translations;

namespace Display.PUE7.Wyswietlacz
{
    /// <summary>
    /// Bar graph tab of the display page: one tab each for the linear, diode (signalling) and
    /// fast-weighing bar graphs of GlobalBargrafConfig. Also holds the colour and signalling
    /// name lists those panels show.
    /// </summary>
    public class BargrafPanelControl : TabbedPanelControl
    {
        private static Dictionary<int, string> TEColors;
        private static string EColorsLanguage;
        private static Dictionary<int, string> TEBargrafSygnalizacja;
        private static string EBargrafSygnalizacjaLanguage;

        public BargrafPanelControl(Parameters waga)
        {
            SetUpTab(this, () => new LiniowyPanelControl(waga), TransDict.Slownik.Translate("ID.BargrafPanelControl.Liniowy", false));
            SetUpTab(this, () => new SygnalizacjaPanelControl(waga), TransDict.Slownik.Translate("ID.BargrafPanelControl.Sygnalizacja", false));
            SetUpTab(this, () => new SzybkieWażenieBargrafPanelControl(waga), TransDict.Slownik.Translate("ID.BargrafPanelControl.Szybkie ważenie", false));
            SelectFirstTab();
        }

        /// <summary>
        /// Names of EColors 0 to 18 in the current language; rebuilt only when the language changed.
        /// </summary>
        public static Dictionary<int, string> TranslationEcolors()
        {
            if (TEColors == null || TransDict.Slownik.TranslationLanguage != EColorsLanguage)
            {
                EColorsLanguage = TransDict.Slownik.TranslationLanguage;
                string[] names = { "Biały", "Jasny Szary", "Ciemny Szary", "Czarny", "Żółty", "Różowy", "Pomarańczowy", "Czerwony", "Brązowy",
                    "Intensywny Zielony", "Zielony", "Jasny Turkusowy", "Turkusowy", "Ciemny Turkusowy", "Błękitny", "Niebieski", "Liliowy", "Fiolet", "Beżowy" };
                var dict = new Dictionary<int, string>();
                for (int i = 0; i < names.Length; i++)
                    dict.Add(i, TransDict.Slownik.Translate("ID.BargrafPanelControl.EColors." + names[i], false));
                TEColors = dict;
            }
            return TEColors;
        }

        /// <summary>
        /// Names of EBargrafSygnalizacja (stabilny, niestabilny) in the current language.
        /// </summary>
        public static Dictionary<int, string> TranslationEBargrafSygnalizacja()
        {
            if (TEBargrafSygnalizacja == null || TransDict.Slownik.TranslationLanguage != EBargrafSygnalizacjaLanguage)
            {
                EBargrafSygnalizacjaLanguage = TransDict.Slownik.TranslationLanguage;
                TEBargrafSygnalizacja = new Dictionary<int, string>
                {
                    { (int)EBargrafSygnalizacja.stabilny, TransDict.Slownik.Translate("ID.BargrafPanelControl.EBargrafSygnalizacja.Stabilny", false) },
                    { (int)EBargrafSygnalizacja.niestabilny, TransDict.Slownik.Translate("ID.BargrafPanelControl.EBargrafSygnalizacja.Niestabilny", false) }
                };
            }
            return TEBargrafSygnalizacja;
        }
    }
}
