/*
 * Tests the static PoloczenieClass against TerminalServer, an in-process terminal on a TCP port.
 * Each test gets a new terminal from the constructor, and Dispose closes the static connection
 * before stopping the terminal, so no state carries into the next test. The tests cover login with
 * the reported family, name and version, a wrong password, sending frames, retries against a
 * silent listener, and reconnecting after the link drops.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using PoloczenieLibrary;
using Rendatro.Communication;
using Rendatro.Streaming;
using Terminal;
using Xunit;

namespace PoloczenieLibrary.Tests
{
    // PoloczenieClass is static: the tests run one after another (the runner is called with -parallel none).
    public class ConnectionTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test has its own terminal and port.
        /// </summary>
        private readonly TerminalServer terminal;

        public ConnectionTests()
        {
            terminal = new TerminalServer(new TerminalSettings { Family = "Pue 7", Password = "1234", Name = "PUE 7 test", Serial = "42", Version = "2.7.3" });
            terminal.Start();
        }

        public void Dispose()
        {
            // Close comes first so the static connection is shut before its server goes away.
            PoloczenieClass.Close();
            terminal.Stop();
        }

        private string ConnectionString(string password)
        {
            // Only the password varies, so the same helper serves both the login and the
            // wrong-password tests.
            return new Adres { Poloczenie = TypPoloczenia.TCP, IP = "127.0.0.1", PortTCP = terminal.Port, Password = password }.BuildConnectionString();
        }

        [Fact]
        public void Open_LogsIn_ReadsFamilyNameVersion_ThenCloses()
        {
            Assert.True(PoloczenieClass.Open(ConnectionString("1234")));
            Assert.True(PoloczenieClass.Connected);
            Assert.Equal("Pue 7", PoloczenieClass.ScaleFamily);
            // For family "Pue 7" the name is the terminal's Name followed by its Serial in
            // parentheses.
            Assert.Equal("PUE 7 test (42)", PoloczenieClass.ScaleName);
            Assert.Equal("2.7.3", PoloczenieClass.SoftwareVersion);

            PoloczenieClass.Close();
            Assert.False(PoloczenieClass.Connected);
        }

        [Theory]
        [InlineData("GALNOTIA", "[GALNOTIA]")]
        [InlineData("Pue 7L", "Pue 7L")]
        [InlineData("R Series", "[R Series]")]
        public void Open_ScaleNameFollowsTheFamily(string family, string name)
        {
            // The settings are changed before Open, which reads the family during login.
            terminal.Settings.Family = family;
            Assert.True(PoloczenieClass.Open(ConnectionString("1234")));
            Assert.Equal(family, PoloczenieClass.ScaleFamily);
            Assert.Equal(name, PoloczenieClass.ScaleName);
        }

        [Fact]
        public void Open_WrongPassword_ThrowsInvalidPassword_AndDisconnects()
        {
            // A rejected password throws InvalidPasswordException and leaves the connection
            // closed.
            Assert.Throws<InvalidPasswordException>(() => PoloczenieClass.Open(ConnectionString("4321")));
            Assert.False(PoloczenieClass.Connected);
        }

        [Fact]
        public void Send_ReturnsTheTerminalsReply()
        {
            Assert.True(PoloczenieClass.Open(ConnectionString("1234")));
            string block = Convert.ToBase64String(new byte[] { 1, 2, 3 });

            // The first query stores the block, and the terminal answers with fields
            // "2","99","0","0". The second query reads the stored block back in its fourth field.
            byte[] stored = PoloczenieClass.Send(RendatroFrame.Create(FrameDirection.Query, PoloczenieClass.RsAdres, "2", "99", "0", block).Content.AsBinary, 1000);
            byte[] read = PoloczenieClass.Send(RendatroFrame.Create(FrameDirection.Query, PoloczenieClass.RsAdres, "2", "99", "3", "0").Content.AsBinary, 1000);

            Assert.Equal(new[] { "2", "99", "0", "0" }, RendatroFrame.Create(stored).Fields);
            Assert.Equal(new[] { "2", "99", "3", block, "0" }, RendatroFrame.Create(read).Fields);
        }

        [Fact]
        public void Send_TerminalSilent_RetriesThirtyTimesThenGivesNull()
        {
            // A terminal that takes the connection but never answers; it counts the frames it gets.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            int frames = 0;
            var sockets = new List<Socket>();
            var accept = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        Socket s = silent.AcceptSocket();
                        lock (sockets) sockets.Add(s);
                        new Thread(() =>
                        {
                            var buf = new byte[4096];
                            int n;
                            // Each LF byte is counted as the end of one received frame.
                            try { while ((n = s.Receive(buf)) > 0) for (int i = 0; i < n; i++) if (buf[i] == 10) Interlocked.Increment(ref frames); }
                            catch { }
                        }) { IsBackground = true }.Start();
                    }
                }
                catch { }
            }) { IsBackground = true };
            accept.Start();
            try
            {
                int port = ((IPEndPoint)silent.LocalEndpoint).Port;
                // The connection is assigned and connected directly, with no login, because the
                // silent listener would never answer one.
                PoloczenieClass.connection = new Connection(ConnectionStringBuilder.Create("127.0.0.1", port).ConnectionString);
                Assert.True(PoloczenieClass.connection.Connect());
                byte[] frame = RendatroFrame.Create(FrameDirection.Query, 1, "0", "1").Content.AsBinary;

                var sw = Stopwatch.StartNew();
                byte[] reply = PoloczenieClass.Send(frame, 20, false);
                sw.Stop();

                Assert.Null(reply);
                // 31 tries, each sent twice (again after a reconnect), 110 ms apart.
                Assert.InRange(sw.ElapsedMilliseconds, 30 * 110, 20000);
                // The pause lets the receiving threads count the last frames before the total is
                // checked.
                Thread.Sleep(200);
                // 31 tries, each sent twice, give 62 frames. The 30 gaps of 110 ms between tries
                // set the 3300 ms lower bound above.
                Assert.Equal(62, frames);
            }
            finally
            {
                PoloczenieClass.Close();
                silent.Stop();
                // Closing the accepted sockets ends the receiving threads' Receive loops.
                lock (sockets) foreach (Socket s in sockets) s.Close();
            }
        }

        [Fact]
        public void Open_AfterTheLinkDropped_ReconnectsAndLogsInAgain()
        {
            // The port is saved so the replacement terminal can listen on the same one.
            int port = terminal.Port;
            Assert.True(PoloczenieClass.Open(ConnectionString("1234")));
            // The link drops after the login: Open() connects again with the same password.
            PoloczenieClass.connection.Disconnect();
            // Open without arguments reuses the previous connection string and password.
            Assert.True(PoloczenieClass.Open());
            Assert.True(PoloczenieClass.Connected);
            byte[] read = PoloczenieClass.Send(RendatroFrame.Create(FrameDirection.Query, PoloczenieClass.RsAdres, "2", "99", "3", "0").Content.AsBinary, 1000);
            // The fourth field of the read reply is the terminal's stored parameter block.
            Assert.Equal(terminal.ParameterBlock, RendatroFrame.Create(read).Fields[3]);

            // While the terminal is away a reconnect fails; once it is back, the next one succeeds.
            PoloczenieClass.connection.Disconnect();
            terminal.Stop();
            Assert.False(PoloczenieClass.Open());
            // The new server has the same settings and port, so the next Open reaches it.
            using (var back = new TerminalServer(terminal.Settings, port))
            {
                back.Start();
                Assert.True(PoloczenieClass.Open());
                Assert.True(PoloczenieClass.Connected);
                PoloczenieClass.Close();
            }
        }
    }
}
