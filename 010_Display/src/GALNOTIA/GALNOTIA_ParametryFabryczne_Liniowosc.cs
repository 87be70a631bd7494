using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the linearity corrections: ten pairs of threshold and deviation of the linearity block (Linearity block).</summary>
    public class GALNOTIA_ParametryFabryczne_Liniowosc : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_ParametryFabryczne_Liniowosc(GALNOTIA_Device device)
            : base(device, device.Linearity,
                "Prog_1", "Odchylka_1", "Prog_2", "Odchylka_2", "Prog_3", "Odchylka_3", "Prog_4", "Odchylka_4",
                "Prog_5", "Odchylka_5", "Prog_6", "Odchylka_6", "Prog_7", "Odchylka_7", "Prog_8", "Odchylka_8",
                "Prog_9", "Odchylka_9", "Prog_10", "Odchylka_10")
        {
        }
    }
}
