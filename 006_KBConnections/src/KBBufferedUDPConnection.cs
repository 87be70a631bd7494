/*
 * UDP variant of the buffered connection. Each received datagram replaces the contents of an
 * in-memory stream, which stands in as `Connection`, so the base class's `EndRead` frames it like
 * stream data. `BeginRead` is overridden to arm `BeginReceive`; `EndReadUDP` loads the datagram
 * and starts the base stream read. The base `EndRead` then re-arms receiving through the virtual
 * `BeginRead`. `Send` writes each message as one datagram to the configured host and sending port,
 * while receiving uses the listening port.
 */
using System;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using KBConnections.Interfaces;

namespace KBConnections
{
    public class KBBufferedUDPConnection : KBBufferedStreamConnection
    {
        /// <summary>
        /// `maxbuffersize` sets the capacity of the memory stream that holds the current datagram.
        /// </summary>
        public KBBufferedUDPConnection(UInt32 buffersize = 102400, UInt32 maxbuffersize = 102400)
            : base(buffersize)
        {
            MaxBufferSize = maxbuffersize;
        }

        #region UDPClient abstraction

        MemoryStream MemoryBuffer = new MemoryStream();

        volatile UdpClient Client = null;

        #endregion

        #region Implementations

        public override Boolean IsConnected
        {
            get
            {
                // There is no connection state for UDP; having a bound client is treated as
                // connected.
                Boolean result = Client != null;
                _reportConnectionState(result);
                return result;
            }
        }

        #region Handle Connection String

        String _hostname = String.Empty;
        Int32 _sendingPort = 8080;
        Int32 _listeningPort = 8080;

        public override String ConnectionString
        {
            get
            {
                if (Client != null)
                    return _hostname + ":" + ListeningPort.ToString() + ":" + SendingPort.ToString();
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// The third part is optional. For example, "localhost:9000:9001" listens on 9000 and sends
        /// to port 9001, while "localhost:9000" uses 9000 for both.
        /// </summary>
        public static Regex Parser = new Regex(@"(?<host>[^:]+):(?<listenport>\d+)(:(?<sendport>\d+))?$");

        public override Boolean Connect(String connectionstring)
        {
            Disconnect();
            Match m = Parser.Match(connectionstring);
            
            try
            {
                _hostname = m.Groups["host"].Value;
                // If the listening port does not parse, 8080 is used; a missing sending port falls
                // back to the listening port.
                if (!Int32.TryParse(m.Groups["listenport"].Value, out _listeningPort))
                    _listeningPort = 8080;
                if (!Int32.TryParse(m.Groups["sendport"].Value, out _sendingPort))
                    _sendingPort = ListeningPort;

                // The client listens on ListeningPort, while Send addresses _hostname and
                // _sendingPort explicitly.
                Client = new UdpClient(ListeningPort);
                // The setter is bypassed in `Disconnect`, so `_connection` is null here and
                // assigning the memory stream disposes nothing.
                Connection = MemoryBuffer;

                BeginRead();
                
                return IsConnected;
            }
            catch
            {
            }

            try
            {
                Client.Close(); // Should prevent weird timing issues during .Connect
            }
            catch
            {
            }

            Client = null;

            return IsConnected;
        }

        public override Boolean Disconnect()
        {
            // Writes the field directly because the `Connection` setter would dispose
            // `MemoryBuffer`, which is reused on the next connect.
            _connection = null;
            try
            {
                Client.Close();
            }
            catch
            {
            }
            Client = null;
            lock (_bufferMonitor)
                MemoryBuffer.Position = 0;

            return !IsConnected;
        }

        /// <summary>
        /// Has no connected check: a null client or a failed send raises an exception that is
        /// turned into false.
        /// </summary>
        public override Boolean Send(Byte[] message)
        {
            try
            {
                Client.Send(message, message.Length, _hostname, _sendingPort);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        protected override bool DataAvailable(Stream connection)
        {
            // Reports the bytes of the current datagram that are not yet copied, letting `EndRead`
            // pull the rest of a datagram larger than the free buffer space.
            return MemoryBuffer.Position < MemoryBuffer.Length;
        }

        #endregion

        public UInt32 MaxBufferSize
        {
            get
            {
                return (UInt32)MemoryBuffer.Capacity;
            }
            // Capacity of the memory stream that holds one datagram at a time.
            set
            {
                lock (_bufferMonitor)
                    MemoryBuffer.Capacity = (Int32)value;
            }
        }

        public Int32 SendingPort
        {
            get
            {
                return _sendingPort;
            }
        }

        public Int32 ListeningPort
        {
            get
            {
                return _listeningPort;
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            // Disposed after the base `Disconnect`, which stops using it as the connection.
            MemoryBuffer.Dispose();
        }

        /// <summary>
        /// `_reading` stays true through the memory-stream read, so no second receive is armed
        /// until the base `EndRead` clears the flag and calls `BeginRead` again.
        /// </summary>
        private void EndReadUDP(IAsyncResult ar)
        {
            try
            {
                UdpClient udpclient = ar.AsyncState as UdpClient;
                IPEndPoint from = null;

                Byte[] buffer = udpclient.EndReceive(ar, ref from);

                lock (_bufferMonitor)
                {
                    // Each datagram replaces the previous one; the position is rewound so the
                    // stream read starts at its first byte.
                    MemoryBuffer.Position = 0;
                    MemoryBuffer.SetLength(0);

                    MemoryBuffer.Write(buffer, 0, buffer.Length);
                    MemoryBuffer.Position = 0;
                    Connection.BeginRead(_buffer, _bufferPosition, _buffer.Length - _bufferPosition, EndRead, Connection);
                }
            }
            catch
            {
                // On failure the chain is restarted after the same pause the base class uses.
                _reading = false;
                Thread.Sleep(SleepOnException);
                BeginRead();
            }
        }

        internal override void BeginRead()
        {
            try
            {
                lock (_bufferMonitor)
                {
                    // No stream check is needed here: a bound client is enough to start receiving.
                    if (!this.IsConnected || _reading)
                        return;

                    _reading = true;
                    Client.BeginReceive(EndReadUDP, Client);
                }
            }
            catch
            {
                _reading = false;
                Thread.Sleep(SleepOnException);
                BeginRead();
            }
        }
    }
}
