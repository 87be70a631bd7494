/*
 * A record of the custom translations database that pairs an Etxt key with replacement text and an
 * id. The binary form is key, text, id, and the reader picks the key's width from the version.
 * Name and Value both expose the text, and Code shows the key's number, so lists show and edit
 * each translation against its key.
 */
using System;
using System.Drawing;
using System.IO;

namespace Pue7.DataBase
{
    /// <summary>
    /// A text of the user's own in place of a built-in one (Txt.Get looks here first).
    /// </summary>
    public class CustomTranslations : ListDataBaseRecord<CustomTranslations>
    {
        public uint id;
        public Etxt etxt;
        public string translation = "";

        public uint Id { get { return id; } set { id = value; } }

        public int Version { get { return 2; } }

        /// <summary>
        /// Sorts by key number only, so two translations of the same key compare equal.
        /// </summary>
        public int CompareTo(CustomTranslations other)
        {
            return ((int)etxt).CompareTo((int)other.etxt);
        }

        public bool Equals(CustomTranslations other)
        {
            // Unlike CompareTo, equality also needs the same id and text.
            return id == other.id && etxt == other.etxt && translation == other.translation;
        }

        public CustomTranslations Clone()
        {
            // Shallow copy. Every field is a value type or an immutable string, so the copy can be
            // changed without touching the original.
            return MemberwiseClone() as CustomTranslations;
        }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write((int)etxt);
            writer.Write(translation);
            // The id goes last, after the text, which matches the read order below.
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
            etxt = (Etxt)(readedVersion < 2 ? reader.ReadByte() : reader.ReadInt32()); // version 1 kept one byte of the key
            translation = reader.ReadString();
            id = reader.ReadUInt32();
        }

        public string Name
        {
            get { return translation; }
            set { translation = value; }
        }

        public string Code { get { return ((int)etxt).ToString(); } }

        public string Value { get { return translation; } }

        public Color SpecialColor { get { return Color.Black; } }

        /// <summary>
        /// Every record shows the database's default image at the database's current size.
        /// </summary>
        public Image Image { get { return G.dbCustomTranslations.ImagesSize == EItemSize.Big ? G.dbCustomTranslations.DefaultImageBig : G.dbCustomTranslations.DefaultImageSmall; } }

        public string IndexName(int index) { return (index + 1) + "."; }

        public ulong CodeEan13 { get { return 0; } }

        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
            // Editing gets EPermission.None; view-only mode gets GodNoPermission instead.
            EPermission permission = edit ? EPermission.None : EPermission.GodNoPermission;
            catalog.Add(new RecordString(Etxt.uniwWartosc, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref translation); }, permission));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // Printed as the text followed by CRLF.
            return translation + "\r\n";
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
                // Checks printers 0 to 2 for the INNE template: if printers 0 and 2 have it, the
                // result is 0x010001.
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
