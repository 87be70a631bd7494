/*
 * Holds comparator settings, with defaults from the int constructor and a binary form that Read
 * and Write keep in step. Several fields are narrowed on disk: LiczbaPomiarow, the enums, the flag
 * and Address go out as single bytes, while LiczbaWzorcowBadanych and DzialkiRozbiegu keep four
 * bytes each.
 */
using System.IO;

namespace Pue7
{
    // 2.
    public struct KomparatorConfig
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
            // Write casts this count to a byte, so 260 is saved as 4 and comes back as 4.
            LiczbaPomiarow = r.ReadByte();
            Metoda = (EKomparatorMetoda)r.ReadByte();
            // The stream order is Metoda, KaruzelaType, PytajOOdwazniki, which is not the
            // declaration order.
            KaruzelaType = (EKaruzelaType)r.ReadByte();
            PytajOOdwazniki = (ENoYes)r.ReadByte();
            LiczbaWzorcowBadanych = r.ReadInt32();
            WzorzecWydrukuRaportuKomparatora = r.ReadString();
            Port = (EPortAutomatKomparatora)r.ReadByte();
            Address = r.ReadByte();
            // Read as a signed Int32, so the default -1 survives a round trip unchanged.
            DzialkiRozbiegu = r.ReadInt32();
        }
        public void Write(BinaryWriter w)
        {
            w.Write((byte)LiczbaPomiarow);
            w.Write((byte)Metoda);
            w.Write((byte)KaruzelaType);
            w.Write((byte)PytajOOdwazniki);
            w.Write(LiczbaWzorcowBadanych);
            w.Write(WzorzecWydrukuRaportuKomparatora);
            w.Write((byte)Port);
            w.Write(Address);
            w.Write(DzialkiRozbiegu);
        }
    }
}
