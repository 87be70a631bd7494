using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the dynamic autozero (Dynamic block).</summary>
    public class GALNOTIA_ParametryDynamiczne_Autozero : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_ParametryDynamiczne_Autozero(GALNOTIA_Device device)
            : base(device, device.Dynamic,
                "Autozero_Dyn_Tryb", "Autozero_Dyn_Zakres_W_Dzialkach", "Autozero_Dyn_Liczba_Probek")
        {
        }
    }
}
