using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The GALNOTIA menu page of the dynamic measurement parameters. The page itself holds no controls yet; the menu
    /// opens it for the device it belongs to.
    /// </summary>
    public class GALNOTIA_ParametryDynamiczne_Pomiar : GALNOTIA_BasicPanel
    {
        public GALNOTIA_ParametryDynamiczne_Pomiar(GALNOTIA_Device device) : base(device)
        {
        }
    }
}
