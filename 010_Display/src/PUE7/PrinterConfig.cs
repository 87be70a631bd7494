/*
 * Holds printer settings: port, code page, print template strings for each kind of record, a
 * network target and a pre-print byte sequence. The constructor fills defaults, and Read and Write
 * stream a subset of these fields in a fixed order, with Read gated by a version number.
 */
using System;
using System.IO;

namespace Pue7
{
    /// <summary>
    /// Struktura zawiera informację związaną z drukarkami.
    /// </summary>
    [Serializable]
    public struct PrinterConfig
    {
        public EPrinterPorts Port;
        public int CodePage;

        public string WzorzecWydrukuTowaru;
        public string WzorzecWydrukuOperatora;
        public string WzorzecWydrukuOpakowania;
        public string WzorzecWydrukuKontrahenta;
        public string WzorzecWydrukuMagazynu;
        public string WzorzecWydrukuOdwaznikaKalibracyjnego;
        public string WzorzecWydrukuWarunkowSrodowiskowych;
        public string WzorzecWydrukuReceptury;
        public string WzorzecWydrukuWzorcaKomparacji;
        public string WzorzecWydrukuZadaniaKomparacji;

        public string WzorzecWydrukuPipety;
        public string WzorzecWydrukuProgramuSuszenia;
        public string WzorzecWydrukuZaplanowanegoZadania;

        /// <summary>
        /// AddressIP, PortTCP, utrzymujAktywnePolaczenie, the later templates and
        /// PrinterPrePrintCommands are set only by the constructor or by callers; Read and Write do
        /// not touch them.
        /// </summary>
        public UInt32 AddressIP;
        public Int32 PortTCP;
        public ENoYes utrzymujAktywnePolaczenie;

        public byte[] PrinterPrePrintCommands;
        /// <summary>
        /// Sets every field so no string or array is null; a default struct would leave them null,
        /// and Write throws on a null string.
        /// </summary>
        public PrinterConfig(int olej)
        {
            Port = EPrinterPorts.Com1;
            CodePage = 1250;

            WzorzecWydrukuTowaru = "{50}\r\n{51}\r\n\r\n";
            WzorzecWydrukuOperatora = "{75}\r\n{76}\r\n\r\n";
            WzorzecWydrukuOpakowania = "{80}\r\n{81}\r\n{82}\r\n\r\n";
            WzorzecWydrukuKontrahenta = "{85}\r\n{86}\r\n\r\n";
            WzorzecWydrukuMagazynu = "{130}\r\n{131}\r\n\r\n";

            WzorzecWydrukuOdwaznikaKalibracyjnego = "\r\n";
            WzorzecWydrukuWarunkowSrodowiskowych = "{275}\r\nIS T1:{278} °C\r\nIS T2: {279} °C\r\nTHB T: {276} °C\r\nTHB H: {277} %\r\n";
            WzorzecWydrukuReceptury = "{165}\r\n{169}\r\n\r\n";

            WzorzecWydrukuWzorcaKomparacji = "{285}\r\n{289}\r\n\r\n";
            WzorzecWydrukuZadaniaKomparacji = "";

            WzorzecWydrukuPipety = "{310}\r\n{311}\r\n\r\n";
            WzorzecWydrukuProgramuSuszenia = "{380}\r\n{381}\r\n\r\n";
            WzorzecWydrukuZaplanowanegoZadania = "\r\n";

            PrinterPrePrintCommands = new byte[0];
            AddressIP = 0;
            PortTCP = 9100;
            utrzymujAktywnePolaczenie = ENoYes.No;
        }

        /// <summary>
        /// Reads the port as one byte and CodePage as Int32, then length-prefixed strings in the
        /// order Write emits them.
        /// </summary>
        public void Read(BinaryReader r, int versionDeprecated)
        {
            Port = (EPrinterPorts)r.ReadByte();
            CodePage = r.ReadInt32();
            WzorzecWydrukuTowaru = r.ReadString();
            WzorzecWydrukuOperatora = r.ReadString();
            WzorzecWydrukuOpakowania = r.ReadString();
            WzorzecWydrukuKontrahenta = r.ReadString();
            WzorzecWydrukuMagazynu = r.ReadString();
            WzorzecWydrukuOdwaznikaKalibracyjnego = r.ReadString();
            WzorzecWydrukuWarunkowSrodowiskowych = r.ReadString();
            // A versionDeprecated below 3 stops after the environmental template, leaving
            // WzorzecWydrukuReceptury at its previous value; from 3 on it is read as well.
            if (versionDeprecated < 3) return;
            WzorzecWydrukuReceptury = r.ReadString();
        }

        /// <summary>
        /// Writes through WzorzecWydrukuReceptury with no version check, so its output matches Read
        /// only when versionDeprecated is 3 or more.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
            w.Write(CodePage);
            w.Write(WzorzecWydrukuTowaru);
            w.Write(WzorzecWydrukuOperatora);
            w.Write(WzorzecWydrukuOpakowania);
            w.Write(WzorzecWydrukuKontrahenta);
            w.Write(WzorzecWydrukuMagazynu);
            w.Write(WzorzecWydrukuOdwaznikaKalibracyjnego);
            w.Write(WzorzecWydrukuWarunkowSrodowiskowych);
            w.Write(WzorzecWydrukuReceptury);
        }
    }
}
