/*
 * Sends a one-byte UDP datagram once a second from local port 9754 to port 9753 of a fixed
 * address. Sending is driven by a Windows Forms timer, so it runs on the UI thread. The socket is
 * created on the first tick. Any send error closes it so that the next tick creates a new one.
 * Dispose stops the timer and closes the socket.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
namespace Pue7
{
    public class UdpSender : IDisposable
    {
        UdpClient udp;
        System.Windows.Forms.Timer timer;
        byte[] tab = new byte[1];
        public UdpSender()
        {
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 1000;
            timer.Enabled = true;
            timer.Tick += new EventHandler(timer_Tick);
        }

        void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The client is created and connected here, so a failed creation is retried on the
                // next tick.
                if (udp == null)
                {
                    udp = new UdpClient(9754);
                    udp.Connect(new IPEndPoint(new IPAddress(16777343), 9753));
                }
                udp.Send(tab, tab.Length);
            }
            catch (Exception)
            {
                // Close sits in its own try because udp is still null when creating the client
                // failed.
                try
                {
                    udp.Close();
                    udp = null;
                }
                catch (Exception)
                {
                }
            }
        }

        public void Dispose()
        {
            timer.Enabled = false;
            timer.Dispose();
            if (udp != null)
            {
                udp.Close();
                udp = null;
            }
        }

        /// <summary>
        /// Repeats the constructor's setup on a new timer with the same one-second tick.
        /// </summary>
        public void Create()
        {
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 1000;
            timer.Enabled = true;
            timer.Tick += new EventHandler(timer_Tick);
        }
    }
}
