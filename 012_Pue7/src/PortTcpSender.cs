/*
 * Wraps one TCP connection to a fixed endpoint as a port. connect closes any current socket,
 * starts an asynchronous connect and waits up to timeout ms on its wait handle. It keeps the
 * socket only when the attempt finished connected. While socket is null the I/O members return 0
 * or do nothing. Any socket exception closes the socket, so after a failure connect must be called
 * again. Dispose only closes, so a using block ends the connection.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Pue7
{
    /// <summary>
    /// TCP port that only sends, to a network printer at EndPoint: Printer.Print connects it for
    /// one job with connect(timeout), writes, and closes it. Without a connection the data is
    /// dropped.
    /// </summary>
    public class PortTcpSender : BasePort, IDisposable
    {
        /// <summary>
        /// Protected so that derived classes use the same connection that Close and the I/O members
        /// work on.
        /// </summary>
        protected Socket socket;
        private readonly IPEndPoint endPoint;

        public PortTcpSender(IPEndPoint endPoint)
        {
            this.endPoint = endPoint;
        }

        public IPEndPoint EndPoint
        {
            get { return endPoint; }
        }

        /// <summary>
        /// Connects within timeout milliseconds; false if that fails.
        /// </summary>
        public virtual bool connect(int timeout)
        {
            Close();
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                IAsyncResult result = s.BeginConnect(endPoint, null, null);
                // WaitOne returns false on timeout: with timeout 2000 and an unreachable host, s
                // is closed after 2 s and false is returned. Connected being false catches an
                // attempt that completed but was refused.
                if (!result.AsyncWaitHandle.WaitOne(timeout, false) || !s.Connected)
                {
                    s.Close();
                    return false;
                }
                // EndConnect completes the asynchronous call and throws if it failed, which the
                // catch turns into false.
                s.EndConnect(result);
                socket = s;
                return true;
            }
            catch (Exception)
            {
                s.Close();
                return false;
            }
        }

        public override string PortName()
        {
            return "TCP " + endPoint;
        }

        public override int Available
        {
            get
            {
                try
                {
                    return socket == null ? 0 : socket.Available;
                }
                catch (Exception)
                {
                    Close();
                    return 0;
                }
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (socket == null)
                return 0;
            try
            {
                // A result of 0 comes from no socket, a failure, or the peer closing the
                // connection.
                return socket.Receive(buffer, offset, count, SocketFlags.None);
            }
            catch (Exception)
            {
                Close();
                return 0;
            }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (socket == null)
                return;
            try
            {
                socket.Send(buffer, offset, count, SocketFlags.None);
            }
            catch (Exception)
            {
                Close();
            }
        }

        public override void Close()
        {
            if (socket == null)
                return;
            try
            {
                socket.Close();
            }
            catch (Exception)
            {
            }
            // A null socket marks the port closed, so a repeated Close does nothing.
            socket = null;
        }

        public virtual void Dispose()
        {
            Close();
        }
    }
}
