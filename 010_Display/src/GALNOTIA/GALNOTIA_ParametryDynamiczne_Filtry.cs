using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the filter of dynamic weighing (Dynamic block).</summary>
    public class GALNOTIA_ParametryDynamiczne_Filtry : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_ParametryDynamiczne_Filtry(GALNOTIA_Device device)
            : base(device, device.Dynamic,
                "Filtr_Typ", "Filtr_Parameter", "Filtr_Probkowanie", "Rzad", "Omega0", "Omegainf", "Nalpha")
        {
        }
    }
}
