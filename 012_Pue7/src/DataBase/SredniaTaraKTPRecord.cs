/*
 * Holds one average-tare result for a plain KTP control, with the same binary write, text line,
 * read-only list view and print-time swap as the net-content variant, but without a note id. The
 * order of the writes in WriteToBinaryWriter is the whole binary contract. PerformPrint formats
 * the template from Config.Ktp while this record stands in G.RaportSrednieTaryKTP.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Average tare measured before a KTP control. Stored as a fixed-size slot;
    /// WriteToBinaryWriter gives the layout of the PC editor's KTPAverageTaresRecord.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class SredniaTaraKTPRecord : FileDataBaseRecord
    {
        public uint id;
        /// <summary>
        /// Raw ticks keep the slot fixed-size; the time property turns zero into DateTime.MinValue
        /// and returns Kind Unspecified.
        /// </summary>
        private long timeTicks;
        public uint idOper;
        public uint idTowaru;
        public int liczbaPomiarow;
        public double sredniaTara;
        public double odchStand;
        public double grOdchStand;
        public EStatusKontroliKTP status;
        public ENoYes przypisacTare;
        public uint idPierwszegoWazenia;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime time { get { return new DateTime(timeTicks); } set { timeTicks = value.Ticks; } }
        public DateTime Time { get { return time; } }
        public string NrRaportu { get { return id.ToString(); } }

        public string Name { get { return Pue7Util.FormatDateTime(time); } }
        public string Value { get { return sredniaTara.ToString(Var.DefaultDoubleFormat); } }
        /// <summary>
        /// Only OK draws black; any other status draws red.
        /// </summary>
        public Color SpecialColor { get { return status == EStatusKontroliKTP.OK ? Color.Black : Color.Red; } }
        public Image Image { get { return G.dbSredniaTara.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // Writes 54 bytes: id 4, ticks 8, three 4-byte integers, three 8-byte doubles, status
            // 1, boolean 1, first-weighing id 4.
            writer.Write(id);
            writer.Write(timeTicks);
            writer.Write(idOper);
            writer.Write(idTowaru);
            writer.Write(liczbaPomiarow);
            writer.Write(sredniaTara);
            writer.Write(odchStand);
            writer.Write(grOdchStand);
            writer.Write((byte)status);
            // Only Yes is written as true; every other value becomes false.
            writer.Write(przypisacTare == ENoYes.Yes);
            writer.Write(idPierwszegoWazenia);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Seven columns, with the ids and the tare-assignment flag left out.
            return string.Join("\t", new string[] {
                NrRaportu, Pue7Util.FormatDateTime(time), liczbaPomiarow.ToString(), sredniaTara.ToString(Var.DefaultDoubleFormat),
                odchStand.ToString(Var.DefaultDoubleFormat), grOdchStand.ToString(Var.DefaultDoubleFormat), KontrolaKtpRecord.StatusKTPToString(status) });
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(time), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwLiczbaPomiarow, liczbaPomiarow.ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwTara, sredniaTara.ToString(Var.DefaultDoubleFormat), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwStatus, KontrolaKtpRecord.StatusKTPToString(status), ERecordActions.None, ERecordActions.None));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // The previous global is saved and restored around Var.Format. With replaceGlobals
            // false, the template is formatted against whatever record G.RaportSrednieTaryKTP
            // already holds.
            SredniaTaraKTPRecord record = G.RaportSrednieTaryKTP;
            if (replaceGlobals)
                G.RaportSrednieTaryKTP = this;
            string text = Var.Format(Config.Ktp.WzorzecWydrukuSredniejTary);
            if (replaceGlobals)
                G.RaportSrednieTaryKTP = record;
            return text;
        }

        /// <summary>
        /// Bitmask of the printers that have the average-tare template assigned, built by
        /// WazenieRecord.IndexDrukarkiFor.
        /// </summary>
        public int IndexDrukarki { get { return WazenieRecord.IndexDrukarkiFor(EWzorceWydrukow.RaportuSredniejTary); } }
    }
}
