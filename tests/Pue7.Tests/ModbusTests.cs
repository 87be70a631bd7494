using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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

        /// <summary>A serial line: hands the Modbus slave the bytes it is given, keeps what is written.</summary>
        class Line : BarCodeReaderTests.FeedPort
        {
            public readonly List<byte> Written = new List<byte>();

            public void Send(params byte[] bytes)
            {
                Feed(bytes);
                BaseDevice.Modbus.DataReceived(this);
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                Written.AddRange(buffer.Skip(offset).Take(count));
            }

            public byte[] Take()
            {
                byte[] b = Written.ToArray();
                Written.Clear();
                return b;
            }
        }

        /// <summary>An RTU frame: the bytes and their CRC-16, low byte first.</summary>
        static byte[] Rtu(params byte[] b)
        {
            int crc = 0xFFFF;
            foreach (byte x in b)
            {
                crc ^= x;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return b.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
        }

        [Fact]
        public void Rtu_frames_are_answered_when_addressed_intact_and_whole_and_bad_requests_get_exceptions()
        {
            Config.Modbus.Address = 5;
            Line line = new Line();
            // another slave's request, a damaged one, a broadcast write of LO (holding 5..6 = 1.0f): no reply
            line.Send(Rtu(6, 3, 0, 0, 0, 1));
            byte[] damaged = Rtu(5, 3, 0, 0, 0, 1);
            damaged[7] ^= 1;
            line.Send(damaged);
            line.Send(Rtu(0, 16, 0, 5, 0, 2, 4, 0x3F, 0x80, 0, 0));
            Assert.Empty(line.Written);

            // a request in two pieces is answered once whole; a piece after a pause starts a new frame
            byte[] read = Rtu(5, 3, 0, 5, 0, 2);
            line.Send(read.Take(3).ToArray());
            line.Send(read.Skip(3).ToArray());
            Assert.Equal(Rtu(5, 3, 4, 0x3F, 0x80, 0, 0), line.Take());
            line.Send(read.Take(3).ToArray());
            Thread.Sleep(300);
            line.Send(read.Skip(3).ToArray());
            Assert.Empty(line.Written);

            // 24 holding registers; an unknown function, no quantity, past the end
            line.Send(Rtu(5, 6, 0, 23, 0, 7));
            Assert.Equal(Rtu(5, 6, 0, 23, 0, 7), line.Take());
            line.Send(Rtu(5, 1, 0, 0, 0, 1));
            Assert.Equal(Rtu(5, 0x81, 1), line.Take());
            line.Send(Rtu(5, 3, 0, 0, 0, 0));
            Assert.Equal(Rtu(5, 0x83, 3), line.Take());
            line.Send(Rtu(5, 16, 0, 23, 0, 2, 4, 0, 0, 0, 0));
            Assert.Equal(Rtu(5, 0x90, 2), line.Take());
        }
    }
}
