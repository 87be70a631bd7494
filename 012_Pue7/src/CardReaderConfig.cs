/*
 * Holds the card reader port, defaulting to None, and stores it as a single byte; the version
 * argument to Read is not consulted.
 */
using System.IO;

namespace Pue7
{
    /// <summary>
    /// The card reader: its port.
    /// </summary>
    public struct CardReaderConfig
    {
        public ECardReaderPorts Port;

        public CardReaderConfig(int olej)
        {
            Port = ECardReaderPorts.None;
        }

        public void Read(BinaryReader r, int version)
        {
            Port = (ECardReaderPorts)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
        }
    }
}
