using System.Collections.Generic;
using DevicesControls;
using Rendatro.Devices.Database;
using Rendatro.Devices.Database.Parameters;
using Translations;

namespace Display.PUE7.Uprawnienia
{
    /// <summary>
    /// Permissions page of the PUE 7 menu: tabs for choosing records, editing databases and the
    /// KTP rows. Also holds the permission level names those panels list.
    /// </summary>
    public class Uprawnienia_UserControl : TabbedPanelControl
    {
        private static Dictionary<int, string> TEPermission;
        private static string EPermissionLanguage;

        public Uprawnienia_UserControl(Parameters waga)
        {
            SetUpTab(this, () => new WyborPozycjiPanelControl(waga), TransDict.Slownik.Translate("ID.Uprawnienia_UserControl.Wybór pozycji", false));
            SetUpTab(this, () => new EdycjaBazDanychPanelControl(waga), TransDict.Slownik.Translate("ID.Uprawnienia_UserControl.Edycja baz danych", false));
            SetUpTab(this, () => new KTPPanelControl(waga), TransDict.Slownik.Translate("ID.Uprawnienia_UserControl.KTP", false));
            SelectFirstTab();
        }

        /// <summary>
        /// Names of the EPermission levels in the current language; rebuilt only when the language changed.
        /// </summary>
        public static Dictionary<int, string> TranslationEPermission()
        {
            if (TEPermission == null || TransDict.Slownik.TranslationLanguage != EPermissionLanguage)
            {
                EPermissionLanguage = TransDict.Slownik.TranslationLanguage;
                TEPermission = new Dictionary<int, string>
                {
                    { (int)EPermission.None, TransDict.Slownik.Translate("ID.Uprawnienia_UserControl.EPermission.Przeglądający", false) },
                    { (int)EPermission.Oper, TransDict.Slownik.Translate("ID.Uprawnienia_UserControl.EPermission.Operator", false) },
                    { (int)EPermission.OperZaawans, TransDict.Slownik.Translate("ID.Uprawnienia_UserControl.EPermission.Operator zaawansowany", false) },
                    { (int)EPermission.Admin, TransDict.Slownik.Translate("ID.Uprawnienia_UserControl.EPermission.Administrator", false) }
                };
            }
            return TEPermission;
        }
    }
}
