using System.IO;

namespace Pue7
{
    /// <summary>
    /// The link to a PC: its port and the terminal's address in the frames, whether each weighing
    /// is sent at once (TransmisjaCiagla) with the WzorzecWydrukuWazenia template, and the E2R
    /// system options. The stored layout is that of the PC-side PcConfig.
    /// </summary>
    public struct PcConfig
    {
        public EPcPorts Port;
        public byte Address;
        public ENoYes TransmisjaCiagla;
        public string WzorzecWydrukuWazenia;
        public ENoYes E2rEnabled;
        public ENoYes E2rBlokujTowar;

        public PcConfig(int olej)
        {
            Port = EPcPorts.Tcp;
            Address = 1;
            TransmisjaCiagla = ENoYes.No;
            WzorzecWydrukuWazenia = "";
            E2rEnabled = ENoYes.No;
            E2rBlokujTowar = ENoYes.No;
        }

        public void Read(BinaryReader r, int version)
        {
            Port = (EPcPorts)r.ReadByte();
            Address = r.ReadByte();
            WzorzecWydrukuWazenia = r.ReadString();
            E2rEnabled = (ENoYes)r.ReadByte();
            E2rBlokujTowar = (ENoYes)r.ReadByte();
            TransmisjaCiagla = (ENoYes)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
            w.Write(Address);
            w.Write(WzorzecWydrukuWazenia);
            w.Write((byte)E2rEnabled);
            w.Write((byte)E2rBlokujTowar);
            w.Write((byte)TransmisjaCiagla);
        }
    }
}
