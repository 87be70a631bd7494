/*
 * Serial-port variant of the buffered connection. `Connect` parses a semicolon-separated string
 * into a `SerialPort`, opens it, hands its base stream to the base class as `Connection` and
 * starts the read chain. `Disconnect` drops that stream and closes the port. `ConnectionString`
 * writes the settings back in the same order. `DataAvailable` reports pending bytes only for the
 * current port's stream.
 */
using System;
using System.Text.RegularExpressions;
using System.IO;
using System.IO.Ports;
using KBConnections.Interfaces;

namespace KBConnections
{
    public class KBBufferedSerialConnection : KBBufferedStreamConnection
    {
        public KBBufferedSerialConnection(UInt32 buffersize = 102400)
            : base(buffersize)
        {
        }

        #region Serial Port abstraction

        volatile SerialPort Serial = null;

        #endregion

        #region Implementations

        /// <summary>
        /// Each read of this property also feeds `_reportConnectionState`, so connection-change
        /// events fire as a side effect.
        /// </summary>
        public override Boolean IsConnected
        {
            get
            {
                Boolean result = Serial != null && Serial.IsOpen;
                _reportConnectionState(result);
                return result;
            }
        }

        #region Connection String handling functions

        public override String ConnectionString
        {
            get
            {
                // Produces the same order `Connect` splits on, with parity and stop bits as enum
                // names, e.g. "COM3;9600;None;8;One".
                if (Serial != null)
                    return Serial.PortName + ";" + Serial.BaudRate.ToString() + ";" + Serial.Parity.ToString() + ";" + Serial.DataBits.ToString() + ";" + Serial.StopBits.ToString();
                else
                    return String.Empty;
            }
        }

        private const String COMNAMEPATTERN = @"(?<COMNAME>[^;]+)";
        private const String BAUDRATEPATTERN = @";(?<BAUDRATE>[^;]+)";
        private const String PARITYPATTERN = @";(?<PARITY>[^;]+)";
        private const String DATABITSPATTERN = @";(?<DATABITS>[^;]+)";
        private const String STOPBITSPATTERN = @";(?<STOPBITS>[^;]+)";

        private const String RSPATTERN = COMNAMEPATTERN + BAUDRATEPATTERN + PARITYPATTERN + DATABITSPATTERN + STOPBITSPATTERN;

        public static Regex Parser = new Regex(RSPATTERN);

        public override Boolean Connect(String connectionstring)
        {
            // Fields are taken by position; a missing field or an unparseable value throws inside
            // the try, and the method returns false.
            String[] items = connectionstring.Split(';');

            try
            {
                return Connect(new SerialPort(items[0], Int32.Parse(items[1]), (Parity)Enum.Parse(typeof(Parity), items[2]), Int32.Parse(items[3]), (StopBits)Enum.Parse(typeof(StopBits), items[4])));
            }
            catch
            {
            }
            return false;
        }
        #endregion

        public Boolean Connect(SerialPort port)
        {
            // Any previous port and stream are released before the new port is adopted.
            Disconnect();
            try
            {
                Serial = port;
                Serial.Open();
            }
            catch
            {
            }

            if (Serial != null && Serial.IsOpen)
            {
                // The port is used only once it is open; its base stream becomes the stream the
                // base class reads from.
                Connection = Serial.BaseStream;
                BeginRead();
                return IsConnected;
            }

            // Failure path: a port that did not open is closed and forgotten, so `IsConnected`
            // reports false.
            try
            {
                Serial.Close();
            }
            catch
            {
            }

            Serial = null;

            return IsConnected;
        }

        public override Boolean Disconnect()
        {
            // Clearing `Connection` disposes the stream first; closing a null port throws, and
            // that exception is swallowed.
            Connection = null;

            try
            {
                Serial.Close();
            }
            catch
            {
            }
            Serial = null;

            return !IsConnected;
        }

        #endregion

        protected override bool DataAvailable(Stream connection)
        {
            // A stream from an earlier port gets false, so `EndRead` does not read a stale stream.
            if (!IsConnected || connection != Serial.BaseStream)
                return false;

            return Serial.BytesToRead > 0;
        }
    }
}
