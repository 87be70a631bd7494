/*
 * Stores one warehouse transaction as a database record, with start and stop times as ticks, and
 * provides its binary form, a tab-separated text line and a read-only list. Name is the
 * transaction name and Value the status text, so a list row shows what the transaction is and
 * where it stands. It has no printout: PerformPrint returns an empty string and IndexDrukarki is
 * -1.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// One warehouse transaction (receipt, transfer or issue): its name and kind, who started and
    /// finished it and when, the contractor, warehouses, product and packaging set, and its
    /// weighings (iloscWazen of them, the first being idPierwszegoWazenia). Stored as a fixed-size
    /// slot; an open transaction is updated in place.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class Transakcje : FileDataBaseRecord
    {
        public uint id;
        public String16 nazwa;
        public ERodzTrans rodzaj;
        public ETransactionStatus status;
        /// <summary>
        /// Raw ticks; zero converts to DateTime.MinValue, and the properties return Kind
        /// Unspecified.
        /// </summary>
        private long timeStartTicks;
        private long timeStopTicks;
        public uint idOperRozp;
        public uint idOperKoncz;
        public uint idKontrahent;
        public uint idMagSrc;
        public uint idMagDest;
        public uint idTowar;
        public uint idZestOpakNag;
        public uint idPierwszegoWazenia;
        public int iloscWazen;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime timeStart { get { return new DateTime(timeStartTicks); } set { timeStartTicks = value.Ticks; } }
        public DateTime timeStop { get { return new DateTime(timeStopTicks); } set { timeStopTicks = value.Ticks; } }
        public DateTime Time { get { return timeStart; } }

        public string Name { get { return nazwa.ToString(); } }
        public string Value { get { return Pue7Util.GetEnumNameText(status); } }
        /// <summary>
        /// A finished transaction (Zakonczona) draws black; every other status draws blue, unlike
        /// the red used by the report records.
        /// </summary>
        public Color SpecialColor { get { return status == ETransactionStatus.Zakonczona ? Color.Black : Color.Blue; } }
        public Image Image { get { return G.dbTransakcje.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            // nazwa is length-prefixed, so the binary size varies with it. rodzaj and status
            // follow as single bytes, so an enum value above 255 would lose its high bits.
            writer.Write(nazwa.ToString());
            writer.Write((byte)rodzaj);
            writer.Write((byte)status);
            writer.Write(timeStartTicks);
            writer.Write(timeStopTicks);
            writer.Write(idOperRozp);
            writer.Write(idOperKoncz);
            writer.Write(idKontrahent);
            writer.Write(idMagSrc);
            writer.Write(idMagDest);
            writer.Write(idTowar);
            writer.Write(idZestOpakNag);
            writer.Write(idPierwszegoWazenia);
            writer.Write(iloscWazen);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Seven columns starting with the numeric id; the operators, contractor, warehouses,
            // product, packaging and first-weighing ids are left out.
            return string.Join("\t", new string[] {
                id.ToString(), nazwa.ToString(), Pue7Util.GetEnumNameText(rodzaj), Pue7Util.GetEnumNameText(status),
                Pue7Util.FormatDateTime(timeStart), Pue7Util.FormatDateTime(timeStop), iloscWazen.ToString() });
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            // Four read-only rows; the weighing count is shown under the measurement-count label.
            catalog.Add(new StdRecord(Etxt.uniwNazwa, nazwa.ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(timeStart), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwStatus, Pue7Util.GetEnumNameText(status), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwLiczbaPomiarow, iloscWazen.ToString(), ERecordActions.None, ERecordActions.None));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            return "";
        }

        public int IndexDrukarki { get { return -1; } }
    }
}
