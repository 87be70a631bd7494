/*
 * Holds the summary report of a series of recipe runs as one record of its file database and
 * supplies the views the rest of the program reads from it: a binary form, a tab-separated line, a
 * list of read-only catalog rows and a printout. Both times are kept as tick counts, and the
 * DateTime properties convert them on each access. For printing, the global
 * G.RaportRecepturyZbiorczej can be pointed at this record while the printer's pattern is
 * formatted, then set back to what it held before.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Summary report of a series of simple-recipe runs: the recipe, the simple-recipe reports it
    /// covers (liczbaReceptur of them from idPierwszejReceptury on), the weighings and their sum.
    /// Stored as a fixed-size slot of its file.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class RaportRecepturyZbiorczej : FileDataBaseRecord
    {
        public uint id;
        /// <summary>
        /// Start time as DateTime.Ticks. It stays 0 until TimeStart is set, and 0 reads back as
        /// DateTime.MinValue.
        /// </summary>
        private long timeStartTicks;
        private long timeStopTicks;
        public uint idReceptury;
        public uint idPierwszejReceptury;
        public int liczbaReceptur;
        public int liczbaSkladnikow;
        public int liczbaWazen;
        public uint idPierwszegoWazenia;
        public double suma;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime TimeStart { get { return new DateTime(timeStartTicks); } set { timeStartTicks = value.Ticks; } }
        public DateTime TimeStop { get { return new DateTime(timeStopTicks); } set { timeStopTicks = value.Ticks; } }
        public DateTime Time { get { return TimeStart; } }

        public string Name { get { return Pue7Util.FormatDateTime(TimeStart); } }
        public string Value { get { return liczbaReceptur.ToString(); } }
        public Color SpecialColor { get { return Color.Black; } }
        public Image Image { get { return G.dbRaportyRecepturZbiorczych.DefaultImage; } }

        /// <summary>
        /// Writes every field in declaration order with BinaryWriter's fixed sizes: 4 bytes each
        /// for the uint and int fields and 8 for the long and double ones, 52 bytes in all. Any
        /// reader must take them back in exactly this order.
        /// </summary>
        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeStartTicks);
            writer.Write(timeStopTicks);
            writer.Write(idReceptury);
            writer.Write(idPierwszejReceptury);
            writer.Write(liczbaReceptur);
            writer.Write(liczbaSkladnikow);
            writer.Write(liczbaWazen);
            writer.Write(idPierwszegoWazenia);
            writer.Write(suma);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // The export line omits the recipe, first-recipe, component-count and first-weighing
            // fields. The sum uses the shared default double format.
            return string.Join("\t", new string[] {
                id.ToString(), Pue7Util.FormatDateTime(TimeStart), Pue7Util.FormatDateTime(TimeStop),
                liczbaReceptur.ToString(), liczbaWazen.ToString(), suma.ToString(Var.DefaultDoubleFormat) });
        }

        /// <summary>
        /// Every row carries ERecordActions.None for both actions, so the catalog only displays
        /// data and allowEdit has no effect here.
        /// </summary>
        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(TimeStart), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwLiczbaPomiarow, liczbaWazen.ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.enumMasa, suma.ToString(Var.DefaultDoubleFormat), ERecordActions.None, ERecordActions.None));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // The current global is saved before it may be replaced, so it can be restored after
            // formatting. If Var.Format throws, the restore line is never reached.
            RaportRecepturyZbiorczej record = G.RaportRecepturyZbiorczej;
            if (replaceGlobals)
                G.RaportRecepturyZbiorczej = this;
            string text = Var.Format(Printer.WzorzecWydrukuRaportuRecepturZbiorczych);
            if (replaceGlobals)
                G.RaportRecepturyZbiorczej = record;
            return text;
        }

        /// <summary>
        /// Looks up the printer chosen for the recipe report pattern.
        /// </summary>
        public int IndexDrukarki { get { return WazenieRecord.IndexDrukarkiFor(EWzorceWydrukow.RaportuReceptur); } }
    }
}
