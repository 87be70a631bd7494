/*
 * Keeps one tablet-press control report as a database record, and turns it into a binary form, a
 * tab-separated text line, a read-only list and a printout. Start and stop times are stored as
 * ticks, and the record's Time and Name use the start time. PerformPrint makes the record
 * G.RaportTabletkarka while the template from Config.Tabletkarka is formatted, then restores the
 * previous global.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Report of one tablet-press control: the batch, the mean and standard deviation of the
    /// tablets, how many fell below T1/T2 (M) or above them (P), and its weighings from
    /// idPierwszegoWazenia on. Stored as a fixed-size slot.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class TabletkarkaKontrola : FileDataBaseRecord
    {
        public uint id;
        private long timeStartTicks;
        private long timeStopTicks;
        public uint idOper;
        public uint idTowar;
        public uint idPierwszegoWazenia;
        public String16 nrPartii;
        public int licznoscPartii;
        public double srednia;
        public double odchStand;
        public int liczbaT1M;
        public int liczbaT1P;
        public int liczbaT2M;
        public int liczbaT2P;
        public EStatusKontrolaTabl status;

        public uint Id { get { return id; } set { id = value; } }
        /// <summary>
        /// Zero ticks give DateTime.MinValue, and the times come back with Kind Unspecified.
        /// </summary>
        public DateTime timeStart { get { return new DateTime(timeStartTicks); } set { timeStartTicks = value.Ticks; } }
        public DateTime timeStop { get { return new DateTime(timeStopTicks); } set { timeStopTicks = value.Ticks; } }
        public DateTime Time { get { return timeStart; } }
        public string NrRaportu { get { return id.ToString(); } }

        public string Name { get { return Pue7Util.FormatDateTime(timeStart) + " " + nrPartii.ToString(); } }
        public string Value { get { return srednia.ToString(Var.DefaultDoubleFormat); } }
        /// <summary>
        /// Only EFinished draws black; every other status draws red.
        /// </summary>
        public Color SpecialColor { get { return status == EStatusKontrolaTabl.EFinished ? Color.Black : Color.Red; } }
        public Image Image { get { return G.dbTabletkarkaKontrola.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeStartTicks);
            writer.Write(timeStopTicks);
            writer.Write(idOper);
            writer.Write(idTowar);
            writer.Write(idPierwszegoWazenia);
            // nrPartii goes out as a length-prefixed string (BinaryWriter's 7-bit encoded length,
            // then UTF-8 bytes). The written size therefore varies with the batch text, while
            // every other field has a fixed width.
            writer.Write(nrPartii.ToString());
            writer.Write(licznoscPartii);
            writer.Write(srednia);
            writer.Write(odchStand);
            writer.Write(liczbaT1M);
            writer.Write(liczbaT1P);
            writer.Write(liczbaT2M);
            writer.Write(liczbaT2P);
            // The status is narrowed to one byte.
            writer.Write((byte)status);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Eleven columns. The four counts appear in the order T2M, T1M, T1P, T2P, which
            // differs from the field order; the operator, product, first weighing and status are
            // not written.
            return string.Join("\t", new string[] {
                NrRaportu, Pue7Util.FormatDateTime(timeStart), Pue7Util.FormatDateTime(timeStop), nrPartii.ToString(),
                licznoscPartii.ToString(), srednia.ToString(Var.DefaultDoubleFormat), odchStand.ToString(Var.DefaultDoubleFormat),
                liczbaT2M.ToString(), liczbaT1M.ToString(), liczbaT1P.ToString(), liczbaT2P.ToString() });
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(timeStart), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwNrPartii, nrPartii.ToString(), ERecordActions.None, ERecordActions.None));
            // The batch size licznoscPartii is shown under the measurement-count label.
            catalog.Add(new StdRecord(Etxt.uniwLiczbaPomiarow, licznoscPartii.ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwStatus, Pue7Util.GetEnumNameText(status), ERecordActions.None, ERecordActions.None));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // The previous global is kept so it can be put back after formatting when
            // replaceGlobals is set.
            TabletkarkaKontrola record = G.RaportTabletkarka;
            if (replaceGlobals)
                G.RaportTabletkarka = this;
            string text = Var.Format(Config.Tabletkarka.WzorzecWydrukuRaportuTabletkarki);
            if (replaceGlobals)
                G.RaportTabletkarka = record;
            return text;
        }

        /// <summary>
        /// Fixed at -1 rather than a mask from WazenieRecord.IndexDrukarkiFor, so it does not
        /// follow the printers' template assignments.
        /// </summary>
        public int IndexDrukarki { get { return -1; } }
    }
}
