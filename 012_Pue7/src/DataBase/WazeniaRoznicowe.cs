/*
 * Stores one link between a differential-weighing report and a weighing as a small fixed record.
 * The field initializer stamps timeTicks with DateTime.Now when an instance is created, and
 * nothing in the class changes it afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// One row linking a weighing to the differential-weighing report it was paired in. A report
    /// owns liczbaWazen consecutive rows starting at its id_wazenieOstatnie.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class WazeniaRoznicowe : FileDataBaseRecord
    {
        public uint id;
        private long timeTicks = DateTime.Now.Ticks;
        public uint id_raportu;
        public uint id_wazenia;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime Time { get { return new DateTime(timeTicks); } }

        public string Name { get { return Pue7Util.FormatDateTime(Time); } }
        /// <summary>
        /// For report 5 and weighing 12 this gives "5: 12".
        /// </summary>
        public string Value { get { return id_raportu + ": " + id_wazenia; } }
        public Color SpecialColor { get { return Color.Black; } }
        public Image Image { get { return G.dbWazeniaRoznicowe.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeTicks);
            writer.Write(id_raportu);
            writer.Write(id_wazenia);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Two tab-separated columns, without the row's own id or time.
            return id_raportu + "\t" + id_wazenia;
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            // Lists the linked weighing's own rows with allowEdit false; if the weighing is not
            // found, the list stays empty.
            WazenieRecord wazenie = G.dbWazenia.FindRecordByID(id_wazenia);
            if (wazenie != null)
                wazenie.PerformRecordList(catalog, false);
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            return "";
        }

        public int IndexDrukarki { get { return -1; } }
    }
}
