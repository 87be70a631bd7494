using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Report of one SQC series, stored as a fixed-size slot of its file, its fields in the order
    /// of the PC side's RaportSQCRecord: the batch, operator and product, the planned count, the
    /// first weighing of the series, its start and stop, mean, standard deviation, min/max and
    /// the counts beyond T1/T2 above (P) and below (M) the product's nominal mass. The series'
    /// weighings carry the report's id (WazenieRecord.idRaportSqc).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class RaportSQC : FileDataBaseRecord
    {
        public uint id;
        public String16 nrPartii;
        public uint idOper;
        public uint idTowar;
        public int licznoscPartii;
        public uint idPierwszegoWazenia;
        private long timeStartTicks = DateTime.Now.Ticks;
        private long timeStopTicks;
        public double odchStand;
        public double srednia;
        public double min;
        public double max;
        public int liczbaT1P;
        public int liczbaT2P;
        public int liczbaT1M;
        public int liczbaT2M;
        public double reserwed;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime timeStart { get { return new DateTime(timeStartTicks); } set { timeStartTicks = value.Ticks; } }
        public DateTime timeStop { get { return new DateTime(timeStopTicks); } set { timeStopTicks = value.Ticks; } }
        public DateTime Time { get { return timeStart; } }

        public string Name { get { return Pue7Util.FormatDateTime(Time) + " " + nrPartii.ToString(); } }
        public string Value { get { return srednia.ToString(Var.DefaultDoubleFormat); } }
        public Color SpecialColor { get { return Color.Black; } }
        public Image Image { get { return G.dbRaportySqc.DefaultImage; } }

        /// <summary>The PC side's RaportSQCRecord order (times before the batch number).</summary>
        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeStartTicks);
            writer.Write(timeStopTicks);
            writer.Write(nrPartii.ToString());
            writer.Write(idOper);
            writer.Write(idTowar);
            writer.Write(licznoscPartii);
            writer.Write(idPierwszegoWazenia);
            writer.Write(odchStand);
            writer.Write(srednia);
            writer.Write(min);
            writer.Write(max);
            writer.Write(liczbaT1P);
            writer.Write(liczbaT2P);
            writer.Write(liczbaT1M);
            writer.Write(liczbaT2M);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            return string.Join("\t", new string[] {
                id.ToString(), Pue7Util.FormatDateTime(timeStart), Pue7Util.FormatDateTime(timeStop), nrPartii.ToString(),
                licznoscPartii.ToString(), srednia.ToString(Var.DefaultDoubleFormat), odchStand.ToString(Var.DefaultDoubleFormat),
                min.ToString(Var.DefaultDoubleFormat), max.ToString(Var.DefaultDoubleFormat),
                liczbaT2M.ToString(), liczbaT1M.ToString(), liczbaT1P.ToString(), liczbaT2P.ToString() });
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(timeStart), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwNrPartii, nrPartii.ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwLiczbaPomiarow, licznoscPartii.ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.enumSrednia, srednia.ToString(Var.DefaultDoubleFormat), ERecordActions.None, ERecordActions.None));
        }

        /// <summary>The printer's SQC report pattern, its variables read from this report.</summary>
        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            RaportSQC record = G.RaportSqc;
            if (replaceGlobals)
                G.RaportSqc = this;
            string text = Var.Format(Printer.WzorzecWydrukuRaportuSqc);
            if (replaceGlobals)
                G.RaportSqc = record;
            return text;
        }

        public int IndexDrukarki { get { return -1; } }
    }
}
