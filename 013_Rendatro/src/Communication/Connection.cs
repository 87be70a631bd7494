using System;
using System.Globalization;
using KBStreaming;

namespace Rendatro.Communication
{
    public delegate void ReceivedEventHandler(byte[] data);

    /// <summary>
    /// Link to a terminal (TCP or serial, from a ConnectionStringBuilder string) over the buffered
    /// connections of KBConnections. Messages are cut at CR LF. Send(frame, timeout) returns the next
    /// message as the reply; messages that no Send waits for raise ReceivedEvent.
    /// </summary>
    public class Connection
    {
        private readonly RKBConnection link = new RKBConnection();
        private IStreamEncoder encoder;

        public event ReceivedEventHandler ReceivedEvent;

        public Connection()
        {
        }

        public Connection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public bool IsConnected
        {
            get { return link.IsConnected; }
        }

        /// <summary>The encoder the connection serves; setting it points the encoder at this connection.</summary>
        public IStreamEncoder StreamEncoder
        {
            get { return encoder; }
            set
            {
                encoder = value;
                if (value != null)
                    value.Connection = this;
            }
        }

        public void RegisterEncoder(IStreamEncoder streamEncoder)
        {
            StreamEncoder = streamEncoder;
        }

        public bool Connect()
        {
            if (link.IsConnected)
                return true;
            ConnectionStringBuilder csb = new ConnectionStringBuilder(ConnectionString);
            string target = csb.MediumType == MediumType.Ethernet
                ? csb.EthernetHost + ":" + csb.EthernetPort.ToString(CultureInfo.InvariantCulture)
                : csb.SerialPortName + ";" + ((int)csb.SerialBaudRate).ToString(CultureInfo.InvariantCulture) + ";" + csb.SerialParity
                    + ";" + ((int)csb.SerialDataBits).ToString(CultureInfo.InvariantCulture) + ";" + csb.SerialStopBits;
            if (!link.Connect(target))
                return false;
            link.VerifyFunction = RKBConnection.RFrame;
            link.Received += OnReceived;
            return link.IsConnected;
        }

        public void Disconnect()
        {
            link.Received -= OnReceived;
            link.Disconnect();
        }

        /// <summary>Sends the bytes and returns the reply, or null when none came within the timeout (ms).</summary>
        public byte[] Send(byte[] frame, int timeout)
        {
            return link.SendAndReceive(frame, timeout);
        }

        /// <summary>Sends the bytes without waiting for a reply.</summary>
        public bool Send(byte[] frame)
        {
            return link.Send(frame);
        }

        private void OnReceived(KBConnections.Interfaces.IKBRawConnection sender, byte[] message)
        {
            ReceivedEventHandler handler = ReceivedEvent;
            if (handler != null)
                handler(message);
        }
    }
}
