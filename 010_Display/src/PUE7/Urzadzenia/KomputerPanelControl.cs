/*
 * Builds a single list of editors over waga.Params.PC, where each edit writes one field and flags
 * Komunikacja as not transmitted. The address editor adds a range clamp, and the yes/no settings
 * go through NieTak, which maps ENoYes to a checkbox. The printout pattern uses TextWithVariables,
 * so variables can be inserted as {n}.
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
    /// Computer tab of the devices page: the link to the PC program (waga.Params.PC): port, serial
    /// address, continuous transmission, E2R options and the weighing printout pattern. Every edit
    /// marks Komunikacja as not transmitted.
    /// </summary>
    public class KomputerPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        public KomputerPanelControl(Parameters waga)
        {
            var pc = waga.Params.PC;
            var list = new List<Control>();
            list.Add(EnumEditControl.SetEnumByteControl(pc.Port, x =>
            {
                // Enum.TryParse takes the key as either a name or a number; if parsing fails,
                // pc.Port gets the enum's default value.
                Enum.TryParse(x.ToString(), out pc.Port);
                PoloczenieClass.Transmited[Parameters.Part.Komunikacja] = false;
            }, TransDict.Slownik.Translate("ID.KomputerPanelControl.Port:", false), new Dictionary<int, string>
            {
                { (int)EPcPorts.None, TransDict.Slownik.Translate("ID.KomputerPanelControl.EPcPorts.Brak", false) },
                { (int)EPcPorts.Com1, TransDict.Slownik.Translate("ID.KomputerPanelControl.EPcPorts.Rs 232 (1)", false) },
                { (int)EPcPorts.Com2, TransDict.Slownik.Translate("ID.KomputerPanelControl.EPcPorts.Rs 232 (2)", false) },
                { (int)EPcPorts.Tcp, TransDict.Slownik.Translate("ID.KomputerPanelControl.EPcPorts.Tcp", false) },
                { (int)EPcPorts.RS485, TransDict.Slownik.Translate("ID.KomputerPanelControl.EPcPorts.Rs 485", false) }
            }));
            var adres = LabeledEditControl.SetIntEditControl(pc.Address, x =>
            {
                // Convert.ToByte throws outside 0..255. The Parse clamp below keeps the value in
                // range: for example, 300 becomes Min(255, 300) = 255 and -5 becomes Max(0, -5) =
                // 0.
                pc.Address = Convert.ToByte((int)x);
                PoloczenieClass.Transmited[Parameters.Part.Komunikacja] = false;
            }, TransDict.Slownik.Translate("ID.KomputerPanelControl.Adres:", false));
            // The address is one byte (see PcConfig); like the Modbus address it is held to 0..255.
            adres.Bind.Parse += (s, e) => e.Value = Math.Max(0, Math.Min(255, (int)e.Value));
            list.Add(adres);
            // The three yes/no settings share NieTak, which flags Komunikacja itself, so these
            // setters only store the value.
            list.Add(NieTak(pc.TransmisjaCiagla, v => pc.TransmisjaCiagla = v, "ID.KomputerPanelControl.Transmisja ciągła"));
            list.Add(NieTak(pc.E2rEnabled, v => pc.E2rEnabled = v, "ID.KomputerPanelControl.E2R"));
            list.Add(NieTak(pc.E2rBlokujTowar, v => pc.E2rBlokujTowar = v, "ID.KomputerPanelControl.E2R blokuj towar"));
            list.Add(new TextWithVariables(TransDict.Slownik.Translate("ID.KomputerPanelControl.Wzorzec wydruku ważenia:", false), pc.WzorzecWydrukuWazenia, x =>
            {
                // The pattern is stored as the editor's plain text, with placeholders such as {0}
                // included.
                pc.WzorzecWydrukuWazenia = x.ToString();
                PoloczenieClass.Transmited[Parameters.Part.Komunikacja] = false;
            }));

            var lista = new CustomListEditControl { Dock = DockStyle.Fill };
            lista.MainGroup.GroupBordersVisible = false;
            lista.SetDataList(list);
            Controls.Add(lista);
        }

        /// <summary>
        /// Shows the box ticked only for ENoYes.Yes, so any other value appears unticked. A tick
        /// writes Yes and an untick writes No.
        /// </summary>
        private static LabeledCheckEditControl NieTak(ENoYes value, Action<ENoYes> set, string id)
        {
            var check = new LabeledCheckEditControl { LabelText = TransDict.Slownik.Translate(id, false) };
            check.SetData(value == ENoYes.Yes, "Checked", x =>
            {
                set((bool)x ? ENoYes.Yes : ENoYes.No);
                PoloczenieClass.Transmited[Parameters.Part.Komunikacja] = false;
            });
            return check;
        }
    }
}
