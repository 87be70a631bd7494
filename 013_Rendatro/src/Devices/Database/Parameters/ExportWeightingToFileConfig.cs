/*
 * Keeps an automatic flag and 25 yes/no export switches, split across three read/write pairs. Read
 * and Write carry Automat and slots 0 to 19, Read1 and Write1 carry slot 20, and ReadNew2 and
 * WriteNew2 carry slots 21 to 24. Each pair must be called at matching positions in the stream,
 * and the constructor must run first because every Read method fills the existing array in place.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class ExportWeightingToFileConfig
    {
        public ENoYes Automat;
        public ENoYes[] ToExport;
        public ExportWeightingToFileConfig(int olej)
        {
            Automat = ENoYes.No;
            ToExport = new ENoYes[25];
            SetDefaultExport();
        }
        public void Read(BinaryReader r, int version)
        {
            Automat = (ENoYes)r.ReadByte();
            for (int a = 0; a < 20; a++)
                ToExport[a] = (ENoYes)r.ReadByte();
        }
        public void Write(BinaryWriter w)
        {
            w.Write((byte)Automat);
            for (int a = 0; a < 20; a++)
                w.Write((byte)ToExport[a]);
        }

        public void Read1(BinaryReader r, int version)
        {
            ToExport[20] = (ENoYes)r.ReadByte();
        }
        public void Write1(BinaryWriter w)
        {
            w.Write((byte)ToExport[20]);
        }
        /// <summary>
        /// Sets slots 0 to 20 to Yes. Slots 21 to 24 are not touched, so in a new instance they
        /// keep the enum's default value until ReadNew2 fills them.
        /// </summary>
        public void SetDefaultExport()
        {
            for (int a = 0; a < 21; a++)
            {
                ToExport[a] = ENoYes.Yes;
            }
        }
        public void ReadNew2(BinaryReader r, int version)
        {
            for (int a = 21; a < 25; a++)
                ToExport[a] = (ENoYes)r.ReadByte();
        }
        public void WriteNew2(BinaryWriter w)
        {
            for (int a = 21; a < 25; a++)
                w.Write((byte)ToExport[a]);
        }
    }
}
