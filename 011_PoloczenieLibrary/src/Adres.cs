/*
 * Holds the settings for reaching a weighing device over TCP, a serial line, a file or HelpDesk
 * mode, and converts between these settings and a connection string. The parameterless constructor
 * fills TCP and serial defaults. The string constructor starts from those defaults and overwrites
 * only the fields that ConnectionStringBuilder parses for Ethernet or Serial. Text builds a
 * display label, Copy clones the settings, and BuildConnectionString writes them back as a string
 * with an "!" address suffix and an optional "#" password suffix.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.IO.Ports;
using System.Drawing;
#region Translator
using Translations;
#endregion
using Rendatro.Communication;

namespace PoloczenieLibrary
{
    /// <summary>
    /// XmlSerializer stores the public read-write properties; the two Image properties are excluded
    /// with XmlIgnore, so only plain values are persisted.
    /// </summary>
    [Serializable]
    public class Adres
    {
        public string ComPort { get; set; }

        /// <summary>
        /// Used only as the label prefix in Text for TCP and RS232; Copy and BuildConnectionString
        /// do not carry it.
        /// </summary>
        public string WeightType { get; set; }

        /// <summary>
        /// Obiekt Image przechowywujący obraz określający typ używanej wagi
        /// </summary>
        [XmlIgnore]
        public Image ImageFile { get; set; }


        /// <summary>
        /// Like ImageFile, this image is kept out of XML and is not set anywhere in this class.
        /// </summary>
        [XmlIgnore]
        public Image ConnectionTypeImage { get; set; }


        /// <summary>
        /// Typ połączenia TCP/COM
        /// </summary>        
        public TypPoloczenia Poloczenie { get; set; }

        /// <summary>
        /// Adres IP wagi
        /// </summary>
        public string IP { get; set; }


        /// <summary>
        /// Port TCP użyty do połaczenia
        /// </summary>
        public int PortTCP { get; set; }

        /// <summary>
        /// Szybkość transmisji wyrażona w baudach.
        /// </summary>
        public SerialBaudRate Predkosc { get; set; }

        /// <summary>
        /// Sprawdzanie parzystości odczytywanych danych.
        /// </summary>
        public Parity Parzystosc { get; set; }

        /// <summary>
        /// Liczba bitów danych w każdym odczytywanym lub zapisywanym znaku.
        /// </summary>
        public SerialDataBits BityDanych { get; set; }

        /// <summary>
        /// Liczba bitów stopu dla każdego bajtu.
        /// </summary>
        public StopBits BityStopu { get; set; }

        /// <summary>
        /// Ścieżka pliku
        /// </summary>
        public string Path { get; set; }
        /// <summary>
        /// Hasło
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// użyte dla adresu nadawca/odbiorca ramki danych
        /// </summary>
        public int RsAdres { get; set; }


        /// <summary>
        /// Konstruktor klasy Adres
        /// </summary>
        public Adres()
        {
            // Defaults give a TCP link plus a ready 9600 baud, 8 data bits, no parity, one stop
            // bit serial setup with device address 1.
            Poloczenie = TypPoloczenia.TCP;
            IP = "192.168.0.2";
            PortTCP = 4001;
            Predkosc = SerialBaudRate.BaudRate9600;
            Parzystosc = Parity.None;
            BityDanych = SerialDataBits.Bits8;
            BityStopu = StopBits.One;
            Path = string.Empty;
            Password = string.Empty;
            RsAdres = 1;
            // First throws when no serial ports exist; the catch turns that case into an empty
            // port name.
            try { ComPort = SerialPort.GetPortNames().First(); }
            catch { ComPort = string.Empty; }
        }

        /// <summary>
        /// Chaining to this() means that any field the string does not supply keeps its default.
        /// </summary>
        public Adres(string connectionString) : this()
        {
            // Any exception thrown while parsing is swallowed, so a malformed string silently
            // yields a default TCP object.
            try
            {
                ConnectionStringBuilder csb = new ConnectionStringBuilder(connectionString);

                // Medium types other than Ethernet and Serial leave every default untouched.
                switch (csb.MediumType)
                {
                    case MediumType.Ethernet:
                        Poloczenie = TypPoloczenia.TCP;
                        IP = csb.EthernetHost;
                        PortTCP = csb.EthernetPort;
                        break;
                    case MediumType.Serial:
                        Poloczenie = TypPoloczenia.RS232;
                        ComPort = csb.SerialPortName;
                        Predkosc = csb.SerialBaudRate;
                        Parzystosc = csb.SerialParity;
                        BityDanych = csb.SerialDataBits;
                        BityStopu = csb.SerialStopBits;
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Property zwracajaca opis poloczenia
        /// </summary>
        public string Text
        {
            get
            {
                string text = string.Empty;
                switch (Poloczenie)
                {
                    case TypPoloczenia.HelpDesk:
                        text = "HelpDesk:" + PortTCP.ToString();
                        break;
                    case TypPoloczenia.TCP:
                        text = WeightType + " - " + IP + ":" + PortTCP.ToString();
                        break;
                    case TypPoloczenia.RS232:
                        // Each enum is cast to int and used as an index into a translation array,
                        // so those arrays must be ordered by the enums' underlying values; the
                        // label reads type - port.baud.bits.stop.parity!address.
                        text = WeightType + " - " + ComPort + "." +
                               PoloczenieClass.TranslationSerialBaudRate()[(int)Predkosc] + "." +
                               PoloczenieClass.TranslationSerialDataBits()[(int)BityDanych] + "." +
                               PoloczenieClass.TranslationStopBits()[(int)BityStopu] + "." +
                               PoloczenieClass.TranslationParity()[(int)Parzystosc] + "!" + RsAdres.ToString();
                        break;
                    case TypPoloczenia.File:
                        text = TransDict.Slownik.Translate("ID.MainForm.Plik:", false) + Path;
                        break;
                    default:
                        // Udp, Bluetooth and any undefined value fall here.
                        text = "Unknown";
                        break;
                }
                return text;
            }
        }

        /// <summary>
        /// Metoda tworzaca kopie obiektu
        /// </summary>
        /// <param name="adres">Obiekt klasy zawierającej wszystkie pola konfiguracji połączenia</param>
        /// <returns>Zwraca nowy obiekt zawierający kopię dla pola adres</returns>
        public static Adres Copy(Adres adres)
        {
            // new Adres() runs the default constructor, including the serial port lookup, before
            // every copied field is overwritten; WeightType and the images keep their defaults.
            Adres tmp = new Adres();
            tmp.Poloczenie = adres.Poloczenie;
            tmp.IP = adres.IP;
            tmp.PortTCP = adres.PortTCP;
            tmp.ComPort = adres.ComPort;
            tmp.Predkosc = adres.Predkosc;
            tmp.Parzystosc = adres.Parzystosc;
            tmp.BityDanych = adres.BityDanych;
            tmp.BityStopu = adres.BityStopu;
            tmp.Path = adres.Path;
            tmp.Password = adres.Password;
            tmp.RsAdres = adres.RsAdres;
            return tmp;
        }

        public string BuildConnectionString()
        {
            return BuildConnectionString(this);
        }

        public static string BuildConnectionString(Adres adres)
        {
            string connectionString = string.Empty;
            switch (adres.Poloczenie)
            {
                case TypPoloczenia.HelpDesk:
                    // The lookbehind skips everything up to and including the first semicolon, so
                    // the Ethernet string's leading token is replaced by "HelpDesk"; for example
                    // "A;B;C" becomes "HelpDesk;B;C".
                    connectionString = "HelpDesk;" + System.Text.RegularExpressions.Regex.Match(ConnectionStringBuilder.Create(adres.IP, adres.PortTCP).ConnectionString, "(?<=^[^;]*;).*").Value;
                    break;
                case TypPoloczenia.RS232:
                    // Baud rate and data bits are written as the enums' numeric values, while stop
                    // bits and parity are written as enum names.
                    connectionString = "Serial;" + adres.ComPort + ";"
                                + ((int)adres.Predkosc).ToString() + ";" + ((int)adres.BityDanych).ToString() + ";"
                                + adres.BityStopu.ToString() + ";" + adres.Parzystosc.ToString();
                    break;
                case TypPoloczenia.File:
                // File, TCP, Udp and Bluetooth all produce the Ethernet form built from IP and
                // PortTCP; Path is not included.
                default:
                    connectionString = ConnectionStringBuilder.Create(adres.IP, adres.PortTCP).ConnectionString;
                    break;
            }
            // The device address is always appended, so every result ends with "!n" or
            // "!n#password".
            connectionString += "!" + adres.RsAdres.ToString();
            if (adres.Password != string.Empty)
                connectionString += "#" + adres.Password;
            return connectionString;
        }
    }

    public enum TypPoloczenia
    {

        /// <summary>
        /// These members take the values 0 to 5; the aliases below add no new values, so each
        /// switch on TypPoloczenia treats an alias exactly like the member it equals.
        /// </summary>
        TCP,
        RS232,
        File,
        HelpDesk,
        Udp,
        Bluetooth,
        // Names 010 reads for the same connections.
        Ethernet = TCP,
        USB = RS232,
        Plik = File,
        PityScale = HelpDesk
    }

    /// <summary>
    /// Carries the rejected password alongside the message; both default to an empty string.
    /// </summary>
    public class InvalidPasswordException : Exception
    {
        public InvalidPasswordException(string message = "", string password = "") : base(message) { Password = password; }
        public string Password { get; private set; }
    }
}
