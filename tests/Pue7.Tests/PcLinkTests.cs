using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Pue7;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>
    /// The PC link as the program sets it up: Config.Pc on the first TCP port, which the main
    /// window starts (BasePort.Tcp.startNormalWork), served by BaseDevice.Pc. One PC stays
    /// connected for all the tests, as the terminal serves one client at a time.
    /// </summary>
    public class PcLinkFixture : IDisposable
    {
        public readonly TcpClient Client;

        public PcLinkFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Config.Tcp.Port = (ushort)((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Config.Pc.Port = EPcPorts.Tcp;
            Config.Pc.Address = 1;
            BaseDevice.ParametersChangedAll();
            BasePort.Tcp.startNormalWork();
            Client = new TcpClient();
            Client.Connect(IPAddress.Loopback, Config.Tcp.Port);
            PcLinkTests.Pump(() => BaseDevice.Pc.Connected);
        }

        /// <summary>
        /// The replies read the program's globals, which start the weighing module's polling
        /// thread; it is stopped so the test run can end.
        /// </summary>
        public void Dispose()
        {
            Client.Close();
            BasePort.Tcp.Close();
            Pue7.MultiDeviceCommunication.Pue7Device.Instance.Dispose();
        }
    }

    public class PcLinkTests : IClassFixture<PcLinkFixture>
    {
        readonly TcpClient client;
        readonly NetworkStream stream;

        public PcLinkTests(PcLinkFixture link)
        {
            client = link.Client;
            stream = client.GetStream();
        }

        /// <summary>Runs the UI timers until the condition holds or 5 s pass.</summary>
        internal static void Pump(Func<bool> until)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static byte[] Request(string address, string fields, bool goodChecksum = true)
        {
            string head = "\u0006" + address + fields;
            byte sum = 0;
            foreach (byte b in Encoding.UTF8.GetBytes(head)) sum ^= b;
            if (!goodChecksum) sum ^= 0xFF;
            return Encoding.UTF8.GetBytes(head + sum.ToString("X2") + "\r\n");
        }

        void Send(byte[] frame)
        {
            stream.Write(frame, 0, frame.Length);
        }

        /// <summary>What arrived up to the first CR LF (or all of it after 5 s).</summary>
        string ReadLine()
        {
            StringBuilder sb = new StringBuilder();
            byte[] buf = new byte[4096];
            Pump(() =>
            {
                while (client.Available > 0)
                {
                    int n = stream.Read(buf, 0, Math.Min(buf.Length, client.Available));
                    sb.Append(Encoding.UTF8.GetString(buf, 0, n));
                }
                return sb.ToString().Contains("\r\n");
            });
            return sb.ToString();
        }

        [Fact]
        public void Requests_get_replies_only_when_addressed_and_intact()
        {
            Assert.True(BaseDevice.Pc.Connected);

            // Another terminal's frame and a damaged frame get nothing; the version query after
            // them is the first thing answered.
            Send(Request("02", "0\t3\t"));
            Send(Request("01", "42\t1\t", false));
            Send(Request("01", "0\t1\t"));
            string reply = ReadLine();
            Assert.StartsWith("\u000701" + "0\t1\t" + G.ProgramVersion + "\t", reply);
            byte sum = 0;
            foreach (byte b in Encoding.UTF8.GetBytes(reply.Substring(0, reply.Length - 4))) sum ^= b;
            Assert.EndsWith(sum.ToString("X2") + "\r\n", reply);

            // An unknown command comes back with CommandUnrecognized.
            Send(Request("01", "42\t7\t"));
            Assert.StartsWith("\u000701" + "42\t7\t-100\t", ReadLine());
        }

        [Fact]
        public void Print_sends_the_weighing_printout_to_the_pc()
        {
            Config.Pc.WzorzecWydrukuWazenia = "PRINTOUT 7\r\n";
            Pc.Print();
            Assert.Equal("PRINTOUT 7\r\n", ReadLine());
        }
    }
}
