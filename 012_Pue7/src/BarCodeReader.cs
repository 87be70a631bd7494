using System;
using System.Collections.Generic;

namespace Pue7
{
    /// <summary>
    /// Receives a scanned code (BarCodeReader.Push), as text without its start and end bytes.
    /// </summary>
    public delegate void BarCodeReceived(string code);

    /// <summary>
    /// Singleton that reads codes from the configured serial port, framed by the start and end
    /// bytes of Config.BarCode (Prefiks, Sufiks, as hex text), and passes each code to the most
    /// recently pushed listener. Codes typed on the keyboard by a scanner come in through
    /// SendAsBarcode.
    /// </summary>
    public class BarCodeReader : BaseDevice
    {
        public const int MAX_LENGTH = 256;

        private static BarCodeReader instance;

        public static BarCodeReader GetInstance()
        {
            if (instance == null)
            {
                instance = new BarCodeReader();
            }
            return instance;
        }

        /// <summary>
        /// The last code as read, with its start and end bytes, and the same as hex text.
        /// </summary>
        public string FullBarcode = "";
        public string HexBarcode = "";

        /// <summary>
        /// Only the top listener gets codes. Screens must pair Push with Pop.
        /// </summary>
        Stack<BarCodeReceived> listeners = new Stack<BarCodeReceived>();

        BasePort port = BasePort.NullObject;
        private byte[] buf = new byte[MAX_LENGTH];
        private String data;

        private BarCodeReader()
        {
            DataReceived = new DataReceivedDelegate(Received);
        }

        protected override void ParametersChanged()
        {
            port.UnregisterDeviceForReceiveData(this);
            switch (Config.BarCode.Port)
            {
                case EBarCodeReaderPorts.Com1:
                    port = BasePort.Com1;
                    break;
                case EBarCodeReaderPorts.Com2:
                    port = BasePort.Com2;
                    break;
                case EBarCodeReaderPorts.RS485:
                    port = BasePort.RS485;
                    break;
                default:
                    port = BasePort.NullObject;
                    break;
            }
            port.RegisterDeviceForReceiveData(this);
        }

        public void Push(BarCodeReceived deleg)
        {
            listeners.Push(deleg);
        }

        public void Pop()
        {
            listeners.Pop();
        }

        /// <summary>
        /// Hands a code to the top listener on the UI thread; an empty stack drops it.
        /// </summary>
        public void SendAsBarcode(string code)
        {
            if (listeners.Count == 0)
                return;
            BarCodeReceived deleg = listeners.Peek();
            if (deleg == null)
                return;
            if (BasePort.SyncObject.InvokeRequired)
                BasePort.SyncObject.Invoke(deleg, new object[] { code });
            else
                deleg(code);
        }

        public override BasePort Port
        {
            get { return port; }
        }

        /// <summary>
        /// The start and end markers as text; a marker that is not valid hex is taken as absent.
        /// </summary>
        private static string Marker(string hex)
        {
            try
            {
                return System.Text.Encoding.ASCII.GetString(Pue7Util.HexStringToByteArray(hex ?? ""));
            }
            catch (Exception)
            {
                return "";
            }
        }

        private void Received(BasePort port)
        {
            string start = Marker(Config.BarCode.Prefiks);
            string stop = Marker(Config.BarCode.Sufiks);
            while (port.Available > 0)
            {
                int nLength = System.Math.Min(buf.Length, port.Available);
                nLength = port.Read(buf, 0, nLength);
                String inputData = System.Text.Encoding.ASCII.GetString(buf, 0, nLength);

                // Without a start marker every chunk starts a code.
                int pos = start.Length > 0 ? inputData.LastIndexOf(start) : -1;
                if (pos >= 0)
                {
                    data = inputData.Substring(pos + start.Length);
                }
                else if (data != null || start.Length == 0)
                {
                    data += inputData;
                    if (data.Length > MAX_LENGTH)
                        data = null;
                }

                if (data == null)
                    continue;
                // Without an end marker a code ends with its chunk.
                pos = stop.Length > 0 ? data.IndexOf(stop) : data.Length;
                if (pos < 0)
                    continue;
                string code = data.Substring(0, pos);
                data = null;
                if (code.Length == 0)
                    continue;
                FullBarcode = start + code + stop;
                HexBarcode = FormEdit.ConvertToHex(FullBarcode);
                SendAsBarcode(code);
            }
        }
    }
}
