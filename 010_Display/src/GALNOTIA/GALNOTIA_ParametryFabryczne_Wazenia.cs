using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the metrological weighing parameters (divisions, ranges, autozero and stability ranges) (Parameters block).</summary>
    public class GALNOTIA_ParametryFabryczne_Wazenia : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_ParametryFabryczne_Wazenia(GALNOTIA_Device device)
            : base(device, device.Parameters,
                "Dzialka_Wagi", "Dzialka_Wagi2", "Dzialka_Wagi3", "Zakres_Wagi", "Prog_Zakresu2", "Prog_Zakresu3",
                "Gcor", "Zakres_Autozera", "Zakres_Stabilnosci", "Czas_Stabilnosci", "Ran", "Legalizowana",
                "Rodzaj_Wagi")
        {
        }
    }
}
