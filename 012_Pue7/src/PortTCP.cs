using System;
using System.Net;
using System.Net.Sockets;

namespace Pue7
{
    /// <summary>
    /// TCP server port (the PC link, the additional display): listens on the configured port once
    /// the program runs normally (startNormalWork) and serves one client at a time; a new client
    /// replaces the previous one. Like PortTcpClient, a timer on the UI thread raises DataReceived
    /// while bytes are waiting.
    /// </summary>
    public class PortTCP : BasePort
    {
        const int TIME_INTERVAL = 20;

        private readonly PortTcpConfig config;
        private TcpListener listener;
        private Socket socket;
        private System.Windows.Forms.Timer timer;

        public PortTCP(PortTcpConfig config)
        {
            this.config = config;
        }

        /// <summary>
        /// Starts listening; a failure (port taken) leaves the port closed.
        /// </summary>
        public void startNormalWork()
        {
            if (listener != null)
                return;
            try
            {
                listener = new TcpListener(IPAddress.Any, config.Port);
                listener.Start();
            }
            catch (Exception)
            {
                listener = null;
                return;
            }
            timer = new System.Windows.Forms.Timer();
            timer.Interval = TIME_INTERVAL;
            timer.Tick += (sender, e) =>
            {
                try
                {
                    if (listener.Pending())
                    {
                        Socket accepted = listener.AcceptSocket();
                        CloseSocket();
                        socket = accepted;
                    }
                    if (socket != null && socket.Available > 0)
                        DataReceived();
                }
                catch (Exception)
                {
                    CloseSocket();
                }
            };
            timer.Enabled = true;
        }

        public override string PortName()
        {
            return "TCP " + config.Port;
        }

        /// <summary>
        /// A client is connected.
        /// </summary>
        public bool Connected
        {
            get { return socket != null; }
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
                    CloseSocket();
                    return 0;
                }
            }
        }

        public override void DiscardData()
        {
            int count = Available;
            if (count > 0)
                Read(new byte[count], 0, count);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (socket == null)
                return 0;
            try
            {
                return socket.Receive(buffer, offset, count, SocketFlags.None);
            }
            catch (Exception)
            {
                CloseSocket();
                return 0;
            }
        }

        /// <summary>
        /// Without a client the data is dropped.
        /// </summary>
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
                CloseSocket();
            }
        }

        public override void Close()
        {
            CloseSocket();
        }

        private void CloseSocket()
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
            socket = null;
        }
    }
}
