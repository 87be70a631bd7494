/*
 * Parses and builds the text form of a terminal connection, which is either a network host and
 * port or a serial port with its line settings. The parsing constructor cuts off any "!" or "#"
 * suffix, rewrites the "TCP//" form into the Ethernet form, splits the rest on semicolons and
 * fills the properties for the medium named in the first field. The other two constructors set the
 * properties directly. ConnectionString rebuilds the text from the properties, so a parsed string
 * comes back without its suffixes. IsValid runs the parser and reports whether it threw.
 */
using System;
using System.Globalization;
using System.IO.Ports;

namespace Rendatro.Communication
{
    /// <summary>
    /// The medium a terminal is reached through: the first field of a connection string.
    /// </summary>
    public enum MediumType
    {
        Ethernet,
        Serial
    }

    /// <summary>
    /// Baud rates of the serial medium; each value is the rate itself, so a SerialPort.BaudRate casts to it.
    /// </summary>
    public enum SerialBaudRate
    {
        BaudRate9600 = 9600,
        BaudRate19200 = 19200,
        BaudRate38400 = 38400,
        BaudRate57600 = 57600,
        BaudRate115200 = 115200
    }

    /// <summary>
    /// Data bits of the serial medium; each value is the count itself.
    /// </summary>
    public enum SerialDataBits
    {
        Bits5 = 5,
        Bits6 = 6,
        Bits7 = 7,
        Bits8 = 8
    }

    /// <summary>
    /// Reads and writes connection strings: "Ethernet;host;port" (or "TCP//host:port,...") or "Serial;COMx;baud;bits;StopBits;Parity",
    /// optionally followed by "!address" and "#password", which the builder leaves out of its ConnectionString.
    /// </summary>
    public class ConnectionStringBuilder
    {
        public ConnectionStringBuilder(string connectionString)
        {
            if (connectionString == null)
                throw new ArgumentNullException(nameof(connectionString));
            // Everything from the first '!' or '#' on is dropped, so "Ethernet;scale;4001!7#pw"
            // becomes "Ethernet;scale;4001" before any other parsing.
            int cut = connectionString.IndexOfAny(new[] { '!', '#' });
            if (cut >= 0)
                connectionString = connectionString.Substring(0, cut);
            // The scale-connector form 010 GARLEVIA_Device gives its database transfer: "TCP//host:port,Option=Value,...".
            if (connectionString.StartsWith("TCP//", StringComparison.OrdinalIgnoreCase))
                connectionString = "Ethernet;" + connectionString.Substring(5).Split(',')[0].Replace(':', ';');
            string[] f = connectionString.Split(';');
            // Only the medium name is trimmed, and it is matched case-sensitively. An empty string
            // splits into one empty field and reaches the default branch, as does "ethernet".
            switch (f[0].Trim())
            {
                case "Ethernet":
                    // Exactly three fields are required, so a trailing semicolon is rejected.
                    // int.Parse throws on text that is not a number or that exceeds Int32, and the
                    // port range is not checked.
                    if (f.Length != 3 || f[1].Length == 0)
                        throw new FormatException("Ethernet;host;port expected: " + connectionString);
                    MediumType = MediumType.Ethernet;
                    EthernetHost = f[1];
                    EthernetPort = int.Parse(f[2], CultureInfo.InvariantCulture);
                    break;
                case "Serial":
                    if (f.Length != 6 || f[1].Length == 0)
                        throw new FormatException("Serial;port;baud;bits;stopbits;parity expected: " + connectionString);
                    MediumType = MediumType.Serial;
                    SerialPortName = f[1];
                    // The casts do not check for named members, so "Serial;COM1;4800;8;One;None"
                    // keeps 4800 as the baud rate and writes it back unchanged.
                    SerialBaudRate = (SerialBaudRate)int.Parse(f[2], CultureInfo.InvariantCulture);
                    SerialDataBits = (SerialDataBits)int.Parse(f[3], CultureInfo.InvariantCulture);
                    // Enum.Parse takes member names case-sensitively, such as "One" or "None", and
                    // also accepts numeric text.
                    SerialStopBits = (StopBits)Enum.Parse(typeof(StopBits), f[4]);
                    SerialParity = (Parity)Enum.Parse(typeof(Parity), f[5]);
                    break;
                default:
                    throw new FormatException("Unknown medium: " + connectionString);
            }
        }

        /// <summary>
        /// Host and port are stored unchecked, so a null host appears as an empty field in
        /// ConnectionString.
        /// </summary>
        public ConnectionStringBuilder(string host, int port)
        {
            MediumType = MediumType.Ethernet;
            EthernetHost = host;
            EthernetPort = port;
        }

        public ConnectionStringBuilder(string portName, SerialBaudRate baudRate, Parity parity, SerialDataBits dataBits, StopBits stopBits)
        {
            MediumType = MediumType.Serial;
            SerialPortName = portName;
            SerialBaudRate = baudRate;
            SerialParity = parity;
            SerialDataBits = dataBits;
            SerialStopBits = stopBits;
        }

        public static ConnectionStringBuilder Create(string host, int port)
        {
            return new ConnectionStringBuilder(host, port);
        }

        /// <summary>True when the string parses as an Ethernet or Serial connection string.</summary>
        public static bool IsValid(string connectionString)
        {
            // Any exception, including ArgumentNullException for null and FormatException, makes
            // the result false.
            try
            {
                new ConnectionStringBuilder(connectionString);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public MediumType MediumType { get; private set; }
        public string EthernetHost { get; private set; }
        public int EthernetPort { get; private set; }
        public string SerialPortName { get; private set; }
        public SerialBaudRate SerialBaudRate { get; private set; }
        public SerialDataBits SerialDataBits { get; private set; }
        public StopBits SerialStopBits { get; private set; }
        public Parity SerialParity { get; private set; }

        public string ConnectionString
        {
            get
            {
                // Any medium other than Ethernet gets the serial form. Stop bits and parity are
                // written by their enum names, which the parser reads back.
                if (MediumType == MediumType.Ethernet)
                    return "Ethernet;" + EthernetHost + ";" + EthernetPort.ToString(CultureInfo.InvariantCulture);
                return "Serial;" + SerialPortName + ";" + ((int)SerialBaudRate).ToString(CultureInfo.InvariantCulture) + ";"
                    + ((int)SerialDataBits).ToString(CultureInfo.InvariantCulture) + ";" + SerialStopBits + ";" + SerialParity;
            }
        }

        public override string ToString()
        {
            return ConnectionString;
        }
    }
}
