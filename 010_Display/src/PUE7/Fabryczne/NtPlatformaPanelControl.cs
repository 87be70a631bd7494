using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevicesControls;
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;
using Translations;

namespace Display.PUE7.Fabryczne
{
    /// <summary>
    /// Factory settings of a platform that is a scale driven by the NT command (no bottom plate of
    /// its own): the port it hangs on, its range, division and calibration unit
    /// (waga.Params.Platform[n]). Every edit marks HandlingAttachment as not transmitted, like
    /// the module type itself.
    /// </summary>
    public class NtPlatformaPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        public NtPlatformaPanelControl(Parameters waga, int numerPlatformy)
        {
            var platformy = waga.Params.Platform;
            int n = numerPlatformy;
            var list = new List<Control>
            {
                EnumEditControl.SetEnumByteControl(platformy[n].Port, x => { Enum.TryParse(x.ToString(), out platformy[n].Port); Zmiana(); },
                    Tekst("Port:"), new Dictionary<int, string>
                    {
                        { (int)EExtModulePorts.None, Tekst("EExtModulePorts.Brak") },
                        { (int)EExtModulePorts.Com1, Tekst("EExtModulePorts.Rs 232 (1)") },
                        { (int)EExtModulePorts.Com2, Tekst("EExtModulePorts.Rs 232 (2)") },
                        { (int)EExtModulePorts.ComInternal, Tekst("EExtModulePorts.Port wewnętrzny") },
                        { (int)EExtModulePorts.TCP, Tekst("EExtModulePorts.Tcp") },
                        { (int)EExtModulePorts.RS485, Tekst("EExtModulePorts.Rs 485") }
                    }),
                LabeledEditControl.SetFloatEditControl(platformy[n].Range, x => { platformy[n].Range = Convert.ToSingle(x); Zmiana(); }, Tekst("Zakres:")),
                EnumEditControl.SetEnumByteControl(platformy[n].Div1, x => { Enum.TryParse(x.ToString(), out platformy[n].Div1); Zmiana(); },
                    Tekst("Działka:"), Nazwy<EDiv>(d => d.ToString().Substring(2).Replace('_', '.'))),
                EnumEditControl.SetEnumByteControl(platformy[n].Unit, x => { Enum.TryParse(x.ToString(), out platformy[n].Unit); Zmiana(); },
                    Tekst("Jednostka kalibracyjna:"), Nazwy<ECalibrUnit>(u => u.ToString()))
            };
            var lista = new CustomListEditControl { Dock = DockStyle.Fill };
            lista.MainGroup.GroupBordersVisible = false;
            lista.SetDataList(list);
            Controls.Add(lista);
        }

        private static string Tekst(string id)
        {
            return TransDict.Slownik.Translate("ID.NtPlatformaPanelControl." + id, false);
        }

        private static void Zmiana()
        {
            PoloczenieClass.Transmited[Parameters.Part.HandlingAttachment] = false;
        }

        /// <summary>
        /// Every member of a byte enum with its shown text (a division "D_0_001" shows as "0.001").
        /// </summary>
        private static Dictionary<int, string> Nazwy<T>(Func<T, string> tekst)
        {
            var dict = new Dictionary<int, string>();
            foreach (T value in Enum.GetValues(typeof(T)))
                dict[Convert.ToInt32(value)] = tekst(value);
            return dict;
        }
    }
}
