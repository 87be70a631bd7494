/*
 * Represents one stored weighing and everything needed to show, export and print it. The binary
 * writer and reader define the record's byte layout and must change together, field for field. The
 * display and export methods resolve the stored ids through the global databases and leave a blank
 * when an id does not resolve. PerformPrint and PrintRaport set globals only while a template is
 * being formatted. ShowGraph and ExportToFile walk G.dbWazenia by index until a read fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Pue7.MultiDeviceCommunication;

namespace Pue7.DataBase
{
    /// <summary>
    /// One weighing: the mass as read (both units and the tare), when and on which platform, and
    /// the ids of everything selected at the time (operator, product, contractor, warehouses,
    /// package, vehicle, reports and controls it belongs to). Stored as a fixed-size slot of the
    /// weighings file, so texts are String16 fields. WriteToBinaryWriter gives the layout the PC
    /// editor reads (its WeightRecord, in the same order); fields the editor does not know follow
    /// after Max.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class WazenieRecord : FileDataBaseRecord
    {
        public uint id;
        /// <summary>
        /// Both time fields are raw ticks. The time and timeStart properties convert them, giving
        /// DateTime.MinValue for zero and Kind Unspecified.
        /// </summary>
        private long timeTicks;
        public Gross Mass;
        /// <summary>
        /// Zero-based platform index; the list and the export show it plus one, so platform 0
        /// appears as 1.
        /// </summary>
        public byte NrPlatformy;
        /// <summary>
        /// Selects the row color in SpecialColor: Min is yellow, Ok lime, Max red, and any other
        /// value Color.Empty.
        /// </summary>
        public ELandrynki landrynki;
        public uint idOper;
        public uint idTowar;
        public uint idKontrola;
        public uint idKontrah;
        public uint idOpak;
        public uint idMagazSource;
        public uint idMagazDest;
        public uint idSredniaTara;
        public String16 NrSerii;
        public uint idZlecenia;
        private long timeStartTicks;
        public uint idSamochod;
        public ELoad loading;
        public EDirection direction;
        public double MasaZadana;
        public uint idRaportuRecept;
        public uint idKontrolaKomp;
        public uint idKontrolaTabl;
        /// <summary>
        /// Written and read as a 4-byte uint.
        /// </summary>
        public EnvAlerts environmentAlerts;
        /// <summary>Whether the ingredient was dosed by hand; the editor knows this byte as the ingredient weighing type.</summary>
        public ENoYes skladnikRecznie;
        public String16 NrPartii;
        /// <summary>Counter of the statistics (Z) when the weighing was made.</summary>
        public int LicznikZ;
        public int LicznikGlobalny;
        public int numerSkladnika;
        public String16 kodSkladnika;
        public double masaNawazki;
        public uint idRaportuReceptProstej;
        public uint idKontrolaNet;
        public bool KTPNetPierwszyStopienKontroli;
        public EStatusWazenieKTPNet KTPNetStatus;
        public uint idRaportSqc;
        public uint idTransakcji;
        public uint idZestawOpak;
        public byte Precision;
        public uint idTraceability;
        public uint idZmDod1;
        public uint idZmDod2;
        public uint idZmDod3;
        public uint idZmDod4;
        public uint idZmDod5;
        public double MasaNominalna;
        public double Cena;
        public EWaluta Waluta;
        public byte wazenieBledne;
        public double Min;
        public double Max;
        public double Rabat;
        public double Vat;
        public String16 ZmUniwWart1;
        public String16 ZmUniwWart2;
        public String16 ZmUniwWart3;

        public uint Id { get { return id; } set { id = value; } }

        public DateTime time
        {
            get { return new DateTime(timeTicks); }
            set { timeTicks = value.Ticks; }
        }

        public DateTime timeStart
        {
            get { return new DateTime(timeStartTicks); }
            set { timeStartTicks = value.Ticks; }
        }

        public DateTime Time { get { return time; } }

        /// <summary>
        /// The reading as a measurement (always stable), on the platform it was made on. Setting it
        /// keeps only the masses and the tare.
        /// </summary>
        public Meas Meas
        {
            get
            {
                Meas meas = new Meas(Mass);
                meas.PlatformIndex = NrPlatformy;
                return meas;
            }
            set { Mass = value.Mass; }
        }

        public string LandrynkiStr { get { return Pue7Util.GetEnumNameText(landrynki); } }

        /// <summary>
        /// MemberwiseClone is shallow: value-type fields are copied, while reference-type fields
        /// are shared with the copy.
        /// </summary>
        public WazenieRecord Clone()
        {
            return (WazenieRecord)MemberwiseClone();
        }

        /// <summary>
        /// Each getter looks up its stored id in the matching global database. Every caller here
        /// treats a null result as a blank or leaves the row out.
        /// </summary>
        public OperRecord GetOper() { return G.dbOper.FindRecordByID(idOper); }
        public TowarRecord GetTowar() { return G.dbTowary.FindRecordByID(idTowar); }
        public KontrahentRecord GetKontrah() { return G.dbKontrah.FindRecordByID(idKontrah); }
        public OpakowanieRecord GetOpak() { return G.dbOpak.FindRecordByID(idOpak); }
        public MagazynRecord GetMagazSource() { return G.dbMagazyn.FindRecordByID(idMagazSource); }
        public MagazynRecord GetMagazDest() { return G.dbMagazyn.FindRecordByID(idMagazDest); }
        public SamochodRekord GetSamochod() { return G.dbSamochod.FindRecordByID(idSamochod); }
        public ZmBazRecord GetZmienna(uint idZmiennej) { return G.dbZmDod.FindRecordByID(idZmiennej); }
        public RaportTraceability GetTraceabilityRaport() { return G.dbRaportTraceability.FindRecordByID(idTraceability); }

        public string Name { get { return Pue7Util.FormatDateTime(time); } }

        public string Value
        {
            get
            {
                // Returns an empty string when the actual net is not a mass, so the list and
                // export cells stay blank instead of showing a bare unit.
                if (!Mass.NetAct.IsMass)
                    return "";
                return Mass.NetAct.ToString() + " " + UnitManager.GetUnitAsString(Mass.NetAct.Unit);
            }
        }

        public Color SpecialColor
        {
            get
            {
                switch (landrynki)
                {
                    case ELandrynki.Min: return Color.Yellow;
                    case ELandrynki.Ok: return Color.Lime;
                    case ELandrynki.Max: return Color.Red;
                    default: return Color.Empty;
                }
            }
        }

        public Image Image { get { return G.dbWazenia.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // Writes the id and ticks, then the mass as actual net (value, unit byte, precision
            // byte), calibrated net (the same three) and tare, then the remaining fields in
            // declaration order. Strings are length-prefixed, so the record length varies. Enums
            // go out as single bytes, except environmentAlerts, which takes four.
            writer.Write(id);
            writer.Write(timeTicks);
            writer.Write(Mass.NetAct.Value);
            // Unit is narrowed to one byte; the reader casts that byte back to Unit.
            writer.Write((byte)Mass.NetAct.Unit);
            writer.Write(Mass.NetAct.Precision);
            writer.Write(Mass.NetCal.Value);
            writer.Write((byte)Mass.NetCal.Unit);
            writer.Write(Mass.NetCal.Precision);
            writer.Write(Mass.Tare);
            writer.Write(NrPlatformy);
            writer.Write((byte)landrynki);
            writer.Write(idOper);
            writer.Write(idTowar);
            writer.Write(idKontrola);
            writer.Write(idKontrah);
            writer.Write(idOpak);
            writer.Write(idMagazSource);
            writer.Write(idMagazDest);
            writer.Write(idSredniaTara);
            writer.Write(NrSerii.ToString());
            writer.Write(idZlecenia);
            writer.Write(timeStartTicks);
            writer.Write(idSamochod);
            writer.Write((byte)loading);
            writer.Write((byte)direction);
            writer.Write(MasaZadana);
            writer.Write(idRaportuRecept);
            writer.Write(idKontrolaKomp);
            writer.Write(idKontrolaTabl);
            writer.Write((uint)environmentAlerts);
            writer.Write((byte)skladnikRecznie);
            writer.Write(NrPartii.ToString());
            writer.Write(LicznikZ);
            writer.Write(LicznikGlobalny);
            writer.Write(numerSkladnika);
            writer.Write(kodSkladnika.ToString());
            writer.Write(masaNawazki);
            writer.Write(idRaportuReceptProstej);
            writer.Write(idKontrolaNet);
            // The first-stage flag goes out as a single boolean byte.
            writer.Write(KTPNetPierwszyStopienKontroli);
            writer.Write((byte)KTPNetStatus);
            writer.Write(idRaportSqc);
            writer.Write(idTransakcji);
            writer.Write(idZestawOpak);
            writer.Write(Precision);
            writer.Write(idTraceability);
            writer.Write(idZmDod1);
            writer.Write(idZmDod2);
            writer.Write(idZmDod3);
            writer.Write(idZmDod4);
            writer.Write(idZmDod5);
            writer.Write(MasaNominalna);
            writer.Write(Cena);
            writer.Write((byte)Waluta);
            writer.Write(wazenieBledne);
            writer.Write(Min);
            writer.Write(Max);
            writer.Write(Rabat);
            writer.Write(Vat);
            writer.Write(ZmUniwWart1.ToString());
            writer.Write(ZmUniwWart2.ToString());
            writer.Write(ZmUniwWart3.ToString());
        }

        /// <summary>
        /// Reads what WriteToBinaryWriter wrote, in the same order.
        /// </summary>
        public void InitializeFromBinaryReader(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            timeTicks = reader.ReadInt64();
            // The mass parts are read into locals first because Gross is built in one call. Its
            // arguments take the tare, then the calibrated net, then the actual net, the reverse
            // of their order in the stream.
            double actValue = reader.ReadDouble();
            Unit actUnit = (Unit)reader.ReadByte();
            byte actPrecision = reader.ReadByte();
            double calValue = reader.ReadDouble();
            Unit calUnit = (Unit)reader.ReadByte();
            byte calPrecision = reader.ReadByte();
            double tare = reader.ReadDouble();
            Mass = new Gross(tare, new Net(calValue, calUnit, calPrecision), new Net(actValue, actUnit, actPrecision));
            NrPlatformy = reader.ReadByte();
            landrynki = (ELandrynki)reader.ReadByte();
            idOper = reader.ReadUInt32();
            idTowar = reader.ReadUInt32();
            idKontrola = reader.ReadUInt32();
            idKontrah = reader.ReadUInt32();
            idOpak = reader.ReadUInt32();
            idMagazSource = reader.ReadUInt32();
            idMagazDest = reader.ReadUInt32();
            idSredniaTara = reader.ReadUInt32();
            NrSerii.Text = reader.ReadString();
            idZlecenia = reader.ReadUInt32();
            timeStartTicks = reader.ReadInt64();
            idSamochod = reader.ReadUInt32();
            loading = (ELoad)reader.ReadByte();
            direction = (EDirection)reader.ReadByte();
            MasaZadana = reader.ReadDouble();
            idRaportuRecept = reader.ReadUInt32();
            idKontrolaKomp = reader.ReadUInt32();
            idKontrolaTabl = reader.ReadUInt32();
            environmentAlerts = (EnvAlerts)reader.ReadUInt32();
            // Enum bytes are cast straight back with no check, so an unknown byte yields an enum
            // value with no name.
            skladnikRecznie = (ENoYes)reader.ReadByte();
            NrPartii.Text = reader.ReadString();
            LicznikZ = reader.ReadInt32();
            LicznikGlobalny = reader.ReadInt32();
            numerSkladnika = reader.ReadInt32();
            kodSkladnika.Text = reader.ReadString();
            masaNawazki = reader.ReadDouble();
            idRaportuReceptProstej = reader.ReadUInt32();
            idKontrolaNet = reader.ReadUInt32();
            KTPNetPierwszyStopienKontroli = reader.ReadBoolean();
            KTPNetStatus = (EStatusWazenieKTPNet)reader.ReadByte();
            idRaportSqc = reader.ReadUInt32();
            idTransakcji = reader.ReadUInt32();
            idZestawOpak = reader.ReadUInt32();
            Precision = reader.ReadByte();
            idTraceability = reader.ReadUInt32();
            idZmDod1 = reader.ReadUInt32();
            idZmDod2 = reader.ReadUInt32();
            idZmDod3 = reader.ReadUInt32();
            idZmDod4 = reader.ReadUInt32();
            idZmDod5 = reader.ReadUInt32();
            MasaNominalna = reader.ReadDouble();
            Cena = reader.ReadDouble();
            Waluta = (EWaluta)reader.ReadByte();
            wazenieBledne = reader.ReadByte();
            Min = reader.ReadDouble();
            Max = reader.ReadDouble();
            Rabat = reader.ReadDouble();
            Vat = reader.ReadDouble();
            ZmUniwWart1.Text = reader.ReadString();
            ZmUniwWart2.Text = reader.ReadString();
            ZmUniwWart3.Text = reader.ReadString();
        }

        public void WriteToE2R(BinaryWriter writer)
        {
            WriteToBinaryWriter(writer);
        }

        /// <summary>
        /// One line of the export file: the columns chosen in Config.ExportWeightingToFile, each
        /// followed by a tab.
        /// </summary>
        public string WriteToString()
        {
            // ToExport is indexed up to 20, so it needs at least 21 entries. Every chosen column
            // is followed by a tab, so a line ends with a tab. A lookup that fails writes an empty
            // cell, which keeps the columns aligned.
            ENoYes[] e = Config.ExportWeightingToFile.ToExport;
            StringBuilder sb = new StringBuilder();
            if (e[0] == ENoYes.Yes) sb.Append(Pue7Util.FormatDateTime(time)).Append('\t');
            if (e[1] == ENoYes.Yes) sb.Append(Value).Append('\t');
            // The tare uses the calibrated net's precision: with precision 2, a tare of 1.5 prints
            // as "1.50".
            if (e[2] == ENoYes.Yes) sb.Append(Mass.Tare.ToString("F" + Mass.NetCal.Precision)).Append('\t');
            if (e[3] == ENoYes.Yes) sb.Append(NrSerii.ToString()).Append('\t');
            if (e[4] == ENoYes.Yes) sb.Append(NrPartii.ToString()).Append('\t');
            if (e[5] == ENoYes.Yes) { OperRecord r = GetOper(); sb.Append(r != null ? r.name : "").Append('\t'); }
            if (e[6] == ENoYes.Yes) { TowarRecord r = GetTowar(); sb.Append(r != null ? r.name : "").Append('\t'); }
            if (e[7] == ENoYes.Yes) { KontrahentRecord r = GetKontrah(); sb.Append(r != null ? r.name : "").Append('\t'); }
            if (e[8] == ENoYes.Yes) { OpakowanieRecord r = GetOpak(); sb.Append(r != null ? r.name : "").Append('\t'); }
            if (e[9] == ENoYes.Yes) { MagazynRecord r = GetMagazSource(); sb.Append(r != null ? r.name : "").Append('\t'); }
            if (e[10] == ENoYes.Yes) { MagazynRecord r = GetMagazDest(); sb.Append(r != null ? r.name : "").Append('\t'); }
            if (e[11] == ENoYes.Yes) sb.Append(LandrynkiStr).Append('\t');
            if (e[12] == ENoYes.Yes) sb.Append(NrPlatformy + 1).Append('\t');
            if (e[13] == ENoYes.Yes) sb.Append(LicznikZ).Append('\t');
            if (e[14] == ENoYes.Yes) sb.Append(LicznikGlobalny).Append('\t');
            if (e[15] == ENoYes.Yes) { SamochodRekord r = GetSamochod(); sb.Append(r != null ? r.Name : "").Append('\t'); }
            // Always five cells, one per extra-variable id, each blank where its id does not
            // resolve.
            if (e[16] == ENoYes.Yes)
            {
                foreach (uint idZm in new uint[] { idZmDod1, idZmDod2, idZmDod3, idZmDod4, idZmDod5 })
                {
                    ZmBazRecord r = GetZmienna(idZm);
                    sb.Append(r != null ? r.Code : "").Append('\t');
                }
            }
            // Special variables come from the weighing's traceability report and are read by
            // consecutive ids from idPierwszejZmiennejSpecjalnej. With both flags set, each
            // variable gives its name then its value; two variables give name1, value1, name2,
            // value2. Without a report (idTraceability 0, or not found) no cells are added, so the
            // column count can differ between lines.
            if (e[17] == ENoYes.Yes || e[18] == ENoYes.Yes)
            {
                RaportTraceability rap = idTraceability != 0 ? GetTraceabilityRaport() : null;
                if (rap != null)
                {
                    for (uint i = 0; i < rap.liczbaZmiennychSpecjalnych; i++)
                    {
                        // A variable that cannot be found is skipped and adds no cells.
                        RaportZmiennaSpecjalna z = G.dbZmiennaSpecjalna.FindRecordByID(rap.idPierwszejZmiennejSpecjalnej + i);
                        if (z == null)
                            continue;
                        if (e[18] == ENoYes.Yes) sb.Append(z.name.ToString()).Append('\t');
                        if (e[17] == ENoYes.Yes) sb.Append(z.Value).Append('\t');
                    }
                }
            }
            // Two cells, price then currency; e[20] then adds three cells for the universal
            // values.
            if (e[19] == ENoYes.Yes)
                sb.Append(Cena.ToString(Var.DefaultDoubleFormat)).Append('\t').Append(Pue7Util.GetEnumNameText(Waluta)).Append('\t');
            if (e[20] == ENoYes.Yes)
                sb.Append(ZmUniwWart1.ToString()).Append('\t').Append(ZmUniwWart2.ToString()).Append('\t').Append(ZmUniwWart3.ToString()).Append('\t');
            return sb.ToString();
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            // Five rows are always added. Operator, product and contractor are added only when
            // found, and series and batch only when non-empty. Every row is read-only whatever
            // allowEdit is.
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(time), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.enumMasa, Value, ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwTara, Mass.Tare.ToString("F" + Mass.NetCal.Precision), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwNrPlatformy, (NrPlatformy + 1).ToString(), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.paramKontrolaWyniku, LandrynkiStr, ERecordActions.None, ERecordActions.None));
            OperRecord oper = GetOper();
            if (oper != null)
                catalog.Add(new StdRecord(Etxt.uniwOperator, oper.name, ERecordActions.None, ERecordActions.None));
            TowarRecord towar = GetTowar();
            if (towar != null)
                catalog.Add(new StdRecord(Etxt.enumTowar, towar.name, ERecordActions.None, ERecordActions.None));
            KontrahentRecord kontrah = GetKontrah();
            if (kontrah != null)
                catalog.Add(new StdRecord(Etxt.uniwKontrahent, kontrah.name, ERecordActions.None, ERecordActions.None));
            if (NrSerii.Length > 0)
                catalog.Add(new StdRecord(Etxt.uniwNrSerii, NrSerii.ToString(), ERecordActions.None, ERecordActions.None));
            if (NrPartii.Length > 0)
                catalog.Add(new StdRecord(Etxt.uniwNrPartii, NrPartii.ToString(), ERecordActions.None, ERecordActions.None));
        }

        /// <summary>
        /// With replaceGlobals set, this weighing is the current one (G.Wazenie, G.Pomiar) while
        /// the template is formatted.
        /// </summary>
        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // Both globals are saved before and restored after formatting. G.Pomiar gets a fresh
            // Meas built from this weighing's mass and platform.
            WazenieRecord wazenie = G.Wazenie;
            Meas pomiar = G.Pomiar;
            if (replaceGlobals)
            {
                G.Wazenie = this;
                G.Pomiar = Meas;
            }
            string text = Var.Format(Printer.WzorzecWydrukuWazenia);
            if (replaceGlobals)
            {
                G.Wazenie = wazenie;
                G.Pomiar = pomiar;
            }
            return text;
        }

        /// <summary>
        /// Bitmask of the printers that have the weighing template assigned.
        /// </summary>
        public int IndexDrukarki { get { return IndexDrukarkiFor(EWzorceWydrukow.Wazenia); } }

        /// <summary>
        /// One flag per printer, one byte apart: printer 0 at bit 0, printer 1 at bit 8, printer 2
        /// at bit 16.
        /// </summary>
        internal static int IndexDrukarkiFor(EWzorceWydrukow wzorzec)
        {
            // Example: with printers 0 and 2 assigned, the result is 1 | 65536 = 65537. Only three
            // printers are checked, so Config.Printer needs at least three entries.
            int index = 0;
            for (int i = 0; i < 3; i++)
            {
                if (Config.Printer[i].PrzydzialWzorcow[(int)wzorzec] == ENoYes.Yes)
                    index |= 1 << (i * 8);
            }
            return index;
        }

        /// <summary>
        /// Prints the weighing report (the RW_ variables of the template sum the weighings that
        /// pass the report filters) on every printer it is assigned to.
        /// </summary>
        public static void PrintRaport()
        {
            // Cleared before the report starts, so a value left from an earlier run does not carry
            // over.
            Var.StopCreatingRaport = false;
            // A fresh report state is created once and shared by every printer's formatting. The
            // finally block sets it back to null even when formatting or printing throws.
            G.RaportWazen = new G.RaportWazenC();
            try
            {
                for (int p = 0; p < 3; p++)
                {
                    // Each printer with the report template assigned formats its own template and
                    // prints on its own index.
                    if (Config.Printer[p].PrzydzialWzorcow[(int)EWzorceWydrukow.RaportuWazen] == ENoYes.Yes)
                        Printer.Print(Var.Format(Config.Printer[p].WzorzecWydrukuRaportuWazen), p);
                }
            }
            finally
            {
                G.RaportWazen = null;
            }
        }

        /// <summary>
        /// Chart of the net masses of the stored weighings within the report's time filters.
        /// </summary>
        public static void ShowGraph()
        {
            G.dbWazenia.Flush();
            List<double> values = new List<double>();
            // One record instance is reused and refilled by Get on each pass. The loop stops at
            // the first failed read rather than skipping it.
            WazenieRecord wa = new WazenieRecord();
            byte precision = 0;
            for (int i = 0; i < G.dbWazenia.Count; i++)
            {
                if (!G.dbWazenia.Get(i, ref wa))
                    break;
                // The filter bounds are inclusive: a weighing exactly at StartTime or Endtime is
                // kept. Each filter applies only when its flag in PrintFilterTable is Yes.
                if (Config.WeightReport.PrintFilterTable[0] == ENoYes.Yes && Config.WeightReport.StartTime > wa.time) continue;
                if (Config.WeightReport.PrintFilterTable[1] == ENoYes.Yes && Config.WeightReport.Endtime < wa.time) continue;
                // The calibrated net is plotted, not the actual net that Value shows.
                if (!wa.Mass.NetCal.IsMass) continue;
                values.Add(wa.Mass.NetCal.Value);
                // The chart precision is that of the last plotted weighing; with nothing plotted
                // it stays 0.
                precision = wa.Mass.NetCal.Precision;
            }
            // ShowDialog is modal, so the method returns only after the chart is closed.
            using (FormChartBase form = new FormChartBase())
            {
                form.Title = Txt.Get(Etxt.menuWykresWazen);
                form.SetPoints(values, 0, 1, precision);
                // OnDispose runs after the dialog closes and before the using block disposes the
                // form.
                form.ShowDialog();
                form.OnDispose();
            }
        }

        /// <summary>
        /// Writes every stored weighing, one WriteToString line each, to a text file on the
        /// pendrive.
        /// </summary>
        public static void ExportToFile()
        {
            G.dbWazenia.Flush();
            // The timestamp in the name changes each second. A second export within the same
            // second overwrites the first, since the writer does not append.
            string path = G.PendrivePath + "Weighings_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";
            try
            {
                // Encoding.UTF8 writes a byte-order mark at the start of the file.
                using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
                {
                    WazenieRecord wa = new WazenieRecord();
                    for (int i = 0; i < G.dbWazenia.Count; i++)
                    {
                        // As in ShowGraph, reading stops at the first record Get cannot return.
                        if (!G.dbWazenia.Get(i, ref wa))
                            break;
                        // Each line has the columns chosen in Config.ExportWeightingToFile at the
                        // time of the export.
                        sw.WriteLine(wa.WriteToString());
                    }
                }
                // The path is shown only after the writer has been closed.
                Pue7MessageBox.ShowSingle(Txt.Get(Etxt.msgInfo), path, Pue7MessageBox.MessagoBoxImage.Information, 1500);
            }
            catch (Exception exc)
            {
                // Any failure is logged and reported as a failed operation.
                Pue7Util.AddExceptionToErrorLog(exc);
                Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgBladOperacji, Pue7MessageBox.MessagoBoxImage.Error);
            }
        }

        /// <summary>
        /// The automatic export (Config.ExportWeightingToFile.Automat): this weighing, as
        /// ExportToFile writes each one, is added to Weighings.txt on the pendrive.
        /// </summary>
        public void ExportToFileAuto()
        {
            try
            {
                // Opens in append mode with a fixed name, so each call adds one line to the same
                // file and creates the file if it does not exist. Failures are only logged, with
                // no message shown.
                using (StreamWriter sw = new StreamWriter(G.PendrivePath + "Weighings.txt", true, Encoding.UTF8))
                    sw.WriteLine(WriteToString());
            }
            catch (Exception exc)
            {
                Pue7Util.AddExceptionToErrorLog(exc);
            }
        }
    }
}
