/*
 * Holds one comparison report as fixed-size value fields, writes them in declaration order, and
 * presents them as a list title, a tab-separated export line, read-only rows and a printout. A
 * report whose status is anything but Zakonczony shows in red. Printing uses the comparator
 * configuration's template instead of the printer's. When replaceGlobals is set, this report is
 * put in G.RaportKomparatora while the template is formatted.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Report of one mass comparison (reference against tested standard, ABA or ABBA cycles): the
    /// standards and order, the result (mean difference and its standard deviation), the ambient
    /// range during it, and its weighings from idPierwszegoWazenia on. Stored as a fixed-size slot.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class KomparatorKontrola : FileDataBaseRecord
    {
        public uint id;
        private long timeStartTicks;
        private long timeStopTicks;
        public uint idOper;
        public uint idPierwszegoWazenia;
        public int cycles;
        public EKomparatorMetoda metoda;
        public String16 nrWzorca;
        public String16 nrBadany;
        public String16 nrZlecenia;
        public double sredniaRoznica;
        public double odchStand;
        public EStatusKomparacji status;
        /// <summary>
        /// The ambient extremes start as NaN until values are stored.
        /// </summary>
        public float tempMin = float.NaN;
        public float tempMax = float.NaN;
        public float humidityMin = float.NaN;
        public float humidityMax = float.NaN;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime TimeStart { get { return new DateTime(timeStartTicks); } set { timeStartTicks = value.Ticks; } }
        public DateTime TimeStop { get { return new DateTime(timeStopTicks); } set { timeStopTicks = value.Ticks; } }
        public DateTime Time { get { return TimeStart; } }
        /// <summary>
        /// The report number is just the id in decimal, so id 42 gives "42".
        /// </summary>
        public string NrRaportu { get { return id.ToString(); } }

        public string Name { get { return Pue7Util.FormatDateTime(TimeStart) + " " + nrBadany.ToString(); } }
        public string Value { get { return sredniaRoznica.ToString(Var.DefaultDoubleFormat); } }
        /// <summary>
        /// Only Zakonczony is black; every other status value is red.
        /// </summary>
        public Color SpecialColor { get { return status == EStatusKomparacji.Zakonczony ? Color.Black : Color.Red; } }
        public Image Image { get { return G.dbKomparacje.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeStartTicks);
            writer.Write(timeStopTicks);
            writer.Write(idOper);
            writer.Write(idPierwszegoWazenia);
            writer.Write(cycles);
            writer.Write((byte)metoda);
            // The three numbers are written as length-prefixed strings of their text, so the
            // record's byte length varies with them.
            writer.Write(nrWzorca.ToString());
            writer.Write(nrBadany.ToString());
            writer.Write(nrZlecenia.ToString());
            writer.Write(sredniaRoznica);
            writer.Write(odchStand);
            // status is written as a 4-byte int, while metoda is written as one byte; reading back
            // must match both widths.
            writer.Write((int)status);
            writer.Write(tempMin);
            writer.Write(tempMax);
            writer.Write(humidityMin);
            writer.Write(humidityMax);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Nine tab-separated columns run from the report number to the status. The ambient
            // range, cycles, metoda, idOper and idPierwszegoWazenia are not exported.
            return string.Join("\t", new string[] {
                NrRaportu, Pue7Util.FormatDateTime(TimeStart), Pue7Util.FormatDateTime(TimeStop), nrZlecenia.ToString(),
                nrWzorca.ToString(), nrBadany.ToString(), sredniaRoznica.ToString(Var.DefaultDoubleFormat),
                odchStand.ToString(Var.DefaultDoubleFormat), Pue7Util.GetEnumNameText(status) });
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            // These rows are read-only whatever allowEdit is, and the standard deviation is not
            // among them.
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(TimeStart), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwNumerZlecenia, nrZlecenia.ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwNumerWzorcaOdniesienia, nrWzorca.ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwNumerWzorcaBadanego, nrBadany.ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwStatus, Pue7Util.GetEnumNameText(status), ERecordActions.None, ERecordActions.None));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // The previous global is read even without replaceGlobals, but it is restored only
            // when it was replaced.
            KomparatorKontrola record = G.RaportKomparatora;
            if (replaceGlobals)
                G.RaportKomparatora = this;
            // Printer is not read: the template is Config.Komparator's, the same for every
            // printer.
            string text = Var.Format(Config.Komparator.WzorzecWydrukuRaportuKomparatora);
            if (replaceGlobals)
                G.RaportKomparatora = record;
            return text;
        }

        public int IndexDrukarki { get { return WazenieRecord.IndexDrukarkiFor(EWzorceWydrukow.Komparacji); } }
    }
}
