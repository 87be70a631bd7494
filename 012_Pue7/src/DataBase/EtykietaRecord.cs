/*
 * Keeps a named label with a code and a print template in a sortable, cloneable list, serialises
 * it as three strings and the id, and lets the list editor work on each string field of this
 * instance. Printing formats the label's own template text. Printer routing comes from each
 * printer's assignment for the INNE template kind.
 */
using System;
using System.Drawing;
using System.IO;

namespace Pue7.DataBase
{
    /// <summary>
    /// A label: name, code and the template it prints. The binary layout is that of the PC-side
    /// LabelRecord.
    /// </summary>
    public class EtykietaRecord : ListDataBaseRecord<EtykietaRecord>
    {
        public uint id;
        public string name = "";
        public string code = "";
        public string wzorzec = "";

        public uint Id { get { return id; } set { id = value; } }

        public int Version { get { return 4; } }

        /// <summary>
        /// Sorts by name with string.CompareTo, which is culture-sensitive; id, code and template
        /// play no part.
        /// </summary>
        public int CompareTo(EtykietaRecord other)
        {
            return name.CompareTo(other.name);
        }

        public bool Equals(EtykietaRecord other)
        {
            // Unlike CompareTo, this compares all four fields, so two labels of the same name
            // differ when any other field does.
            return id == other.id && name == other.name && code == other.code && wzorzec == other.wzorzec;
        }

        public EtykietaRecord Clone()
        {
            // A shallow copy is enough, as every field is a uint or an immutable string.
            return MemberwiseClone() as EtykietaRecord;
        }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // The stream order is name, code, id, template, not the field order.
            // InitializeFromBinaryReader must read the same sequence, and each string carries
            // BinaryWriter's length prefix.
            writer.Write(name);
            writer.Write(code);
            writer.Write(id);
            writer.Write(wzorzec);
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
            name = reader.ReadString();
            code = reader.ReadString();
            id = reader.ReadUInt32();
            wzorzec = reader.ReadString();
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Code { get { return code; } }

        public string Value { get { return null; } }

        public Color SpecialColor { get { return Color.Black; } }

        public Image Image { get { return G.dbEtyk.ImagesSize == EItemSize.Big ? G.dbEtyk.DefaultImageBig : G.dbEtyk.DefaultImageSmall; } }

        /// <summary>
        /// Numbers rows from one: index 0 gives "1.".
        /// </summary>
        public string IndexName(int index) { return (index + 1) + "."; }

        public ulong CodeEan13 { get { return 0; } }

        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
            EPermission permission = edit ? EPermission.None : EPermission.GodNoPermission;
            // Each delegate captures this instance and passes its field by ref to
            // Record<string>.Edit, so the rows act on this record's own fields.
            catalog.Add(new RecordString(Etxt.uniwNazwa, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref name); }, permission));
            catalog.Add(new RecordString(Etxt.uniwKod, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref code); }, permission));
            catalog.Add(new RecordString(Etxt.uniwWzorzec, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref wzorzec); }, permission));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // Formats the stored template directly; neither replaceGlobals nor Printer is read,
            // and no global is swapped.
            return Var.Format(wzorzec);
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
                // Example: printers 0 and 2 assigned give 1 | (1 << 16) = 65537; only the lowest
                // bit of each byte is set.
                for (int i = 0; i < 3; i++)
                {
                    if (Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
                        index |= 1 << (i * 8);
                }
                return index;
            }
        }

        public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.INNE; } }
    }
}
