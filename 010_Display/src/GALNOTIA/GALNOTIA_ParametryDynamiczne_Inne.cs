using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The GALNOTIA menu page of the other dynamic parameters. The page itself holds no controls yet; the menu
    /// opens it for the device it belongs to.
    /// </summary>
    public class GALNOTIA_ParametryDynamiczne_Inne : GALNOTIA_BasicPanel
    {
        public GALNOTIA_ParametryDynamiczne_Inne(GALNOTIA_Device device) : base(device)
        {
        }
    }
}
