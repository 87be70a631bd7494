/*
 * Holds two integer masks and five yes/no switches and serializes them in two separate pieces.
 * Read and Write carry the masks and four of the switches, while ReadNew and WriteNew carry only
 * CyklAutomatyczny. The caller decides where each piece goes in the stream, so every Write must be
 * matched by a Read at the same position and every WriteNew by a ReadNew.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class DozownikConfig
    {
        public int MaskaWyjscDozowania;
        public int MaskaWyjscDozowaniaSzybkiego;
        public ENoYes PotwiedzajSkladnikiDozowaneRecznie;
        public ENoYes PytajOMnoznik;
        public ENoYes PytajOLiczbeCykli;
        public ENoYes ZawszeTaruj;
        public ENoYes CyklAutomatyczny;

        /// <summary>
        /// The olej argument is unused. The defaults are zero masks,
        /// PotwiedzajSkladnikiDozowaneRecznie set to Yes, and every other switch set to No.
        /// </summary>
        public DozownikConfig(int olej)
        {
            MaskaWyjscDozowania = 0;
            MaskaWyjscDozowaniaSzybkiego = 0;
            PotwiedzajSkladnikiDozowaneRecznie = ENoYes.Yes;
            PytajOMnoznik = ENoYes.No;
            PytajOLiczbeCykli = ENoYes.No;
            ZawszeTaruj = ENoYes.No;
            CyklAutomatyczny = ENoYes.No;
        }

        /// <summary>
        /// Reads 12 bytes: two little-endian Int32 masks, then four one-byte flags.
        /// CyklAutomatyczny is left unchanged here and comes only from ReadNew.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            MaskaWyjscDozowania = r.ReadInt32();
            MaskaWyjscDozowaniaSzybkiego = r.ReadInt32();
            PotwiedzajSkladnikiDozowaneRecznie = (ENoYes)r.ReadByte();
            PytajOMnoznik = (ENoYes)r.ReadByte();
            PytajOLiczbeCykli = (ENoYes)r.ReadByte();
            ZawszeTaruj = (ENoYes)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write(MaskaWyjscDozowania);
            w.Write(MaskaWyjscDozowaniaSzybkiego);
            w.Write((byte)PotwiedzajSkladnikiDozowaneRecznie);
            w.Write((byte)PytajOMnoznik);
            w.Write((byte)PytajOLiczbeCykli);
            w.Write((byte)ZawszeTaruj);
        }
        public void ReadNew(BinaryReader r, int version)
        {
            CyklAutomatyczny = (ENoYes)r.ReadByte();
        }
        public void WriteNew(BinaryWriter w)
        {
            w.Write((byte)CyklAutomatyczny);
        }
    }
}
