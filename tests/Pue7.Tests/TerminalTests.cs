/*
 * Drives one shared terminal process through the weighing tests. TerminalFixture starts it with a
 * TcpListener as its network printer and a free port for its PC link, and xUnit hands that same
 * fixture to every TerminalTests test, so the load, the printer queue and the weighing count carry
 * over between tests. Tests put loads on through the module's input file and send keys and
 * requests through Terminal.Ask. Each printout is read by accepting one printer connection. The
 * limit-bar test instead draws a Bargraf control inside the test process itself.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>
    /// One terminal for the weighing tests: the module stand-in, a network printer and the PC
    /// link on free ports of 127.0.0.1 (its settings as the parameter menu sets them).
    /// </summary>
    public class TerminalFixture : IDisposable
    {
        public readonly Terminal Terminal;
        public readonly TcpListener Printer;
        public readonly int PcPort;

        public TerminalFixture()
        {
            Printer = new TcpListener(IPAddress.Loopback, 0);
            Printer.Start();
            // The probe only finds a port that is free at this moment; stopping it releases the
            // port so the terminal's PC link can listen on it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            PcPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The printer address is the loopback bytes 127,0,0,1 read as one UInt32 in the
            // machine's byte order; on a little-endian machine that is 0x0100007F, or 16777343.
            Terminal = new Terminal("mass 1.234 stable",
                "Pue7.Config.Printer[0].Port Tcp",
                "Pue7.Config.Printer[0].AddressIP " + BitConverter.ToUInt32(IPAddress.Loopback.GetAddressBytes(), 0),
                "Pue7.Config.Printer[0].PortIP " + ((IPEndPoint)Printer.LocalEndpoint).Port,
                "Pue7.Config.Pc.Port Tcp",
                "Pue7.Config.Tcp.Port " + PcPort,
                "Pue7.Config.Pc.WzorzecWydrukuWazenia PC {0}");
        }

        /// <summary>What one printout on the network printer carries (null if none comes).</summary>
        public static string Printed(TcpListener printer, int timeout)
        {
            // With a timeout of 0, WaitFor checks, sleeps 20 ms and checks once more, so the drain
            // loops poll without waiting long.
            if (!Terminal.WaitFor(() => printer.Pending(), timeout))
                return null;
            using (TcpClient c = printer.AcceptTcpClient())
            {
                c.ReceiveTimeout = 5000;
                StringBuilder sb = new StringBuilder();
                byte[] buf = new byte[1024];
                int n;
                // Read returns 0 once the terminal closes the connection; the 5 s receive timeout
                // makes Read throw if the link stays open with nothing sent.
                while ((n = c.GetStream().Read(buf, 0, buf.Length)) > 0)
                    sb.Append(Encoding.ASCII.GetString(buf, 0, n));
                return sb.ToString();
            }
        }

        public void Dispose()
        {
            Terminal.Dispose();
            Printer.Stop();
        }
    }

    /// <summary>The terminal program started with the weighing module stand-in, run as a user runs it.</summary>
    public class TerminalTests : IClassFixture<TerminalFixture>
    {
        readonly TerminalFixture fixture;
        readonly Terminal t;

        public TerminalTests(TerminalFixture fixture)
        {
            this.fixture = fixture;
            t = fixture.Terminal;
        }

        /// <summary>Puts a load on and waits until the main window shows it.</summary>
        void Show(string load, string shown)
        {
            t.Load(load);
            Assert.True(Terminal.WaitFor(() => t.Ask("mass") == shown), "shown: " + t.Ask("mass"));
        }

        string PrintedOnce(int timeout)
        {
            return TerminalFixture.Printed(fixture.Printer, timeout);
        }

        [Fact]
        public void The_main_window_shows_the_mass_its_unit_and_stability()
        {
            Show("mass 1.234 stable", "1.234|kg|stable");
            t.Load("mass 2.5 unstable");
            // The second load must show within 1 s, with three decimals, so 2.5 becomes 2.500.
            Assert.True(Terminal.WaitFor(() => t.Ask("mass") == "2.500|kg|unstable", 1000), "shown: " + t.Ask("mass"));
        }

        [Fact]
        public void Zero_and_tare_keys_reach_the_module_and_the_display_follows()
        {
            Show("mass 0.2 stable", "0.200|kg|stable");
            // F24 sends 4 0 1 to the module and zeroes the scale; afterwards 1.2 shows as 1.000,
            // with the 0.2 that was on the scale taken off.
            t.Ask("key F24");
            Assert.True(Terminal.WaitFor(() => t.ModuleLog.Contains("4 0 1\n")), t.ModuleLog);
            Assert.True(Terminal.WaitFor(() => t.Ask("mass") == "0.000|kg|stable"), t.Ask("mass"));
            Show("mass 1.2 stable", "1.000|kg|stable");

            // F23 sends 4 0 3 and tares; afterwards 1.7 shows as 0.500, that is 1.7 minus the 1.2
            // on the scale at the tare.
            t.Ask("key F23");
            Assert.True(Terminal.WaitFor(() => t.ModuleLog.Contains("4 0 3\n")), t.ModuleLog);
            Assert.True(Terminal.WaitFor(() => t.Ask("mass") == "0.000|kg|stable"), t.Ask("mass"));
            Show("mass 1.7 stable", "0.500|kg|stable");

            // back to an empty, zeroed scale
            t.Load("mass 0 stable");
            // Zeroing with nothing on leaves the display at 0.000 with no offset, which the later
            // tests' expected values assume.
            t.Ask("key F24");
            Assert.True(Terminal.WaitFor(() => t.Ask("mass") == "0.000|kg|stable"), t.Ask("mass"));
        }
    
        int Weighings()
        {
            return int.Parse(t.Ask("get Pue7.G.dbWazenia.Count"));
        }

        [Fact]
        public void A_stable_weighing_is_recorded_and_printed_an_unstable_one_refused()
        {
            // Each PrintedOnce(0) accepts and discards one leftover printout from an earlier test;
            // the loop ends at the first poll that finds none.
            while (PrintedOnce(0) != null)
            {
                // what an earlier test printed
            }
            int before = Weighings();
            Show("mass 2.5 unstable", "2.500|kg|unstable");
            t.Ask("key Enter");
            // "unstable measurements" for 2 s, and the press is dropped
            Assert.True(Terminal.WaitFor(() => t.Ask("forms").Contains("Pue7MessageBox"), 2000), t.Ask("forms"));
            Assert.True(Terminal.WaitFor(() => !t.Ask("forms").Contains("Pue7MessageBox"), 4000), t.Ask("forms"));
            Show("mass 2.5 stable", "2.500|kg|stable");
            // No printout within 500 ms and an unchanged count show that the refused Enter was not
            // kept and acted on once the mass became stable.
            Assert.Null(PrintedOnce(500));
            Assert.Equal(before, Weighings());

            t.Ask("key Enter");
            string printout = PrintedOnce(5000);
            Assert.NotNull(printout);
            Assert.Contains("2.500", printout);
            Assert.Equal(before + 1, Weighings());
        }

        [Fact]
        public void The_pc_link_gets_the_status_at_the_next_measurement_and_the_weighing_printout()
        {
            Show("mass 3.25 stable", "3.250|kg|stable");
            using (TcpClient pc = new TcpClient())
            {
                pc.Connect(IPAddress.Loopback, fixture.PcPort);
                NetworkStream s = pc.GetStream();
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.BaseDevice.Pc.Connected") == "True"));

                // 3,1: the status goes out with the next measurement (Pc.NewMeas)
                string head = "\u0006" + "01" + "3\t1\t";
                byte sum = 0;
                foreach (byte b in Encoding.ASCII.GetBytes(head)) sum ^= b;
                byte[] frame = Encoding.ASCII.GetBytes(head + sum.ToString("X2") + "\r\n");
                s.Write(frame, 0, frame.Length);
                Assert.StartsWith("\u0007" + "01" + "3\t1\t", Received(pc, "\r\n"));

                // a weighing: its printout goes to the PC as Config.Pc's pattern says
                t.Ask("key Enter");
                string printout = Received(pc, "\r\n");
                Assert.StartsWith("PC ", printout);
                Assert.Contains("3.250 kg", printout);
                // Accepting this printout also keeps it out of a later test's read of the shared
                // printer.
                Assert.NotNull(PrintedOnce(5000));
            }
        }

        /// <summary>What the PC receives up to the given text (all of it after 5 s).</summary>
        static string Received(TcpClient pc, string until)
        {
            StringBuilder sb = new StringBuilder();
            byte[] buf = new byte[4096];
            Terminal.WaitFor(() =>
            {
                // Reading only what Available reports keeps Read from blocking inside WaitFor,
                // whose default 5 s ends the wait; the result can hold bytes past until.
                while (pc.Available > 0)
                    sb.Append(Encoding.ASCII.GetString(buf, 0, pc.GetStream().Read(buf, 0, Math.Min(buf.Length, pc.Available))));
                return sb.ToString().Contains(until);
            });
            return sb.ToString();
        }

        /// <summary>
        /// The three-field bar waiting for a stable mass at its limits (the OK field not) lights
        /// no field for an unstable mass below Min, and the Min field once it is stable.
        /// </summary>
        [Fact]
        public void The_limit_bar_shows_no_OK_for_an_unstable_mass_below_min()
        {
            BargrafConfig cfg = new BargrafConfig(0);
            cfg.DiodesBargraf.WaitForStableMinMax = EBargrafSygnalizacja.stabilny;
            cfg.DiodesBargraf.WaitForStableOK = EBargrafSygnalizacja.niestabilny;
            // On a 640 by 108 bitmap, the corner pixel serves as the unlit colour, x 320 falls in
            // the middle third, and x 110 falls in the left third.
            using (Pue7XXXX.Bargraf bar = new Pue7XXXX.Bargraf())
            using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(640, 108))
            {
                bar.SetBargraf(cfg, EBargrafType.Diodes);
                BargrafData data = new BargrafData { value = 0.5, min = 1, max = 2, range = 10, stab = false };
                bar.NewData(ref data);
                bar.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, 640, 108));
                System.Drawing.Color unlit = shot.GetPixel(2, 2);
                Assert.Equal(unlit, shot.GetPixel(320, 54));
                Assert.Equal(unlit, shot.GetPixel(110, 54));

                // The same 0.5 marked stable lights the left field, while the middle field stays
                // unlit.
                data.stab = true;
                bar.NewData(ref data);
                bar.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, 640, 108));
                Assert.NotEqual(unlit, shot.GetPixel(110, 54));
                Assert.Equal(unlit, shot.GetPixel(320, 54));
            }
        }

        [Fact]
        public void The_weighing_report_prints_the_same_sum_before_and_after_its_weighing_list()
        {
            while (PrintedOnce(0) != null)
            {
                // what an earlier test printed
            }
            Show("mass 1.5 stable", "1.500|kg|stable");
            t.Ask("key Enter");
            Assert.NotNull(PrintedOnce(5000));
            // The pattern writes three parts separated by ';', with the same code 116 first and
            // last, so the split must give exactly three parts and the outer two must match.
            t.Ask("set Pue7.Config.Printer[0].WzorzecWydrukuRaportuWazen {116};{100:(6)};{116}");
            t.Ask("set Pue7.Config.Printer[0].PrzydzialWzorcow[13] Yes");
            t.Ask("call Pue7.DataBase.WazenieRecord.PrintRaport");
            string report = PrintedOnce(5000);
            Assert.NotNull(report);
            string[] fields = report.Split(';');
            Assert.Equal(3, fields.Length);
            Assert.Contains("1.500", fields[1]);
            Assert.Equal(fields[0], fields[2]);
        }
    }
}
