using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the communication settings (module address, CAN/RS speeds, Ethernet) (Parameters block).</summary>
    public class GALNOTIA_Komunikacja : GALNOTIA_FieldsPanel
    {
        public GALNOTIA_Komunikacja(GALNOTIA_Device device)
            : base(device, device.Parameters,
                "Adres_Modulu", "Predkosc_Can", "Predkosc_Rs232", "Predkosc_Rs485", "Ip_Address", "Subnet_Mask",
                "Gateway", "Eth_Port", "Eth_Timeout")
        {
        }
    }
}
