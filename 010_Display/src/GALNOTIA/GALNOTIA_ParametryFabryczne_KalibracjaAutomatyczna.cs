/*
 * Hands GALNOTIA_FieldsPanel the Parameters block and twenty property names, one row each in this
 * order; other pages on the same block update a row only when the changed property is one they
 * list.
 */
using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the automatic calibration with the internal weight and the temperature correction (Parameters block).</summary>
    public class GALNOTIA_ParametryFabryczne_KalibracjaAutomatyczna : GALNOTIA_FieldsPanel
    {
        /// <summary>
        /// When the dictionary has no translation for a name, its row label has the underscores
        /// replaced by spaces, e.g. Tkl_Prog_T0 shows as Tkl Prog T0.
        /// </summary>
        public GALNOTIA_ParametryFabryczne_KalibracjaAutomatyczna(GALNOTIA_Device device)
            : base(device, device.Parameters,
                "Aktywuj_Kalibracje_Automatyczna", "Czas_Do_Autokalibracji", "Liczba_Minut_Zwloki",
                "Rozbiegowka_Kal_Wew", "Wlacz_Procedure_Wazenia_Odwaznika_Wew", "Masa_Odwaznika_Wewn_1",
                "Korekcja_Odwaznika_Wew", "Wlacz_Korekcje_Odw_Wew", "Rozdzielczosc_Wazenia_Odwaznika",
                "Ilosc_Usrednien_Wazenia_Odwaznika", "Temp1_Waz_Odw_Wew", "Dopuszczalna_Roznica_Temperatur",
                "Poprawka_Odw_Wew_T15", "Poprawka_Odw_Wew_T35", "Tkl_Wlaczony", "Tkl_Prog_T0", "Tkl_Prog_Tgorny",
                "Tkl_Prog_Tdolny", "Tkl_Poprawka_Gorny", "Tkl_Poprawka_Dolny")
        {
        }
    }
}
