/*
 * Adds a handshake to the TCP sender: after the socket connects, the peer must send a fixed
 * greeting, and this port answers with a fixed reply.
 */
using System;
using System.Net;
using System.Threading;
using System.Text;
using System.Net.Sockets;

namespace Pue7
{
    class PortTcpPrinterReaJet : PortTcpSender
    {
        private const string PRINTER_DESCR = "\x02REA-PI;REA-PLC\x03\n";
        private const string PRINTER_REPLY = "\x02REA-PLC1.0\x03\n";
        public PortTcpPrinterReaJet(IPEndPoint ip) : base(ip)
        {}

        /// <summary>
        /// Waits 500 ms, then polls every 50 ms until the whole greeting is buffered, counting the
        /// timeout from after that wait. A timeout, a short read or a different greeting returns
        /// false; only an exact match sends and flushes the reply.
        /// </summary>
        public override bool connect(int timeout)
        {
            bool retVal = base.connect(timeout);
            if (retVal == false)
                return retVal;

            byte []buff = new byte[PRINTER_DESCR.Length];
            Thread.Sleep(500);
            int tickCount = Environment.TickCount;
            while (socket.Available < buff.Length)
            {
                Thread.Sleep(50);
                if ((Environment.TickCount - tickCount) > timeout)
                    return false;
            }
            int recv = this.Read(buff, 0, buff.Length);
            if (recv != buff.Length)
                return false;

            if (PRINTER_DESCR.Equals(Encoding.ASCII.GetString(buff ,0 ,buff.Length)) == false)
                return false;

            this.Write(PRINTER_REPLY);
            this.Flush();
            return true;
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
