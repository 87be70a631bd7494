using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The GALNOTIA menu page of the factory automatic calibration. The page itself holds no controls yet; the menu
    /// opens it for the device it belongs to.
    /// </summary>
    public class GALNOTIA_ParametryFabryczne_KalibracjaAutomatyczna : GALNOTIA_BasicPanel
    {
        public GALNOTIA_ParametryFabryczne_KalibracjaAutomatyczna(GALNOTIA_Device device) : base(device)
        {
        }
    }
}
