/*
 * Holds one differential-weighing report and reaches its weighings through consecutive link rows.
 * GetW turns an index into a link-row id, checks that the row belongs to this report and looks up
 * the weighing. TimeStart and PerformRecordList both walk the indexes 0 to liczbaWazen-1 through
 * GetW. The stop time is taken from the clock when the object is constructed and also serves as
 * Time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Report of one differential weighing: liczbaWazen weighings, linked by the rows of
    /// dbWazeniaRoznicowe from id_wazenieOstatnie on. Made when the pairing completes, which is
    /// its stop time; its start is the time of its earliest weighing.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class WazeniaRoznicoweRaport : FileDataBaseRecord
    {
        public uint id;
        private long timeStopTicks = DateTime.Now.Ticks;
        public uint id_wazenieOstatnie;
        public int liczbaWazen;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime TimeStop { get { return new DateTime(timeStopTicks); } }
        public DateTime Time { get { return TimeStop; } }

        public DateTime TimeStart
        {
            get
            {
                // Starts from TimeStop, so with no weighings, or none found, the start equals the
                // stop; otherwise the earliest weighing time wins.
                DateTime start = TimeStop;
                for (int i = 0; i < liczbaWazen; i++)
                {
                    WazenieRecord w = GetW(i);
                    if (w != null && w.time < start)
                        start = w.time;
                }
                return start;
            }
        }

        /// <summary>
        /// The i-th weighing of the report, or null when its row or the weighing is gone.
        /// </summary>
        public WazenieRecord GetW(int i)
        {
            // Rows are found by arithmetic: with id_wazenieOstatnie 40 and i 2, the row id is 42.
            // The id_raportu check drops a row that exists but belongs to another report.
            WazeniaRoznicowe row = G.dbWazeniaRoznicowe.FindRecordByID(id_wazenieOstatnie + (uint)i);
            if (row == null || row.id_raportu != id)
                return null;
            return G.dbWazenia.FindRecordByID(row.id_wazenia);
        }

        public string Name { get { return Pue7Util.FormatDateTime(TimeStop); } }
        public string Value { get { return liczbaWazen.ToString(); } }
        public Color SpecialColor { get { return Color.Black; } }
        public Image Image { get { return G.dbRaportWazenRoznicowych.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeStopTicks);
            writer.Write(id_wazenieOstatnie);
            writer.Write(liczbaWazen);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Three tab-separated columns: id, stop time and count.
            return id + "\t" + Pue7Util.FormatDateTime(TimeStop) + "\t" + liczbaWazen;
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(TimeStop), ERecordActions.None, ERecordActions.None));
            // A weighing that cannot be resolved is skipped, so the list can show fewer rows than
            // liczbaWazen.
            for (int i = 0; i < liczbaWazen; i++)
            {
                WazenieRecord w = GetW(i);
                if (w != null)
                    catalog.Add(new StdRecord(w.Name, w.Value, ERecordActions.None, ERecordActions.None));
            }
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // The previous global is saved and put back after formatting when replaceGlobals is
            // set.
            WazeniaRoznicoweRaport record = G.WazenieRoznicoweRaport;
            if (replaceGlobals)
                G.WazenieRoznicoweRaport = this;
            string text = Var.Format(Printer.WzorzecWydrukuRaportuWazenRoznicowych);
            if (replaceGlobals)
                G.WazenieRoznicoweRaport = record;
            return text;
        }

        /// <summary>
        /// Bitmask of the printers that have the differential-weighing report template assigned.
        /// </summary>
        public int IndexDrukarki { get { return WazenieRecord.IndexDrukarkiFor(EWzorceWydrukow.RaportuWazenRoznicowych); } }
    }
}
