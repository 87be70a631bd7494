using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the module information (factory number, counters, date of the last calibration) (Parameters block).</summary>
    public class GALNOTIA_ParametryFabryczne_Informacje : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_ParametryFabryczne_Informacje(GALNOTIA_Device device)
            : base(device, device.Parameters,
                "Nr_Fabryczny", "Licznik_Zapisow_Par", "Licznik_Kalibracji", "Liczbakalibracji",
                "Rok_Ostatniej_Kalibracji", "Miesiac_Ostatniej_Kalibracji", "Dzien_Ostatniej_Kalibracji",
                "Godzina_Ostatniej_Kalibracji", "Minuta_Ostatniej_Kalibracji", "Sekunda_Ostatniej_Kalibracji")
        {
        }
    }
}
