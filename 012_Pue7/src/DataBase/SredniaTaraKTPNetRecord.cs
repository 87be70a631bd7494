/*
 * Holds one average-tare result for a KTP net-content control as a database record, and turns it
 * into a binary form, a tab-separated text line, a read-only list view and a printout.
 * WriteToBinaryWriter and InitializeFromBinaryReader must stay in step, field for field and byte
 * for byte, because nothing in the stream tags the fields. PerformPrint briefly installs the
 * record as G.RaportSrednieTaryKTPNet so the print template formats this record's values, then
 * puts the previous one back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Average tare measured before a KTP (net content) control. Stored as a fixed-size slot;
    /// WriteToBinaryWriter gives the layout of the PC editor's KTPAverageTaresRecord.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class SredniaTaraKTPNetRecord : FileDataBaseRecord
    {
        public uint id;
        /// <summary>
        /// Kept as raw ticks so the slot has a fixed size. The time property rebuilds a DateTime
        /// from them, which comes back with Kind Unspecified; zero ticks give DateTime.MinValue.
        /// </summary>
        private long timeTicks;
        public uint idOper;
        public uint idTowaru;
        public int liczbaPomiarow;
        public double sredniaTara;
        public double odchStand;
        public double grOdchStand;
        public EStatusKontroliKTPNet status;
        public ENoYes przypisacTare;
        public uint idPierwszegoWazenia;
        public uint idNotatki;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime time { get { return new DateTime(timeTicks); } set { timeTicks = value.Ticks; } }
        public DateTime Time { get { return time; } }
        public string NrRaportu { get { return id.ToString(); } }

        public string Name { get { return Pue7Util.FormatDateTime(time); } }
        public string Value { get { return sredniaTara.ToString(Var.DefaultDoubleFormat); } }
        /// <summary>
        /// Only the OK status draws black; every other status value draws red.
        /// </summary>
        public Color SpecialColor { get { return status == EStatusKontroliKTPNet.OK ? Color.Black : Color.Red; } }
        public Image Image { get { return G.dbSredniaTaraNet.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // Writes 58 bytes: id 4, ticks 8, operator, product and count 4 each, three doubles 8
            // each, status 1, boolean 1, then the first-weighing and note ids 4 each.
            writer.Write(id);
            writer.Write(timeTicks);
            writer.Write(idOper);
            writer.Write(idTowaru);
            writer.Write(liczbaPomiarow);
            writer.Write(sredniaTara);
            writer.Write(odchStand);
            writer.Write(grOdchStand);
            // status travels as one byte and przypisacTare as a boolean, so any przypisacTare
            // value other than Yes reads back as No.
            writer.Write((byte)status);
            writer.Write(przypisacTare == ENoYes.Yes);
            writer.Write(idPierwszegoWazenia);
            writer.Write(idNotatki);
        }

        /// <summary>
        /// Reads what WriteToBinaryWriter wrote, in the same order.
        /// </summary>
        public void InitializeFromBinaryReader(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            timeTicks = reader.ReadInt64();
            idOper = reader.ReadUInt32();
            idTowaru = reader.ReadUInt32();
            liczbaPomiarow = reader.ReadInt32();
            sredniaTara = reader.ReadDouble();
            odchStand = reader.ReadDouble();
            grOdchStand = reader.ReadDouble();
            status = (EStatusKontroliKTPNet)reader.ReadByte();
            przypisacTare = reader.ReadBoolean() ? ENoYes.Yes : ENoYes.No;
            idPierwszegoWazenia = reader.ReadUInt32();
            idNotatki = reader.ReadUInt32();
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Seven tab-separated columns; the operator, product, tare-assignment, first-weighing
            // and note ids are left out of the text form.
            return string.Join("\t", new string[] {
                NrRaportu, Pue7Util.FormatDateTime(time), liczbaPomiarow.ToString(), sredniaTara.ToString(Var.DefaultDoubleFormat),
                odchStand.ToString(Var.DefaultDoubleFormat), grOdchStand.ToString(Var.DefaultDoubleFormat), KontrolaKtpNetRecord.StatusKTPNetToString(status) });
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(time), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwLiczbaPomiarow, liczbaPomiarow.ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwTara, sredniaTara.ToString(Var.DefaultDoubleFormat), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwStatus, KontrolaKtpNetRecord.StatusKTPNetToString(status), ERecordActions.None, ERecordActions.None));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            SredniaTaraKTPNetRecord record = G.RaportSrednieTaryKTPNet;
            if (replaceGlobals)
                G.RaportSrednieTaryKTPNet = this;
            // Takes the template from the printer passed in, whereas the plain KTP average-tare
            // record takes its template from Config.Ktp.
            string text = Var.Format(Printer.WzorzecWydrukuKTPNetSredniejTary);
            if (replaceGlobals)
                G.RaportSrednieTaryKTPNet = record;
            return text;
        }

        public int IndexDrukarki { get { return WazenieRecord.IndexDrukarkiFor(EWzorceWydrukow.RaportuSredniejTary); } }
    }
}
