using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevicesControls;
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;
using Translations;

namespace Display.PUE7.Jednostki
{
    /// <summary>
    /// Units page of the PUE 7 menu: start unit, gravity, the two user-defined units and, per
    /// platform, the list of units the operator may switch to (ListaJednostekPanelControl).
    /// </summary>
    public class Jednostki_UserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// A user-defined unit counts as defined while it has a name; the per-platform lists offer
        /// it only then (and only with a non-zero factor).
        /// </summary>
        public static bool def1;
        public static bool def2;

        private Parameters waga;
        private CustomListEditControl MainList_customListEditControl;

        public Jednostki_UserControl(Parameters waga)
        {
            this.waga = waga;
            MainList_customListEditControl = new CustomListEditControl();
            MainList_customListEditControl.Dock = DockStyle.Fill;
            Controls.Add(MainList_customListEditControl);
            MainList_customListEditControl.MainGroup.Text = TransDict.Slownik.Translate("ID.Jednostki_UserControl.Jednostki");
            UpdateLayout();
        }

        /// <summary>
        /// Builds the page again from the parameters (platform count and user units may have changed).
        /// </summary>
        public void UpdateLayout()
        {
            var units = waga.Params.Units;
            def1 = !string.IsNullOrEmpty(units.DefUnit1.Name);
            def2 = !string.IsNullOrEmpty(units.DefUnit2.Name);

            var list = new List<Control>();
            list.Add(EnumEditControl.SetEnumByteControl((EUnitIndex)units.JednostkaStartowa, x =>
            {
                EUnitIndex val;
                if (System.Enum.TryParse(x.ToString(), out val)) units.JednostkaStartowa = (int)val;
                PoloczenieClass.Transmited[Parameters.Part.PageCalibr] = false;
            }, TransDict.Slownik.Translate("ID.Jednostki_UserControl.Jednostka startowa:"), ListaJednostekPanelControl.TranslationsJednostka()));
            list.Add(LabeledEditControl.SetDoubleEditControl(units.PrzyspieszenieZiemskie, x =>
            {
                units.PrzyspieszenieZiemskie = (double)x;
                PoloczenieClass.Transmited[Parameters.Part.PageCalibr] = false;
            }, TransDict.Slownik.Translate("ID.Jednostki_UserControl.Przyspieszenie ziemskie:")));
            AddDefinedUnit(list, units.DefUnit1, "1");
            AddDefinedUnit(list, units.DefUnit2, "2");

            int iloscPlatform = Parameters.Pue71 ? waga.Params.DolnaPlyta71.liczba_platform : waga.Params.DolnaPlyta.liczba_platform;
            // Like the weighing page: liczba_platform + 1 platforms.
            for (int nrPlatformy = 0; nrPlatformy < iloscPlatform + 1; nrPlatformy++)
            {
                var popUp = new PopUpWindow(new ListaJednostekPanelControl(waga, nrPlatformy), true);
                popUp.Text = TransDict.Slownik.Translate("ID.Jednostki_UserControl.Platforma ") + (nrPlatformy + 1);
                popUp.Close_layoutControlItem.Visibility = LayoutVisibility.Never;
                list.Add(popUp);
            }
            MainList_customListEditControl.SetDataList(list);
        }

        private void AddDefinedUnit(List<Control> list, DefinedUnit unit, string nr)
        {
            list.Add(LabeledEditControl.SetStringEditControl(unit.Name, x =>
            {
                unit.Name = (string)x ?? string.Empty;
                PoloczenieClass.Transmited[Parameters.Part.PageCalibr] = false;
            }, TransDict.Slownik.Translate("ID.Jednostki_UserControl.Jednostka " + nr + " nazwa:")));
            list.Add(LabeledEditControl.SetDoubleEditControl(unit.Factor, x =>
            {
                unit.Factor = (double)x;
                PoloczenieClass.Transmited[Parameters.Part.PageCalibr] = false;
            }, TransDict.Slownik.Translate("ID.Jednostki_UserControl.Jednostka " + nr + " mnożnik:")));
        }

        /// <summary>
        /// Unit codes as keyed in ListaJednostekPanelControl.TranslationsJednostka, for the start-unit editor.
        /// </summary>
        private enum EUnitIndex : byte { g = 0, kg = 1, lb = 2, ct = 4, oz = 5, N = 15 }
    }
}
