using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The GALNOTIA menu page of the dynamic autozero parameters. The page itself holds no controls yet; the menu
    /// opens it for the device it belongs to.
    /// </summary>
    public class GALNOTIA_ParametryDynamiczne_Autozero : GALNOTIA_BasicPanel
    {
        public GALNOTIA_ParametryDynamiczne_Autozero(GALNOTIA_Device device) : base(device)
        {
        }
    }
}
