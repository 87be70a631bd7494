/*
 * Keeps one Printer per slot (three slots) and sends text through the port chosen in
 * Config.Printer. Serial, RS485 and USB ports are assigned in ParametersChanged and reused across
 * calls. Print builds a fresh TCP connection for each call and closes it afterwards. It keeps a
 * Bluetooth connection open while it stays connected to the configured address. All text is
 * encoded with ActualCodePage, which ParametersChanged tries to match to the configured code page.
 */
#region File Description

using System;
using System.IO;
using System.Text;
using System.Net;
using System.Net.Sockets;

using System.Net.NetworkInformation;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;
using System.Windows.Forms;
using Pue7XXXX;

#endregion

namespace Pue7
{
    public class Printer : BaseDevice
    {

        public static readonly Encoding CodePage1250 = Encoding.GetEncoding(1250);
        /// <summary>
        /// Encoding faktycznie uzywane przez drukarke
        /// </summary>
        public Encoding ActualCodePage = CodePage1250;

        /// <summary>
        /// Indexed by printerIndex, so valid indexes are 0 to 2; a slot stays null until
        /// GetInstance creates it.
        /// </summary>
        static Printer[] instance = new Printer[3];

        /// <summary>
        /// Creates a slot's printer on first use and records its index, which ParametersChanged
        /// uses to read that printer's configuration.
        /// </summary>
        public static Printer GetInstance(int instanceIndex)
        {
            if (instance[instanceIndex] == null)
            {
                instance[instanceIndex] = new Printer();
                instance[instanceIndex].printerIndex = instanceIndex;
            }
            return instance[instanceIndex];
        }

        public int printerIndex;

        BasePort port = BasePort.NullObject;

        /// <summary>
        /// Static, so every printer set to USB shares this one writer.
        /// </summary>
        static PortUSB portUSB = new PortUSB();

        Printer()
        {
        }

        // wysyla na drukarke wybrane niaym portem
        public static void Print(string data, int printerIndex)
        {

            // Requires GetInstance(printerIndex) to have run, because the slot is used without a
            // null check. oldPort remembers the port to restore after a TCP send or a failed
            // connect.
            BasePort oldPort = null;
            if (Config.Printer[printerIndex].Port == EPrinterPorts.Tcp)
            {
                // A PortTcpClient left in the slot is flushed and closed first, so the port
                // restored after the send is never that client.
                if (instance[printerIndex].port is PortTcpClient)
                {
                    instance[printerIndex].port.Flush();
                    instance[printerIndex].port.Close();
                    instance[printerIndex].port = BasePort.NullObject;
                }

                oldPort = instance[printerIndex].port;
                PortTcpSender newPort = null;
                // Printers of type REAJETHR get the handshake port and all others a plain sender;
                // both connect with a 1000 ms timeout.
                if (Config.Printer[printerIndex].Typ == EPrinterType.REAJETHR)
                {
                    newPort = new PortTcpPrinterReaJet(
                    new IPEndPoint(new IPAddress(Config.Printer[printerIndex].AddressIP), Config.Printer[printerIndex].PortIP));
                }
                else
                {
                    newPort = new PortTcpSender(
                    new IPEndPoint(new IPAddress(Config.Printer[printerIndex].AddressIP), Config.Printer[printerIndex].PortIP));
                }

                instance[printerIndex].port = newPort;
                // On a failed connect the previous port goes back and the data is dropped without
                // any error.
                if (!newPort.connect(1000))
                {
                    instance[printerIndex].port = oldPort;
                    return;
                }
            }

            if (Config.Printer[printerIndex].Port == EPrinterPorts.Bluetooth)
            {
                BluetoothAddress blAddr = new BluetoothAddress(Config.Printer[printerIndex].BluetoothAdres);
                BluetoothEndPoint blPoint = new BluetoothEndPoint(blAddr,
                  BluetoothService.SerialPort);
                // Reconnects when the slot holds no Bluetooth sender, holds one for another
                // address, or holds one without a connected client; otherwise the open connection
                // is reused. The connect timeout is 10000 ms.
                if (!(instance[printerIndex].port is PortBluetoothSender) ||
                    (instance[printerIndex].port as PortBluetoothSender).EndPoint.Address != blPoint.Address ||
                    (instance[printerIndex].port as PortBluetoothSender).Client == null ||
                    !(instance[printerIndex].port as PortBluetoothSender).Client.Connected)
                {
                    oldPort = instance[printerIndex].port;
                    PortBluetoothSender newPort = null;
                    newPort = new PortBluetoothSender(blPoint);
                    instance[printerIndex].port = newPort;
                    if (!newPort.connect(10000))
                    {
                        instance[printerIndex].port = oldPort;
                        return;
                    }
                }
            }
            // Com, RS485 and USB printers also reach this line, writing through the port that
            // ParametersChanged set.
            instance[printerIndex].port.Write(data, instance[printerIndex].ActualCodePage);
            instance[printerIndex].port.Flush();
            // A TCP connection lasts for one send: it is closed here and the slot goes back to the
            // port saved earlier.
            if (Config.Printer[printerIndex].Port == EPrinterPorts.Tcp)
            {
                instance[printerIndex].port.Close();
                instance[printerIndex].port = oldPort;
            }
        }


        // Nr portu dla BUMP`a
        public static BasePort.HWPortNumber PrintComPortNr(int idx)
        {
            // Maps only the Com1, Com2 and RS485 settings to hardware numbers; TCP, USB, Bluetooth
            // and any other setting give Pue7Null.
            if (Config.Printer[idx].Port == EPrinterPorts.Com1)
                return BasePort.HWPortNumber.Pue7Com1;
            if (Config.Printer[idx].Port == EPrinterPorts.Com2)
                return BasePort.HWPortNumber.Pue7Com2;
            if (Config.Printer[idx].Port == EPrinterPorts.RS485)
                return BasePort.HWPortNumber.Pue7RS485;
            return BasePort.HWPortNumber.Pue7Null;
        }


        #region public properties

        public override BasePort Port
        {
            get { return port; }
        }

        #endregion
        
        #region protected methods

        // Zmiana parametrow
        protected override void ParametersChanged()
        {
            // Changes the encoding only when the configured code page differs; if GetEncoding
            // throws, the previous encoding stays.
            if (ActualCodePage.CodePage != Config.Printer[printerIndex].CodePage)
            {
                // sprobujmy przestawic
                try { ActualCodePage = Encoding.GetEncoding(Config.Printer[printerIndex].CodePage); }
                catch (Exception) { }
            }
            // Tcp and unlisted settings, Bluetooth included, get the null port here because Print
            // opens those connections itself.
            switch (Config.Printer[printerIndex].Port)
            {
                case EPrinterPorts.Com1: port = BasePort.Com1; break;
                case EPrinterPorts.Com2: port = BasePort.Com2; break;
                case EPrinterPorts.USB: port = portUSB; break;
                case EPrinterPorts.Tcp: port = BasePort.NullObject; break;
                case EPrinterPorts.RS485: port = BasePort.RS485; break;
                default: port = BasePort.NullObject; break;
            }
        }

        #endregion

        /// <summary>
        /// Each write opens the \\LPT1: device, writes, flushes and closes it; any exception is
        /// swallowed, so a failed write is silent.
        /// </summary>
        internal class PortUSB : BasePort
        {
            public override void Write(byte[] buffer, int offset, int count)
            {
                try
                {
                    using (FileStream fs = File.OpenWrite("\\LPT1:"))
                    {
                        fs.Write(buffer, offset, count);
                        fs.Flush();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

    }
}
