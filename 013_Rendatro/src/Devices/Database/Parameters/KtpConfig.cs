/*
 * Holds two yes/no flags, two integer counts and three strings. They are stored in that order as
 * two bytes, two Int32 values and three length-prefixed strings.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class KtpConfig
    {
        public ENoYes CzyWyznaczacSredniaTare;
        public ENoYes PomiaryWRaportach;
        public int LicznoscPartii;
        public int IloscOpakowan;
        public string NumerPartii;
        public string WzorzecWydrukuRaportu;
        public string WzorzecWydrukuSredniejTary;

        /// <summary>
        /// The olej argument is unused. All three strings start non-null, including the empty
        /// NumerPartii, because BinaryWriter.Write rejects a null string.
        /// </summary>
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
        /// <summary>
        /// The version argument is ignored, and ReadString leaves all three strings non-null.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            CzyWyznaczacSredniaTare=(ENoYes)r.ReadByte();
            PomiaryWRaportach = (ENoYes)r.ReadByte();
            LicznoscPartii = r.ReadInt32();
            IloscOpakowan = r.ReadInt32();
            NumerPartii = r.ReadString();
            WzorzecWydrukuRaportu = r.ReadString();
            WzorzecWydrukuSredniejTary = r.ReadString();
        }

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
