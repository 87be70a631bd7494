using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Report of the SQC mode, stored as a fixed-size slot of its file. The terminal code reads
    /// no field of it besides what every file record has.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class RaportSQC : FileDataBaseRecord
    {
        public uint id;
        private long timeTicks = DateTime.Now.Ticks;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime Time { get { return new DateTime(timeTicks); } }

        public string Name { get { return Pue7Util.FormatDateTime(Time); } }
        public string Value { get { return null; } }
        public Color SpecialColor { get { return Color.Black; } }
        public Image Image { get { return G.dbRaportySqc.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeTicks);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            return id + "\t" + Name;
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Name, ERecordActions.None, ERecordActions.None));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            return Var.Format(Printer.WzorzecWydrukuRaportuSqc);
        }

        public int IndexDrukarki { get { return -1; } }
    }
}
