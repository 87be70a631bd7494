/*
 * Holds counts, enum modes, a string and a one-byte address, and serializes them in one fixed
 * order that Read and Write both follow.
 */
using System;
using System.IO;
using BelreRo;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class KomparatorConfig
    {
        public int LiczbaPomiarow;
        public EKomparatorMetoda Metoda;
        public ENoYes PytajOOdwazniki;
        public EKaruzelaType KaruzelaType;
        public int LiczbaWzorcowBadanych;
        public string WzorzecWydrukuRaportuKomparatora;
        public EPortAutomatKomparatora Port;
        public byte Address;
        public int DzialkiRozbiegu;
        /// <summary>
        /// The olej argument is unused. Address starts at 250 and DzialkiRozbiegu at -1; Write
        /// stores the latter as a signed Int32, so the negative value survives a round trip.
        /// </summary>
        public KomparatorConfig(int olej)
        {
            Metoda = EKomparatorMetoda.ABBA;
            LiczbaPomiarow = 10;
            PytajOOdwazniki = ENoYes.No;
            KaruzelaType = EKaruzelaType.NONE;
            LiczbaWzorcowBadanych = 1;
            WzorzecWydrukuRaportuKomparatora = "\\default";
            Port = EPortAutomatKomparatora.None;
            Address = 250;
            DzialkiRozbiegu = -1;
        }
        public void Read(BinaryReader r, int version)
        {
            // LiczbaPomiarow is an int in memory but only one byte in the stream. Write's (byte)
            // cast keeps the low 8 bits, so 260 would come back as 4, while the default of 10
            // fits.
            LiczbaPomiarow = (int)r.ReadByte();
            Metoda = (EKomparatorMetoda)r.ReadByte();
            KaruzelaType = (EKaruzelaType)r.ReadByte();
            PytajOOdwazniki = (ENoYes)r.ReadByte();
            // LiczbaWzorcowBadanych, by contrast, occupies a full 4-byte Int32, and the string
            // that follows is length-prefixed.
            LiczbaWzorcowBadanych = r.ReadInt32();
            WzorzecWydrukuRaportuKomparatora = r.ReadString();
            Port = (EPortAutomatKomparatora)r.ReadByte();
            Address = r.ReadByte();
            DzialkiRozbiegu = r.ReadInt32();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)LiczbaPomiarow);
            w.Write((byte)Metoda);
            w.Write((byte)KaruzelaType);
            w.Write((byte) PytajOOdwazniki);
            w.Write((int) LiczbaWzorcowBadanych);
            w.Write(WzorzecWydrukuRaportuKomparatora);
            w.Write((byte)Port);
            w.Write(Address);
            w.Write(DzialkiRozbiegu);
        }
    }
}
