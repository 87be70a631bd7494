using taldaNia;

namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the communication settings: the serial ports, RS485, both
    /// TCP ports, WiFi, Bluetooth and the remote desktop and remote control switches of the PC link
    /// (its port, address and E2R settings are on the devices page).
    /// </summary>
    public class PUEHY_Komunikacja : PUEHY_SectionsPanel
    {
        public PUEHY_Komunikacja(PUEHY_Device device)
            : base(device)
        {
        }

        protected override void Fill(PUEHY_Parameters parameters)
        {
            Add(null, parameters, "Com1", "Com2", "Com3", "RS485", "Tcp", "Tcp2", "wifi", "Bluetooth");
            Add("Pc", parameters.Pc, "PulpitZdalnyEnabled", "ZdalneSterowanieEnabled");
        }
    }
}
