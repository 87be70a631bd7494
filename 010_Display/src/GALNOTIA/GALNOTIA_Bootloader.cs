using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The GALNOTIA menu page of the module's firmware loader. The page itself holds no controls yet; the menu
    /// opens it for the device it belongs to.
    /// </summary>
    public class GALNOTIA_Bootloader : GALNOTIA_BasicPanel
    {
        public GALNOTIA_Bootloader(GALNOTIA_Device device) : base(device)
        {
        }
    }
}
