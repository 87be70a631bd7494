/*
 * Holds a TCP port number, default 4001, stored as a two-byte unsigned value so 0 to 65535
 * round-trips.
 */
using System;
using System.IO;
using System.IO.Ports;

namespace Pue7
{
    [Serializable]
    public struct PortTcpConfig
    {
        public UInt16 Port;

        public PortTcpConfig(int olej)
        {
            Port = 4001;
        }

        public void Read(BinaryReader r)
        {
            Port = r.ReadUInt16();
        }

        public void Write(BinaryWriter w)
        {
            w.Write(Port);
        }
    }
}
