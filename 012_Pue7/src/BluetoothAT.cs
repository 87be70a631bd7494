/*
 * Drives a serial Bluetooth module through text AT commands, as a single shared Device. Each
 * public command method sends one command string through the inherited SendAT and reads the first
 * entry of the reply's resp array. Most methods turn that reply into a bool by looking for "OK",
 * or return the raw or trimmed text. Callers are expected to switch the module into command mode
 * with ChangeToATMode first and back with ChangeToDataMode afterwards. RegisterBluetooth and
 * UnregisterBluetooth add the shared instance to the Conn port list or remove it.
 */
using System;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    public class BluetoothAT : Device
    {
        #region Singleton

        /// <summary>
        /// Created lazily by GetInstance; it is the only object of this class because the
        /// constructor is private.
        /// </summary>
        private static BluetoothAT instance;
        public static BluetoothAT GetInstance()
        {
            if (instance == null)
                instance = new BluetoothAT();
            return instance;
        }

        /// <summary>
        /// The port passed to the base Device depends on G.HY: RS485 when it is set, Com1
        /// otherwise.
        /// </summary>
        private BluetoothAT()
            :
            base(0xFF, G.HY ? BaseDevice.RS485 : BaseDevice.Com1, 1000, RepeatCount.repeat3) { }

        #endregion

        #region AT commands

        /// <summary>
        /// Returns at once if a plain AT already answers OK. Otherwise it pauses 1 s and sends the
        /// +++ escape, giving the silent guard time that the escape sequence needs before it.
        /// </summary>
        public bool ChangeToATMode()
        {
            try
            {
                if (SendAT())
                    return true;
                System.Threading.Thread.Sleep(1000);
                // Only one attempt is made here, so a missed escape shows up as false rather than
                // being retried.
                RecvFrame r = SendAT("+++", RepeatCount.repeat1, 1050);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        public bool ChangeToDataMode()
        {
            try
            {
                RecvFrame r = SendAT("ATO\r", RepeatCount.repeat3, 150);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        /// <summary>
        /// Every method in this class catches only IOException. Any other exception from SendAT or
        /// from reading resp[0] reaches the caller, except where a method catches Exception.
        /// </summary>
        public bool SendAT()    // testuje, zda je v modu AT command
        {
            try
            {
                RecvFrame r = SendAT("AT\r", RepeatCount.repeat1, 100);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        public string CheckSingal()
        {
            try
            {
                RecvFrame r = SendAT("ATI2\r", RepeatCount.repeat1, 100);
                return r.resp[0];
            }
            catch (System.IO.IOException) { return ""; }
        }

        public bool Set115200()
        {
            try
            {
                RecvFrame r = SendAT("ATL5\r", RepeatCount.repeat1, 100);
               return(r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        /// <summary>
        /// Sends ATF? and succeeds only if the reply contains that exact text. Unlike most methods,
        /// it catches every exception and returns false.
        /// </summary>
        public bool StopScaningNetwork()
        {
            bool ret = false;
            try
            {
                RecvFrame r = SendAT("ATF?\r", RepeatCount.repeat3, 1000);
                ret =(r.resp[0].IndexOf("already stoped searching") >= 0);
                return ret;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Sends the same ATF? query as StopScaningNetwork but looks for OK instead. It also
        /// catches every exception.
        /// </summary>
        public bool StartScanNetwork()
        {
            bool ret = false;
            try
            {
                RecvFrame r = SendAT("ATF?\r", RepeatCount.repeat3, 1000);
                ret =(r.resp[0].IndexOf("OK") >= 0);
                return ret;
            }
            catch (Exception) { return false; }
        }

        public bool DisablePIN()
        {
            try
            {
                RecvFrame r = SendAT("ATP0\r", RepeatCount.repeat3, 1000);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        /// <summary>
        /// The pin is inserted unchecked, so SetPIN("1234") sends "ATP=1234\r".
        /// </summary>
        public bool SetPIN(string pin)
        {
            try
            {
                RecvFrame r = SendAT("ATP=" + pin + "\r", RepeatCount.repeat3, 1000);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        /// <summary>
        /// A reply of "1234\r\nOK\r\n" loses its CRs to become "1234\nOK\n". Splitting on LF gives
        /// ["1234","OK",""], so the result is "1234". Any exception yields "".
        /// </summary>
        public string GetPIN()
        {
            try
            {
                RecvFrame r = SendAT("ATP?\r", RepeatCount.repeat3, 100);
                if (r.resp[0].IndexOf("OK") >= 0)
                {
                    string pin = r.resp[0];
                    pin = pin.Replace("\r", "");
                    string[] pinSplit = pin.Split('\n');
                    if (pinSplit[0] == "NNNN")  // vraci NNNN pri vypnutem ATP
                        return "";

                    return pinSplit[0];
                }
                return "";
            }
            catch (Exception) { return ""; }
            
        }

        public string WaitForData()
        {
            try
            {
                // An empty command is passed, so the result is whatever reply SendAT collects
                // within its wait.
                RecvFrame r = SendAT("", RepeatCount.repeat3, 1000);
                return (r.resp[0]);
            }
            catch (System.IO.IOException) { return ""; }
        }

        public bool EnableAutoConnect()
        {
            try
            {
                RecvFrame r = SendAT("ATO0\r", RepeatCount.repeat3, 3500);
                // The call blocks for another 3.5 s after the reply, so no further command can
                // follow sooner.
                System.Threading.Thread.Sleep(3500);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        public bool DisableAutoConnect()
        {
            try
            {
                RecvFrame r = SendAT("ATO1\r", RepeatCount.repeat3, 3500);
                System.Threading.Thread.Sleep(3500);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        public bool IsAutoConnect()
        {
            try
            {
                RecvFrame r = SendAT("ATO?\r", RepeatCount.repeat3, 100);
                // True if a "0" appears anywhere in the reply. A reply of "0\r\nOK" gives true and
                // "1\r\nOK" gives false.
                return (r.resp[0].IndexOf("0") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        public bool FabricReset()
        {
            try
            {
                RecvFrame r = SendAT("ATZ0\r", RepeatCount.repeat3, 1000);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        public bool DisableEcho()
        {
            try
            {
                RecvFrame r = SendAT("ATE0\r", RepeatCount.repeat3, 1000);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        public bool SetMaster()
        {
            try
            {
                RecvFrame r = SendAT("ATR0\r", RepeatCount.repeat3, 3500);

                // Same extra 3.5 s blocking pause as in the auto-connect setters.
                System.Threading.Thread.Sleep(3500);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        public bool SetSlave()
        {
            try
            {
                RecvFrame r = SendAT("ATR1\r", RepeatCount.repeat3, 3500);
                System.Threading.Thread.Sleep(3500);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        public bool IsMaster()
        {
            try
            {
                 RecvFrame r = SendAT("ATR?\r", RepeatCount.repeat3, 100);
                 // As with IsAutoConnect, any "0" character in the reply counts as master.
                 return (r.resp[0].IndexOf("0") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        public bool CloseConnection()
        {
            try
            {
                // This is ATH with no digit. SetDiscoverable sends ATH followed by 0 or 1.
                RecvFrame r = SendAT("ATH\r", RepeatCount.repeat3, 2000);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        public bool SetDiscoverable(int visible)    // 0 visible, 1 not visible
        {
            try
            {
                // The int is appended as decimal, so SetDiscoverable(1) sends "ATH1\r".
                RecvFrame r = SendAT("ATH" + visible + "\r", RepeatCount.repeat3, 2000);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }

        public bool SetName(string name)
        {
            try
            {
                RecvFrame r = SendAT("ATN=" + name + "\r", RepeatCount.repeat3, 2000);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }
        public string GetName()
        {
            try
            {
                RecvFrame r = SendAT("ATN?\r", RepeatCount.repeat3, 100);
                if (r.resp[0].IndexOf("OK") >= 0)
                {
                    // This returns the text before the first CR LF, so "MyDev\r\nOK" gives
                    // "MyDev". If OK is present but no CR LF is, ix is -1 and Substring throws
                    // ArgumentOutOfRangeException, which is not caught.
                    int ix = r.resp[0].IndexOf("\r\n");
                    return r.resp[0].Substring(0, ix);
                }
                return "";
            }
            catch (System.IO.IOException) { return ""; }
        }

        public string GetAdress()
        {
            try
            {
                // Returns the whole first reply unparsed, including any trailing status text.
                RecvFrame r = SendAT("ATB?\r", RepeatCount.repeat3, 100);
                return (r.resp[0]);
            }
            catch (System.IO.IOException) { return ""; }
        }

        public bool Connect(int index)
        {
            try
            {
                // Connect(2) sends "ATA2\r" with one attempt and a 10000 wait value, the longest
                // wait in this class.
                RecvFrame r = SendAT("ATA" + index + "\r", RepeatCount.repeat1, 10000);
                return (r.resp[0].IndexOf("OK") >= 0);
            }
            catch (System.IO.IOException) { return false; }
        }
        #endregion

        #region register

        public void RegisterBluetooth()
        {
            // Since only GetInstance constructs this class, instance is the same object as this
            // here. The port list is refreshed after each register or unregister call so that the
            // change takes effect.
            Conn.RegisterDevice(instance);
            Conn.RefreshPorts();
        }

        public void UnregisterBluetooth()
        {
            Conn.UnregisterDevice(instance);
            Conn.RefreshPorts();
        }
        
        #endregion

        /// <summary>
        /// Both branches return 4, so the result does not depend on G.HY.
        /// </summary>
        public int BluetoothComPortNr()
        {
            if (!G.HY)
            {
                return 4;
            }
            return 4;
        }
    }
    
}
