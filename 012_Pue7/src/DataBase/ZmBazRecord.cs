/*
 * Holds one additional variable, made of a text number and a text value. Records sort by number
 * using ordinal string comparison, while Equals also compares id and value. The binary form writes
 * the value, the number and then the id, and reads them back in the same order. In the record
 * list, both texts can be edited in place when editing is allowed.
 */
using System;
using System.Drawing;
using System.IO;

namespace Pue7.DataBase
{
    /// <summary>
    /// An additional variable: its number (text) and value. Sorted by number, so a lookup sets the
    /// number of a key record and searches. The binary layout is that of the PC-side
    /// AdditionalVariableRecord.
    /// </summary>
    public class ZmBazRecord : ListDataBaseRecord<ZmBazRecord>
    {
        public uint id;
        public string numer = "";
        public string wartosc = "";

        public uint Id { get { return id; } set { id = value; } }

        public int Version { get { return 2; } }

        public int CompareTo(ZmBazRecord other)
        {
            // The comparison is ordinal, so it goes by character code and is case-sensitive. For
            // example, "10" sorts before "9" because '1' < '9'.
            return string.CompareOrdinal(numer, other.numer);
        }

        public bool Equals(ZmBazRecord other)
        {
            return id == other.id && numer == other.numer && wartosc == other.wartosc;
        }

        public ZmBazRecord Clone()
        {
            return MemberwiseClone() as ZmBazRecord;
        }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // BinaryWriter writes each string with a length prefix and throws on null, so numer
            // and wartosc must hold a string. Both start as "".
            writer.Write(wartosc);
            writer.Write(numer);
            writer.Write(id);
        }

        public void WriteToE2R(BinaryWriter writer)
        {
            WriteToBinaryWriter(writer);
        }

        /// <summary>There is no text form.</summary>
        public string WriteToString()
        {
            return "";
        }

        public void InitializeFromString(string reader, int readedVersion)
        {
        }

        public void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            // The read order mirrors WriteToBinaryWriter (value, number, id). Changing either
            // method alone shifts every field.
            wartosc = reader.ReadString();
            numer = reader.ReadString();
            id = reader.ReadUInt32();
        }

        public string Name
        {
            // Name is the value, not the number, so setting Name changes wartosc.
            get { return wartosc; }
            set { wartosc = value; }
        }

        public string Code { get { return numer; } }

        public string Value { get { return wartosc; } }

        public Color SpecialColor { get { return Color.Black; } }

        public Image Image { get { return G.dbZmDod.ImagesSize == EItemSize.Big ? G.dbZmDod.DefaultImageBig : G.dbZmDod.DefaultImageSmall; } }

        public string IndexName(int index) { return (index + 1) + "."; }

        public ulong CodeEan13 { get { return 0; } }

        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
            EPermission permission = edit ? EPermission.None : EPermission.GodNoPermission;
            // Each editor receives numer or wartosc by ref, so an accepted edit writes straight
            // into this record. permission is None when editing is allowed and GodNoPermission
            // otherwise.
            catalog.Add(new RecordString(Etxt.uniwKod, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref numer); }, permission));
            catalog.Add(new RecordString(Etxt.uniwWartosc, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref wartosc); }, permission));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // Only the value is printed, followed by CR LF.
            return wartosc + "\r\n";
        }

        /// <summary>
        /// One flag per printer, one byte apart: printer 0 at bit 0, printer 1 at bit 8, printer 2
        /// at bit 16.
        /// </summary>
        public int IndexDrukarki
        {
            get
            {
                int index = 0;
                for (int i = 0; i < 3; i++)
                {
                    // For example, if only printer 1 is assigned this pattern, the result is 1 <<
                    // 8 = 256.
                    if (Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
                        index |= 1 << (i * 8);
                }
                return index;
            }
        }

        public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.INNE; } }
    }
}
