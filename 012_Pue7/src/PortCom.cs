/*
 * Wraps one numbered hardware serial port as a BasePort. The constructor opens it with line
 * settings taken from the configuration, and those settings are reapplied whenever Parameters
 * raises ParametersChanged. Incoming data is reported through DataReceived, either from the
 * SerialPort event or, under Mono, from a polling thread. On the port that is BasePort.Com1, every
 * byte passed through Read or DiscardData also goes through a shared matcher, which calls
 * UnlockFabric once a fixed byte sequence has arrived in order. Writes to a port that matches a
 * printer port number stop the watchdog first.
 */
using System;
using System.IO.Ports;

namespace Pue7
{
    public class PortCom : BasePort
    {
        #region Private Fields
        /// <summary>
        /// Stays null when the constructor creates no port or throws before creating one; Close and
        /// RaiseDataReceivedUnderMono test for that.
        /// </summary>
        private SerialPort port;

        /// <summary>
        /// Chooses which configuration ParametersChanged applies and whether the printer and
        /// handshake rules apply; it is assigned only in the branches that create a port.
        /// </summary>
        private HWPortNumber portNr;
        #endregion
        
        #region Construction and Termination
        public PortCom(HWPortNumber portNr)
        {
            try
            {
                // A zero value of the module setting opens the requested port whatever it is. When
                // the setting is Yes, every port except RS485 is opened and RS485 gets no
                // SerialPort. Any other value opens nothing.
                if ((byte)Config.ExtModuleCfg.moduleprofibus <= 0)
                {
                    this.portNr = portNr;
                    port = new SerialPort();
                    port.PortName = "COM" + (int)portNr;
                    port.WriteBufferSize = 8192;
                    // Exceptions from DataReceived are caught here so they do not escape on the
                    // SerialPort's event thread.
                    port.DataReceived += delegate(object sender, SerialDataReceivedEventArgs e)
                    {
                        try
                        {
                            DataReceived();
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                        }
                    };
                    // The subscription keeps later configuration edits applied to this port, and
                    // the settings are written before Open so the port starts with the configured
                    // baud rate, framing and handshake.
                    Parameters.ParametersChanged += new Parameters.Action(ParametersChanged);
                    ParametersChanged();
                    port.Open();
                }
                else if (Config.ExtModuleCfg.moduleprofibus == ENoYes.Yes)
                {
                    if (portNr != HWPortNumber.Pue7RS485)
                    {
                        this.portNr = portNr;
                        port = new SerialPort();
                        port.PortName = "COM" + (int)portNr;
                        port.WriteBufferSize = 8192;
                        port.DataReceived += delegate(object sender, SerialDataReceivedEventArgs e)
                        {
                            try
                            {
                                DataReceived();
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                            }
                        };
                        Parameters.ParametersChanged += new Parameters.Action(ParametersChanged);
                        ParametersChanged();
                        port.Open();
                    }
                }
                // Runs after either branch and returns at once when no port was opened.
                RaiseDataReceivedUnderMono();
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Mono's SerialPort never raises DataReceived; there a thread raises it, as the framework
        /// does, each time more bytes are waiting, until the port closes.
        /// </summary>
        private void RaiseDataReceivedUnderMono()
        {
            if (port == null || !port.IsOpen || Type.GetType("Mono.Runtime") == null)
                return;
            System.Threading.Thread poll = new System.Threading.Thread(() =>
            {
                try
                {
                    // waiting holds the byte count seen after the last check, and DataReceived is
                    // raised only when the count grows past it, so bytes the handler leaves unread
                    // do not raise it again every 10 ms. Example: 5 bytes arrive and 5 > 0 raises
                    // it; if the handler reads none, waiting becomes 5 and the next raise needs a
                    // sixth byte.
                    int waiting = 0;
                    while (port.IsOpen)
                    {
                        int count = port.BytesToRead;
                        if (count > waiting)
                        {
                            DataReceived();
                            // Re-read after the handler so the baseline reflects what it consumed;
                            // if it read everything, the baseline drops back to 0.
                            count = port.BytesToRead;
                        }
                        waiting = count;
                        System.Threading.Thread.Sleep(10);
                    }
                }
                catch (Exception)
                {
                    // the port was closed
                }
            });
            // A background thread does not keep the process alive; the loop ends when the port
            // closes or an access throws.
            poll.IsBackground = true;
            poll.Start();
        }
        #endregion
        
        #region Public methods
        public override void Close()
        {
            // Nothing to release when the constructor created no port.
            if (port == null)
            {
                return;
            }
            port.Close();
            port.Dispose();
        }
        #endregion
            
        #region Private methods
        private void ParametersChanged()
        {
            try
            {
                PortComConfig c;
                // Ports without their own Config entry get 115200 baud, 8 data bits and no parity,
                // with every other setting as PortComConfig(0) gives it.
                switch (portNr)
                {
                    default: 
                        c = new PortComConfig(0);
                        c.BaudRate = EBaudRate.D_115200;
                        c.DataBits = EDataBits.D_8;
                        c.Parity = Parity.None;
                        break;
                    case HWPortNumber.Pue7Com1:
                        c = Config.Com1;
                        break;
                    case HWPortNumber.Pue7Com2:
                        c = Config.Com2;
                        break;
                    case HWPortNumber.Pue7RS485:
                        c = Config.RS485;
                        break;
                }

                // Each property is written only when it differs from the port's current value, so
                // a change event that leaves this port's settings equal does not touch the open
                // port.
                if (port.BaudRate != c.BaudRateInt)
                {
                    port.BaudRate = c.BaudRateInt;
                }
                if (port.DataBits != c.DataBitsInt)
                {
                    port.DataBits = c.DataBitsInt;
                }
                if (port.Parity != c.Parity)
                {
                    port.Parity = c.Parity;
                }
                if (port.StopBits != c.StopBits)
                {
                    port.StopBits = c.StopBits;
                }
                // Handshake comes from the configuration only for Com1; other ports keep whatever
                // handshake the port already has.
                if (portNr == HWPortNumber.Pue7Com1)
                {
                    if (port.Handshake != c.Handshake)
                    {
                        port.Handshake = c.Handshake;
                    }
                }
            }
            catch (Exception e)
            {
            }
        }
        #endregion

        #region Public properties
        public override int Available
        {
            get
            {
                try
                {
                    // Any failure, such as no port having been created, reports 0 bytes waiting.
                    return port.BytesToRead;
                }
                catch (Exception e)
                {
                    return 0;
                }
            }
        }
        #endregion
        
        #region Public methods
        public override void DiscardData()
        {
            try
            {
                // Ports other than Com1 simply drop their input buffer.
                if (this != BasePort.Com1)
                {
                    port.DiscardInBuffer();
                    return;
                }
                // On Com1 the waiting bytes are read out instead, at most BufTempKeyCode.Length at
                // a time, so discarded bytes still advance the matcher. Example: 20 waiting bytes
                // are read as 8, 8 and 4, then Available returns 0 and the loop ends.
                while (true)
                {
                    int count = Math.Min(Available, BufTempKeyCode.Length);
                    if (count <= 0)
                    {
                        break;
                    }
                    // The matcher is given the count actually read, which may be less than
                    // requested.
                    count = port.Read(BufTempKeyCode, 0, count);
                    CheckFabricKeyCode(BufTempKeyCode, 0, count);
                }
            }
            catch (Exception e)
            {
            }
        }

        public override string PortName()
        {
            return port.PortName;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            try
            {
                int bytesRead = port.Read(buffer, offset, count);
                // Only Com1 feeds received bytes to the matcher, and only the bytes this read
                // returned.
                if (this == BasePort.Com1)
                {
                    CheckFabricKeyCode(buffer, offset, bytesRead);
                }
                return bytesRead;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            try
            {
                // Stops the watchdog when this port equals any of the three port numbers Printer
                // reports; the write goes ahead in both cases.
                if (portNr == Printer.PrintComPortNr(0) || portNr == Printer.PrintComPortNr(1) ||  // wydruki konieczne dodanie do innych portów (3 drukarki na modu³ach)
                    portNr == Printer.PrintComPortNr(2))
                {
                    Watchdog.Instance.Stop();
                }
                port.Write(buffer, offset, count);                
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        public override void Flush()
        {
            try
            {
                // Flushes the port's underlying stream; any exception is ignored.
                port.BaseStream.Flush();
            }
            catch (Exception e)
            {
            }
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Compares bytes one at a time against FabricKeyCode, keeping progress in the static
        /// FabricKeyCodeIndex so a sequence split across several reads is still recognised. A
        /// mismatched byte resets progress to 0 and is not retried as the first byte of the
        /// sequence. Example: with 6 bytes already matched, two further matching bytes raise the
        /// index to 8, which equals the sequence length, so UnlockFabric is called and matching
        /// starts over.
        /// </summary>
        private void CheckFabricKeyCode(byte[] buffer, int offset, int count)
        {
            do
            {
                if (buffer[offset++] != FabricKeyCode[FabricKeyCodeIndex]) // sprawdzanie kodu lockowania fabrycznego
                {
                    FabricKeyCodeIndex = 0;
                }
                else
                {
                    FabricKeyCodeIndex++;
                    if (FabricKeyCodeIndex >= FabricKeyCode.Length)
                    {
                        Pue7.MultiDeviceCommunication.Pue7Device.Instance.UnlockFabric();
                        FabricKeyCodeIndex = 0;
                    }
                }
            }
            while (--count > 0);
        }
        #endregion

        #region Private fields
        /// <summary>
        /// The byte sequence the matcher expects, in order.
        /// </summary>
        private static byte[] FabricKeyCode = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };

        /// <summary>
        /// How many leading bytes of FabricKeyCode have matched in a row; shared by every PortCom
        /// instance.
        /// </summary>
        private static int FabricKeyCodeIndex = 0;
        #endregion

        #region Private fields
        /// <summary>
        /// Scratch buffer for DiscardData on Com1; its length caps each read.
        /// </summary>
        private static byte[] BufTempKeyCode = new byte[8];
        #endregion
    }
}
