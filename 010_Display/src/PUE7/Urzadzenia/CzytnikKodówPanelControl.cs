/*
 * Lays out two parts that both edit waga.Params.BarCode: a fixed-height list of the reader's
 * general settings at the top, and the per-field PolePanelControl filling the rest. Each setter
 * lambda writes one field and flags the CzytnikKodow part as not transmitted. A static cache keyed
 * by language serves the EBarCodeReaderWybor names that other panels show.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevicesControls;
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;
using Translations;

namespace Display.PUE7.Urzadzenia
{
    /// <summary>
    /// Bar code reader tab of the devices page: port, the part of the code read (offset, length),
    /// prefix and suffix, and below them the per-field settings (PolePanelControl). Every edit
    /// writes into waga.Params.BarCode and marks CzytnikKodow as not transmitted.
    /// </summary>
    public class CzytnikKodówPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shared by every instance. EBarCodeReaderWyborLanguage records the language the cached
        /// names were built in, so a change of language forces a rebuild.
        /// </summary>
        private static Dictionary<int, string> TEBarCodeReaderWybor;
        private static string EBarCodeReaderWyborLanguage;

        public CzytnikKodówPanelControl(Parameters waga)
        {
            var kod = waga.Params.BarCode;
            var list = new List<Control>();
            list.Add(EnumEditControl.SetEnumByteControl(kod.Port, x =>
            {
                // Port is passed by out, so it is a field. Enum.TryParse accepts either a name or
                // a numeric string; if parsing fails, Port is set to the enum's default value and
                // the part is still flagged.
                Enum.TryParse(x.ToString(), out kod.Port);
                PoloczenieClass.Transmited[Parameters.Part.CzytnikKodow] = false;
            }, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.Port:", false), new Dictionary<int, string>
            {
                { (int)EBarCodeReaderPorts.None, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.EBarCodeReaderPorts.Brak", false) },
                { (int)EBarCodeReaderPorts.Com1, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.EBarCodeReaderPorts.Rs 232 (1)", false) },
                { (int)EBarCodeReaderPorts.Com2, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.EBarCodeReaderPorts.Rs 232 (2)", false) },
                { (int)EBarCodeReaderPorts.RS485, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.EBarCodeReaderPorts.Rs 485", false) },
                { (int)EBarCodeReaderPorts.USB, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.EBarCodeReaderPorts.USB", false) }
            }));
            // Offset and length pick the part of the scanned code that is used. Both are taken as
            // whole ints, with no range check applied here.
            list.Add(LabeledEditControl.SetIntEditControl(kod.Offset, x =>
            {
                kod.Offset = (int)x;
                PoloczenieClass.Transmited[Parameters.Part.CzytnikKodow] = false;
            }, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.Przesunięcie:", false)));
            list.Add(LabeledEditControl.SetIntEditControl(kod.Length, x =>
            {
                kod.Length = (int)x;
                PoloczenieClass.Transmited[Parameters.Part.CzytnikKodow] = false;
            }, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.Długość:", false)));
            list.Add(LabeledEditControl.SetStringEditControl(kod.Prefiks, x =>
            {
                kod.Prefiks = x.ToString();
                PoloczenieClass.Transmited[Parameters.Part.CzytnikKodow] = false;
            }, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.Prefiks:", false)));
            list.Add(LabeledEditControl.SetStringEditControl(kod.Sufiks, x =>
            {
                kod.Sufiks = x.ToString();
                PoloczenieClass.Transmited[Parameters.Part.CzytnikKodow] = false;
            }, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.Sufiks:", false)));

            // Borders are hidden and the height is fixed to the group's minimum plus 4 pixels, so
            // this top list takes only the room its rows need.
            var ogolne = new CustomListEditControl { Dock = DockStyle.Top };
            ogolne.MainGroup.GroupBordersVisible = false;
            ogolne.SetDataList(list);
            ogolne.Height = ogolne.MainGroup.MinSize.Height + 4;

            var pola = new PolePanelControl(waga) { Dock = DockStyle.Fill };
            // The Fill panel is added before the Top list, so the list is docked first and the
            // field panel gets the space left below it.
            Controls.Add(pola);
            Controls.Add(ogolne);
        }

        /// <summary>
        /// Names of EBarCodeReaderWybor (what a code field selects by) in the current language.
        /// </summary>
        public static Dictionary<int, string> TranslationEBarCodeReaderWybor()
        {
            // Rebuilds when nothing is cached yet or when the current language differs from the
            // stored one, as after a language switch. Otherwise the same dictionary instance is
            // returned to every caller.
            if (TEBarCodeReaderWybor == null || TransDict.Slownik.TranslationLanguage != EBarCodeReaderWyborLanguage)
            {
                EBarCodeReaderWyborLanguage = TransDict.Slownik.TranslationLanguage;
                TEBarCodeReaderWybor = new Dictionary<int, string>
                {
                    { (int)EBarCodeReaderWybor.None, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.EBarCodeReaderWybor.Brak", false) },
                    { (int)EBarCodeReaderWybor.Nazwa, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.EBarCodeReaderWybor.Nazwa", false) },
                    { (int)EBarCodeReaderWybor.Kod, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.EBarCodeReaderWybor.Kod", false) },
                    { (int)EBarCodeReaderWybor.KodEAN, TransDict.Slownik.Translate("ID.CzytnikKodówPanelControl.EBarCodeReaderWybor.Kod EAN", false) }
                };
            }
            return TEBarCodeReaderWybor;
        }
    }
}
