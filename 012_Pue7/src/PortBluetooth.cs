/*
 * A BasePort over a Bluetooth client stream. The constructor creates the client, takes its stream
 * and starts a polling thread. Every 5 ms that thread hands available data to the registered
 * device, or discards it when no device is registered or the device is not in normal work mode. An
 * exception during reading, writing, discarding or polling closes the connection by nulling client
 * and stream. After that, reads return 0 and writes do nothing, and nothing in this class reopens
 * the connection.
 */
using System;
using Pue7.MultiDeviceCommunication;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;
using System.Threading;
using System.IO;

namespace Pue7
{
    public class PortBluetooth : BasePort
    {
        private const int TIME_INTERVAL = 5;

        BluetoothClient client;
        Stream stream;
        Thread thread;

        bool _working = true;

        public PortBluetooth()
        {
            Parameters.ParametersChanged += new Parameters.Action(ParametersChanged);
            try
            {
                client = new BluetoothClient();
                stream = client.GetStream();
                // 3840 is the thread's maximum stack size in bytes.
                thread = new Thread(new ThreadStart(threadFunct), 3840);
                thread.Priority = ThreadPriority.Normal;
                thread.Start();
            }
            catch (Exception)
            {
            }
        }

        private void threadFunct()
        {
            // ciało wątku okresowego odczytu danych
            while (_working)
            {
                try
                {
                // Outside normal work mode the connection is closed and the check repeats once a
                // second.
                if (!Pue7.MultiDeviceCommunication.Device.isNormalWorkMode())
                {
                    // nieprawidłowy tryb pracy, jestem w procedurze służącej do aktualizacji oprogramowania
                    if (client != null)
                    {
                        CloseConnection();
                    }
                    Thread.Sleep(1000);
                    continue;
                }
                if ((client != null) && client.Available > 0)
                {
                    DataReceived();
                }
                }
                catch (Exception)
                {
                    CloseConnection();
                }
                Thread.Sleep(TIME_INTERVAL);
            }
            CloseConnection();
        }

        protected void DataReceived()
        {
            if (receivableDevice != null && Pue7.MultiDeviceCommunication.Device.isNormalWorkMode())
            {
                receivableDevice.DataReceived(this);
            }
            else
            {
                DiscardData();
            }
        }

        public override int Available
        {
            get
            {
                try
                {
                    // Once the connection is closed, client is null, and the resulting exception
                    // is caught so that 0 is returned.
                    return client.Available;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        public override void DiscardData()
        {
            if (client == null)
            {
                return;
            }

            try
            {
                // Reads exactly the bytes available at this moment in one call; bytes arriving
                // later stay in the stream.
                int count = client.Available;
                byte[] buffer = new byte[count];
                stream.Read(buffer, 0, count);
            }
            catch (Exception)
            {
                CloseConnection();
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (stream == null)
            {
                return 0;
            }

            try
            {
                return stream.Read(buffer, offset, count);
            }
            catch (Exception)
            {
                CloseConnection();
                return 0;
            }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (stream == null)
            {
                return;
            }

            try
            {
                stream.Write(buffer, offset, count);
            }
            catch (Exception)
            {
                CloseConnection();
            }
        }

        internal void CloseConnection()
        {
            if (client != null)
            {
                try
                {
                    // client and stream are nulled only if Close does not throw.
                    client.Close();
                    client = null;
                    stream = null;
                }
                catch (Exception)
                {
                }
            }
        }

        void ParametersChanged()
        {
        }

        public override void Flush()
        {
            try
            {
                // When stream is null, the resulting exception is swallowed.
                stream.Flush();
            }
            catch (Exception)
            {
            }
        }
    }
}
