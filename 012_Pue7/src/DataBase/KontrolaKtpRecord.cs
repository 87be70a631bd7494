/*
 * Holds the result of one KTP control and renders it as a binary slot, a tab-separated text line,
 * read-only catalog rows and a printout. Start and stop times are stored as tick counts and
 * exposed as DateTime through properties. The status flags go through StatusKTPToString, which the
 * display value, the text line and the catalog rows all share, while the red or black colour
 * depends only on whether the status equals OK. Printing briefly installs this record as the
 * global current KTP report so that the print template reads its fields.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Pue7.MultiDeviceCommunication;

namespace Pue7.DataBase
{
    /// <summary>
    /// Report of one KTP control of the older kind (limits T1 and 2T1 only). Stored as a
    /// fixed-size slot of the control file; WriteToBinaryWriter follows the first part of the
    /// PC editor's KTPControlRecord layout (up to the unit).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class KontrolaKtpRecord : FileDataBaseRecord
    {
        public uint id;
        /// <summary>
        /// Raw ticks of the start time; TimeStart builds a new DateTime from them, so the DateTime
        /// Kind is not kept.
        /// </summary>
        private long timeStartTicks;
        private long timeStopTicks;
        public uint idOper;
        public uint idTowar;
        public uint idPierwszegoWazenia;
        public int licznoscPartii;
        public int liczbaPomiarow;
        public double suma;
        public double srednia;
        public double grSredniej;
        public double odchStand;
        public double min;
        public double max;
        public double T1;
        public int liczbaT1;
        public int liczba2T1;
        public int liczbaDyskwalifikujacaT1;
        public double ilosc;
        public double tare;
        /// <summary>Batch number.</summary>
        public String16 name;
        /// <summary>
        /// The three enums below are each written as a single byte in WriteToBinaryWriter, so only
        /// their low byte reaches the output.
        /// </summary>
        public ETypKontroliKTP typKontroli;
        public EStatusKontroliKTP status;
        public Unit unit;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime TimeStart { get { return new DateTime(timeStartTicks); } set { timeStartTicks = value.Ticks; } }
        public DateTime TimeStop { get { return new DateTime(timeStopTicks); } set { timeStopTicks = value.Ticks; } }
        public DateTime Time { get { return TimeStart; } }
        /// <summary>
        /// The report number is simply the decimal form of id.
        /// </summary>
        public string NrRaportu { get { return id.ToString(); } }

        /// <summary>
        /// The errors set in the status, e.g. "T1 2T1"; OK when none is.
        /// </summary>
        public static string StatusKTPToString(EStatusKontroliKTP status)
        {
            // Only an exact OK short-circuits; otherwise each set flag adds its translated text
            // and a space, always in the order T1, 2T1, average, interrupted.
            if (status == EStatusKontroliKTP.OK)
                return "OK";
            StringBuilder sb = new StringBuilder();
            if ((status & EStatusKontroliKTP.ErrorT1) != 0) sb.Append(Txt.Get(Etxt.enumTileErrorT1)).Append(' ');
            if ((status & EStatusKontroliKTP.ErrorT2) != 0) sb.Append(Txt.Get(Etxt.enumTileError2T1)).Append(' ');
            if ((status & EStatusKontroliKTP.ErrorAvg) != 0) sb.Append(Txt.Get(Etxt.enumTileAverage)).Append(' ');
            if ((status & EStatusKontroliKTP.ErrorInterrupted) != 0) sb.Append(Txt.Get(Etxt.uniwPrzerwana)).Append(' ');
            // TrimEnd drops the space after the last name; for example, ErrorT1 with ErrorAvg
            // gives the T1 text, one space and the average text.
            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// Shown as the formatted start time, a space, then the batch number.
        /// </summary>
        public string Name { get { return Pue7Util.FormatDateTime(TimeStart) + " " + name.ToString(); } }
        public string Value { get { return StatusKTPToString(status); } }
        /// <summary>
        /// Any status other than exactly OK is shown in red.
        /// </summary>
        public Color SpecialColor { get { return status == EStatusKontroliKTP.OK ? Color.Black : Color.Red; } }
        public Image Image { get { return G.dbKontrolaKTP.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // The write order here is the binary layout, so moving or inserting a field shifts
            // every later field for whoever reads it.
            writer.Write(id);
            writer.Write(timeStartTicks);
            writer.Write(timeStopTicks);
            writer.Write(idOper);
            writer.Write(idTowar);
            writer.Write(idPierwszegoWazenia);
            writer.Write(licznoscPartii);
            writer.Write(liczbaPomiarow);
            writer.Write(suma);
            writer.Write(srednia);
            writer.Write(grSredniej);
            writer.Write(odchStand);
            writer.Write(min);
            writer.Write(max);
            writer.Write(T1);
            writer.Write(liczbaT1);
            writer.Write(liczba2T1);
            writer.Write(liczbaDyskwalifikujacaT1);
            writer.Write(ilosc);
            writer.Write(tare);
            // BinaryWriter writes a string with a length prefix, so this part of the output varies
            // in size with the batch number.
            writer.Write(name.ToString());
            writer.Write((byte)typKontroli);
            writer.Write((byte)status);
            writer.Write((byte)unit);
        }

        /// <summary>
        /// E2R export uses exactly the same bytes as the binary form.
        /// </summary>
        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Thirteen columns: number, start, stop, batch, batch size, measurement count, mean,
            // standard deviation, min, max, T1 count, 2T1 count and status; suma, T1, ilosc and
            // tare are left out.
            return string.Join("\t", new string[] {
                NrRaportu, Pue7Util.FormatDateTime(TimeStart), Pue7Util.FormatDateTime(TimeStop), name.ToString(),
                licznoscPartii.ToString(), liczbaPomiarow.ToString(), srednia.ToString(Var.DefaultDoubleFormat),
                odchStand.ToString(Var.DefaultDoubleFormat), min.ToString(Var.DefaultDoubleFormat), max.ToString(Var.DefaultDoubleFormat),
                liczbaT1.ToString(), liczba2T1.ToString(), StatusKTPToString(status) });
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            // Each row has ERecordActions.None for both actions, whatever allowEdit is.
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(TimeStart), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwNrPartii, name.ToString(), ERecordActions.None, ERecordActions.None));
            // Measurements are shown as done over batch size; for example, 7 of 20 gives "7/20".
            catalog.Add(new StdRecord(Etxt.uniwLiczbaPomiarow, liczbaPomiarow + "/" + licznoscPartii, ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwStatus, StatusKTPToString(status), ERecordActions.None, ERecordActions.None));
        }

        /// <summary>
        /// With replaceGlobals set, this is the current KTP report while the template is formatted.
        /// </summary>
        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // The previous global report is saved first so it can be put back once the template
            // has been formatted against this record.
            KontrolaKtpRecord record = G.RaportKontroliKTP;
            if (replaceGlobals)
                G.RaportKontroliKTP = this;
            // The template comes from the KTP configuration, not from the Printer argument.
            string text = Var.Format(Config.Ktp.WzorzecWydrukuRaportu);
            if (replaceGlobals)
                G.RaportKontroliKTP = record;
            return text;
        }

        /// <summary>
        /// The printer mask is taken from the printer assignment of the KTP report template.
        /// </summary>
        public int IndexDrukarki { get { return WazenieRecord.IndexDrukarkiFor(EWzorceWydrukow.RaportuKTP); } }
    }
}
