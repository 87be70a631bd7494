/*
 * Holds the Modbus slave's settings and stores them as two bytes, port then address, which Read
 * takes back in the same order.
 */
using System.IO;

namespace Pue7
{
    /// <summary>
    /// The Modbus slave: its port and its address (1..254).
    /// </summary>
    public struct ModbusConfig
    {
        public EModbusPorts Port;
        public byte Address;

        /// <summary>
        /// olej is not read; this sets the defaults: no port and address 1.
        /// </summary>
        public ModbusConfig(int olej)
        {
            Port = EModbusPorts.None;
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
