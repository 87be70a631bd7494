/*
 * Holds one ambient reading as plain fields and turns it into list text, a tab-separated export
 * line and a printout, and writes it in a fixed binary order. Time is kept as raw ticks so the
 * slot holds only value fields, and the time property converts both ways. PerformPrint can make
 * this reading the global G.Environment while the ambient-conditions template is formatted, then
 * puts the previous one back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// One reading of the ambient conditions: the external THB sensor's temperature and humidity
    /// and the weighing module's two temperature sensors. NaN marks a sensor that gave no value.
    /// Stored as a fixed-size slot of the ambient-conditions file.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class EnvironmentCircs : FileDataBaseRecord
    {
        public uint id;
        private long timeTicks;
        public float THBSTemperature = float.NaN;
        public float THBSHumidity = float.NaN;
        public float TSTemperature = float.NaN;
        public float THSTemperature = float.NaN;

        public uint Id { get { return id; } set { id = value; } }
        /// <summary>
        /// Stores only DateTime.Ticks, so the Kind of a value set here is dropped and every read
        /// returns a DateTime of unspecified kind.
        /// </summary>
        public DateTime time { get { return new DateTime(timeTicks); } set { timeTicks = value.Ticks; } }
        public DateTime Time { get { return time; } }

        public string Name { get { return Pue7Util.FormatDateTime(time); } }

        public string Value
        {
            get
            {
                // Prefers the THB sensor: 21.456 and 45.6 give "21.46 °C 46 %", since 0.## keeps
                // up to two decimals and F0 rounds humidity; humidity is left out when NaN.
                // Otherwise TSTemperature is shown alone. THSTemperature is never shown, and with
                // both temperatures NaN the text is empty.
                if (!float.IsNaN(THBSTemperature))
                    return THBSTemperature.ToString("0.##") + " °C" + (float.IsNaN(THBSHumidity) ? "" : " " + THBSHumidity.ToString("F0") + " %");
                if (!float.IsNaN(TSTemperature))
                    return TSTemperature.ToString("0.##") + " °C";
                return "";
            }
        }

        public Color SpecialColor { get { return Color.Black; } }
        public Image Image { get { return G.dbEnvironmentCircs.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // The field order here is the slot's stream layout: a 4-byte id, 8-byte ticks, then
            // four 4-byte floats.
            writer.Write(id);
            writer.Write(timeTicks);
            writer.Write(THBSTemperature);
            writer.Write(THBSHumidity);
            writer.Write(TSTemperature);
            writer.Write(THSTemperature);
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Floats use the default ToString, so a missing sensor is written as the culture's NaN
            // symbol.
            return Pue7Util.FormatDateTime(time) + "\t" + THBSTemperature + "\t" + THBSHumidity + "\t" + TSTemperature + "\t" + THSTemperature;
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(time), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwTemperatura, Value, ERecordActions.None, ERecordActions.None));
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // The current global is saved before the swap so it can be put back; without
            // replaceGlobals the template reads whatever G.Environment already holds.
            EnvironmentCircs record = G.Environment;
            if (replaceGlobals)
                G.Environment = this;
            string text = Var.Format(Printer.WzorzecWydrukuWarunkowSrodowiskowych);
            if (replaceGlobals)
                G.Environment = record;
            return text;
        }

        public int IndexDrukarki { get { return WazenieRecord.IndexDrukarkiFor(EWzorceWydrukow.WarunkowSrodowiskowych); } }
    }
}
