using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Pue7;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>
    /// A printout for a network printer: Printer.Print connects for the job, sends the text in the
    /// printer's code page and closes the connection.
    /// </summary>
    public class PrinterTests
    {
        [Fact]
        public void A_printout_reaches_a_network_printer()
        {
            TcpListener printer = new TcpListener(IPAddress.Loopback, 0);
            printer.Start();
            try
            {
                Config.Printer[0].Port = EPrinterPorts.Tcp;
                Config.Printer[0].Typ = EPrinterType.Standard;
                Config.Printer[0].AddressIP = BitConverter.ToUInt32(IPAddress.Loopback.GetAddressBytes(), 0);
                Config.Printer[0].PortIP = ((IPEndPoint)printer.LocalEndpoint).Port;
                BaseDevice.ParametersChangedAll();

                string received = null;
                Thread reader = new Thread(() =>
                {
                    using (TcpClient c = printer.AcceptTcpClient())
                    {
                        c.ReceiveTimeout = 5000;
                        byte[] buf = new byte[256];
                        StringBuilder sb = new StringBuilder();
                        int n;
                        // The printer sees the end of the job when the terminal closes the link.
                        while ((n = c.GetStream().Read(buf, 0, buf.Length)) > 0)
                            sb.Append(Encoding.ASCII.GetString(buf, 0, n));
                        received = sb.ToString();
                    }
                });
                reader.IsBackground = true;
                reader.Start();

                Printer.Print("LABEL 42\r\n", 0);

                Assert.True(reader.Join(5000));
                Assert.Equal("LABEL 42\r\n", received);
            }
            finally
            {
                printer.Stop();
                Config.Printer[0].Port = EPrinterPorts.None;
                BaseDevice.ParametersChangedAll();
            }
        }

        [Fact]
        public void A_procedure_variable_goes_on_after_continue_in_a_loop()
        {
            // Print variable 399 runs the procedure: the pass with i = 2 is skipped, 1 + 3 + 4 + 5.
            Assert.Equal("13", Var.ExecuteProcedure("var num i = 0; var num s = 0; while (i < 5) begin i = i + 1; if (i == 2) begin continue; end s = s + i; end return s;", null));
        }
    }
}
