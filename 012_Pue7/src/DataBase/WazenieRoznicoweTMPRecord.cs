/*
 * Holds one weighing that is waiting to be paired: the keyed value, the weighing id and its
 * position among equal values. The record is written to binary in the order value, idWazenia,
 * index, id and read back in that same order. It is ordered by id alone, while Equals compares all
 * four fields. Name shows the value as text and Code shows the weighing id.
 */
using System;
using System.Drawing;
using System.IO;

namespace Pue7.DataBase
{
    /// <summary>
    /// A weighing waiting to be paired in differential weighing: the value it was keyed by, the
    /// weighing id and its position among equal values.
    /// </summary>
    public class WazenieRoznicoweTMPRecord : ListDataBaseRecord<WazenieRoznicoweTMPRecord>
    {
        public uint id;
        public uint value;
        public uint idWazenia;
        public int index;

        public uint Id { get { return id; } set { id = value; } }

        public int Version { get { return 3; } }

        /// <summary>
        /// Only id counts here, so two records with the same id sort as equal even when their value
        /// or index differ.
        /// </summary>
        public int CompareTo(WazenieRoznicoweTMPRecord other)
        {
            return id.CompareTo(other.id);
        }

        public bool Equals(WazenieRoznicoweTMPRecord other)
        {
            return id == other.id && value == other.value && idWazenia == other.idWazenia && index == other.index;
        }

        public WazenieRoznicoweTMPRecord Clone()
        {
            // All four fields are value types, so the clone shares no state with this record.
            return MemberwiseClone() as WazenieRoznicoweTMPRecord;
        }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // This order is the stored layout, with id written last. InitializeFromBinaryReader
            // reads the fields in the same order, so changing one method without the other
            // misreads every field.
            writer.Write(value);
            writer.Write(idWazenia);
            writer.Write(index);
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
            value = reader.ReadUInt32();
            idWazenia = reader.ReadUInt32();
            index = reader.ReadInt32();
            id = reader.ReadUInt32();
        }

        public string Name
        {
            get { return value.ToString(); }
            // Setting Name parses the text as a uint. uint.Parse throws on text that is not a
            // number, on a negative number, or on a number above 4294967295.
            set { this.value = uint.Parse(value); }
        }

        public string Code { get { return idWazenia.ToString(); } }

        public string Value { get { return null; } }

        public Color SpecialColor { get { return Color.Black; } }

        public Image Image { get { return G.dbWazeniaRoznicoweTMP.ImagesSize == EItemSize.Big ? G.dbWazeniaRoznicoweTMP.DefaultImageBig : G.dbWazeniaRoznicoweTMP.DefaultImageSmall; } }

        /// <summary>
        /// index is zero-based. For example, index 0 gives "1." and index 4 gives "5.".
        /// </summary>
        public string IndexName(int index) { return (index + 1) + "."; }

        public ulong CodeEan13 { get { return 0; } }

        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
            EPermission permission = edit ? EPermission.None : EPermission.GodNoPermission;
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            return "";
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
                    // The loop reads Config.Printer[0] to [2]. For example, with printers 0 and 2
                    // assigned, the result is 1 | 65536 = 65537.
                    if (Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
                        index |= 1 << (i * 8);
                }
                return index;
            }
        }

        public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.INNE; } }
    }
}
