using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the A/D converter settings (Parameters block).</summary>
    public class GALNOTIA_ParametryFabryczne_Przetwornika : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_ParametryFabryczne_Przetwornika(GALNOTIA_Device device)
            : base(device, device.Parameters,
                "Predkosc_Przetwornika", "Tryb_Pracy_Adc", "Analog_Filter_State", "Dac_Output")
        {
        }
    }
}
