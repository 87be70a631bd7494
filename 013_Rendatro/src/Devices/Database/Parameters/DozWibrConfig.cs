/*
 * Holds a single enum setting that Read and Write carry as one byte; the version argument is not
 * used.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class DozWibrConfig
    {
        public ETrybZezwoleniaZsypu TrybZezwZsypu;
        public void Read(BinaryReader r, int version)
        {
            TrybZezwZsypu = (ETrybZezwoleniaZsypu)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)TrybZezwZsypu);
        }
    }
}
