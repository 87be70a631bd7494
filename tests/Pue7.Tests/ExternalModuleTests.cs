/*
 * Checks that two MW04 weighing modules, set up on TCP at separate loopback ports, both connect to
 * the terminal. Each module is stood in for by a listener that never accepts. The test passes once
 * each listener has a connection waiting.
 */
using System;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>External weighing modules (MW04) on the terminal's platforms.</summary>
    public class ExternalModuleTests
    {
        [Fact]
        public void Two_modules_on_tcp_at_different_addresses_both_connect()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the configuration.
            TcpListener first = new TcpListener(IPAddress.Loopback, 0), second = new TcpListener(IPAddress.Loopback, 0);
            first.Start();
            second.Start();
            try
            {
                // The loopback bytes are read as a UInt32 in machine byte order and written out as
                // a decimal number for AddressIP.
                string ip = BitConverter.ToUInt32(IPAddress.Loopback.GetAddressBytes(), 0).ToString();
                // platform 1 is the terminal's own, platforms 2 and 3 are MW04 modules at their own addresses
                using (Terminal t = new Terminal("platforms 3\nmass 0 stable",
                    "Pue7.Config.PlatformConfig[1].Type MW04", "Pue7.Config.PlatformConfig[1].Port TCP",
                    "Pue7.Config.PlatformConfig[1].AddressIP " + ip, "Pue7.Config.PlatformConfig[1].PortIP " + ((IPEndPoint)first.LocalEndpoint).Port,
                    "Pue7.Config.PlatformConfig[2].Type MW04", "Pue7.Config.PlatformConfig[2].Port TCP",
                    "Pue7.Config.PlatformConfig[2].AddressIP " + ip, "Pue7.Config.PlatformConfig[2].PortIP " + ((IPEndPoint)second.LocalEndpoint).Port))
                {
                    // Pending stays true once a connection is queued, because it is never
                    // accepted; each check waits up to 10000 ms.
                    Assert.True(Terminal.WaitFor(() => second.Pending(), 10000), "second module");
                    Assert.True(Terminal.WaitFor(() => first.Pending(), 10000), "first module");
                }
            }
            finally
            {
                // These calls run even when an assertion fails, so both ports are freed.
                first.Stop();
                second.Stop();
            }
        }
    }
}
