using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The GALNOTIA menu page of the inputs and outputs. The page itself holds no controls yet; the menu
    /// opens it for the device it belongs to.
    /// </summary>
    public class GALNOTIA_WejsciaWyjscia : GALNOTIA_BasicPanel
    {
        public GALNOTIA_WejsciaWyjscia(GALNOTIA_Device device) : base(device)
        {
        }
    }
}
