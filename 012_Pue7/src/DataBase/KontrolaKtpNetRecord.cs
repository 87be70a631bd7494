/*
 * Holds one KTP control report as fixed-size value fields and moves it through a binary stream, a
 * status text, list rows, a tab-separated export and a printout. WriteToBinaryWriter and
 * InitializeFromBinaryReader must stay in lockstep, field for field and width for width. The
 * stream order differs from the declaration order: idPierwszegoWazenia is sixth in the stream but
 * last among the fields. StatusKTPNetToString turns the flag set into the short text used by
 * Value, the export and the list, and SpecialColor marks any non-OK status red.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Pue7.MultiDeviceCommunication;

namespace Pue7.DataBase
{
    /// <summary>
    /// Report of one KTP (net content) control: the batch, the limits (T1, T1+ and the counts of
    /// errors allowed), what was counted, and the result. Stored as a fixed-size slot of the
    /// control file; WriteToBinaryWriter gives the layout of the PC editor's KTPControlRecord, the
    /// terminal's own fields (idNotatki) follow at the end.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class KontrolaKtpNetRecord : FileDataBaseRecord
    {
        public uint id;
        private long timeStartTicks;
        private long timeStopTicks;
        public uint idOper;
        public uint idTowar;
        public int licznoscPartii;
        public int liczbaPomiarow;
        public double suma;
        public double srednia;
        public double grSredniej;
        public double odchStand;
        public double min;
        public double max;
        public double T1;
        public int liczbaT1;
        public int liczba2T1;
        public int liczbaDyskwalifikujacaT1;
        public double ilosc;
        public double sredniaTara;
        /// <summary>Batch number.</summary>
        public String16 name;
        public ETypKontroliKTP typKontroli;
        public EStatusKontroliKTPNet status;
        public Unit unit;
        public double T1Plus;
        public int liczbaT1Plus;
        public int liczba2T1Plus;
        public int liczbaDyskwalifikujacaT1Plus;
        public int liczbaDyskwalifikujaca2T1;
        public int liczbaDyskwalifikujaca2T1Plus;
        public int LiczbaPomiarowDoWykonania;
        public ENoYes KontrolaWewnetrzna;
        public int liczbaKwalifikujacaT1;
        public bool pierwszyStopienKontroli;
        public double gestoscTowaru;
        public double grSredniejPlus;
        public uint idSredniejTary;
        public EWarningStatusKTPNet warningStatus;
        public double towarTara;
        public byte indexPlatformy;
        public uint idNotatki;
        public uint idPierwszegoWazenia;

        public uint Id { get { return id; } set { id = value; } }
        /// <summary>
        /// Times are kept as raw ticks so the slot holds only value fields; reading one back loses
        /// the DateTime Kind.
        /// </summary>
        public DateTime TimeStart { get { return new DateTime(timeStartTicks); } set { timeStartTicks = value.Ticks; } }
        public DateTime TimeStop { get { return new DateTime(timeStopTicks); } set { timeStopTicks = value.Ticks; } }
        public DateTime Time { get { return TimeStart; } }
        /// <summary>
        /// The report number is the id in decimal.
        /// </summary>
        public string NrRaportu { get { return id.ToString(); } }

        /// <summary>
        /// The errors set in the status, e.g. "T1 2T1"; OK when none is.
        /// </summary>
        public static string StatusKTPNetToString(EStatusKontroliKTPNet status)
        {
            // Checked by equality before the flag tests, so a status equal to OK returns at once.
            if (status == EStatusKontroliKTPNet.OK)
                return "OK";
            // Each set flag appends its text and a space, in a fixed order. For example, ErrorT1 |
            // ErrorAvgPlus gives the T1 text, a space, the average text and "+ ", and TrimEnd then
            // drops the last space. A status that is not OK but has none of these flags gives an
            // empty string.
            StringBuilder sb = new StringBuilder();
            if ((status & EStatusKontroliKTPNet.ErrorT1) != 0) sb.Append(Txt.Get(Etxt.enumTileErrorT1)).Append(' ');
            if ((status & EStatusKontroliKTPNet.ErrorT2) != 0) sb.Append(Txt.Get(Etxt.enumTileError2T1)).Append(' ');
            if ((status & EStatusKontroliKTPNet.ErrorAvg) != 0) sb.Append(Txt.Get(Etxt.enumTileAverage)).Append(' ');
            if ((status & EStatusKontroliKTPNet.ErrorT1Plus) != 0) sb.Append(Txt.Get(Etxt.enumTileErrorT1Plus)).Append(' ');
            if ((status & EStatusKontroliKTPNet.ErrorT2Plus) != 0) sb.Append(Txt.Get(Etxt.enumTileError2T1Plus)).Append(' ');
            // ErrorAvgPlus reuses the average tile text and is told apart from ErrorAvg only by
            // the appended "+".
            if ((status & EStatusKontroliKTPNet.ErrorAvgPlus) != 0) sb.Append(Txt.Get(Etxt.enumTileAverage)).Append("+ ");
            if ((status & EStatusKontroliKTPNet.ErrorQualifying) != 0) sb.Append(Txt.Get(Etxt.enumTileQn)).Append(' ');
            if ((status & EStatusKontroliKTPNet.ErrorInterrupted) != 0) sb.Append(Txt.Get(Etxt.uniwPrzerwana)).Append(' ');
            return sb.ToString().TrimEnd();
        }

        public string Name { get { return Pue7Util.FormatDateTime(TimeStart) + " " + name.ToString(); } }
        public string Value { get { return StatusKTPNetToString(status); } }
        /// <summary>
        /// Only a status exactly equal to OK is black; any set flag makes the row red.
        /// </summary>
        public Color SpecialColor { get { return status == EStatusKontroliKTPNet.OK ? Color.Black : Color.Red; } }
        public Image Image { get { return G.dbKontrolaKTPNet.DefaultImage; } }

        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // This is the stream layout shared with InitializeFromBinaryReader:
            // idPierwszegoWazenia is written sixth, right after idTowar, although it is declared
            // last.
            writer.Write(id);
            writer.Write(timeStartTicks);
            writer.Write(timeStopTicks);
            writer.Write(idOper);
            writer.Write(idTowar);
            writer.Write(idPierwszegoWazenia);
            writer.Write(licznoscPartii);
            writer.Write(liczbaPomiarow);
            writer.Write(suma);
            writer.Write(srednia);
            writer.Write(grSredniej);
            writer.Write(odchStand);
            writer.Write(min);
            writer.Write(max);
            writer.Write(T1);
            writer.Write(liczbaT1);
            writer.Write(liczba2T1);
            writer.Write(liczbaDyskwalifikujacaT1);
            writer.Write(ilosc);
            writer.Write(sredniaTara);
            // The batch number is written as a length-prefixed string of its text, so the fields
            // after it have no fixed offset.
            writer.Write(name.ToString());
            // typKontroli, status and unit are each narrowed to one byte; the reader casts that
            // byte back to the enum.
            writer.Write((byte)typKontroli);
            writer.Write((byte)status);
            writer.Write((byte)unit);
            writer.Write(T1Plus);
            writer.Write(liczbaT1Plus);
            writer.Write(liczba2T1Plus);
            writer.Write(liczbaDyskwalifikujacaT1Plus);
            writer.Write(liczbaDyskwalifikujaca2T1);
            writer.Write(liczbaDyskwalifikujaca2T1Plus);
            writer.Write(LiczbaPomiarowDoWykonania);
            writer.Write((byte)KontrolaWewnetrzna);
            writer.Write(liczbaKwalifikujacaT1);
            // BinaryWriter writes a bool as one byte.
            writer.Write(pierwszyStopienKontroli);
            writer.Write(gestoscTowaru);
            writer.Write(grSredniejPlus);
            writer.Write(idSredniejTary);
            writer.Write((byte)warningStatus);
            writer.Write(towarTara);
            writer.Write(indexPlatformy);
            // idNotatki is the last field written; anything added after it must also be read at
            // the end of InitializeFromBinaryReader.
            writer.Write(idNotatki);
        }

        /// <summary>
        /// Reads what WriteToBinaryWriter wrote, in the same order.
        /// </summary>
        public void InitializeFromBinaryReader(BinaryReader reader)
        {
            // Each read's type must match the write at the same position. A difference in width
            // shifts every later field, so all values from that point on would be read from the
            // wrong bytes.
            id = reader.ReadUInt32();
            timeStartTicks = reader.ReadInt64();
            timeStopTicks = reader.ReadInt64();
            idOper = reader.ReadUInt32();
            idTowar = reader.ReadUInt32();
            idPierwszegoWazenia = reader.ReadUInt32();
            licznoscPartii = reader.ReadInt32();
            liczbaPomiarow = reader.ReadInt32();
            suma = reader.ReadDouble();
            srednia = reader.ReadDouble();
            grSredniej = reader.ReadDouble();
            odchStand = reader.ReadDouble();
            min = reader.ReadDouble();
            max = reader.ReadDouble();
            T1 = reader.ReadDouble();
            liczbaT1 = reader.ReadInt32();
            liczba2T1 = reader.ReadInt32();
            liczbaDyskwalifikujacaT1 = reader.ReadInt32();
            ilosc = reader.ReadDouble();
            sredniaTara = reader.ReadDouble();
            // Reads into the existing String16 through its Text setter instead of replacing it.
            name.Text = reader.ReadString();
            typKontroli = (ETypKontroliKTP)reader.ReadByte();
            status = (EStatusKontroliKTPNet)reader.ReadByte();
            unit = (Unit)reader.ReadByte();
            T1Plus = reader.ReadDouble();
            liczbaT1Plus = reader.ReadInt32();
            liczba2T1Plus = reader.ReadInt32();
            liczbaDyskwalifikujacaT1Plus = reader.ReadInt32();
            liczbaDyskwalifikujaca2T1 = reader.ReadInt32();
            liczbaDyskwalifikujaca2T1Plus = reader.ReadInt32();
            LiczbaPomiarowDoWykonania = reader.ReadInt32();
            KontrolaWewnetrzna = (ENoYes)reader.ReadByte();
            liczbaKwalifikujacaT1 = reader.ReadInt32();
            pierwszyStopienKontroli = reader.ReadBoolean();
            gestoscTowaru = reader.ReadDouble();
            grSredniejPlus = reader.ReadDouble();
            idSredniejTary = reader.ReadUInt32();
            warningStatus = (EWarningStatusKTPNet)reader.ReadByte();
            towarTara = reader.ReadDouble();
            indexPlatformy = reader.ReadByte();
            idNotatki = reader.ReadUInt32();
        }

        public void WriteToE2R(BinaryWriter writer) { WriteToBinaryWriter(writer); }

        public string WriteToString()
        {
            // Fifteen tab-separated columns run from the report number to the status text. The
            // limits, tare, density and warning status are not exported.
            return string.Join("\t", new string[] {
                NrRaportu, Pue7Util.FormatDateTime(TimeStart), Pue7Util.FormatDateTime(TimeStop), name.ToString(),
                licznoscPartii.ToString(), liczbaPomiarow.ToString(), srednia.ToString(Var.DefaultDoubleFormat),
                odchStand.ToString(Var.DefaultDoubleFormat), min.ToString(Var.DefaultDoubleFormat), max.ToString(Var.DefaultDoubleFormat),
                liczbaT1.ToString(), liczba2T1.ToString(), liczbaT1Plus.ToString(), liczba2T1Plus.ToString(), StatusKTPNetToString(status) });
        }

        public void PerformRecordList(StdCatalog catalog, bool allowEdit)
        {
            catalog.Add(new StdRecord(Etxt.uniwDataCzas, Pue7Util.FormatDateTime(TimeStart), ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwNrPartii, name.ToString(), ERecordActions.None, ERecordActions.None));
            // Measurements over batch size: liczbaPomiarow 32 and licznoscPartii 50 give "32/50".
            catalog.Add(new StdRecord(Etxt.uniwLiczbaPomiarow, liczbaPomiarow + "/" + licznoscPartii, ERecordActions.None, ERecordActions.None));
            catalog.Add(new StdRecord(Etxt.uniwStatus, StatusKTPNetToString(status), ERecordActions.None, ERecordActions.None));
        }

        /// <summary>
        /// With replaceGlobals set, this is the current KTP report while the template is formatted.
        /// </summary>
        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            // The previous global is read even without replaceGlobals, and it is restored only
            // when it was replaced.
            KontrolaKtpNetRecord record = G.RaportKontroliKTPNet;
            if (replaceGlobals)
                G.RaportKontroliKTPNet = this;
            // The template comes from the printer passed in, so each printer can use its own KTP
            // report template.
            string text = Var.Format(Printer.WzorzecWydrukuKTPNetRaportu);
            if (replaceGlobals)
                G.RaportKontroliKTPNet = record;
            return text;
        }

        public int IndexDrukarki { get { return WazenieRecord.IndexDrukarkiFor(EWzorceWydrukow.RaportuKTP); } }
    }
}
