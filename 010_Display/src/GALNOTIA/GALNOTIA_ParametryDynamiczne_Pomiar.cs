using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the dynamic measurement (delay and measuring times) (Dynamic block).</summary>
    public class GALNOTIA_ParametryDynamiczne_Pomiar : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_ParametryDynamiczne_Pomiar(GALNOTIA_Device device)
            : base(device, device.Dynamic,
                "Czas_Zwloki", "Czas_Pomiaru", "Wspolczynnik_Czasu_Zwloki", "Wspolczynnik_Czasu_Pomiaru",
                "Wymag_Czesc_Przebiegu_Masy", "Bezwladnosc_Sensora_Czas", "Probka_Wyniku")
        {
        }
    }
}
