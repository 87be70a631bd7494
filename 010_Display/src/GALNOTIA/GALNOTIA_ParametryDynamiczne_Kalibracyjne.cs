using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the dynamic calibration parameters (Dynamic block).</summary>
    public class GALNOTIA_ParametryDynamiczne_Kalibracyjne : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_ParametryDynamiczne_Kalibracyjne(GALNOTIA_Device device)
            : base(device, device.Dynamic,
                "Korekta_Dynamiczna", "Dop_Odchylka_Kalibr_W_Dzialkach", "Dop_Zwiekszenie_Odchylenia")
        {
        }
    }
}
