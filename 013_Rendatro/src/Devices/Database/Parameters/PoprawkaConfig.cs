/*
 * Stores two floats and an int as 4 + 4 + 1 bytes, with Startowa before Max, the reverse of their
 * declaration order. There is no constructor, so all three fields are zero until Read runs, and
 * Write keeps only the low byte of UsredniajZ.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class PoprawkaConfig
    {
        public float Max;
        public float Startowa;
        public int UsredniajZ;

        public void Read(BinaryReader r, int version)
        {
            Startowa = r.ReadSingle();
            Max = r.ReadSingle();
            UsredniajZ = (int)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write(Startowa);
            w.Write(Max);
            w.Write((byte)UsredniajZ);
        }
    }
}
