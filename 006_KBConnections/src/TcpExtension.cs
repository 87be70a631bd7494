using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Linq;

namespace KBConnections
{
    public static class TcpExtension
    {
        /// <summary>
        /// This method is far more useful than .Connected directly -- as there .Connected "does not detect if the remote host is currently connected". (From msdn TcpClient::Connected Property)
        /// </summary>
        /// <param name="tcpClient"></param>
        /// <returns>The current state of the connection in the TCP finite state machine. Returns TcpState.Unknown if the connection is not found or upon any exception.</returns>
        /// <seealso cref="TcpState"/>
        /// <seealso cref="IPGlobalProperties.GetActiveTcpConnections"/>
        public static TcpState GetState(this TcpClient tcpClient)
        {
            try
            {
                // The connection is matched by both its local and remote endpoints in the
                // system-wide table; if no entry matches, or the socket is closed, the result is
                // Unknown.
                var cons = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections();
                var conn = cons.FirstOrDefault(x => x.LocalEndPoint.Equals(tcpClient.Client.LocalEndPoint)
                                               && x.RemoteEndPoint.Equals(tcpClient.Client.RemoteEndPoint));
                return conn != null ? conn.State : TcpState.Unknown;
            }
            catch
            {
                return TcpState.Unknown;
            }
        }
    }
}
