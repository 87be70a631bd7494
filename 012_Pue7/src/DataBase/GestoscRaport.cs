/*
 * Holds one density report as fixed-size value fields and serialises them in declaration order,
 * with times as raw ticks, enums as single bytes and the sample number as a length-prefixed
 * string. It refers to the weighings it used only by three ids. List rows, the tab-separated
 * export and the printout read these fields. Printing always makes this report the global
 * G.RaportGestosci while the density template is formatted and then restores the previous one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// Report of one density determination: the method and its settings (fluid, its density and
    /// temperature, sinker or pycnometer, reference standards), the weighings it used and the
    /// result (density and volume). Stored as a fixed-size slot of the density file.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class GestoscRaport : FileDataBaseRecord
    {
        public uint id;
        private long timeStartTicks;
        private long timeStopTicks;
        public uint idOper;
        public uint idTowar;
        public String16 nrProbki;
        public EDensityMethod densityMethod;
        public EFluid fluid;
        public EDensityUnit unit;
        public double gestosCieczy;
        public float temperature;
        public float objetoscNurnika;
        public float gestoscWzorcaAl;
        public float gestoscWzorcaSt;
        public double masaWzorcaAl;
        public double masaWzorcaSt;
        public float objetoscPikno;
        public double masaPikno;
        public uint id_wazenie1;
        public uint id_wazenie2;
        public uint id_wazenie3;
        public double gestosc;
        public double objetosc;

        public uint Id { get { return id; } set { id = value; } }
        /// <summary>
        /// Start and stop are stored as ticks; TimeStop appears in no text this record produces.
        /// </summary>
        public DateTime TimeStart { get { return new DateTime(timeStartTicks); } set { timeStartTicks = value.Ticks; } }
        public DateTime TimeStop { get { return new DateTime(timeStopTicks); } set { timeStopTicks = value.Ticks; } }
        public DateTime Time { get { return TimeStart; } }

        public string Name { get { return Pue7Util.FormatDateTime(TimeStart) + " " + nrProbki.ToString(); } }
        /// <summary>
        /// Density in the default float format followed by the unit's display text; objetosc is not
        /// part of it.
        /// </summary>
        public string Value { get { return gestosc.ToString(Var.DefaultFloatFormat) + " " + Pue7Util.GetEnumNameText(unit); } }
        public Color SpecialColor { get { return Color.Black; } }
        public Image Image { get { return G.dbGestosci.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // Each enum is narrowed to one byte, so reading it back means reading a byte and
            // casting it to the enum.
            writer.Write(id);
            writer.Write(timeStartTicks);
            writer.Write(timeStopTicks);
            writer.Write(idOper);
            writer.Write(idTowar);
            // Only the text of the String16 is written, as a length-prefixed string, so every
            // field after it has no fixed offset.
            writer.Write(nrProbki.ToString());
            writer.Write((byte)densityMethod);
            writer.Write((byte)fluid);
            writer.Write((byte)unit);
            writer.Write(gestosCieczy);
            writer.Write(temperature);
            writer.Write(objetoscNurnika);
            writer.Write(gestoscWzorcaAl);
            writer.Write(gestoscWzorcaSt);
            writer.Write(masaWzorcaAl);
            writer.Write(masaWzorcaSt);
            writer.Write(objetoscPikno);
            writer.Write(masaPikno);
            writer.Write(id_wazenie1);
            writer.Write(id_wazenie2);
            writer.Write(id_wazenie3);
            writer.Write(gestosc);
            writer.Write(objetosc);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Six tab-separated columns: id, start, sample, method, density and volume; the method
            // text comes from GetEnumNameText.
            return string.Join("\t", new string[] {
                id.ToString(), Pue7Util.FormatDateTime(TimeStart), nrProbki.ToString(), Pue7Util.GetEnumNameText(densityMethod),
                gestosc.ToString(Var.DefaultFloatFormat), objetosc.ToString(Var.DefaultFloatFormat) });
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            // Read-only: allowEdit is ignored and both rows use ERecordActions.None.
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(TimeStart), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwGestosc, Value, ERecordActions.None, ERecordActions.None));
        }

        /// <summary>
        /// The density template with this report as the current one; the flag is not used by this
        /// record.
        /// </summary>
        public string PerformPrint(bool createHtml, PrinterConfig Printer)
        {
            // The swap happens whatever the flag, so the caller always gets this report's values
            // in the text.
            GestoscRaport record = G.RaportGestosci;
            G.RaportGestosci = this;
            string text = Var.Format(Printer.WzorzecWydrukuGestosci);
            G.RaportGestosci = record;
            return text;
        }

        public int IndexDrukarki { get { return WazenieRecord.IndexDrukarkiFor(EWzorceWydrukow.Gestosci); } }
    }
}
