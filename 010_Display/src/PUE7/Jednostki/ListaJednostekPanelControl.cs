/*
 * Builds a per-platform list of weighing-unit checkboxes and keeps the unit labels translated in a
 * static cache. The parameterized constructor reads the platform's calibration unit. It then
 * creates one CheckEditControl per selectable unit and binds each to the matching UnitsWybor flag
 * in waga.Params.UnitsByPlatform[platforma]. Every toggle writes Yes or No back to that flag and
 * sets PoloczenieClass.Transmited[PageCalibr] to false. TranslationsJednostka is shared by all
 * instances and rebuilds its dictionary when TransDict.Slownik.TranslationLanguage changes.
 */
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;
using System.Collections.Generic;
using System.Windows.Forms;
using Translations;

namespace Display.PUE7.Jednostki
{
    public partial class ListaJednostekPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Used alone it yields an empty list; the parameterized constructor chains to it so the
        /// designer layout and docking exist before rows are added.
        /// </summary>
        public ListaJednostekPanelControl()
        {
            InitializeComponent();
            this.customListEditControl1.MainGroup.GroupBordersVisible = false;
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Language the cached TJednostka was built for; it starts null, so the first call to
        /// TranslationsJednostka builds the dictionary.
        /// </summary>
        private static string JednostkaLanguage;
        /// <summary>
        /// This initializer runs TranslationsJednostka during type initialization, while
        /// JednostkaLanguage, declared above with no initializer, is still null.
        /// </summary>
        static Dictionary<int, string> TJednostka = TranslationsJednostka();
        /// <summary>
        /// Returns labels keyed by unit code (0 g, 1 kg, 2 lb, 4 ct, 5 oz, 15 N); callers index it
        /// directly, so a code outside these keys, such as 3, throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, string > TranslationsJednostka()
        {
            // Rebuilds only when the cache is empty or the active translation language differs
            // from the stored one; otherwise the same dictionary instance is returned.
            if (TJednostka == null || TransDict.Slownik.TranslationLanguage != JednostkaLanguage)
            {
                JednostkaLanguage = TransDict.Slownik.TranslationLanguage;
                TJednostka = new Dictionary<int, string> {
                { 0 , TransDict.Slownik.Translate("ID.ListaJednostekPanelControl.Jednostka.g",false)},
                { 1 , TransDict.Slownik.Translate("ID.ListaJednostekPanelControl.Jednostka.kg",false)},
                { 2 , TransDict.Slownik.Translate("ID.ListaJednostekPanelControl.Jednostka.lb",false)},
                { 4 , TransDict.Slownik.Translate("ID.ListaJednostekPanelControl.Jednostka.ct",false)},
                { 5 , TransDict.Slownik.Translate("ID.ListaJednostekPanelControl.Jednostka.oz",false)},
                { 15, TransDict.Slownik.Translate("ID.ListaJednostekPanelControl.Jednostka.N",false)}};
            }
            return TJednostka;
        }
        /// <summary>
        /// platforma selects the platform index used for the calibration unit and for every
        /// UnitsByPlatform entry; rows are added in the order g, kg, ct, lb, oz, N, custom 1,
        /// custom 2.
        /// </summary>
        public ListaJednostekPanelControl(Parameters waga, int platforma)
            : this()
        {
            var controls = new List<DevicesControls.CheckEditControl>();
            {
                var jednostkaMain = new DevicesControls.CheckEditControl();
                // Pue71 chooses between the per-platform DolnaPlyta71 structure and the
                // per-platform array in DolnaPlyta; either yields the unit code the platform is
                // calibrated in.
                var baseUnit = (Parameters.Pue71 ? waga.Params.DolnaPlyta71.Platform[platforma].jednostka_kalibracyjna : waga.Params.DolnaPlyta.jednostka_kalibracyjna[platforma]);
                // The base unit's label is kept for the checks below, which compare translated
                // text rather than unit codes; for example, a base code of 1 gives the kg label,
                // and the kg row is dropped only if that text equals the translation compared at
                // the kg check.
                var label = jednostkaMain.LabelText = TranslationsJednostka()[baseUnit];
                if (label != Translations.TransDict.Slownik.Translate("ID.ListaJednostekPanelControl.g",false))
                {
                    jednostkaMain = new DevicesControls.CheckEditControl();
                    jednostkaMain.LabelText = TranslationsJednostka()[0];
                    // The lambda captures waga and platforma and indexes UnitsByPlatform when the
                    // box is toggled; clearing the PageCalibr flag marks the calibration part as
                    // not transmitted.
                    jednostkaMain.SetData(waga.Params.UnitsByPlatform[platforma].UnitsWyborg == ENoYes.Yes, "Checked",
                        dx => {
                            PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.PageCalibr] = false;
                            if ((bool)dx)
                                waga.Params.UnitsByPlatform[platforma].UnitsWyborg = Rendatro.Devices.Database.Parameters.ENoYes.Yes;
                            else
                                waga.Params.UnitsByPlatform[platforma].UnitsWyborg = Rendatro.Devices.Database.Parameters.ENoYes.No;
                        });
                    controls.Add(jednostkaMain);
                }


                if (label != Translations.TransDict.Slownik.Translate("ID.ListaJednostekPanelControl.kg",false))
                {
                    jednostkaMain = new DevicesControls.CheckEditControl();
                    jednostkaMain.LabelText = TranslationsJednostka()[1];
                    jednostkaMain.SetData(waga.Params.UnitsByPlatform[platforma].UnitsWyborkg == ENoYes.Yes, "Checked",
                        dx => {
                            PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.PageCalibr] = false;
                            if ((bool)dx)
                                waga.Params.UnitsByPlatform[platforma].UnitsWyborkg = Rendatro.Devices.Database.Parameters.ENoYes.Yes;
                            else
                                waga.Params.UnitsByPlatform[platforma].UnitsWyborkg = Rendatro.Devices.Database.Parameters.ENoYes.No;
                        });
                    controls.Add(jednostkaMain);
                }


                // Carats are added with no base-unit check, so this row is present for every base
                // unit.
                jednostkaMain = new DevicesControls.CheckEditControl();
                jednostkaMain.LabelText = TranslationsJednostka()[4];
                jednostkaMain.SetData(waga.Params.UnitsByPlatform[platforma].UnitsWyborct == ENoYes.Yes, "Checked",
                        dx =>
                        {
                            waga.Params.UnitsByPlatform[platforma].UnitsWyborct = ((bool)dx) ? (ENoYes.Yes) : (ENoYes.No);
                            PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.PageCalibr] = false;
                        });
                controls.Add(jednostkaMain);


                // lb comes after ct here even though its code (2) is lower, so row order does not
                // follow code order.
                if (label != Translations.TransDict.Slownik.Translate("ID.ListaJednostekPanelControl.lb",false))
                {
                    jednostkaMain = new DevicesControls.CheckEditControl();
                    jednostkaMain.LabelText = TranslationsJednostka()[2];
                    jednostkaMain.SetData(waga.Params.UnitsByPlatform[platforma].UnitsWyborlb == ENoYes.Yes, "Checked",
                        dx =>
                        {
                            waga.Params.UnitsByPlatform[platforma].UnitsWyborlb = ((bool)dx) ? (ENoYes.Yes) : (ENoYes.No);
                            PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.PageCalibr] = false;
                        });
                    controls.Add(jednostkaMain);
                }


                // The oz and N rows appear only when legalizowana for the active board structure
                // is 0; any other value hides both.
                var legalizowana = Parameters.Pue71 ? waga.Params.DolnaPlyta71.legalizowana : waga.Params.DolnaPlyta.legalizowana;
                if (legalizowana == 0)
                {
                    jednostkaMain = new DevicesControls.CheckEditControl();
                    jednostkaMain.LabelText = TranslationsJednostka()[5];
                    jednostkaMain.SetData(waga.Params.UnitsByPlatform[platforma].UnitsWyboroz == ENoYes.Yes, "Checked",
                        dx =>
                        {
                            waga.Params.UnitsByPlatform[platforma].UnitsWyboroz = ((bool)dx) ? (ENoYes.Yes) : (ENoYes.No);
                            PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.PageCalibr] = false;
                        });
                    controls.Add(jednostkaMain);

                    jednostkaMain = new DevicesControls.CheckEditControl();
                    jednostkaMain.LabelText = TranslationsJednostka()[15];
                    jednostkaMain.SetData(waga.Params.UnitsByPlatform[platforma].UnitsWyborN == ENoYes.Yes, "Checked",
                        dx =>
                        {
                            waga.Params.UnitsByPlatform[platforma].UnitsWyborN = ((bool)dx) ? (ENoYes.Yes) : (ENoYes.No);
                            PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.PageCalibr] = false;
                        });
                    controls.Add(jednostkaMain);
                }

                // A custom unit needs both the static flag on Jednostki_UserControl and a nonzero
                // Factor; a Factor of 0 hides the row even when the flag is set.
                if (Jednostki_UserControl.def1)
                {
                    if (waga.Params.Units.DefUnit1.Factor != 0)
                    {
                        jednostkaMain = new DevicesControls.CheckEditControl();
                        jednostkaMain.LabelText = TransDict.Slownik.Translate("ID.Jednostki_UserControl.Jednostka 1", false);
                        jednostkaMain.SetData(waga.Params.UnitsByPlatform[platforma].UnitsWyborDef1 == ENoYes.Yes, "Checked",
                            dx =>
                            {
                                waga.Params.UnitsByPlatform[platforma].UnitsWyborDef1 = ((bool)dx) ? (ENoYes.Yes) : (ENoYes.No);
                                PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.PageCalibr] = false;
                            });
                        controls.Add(jednostkaMain);
                    }
                }
                // The second custom unit follows the same two conditions.
                if (Jednostki_UserControl.def2)
                {
                    if (waga.Params.Units.DefUnit2.Factor != 0)
                    {
                        jednostkaMain = new DevicesControls.CheckEditControl();
                        jednostkaMain.LabelText = TransDict.Slownik.Translate("ID.Jednostki_UserControl.Jednostka 2", false);
                        jednostkaMain.SetData(waga.Params.UnitsByPlatform[platforma].UnitsWyborDef2 == ENoYes.Yes, "Checked",
                            dx =>
                            {
                                waga.Params.UnitsByPlatform[platforma].UnitsWyborDef2 = ((bool)dx) ? (ENoYes.Yes) : (ENoYes.No);
                                PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.PageCalibr] = false;
                            });
                        controls.Add(jednostkaMain);
                    }
                }
            }

            // All rows are passed at once after every condition is evaluated; the default
            // constructor never reaches this call.
            customListEditControl1.SetDataList(controls);
        }
    }
}
