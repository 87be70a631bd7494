/*
 * Covers RKBFrame's text layout, checksum and base64 fields, then RKBConnection's frame cutting
 * and field filter. It ends with a request and reply exchanged over TCP and over UDP. In the
 * network tests a thread plays the terminal: it reads one request and replies with frames built by
 * RKBFrame. RKBConnection.SendAndReceive uses R03FrameFilter to pick out the reply that matches
 * the request's leading fields.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using KBStreaming;
using Xunit;

public class KBStreamingTests
{
    static byte[] Ascii(string s) { return Encoding.ASCII.GetBytes(s); }

    [Fact]
    public void FrameIsWrittenWithChecksumAndReadBack()
    {
        var frame = RKBFrame.New(RKBFrame.Direction.Request, 1, "0", "1");
        // 06 ^ '0' ^ '1' ^ '0' ^ TAB ^ '1' ^ TAB = 0x06
        Assert.Equal("\u000601" + "0\t1\t" + "06\r\n", frame.Text);

        // A frame built as a Response and parsed back from its bytes keeps its direction, its
        // address 0x2A and its fields in order.
        var back = RKBFrame.New(RKBFrame.New(RKBFrame.Direction.Response, 0x2A, "2", "99", "3", "0").Bytes);
        Assert.Equal(RKBFrame.Direction.Response, back.Type);
        Assert.Equal(0x2A, back.Address);
        Assert.Equal(new[] { "2", "99", "3", "0" }, back.Fields);

        // New64 carries its fields in base64, so non-ASCII letters survive the round trip.
        var b64 = RKBFrame.New64(RKBFrame.New64("zażółć", "x").Bytes);
        Assert.Equal(new[] { "zażółć", "x" }, b64.Fields);
    }

    [Fact]
    public void FrameWithWrongChecksumOrTooShortIsAFormatError()
    {
        var bytes = RKBFrame.New("0", "1").Bytes;
        // The last two bytes are CR LF, so Length-3 is the second checksum character, and changing
        // it breaks the checksum.
        bytes[bytes.Length - 3] = (byte)'7';
        Assert.Throws<FormatException>(() => RKBFrame.New(bytes));
        // This is only a header and a line end, with no fields and no checksum, so it is too short
        // to be a frame.
        Assert.Throws<FormatException>(() => RKBFrame.New(Ascii("\u000601\r\n")));
    }

    [Fact]
    public void R03FrameSkipsJunkAndBadChecksumsAndTheFilterMatchesLeadingFields()
    {
        var bad = RKBFrame.New("5").Bytes;
        bad[bad.Length - 3] ^= 1;
        var good = RKBFrame.New(RKBFrame.Direction.Response, 1, "0", "1", "V1.2").Bytes;
        // Junk, then a frame with a bad checksum, then a good one: R03Frame has to skip the first
        // two.
        var buffer = Ascii("zz").Concat(bad).Concat(good).ToArray();

        int start = 0, count = buffer.Length;
        Assert.True(RKBConnection.R03Frame(buffer, ref start, ref count));
        // start and count are moved onto the good frame alone.
        Assert.Equal(good, buffer.Skip(start).Take(count).ToArray());

        Assert.True(RKBConnection.R03FrameFilter("0", "1")(buffer));
        Assert.False(RKBConnection.R03FrameFilter("0", "2")(buffer));
        // A filter with more fields than the frame holds does not match.
        Assert.False(RKBConnection.R03FrameFilter("0", "1", "V1.2", "x")(buffer));
    }

    [Fact]
    public void ConnectionExchangesAFrameOverTcp()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        string request = null;
        var terminal = new Thread(() =>
        {
            using (var peer = listener.AcceptTcpClient())
            {
                var s = peer.GetStream();
                s.ReadTimeout = 5000;
                var buf = new byte[256];
                int n = 0;
                while (n < 2 || buf[n - 1] != 10) n += s.Read(buf, n, buf.Length - n);
                request = Encoding.ASCII.GetString(buf, 0, n);
                Thread.Sleep(100);
                // An unrelated reply comes first; the filter lets only the matching one through.
                var reply = RKBFrame.New(RKBFrame.Direction.Response, 1, "0", "0", "x").Bytes
                    .Concat(RKBFrame.New(RKBFrame.Direction.Response, 1, "0", "1", "V1.2").Bytes).ToArray();
                s.Write(reply, 0, reply.Length);
                // The socket stays open for a while so the client can read the reply before the
                // peer closes.
                Thread.Sleep(500);
            }
        });
        terminal.Start();
        using (var con = new RKBConnection())
        {
            Assert.True(con.Connect("127.0.0.1:" + port));
            var answer = con.SendAndReceive(RKBFrame.New("0", "1").Bytes, RKBConnection.R03FrameFilter("0", "1"), 5000);
            Assert.NotNull(answer);
            Assert.Equal(new[] { "0", "1", "V1.2" }, RKBFrame.New(answer).Fields);
        }
        terminal.Join(5000);
        listener.Stop();
        // request is read after Join, once the terminal thread has written it.
        Assert.Equal(RKBFrame.New("0", "1").Text, request);
    }

    [Fact]
    public void ConnectionStringWithListeningAndSendingPortsExchangesAFrameOverUdp()
    {
        using (var terminal = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        using (var con = new RKBConnection())
        {
            // listen is a port that was free a moment ago. It is released before RKBConnection
            // binds it.
            int port = ((IPEndPoint)terminal.Client.LocalEndPoint).Port, listen;
            using (var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                listen = ((IPEndPoint)u.Client.LocalEndPoint).Port;
            var replier = new Thread(() =>
            {
                try
                {
                    IPEndPoint from = null;
                    // Receive blocks until the request arrives, and from is filled with the
                    // sender's address, which is where the reply goes.
                    terminal.Receive(ref from);
                    var reply = RKBFrame.New(RKBFrame.Direction.Response, 1, "0", "1", "V1.2").Bytes;
                    terminal.Send(reply, reply.Length, from);
                }
                catch (SocketException) { } // no request came: the test has failed already
            }) { IsBackground = true };
            replier.Start();
            // A connection string with listening and sending ports makes RKBConnection use the UDP
            // connection, as the next line checks.
            Assert.True(con.Connect("127.0.0.1:" + listen + ":" + port));
            Assert.IsType<KBConnections.KBBufferedUDPConnection>(con.Connection);
            var answer = con.SendAndReceive(RKBFrame.New("0", "1").Bytes, RKBConnection.R03FrameFilter("0", "1"), 5000);
            Assert.Equal(new[] { "0", "1", "V1.2" }, RKBFrame.New(answer).Fields);
            replier.Join(5000);
        }
    }
}
