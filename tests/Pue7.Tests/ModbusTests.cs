using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Pue7;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>
    /// The Modbus slave (Config.Modbus) over its register image: input registers ModbusOutData,
    /// holding registers ModbusInData, in field order.
    /// </summary>
    public class ModbusTests
    {
        /// <summary>A Modbus TCP request (MBAP header, unit 1) and the reply's function code and data.</summary>
        static byte[] Ask(NetworkStream s, params byte[] pdu)
        {
            byte[] req = new byte[] { 0, 9, 0, 0, 0, (byte)(pdu.Length + 1), 1 }.Concat(pdu).ToArray();
            s.Write(req, 0, req.Length);
            byte[] head = Read(s, 7);
            Assert.Equal(new byte[] { 0, 9, 0, 0 }, head.Take(4));
            return Read(s, (head[4] << 8 | head[5]) - 1);
        }

        static byte[] Read(NetworkStream s, int n)
        {
            byte[] b = new byte[n];
            for (int got = 0; got < n; )
            {
                int k = s.Read(b, got, n - got);
                Assert.True(k > 0, "connection closed");
                got += k;
            }
            return b;
        }

        /// <summary>Input registers 0..5: mass1, tare1 (floats, high word first), unit1, status1.</summary>
        static string Platform1(NetworkStream s)
        {
            byte[] r = Ask(s, 4, 0, 0, 0, 6);
            Func<int, float> f = at => BitConverter.ToSingle(BitConverter.GetBytes(r[at] << 24 | r[at + 1] << 16 | r[at + 2] << 8 | r[at + 3]), 0);
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.000} {1:0.000} {2} {3}", f(2), f(6), r[10] << 8 | r[11], r[12] << 8 | r[13]);
        }

        [Fact]
        public void A_master_on_the_second_tcp_port_reads_the_mass_and_tares()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (Terminal t = new Terminal("mass 1.2 stable", "Pue7.Config.Modbus.Port Tcp", "Pue7.Config.Tcp2.Port " + port))
            using (TcpClient c = new TcpClient())
            {
                c.Connect(IPAddress.Loopback, port);
                c.ReceiveTimeout = 5000;
                NetworkStream s = c.GetStream();
                // kg (2), OK | Stable (3)
                Assert.Equal("1.200 0.000 2 3", Platform1(s));

                // CommandBasic (holding register 0) = Tarring: the module tares, the image follows
                Assert.Equal(new byte[] { 6, 0, 0, 0, 2 }, Ask(s, 6, 0, 0, 0, 2));
                Assert.True(Terminal.WaitFor(() => t.ModuleLog.Contains("4 0 3\n")), t.ModuleLog);
                string shown = null;
                Assert.True(Terminal.WaitFor(() => (shown = Platform1(s)) == "0.000 1.200 2 11"), shown);
            }
        }
    }
}
