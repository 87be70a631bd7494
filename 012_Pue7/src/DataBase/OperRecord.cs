/*
 * Models an operator record in a list database: identity, login data (code, password, card) and
 * permission and mode settings, with one binary layout used for both storage and E2R export.
 * Records sort by name and count as equal only when every field matches. The catalog editor
 * exposes name, code, password, permission and the card-number string; cardId, the modes and
 * idTraceability are serialised but not edited there. Printing puts this operator into G.Oper
 * while the printer's operator template is formatted, then restores the previous operator.
 */
using System;
using System.Drawing;
using System.IO;

namespace Pue7.DataBase
{
    /// <summary>
    /// An operator: name, code, password and permission level, the card that logs them in and
    /// the work modes. The binary layout is that of the PC-side OperatorRecord.
    /// </summary>
    public class OperRecord : ListDataBaseRecord<OperRecord>
    {
        public uint id;
        public string name = "";
        public string code = "";
        public string password = "";
        public EPermission permission;
        public ulong cardId;
        public EMode mode;
        public ENoYes automatModeNOYES;
        public EMode automatMode;
        public uint idTraceability;
        public string cardIdString = "";

        public uint Id { get { return id; } set { id = value; } }

        /// <summary>
        /// The reader ignores readedVersion and always reads the full current field set.
        /// </summary>
        public int Version { get { return 6; } }

        public int CompareTo(OperRecord other)
        {
            // Sorts by name only, using culture-sensitive string comparison; two operators with
            // the same name compare as 0.
            return name.CompareTo(other.name);
        }

        public bool Equals(OperRecord other)
        {
            // Compares all eleven fields, so two records that differ only in cardIdString are not
            // equal.
            return id == other.id && name == other.name && code == other.code && password == other.password && permission == other.permission && cardId == other.cardId && mode == other.mode && automatModeNOYES == other.automatModeNOYES && automatMode == other.automatMode && idTraceability == other.idTraceability && cardIdString == other.cardIdString;
        }

        public OperRecord Clone()
        {
            // A shallow copy; every field is a value type or an immutable string, so the clone
            // shares nothing that can change.
            return MemberwiseClone() as OperRecord;
        }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // Name, code and password come before id; InitializeFromBinaryReader reads them in
            // this same order, so any change must be made in both places.
            writer.Write(name);
            writer.Write(code);
            writer.Write(password);
            writer.Write(id);
            // Enums are stored as single bytes and cast back from bytes when read.
            writer.Write((byte)permission);
            // Both the numeric cardId and the cardIdString text are written; only the string form
            // is editable in PerformRecordList.
            writer.Write(cardId);
            writer.Write((byte)mode);
            writer.Write((byte)automatModeNOYES);
            writer.Write((byte)automatMode);
            writer.Write(idTraceability);
            writer.Write(cardIdString);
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
            password = reader.ReadString();
            id = reader.ReadUInt32();
            permission = (EPermission)reader.ReadByte();
            cardId = reader.ReadUInt64();
            mode = (EMode)reader.ReadByte();
            automatModeNOYES = (ENoYes)reader.ReadByte();
            automatMode = (EMode)reader.ReadByte();
            idTraceability = reader.ReadUInt32();
            cardIdString = reader.ReadString();
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Code { get { return code; } }

        public string Value { get { return null; } }

        public Color SpecialColor { get { return Color.Black; } }

        public Image Image { get { return G.dbOper.ImagesSize == EItemSize.Big ? G.dbOper.DefaultImageBig : G.dbOper.DefaultImageSmall; } }

        public string IndexName(int index) { return (index + 1) + "."; }

        public ulong CodeEan13 { get { return 0; } }

        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
            // When edit is false, every row gets GodNoPermission instead of None.
            EPermission permission = edit ? EPermission.None : EPermission.GodNoPermission;
            catalog.Add(new RecordString(Etxt.uniwNazwa, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref name); }, permission));
            catalog.Add(new RecordString(Etxt.uniwKod, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref code); }, permission));
            catalog.Add(new RecordString(Etxt.uniwHaslo, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref password); }, permission) { Password = true });
            catalog.Add(new RecordEnum2<EPermission>(Etxt.uniwUprawnienia, EPermissionE.I, delegate(EPermission d, bool w) { return Record<EPermission>.Edit(d, w, ref this.permission); }, permission));
            catalog.Add(new RecordString(Etxt.uniwNrKarty, catalog.nameString, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref cardIdString); }, permission));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // record is only filled and restored when replaceGlobals is set; otherwise G.Oper is
            // left as it is.
            OperRecord record = null;
            if (replaceGlobals)
            {
                record = G.Oper;
                G.Oper = this;
            }
            // The operator template is read from the Printer passed in.
            string text = Var.Format(Printer.WzorzecWydrukuOperatora);
            if (replaceGlobals)
                G.Oper = record;
            return text;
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
                    // For example, if only printer 1 has the Operatora template assigned, the
                    // result is 1 << 8 = 256.
                    if (Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
                        index |= 1 << (i * 8);
                }
                return index;
            }
        }

        public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.Operatora; } }
    }
}
