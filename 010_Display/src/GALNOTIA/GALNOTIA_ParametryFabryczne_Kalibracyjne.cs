/*
 * Builds, through GALNOTIA_FieldsPanel, eleven rows from the Parameters block, one per property
 * name below, in that order.
 */
using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the factory calibration parameters (Parameters block).</summary>
    public class GALNOTIA_ParametryFabryczne_Kalibracyjne : GALNOTIA_FieldsPanel
    {
        /// <summary>
        /// Reordering the names reorders the rows; a row's label and value both follow its name's
        /// position.
        /// </summary>
        public GALNOTIA_ParametryFabryczne_Kalibracyjne(GALNOTIA_Device device)
            : base(device, device.Parameters,
                "Masa_Startowa", "Wsp_Kalibracji", "Masa_Odwaznika_Kal", "Jednostka_Kalibracyjna", "Wsp_Temp_Zera",
                "Wsp_Temp_Czulosc", "Temp_Kalibracji", "Wsp_Kal_Fabryczny", "Masa_Strt_Fabryczna",
                "Zakres_Stab_Wyzn_Wsp", "Zakres_Wyznaczania_Masy_Startowej")
        {
        }
    }
}
