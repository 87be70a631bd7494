using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the parabola correction (Parameters block).</summary>
    public class GALNOTIA_ParametryFabryczne_Parabola : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_ParametryFabryczne_Parabola(GALNOTIA_Device device)
            : base(device, device.Parameters,
                "Typ_Paraboli", "Wsp_A0_Paraboli", "Wsp_B0_Paraboli", "Mnoznik_Paraboli", "Zakres_Paraboli")
        {
        }
    }
}
