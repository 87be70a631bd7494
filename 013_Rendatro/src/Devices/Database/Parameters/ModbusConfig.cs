using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    /// <summary>
    /// Modbus slave settings: the port it listens on and its address. Stored as two bytes, port first.
    /// </summary>
    public class ModbusConfig
    {
        public EModbusPorts Port;
        public byte Address;

        /// <summary>The argument only selects this constructor; address 1 is the default.</summary>
        public ModbusConfig(int olej)
        {
            Address = 1;
        }

        public void Read(BinaryReader r, int version)
        {
            Port = (EModbusPorts)r.ReadByte();
            Address = r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
            w.Write(Address);
        }
    }
}
