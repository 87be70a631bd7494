using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the inputs and outputs: the function of each of the six inputs and outputs and the output thresholds (Parameters block).</summary>
    public class GALNOTIA_WejsciaWyjscia : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_WejsciaWyjscia(GALNOTIA_Device device)
            : base(device, device.Parameters,
                "Funkcja_Wejscia_1", "Funkcja_Wejscia_2", "Funkcja_Wejscia_3", "Funkcja_Wejscia_4",
                "Funkcja_Wejscia_5", "Funkcja_Wejscia_6", "Funkcja_Wyjscia_1", "Funkcja_Wyjscia_2",
                "Funkcja_Wyjscia_3", "Funkcja_Wyjscia_4", "Funkcja_Wyjscia_5", "Funkcja_Wyjscia_6", "Prog_1",
                "Prog_2")
        {
        }
    }
}
