/*
 * Holds the barcode filtering settings and streams them in a fixed field order through a
 * BinaryReader/BinaryWriter pair, so Read must mirror Write field for field.
 */
using System;
using System.IO;

namespace Pue7
{
    [Serializable]
    public struct BarCodeConf
    {
        public EFiltering Filtrowanie;
        public int Offset;
        public int Length;
        public string ZnacznikPocz;
        public string ZnacznikKon;
        public ENoYes PominZnaczniki;

        /// <summary>
        /// Sets every field to a default; a default struct leaves both marker strings null, and
        /// Write would then throw from BinaryWriter.Write(string).
        /// </summary>
        public BarCodeConf(int olej)
        {
            Filtrowanie = EFiltering.Brak;
            Offset = 0;
            Length = 0;
            ZnacznikPocz = String.Empty;
            ZnacznikKon = String.Empty;
            PominZnaczniki = ENoYes.No;
        }

        public void Read(BinaryReader r)
        {
            Filtrowanie = (EFiltering)r.ReadByte();
            // Offset and Length travel as single bytes, so only 0 to 255 round-trip; Write turns
            // 300 into 44.
            Offset = r.ReadByte();
            Length = r.ReadByte();
            ZnacznikPocz = r.ReadString();
            ZnacznikKon = r.ReadString();
            PominZnaczniki = (ENoYes)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Filtrowanie);
            w.Write((byte)Offset);
            w.Write((byte)Length);
            w.Write(ZnacznikPocz);
            w.Write(ZnacznikKon);
            w.Write((byte)PominZnaczniki);
        }
    }
}
