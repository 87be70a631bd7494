/*
 * A record with a name, a text value, a number and an id, kept in the UniwVarDataBase list. It
 * writes and reads itself as binary in a fixed field order, exposes its three user fields as
 * editable catalog entries, and prints only its value. Records sort by numer alone, while equality
 * compares all four fields.
 */
using System;
using System.IO;
using Pue7.DataBase;
using System.Drawing;
using System.Text;

namespace Pue7.DataBase
{
    public class ZmUniwRecord : ListDataBaseRecord<ZmUniwRecord>, DataBaseRecord, IComparable<ZmUniwRecord>, IEquatable<ZmUniwRecord>
	{
        public string name = "";
        public string wartosc = "";
        public int numer;
        public uint id;

        public uint Id { get { return id; } set { id = value; } }
        /// <summary>
        /// Fixed version number for this record's format; InitializeFromBinaryReader does not look
        /// at the version it is passed.
        /// </summary>
        public int Version { get { return 2; } }

        public bool Equals(ZmUniwRecord other)
        {
            return name == other.name && wartosc == other.wartosc && numer == other.numer
                && id == other.id;
        }

        /// <summary>
        /// A shallow copy is enough because every field is a string or a number, so the copy shares
        /// no state that can change.
        /// </summary>
        public ZmUniwRecord Clone()
        {
            return MemberwiseClone() as ZmUniwRecord;
        }

        public int CompareTo(ZmUniwRecord other)
        {
            return numer.CompareTo(other.numer);
        }

	    /// <summary>
	    /// The field order must match InitializeFromBinaryReader exactly: name, wartosc, numer,
	    /// then id.
	    /// </summary>
	    public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(name);
            writer.Write(wartosc);
            writer.Write(numer);
            writer.Write(id);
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

        public void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            name = reader.ReadString();
            wartosc = reader.ReadString();
            numer = reader.ReadInt32();
            id = reader.ReadUInt32();
        }

        #region public properties
        /// <summary>
        /// The getter adds the number as a prefix, so numer 2 with name "Tare" reads as "2. Tare".
        /// The setter stores the given text as the bare name, so reading it back adds the prefix
        /// again.
        /// </summary>
        public string Name
        {
            get
            {
                return string.Format("{0}. {1}", numer, name);
            }
            set
            {
                name = value;
            }
        }

        public string Code
        {
            get { return numer.ToString(); }
        }

        /// <summary>
        /// Turns a zero-based index into a one-based label, so index 0 gives "1.".
        /// </summary>
        public string IndexName(int index)
        {
            return (index + 1) + ".";
        }

        public UInt64 CodeEan13
        {
            get { return 0; }
        }

        public string Value
        {
            get
            {
                return wartosc;
            }
        }
        #endregion properteis

        /// <summary>
        /// When edit is false, all three entries get GodNoPermission; otherwise they need no
        /// permission. Each delegate reads or writes its field by reference through Record.Edit.
        /// </summary>
        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
            EPermission permission = edit ? EPermission.None : EPermission.GodNoPermission;

            catalog.Add(new RecordInt(Etxt.uniwKod, new GetSetData<int>(delegate(int d, bool w) { return Record<int>.Edit(d, w, ref numer); }), permission));
            catalog.Add(new RecordString(Etxt.uniwNazwa, new GetSetData<string>(delegate(string d, bool w) { return Record<string>.Edit(d, w, ref name); }), permission));
            catalog.Add(new RecordString(Etxt.uniwWartosc, new GetSetData<string>( delegate (string d, bool w) { return Record<string>.Edit(d, w, ref wartosc); }), permission, 16, Etxt.uniwEtykieta)); 
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(wartosc + "\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// Builds a bitmask with one bit per printer: printer i sets bit 8*i when its assignment
        /// for this record's template is Yes. For example, printers 0 and 2 give 1 | 65536 = 65537.
        /// </summary>
        public int IndexDrukarki
        {
            get
            {
                int index = 0;
                for (int i = 0; i < 3; ++i)
                {
                    if (Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
                    {
                        index |= 1 << 8 * i;
                    }
                }
                return index;
            }
        }

        public EWzorceWydrukow Wzorzec
        {
            get { return EWzorceWydrukow.INNE; }
        }

        public Color SpecialColor
        {
            get { return Color.Black; }
        }

        /// <summary>
        /// Records have no image of their own; each one shows the database's big or small default
        /// image, depending on the database's current image size.
        /// </summary>
        public Image Image
        {
            get
            {
                return G.dbZmUniw.ImagesSize == EItemSize.Big ? G.dbZmUniw.DefaultImageBig : G.dbZmUniw.DefaultImageSmall;
            }
        }
    }
}
