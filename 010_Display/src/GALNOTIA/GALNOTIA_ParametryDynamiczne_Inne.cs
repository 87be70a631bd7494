using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the other dynamic weighing settings (how the mass is given, function of input 2) (Dynamic block).</summary>
    public class GALNOTIA_ParametryDynamiczne_Inne : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_ParametryDynamiczne_Inne(GALNOTIA_Device device)
            : base(device, device.Dynamic,
                "Tryb_Oddania_Masy_Dynamicznej", "Funkcja_We2")
        {
        }
    }
}
