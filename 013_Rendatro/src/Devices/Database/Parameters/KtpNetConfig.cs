/*
 * Holds a set of control settings with defaults and stores them in a binary stream. Write and Read
 * handle eight fields in one fixed order, while WriteNew and ReadNew handle only KontrolaZapisu,
 * so each read must follow the order of its matching write.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class KtpNetConfig
    {
        public ELiczbaPlatform PlatformaKontroli;
        public ENoYes PytajONrPartii;
        public ENoYes CzyWyznaczacSredniaTare;
        public ENoYes PomiaryWRaportach;
        public int LicznoscPartii;
        public int IloscOpakowan;
        public String NumerPartii;
        public ENoYes ForceBrutto;

        public int KontrolaZapisu;

        /// <summary>
        /// Sets the defaults that stay in place until Read overwrites them, for example a batch
        /// size of 100, 10 packages and an empty batch number.
        /// </summary>
        public KtpNetConfig(int olej)
        {
            CzyWyznaczacSredniaTare = ENoYes.No;
            PomiaryWRaportach = ENoYes.Yes;
            LicznoscPartii = 100;
            IloscOpakowan = 10;
            NumerPartii = "";
            PytajONrPartii = ENoYes.No;
            PlatformaKontroli = ELiczbaPlatform.D_1;
            ForceBrutto = ENoYes.Yes;
            KontrolaZapisu = 0;
        }

        /// <summary>
        /// Reads bytes in exactly Write's order: each enum takes one byte, the two counts take four
        /// bytes each, and the string is length-prefixed.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            CzyWyznaczacSredniaTare = (ENoYes)r.ReadByte();
            PomiaryWRaportach = (ENoYes)r.ReadByte();
            LicznoscPartii = r.ReadInt32();
            IloscOpakowan = r.ReadInt32();
            NumerPartii = r.ReadString();
            PytajONrPartii = (ENoYes)r.ReadByte();
            PlatformaKontroli = (ELiczbaPlatform)r.ReadByte();
            ForceBrutto = (ENoYes)r.ReadByte();

        }

        /// <summary>
        /// Reads only the value that WriteNew stores, so it must be called at the point in the
        /// stream where WriteNew wrote it.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {

            KontrolaZapisu = r.ReadInt32();
        }

        /// <summary>
        /// Any change to the field order here must be matched in Read.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)CzyWyznaczacSredniaTare);
            w.Write((byte)PomiaryWRaportach);
            w.Write((Int32)LicznoscPartii);
            w.Write((Int32)IloscOpakowan);
            w.Write((String)NumerPartii);
            w.Write((byte)PytajONrPartii);
            w.Write((byte)PlatformaKontroli);
            w.Write((byte)ForceBrutto);



        }
        public void WriteNew(BinaryWriter w)
        {

            w.Write(KontrolaZapisu);
        }

    }
}
