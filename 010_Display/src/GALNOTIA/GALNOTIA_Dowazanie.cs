using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The GALNOTIA menu page of top-up dosing. The page itself holds no controls yet; the menu
    /// opens it for the device it belongs to.
    /// </summary>
    public class GALNOTIA_Dowazanie : GALNOTIA_BasicPanel
    {
        public GALNOTIA_Dowazanie(GALNOTIA_Device device) : base(device)
        {
        }
    }
}
