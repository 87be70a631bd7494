/*
 * Builds a panel with one drop-down per platform for choosing its weighing module type, and keeps
 * a shared, language-keyed cache of the module type names. The constructor reads the platform
 * count from the 7.1 or the older bottom-plate parameters and binds each drop-down to its
 * platform. A choice parses into that platform's Type, clears the left menu's factory control and
 * marks HandlingAttachment as not transmitted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevicesControls;
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;
using Translations;

namespace Display.PUE7.Globalne
{
    /// <summary>
    /// Weighing module type of every platform (Platform[i].Type), opened from the global page when
    /// the scale has more than one platform. A change marks HandlingAttachment as not transmitted
    /// and drops the factory page, which is built per module type.
    /// </summary>
    public class TypModuluWagowegoPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Cached names shared by every instance; TypLanguage records the language they were built
        /// in.
        /// </summary>
        private static Dictionary<int, string> TTyp;
        private static string TypLanguage;

        public TypModuluWagowegoPanelControl(Parameters waga)
        {
            var list = new List<Control>();
            int liczbaPlatform = Parameters.Pue71 ? waga.Params.DolnaPlyta71.liczba_platform : waga.Params.DolnaPlyta.liczba_platform;
            // Runs liczba_platform + 1 times: a count of 1 gives platforms 0 and 1, labelled "1:"
            // and "2:".
            for (int i = 0; i < liczbaPlatform + 1; i++)
            {
                // Taken per iteration, so each handler writes the platform of its own row.
                var platforma = waga.Params.Platform[i];
                list.Add(EnumEditControl.SetEnumByteControl(platforma.Type, x =>
                {
                    // On a failed parse the out argument still receives the enum's default value.
                    Enum.TryParse(x.ToString(), out platforma.Type);
                    (MainForm.OknoMain.MenuLeft as PUE7Menu).FabryczneControl = null;
                    PoloczenieClass.Transmited[Parameters.Part.HandlingAttachment] = false;
                }, TransDict.Slownik.Translate("ID.TypModuluWagowegoPanelControl.Platforma ") + (i + 1) + ":", TypTranslation()));
            }
            var lista = new CustomListEditControl { Dock = DockStyle.Fill };
            lista.MainGroup.GroupBordersVisible = false;
            lista.SetDataList(list);
            Controls.Add(lista);
            // The panel's minimum size follows the list's group so that its rows stay visible.
            MinimumSize = new System.Drawing.Size(lista.MainGroup.MinSize.Width, lista.MainGroup.MinSize.Height + 4);
        }

        /// <summary>
        /// Names of the weighing module types (EModuleType) in the current language.
        /// </summary>
        public static Dictionary<int, string> TypTranslation()
        {
            // Rebuilds the cache when it is missing or when the translation language has changed
            // since it was built.
            if (TTyp == null || TransDict.Slownik.TranslationLanguage != TypLanguage)
            {
                TypLanguage = TransDict.Slownik.TranslationLanguage;
                TTyp = new Dictionary<int, string>
                {
                    { (int)EModuleType.Standard, TransDict.Slownik.Translate("ID.TypModuluWagowegoPanelControl.EModuleType.Standard", false) },
                    { (int)EModuleType.WagaZKomendaNT, TransDict.Slownik.Translate("ID.TypModuluWagowegoPanelControl.EModuleType.Waga z komendą NT", false) },
                    { (int)EModuleType.MW01, TransDict.Slownik.Translate("ID.TypModuluWagowegoPanelControl.EModuleType.MW01", false) },
                    { (int)EModuleType.MW04, TransDict.Slownik.Translate("ID.TypModuluWagowegoPanelControl.EModuleType.MW04", false) },
                    { (int)EModuleType.MW_MH, TransDict.Slownik.Translate("ID.TypModuluWagowegoPanelControl.EModuleType.MW MH", false) }
                };
            }
            return TTyp;
        }
    }
}
