/*
 * Holds two integer masks and seven yes/no switches, serialized as two Int32 values followed by
 * seven bytes, 15 bytes in all.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class RecepturyProsteConfig
    {
        public int MaskaWyjscDozowania;
        public int MaskaWyjscDozowaniaSzybkiego;
        public ENoYes PotwiedzajSkladnikiDozowaneRecznie;
        public ENoYes PytajOMnoznik;
        public ENoYes PytajOLiczbeCykli;
        public ENoYes ZawszeTaruj;
        public ENoYes Kontrola;
        public ENoYes Nawazka;
        public ENoYes DrukujRaport;

        /// <summary>
        /// The olej argument is unused. The masks start at 0, PotwiedzajSkladnikiDozowaneRecznie
        /// and DrukujRaport start at Yes, and the rest start at No.
        /// </summary>
        public RecepturyProsteConfig(int olej)
        {
            MaskaWyjscDozowania=0;
            MaskaWyjscDozowaniaSzybkiego=0;
            PotwiedzajSkladnikiDozowaneRecznie=ENoYes.Yes;
            PytajOMnoznik=ENoYes.No;
            PytajOLiczbeCykli=ENoYes.No;
            ZawszeTaruj=ENoYes.No;
            Kontrola = ENoYes.No;
            Nawazka=ENoYes.No;
            DrukujRaport=ENoYes.Yes;
        }
        /// <summary>
        /// The first 12 bytes match DozownikConfig.Read: two Int32 masks, then the same four flags
        /// in the same order. Kontrola, Nawazka and DrukujRaport follow; version is not consulted.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            MaskaWyjscDozowania=r.ReadInt32();
            MaskaWyjscDozowaniaSzybkiego=r.ReadInt32();
            PotwiedzajSkladnikiDozowaneRecznie=(ENoYes)r.ReadByte();
            PytajOMnoznik=(ENoYes)r.ReadByte();
            PytajOLiczbeCykli=(ENoYes)r.ReadByte();
            ZawszeTaruj=(ENoYes)r.ReadByte();
            Kontrola=(ENoYes)r.ReadByte();
            Nawazka=(ENoYes)r.ReadByte();
            DrukujRaport=(ENoYes)r.ReadByte();
        }

        /// <summary>
        /// Must stay in step with Read, since inserting a field into one method but not the other
        /// shifts every later byte.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write(MaskaWyjscDozowania);
            w.Write(MaskaWyjscDozowaniaSzybkiego);
            w.Write((byte)PotwiedzajSkladnikiDozowaneRecznie);
            w.Write((byte)PytajOMnoznik);
            w.Write((byte)PytajOLiczbeCykli);
            w.Write((byte)ZawszeTaruj);
            w.Write((byte)Kontrola);
            w.Write((byte)Nawazka);
            w.Write((byte)DrukujRaport);
        }
    }
}
