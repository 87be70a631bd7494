/*
 * Models a note with a numeric id and free text in a list database. It is serialised as the text
 * followed by the id, edited through a single string field, and printed as the text followed by
 * CRLF. Notes sort by id and are equal only when both id and text match.
 */
using System;
using System.Drawing;
using System.IO;

namespace Pue7.DataBase
{
    /// <summary>
    /// A note attached to a report.
    /// </summary>
    public class NotatkaRecord : ListDataBaseRecord<NotatkaRecord>
    {
        public uint id;
        public string notatka = "";

        public uint Id { get { return id; } set { id = value; } }

        /// <summary>
        /// InitializeFromBinaryReader ignores readedVersion and always reads the text and then the
        /// id.
        /// </summary>
        public int Version { get { return 2; } }

        public int CompareTo(NotatkaRecord other)
        {
            // Ordering uses the id alone, so notes with the same id compare as 0 even when their
            // text differs.
            return id.CompareTo(other.id);
        }

        public bool Equals(NotatkaRecord other)
        {
            return id == other.id && notatka == other.notatka;
        }

        public NotatkaRecord Clone()
        {
            // A shallow copy, which is enough here because both fields are a uint and an immutable
            // string.
            return MemberwiseClone() as NotatkaRecord;
        }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // The text comes before the id; InitializeFromBinaryReader reads in the same order, so
            // the two must change together.
            writer.Write(notatka);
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
            notatka = reader.ReadString();
            id = reader.ReadUInt32();
        }

        public string Name
        {
            get { return notatka; }
            set { notatka = value; }
        }

        public string Code { get { return id.ToString(); } }

        public string Value { get { return notatka; } }

        public Color SpecialColor { get { return Color.Black; } }

        /// <summary>
        /// Picks the large or small default image from the list's current item size.
        /// </summary>
        public Image Image { get { return G.dbNote.ImagesSize == EItemSize.Big ? G.dbNote.DefaultImageBig : G.dbNote.DefaultImageSmall; } }

        /// <summary>
        /// One-based label: index 0 gives "1.".
        /// </summary>
        public string IndexName(int index) { return (index + 1) + "."; }

        public ulong CodeEan13 { get { return 0; } }

        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
            // When edit is false, the field gets GodNoPermission instead of None.
            EPermission permission = edit ? EPermission.None : EPermission.GodNoPermission;
            catalog.Add(new RecordString(Etxt.uniwNotatka, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref notatka); }, permission));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            return notatka + "\r\n";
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
                    // For example, if printers 0 and 2 have this template assigned, the result is
                    // 1 | 65536 = 65537.
                    if (Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
                        index |= 1 << (i * 8);
                }
                return index;
            }
        }

        /// <summary>
        /// Notes use the INNE template slot when printer assignment is looked up.
        /// </summary>
        public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.INNE; } }
    }
}
