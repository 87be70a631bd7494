using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The GALNOTIA menu page of the factory static weighing filter. The page itself holds no controls yet; the menu
    /// opens it for the device it belongs to.
    /// </summary>
    public class GALNOTIA_ParametryFabryczne_FiltrWazeniaStat : GALNOTIA_BasicPanel
    {
        public GALNOTIA_ParametryFabryczne_FiltrWazeniaStat(GALNOTIA_Device device) : base(device)
        {
        }
    }
}
