/*
 * Keeps one Bluetooth connection to a fixed endpoint and uses it only for writing. connect closes
 * any earlier link, waits at most timeout ms for a new one, and keeps the client and its stream
 * only when both were obtained. While no stream is held, Write and Flush do nothing. Any I/O
 * exception closes the link, so after a failure Client reads null and connect must be called
 * again.
 */
using System;
using System.IO;
using System.Threading;
using InTheHand.Net;
using InTheHand.Net.Sockets;

namespace Pue7
{
    /// <summary>
    /// Bluetooth serial port that only sends (a Bluetooth printer): Printer.Print connects it with
    /// connect(timeout) and keeps it while it stays connected to the same address.
    /// </summary>
    public class PortBluetoothSender : BasePort
    {
        private readonly BluetoothEndPoint endPoint;
        private BluetoothClient client;
        private Stream stream;

        public PortBluetoothSender(BluetoothEndPoint endPoint)
        {
            this.endPoint = endPoint;
        }

        public BluetoothEndPoint EndPoint
        {
            get { return endPoint; }
        }

        public BluetoothClient Client
        {
            get { return client; }
        }

        /// <summary>
        /// Connects on a worker thread and waits at most timeout milliseconds; false if that fails.
        /// </summary>
        public bool connect(int timeout)
        {
            // Closing first drops any earlier link, so a failed attempt leaves the port fully
            // closed.
            Close();
            BluetoothClient c = new BluetoothClient();
            bool connected = false;
            // Connect runs on its own thread so that Join can bound the wait; an exception there
            // just leaves connected false.
            Thread thread = new Thread(() =>
            {
                try
                {
                    c.Connect(endPoint);
                    connected = c.Connected;
                }
                catch (Exception)
                {
                }
            });
            thread.IsBackground = true;
            thread.Start();
            // With timeout 3000, a Connect still pending after 3 s makes Join return false. A
            // finished but failed attempt leaves connected false. Both cases close the new client.
            if (!thread.Join(timeout) || !connected)
            {
                try { c.Close(); } catch (Exception) { }
                return false;
            }
            try
            {
                stream = c.GetStream();
            }
            catch (Exception)
            {
                try { c.Close(); } catch (Exception) { }
                return false;
            }
            // The client is kept only after its stream was obtained, so Close never finds a client
            // without a stream.
            client = c;
            return true;
        }

        public override string PortName()
        {
            return "Bluetooth " + endPoint.Address;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (stream == null)
                return;
            try
            {
                stream.Write(buffer, offset, count);
            }
            catch (Exception)
            {
                // The failed bytes are lost, and later writes are dropped until connect succeeds.
                Close();
            }
        }

        public override void Flush()
        {
            if (stream == null)
                return;
            try
            {
                stream.Flush();
            }
            catch (Exception)
            {
                Close();
            }
        }

        public override void Close()
        {
            if (client == null)
                return;
            try
            {
                client.Close();
            }
            catch (Exception)
            {
            }
            client = null;
            stream = null;
        }
    }
}
