/*
 * Wraps a buffered connection chosen from a connection string and forwards its interface members
 * to it, adding static helpers that cut CR LF terminated frames out of a byte buffer. Connect
 * picks TCP, UDP or serial by regex, opens the link on a background task bounded to two seconds,
 * and installs RFrame as the verify function, so received data is split at each CR LF. R03Frame
 * also checks the two-hex-digit XOR checksum of the layout that RKBFrame builds, and
 * R03FrameFilter turns it into a predicate for the filtered Receive, Catch and SendAndCatch
 * overloads. With no inner connection, members return null, false, zero or an empty string, and
 * setters do nothing.
 */
using KBConnections;
using KBConnections.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace KBStreaming
{
    public class RKBConnection : IKBBufferedConnection
    {
        /// <summary>
        /// The wrapped connection; null until Connect succeeds or Connection is set, and null again
        /// after Disconnect.
        /// </summary>
        private IKBBufferedConnection conn;

        /// <summary>
        /// Finds the first CR LF in buffer[start .. start+count) and shrinks count to end just
        /// after it, leaving start alone; a count running past the buffer end is clipped first.
        /// Example: "AB\r\nCD" with start 0 and count 6 finds CR at 2, so count becomes 4 and true
        /// is returned. With no CR LF, or an empty or out-of-range window, count is set to 0 and
        /// false is returned.
        /// </summary>
        public static bool RFrame(byte[] buffer, ref int start, ref int count)
        {
            if (count < 1 || start < 0 || start >= buffer.Length)
            {
                count = 0;
                return false;
            }
            if (start + count > buffer.Length)
            {
                count = (int)(buffer.Length - start);
            }

            // Stops one short of the window end because each step also reads buffer[i + 1].
            for (int i = start; i < start + count - 1; i++)
            {
                if (buffer[i] == 13 && buffer[i + 1] == 10)
                {
                    count = i - start + 2;
                    return true;
                }
            }
            count = 0;
            return false;
        }

        /// <summary>
        /// Finds the first checksummed frame in the window. A byte equal to Request or Response
        /// marks a frame head, and a CR LF at least five bytes after that head ends the frame; the
        /// two bytes before CR hold the hex XOR of every byte from the head up to them. On success,
        /// start points at the head and count covers the frame through LF. A non-hex checksum pair
        /// makes byte.Parse throw out of this method.
        /// </summary>
        public static bool R03Frame(byte[] buffer, ref int start, ref int count)
        {
            if (count < 1 || start < 0 || start >= buffer.Length)
            {
                count = 0;
                return false;
            }
            if (start + count > buffer.Length)
            {
                count = (int)(buffer.Length - start);
            }

            bool doreencounter = false;

            // Index start itself is taken as the current head, so the scan for later heads begins
            // at start + 1.
            for (int i = start + 1; i < start + count - 1; i++)
            {
                if (buffer[i] == (byte)RKBFrame.Direction.Request || buffer[i] == (byte)RKBFrame.Direction.Response)
                {
                    doreencounter = true;
                    // Moving start to i while cutting count by the same distance keeps start +
                    // count, the loop bound, unchanged.
                    count = count - (i - start);
                    start = i;
                }
                // The five-byte gap leaves room for the head, two address digits and two checksum
                // digits, so for a head at 0 the earliest accepted CR is at 5, which is a
                // field-less frame of 7 bytes.
                if (i >= start + 5 && buffer[i] == 13 && buffer[i + 1] == 10)
                {
                    var checksum = byte.Parse(Encoding.UTF8.GetString(new byte[] { buffer[i - 2], buffer[i - 1] }), System.Globalization.NumberStyles.HexNumber);
                    int check = 0;
                    // The XOR runs from the head up to, but not including, the checksum digits at
                    // i - 2 and i - 1, matching how RKBFrame.Bytes computes it.
                    for (int n = start; n < i - 2; n++)
                    {
                        check = check ^ buffer[n];
                    }
                    if (check != checksum)
                    {
                        // On a mismatch, the bad frame and its CR LF are dropped while start +
                        // count stays fixed. Setting i to start makes the byte after LF the
                        // assumed head, and the scan resumes one byte past it.
                        count = count - (i + 2 - start);
                        start = i + 2;
                        i = start;
                    }
                    else
                    {
                        count = i - start + 2;
                        return true;
                    }
                }
            }
            if (doreencounter == false)
            {
                start = count;
            }

            count = 0;
            return false;
        }

        /// <summary>
        /// Builds a predicate that accepts a message only if R03Frame frames and checksums it and
        /// its leading tab-separated fields equal the string forms of fields, position by position.
        /// Extra message fields are ignored, and any exception yields false. The strings are
        /// computed once, when the filter is built.
        /// </summary>
        public static Func<byte[], bool> R03FrameFilter(params object[] fields)
        {
            var prms = new string[fields.Length];

            for (int i = 0; i < fields.Length; i++)
            {
                prms[i] = fields[i].ToString();
            }
    
            Func<byte[], bool> func = delegate(byte[] message) 
            {
                try
                {
                    int start = 0;
                    int count = message.Length;
                    if (R03Frame(message, ref start, ref count) == false)
                    {
                        return false;
                    }

                    var list = new List<string>();

                    // start + count - 5 is the last byte before the checksum. When it is the tab
                    // that RKBFrame.Bytes writes after each field, one more byte is left out so
                    // Split returns no trailing empty field. Example: a 9-byte frame carrying
                    // "A\t" gives Take(1) and the list ["A"].
                    if (message[start + count - 5] == 9)
                    {
                        list.AddRange(Encoding.UTF8.GetString(message.Skip(start+3).Take(count-8).ToArray()).Split('\t'));

                    }
                    else
                    {
                        list.AddRange(Encoding.UTF8.GetString(message.Skip(start+3).Take(count-7).ToArray()).Split('\t'));
                    }

                    // Fewer message fields than filter fields is a non-match, and this check also
                    // keeps list[i] below in range.
                    if (list.Count < prms.Length)
                    {
                        return false;
                    }

                    bool pass = true;
                    for (int i = 0; i < prms.Length; i++)
                    {
                        if (prms[i] != list[i])
                        {
                            pass = false;
                        }
                    }
                    return pass;
                }
                catch 
                {
                    return false;
                }
            };

            return func;
        }

        /// <summary>
        /// Initialize a new instance of the RKBConnection class.
        /// </summary>
        public RKBConnection()
        {
        }

        /// <summary>
        /// Initialize a new instance of the RKBConnection class from an exisitng IKBBufferedConnection.
        /// </summary>
        public RKBConnection(IKBBufferedConnection conn)
        {
            this.Connection = conn;
        }

        /// <summary>
        /// Initialize a new instance of the RKBConnection class from connection string.
        /// </summary>
        public RKBConnection(string connectionstring, uint buffersize)
        {
            this.Connect(connectionstring, buffersize);
        }

        /// <summary>
        /// Setting a different connection disconnects and disposes the old one; setting one that
        /// Equals the current one does nothing. Handlers on Received and ConnectionChanged stay
        /// with the old object.
        /// </summary>
        public IKBBufferedConnection Connection 
        { 
            get { 
                return conn; 
            }
            set
            {
                if (conn != null && conn.Equals(value)) { return; }
                if (conn != null)
                {
                    conn.Disconnect();
                    conn.Dispose();
                }
                this.conn = value;
            }
        }

        public uint BufferSize 
        { 
            get
            {
                if (conn != null)
                    return this.conn.BufferSize;
                return 0;
            }
            set
            {
                if (conn == null) { return; }
                conn.BufferSize = value;
            }
        }

        public CheckDatagram VerifyFunction
        {
            get
            {
                if (conn != null) { return conn.VerifyFunction; }
                return null;
            }
            set
            {
                if (conn == null) { return; }
                conn.VerifyFunction = value;
            }
        }

        /// <summary>
        /// Handlers are attached to the current inner connection and not kept here. Adding one with
        /// no connection drops it, and a later Connect or Connection change does not carry handlers
        /// over, so subscribe after connecting.
        /// </summary>
        public event OnReceive Received
        {
            add
            {
                if (conn == null) { return; }
                conn.Received += value;
            }
            remove
            {
                if (conn == null) { return; }
                conn.Received -= value;
            }
        }

        public event Action<bool> ConnectionChanged
        {
            add
            {
                if (conn == null) { return; }
                conn.ConnectionChanged += value;
            }
            remove
            {
                if (conn == null) { return; }
                conn.ConnectionChanged -= value;
            }
        }

        public bool ReportSyncCommunication 
        {
            get
            {
                if (conn == null) { return false; }
                return conn.ReportSyncCommunication;
            }
            set
            {
                if (conn == null) { return; }
                conn.ReportSyncCommunication = value;
            }
        }

        public bool IsConnected
        {
            get
            {
                if (conn == null) { return false; }
                return conn.IsConnected;
            }
        }

        public string ConnectionString
        {
            get
            {
                if (conn != null)
                {
                    return conn.ConnectionString;
                }
                return string.Empty;
            }
        }

        public bool Connect(string connectionstring)
        {
            // 102400 bytes is the buffer size used when none is given.
            return this.Connect(connectionstring, 102400u);
        }

        public bool Connect(string connectionstring, uint buffersize)
        {
            // Any existing connection is closed and released first, so a failed call leaves this
            // object without one.
            this.Disconnect();

            IKBBufferedConnection con = null;

            // The type is picked by the first parser that matches, TCP before UDP before serial,
            // but a string with a sending port (host:listen:send) is UDP; with no match con stays
            // null and the call returns false.
            var task = new Task(delegate()
            {
                if (KBBufferedTCPConnection.Parser.IsMatch(connectionstring) && !KBBufferedUDPConnection.Parser.Match(connectionstring).Groups["sendport"].Success)
                {
                    con = new KBBufferedTCPConnection(buffersize);

                }
                else if (KBBufferedUDPConnection.Parser.IsMatch(connectionstring))
                {
                    con = new KBBufferedUDPConnection(buffersize, buffersize);
                }
                else if (KBBufferedSerialConnection.Parser.IsMatch(connectionstring))
                {
                    con = new KBBufferedSerialConnection(buffersize);
                }

                if (con != null)
                {
                    con.Connect(connectionstring);
                }
            }, TaskCreationOptions.LongRunning);

            // The connect runs on its own thread so a stalled open cannot block the caller past
            // the two-second wait below.
            task.Start();
            task.Wait(2000);
            if (!task.IsCompleted)
            {
                // On timeout, false is returned at once, and the half-made connection is closed
                // and disposed whenever the task finally ends.
                task.ContinueWith((t) =>
                {
                    con.Disconnect();
                    con.Dispose();
                });
                return false;
            }
            else if( con == null || !con.IsConnected)
            {
                return false;
            }

            // Stored directly rather than through the Connection setter, since Disconnect above
            // has already released and cleared the old one.
            this.conn = con;
            // Received data is cut at each CR LF by RFrame; R03Frame is not installed here, so its
            // checksum test applies only where R03FrameFilter is passed as a filter.
            this.conn.VerifyFunction = RFrame;

            return this.conn.IsConnected;
        }

        public bool Disconnect()
        {
            bool result = true;

            if (conn != null)
            {
                result = conn.Disconnect();
                conn.Dispose();
                conn = null;
            }
            return result;
        }
        
        public byte[] Receive(int timeout = -1)
        {
            if (conn != null)
            {
                return conn.Receive(timeout);

            }
            return null;
        }

        public byte[] Receive(Func<byte[], bool> filter, int timeout = -1)
        {
            if (conn != null)
            {
                return conn.Receive(filter, timeout);

            }
            return null;
        }

        public byte[] Catch(int timeout = -1)
        {
            if (conn != null)
            {
                return conn.Catch(timeout);

            }
            return null;
        }

        public byte[] Catch(Func<byte[], bool> filter = null, int timeout = -1)
        {
            if (conn != null)
            {
                return conn.Catch(filter, timeout);

            }
            return null;
        }

        public bool Send(byte[] message)
        {
            if (conn != null)
            {
                return conn.Send(message);

            }
            return false;
        }

        public byte[] SendAndCatch(byte[] message, Func<byte[], bool> filter = null, int timeout = -1)
        {
            if (conn != null)
            {
                return conn.SendAndCatch(message, filter, timeout);

            }
            return null;
        }

        public byte[] SendAndCatch(byte[] message, int timeout = -1)
        {
            if (conn != null)
            {
                return conn.SendAndCatch(message, timeout);

            }
            return null;
        }

        public byte[] SendAndReceive(byte[] message, int timeout = -1)
        {
            if (conn != null)
            {
                return conn.SendAndReceive(message, timeout);

            }
            return null;
        }

        public byte[] SendAndReceive(byte[] message, Func<byte[], bool> filter, int timeout = -1)
        {
            if (conn != null)
            {
                return conn.SendAndReceive(message, filter, timeout);

            }
            return null;
        }

        public void Dispose()
        {
            if (conn != null)
            {
                conn.Disconnect();
                conn.Dispose();
            }
        }
    }
}
