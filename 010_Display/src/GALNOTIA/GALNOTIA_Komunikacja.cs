using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The GALNOTIA menu page of the communication settings. The page itself holds no controls yet; the menu
    /// opens it for the device it belongs to.
    /// </summary>
    public class GALNOTIA_Komunikacja : GALNOTIA_BasicPanel
    {
        public GALNOTIA_Komunikacja(GALNOTIA_Device device) : base(device)
        {
        }
    }
}
