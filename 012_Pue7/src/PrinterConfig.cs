using System;
using System.IO;

namespace Pue7
{
    /// <summary>
    /// One printer: its port (a serial port, TCP at AddressIP:PortIP, USB or Bluetooth), type and
    /// code page, a print template for each kind of printout ("\\default" until
    /// Parameters.checkfordefaultpatterns fills it) and, per EWzorceWydrukow slot, whether this
    /// printer prints that kind (PrzydzialWzorcow).
    /// </summary>
    public struct PrinterConfig
    {
        /// <summary>Slots are indexed by EWzorceWydrukow, whose last value is INNE (99).</summary>
        public const int PRZYDZIAL_COUNT = 100;

        public EPrinterPorts Port;
        public EPrinterType Typ;
        public int CodePage;
        public uint AddressIP;
        public int PortIP;
        public long BluetoothAdres;
        public ENoYes[] PrzydzialWzorcow;

        public string WzorzecWydrukuWazenia;
        public string WzorzecWydrukuRaportuWazen;
        public string WzorzecWydrukuStatystykZ;
        public string WzorzecWydrukuStatystykZZ;
        public string WzorzecWydrukuTowaru;
        public string WzorzecWydrukuOperatora;
        public string WzorzecWydrukuKontrahenta;
        public string WzorzecWydrukuMagazynu;
        public string WzorzecWydrukuOpakowania;
        public string WzorzecWydrukuKalibracji;
        public string WzorzecWydrukuRaportuDozownik;
        public string WzorzecWydrukuRaportuRecepturProstych;
        public string WzorzecWydrukuSkladnikaRecepturProstych;
        public string WzorzecWydrukuGestosci;
        public string WzorzecWydrukuKTPNetRaportu;
        public string WzorzecWydrukuKTPNetSredniejTary;
        public string WzorzecWydrukuRaportuSamochodowki;
        public string WzorzecWydrukuSamochodowkiBiletuWjazdowego;
        public string WzorzecWydrukuSamochodowkiBiletuWyjazdowego;
        public string WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia;
        public string WzorzecWydrukuSamochodu;
        public string WzorzecWydrukuTransakcjiSam;
        public string WzorzecWydrukuWarunkowSrodowiskowych;
        public string WzorzecWydrukuRaportuWazenRoznicowych;

        /// <summary>
        /// Printer 0 (index 0) starts on Com1 with every printout assigned; the others start
        /// without a port and with none.
        /// </summary>
        public PrinterConfig(int index)
        {
            Port = index == 0 ? EPrinterPorts.Com1 : EPrinterPorts.None;
            Typ = EPrinterType.Standard;
            CodePage = 1250;
            AddressIP = 0;
            PortIP = 9100;
            BluetoothAdres = 0;
            PrzydzialWzorcow = new ENoYes[PRZYDZIAL_COUNT];
            for (int i = 0; i < PRZYDZIAL_COUNT; i++)
                PrzydzialWzorcow[i] = index == 0 ? ENoYes.Yes : ENoYes.No;
            WzorzecWydrukuWazenia = "\\default";
            WzorzecWydrukuRaportuWazen = "\\default";
            WzorzecWydrukuStatystykZ = "\\default";
            WzorzecWydrukuStatystykZZ = "\\default";
            WzorzecWydrukuTowaru = "\\default";
            WzorzecWydrukuOperatora = "\\default";
            WzorzecWydrukuKontrahenta = "\\default";
            WzorzecWydrukuMagazynu = "\\default";
            WzorzecWydrukuOpakowania = "\\default";
            WzorzecWydrukuKalibracji = "\\default";
            WzorzecWydrukuRaportuDozownik = "\\default";
            WzorzecWydrukuRaportuRecepturProstych = "\\default";
            WzorzecWydrukuSkladnikaRecepturProstych = "\\default";
            WzorzecWydrukuGestosci = "\\default";
            WzorzecWydrukuKTPNetRaportu = "\\default";
            WzorzecWydrukuKTPNetSredniejTary = "\\default";
            WzorzecWydrukuRaportuSamochodowki = "\\default";
            WzorzecWydrukuSamochodowkiBiletuWjazdowego = "\\default";
            WzorzecWydrukuSamochodowkiBiletuWyjazdowego = "\\default";
            WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia = "\\default";
            WzorzecWydrukuSamochodu = "\\default";
            WzorzecWydrukuTransakcjiSam = "\\default";
            WzorzecWydrukuWarunkowSrodowiskowych = "\\default";
            WzorzecWydrukuRaportuWazenRoznicowych = "\\default";
        }

        /// <summary>
        /// This printer prints nothing until printouts are assigned again.
        /// </summary>
        public void ResetPrzydzialWzorcow()
        {
            for (int i = 0; i < PrzydzialWzorcow.Length; i++)
                PrzydzialWzorcow[i] = ENoYes.No;
        }

        public void Read(BinaryReader r, int version)
        {
            Port = (EPrinterPorts)r.ReadByte();
            WzorzecWydrukuWazenia = r.ReadString();
            WzorzecWydrukuRaportuWazen = r.ReadString();
            WzorzecWydrukuStatystykZ = r.ReadString();
            WzorzecWydrukuStatystykZZ = r.ReadString();
            WzorzecWydrukuTowaru = r.ReadString();
            WzorzecWydrukuOperatora = r.ReadString();
            WzorzecWydrukuKontrahenta = r.ReadString();
            WzorzecWydrukuMagazynu = r.ReadString();
            WzorzecWydrukuOpakowania = r.ReadString();
            WzorzecWydrukuKalibracji = r.ReadString();
            WzorzecWydrukuRaportuDozownik = r.ReadString();
            WzorzecWydrukuRaportuRecepturProstych = r.ReadString();
            WzorzecWydrukuSkladnikaRecepturProstych = r.ReadString();
            WzorzecWydrukuGestosci = r.ReadString();
            WzorzecWydrukuKTPNetRaportu = r.ReadString();
            WzorzecWydrukuKTPNetSredniejTary = r.ReadString();
            WzorzecWydrukuRaportuSamochodowki = r.ReadString();
            WzorzecWydrukuSamochodowkiBiletuWjazdowego = r.ReadString();
            WzorzecWydrukuSamochodowkiBiletuWyjazdowego = r.ReadString();
            WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia = r.ReadString();
            WzorzecWydrukuSamochodu = r.ReadString();
            WzorzecWydrukuTransakcjiSam = r.ReadString();
            WzorzecWydrukuWarunkowSrodowiskowych = r.ReadString();
            WzorzecWydrukuRaportuWazenRoznicowych = r.ReadString();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
            w.Write(WzorzecWydrukuWazenia);
            w.Write(WzorzecWydrukuRaportuWazen);
            w.Write(WzorzecWydrukuStatystykZ);
            w.Write(WzorzecWydrukuStatystykZZ);
            w.Write(WzorzecWydrukuTowaru);
            w.Write(WzorzecWydrukuOperatora);
            w.Write(WzorzecWydrukuKontrahenta);
            w.Write(WzorzecWydrukuMagazynu);
            w.Write(WzorzecWydrukuOpakowania);
            w.Write(WzorzecWydrukuKalibracji);
            w.Write(WzorzecWydrukuRaportuDozownik);
            w.Write(WzorzecWydrukuRaportuRecepturProstych);
            w.Write(WzorzecWydrukuSkladnikaRecepturProstych);
            w.Write(WzorzecWydrukuGestosci);
            w.Write(WzorzecWydrukuKTPNetRaportu);
            w.Write(WzorzecWydrukuKTPNetSredniejTary);
            w.Write(WzorzecWydrukuRaportuSamochodowki);
            w.Write(WzorzecWydrukuSamochodowkiBiletuWjazdowego);
            w.Write(WzorzecWydrukuSamochodowkiBiletuWyjazdowego);
            w.Write(WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia);
            w.Write(WzorzecWydrukuSamochodu);
            w.Write(WzorzecWydrukuTransakcjiSam);
            w.Write(WzorzecWydrukuWarunkowSrodowiskowych);
            w.Write(WzorzecWydrukuRaportuWazenRoznicowych);
        }

        /// <summary>
        /// The printout assignment and the TCP address, added after the first layout.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {
            int count = r.ReadByte();
            for (int i = 0; i < count; i++)
            {
                ENoYes value = (ENoYes)r.ReadByte();
                if (i < PrzydzialWzorcow.Length)
                    PrzydzialWzorcow[i] = value;
            }
            AddressIP = r.ReadUInt32();
            PortIP = r.ReadInt32();
            CodePage = r.ReadInt32();
        }

        public void WriteNew(BinaryWriter w)
        {
            w.Write((byte)PrzydzialWzorcow.Length);
            for (int i = 0; i < PrzydzialWzorcow.Length; i++)
                w.Write((byte)PrzydzialWzorcow[i]);
            w.Write(AddressIP);
            w.Write(PortIP);
            w.Write(CodePage);
        }

        /// <summary>
        /// The Bluetooth address and the printer type, added last.
        /// </summary>
        public void ReadNew2(BinaryReader r, int version)
        {
            BluetoothAdres = r.ReadInt64();
            Typ = (EPrinterType)r.ReadByte();
        }

        public void WriteNew2(BinaryWriter w)
        {
            w.Write(BluetoothAdres);
            w.Write((byte)Typ);
        }
    }
}
