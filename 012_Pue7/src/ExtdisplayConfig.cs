using System.IO;

namespace Pue7
{
    /// <summary>
    /// The additional display: its port and the template of what it shows.
    /// </summary>
    public struct ExtdisplayConfig
    {
        public EExtDisplayPorts Port;
        public string Wzorzec;

        public ExtdisplayConfig(int olej)
        {
            Port = EExtDisplayPorts.None;
            Wzorzec = "{141}";
        }

        public void Read(BinaryReader r, int version)
        {
            Port = (EExtDisplayPorts)r.ReadByte();
            Wzorzec = r.ReadString();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
            w.Write(Wzorzec);
        }
    }
}
