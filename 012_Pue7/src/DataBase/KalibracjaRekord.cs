using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pue7.DataBase
{
    /// <summary>
    /// One calibration in the calibration history: when, on which platform, by whom, and what the
    /// module reported (nominal and actual mass, temperature, levelling). Stored as a fixed-size
    /// slot of the history file, so the fields are plain values; NaN marks a value the module did
    /// not report.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class KalibracjaRekord : FileDataBaseRecord
    {
        public uint id;
        private long timeTicks;
        public double MasaNominalna = double.NaN;
        public double MasaAktualna = double.NaN;
        public float Temperatura = float.NaN;
        public EStatusWypoziomowania Wypoziomowanie;
        public byte NrPlatformy;
        public uint idOper;

        public uint Id { get { return id; } set { id = value; } }

        public DateTime time
        {
            get { return new DateTime(timeTicks); }
            set { timeTicks = value.Ticks; }
        }

        public DateTime Time { get { return time; } }

        /// <summary>Actual minus nominal mass; NaN when either is missing.</summary>
        public double Roznica { get { return MasaAktualna - MasaNominalna; } }

        public string Name { get { return Pue7Util.FormatDateTime(time); } }

        public string Value { get { return null; } }

        public Color SpecialColor { get { return Color.Black; } }

        public Image Image { get { return G.dbHistoriaKalibracji.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(timeTicks);
            writer.Write(MasaNominalna);
            writer.Write(MasaAktualna);
            writer.Write(Temperatura);
            writer.Write((byte)Wypoziomowanie);
            writer.Write(NrPlatformy);
            writer.Write(idOper);
        }

        public void WriteToE2R(BinaryWriter writer)
        {
            WriteToBinaryWriter(writer);
        }

        public string WriteToString()
        {
            return "";
        }

        /// <summary>
        /// Read-only view of the stored values.
        /// </summary>
        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(time), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwNrPlatformy, (NrPlatformy + 1).ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwMasaNominalna, MasaNominalna.ToString(Var.DefaultDoubleFormat), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwMasaAktualna, MasaAktualna.ToString(Var.DefaultDoubleFormat), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwRoznica, Roznica.ToString(Var.DefaultDoubleFormat), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwTemperatura, Temperatura.ToString(Var.DefaultFloatFormat), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwWypoziomowanie, Pue7Util.GetEnumNameText(Wypoziomowanie), ERecordActions.None, ERecordActions.None));
        }

        /// <summary>
        /// With replaceGlobals set, this record is the current calibration report while the
        /// template is formatted.
        /// </summary>
        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            KalibracjaRekord record = null;
            if (replaceGlobals)
            {
                record = G.RaportKalibracji;
                G.RaportKalibracji = this;
            }
            string text = Var.Format(Printer.WzorzecWydrukuKalibracji);
            if (replaceGlobals)
                G.RaportKalibracji = record;
            return text;
        }

        /// <summary>
        /// One flag per printer, one byte apart: printer 0 at bit 0, printer 1 at bit 8, printer 2
        /// at bit 16.
        /// </summary>
        public int IndexDrukarki
        {
            get
            {
                int index = 0;
                for (int i = 0; i < 3; i++)
                {
                    if (Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
                        index |= 1 << (i * 8);
                }
                return index;
            }
        }

        public EWzorceWydrukow Wzorzec { get { return EWzorceWydrukow.RaportuKalibracji; } }
    }
}
