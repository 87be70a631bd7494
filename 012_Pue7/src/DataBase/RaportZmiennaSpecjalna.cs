/*
 * Keeps one named variable saved during a traceability procedure, linked to its report through
 * idTraceability. The type byte decides whether the text or the numeric field is the value shown.
 * Both the export line and the catalog rows build on the Name and Value properties, and the record
 * has no printout.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// One special variable saved by a traceability procedure (AkcjaDodajZmienna): its number
    /// (index), name, type (the AkcjaDodajZmienna.VariableType number) and value, and the
    /// procedure's report it belongs to. Stored as a fixed-size slot.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class RaportZmiennaSpecjalna : FileDataBaseRecord
    {
        public uint id;
        private long timeTicks = DateTime.Now.Ticks;
        public uint idTraceability;
        public int index;
        public byte typ;
        public String16 name;
        public String16 stringValue;
        public double doubleValue;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime Time { get { return new DateTime(timeTicks); } }

        public string Name { get { return name.ToString(); } }

        public string Value
        {
            // Text-type variables show stringValue. Every other type shows doubleValue using the
            // default ToString of the current culture, not Var.DefaultDoubleFormat.
            get { return typ == (byte)AkcjaDodajZmienna.VariableType.ZmiennaTekstowa ? stringValue.ToString() : doubleValue.ToString(); }
        }

        public Color SpecialColor { get { return Color.Black; } }
        public Image Image { get { return G.dbZmiennaSpecjalna.DefaultImage; } }

        /// <summary>
        /// The two String16 fields are written with BinaryWriter.Write(string), which adds a length
        /// prefix. The byte count of this output therefore depends on the text.
        /// </summary>
        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeTicks);
            writer.Write(idTraceability);
            writer.Write(index);
            writer.Write(typ);
            writer.Write(name.ToString());
            writer.Write(stringValue.ToString());
            writer.Write(doubleValue);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // The export line omits the record's own id and its time. It starts with the owning
            // report's id, then the index, name and value.
            return idTraceability + "\t" + index + "\t" + Name + "\t" + Value;
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(Time), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Name, Value, ERecordActions.None, ERecordActions.None));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            return "";
        }

        public int IndexDrukarki { get { return -1; } }
    }
}
