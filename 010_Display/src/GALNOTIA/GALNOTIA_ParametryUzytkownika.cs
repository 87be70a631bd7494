using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the user parameters (unit, filters, autozero, LO threshold, beep, display) (Parameters block).</summary>
    public class GALNOTIA_ParametryUzytkownika : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_ParametryUzytkownika(GALNOTIA_Device device)
            : base(device, device.Parameters,
                "Jednostka_Bierzaca", "Filtr_Uzytkownika", "Filtr_Medianowy", "Zakres_Filtru_Sredniej_Kroczacej",
                "Filtr_Typ", "Filtr_Parametr", "Autozerowanie", "Prog_Lo", "Beep", "Lcd_Display")
        {
        }
    }
}
