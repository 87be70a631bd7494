/*
 * TCP variant of the buffered connection. `Connect` builds a `TcpClient` from a host:port string,
 * adopts it only if the system lists its connection as established, then hands its network stream
 * to the base class and starts the read chain. `IsConnected` combines the client's own flag with
 * that system lookup. `DataAvailable` checks the socket's pending byte count.
 */
using System;
using System.Net.Sockets;
using System.IO;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using KBConnections.Interfaces;

namespace KBConnections
{
    public class KBBufferedTCPConnection : KBBufferedStreamConnection
    {
        public KBBufferedTCPConnection(UInt32 buffersize = 102400)
            : base(buffersize)
        {
        }

        #region TcpClient abstraction

        volatile TcpClient Client = null;

        #endregion

        #region Implementations

        public override Boolean IsConnected
        {
            get
            {
                // `Connected` alone reflects the last socket operation, so the established state
                // is also looked up among the system's active TCP connections.
                Boolean result = Client != null && Client.Connected && Client.GetState() == TcpState.Established;
                _reportConnectionState(result);
                return result;
            }
        }

        #region Handle Connection String

        public override String ConnectionString
        {
            get
            {
                if (Client != null && Client.Client != null && Client.Client.RemoteEndPoint != null)
                    return Client.Client.RemoteEndPoint.ToString();
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// The host group is greedy, so the last colon separates the port. For example,
        /// "localhost:5000" gives host "localhost" and port 5000.
        /// </summary>
        public static Regex Parser = new Regex(@"(?<host>.+):(?<port>\d+)");

        public override Boolean Connect(String connectionstring)
        {
            Match m = Parser.Match(connectionstring);

            try
            {
                // This `TcpClient` constructor connects at once; a failed connect or an unmatched
                // string (empty port group) throws and yields false.
                return Connect(new TcpClient(m.Groups["host"].Value, Int32.Parse(m.Groups["port"].Value)));
            }
            catch
            {
            }
            return false;
        }
        #endregion

        public Boolean Connect(TcpClient client)
        {
            Disconnect();
            try
            {
                Client = client;
                // A client not in the established state is closed and discarded below instead of
                // adopted.
                if (Client.GetState() == TcpState.Established)
                {
                    Connection = Client.GetStream();
                    BeginRead();
                    return IsConnected;
                }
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

        /// <summary>
        /// The client is closed before its stream is released through the `Connection` setter; with
        /// no client, the close throws and that exception is ignored.
        /// </summary>
        public override Boolean Disconnect()
        {
            try
            {
                Client.Close();
            }
            catch
            {
            }
            Connection = null;
            Client = null;

            return !IsConnected;
        }

        #endregion

        protected override bool DataAvailable(Stream connection)
        {
            // Only the stream of the current client counts, so a stale stream passed by `EndRead`
            // gets false.
            if (!IsConnected || connection != Client.GetStream())
                return false;
            
            return Client.Client.Available > 0;
        }
    }
}
