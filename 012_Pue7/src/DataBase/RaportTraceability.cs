/*
 * Keeps one traceability procedure's report as a record of its file database. The report stores
 * only the start id and the count of its weighings and of its special variables, not the items
 * themselves. PerformRecordList resolves the special variables by walking consecutive ids in
 * G.dbZmiennaSpecjalna. This report type produces no printout and reports printer index -1.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Report of one traceability procedure: its weighings (liczbaWazen from idPierwszegoWazenia
    /// on) and its special variables (liczbaZmiennychSpecjalnych from
    /// idPierwszejZmiennejSpecjalnej on, in dbZmiennaSpecjalna). Stored as a fixed-size slot; the
    /// time is when the report was made.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class RaportTraceability : FileDataBaseRecord
    {
        public uint id;
        /// <summary>
        /// Set to the current local time when the object is constructed. There is no setter, so
        /// within this class construction is the only place Time gets its value.
        /// </summary>
        private long timeTicks = DateTime.Now.Ticks;
        public uint idPierwszegoWazenia;
        public int liczbaWazen;
        public uint idPierwszejZmiennejSpecjalnej;
        public int liczbaZmiennychSpecjalnych;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime Time { get { return new DateTime(timeTicks); } }

        public string Name { get { return Pue7Util.FormatDateTime(Time); } }
        public string Value { get { return liczbaWazen.ToString(); } }
        public Color SpecialColor { get { return Color.Black; } }
        public Image Image { get { return G.dbRaportTraceability.DefaultImage; } }

        /// <summary>
        /// Writes six fields in declaration order, 28 bytes in all.
        /// </summary>
        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeTicks);
            writer.Write(idPierwszegoWazenia);
            writer.Write(liczbaWazen);
            writer.Write(idPierwszejZmiennejSpecjalnej);
            writer.Write(liczbaZmiennychSpecjalnych);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Example output: id 5 with 12 weighings and 3 variables gives "5", the formatted
            // time, "12" and "3", joined by tabs.
            return id + "\t" + Pue7Util.FormatDateTime(Time) + "\t" + liczbaWazen + "\t" + liczbaZmiennychSpecjalnych;
        }

        /// <summary>
        /// The special variables of the procedure, name and value.
        /// </summary>
        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(Time), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwLiczbaPomiarow, liczbaWazen.ToString(), ERecordActions.None, ERecordActions.None));
            // The variables are expected in consecutive ids. For example, first id 40 and count 3
            // looks up 40, 41 and 42. An id is skipped when no record is found or when its
            // idTraceability names another report. A count of 0 or less adds no rows.
            for (int i = 0; i < liczbaZmiennychSpecjalnych; i++)
            {
                RaportZmiennaSpecjalna z = G.dbZmiennaSpecjalna.FindRecordByID(idPierwszejZmiennejSpecjalnej + (uint)i);
                if (z != null && z.idTraceability == id)
                    catalog.Add(new StdRecord(z.name.ToString(), z.Value, ERecordActions.None, ERecordActions.None));
            }
        }

        /// <summary>
        /// Always returns an empty string, so nothing is printed for this report.
        /// </summary>
        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            return "";
        }

        public int IndexDrukarki { get { return -1; } }
    }
}
