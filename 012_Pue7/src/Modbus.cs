namespace Pue7
{
    /// <summary>
    /// The Modbus slave (Config.Modbus): single shared instance attached to the configured port
    /// (TCP is the second TCP port, Config.Tcp2). No register map is defined on this terminal, so
    /// requests that arrive are dropped.
    /// </summary>
    public class Modbus : BaseDevice
    {
        private static Modbus instance;

        private BasePort port = BasePort.NullObject;

        private Modbus()
        {
            DataReceived = new DataReceivedDelegate(Received);
        }

        public static Modbus GetInstance()
        {
            if (instance == null) instance = new Modbus();
            return instance;
        }

        public override BasePort Port
        {
            get { return port; }
        }

        protected override void ParametersChanged()
        {
            port.UnregisterDeviceForReceiveData(this);
            switch (Config.Modbus.Port)
            {
                case EModbusPorts.Com1: port = BasePort.Com1; break;
                case EModbusPorts.Com2: port = BasePort.Com2; break;
                case EModbusPorts.Tcp: port = BasePort.Tcp2; break;
                case EModbusPorts.RS485: port = BasePort.RS485; break;
                default: port = BasePort.NullObject; break;
            }
            port.RegisterDeviceForReceiveData(this);
        }

        private void Received(BasePort port)
        {
            port.DiscardData();
        }
    }
}
