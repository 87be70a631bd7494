/*
 * Keeps one truck-scale transaction as a record of its file database: the entry and exit
 * weighings, their masses, times and operators, the net mass and the transaction status. The
 * vehicle is looked up by id each time Name or PerformRecordList needs it. The binary writer, the
 * tab-separated export and the read-only catalog each present a different subset of the fields.
 * Printing can point the global G.RaportSamochodowa at this record while the printer's pattern is
 * formatted, then set it back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// One vehicle transaction of the truck scale: the entry and exit weighings, who made them,
    /// the net mass and whether the vehicle was loaded or unloaded. Stored as a fixed-size slot;
    /// WriteToBinaryWriter gives the layout of the PC editor's CarReportRecord.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class RaportSamochodowaRecord : FileDataBaseRecord
    {
        public uint id;
        public uint idSamochodu;
        public uint idWazeniaWjazdowego;
        public uint idWazeniaWyjazdowego;
        /// <summary>
        /// typ, statusMasy and statusTransakcji are stored as single bytes by WriteToBinaryWriter,
        /// so their numeric values must stay within 0 to 255.
        /// </summary>
        public EDirection typ;
        public ELoad statusMasy;
        public double masaNetto;
        public EStatusTransakcjiSam statusTransakcji;
        public uint idTowaru;
        public uint idKontrah;
        public uint idOperWjazdowy;
        public uint idOperWyjazdowy;
        public double masaWjazdowego;
        public double masaWyjazdowego;
        /// <summary>
        /// Both dates are kept as DateTime.Ticks. A value of 0, for example an exit not yet
        /// recorded, reads back as DateTime.MinValue.
        /// </summary>
        private long dataWjazdowegoTicks;
        private long dataWyjazdowegoTicks;

        public uint Id { get { return id; } set { id = value; } }
        public DateTime dataWjazdowego { get { return new DateTime(dataWjazdowegoTicks); } set { dataWjazdowegoTicks = value.Ticks; } }
        public DateTime dataWyjazdowego { get { return new DateTime(dataWyjazdowegoTicks); } set { dataWyjazdowegoTicks = value.Ticks; } }
        public DateTime Time { get { return dataWjazdowego; } }

        /// <summary>
        /// Queries the vehicle database on every call. Name and PerformRecordList both handle a
        /// null result.
        /// </summary>
        public SamochodRekord GetSamochod() { return G.dbSamochod.FindRecordByID(idSamochodu); }

        public string Name
        {
            get
            {
                SamochodRekord samochod = GetSamochod();
                // If the vehicle is found, its name follows the entry date after a space;
                // otherwise the entry date stands alone.
                return Pue7Util.FormatDateTime(dataWjazdowego) + (samochod != null ? " " + samochod.Name : "");
            }
        }

        public string Value { get { return Pue7Util.GetEnumNameText(statusTransakcji); } }
        /// <summary>
        /// Interrupted transactions show in red and all other statuses in black.
        /// </summary>
        public Color SpecialColor { get { return statusTransakcji == EStatusTransakcjiSam.Przerwana ? Color.Red : Color.Black; } }
        public Image Image { get { return G.dbRaportSam.DefaultImage; } }

        /// <summary>
        /// The enum fields are cast to byte, which gives a fixed length of 75 bytes. The field
        /// order here is the binary format, so it must not change independently of the reader.
        /// </summary>
        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(idSamochodu);
            writer.Write(idWazeniaWjazdowego);
            writer.Write(idWazeniaWyjazdowego);
            writer.Write((byte)typ);
            writer.Write((byte)statusMasy);
            writer.Write(masaNetto);
            writer.Write((byte)statusTransakcji);
            writer.Write(idTowaru);
            writer.Write(idKontrah);
            writer.Write(idOperWjazdowy);
            writer.Write(idOperWyjazdowy);
            writer.Write(masaWjazdowego);
            writer.Write(masaWyjazdowego);
            writer.Write(dataWjazdowegoTicks);
            writer.Write(dataWyjazdowegoTicks);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Columns in order: id, entry date, exit date, entry mass, exit mass, net mass, mass
            // status and transaction status. Masses use the shared default double format.
            return string.Join("\t", new string[] {
                id.ToString(), Pue7Util.FormatDateTime(dataWjazdowego), Pue7Util.FormatDateTime(dataWyjazdowego),
                masaWjazdowego.ToString(Var.DefaultDoubleFormat), masaWyjazdowego.ToString(Var.DefaultDoubleFormat),
                masaNetto.ToString(Var.DefaultDoubleFormat), Pue7Util.GetEnumNameText(statusMasy), Pue7Util.GetEnumNameText(statusTransakcji) });
        }

        /// <summary>
        /// The vehicle row is added only when the vehicle is found. The entry and exit rows each
        /// combine a date and a mass in one value, and every row is display-only.
        /// </summary>
        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            SamochodRekord samochod = GetSamochod();
            if (samochod != null)
                catalog.Add(new StdRecord(Etxt.uniwSamochod, samochod.Name, ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.enumWjazd, Pue7Util.FormatDateTime(dataWjazdowego) + " " + masaWjazdowego.ToString(Var.DefaultDoubleFormat), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.enumWyjazd, Pue7Util.FormatDateTime(dataWyjazdowego) + " " + masaWyjazdowego.ToString(Var.DefaultDoubleFormat), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.enumMasa, masaNetto.ToString(Var.DefaultDoubleFormat), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwStatus, Pue7Util.GetEnumNameText(statusTransakcji), ERecordActions.None, ERecordActions.None));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // The current global is saved so it can be restored after formatting when
            // replaceGlobals is set.
            RaportSamochodowaRecord record = G.RaportSamochodowa;
            if (replaceGlobals)
                G.RaportSamochodowa = this;
            string text = Var.Format(Printer.WzorzecWydrukuRaportuSamochodowki);
            if (replaceGlobals)
                G.RaportSamochodowa = record;
            return text;
        }

        public int IndexDrukarki { get { return WazenieRecord.IndexDrukarkiFor(EWzorceWydrukow.RaportuSamochodowki); } }
    }
}
