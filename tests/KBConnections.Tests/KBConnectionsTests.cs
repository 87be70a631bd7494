/*
 * Exercises the buffered TCP, UDP and serial connections against loopback peers. A test-local
 * framing function, StxEtx, is passed in as VerifyFunction; it tells a connection where one
 * message starts and how long it is, for both SendAndReceive replies and Received events. TCP
 * tests accept the client on a listener and act as the peer. UDP tests cross the listening and
 * sending ports of two connections, and the serial test checks only that bad connection strings
 * fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using KBConnections;
using Xunit;

public class KBConnectionsTests
{
    // Cuts one message from STX (0x02) to ETX (0x03); anything before STX is skipped.
    static bool StxEtx(byte[] buffer, ref int startindex, ref int count)
    {
        // Example: for "xx\x02OK\x03" with startindex 0, stx is 2 and etx is 5, so startindex
        // becomes 2 and count becomes 4.
        int stx = Array.IndexOf(buffer, (byte)2, startindex);
        if (stx < 0) return false;
        int etx = Array.IndexOf(buffer, (byte)3, stx);
        // With no ETX yet the message is incomplete, and false leaves startindex and count
        // unchanged.
        if (etx < 0) return false;
        startindex = stx;
        count = etx - stx + 1;
        return true;
    }

    static TcpListener Listen(out int port)
    {
        // Port 0 lets the OS choose a free port; the real port is read back from LocalEndpoint.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        port = ((IPEndPoint)listener.LocalEndpoint).Port;
        return listener;
    }

    static int FreeUdpPort()
    {
        // The client is disposed on return, so the port is handed back free for a connection to
        // bind.
        using (var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            return ((IPEndPoint)u.Client.LocalEndPoint).Port;
    }

    [Fact]
    public void TcpSendAndReceiveReturnsTheReplyCutByCheckDatagram()
    {
        var listener = Listen(out int port);
        using (var con = new KBBufferedTCPConnection { VerifyFunction = StxEtx })
        {
            Assert.True(con.Connect("127.0.0.1:" + port));
            using (var peer = listener.AcceptTcpClient())
            {
                var received = new byte[3];
                var server = new Thread(() =>
                {
                    var s = peer.GetStream();
                    s.ReadTimeout = 5000;
                    int n = 0;
                    while (n < 3) n += s.Read(received, n, 3 - n);
                    Thread.Sleep(100);
                    // The "xx" before STX checks that the reply is cut by VerifyFunction and not
                    // returned whole.
                    var reply = Encoding.ASCII.GetBytes("xx\u0002OK\u0003");
                    s.Write(reply, 0, reply.Length);
                });
                server.Start();
                var answer = con.SendAndReceive(Encoding.ASCII.GetBytes("ASK"), 5000);
                server.Join(5000);
                Assert.Equal("ASK", Encoding.ASCII.GetString(received));
                // A null answer is turned into null here, so the failure shows as a mismatch
                // rather than an exception.
                Assert.Equal("\u0002OK\u0003", answer == null ? null : Encoding.ASCII.GetString(answer));
            }
        }
        listener.Stop();
    }

    [Fact]
    public void TcpIsConnectedTurnsFalseWhenThePeerCloses()
    {
        var listener = Listen(out int port);
        using (var con = new KBBufferedTCPConnection())
        {
            var states = new List<bool>();
            // ConnectionChanged passes the new state; the first two calls must be true on connect,
            // then false after the peer closes.
            con.ConnectionChanged += states.Add;
            Assert.True(con.Connect("127.0.0.1:" + port));
            var peer = listener.AcceptTcpClient();
            Assert.True(con.IsConnected);
            peer.Close();
            // Noticing the close takes a while, so the test polls for up to five seconds.
            var until = DateTime.Now.AddSeconds(5);
            while (con.IsConnected && DateTime.Now < until)
                Thread.Sleep(50);
            Assert.False(con.IsConnected);
            Assert.Equal(new[] { true, false }, states.Take(2));
        }
        listener.Stop();
    }

    [Fact]
    public void TcpMessagesArrivingTogetherAreRaisedOneByOne()
    {
        var listener = Listen(out int port);
        using (var con = new KBBufferedTCPConnection { VerifyFunction = StxEtx })
        {
            var messages = new List<string>();
            var done = new ManualResetEvent(false);
            // Received is raised off the test thread, so the list is locked, and the event is set
            // when the second message arrives.
            con.Received += (c, m) => { lock (messages) { messages.Add(Encoding.ASCII.GetString(m)); if (messages.Count == 2) done.Set(); } };
            Assert.True(con.Connect("127.0.0.1:" + port));
            using (var peer = listener.AcceptTcpClient())
            {
                // Two complete messages and a third without ETX arrive in one write. Only the
                // complete ones may be raised.
                var data = Encoding.ASCII.GetBytes("\u0002A\u0003\u0002B\u0003\u0002C");
                peer.GetStream().Write(data, 0, data.Length);
                Assert.True(done.WaitOne(5000));
                Assert.Equal(new[] { "\u0002A\u0003", "\u0002B\u0003" }, messages);
            }
        }
        listener.Stop();
    }

    [Fact]
    public void UdpConnectionStringGivesListeningAndSendingPorts()
    {
        int listen = FreeUdpPort(), send = FreeUdpPort();
        using (var con = new KBBufferedUDPConnection())
        {
            // The format is host:listening port:sending port, and ConnectionString gives back the
            // same text.
            Assert.True(con.Connect("127.0.0.1:" + listen + ":" + send));
            Assert.Equal(listen, con.ListeningPort);
            Assert.Equal(send, con.SendingPort);
            Assert.Equal("127.0.0.1:" + listen + ":" + send, con.ConnectionString);

            // Without a sending port, the listening port is used for both.
            Assert.True(con.Connect("127.0.0.1:" + listen));
            Assert.Equal(listen, con.SendingPort);

            // A listening port that does not parse falls back to 8080.
            Assert.True(con.Connect("127.0.0.1:99999999999"));
            Assert.Equal(8080, con.ListeningPort);
        }
    }

    [Fact]
    public void UdpConnectionsWithCrossedPortsExchangeADatagram()
    {
        int one = FreeUdpPort(), two = FreeUdpPort();
        using (var a = new KBBufferedUDPConnection())
        using (var b = new KBBufferedUDPConnection { VerifyFunction = StxEtx })
        {
            string got = null;
            var done = new ManualResetEvent(false);
            b.Received += (c, m) => { got = Encoding.ASCII.GetString(m); done.Set(); };
            // Each connection listens on the port the other sends to, so a datagram from a arrives
            // at b.
            Assert.True(a.Connect("127.0.0.1:" + one + ":" + two));
            Assert.True(b.Connect("127.0.0.1:" + two + ":" + one));
            Assert.True(a.Send(Encoding.ASCII.GetBytes("\u0002HI\u0003")));
            Assert.True(done.WaitOne(5000));
            Assert.Equal("\u0002HI\u0003", got);
        }
    }

    [Fact]
    public void SerialConnectFailsOnABadStringOrAMissingPort()
    {
        using (var con = new KBBufferedSerialConnection())
        {
            // Fields are separated by ";". These cases are a baud rate that is not a number, an
            // unknown parity, too few fields, and a port that does not exist.
            Assert.False(con.Connect("COM1;fast;None;8;One"));
            Assert.False(con.Connect("COM1;9600;Sometimes;8;One"));
            Assert.False(con.Connect("COM1;9600"));
            Assert.False(con.Connect("/nonexistent/tty;9600;None;8;One"));
            Assert.False(con.IsConnected);
            // Failed connects leave ConnectionString empty.
            Assert.Equal(string.Empty, con.ConnectionString);
        }
    }

    [Fact]
    public void TcpMessageAfterATimedOutSendAndReceiveIsRaised()
    {
        var listener = Listen(out int port);
        using (var con = new KBBufferedTCPConnection { VerifyFunction = StxEtx })
        {
            string raised = null;
            var done = new ManualResetEvent(false);
            con.Received += (c, m) => { raised = Encoding.ASCII.GetString(m); done.Set(); };
            Assert.True(con.Connect("127.0.0.1:" + port));
            using (var peer = listener.AcceptTcpClient())
            {
                // The peer leaves the request unanswered, then sends a message of its own.
                Assert.Null(con.SendAndReceive(Encoding.ASCII.GetBytes("ASK"), 200));
                var data = Encoding.ASCII.GetBytes("\u0002LATER\u0003");
                peer.GetStream().Write(data, 0, data.Length);
                Assert.True(done.WaitOne(5000));
                // The late message is raised through Received and is not held back for the expired
                // request.
                Assert.Equal("\u0002LATER\u0003", raised);
            }
        }
        listener.Stop();
    }
}
