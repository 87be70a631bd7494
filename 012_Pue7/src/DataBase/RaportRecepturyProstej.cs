/*
 * Holds the report of one simple-recipe run and renders it as a binary slot, a tab-separated line,
 * read-only catalog rows and a printout. Start and stop times are stored as ticks and exposed as
 * DateTime. Name looks up the recipe by idReceptury in G.dbReceptury on every read and falls back
 * to the date alone. Printing briefly makes this report the global G.RaportRecepturyProstej while
 * the printer's simple-recipe template is formatted, then restores the previous one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Report of one run of a simple recipe (RecepturaProstaRecord): when, by whom, for whom, how many
    /// weighings from which one on, their sum and whether the run was aborted. Stored as a
    /// fixed-size slot; WriteToBinaryWriter gives the layout of the PC editor's
    /// RaportRecepturytRecord, the terminal's own fields follow at the end.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class RaportRecepturyProstej : FileDataBaseRecord
    {
        public uint id;
        private long timeStartTicks;
        private long timeStopTicks;
        public uint idReceptury;
        public uint idOper;
        public uint idKontrah;
        /// <summary>
        /// Written as one byte; the status text only tests the ErrorInterrupted flag.
        /// </summary>
        public EStatusRecepturyProstej status;
        public int liczbaWazen;
        /// <summary>
        /// Written to the binary slot between liczbaWazen and idPierwszegoWazenia, but not shown in
        /// the text line or the catalog rows.
        /// </summary>
        public int liczbaSkladnikow;
        public uint idPierwszegoWazenia;
        public double suma;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime TimeStart { get { return new DateTime(timeStartTicks); } set { timeStartTicks = value.Ticks; } }
        public DateTime TimeStop { get { return new DateTime(timeStopTicks); } set { timeStopTicks = value.Ticks; } }
        public DateTime Time { get { return TimeStart; } }

        public static string StatusRecepturyToString(EStatusRecepturyProstej status)
        {
            // Any status without ErrorInterrupted reads as "OK"; with that flag set, the
            // translated interrupted text is returned.
            return (status & EStatusRecepturyProstej.ErrorInterrupted) != 0 ? Txt.Get(Etxt.uniwPrzerwana) : "OK";
        }

        public string Name
        {
            get
            {
                // The lookup runs on every read of Name; a missing recipe leaves just the
                // formatted start time.
                RecepturaProstaRecord dozownik = G.dbReceptury.FindRecordByID(idReceptury);
                return Pue7Util.FormatDateTime(TimeStart) + (dozownik != null ? " " + dozownik.Name : "");
            }
        }

        public string Value { get { return StatusRecepturyToString(status); } }
        /// <summary>
        /// Red for any status other than exactly OK.
        /// </summary>
        public Color SpecialColor { get { return status == EStatusRecepturyProstej.OK ? Color.Black : Color.Red; } }
        public Image Image { get { return G.dbRaportyRecepturProstych.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // The write order is the binary layout; liczbaSkladnikow sits after liczbaWazen, so a
            // reader must take both ints before idPierwszegoWazenia.
            writer.Write(id);
            writer.Write(timeStartTicks);
            writer.Write(timeStopTicks);
            writer.Write(idReceptury);
            writer.Write(idOper);
            writer.Write(idKontrah);
            writer.Write((byte)status);
            writer.Write(liczbaWazen);
            writer.Write(liczbaSkladnikow);
            writer.Write(idPierwszegoWazenia);
            writer.Write(suma);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Six columns: id, start, stop, weighing count, sum and status text.
            return string.Join("\t", new string[] {
                id.ToString(), Pue7Util.FormatDateTime(TimeStart), Pue7Util.FormatDateTime(TimeStop),
                liczbaWazen.ToString(), suma.ToString(Var.DefaultDoubleFormat), StatusRecepturyToString(status) });
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            // Each row has ERecordActions.None for both actions, whatever allowEdit is.
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(TimeStart), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwLiczbaPomiarow, liczbaWazen.ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.enumMasa, suma.ToString(Var.DefaultDoubleFormat), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwStatus, StatusRecepturyToString(status), ERecordActions.None, ERecordActions.None));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // The current global report is saved so it can be restored after formatting.
            RaportRecepturyProstej record = G.RaportRecepturyProstej;
            if (replaceGlobals)
                G.RaportRecepturyProstej = this;
            // The template comes from the Printer passed in.
            string text = Var.Format(Printer.WzorzecWydrukuRaportuRecepturProstych);
            if (replaceGlobals)
                G.RaportRecepturyProstej = record;
            return text;
        }

        /// <summary>
        /// The printer mask uses the RaportuReceptur template assignment.
        /// </summary>
        public int IndexDrukarki { get { return WazenieRecord.IndexDrukarkiFor(EWzorceWydrukow.RaportuReceptur); } }
    }
}
