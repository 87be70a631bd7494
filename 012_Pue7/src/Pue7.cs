/*
 * Holds the port and device layer. BasePort wraps one channel; static instances exist for four COM
 * ports and two TCP links. One BaseDevice at a time may register on a port to get its data, and
 * Write turns strings into bytes with optional in-text encoding switches. BaseDevice keeps every
 * device instance in one list and notifies all of them when parameters change. SuspendDevices and
 * ResumeDevices swap the device connections out and back in, and CheckIfPortConflicts checks that
 * no port has two receivers or two senders. EnumEdit maps enum values to localized display texts
 * through an index table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pue7.DataBase;
using System.Text;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    public abstract class BasePort
    {
        /// <summary>
        /// Values are explicit and not in member order (Com2 is 3, ComI is 2), so PortCom gets the
        /// same numbers whatever the declaration order.
        /// </summary>
        public enum HWPortNumber
        {
            Pue7Null = 0,
            Pue7Com1 = 1,
            Pue7Com2 = 3,
            Pue7ComI = 2,
            Pue7RS485 = 5,
        }

        /// <summary>
        /// One-element argument array holding this port, built once so each Invoke in DataReceived
        /// passes the port without allocating.
        /// </summary>
        private object[] invokeParam;

        public BasePort()
        {            
            invokeParam = new object[1];
            invokeParam[0] = this;
        }

        protected BaseDevice receivableDevice;

        /// <summary>
        /// Created when BasePort is first used; ReCreatePorts replaces the four COM ports but not
        /// the TCP ones.
        /// </summary>
        public static PortCom Com1 = new PortCom(HWPortNumber.Pue7Com1);
        public static PortCom Com2 = new PortCom(HWPortNumber.Pue7Com2);
        public static PortCom ComI = new PortCom(HWPortNumber.Pue7ComI);
        public static PortCom RS485 = new PortCom(HWPortNumber.Pue7RS485);

        public static PortTCP Tcp = new PortTCP(Config.Tcp);
        public static PortTCP Tcp2 = new PortTCP(Config.Tcp2);

        public static void ReCreatePorts()
        {
            BasePort.Com1 = new PortCom(BasePort.HWPortNumber.Pue7Com1);            
            BasePort.Com2 = new PortCom(BasePort.HWPortNumber.Pue7Com2);
            BasePort.ComI = new PortCom(BasePort.HWPortNumber.Pue7ComI);
            BasePort.RS485 = new PortCom(BasePort.HWPortNumber.Pue7RS485);
        }

        public static readonly Control SyncObject = CreateSyncObject();

        /// <summary>
        /// Windows CE gives a control its window when it is made; the desktop framework only when
        /// Handle is first read, and until then InvokeRequired is false on every thread. The handle
        /// is read here, so it belongs to the thread that starts the program.
        /// </summary>
        private static Control CreateSyncObject()
        {
            Control control = new Control();
            IntPtr handle = control.Handle;
            return control;
        }

        public void RegisterDeviceForReceiveData(BaseDevice device)
        {
            // Only one device receives at a time; registering another replaces the previous one.
            receivableDevice = device;
        }

        public bool CheckDevice(BaseDevice device)
        {
            return (device == receivableDevice);
        }

        public void UnregisterDeviceForReceiveData(BaseDevice device)
        {
            // Only the registered device can unregister itself, so an older device can't clear a
            // newer registration.
            if (device == receivableDevice)
            {
                receivableDevice = null;
            }
        }

        /// <summary>
        /// Called by a port when bytes arrive. With a registered device and normal work mode, the
        /// device's DataReceived delegate runs on the thread that owns SyncObject. Control.Invoke
        /// blocks the port's thread until the handler returns. Otherwise the bytes are discarded,
        /// which is what happens while SuspendDevices has normal mode off.
        /// </summary>
        protected void DataReceived()
        {
            if (receivableDevice != null && Device.isNormalWorkMode())
            {
                if (SyncObject.InvokeRequired)
                {
                    SyncObject.Invoke((BaseDevice.DataReceivedDelegate)receivableDevice.DataReceived, invokeParam);
                }
                else
                {
                    receivableDevice.DataReceived(this);
                }
            }
            else
            {
                DiscardData();
            }
        }

        #region Class NullBasePort
        /// <summary>
        /// Inherits every base no-op: nothing available, reads return 0, writes and Close do
        /// nothing.
        /// </summary>
        internal class NullBasePort : BasePort
        {
        }
        #endregion
        public static BasePort NullObject = new NullBasePort();

        public virtual int Available
        {
            get
            {
                return 0;
            }
        }

        public virtual int Read(byte[] buffer, int offset, int count)
        {
            return 0;
        }

        public virtual void DiscardData()
        {
        }

        public virtual string PortName()
        {
            return "";
        }

        public virtual void Write(byte[] buffer, int offset, int count)
        {
        }

        public virtual void Write(string str)
        {
            // Without an encoding the text goes out as UTF-8, with the {354:N} markers of the
            // overload below still honored.
            Write(str,Encoding.UTF8);
        }

        public virtual void Close()
        {
        }

        /// <summary>
        /// A marker {354:N} switches the encoding to code page N for the text after it; text before
        /// the first marker uses the given encoding. For "ab{354:1252}cd" the loop encodes "ab",
        /// finds the closing brace at 11, reads 1252 and appends "cd" in that code page. Without
        /// markers the whole string uses the given encoding.
        /// </summary>
        public void Write( string str, Encoding encoding )
        {
            if (str == null)
            {
                return;
            }
            byte[] result = null;            
            try
            {
                while (true)
                {
                    int index = str.IndexOf(@"{354:");//Assign encoding
                    if (index < 0)
                    {                     
                        break;
                    }
                    string b;
                    // The prefix is encoded only on the first pass; later passes start at a
                    // marker, where index is 0.
                    if (index > 0 && result == null)
                    {
                        b = str.Substring(0, index);
                        result = encoding.GetBytes(b);
                    }

                    int markerEnd = str.IndexOf(@"}", index);
                    int nr = Convert.ToInt32(str.Substring(index + 5, markerEnd - index - 5));
                    encoding = Encoding.GetEncoding(nr);

                    // Text up to the next marker uses the current code page; str is then cut so
                    // the next pass starts at that marker.
                    int nextChanged = str.IndexOf(@"{354:", markerEnd);
                    if (nextChanged < 0)
                    {
                        string b2 = str.Substring(markerEnd + 1);
                        byte[] result2 = encoding.GetBytes(b2);
                        if (result == null) result = new byte[] { };
                        result = Extensions.ArrayMerge(result, result2);
                        break;
                    }

                    string b3 = str.Substring(markerEnd + 1, nextChanged - markerEnd - 1);
                    byte[] result3 = encoding.GetBytes(b3);
                    if (result == null) result = new byte[] { };
                    result = Extensions.ArrayMerge(result, result3);
                    str = str.Substring(nextChanged);
                }
            }
            catch
            {
                // A non-numeric code page, an unknown code page or a missing closing brace ends up
                // here. The text Format Exception is then sent instead, in the encoding selected
                // last.
                result = null;
                str = "Format Exception" + "\r\n";
            }

            // Result is still null here when no marker was found or after an error.
            if (result == null) result = encoding.GetBytes(str);
            Write(result, 0, result.Length);
        }



        /**
         *  wyby sposób kodowania polskich znaków 
         *  ¥£	ñ	é
         *  ê³	æ	â
         *  ¹Ñ	ó	ì
         *  ¶¦	¶
         *  ¬¯	ü
         *  ¼	ï
         */
        public void Write(String str, Encoding encoding, bool zmianaCzcionki)
        {
            if (str == null)
            {
                return;
            }

            // Bytes are remapped in place only when zmianaCzcionki is true. Bytes from '0' to 'z'
            // are raised by 100, so 'A' (65) becomes 165 and the largest, 122, becomes 222 without
            // overflowing. Other bytes listed in the switch get a fixed replacement, and the rest
            // pass unchanged.
            byte[] result = encoding.GetBytes(str);
            if (zmianaCzcionki)
            {
                for (int i = 0; i < result.Length; i++)
                {
                    if (result[i] >= '0' && result[i] <= 'z')
                        result[i] += 100;
                    else switch (result[i])
                        {
                            case 165: result[i] = 134; break;
                            case 198: result[i] = 132; break;
                            case 202: result[i] = 136; break;
                            case 163: result[i] = 130; break;
                            case 209: result[i] = 138; break;
                            case 211: result[i] = 129; break;
                            case 140: result[i] = 140; break;
                            case 143: result[i] = 142; break;
                            case 175: result[i] = 144; break;
                            case 185: result[i] = 135; break;
                            case 230: result[i] = 133; break;
                            case 179: result[i] = 131; break;
                            case 156: result[i] = 141; break;
                            case 159: result[i] = 143; break;
                            case 191: result[i] = 145; break;
                            case 234: result[i] = 137; break;
                            case 241: result[i] = 139; break;
                            case 243: result[i] = 128; break;

                        }
                }
            }
            Write(result, 0, result.Length);
        }

        public virtual void Flush()
        {
        }
    }
    /// <summary>
    /// Base of every device. Each instance joins the static list in its constructor and stays
    /// there, receiving ParametersChanged calls for the rest of the run.
    /// </summary>
    public abstract class BaseDevice
    {
        public delegate void DataReceivedDelegate(BasePort port);

        /// <summary>
        /// BasePort.DataReceived calls this with the port as argument while this device is
        /// registered on that port.
        /// </summary>
        public DataReceivedDelegate DataReceived;

        /// <summary>
        /// One slot per port, indexes 0 to 3 as chosen in CheckDevice. The table is allocated only
        /// while CheckIfPortConflicts runs.
        /// </summary>
        static private RecvSen[] RecvSen;
        static private bool deviceConflict;

        protected abstract void ParametersChanged();
        
        public static Printer[] Printers = new Printer[3];

        public static BarCodeReader BarCode;

        public static CardReader CardReader;

        public static Pc Pc;

        public static Modbus Modbus;

        public static ExtDisplay ExtDisplay;

        public static MultiDeviceConnection Com1;
        public static MultiDeviceConnection ComInternal;
        public static MultiDeviceConnection Com2;
        public static MultiDeviceConnection RS485;
        
        public static MultiDeviceConnection NullObject;

        /// <summary>
        /// Order matters. Pue7Device is detached and normal mode switched off first, so ports start
        /// discarding incoming data. Then the connections become NullObject and the devices are
        /// told. The ports are closed only after the second 500 ms pause.
        /// </summary>
        public static void SuspendDevices()
        {
            Pue7Device.Instance.ConnectionObj = BaseDevice.NullObject;
            Device.SetNormalWorkMode(false); System.Threading.Thread.Sleep(500);

            BaseDevice.Com1 = BaseDevice.NullObject;
            BaseDevice.ComInternal = BaseDevice.NullObject;
            BaseDevice.Com2 = BaseDevice.NullObject;
            BaseDevice.RS485 = BaseDevice.NullObject;
            BaseDevice.ParametersChangedAll();
            System.Threading.Thread.Sleep(500);

            BasePort.Com1.Close();
            BasePort.ComI.Close();
            BasePort.Com2.Close();
            BasePort.RS485.Close();
        }

        /// <summary>
        /// Reverses SuspendDevices. Ports are recreated because the old ones were closed, and new
        /// connections are built and announced. Normal mode comes back last, once every device has
        /// its connection.
        /// </summary>
        public static void ResumeDevices()
        {
            BasePort.ReCreatePorts();

            BaseDevice.Com1 = new MultiDeviceConnection(16, 8192, BasePort.Com1);
            BaseDevice.ComInternal = new MultiDeviceConnection(16, 8192, BasePort.ComI);
            BaseDevice.Com2 = new MultiDeviceConnection(16, 8192, BasePort.Com2);
            BaseDevice.RS485 = new MultiDeviceConnection(16, 8192, BasePort.RS485);
            BaseDevice.ParametersChangedAll();

            Pue7Device.Instance.ConnectionObj = BaseDevice.ComInternal;
            Device.SetNormalWorkMode(true);
        }

        /// <summary>
        /// Runs once before BaseDevice is first used. It creates the device singletons, one
        /// connection per COM port and a minimal NullObject connection, tells all devices, then
        /// subscribes to later parameter changes.
        /// </summary>
        static BaseDevice()
        {			
            ExtDisplay = Pue7.ExtDisplay.GetInstance();
            Pc = Pue7.Pc.GetInstance();
            Modbus = Pue7.Modbus.GetInstance();
            CardReader = Pue7.CardReader.GetInstance();
            BarCode = BarCodeReader.GetInstance();
            for (int i = 0; i < 3; i++)
                Printers[i] = Printer.GetInstance(i);

            BaseDevice.Com1 = new MultiDeviceConnection(16, 8192, BasePort.Com1);
            BaseDevice.ComInternal = new MultiDeviceConnection(16, 8192, BasePort.ComI);
            BaseDevice.Com2 = new MultiDeviceConnection(16, 8192, BasePort.Com2);
            BaseDevice.RS485 = new MultiDeviceConnection(16, 8192, BasePort.RS485);
            BaseDevice.NullObject = new MultiDeviceConnection(1, 16, BasePort.NullObject);
            
            BaseDevice.ParametersChangedAll();
            Parameters.ParametersChanged += new Pue7.Parameters.Action(BaseDevice.ParametersChangedAll);
        }

        /// <summary>
        /// Calls ParametersChanged on every BaseDevice constructed so far, in creation order.
        /// </summary>
        public static void ParametersChangedAll()
        {
            for (int i = 0; i < list.Count; i++)
                list[i].ParametersChanged();
        }
        /// <summary>
        /// Static field initializers run before the static constructor body, so this list exists
        /// when devices created there add themselves.
        /// </summary>
        static List<BaseDevice> list = new List<BaseDevice>();

        public BaseDevice()
        {
            list.Add(this);
        }

        public static void CheckIfPortConflicts()
        {
            // Every configured device claims its port as receiver, sender or both. Conflicts are
            // collected into one flag and shown as a single message, and the table is dropped
            // afterwards.
            deviceConflict = false;
            RecvSen = new Pue7.RecvSen[4];
            IList<ExtWeightModuleDevice> actualExtWeightModuleDevices=ExtWeightModuleDevice.GetInstances();
            foreach (ExtWeightModuleDevice dev in actualExtWeightModuleDevices)
                CheckDevice(dev, dev, dev.ActualPort);
            CheckDevice(Pc, Pc, Config.Pc.Port);
            CheckDevice(null, Printers[0], Config.Printer[0].Port);
            CheckDevice(null, ExtDisplay, Config.ExtDisplay.Port);
            CheckDevice(BarCode, null, Config.BarCode.Port);
            CheckDevice(CardReader, null, Config.CardReader.Port);

            RecvSen = null;
            if (deviceConflict) Pue7MessageBox.Show(Etxt.msgKonfliktPortow);
            deviceConflict = false;
        }

        /// <summary>
        /// Reads what the port holds into buf after the count bytes kept there; a buffer filled
        /// without an end is dropped. False when nothing came.
        /// </summary>
        protected static bool ReadMore(BasePort port, byte[] buf, ref int count)
        {
            // With an 8-byte buf, count 5 and 10 bytes available, it reads min(3, 10) = 3 and
            // count becomes 8. The next call finds count equal to the length and restarts at 0,
            // dropping those 8 bytes.
            if (port.Available <= 0)
                return false;
            if (count == buf.Length)
                count = 0;
            int n = port.Read(buf, count, Math.Min(buf.Length - count, port.Available));
            if (n <= 0)
                return false;
            count += n;
            return true;
        }

        private static void CheckDevice(BaseDevice recv, BaseDevice send, Enum en)
        {
            int i = -1;
            // Ports are told apart by the enum's display name; any other name leaves the device
            // out of the check.
            switch (Pue7Util.GetEnumName(en))
            {
                case "RS 232 (1)": i = 0; break;
                case "RS 232 (2)": i = 1; break;
                case "Tcp": i = 2; break;
                case "RS485": i = 3; break;
            }
            if (i < 0) return;

            if (recv != null)
            {
                if (RecvSen[i].Receiver != null)
                    deviceConflict = true;
                RecvSen[i].Receiver = recv;
            }

            if (send != null)
            {
                // A second sender on a port is a conflict unless the new sender is the Kontrolna
                // printer and the sender already there is Pc.
                if (RecvSen[i].Sender != null)
                    if ((send != BaseDevice.Printers[(int)TypeOfPrinter.Kontrolna]) ||
                        (RecvSen[i].Sender != BaseDevice.Pc))
                        deviceConflict = true;
                RecvSen[i].Sender = send;
            }
        }
       
        /// <summary>
        /// Applies CheckDevice's rules to the same RecvSen table, which is allocated only while
        /// CheckIfPortConflicts runs.
        /// </summary>
        public static void CheckDeviceAndChange(BaseDevice recv, BaseDevice send, Enum en)
        {
            int i = -1;
            switch (Pue7Util.GetEnumName(en))
            {
                case "RS 232 (1)": i = 0; break;
                case "RS 232 (2)": i = 1; break;
                case "Tcp": i = 2; break;
                case "RS485": i = 3; break;
            }
            if (i < 0) return;

            if (recv != null)
            {
                if (RecvSen[i].Receiver != null)
                    deviceConflict = true;
                RecvSen[i].Receiver = recv;
            }

            if (send != null)
            {
                if (RecvSen[i].Sender != null)
                    if ((send != BaseDevice.Printers[(int)TypeOfPrinter.Kontrolna]) ||
                        (RecvSen[i].Sender != BaseDevice.Pc))
                        deviceConflict = true;
                RecvSen[i].Sender = send;
            }
        }



        public virtual BasePort Port
        {
            get
            {
                // A subclass that doesn't override this reports the null port, whose reads return
                // nothing.
                return BasePort.NullObject;
            }
        }
    }

    /// <summary>
    /// Maps an enum to display texts: TabEtxt[i] names the value for which Convert gives i.
    /// </summary>
    public abstract class EnumEdit<T> : IEnumEdit<T>, IEnumEdit
    {
        public readonly Etxt[] TabEtxt;

        public abstract T Convert(uint value);

        public abstract uint Convert(T value);

        protected EnumEdit(params Etxt[] tab)
        {
            TabEtxt = tab;
        }

        public string ToString(uint index)
        {
            // An index past the table gives an empty string instead of throwing.
            if (index >= TabEtxt.Length) return string.Empty;
            return Txt.Get(TabEtxt[index]);
        }

        public string ToString(T value)
        {
            // Convert(value) gives the table index, so this shows the text stored at that index.
            return ToString(Convert(value));
        }

        public string[] GetStrings()
        {
            string[] strings = new string[TabEtxt.Length];
            for (int i = 0; i < TabEtxt.Length; i++)
                strings[i] = Txt.Get(TabEtxt[i]);
            return strings;
        }

        /// <summary>
        /// Returns the Etxt member names rather than translated text, in the same order as
        /// GetStrings.
        /// </summary>
        public string[] GetValues()
        {
            string[] values = new string[TabEtxt.Length];
            for (int i = 0; i < TabEtxt.Length; i++)
                values[i] = TabEtxt[i].ToString();
            return values;
        }

        public string GetAdditionalString(T value)
        {
            return "";
        }

        public string[] GetImages()
        {
            return null;
        }

        /// <summary>
        /// A list index and the enum number are the same here, so this is just Convert.
        /// </summary>
        public T ConvertFromListIndex(uint value)
        {
            return Convert(value);
        }
    }
}
