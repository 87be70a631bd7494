/*
 * End-to-end tests of the communication layer against loopback TCP: a TerminalServer or a small
 * raw responder stands in for the device. They cover a query and answer over an Ethernet
 * connection string, connection string parsing, replies with a bad checksum or no reply at all,
 * CSV import, upload and download through Manager, sending a custom image, and an IniFile that
 * refuses to save after a failed read. Listeners and terminals are given port 0 and the real port
 * is read back afterwards, so tests do not compete for a fixed port.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Rendatro.Communication;
using Rendatro.Devices.Database;
using Rendatro.IO;
using Rendatro.Pue7;
using Rendatro.Streaming;
using Terminal;
using Xunit;

namespace Rendatro.Tests
{
    public class ConnectionTests : IDisposable
    {
        private readonly TerminalServer terminal;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own started terminal,
        /// and Dispose stops it afterwards.
        /// </summary>
        public ConnectionTests()
        {
            terminal = new TerminalServer(new TerminalSettings { Version = "9.8.7" }, 0);
            terminal.Start();
        }

        public void Dispose()
        {
            terminal.Stop();
        }

        [Fact]
        public void SendReturnsTheTerminalsReplyOverAnEthernetConnectionString()
        {
            var connection = new Connection("Ethernet;127.0.0.1;" + terminal.Port);
            Assert.True(connection.Connect());
            try
            {
                // A query to address 1 with fields "0" and "1" gets an answer that repeats both
                // fields and adds the Version from TerminalSettings, here "9.8.7".
                byte[] reply = connection.Send(RendatroFrame.Create(FrameDirection.Query, 1, "0", "1").Content.AsBinary, 3000);
                RendatroFrame frame = RendatroFrame.Create(reply);
                Assert.Equal(FrameDirection.Answer, frame.Direction);
                Assert.Equal(new[] { "0", "1", "9.8.7" }, frame.Fields);
            }
            finally
            {
                connection.Disconnect();
            }
            // Disconnect sits in finally so the socket is closed even when an assert fails;
            // IsConnected must be false afterwards.
            Assert.False(connection.IsConnected);
        }

        [Fact]
        public void ConnectionStringsParseWithAddressAndPasswordAndRejectOthers()
        {
            // Host and port are parsed from the string, and the rebuilt ConnectionString drops the
            // "!3#secret" suffix, ending at the port.
            var ethernet = new ConnectionStringBuilder("Ethernet;127.0.0.1;4001!3#secret");
            Assert.Equal(MediumType.Ethernet, ethernet.MediumType);
            Assert.Equal("127.0.0.1", ethernet.EthernetHost);
            Assert.Equal(4001, ethernet.EthernetPort);
            Assert.Equal("Ethernet;127.0.0.1;4001", ethernet.ConnectionString);

            var serial = new ConnectionStringBuilder("Serial;COM2;115200;8;One;None");
            Assert.Equal(SerialBaudRate.BaudRate115200, serial.SerialBaudRate);
            Assert.Equal(SerialDataBits.Bits8, serial.SerialDataBits);
            Assert.Equal("Serial;COM2;115200;8;One;None", serial.ConnectionString);

            // An Ethernet string without a port and an unknown medium both fail IsValid.
            Assert.False(ConnectionStringBuilder.IsValid("Ethernet;127.0.0.1"));
            Assert.False(ConnectionStringBuilder.IsValid("Modem;1;2"));
        }
    }

    public class ReplyErrorTests
    {
        /// <summary>A responder that answers every line with a count reply whose checksum is wrong, or never answers.</summary>
        private static TcpListener StartResponder(bool answer)
        {
            // The responder accepts a single client on a background thread; any exception,
            // including the one raised when the test stops the listener, ends the thread quietly.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (NetworkStream stream = client.GetStream())
                    {
                        var reader = new StreamReader(stream, Encoding.ASCII);
                        // Each line read counts as one query, so with answer false the loop reads
                        // and drops queries until the client disconnects.
                        while (reader.ReadLine() != null)
                        {
                            if (!answer)
                                continue;
                            byte[] good = RendatroFrame.Create(FrameDirection.Answer, 1, "2", "15", "6", "4", "0").Content.AsBinary;
                            // A valid answer frame is built, then its third-from-last byte is
                            // switched between '0' and '1', so the checksum no longer fits the
                            // content.
                            good[good.Length - 3] = (byte)(good[good.Length - 3] == (byte)'0' ? '1' : '0');
                            stream.Write(good, 0, good.Length);
                        }
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        [Fact]
        public void AReplyWithAWrongChecksumIsRejected()
        {
            TcpListener listener = StartResponder(true);
            try
            {
                var connection = new Connection("Ethernet;127.0.0.1;" + ((IPEndPoint)listener.LocalEndpoint).Port);
                var encoder = new PUE7Encoder();
                connection.RegisterEncoder(encoder);
                Assert.True(connection.Connect());

                // Through the encoder, the broken reply is reported on the context as CommError
                // with EX_NULL, not thrown to the caller.
                DatabaseContext ctx = encoder.RequestDB.Count(TablesForRead.StockRooms, 3000);
                Assert.Equal(ContextState.CommError, ctx.ContextState);
                Assert.Equal(DatabaseResponseState.EX_NULL, ctx.ResponseState);
                Assert.False(ctx.IsResponseOK());

                // A raw Send returns the bad bytes unchanged; the checksum error only appears when
                // RendatroFrame.Create parses them.
                byte[] raw = connection.Send(RendatroFrame.Create(FrameDirection.Query, 1, "2", "15", "6").Content.AsBinary, 3000);
                FrameException error = Assert.Throws<FrameException>(() => RendatroFrame.Create(raw));
                Assert.Equal(FrameError.CheckSum, error.Error);
                connection.Disconnect();
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ATerminalThatDoesNotAnswerTimesOut()
        {
            TcpListener listener = StartResponder(false);
            try
            {
                var connection = new Connection("Ethernet;127.0.0.1;" + ((IPEndPoint)listener.LocalEndpoint).Port);
                var encoder = new PUE7Encoder();
                connection.RegisterEncoder(encoder);
                Assert.True(connection.Connect());

                // With no reply, Send returns null once its 300 ms wait runs out, and the encoder
                // marks the context RespondTimeout with no Response.
                Assert.Null(connection.Send(RendatroFrame.Create(FrameDirection.Query, 1, "0", "1").Content.AsBinary, 300));
                DatabaseContext ctx = encoder.RequestDB.Count(TablesForRead.StockRooms, 300);
                Assert.Equal(ContextState.RespondTimeout, ctx.ContextState);
                Assert.Null(ctx.Response);
                connection.Disconnect();
            }
            finally
            {
                listener.Stop();
            }
        }
    }

    public class ManagerTests : IDisposable
    {
        /// <summary>
        /// The field is static, so every test in the class uses the same folder; Dispose deletes it
        /// and the next constructor creates it again.
        /// </summary>
        private static readonly string dataFolder = Path.Combine(Path.GetTempPath(), "rendatro-tests-" + Guid.NewGuid().ToString("N"));
        private readonly TerminalServer terminal;

        public ManagerTests()
        {
            Directory.CreateDirectory(dataFolder);
            Environment.SetEnvironmentVariable("RENDATRO_TESTS_DATA", dataFolder);
            terminal = new TerminalServer(new TerminalSettings(), 0);
            terminal.Start();
        }

        public void Dispose()
        {
            terminal.Stop();
            // An IOException while deleting the folder is ignored so cleanup cannot fail a test
            // that already passed.
            try { Directory.Delete(dataFolder, true); } catch (IOException) { }
        }

        [Fact]
        public void ManagerUploadsAnImportedCsvAndDownloadsTheTableToCsv()
        {
            // The test expects Manager.StartupPath to be the folder placed in RENDATRO_TESTS_DATA
            // by the constructor.
            Assert.Equal(dataFolder, Manager.StartupPath);
            // A unique name per test keeps scales apart in the shared Manager.Scales collection.
            string name = "scale-" + Guid.NewGuid().ToString("N");
            Scale scale = Manager.Scales.Add(name, 1, "Ethernet;127.0.0.1;" + terminal.Port);
            Assert.True(File.Exists(scale.GetConfigFileName()));

            string csv = Path.Combine(dataFolder, "stockrooms-in.csv");
            File.WriteAllLines(csv, new[] { "id;name;code;opis", "1;Main;M1;ground floor", "2;Cold;C7;freezer" });
            Table stockrooms = scale.Tables[TablesForRead.StockRooms];
            // The CSV has a header line and two rows, so the import returns 2 and reports no
            // errors.
            Assert.Equal(2, stockrooms.ImportFromCSV(csv, out var errors));
            Assert.Empty(errors);

            Assert.True(scale.Upload(false, stockrooms));
            // The terminal then holds exactly those two records in the StockRooms table.
            Assert.Equal(2, terminal.Records((int)TablesForRead.StockRooms).Length);

            // Rows are cleared before the download, so the CSV written next can only hold what the
            // terminal sent back.
            stockrooms.ClearRows();
            Assert.True(scale.Download(true, TablesForRead.StockRooms));
            string[] lines = File.ReadAllLines(stockrooms.CsvFileName);
            // Three lines are the header plus the two rows; column 1 holds the names and column 3
            // of the second row holds "freezer".
            Assert.Equal(3, lines.Length);
            Assert.Equal(new[] { "Main", "Cold" }, lines.Skip(1).Select(l => l.Split(';')[1]).ToArray());
            Assert.Equal("freezer", lines[2].Split(';')[3]);
        }

        [Fact]
        public void ACustomImageIsReportedSentOnlyWhenTheTerminalTakesIt()
        {
            Scale scale = Manager.Scales.Add("scale-" + Guid.NewGuid().ToString("N"), 1, "Ethernet;127.0.0.1;" + terminal.Port);
            string png = Path.Combine(dataFolder, "logo.png");
            using (var bitmap = new System.Drawing.Bitmap(4, 4))
                bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);

            Assert.True(scale.SendCustomImage(1, "logo.png", png));
            // The terminal files image 1 under the key "1/logo.png".
            Assert.True(terminal.Files.ContainsKey("1/logo.png"));

            // With the terminal stopped, the second send must return false rather than report
            // success.
            terminal.Stop();
            Assert.False(scale.SendCustomImage(2, "logo2.png", png));
        }
    }

    public class IniFileTests
    {
        [Fact]
        public void AnIniThatCouldNotBeReadIsNotSavedOverItsFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "rendatro-ini-" + Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllLines(path, new[] { "[SCALE]", "ConnectionString = Ethernet;127.0.0.1;4001" });
            try
            {
                IniFile ini;
                // The file is held open with FileShare.None while IniFile is built, so its read
                // fails; the stream is closed again before Set and Save.
                using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    ini = new IniFile(path);
                ini.Set("SCALE", "ScaleAddress", "2");
                // Save refuses to write, and the original ConnectionString line must still be in
                // the file.
                Assert.False(ini.Save());
                Assert.Contains("ConnectionString = Ethernet;127.0.0.1;4001", File.ReadAllLines(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
