/*
 * Holds one contractor entry of a list database: name, code, id, tax number, address fields,
 * discount and a label id. It orders entries by name, compares all fields for equality, and writes
 * and reads them in one fixed binary layout. It builds an editable catalog of only the fields the
 * database configuration marks as visible. For printing it can install itself as the global
 * current contractor so the template formatter reads its fields, and it reports as a bit mask
 * which of three printers have the contractor template assigned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
    public class KontrahentRecord : ListDataBaseRecord<KontrahentRecord>
    {
        public string name = "";
        public uint id;
        public string code = "";
        public string nip = "";
        public string adres = "";
        public string kodPocztowy = "";
        public string miejsowosc = "";
        public double rabat;
        public uint idEtyk;

        public uint Id { get { return id; } set { id = value; } }
        /// <summary>
        /// Constant 2; InitializeFromBinaryReader does not branch on the version it is given.
        /// </summary>
        public int Version { get { return 2; } }

        /// <summary>
        /// Orders by name only, using string.CompareTo, which is culture-sensitive; two different
        /// entries with the same name compare as 0.
        /// </summary>
        public int CompareTo(KontrahentRecord other)
        {
            return this.name.CompareTo(other.name);
        }

        public bool Equals(KontrahentRecord other)
        {
            // Every stored field takes part, and rabat is compared with exact double equality.
            return this.name == other.name && this.code == other.code && this.id == other.id &&
                              this.nip == other.nip && this.adres == other.adres &&
                              this.kodPocztowy == other.kodPocztowy && this.miejsowosc == other.miejsowosc &&
                              this.rabat == other.rabat && this.idEtyk == other.idEtyk;
        }

        public KontrahentRecord Clone()
        {
            // Shallow copy; all fields are value types or strings, so assigning a field of the
            // clone leaves this record unchanged.
            return MemberwiseClone() as KontrahentRecord;
        }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // Fixed order: name, code, id, nip, adres, kodPocztowy, miejsowosc, rabat, idEtyk;
            // InitializeFromBinaryReader must read the same order and types.
            writer.Write(name);
            writer.Write(code);
            writer.Write(id);
            writer.Write(nip);
            writer.Write(adres);
            writer.Write(kodPocztowy);
            writer.Write(miejsowosc);
            writer.Write(rabat);
            writer.Write(idEtyk);
        }

        public void WriteToE2R(BinaryWriter writer)
        {
            // Uses the same layout as the normal binary form.
            WriteToBinaryWriter(writer);
        }

        public string WriteToString()
        {
            return "";
        }

        public void InitializeFromString(string reader, int readedVersion)
        {
        }

        public void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            // Mirrors the write order field by field; readedVersion is not checked.
            name = reader.ReadString();
            code = reader.ReadString();
            id = reader.ReadUInt32();
            nip = reader.ReadString();
            adres = reader.ReadString();
            kodPocztowy = reader.ReadString();
            miejsowosc = reader.ReadString();
            rabat = reader.ReadDouble();
            idEtyk = reader.ReadUInt32();
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Code
        {
            get { return code; }
        }

        public string Value
        {
            get { return null; }
        }

        public Color SpecialColor
        {
            get { return Color.Black; }
        }

        public Image Image
        {
            get
            {
                // Any size other than Big gets the small default image, which all entries share.
                if (G.dbKontrah.ImagesSize == EItemSize.Big)
                    return G.dbKontrah.DefaultImageBig;
                else
                    return G.dbKontrah.DefaultImageSmall;
            }
        }

        public string IndexName(int index)
        {
            // The index is 0-based, so 0 gives "1." and 9 gives "10.".
            return (index + 1) + ".";
        }

        public ulong CodeEan13
        {
            get { return 0; }
        }

        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
            // Edit mode grants None; read-only mode applies GodNoPermission to every field.
            EPermission permission = edit ? EPermission.None : EPermission.GodNoPermission;

            DataBaseConfig config = Config.BazyDanych;
            // Each field is added only if the configuration marks it visible for the contractor
            // menu, in this fixed order; the name and code records also take the contractor
            // barcode offset and length.
            if (config.isFieldVisible(Etxt.menuBazaKontrahentow, Etxt.uniwNazwa)) catalog.Add(new RecordStringWithBarcode(Etxt.uniwNazwa, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref name); }, permission, Config.BarCode.OffsetKontrahent, Config.BarCode.LengthKontrahent));
            if (config.isFieldVisible(Etxt.menuBazaKontrahentow, Etxt.uniwKod)) catalog.Add(new RecordStringWithBarcode(Etxt.uniwKod, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref code); }, permission, Config.BarCode.OffsetKontrahent, Config.BarCode.LengthKontrahent));
            if (config.isFieldVisible(Etxt.menuBazaKontrahentow, Etxt.uniwNIP)) catalog.Add(new RecordString(Etxt.uniwNIP, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref nip); }, permission));
            if (config.isFieldVisible(Etxt.menuBazaKontrahentow, Etxt.uniwAdres)) catalog.Add(new RecordString(Etxt.uniwAdres, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref adres); }, permission));
            if (config.isFieldVisible(Etxt.menuBazaKontrahentow, Etxt.uniwKodPocztowy)) catalog.Add(new RecordString(Etxt.uniwKodPocztowy, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref kodPocztowy); }, permission));
            if (config.isFieldVisible(Etxt.menuBazaKontrahentow, Etxt.uniwMiejscowosc)) catalog.Add(new RecordString(Etxt.uniwMiejscowosc, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref miejsowosc); }, permission));
            if (config.isFieldVisible(Etxt.menuBazaKontrahentow, Etxt.uniwRabat)) catalog.Add(new RecordDouble(Etxt.uniwRabat, delegate(double d, bool w) { return Record<double>.Edit(d, w, ref rabat); }, permission, null, null, catalog.nameString));
            // The label is held as a foreign key id into G.dbEtyk rather than as a record.
            if (config.isFieldVisible(Etxt.menuBazaKontrahentow, Etxt.uniwEtykieta)) catalog.Add(new RecordForeignKey<EtykietaRecord>(Etxt.uniwEtykieta, G.dbEtyk, delegate(uint d, bool w) { return RecordForeignKey<EtykietaRecord>.Edit(d, w, ref idEtyk); }, permission));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            KontrahentRecord record = null;

            // Swaps this record into G.Kontrahent so Var.Format resolves contractor variables
            // against it, then puts the previous value back; with replaceGlobals false the
            // template uses whatever G.Kontrahent already holds.
            if (replaceGlobals)
            {
                record = G.Kontrahent;
                G.Kontrahent = this;
            }

            string text = Var.Format(Printer.WzorzecWydrukuKontrahenta);

            if (replaceGlobals)
                G.Kontrahent = record;

            return text;
        }

        public int IndexDrukarki
        {
            get
            {
                // Bit i*8 is set for each of printers 0..2 with the contractor template assigned:
                // printer 0 gives 1, printer 1 gives 256, printer 2 gives 65536, so printers 0 and
                // 2 together give 65537.
                int A = 0;
                for (int i = 0; i < 3; i++)
                {
                    if (Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
                        A |= 1 << (i * 8);
                }

                return A;
            }
        }

        /// <summary>
        /// Fixed template kind that IndexDrukarki uses to look up printer assignments.
        /// </summary>
        public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.Kontrahenta; } }
    }
}
