// Stand-in for the InTheHand Bluetooth library (InTheHand.Net.Personal) as the terminal program
// (012_Pue7) calls it from PortBluetooth, PortBluetoothSender, Printer and Pue7Util.Bluetooth.
// There is no Bluetooth radio here: discovery finds no device and connecting fails.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using InTheHand.Net.Bluetooth;

namespace InTheHand.Net
{
    public class BluetoothAddress
    {
        private readonly long address;

        public BluetoothAddress(long address)
        {
            this.address = address;
        }

        public long ToInt64()
        {
            return address;
        }

        public override string ToString()
        {
            return address.ToString("X12");
        }
    }

    public class BluetoothEndPoint : EndPoint
    {
        /// <summary>
        /// The service GUID is dropped, unlike the InTheHand BluetoothEndPoint, which keeps it as
        /// its Service property.
        /// </summary>
        public BluetoothEndPoint(BluetoothAddress address, Guid service)
        {
            Address = address;
        }

        public BluetoothAddress Address { get; private set; }
    }
}

namespace InTheHand.Net.Bluetooth
{
    public static class BluetoothService
    {
        /// <summary>The Serial Port Profile service class.</summary>
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }
}

namespace InTheHand.Net.Sockets
{
    public class BluetoothDeviceInfo
    {
        public BluetoothDeviceInfo(BluetoothAddress address)
        {
            DeviceAddress = address;
            DeviceName = address.ToString();
        }

        public BluetoothAddress DeviceAddress { get; private set; }
        public string DeviceName { get; set; }
    }

    public class BluetoothClient : IDisposable
    {
        public int Available
        {
            get { return 0; }
        }

        public bool Connected
        {
            get { return false; }
        }

        public BluetoothDeviceInfo[] DiscoverDevices()
        {
            return new BluetoothDeviceInfo[0];
        }

        public void Connect(BluetoothEndPoint remoteEP)
        {
            throw new SocketException((int)SocketError.HostUnreachable);
        }

        public Stream GetStream()
        {
            throw new InvalidOperationException("Not connected");
        }

        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
        }
    }
}
