/*
 * Holds two flags, two 32-bit counts and three strings. Starting values come from the int
 * constructor, and Read and Write share the same layout field for field.
 */
using System.IO;

namespace Pue7
{
    // 2. 
    public struct KtpConfig
    {
        public ENoYes CzyWyznaczacSredniaTare;
        public ENoYes PomiaryWRaportach;
        public int LicznoscPartii;
        public int IloscOpakowan;
        public string NumerPartii;
        public string WzorzecWydrukuRaportu;
        public string WzorzecWydrukuSredniejTary;

        public KtpConfig(int olej)
        {
            CzyWyznaczacSredniaTare = ENoYes.No;
            PomiaryWRaportach = ENoYes.Yes;
            LicznoscPartii = 100;
            IloscOpakowan = 10;
            NumerPartii = "";
            WzorzecWydrukuRaportu = "\\default";
            WzorzecWydrukuSredniejTary = "\\default";
        }

        public void Read(BinaryReader r, int version)
        {
            // Each flag takes one byte and each count four bytes, followed by the three strings in
            // declaration order.
            CzyWyznaczacSredniaTare = (ENoYes)r.ReadByte();
            PomiaryWRaportach = (ENoYes)r.ReadByte();
            LicznoscPartii = r.ReadInt32();
            IloscOpakowan = r.ReadInt32();
            NumerPartii = r.ReadString();
            WzorzecWydrukuRaportu = r.ReadString();
            WzorzecWydrukuSredniejTary = r.ReadString();
        }
        /// <summary>
        /// BinaryWriter writes each string with a length prefix and throws on null, so all three
        /// strings must be set; the constructor sets each one.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)CzyWyznaczacSredniaTare);
            w.Write((byte)PomiaryWRaportach);
            w.Write(LicznoscPartii);
            w.Write(IloscOpakowan);
            w.Write(NumerPartii);
            w.Write(WzorzecWydrukuRaportu);
            w.Write(WzorzecWydrukuSredniejTary);
        }
    } 
}
