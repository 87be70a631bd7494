/*
 * Holds the report of one dosing-program run and renders it as a binary slot, a tab-separated
 * line, read-only catalog rows and a printout. Start and stop times are stored as ticks and
 * exposed as DateTime. Name looks up the dosing program by idReceptury in G.dbDozownik each time
 * it is read. Printing briefly makes this report the global G.RaportDozownik while the printer's
 * dosing-report template is formatted.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Report of one run of a dosing program (DozownikRecord): when, by whom, for whom, how many
    /// weighings from which one on, their sum and whether the run was aborted. Stored as a
    /// fixed-size slot; WriteToBinaryWriter gives the layout of the PC editor's
    /// RecipeReportRecord, the terminal's own fields follow at the end.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class RaportDozownik : FileDataBaseRecord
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
        public EStatusReceptury status;
        public int liczbaWazen;
        public uint idPierwszegoWazenia;
        public double suma;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime TimeStart { get { return new DateTime(timeStartTicks); } set { timeStartTicks = value.Ticks; } }
        public DateTime TimeStop { get { return new DateTime(timeStopTicks); } set { timeStopTicks = value.Ticks; } }
        public DateTime Time { get { return TimeStart; } }

        public static string StatusRecepturyToString(EStatusReceptury status)
        {
            // Any status without ErrorInterrupted is shown as "OK"; with that flag set, the
            // translated interrupted text is shown.
            return (status & EStatusReceptury.ErrorInterrupted) != 0 ? Txt.Get(Etxt.uniwPrzerwana) : "OK";
        }

        public string Name
        {
            get
            {
                // If no program with that id exists any more, only the formatted start time is
                // returned.
                DozownikRecord dozownik = G.dbDozownik.FindRecordByID(idReceptury);
                return Pue7Util.FormatDateTime(TimeStart) + (dozownik != null ? " " + dozownik.Name : "");
            }
        }

        public string Value { get { return StatusRecepturyToString(status); } }
        /// <summary>
        /// Red for any status other than exactly OK.
        /// </summary>
        public Color SpecialColor { get { return status == EStatusReceptury.OK ? Color.Black : Color.Red; } }
        public Image Image { get { return G.dbRaportyDozownika.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // The write order is the binary layout; changing it shifts every later field for the
            // reader.
            writer.Write(id);
            writer.Write(timeStartTicks);
            writer.Write(timeStopTicks);
            writer.Write(idReceptury);
            writer.Write(idOper);
            writer.Write(idKontrah);
            writer.Write((byte)status);
            writer.Write(liczbaWazen);
            writer.Write(idPierwszegoWazenia);
            writer.Write(suma);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Six columns: id, start, stop, weighing count, sum and status text; the recipe,
            // operator, contractor and first-weighing ids are left out.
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
            // The current global report is saved so it can be put back once the template has been
            // formatted.
            RaportDozownik record = G.RaportDozownik;
            if (replaceGlobals)
                G.RaportDozownik = this;
            string text = Var.Format(Printer.WzorzecWydrukuRaportuDozownik);
            if (replaceGlobals)
                G.RaportDozownik = record;
            return text;
        }

        /// <summary>
        /// The printer mask is taken from the assignment of the RaportuDozownik template.
        /// </summary>
        public int IndexDrukarki { get { return WazenieRecord.IndexDrukarkiFor(EWzorceWydrukow.RaportuDozownik); } }
    }
}
