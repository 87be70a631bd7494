/*
 * Holds the settings of one printer as a value: its port and network address, code page, printer
 * type, a template text for each kind of printout, and a yes/no flag for each printout slot. The
 * int constructor fills in defaults. The binary layout is split over three method pairs:
 * Read/Write for the base fields, ReadNew/WriteNew for slots 0..23 and the density template, and
 * ReadNew2/WriteNew2 for slot 24 and the differential weighing template. Each pair must keep the
 * same field order on both sides. Copies of the struct share one PrzydzialWzorcow array, so
 * changing a slot through a copy changes the original too.
 */
using System;
using System.IO;

namespace Pue7
{
    /// <summary>
    /// One printer: its port (a serial port, TCP at AddressIP:PortIP, USB or Bluetooth), type and
    /// code page, a print template for each kind of printout ("\\default" or empty until
    /// Parameters.checkfordefaultpatterns fills it) and, per EWzorceWydrukow slot, whether this
    /// printer prints that kind (PrzydzialWzorcow). The stored layout is that of the PC-side
    /// PrinterConfig, which reads the terminal's configuration file.
    /// </summary>
    public struct PrinterConfig
    {
        /// <summary>Slots are indexed by EWzorceWydrukow, up to INNE (99); 0..24 are stored.</summary>
        public const int PRZYDZIAL_COUNT = 100;

        /// <summary>
        /// Port and Typ are stored as one byte each, so only values 0..255 survive a save and load.
        /// </summary>
        public EPrinterPorts Port;
        public int CodePage;
        public ENoYes[] PrzydzialWzorcow;
        public uint AddressIP;
        public int PortIP;
        public EPrinterType Typ;
        public long BluetoothAdres;

        public string WzorzecWydrukuWazenia;
        public string WzorzecWydrukuTowaru;
        public string WzorzecWydrukuOperatora;
        public string WzorzecWydrukuOpakowania;
        public string WzorzecWydrukuKontrahenta;
        public string WzorzecWydrukuMagazynu;
        public string WzorzecWydrukuStatystykZ;
        public string WzorzecWydrukuStatystykZZ;
        public string WzorzecWydrukuSamochodu;
        public string WzorzecWydrukuTransakcjiSam;
        public string WzorzecWydrukuRaportuDozownik;
        public string WzorzecWydrukuKalibracji;
        public string WzorzecWydrukuWarunkowSrodowiskowych;
        public string WzorzecWydrukuRaportuRecepturProstych;
        public string WzorzecWydrukuSkladnikaRecepturProstych;
        public string WzorzecWydrukuKTPNetRaportu;
        public string WzorzecWydrukuKTPNetSredniejTary;
        public string WzorzecWydrukuRaportuSqc;
        public string WzorzecWydrukuSamochodowkiBiletuWjazdowego;
        public string WzorzecWydrukuSamochodowkiBiletuWyjazdowego;
        public string WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia;
        public string WzorzecWydrukuRaportuSamochodowki;
        public string WzorzecWydrukuRaportuRecepturZbiorczych;
        public string WzorzecWydrukuRaportuWazen;
        public string WzorzecWydrukuGestosci;
        public string WzorzecWydrukuRaportuWazenRoznicowych;

        /// <summary>
        /// Printer 0 (index 0) starts on Com1 with every printout assigned; the others start
        /// without a port and with none.
        /// </summary>
        public PrinterConfig(int index)
        {
            // Only printer 0 gets a port and all 100 slots set to Yes; any other index starts with
            // no port and every slot set to No.
            Port = index == 0 ? EPrinterPorts.Com1 : EPrinterPorts.None;
            CodePage = 1250;
            AddressIP = 0;
            // PortIP defaults to 9100, while AddressIP stays 0 until it is configured.
            PortIP = 9100;
            Typ = EPrinterType.Standard;
            BluetoothAdres = 0;
            // All 100 slots are allocated although only slots 0..24 are stored, so slots 25..99
            // keep this constructor value after loading: Yes for printer 0, No for the others.
            PrzydzialWzorcow = new ENoYes[PRZYDZIAL_COUNT];
            for (int i = 0; i < PRZYDZIAL_COUNT; i++)
                PrzydzialWzorcow[i] = index == 0 ? ENoYes.Yes : ENoYes.No;
            // Templates are texts with numbered fields in braces and CRLF line breaks; the
            // templates written as "\\default" in the source hold the text \default with one
            // backslash.
            WzorzecWydrukuWazenia = "{0}";
            WzorzecWydrukuTowaru = "{50}\r\n{51}\r\n\r\n";
            WzorzecWydrukuOperatora = "{75}\r\n{76}\r\n\r\n";
            WzorzecWydrukuOpakowania = "{80}\r\n{81}\r\n{82}\r\n\r\n";
            WzorzecWydrukuKontrahenta = "{85}\r\n{86}\r\n\r\n";
            WzorzecWydrukuMagazynu = "{130}\r\n{131}\r\n\r\n";
            WzorzecWydrukuStatystykZ = "N={15} SUM={16}\r\n\r\n";
            WzorzecWydrukuStatystykZZ = "N2={20} SUM2={21}\r\n\r\n";
            WzorzecWydrukuSamochodu = "{210}\r\n{211}\r\n\r\n";
            WzorzecWydrukuTransakcjiSam = "{4}\r\n{6}{10}\r\n{210}\r\n";
            WzorzecWydrukuRaportuDozownik = "\\default";
            WzorzecWydrukuKalibracji = "\\default";
            WzorzecWydrukuWarunkowSrodowiskowych = "";
            WzorzecWydrukuRaportuRecepturProstych = "\\default";
            WzorzecWydrukuSkladnikaRecepturProstych = "{6}{10}\r\n";
            WzorzecWydrukuKTPNetRaportu = "\\default";
            WzorzecWydrukuKTPNetSredniejTary = "\\default";
            WzorzecWydrukuRaportuSqc = "";
            WzorzecWydrukuSamochodowkiBiletuWjazdowego = "";
            WzorzecWydrukuSamochodowkiBiletuWyjazdowego = "";
            WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia = "";
            WzorzecWydrukuRaportuSamochodowki = "";
            WzorzecWydrukuRaportuRecepturZbiorczych = "";
            WzorzecWydrukuRaportuWazen = "";
            WzorzecWydrukuGestosci = "";
            WzorzecWydrukuRaportuWazenRoznicowych = "";
        }

        /// <summary>
        /// This printer prints nothing until printouts are assigned again.
        /// </summary>
        public void ResetPrzydzialWzorcow()
        {
            // This needs the array made by the int constructor, because in default(PrinterConfig)
            // PrzydzialWzorcow is null and the loop throws NullReferenceException. It clears all
            // 100 slots, not only the 25 that are stored.
            for (int i = 0; i < PrzydzialWzorcow.Length; i++)
                PrzydzialWzorcow[i] = ENoYes.No;
        }

        public void Read(BinaryReader r, int version)
        {
            // Fields are read in exactly the order Write emits them, so reading one field too many
            // or too few shifts every later value. Strings use BinaryReader's length-prefixed
            // format.
            Port = (EPrinterPorts)r.ReadByte();
            CodePage = r.ReadInt32();
            WzorzecWydrukuWazenia = r.ReadString();
            WzorzecWydrukuTowaru = r.ReadString();
            WzorzecWydrukuOperatora = r.ReadString();
            WzorzecWydrukuOpakowania = r.ReadString();
            WzorzecWydrukuKontrahenta = r.ReadString();
            WzorzecWydrukuMagazynu = r.ReadString();
            WzorzecWydrukuStatystykZ = r.ReadString();
            WzorzecWydrukuStatystykZZ = r.ReadString();
            WzorzecWydrukuSamochodu = r.ReadString();
            WzorzecWydrukuTransakcjiSam = r.ReadString();
            WzorzecWydrukuRaportuDozownik = r.ReadString();
            WzorzecWydrukuKalibracji = r.ReadString();
            WzorzecWydrukuWarunkowSrodowiskowych = r.ReadString();
            WzorzecWydrukuRaportuRecepturProstych = r.ReadString();
            WzorzecWydrukuSkladnikaRecepturProstych = r.ReadString();
            WzorzecWydrukuKTPNetRaportu = r.ReadString();
            WzorzecWydrukuKTPNetSredniejTary = r.ReadString();
            WzorzecWydrukuRaportuSqc = r.ReadString();
            // AddressIP, PortIP and Typ sit between the SQC template and the vehicle ticket
            // templates, and they must stay at that position in the stream.
            AddressIP = r.ReadUInt32();
            PortIP = r.ReadInt32();
            Typ = (EPrinterType)r.ReadByte();
            WzorzecWydrukuSamochodowkiBiletuWjazdowego = r.ReadString();
            WzorzecWydrukuSamochodowkiBiletuWyjazdowego = r.ReadString();
            WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia = r.ReadString();
            WzorzecWydrukuRaportuSamochodowki = r.ReadString();
            WzorzecWydrukuRaportuRecepturZbiorczych = r.ReadString();
            WzorzecWydrukuRaportuWazen = r.ReadString();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
            w.Write(CodePage);
            // BinaryWriter.Write(string) throws ArgumentNullException on null, so every template
            // must be non-null. The int constructor sets all of them; a default struct does not.
            w.Write(WzorzecWydrukuWazenia);
            w.Write(WzorzecWydrukuTowaru);
            w.Write(WzorzecWydrukuOperatora);
            w.Write(WzorzecWydrukuOpakowania);
            w.Write(WzorzecWydrukuKontrahenta);
            w.Write(WzorzecWydrukuMagazynu);
            w.Write(WzorzecWydrukuStatystykZ);
            w.Write(WzorzecWydrukuStatystykZZ);
            w.Write(WzorzecWydrukuSamochodu);
            w.Write(WzorzecWydrukuTransakcjiSam);
            w.Write(WzorzecWydrukuRaportuDozownik);
            w.Write(WzorzecWydrukuKalibracji);
            w.Write(WzorzecWydrukuWarunkowSrodowiskowych);
            w.Write(WzorzecWydrukuRaportuRecepturProstych);
            w.Write(WzorzecWydrukuSkladnikaRecepturProstych);
            w.Write(WzorzecWydrukuKTPNetRaportu);
            w.Write(WzorzecWydrukuKTPNetSredniejTary);
            w.Write(WzorzecWydrukuRaportuSqc);
            w.Write(AddressIP);
            w.Write(PortIP);
            w.Write((byte)Typ);
            w.Write(WzorzecWydrukuSamochodowkiBiletuWjazdowego);
            w.Write(WzorzecWydrukuSamochodowkiBiletuWyjazdowego);
            w.Write(WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia);
            w.Write(WzorzecWydrukuRaportuSamochodowki);
            w.Write(WzorzecWydrukuRaportuRecepturZbiorczych);
            w.Write(WzorzecWydrukuRaportuWazen);
        }

        /// <summary>
        /// The printout assignment of slots 0..23 and the density template; files up to version
        /// 255 do not have them.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {
            // Version 255 or lower reads nothing and keeps slots 0..23 and the density template as
            // they were. Version 256 reads 24 bytes and one string.
            if (version <= 255)
                return;
            for (int i = 0; i < 24; i++)
                PrzydzialWzorcow[i] = (ENoYes)r.ReadByte();
            WzorzecWydrukuGestosci = r.ReadString();
        }

        public void WriteNew(BinaryWriter w)
        {
            // This block is written without a version check; only the reading side decides by
            // version whether the block is there.
            for (int i = 0; i < 24; i++)
                w.Write((byte)PrzydzialWzorcow[i]);
            w.Write(WzorzecWydrukuGestosci);
        }

        /// <summary>
        /// The differential weighing template and its assignment (slot 24).
        /// </summary>
        public void ReadNew2(BinaryReader r, int version)
        {
            // This reads with no version check, so it must be called only when the stream contains
            // this block.
            WzorzecWydrukuRaportuWazenRoznicowych = r.ReadString();
            // Here the slot byte follows its template, the reverse of ReadNew's order, and
            // WriteNew2 keeps the same order.
            PrzydzialWzorcow[24] = (ENoYes)r.ReadByte();
        }

        public void WriteNew2(BinaryWriter w)
        {
            w.Write(WzorzecWydrukuRaportuWazenRoznicowych);
            w.Write((byte)PrzydzialWzorcow[24]);
        }
    }
}
