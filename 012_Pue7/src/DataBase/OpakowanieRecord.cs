/*
 * Holds a packaging record (id, name, code, mass) for a record list. It writes and reads its
 * fields to and from a binary stream in a fixed order, sorts by name and adds three field editors
 * to a catalog. It prints itself through a template by briefly becoming the global current
 * packaging. The read order must match the write order exactly, so the two must always change
 * together.
 */
using System;
using System.IO;
using System.Drawing;


namespace Pue7.DataBase
{
    public class OpakowanieRecord : ListDataBaseRecord<OpakowanieRecord>
    {
        public uint id = 0;
        public string name = "";
        public string code = "";
        public double masa = 0;

        #region Interfaces
        public uint Id { get { return id; } set { id = value; } }
        public int Version { get { return 2; } }

        /// <summary>
        /// Ordering uses only the name, so two records with equal names but different codes compare
        /// as equal even though Equals below says they differ.
        /// </summary>
        public int CompareTo(OpakowanieRecord other)
        {
            return name.CompareTo(other.name);
        }

        public bool Equals(OpakowanieRecord other)
        {
            return this.name == other.name && this.code == other.code && this.id == other.id && masa == other.masa;
        }

        public OpakowanieRecord Clone()
        {
            // A shallow copy is enough here: every field is a value type or an immutable string,
            // so the clone shares nothing that can change under it.
            return this.MemberwiseClone() as OpakowanieRecord;
        }

        public void WriteToBinaryWriter(System.IO.BinaryWriter writer)
        {
            // The field order name, code, id, masa is the stream format;
            // InitializeFromBinaryReader reads in this same order and WriteToE2R reuses it, so
            // reordering here breaks reading of existing data.
            writer.Write(name);
            writer.Write(code);
            writer.Write(id);
            writer.Write(masa);
        }
        public void WriteToE2R(BinaryWriter writer)
        {
            WriteToBinaryWriter(writer);
        }
        public string WriteToString()
        {
            return "";
        }
        public void InitializeFromString(string reader, int readedVersion)
        {
        }
        public void InitializeFromBinaryReader(System.IO.BinaryReader reader, int readedVersion)
        {
            name = reader.ReadString();
            code = reader.ReadString();
            id = reader.ReadUInt32();
            masa = reader.ReadDouble();
        }
        #endregion Interfaces

        public string Name { get { return name; } set { name = value; } }
        public string Code { get { return code; } }
        public string Value { get { return masa.ToString(); } }
        public Image Image
        {
            get
            {
                return (G.dbOpak.ImagesSize == EItemSize.Big) ? G.dbOpak.DefaultImageBig : G.dbOpak.DefaultImageSmall;
            }
        }
        public string IndexName(int index)
        {
            // Turns a zero-based position into a one-based label, e.g. index 0 gives "1.".
            return (index + 1).ToString() + ".";
        }
        public Color SpecialColor { get { return Color.Black; } }
        public ulong CodeEan13 { get { return 0; } }
        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
            // When not editing, all three editors get the no-permission level, so the same fields
            // are shown but cannot be changed.
            EPermission perm = (edit ? EPermission.None : EPermission.GodNoPermission);

            catalog.Add(new RecordStringWithBarcode(Etxt.uniwNazwa, catalog.nameString, (string d, bool w) => { return Record<string>.Edit(d, w, ref name); }, perm, Config.BarCode.OffsetOpakowanie, Config.BarCode.LengthOpakowanie));
            catalog.Add(new RecordStringWithBarcode(Etxt.uniwKod, catalog.nameString, (string d, bool w) => { return Record<string>.Edit(d, w, ref code); }, perm, Config.BarCode.OffsetOpakowanie, Config.BarCode.LengthOpakowanie));
            catalog.Add(new RecordDouble(Etxt.enumMasa, (double d, bool w) => { return Record<double>.Edit(d, w, ref masa); }, perm, 0d, null, catalog.nameString));
        }
        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            OpakowanieRecord opak = null;
            // Var.Format takes the current packaging from G.Opakowanie, so this record is put
            // there for the formatting call and the previous value is put back afterwards.
            if (replaceGlobals)
            {
                opak = G.Opakowanie;
                G.Opakowanie = this;
            }

            string s = Var.Format(Printer.WzorzecWydrukuOpakowania);

            if (replaceGlobals)
            {
                G.Opakowanie = opak;
            }
            return s;
        }
        public int IndexDrukarki
        {
            get
            {
                // Each of the three printers that has this template assigned sets the lowest bit
                // of its own byte: printer 0 sets bit 0, printer 1 bit 8, printer 2 bit 16. For
                // example, printers 0 and 2 give 1 | 65536 = 65537.
                int index = 0;
                for (int i = 0; i < 3; i++)
                {
                    if (Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
                    {
                        index |= 1 << i * 8;
                    }
                }
                return index;
            }
        }
        public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.Opakowania; } }
    }
}
