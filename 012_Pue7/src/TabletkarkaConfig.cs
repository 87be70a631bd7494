/*
 * Holds three settings whose stream order differs from their declaration order. Read and Write
 * handle the flag byte, then the length-prefixed string, then the Int32 LicznoscPartii.
 */
using System.IO;

namespace Pue7
{
    // 2.
    public struct TabletkarkaConfig
    {
        public ENoYes PytajONrPartii;
        public int LicznoscPartii;
        public string WzorzecWydrukuRaportuTabletkarki;

        public TabletkarkaConfig(int olej)
        {
            PytajONrPartii = ENoYes.Yes;
            LicznoscPartii = 0;
            // Gives the string a non-null starting value, since BinaryWriter.Write throws on a
            // null string.
            WzorzecWydrukuRaportuTabletkarki = string.Empty;
        }

        public void Read(BinaryReader r, int version)
        {
            PytajONrPartii = (ENoYes)r.ReadByte();
            WzorzecWydrukuRaportuTabletkarki = r.ReadString();
            LicznoscPartii = r.ReadInt32();
        }
        public void Write(BinaryWriter w)
        {
            w.Write((byte)PytajONrPartii);
            w.Write(WzorzecWydrukuRaportuTabletkarki);
            w.Write(LicznoscPartii);
        }
    }
}
