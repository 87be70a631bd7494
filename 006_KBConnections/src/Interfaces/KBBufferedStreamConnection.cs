/*
 * Turns a byte stream into discrete messages. An asynchronous read chain fills `_buffer`:
 * `BeginRead` arms a read into the free tail, and `EndRead` cuts messages out of the filled part,
 * using `VerifyFunction` to find each frame. A message that a waiting synchronous call
 * (`SendAndReceive`/`Receive`) accepts goes to that caller; every other message is raised through
 * `Received`, which `SendAndCatch` listens on. `_bufferMonitor` guards the buffer, its positions
 * and the synchronous-read flags. `_synchEndMonitor` carries the wake-up from the read thread to
 * the waiting caller. Subclasses supply the stream, `Connect`/`Disconnect` and `DataAvailable`,
 * then call `BeginRead` after connecting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;

namespace KBConnections.Interfaces
{
    /// <summary>
    /// `EndRead` passes a copy of the buffered bytes up to the fill position, with the candidate
    /// start and length. A true result with an in-range start and length makes that slice one
    /// message. Otherwise the returned start is the number of leading bytes `EndRead` drops.
    /// </summary>
    public delegate bool CheckDatagram(Byte[] buffer, ref Int32 startindex, ref Int32 count);

    public interface IKBBufferedConnection : IKBRawConnection, IDisposable
    {
        UInt32 BufferSize { get; set; }
        CheckDatagram VerifyFunction { get; set; }
    }

    public delegate void OnReceive(IKBRawConnection connection, byte[] message);

    public interface IKBRawConnection : IDisposable
    {
        event OnReceive Received;
        event Action<Boolean> ConnectionChanged;

        Boolean ReportSyncCommunication { get; set; }
        Boolean IsConnected { get; }
        String ConnectionString { get; }

        Boolean Connect(String connectionstring);
        Boolean Disconnect();

        Byte[] Receive(Int32 timeout = -1);
        Byte[] Receive(Func<Byte[], bool> filter, Int32 timeout = -1);
        Byte[] Catch(Int32 timeout = -1);
        Byte[] Catch(Func<Byte[], bool> filter = null, Int32 timeout = -1);
        Boolean Send(Byte[] message);
        Byte[] SendAndCatch(Byte[] message, Func<Byte[], bool> filter = null, Int32 timeout = -1);
        Byte[] SendAndCatch(Byte[] message, Int32 timeout = -1);
        Byte[] SendAndReceive(Byte[] message, Int32 timeout = -1);
        Byte[] SendAndReceive(Byte[] message, Func<Byte[], bool> filter, Int32 timeout = -1);
    }

    /// <summary>
    /// Holds no stream of its own; subclasses assign `Connection` and supply the connection state.
    /// </summary>
    public abstract class KBBufferedStreamConnection : IKBBufferedConnection
    {
        #region Abstract methods

        public abstract Boolean IsConnected { get; }
        public abstract String ConnectionString { get; }
        public abstract Boolean Connect(String connectionstring);
        public abstract Boolean Disconnect();
        protected abstract Boolean DataAvailable(Stream connection);

        #endregion

        #region Buffer & Syncronization related members

        internal Object _bufferMonitor = new Object(); // locks all internal state in KBBufferedStreamConnection

        /// <summary>
        /// Lock order used here: `_synchMonitor` is taken before `_bufferMonitor`, and `EndRead`
        /// takes `_synchEndMonitor` while holding `_bufferMonitor`.
        /// </summary>
        internal Object _synchMonitor = new Object(); // locks SendAndReceive
        internal Object _synchEndMonitor = new Object(); // locks end of SendAndReceive

        /// <summary>
        /// Bytes in [0, `_bufferPosition`) are received but not yet cut into messages; reads append
        /// at `_bufferPosition`.
        /// </summary>
        internal Byte[] _buffer = new Byte[102400];

        internal CheckDatagram _verifyFunction = null;

        internal Int32 _bufferPosition;
        /// <summary>
        /// Start index for the first frame check after a synchronous request begins, so bytes
        /// buffered before the request are skipped; `EndRead` resets it to 0 after one use.
        /// </summary>
        internal Int32 _bufferOffset;

        #endregion

        #region Events & reporting

        private OnReceive Received_Event;
        private Action<Boolean> ConnectionChanged_Event;
        
        /// <summary>
        /// Lock-free subscribe/unsubscribe: the compare-exchange loop retries until no other thread
        /// changed the delegate in between, so concurrent subscriptions are not lost.
        /// </summary>
        public event OnReceive Received { add { OnReceive priorEvent, newEvent; do { priorEvent = this.Received_Event; newEvent = (OnReceive) Delegate.Combine(priorEvent, value); } while (Interlocked.CompareExchange<OnReceive>(ref this.Received_Event, newEvent, priorEvent) != priorEvent); } remove { OnReceive priorEvent, newEvent; do { priorEvent = this.Received_Event; newEvent = (OnReceive) Delegate.Remove(priorEvent, value); } while (Interlocked.CompareExchange<OnReceive>(ref this.Received_Event, newEvent, priorEvent) != priorEvent); } }
        public event Action<Boolean> ConnectionChanged { add { Action<Boolean> priorEvent, newEvent; do { priorEvent = this.ConnectionChanged_Event; newEvent = (Action<Boolean>)Delegate.Combine(priorEvent, value); } while (Interlocked.CompareExchange<Action<Boolean>>(ref this.ConnectionChanged_Event, newEvent, priorEvent) != priorEvent); } remove { Action<Boolean> priorEvent, newEvent; do { priorEvent = this.ConnectionChanged_Event; newEvent = (Action<Boolean>)Delegate.Remove(priorEvent, value); } while (Interlocked.CompareExchange<Action<Boolean>>(ref this.ConnectionChanged_Event, newEvent, priorEvent) != priorEvent); } }
        
        /// <summary>
        /// When true, a message handed to a synchronous caller is also raised as a copy through
        /// `Received`.
        /// </summary>
        public Boolean ReportSyncCommunication { get; set; }

        #endregion

        /// <summary>
        /// The field initializer's default buffer is replaced here with one of the requested size.
        /// </summary>
        public KBBufferedStreamConnection(UInt32 buffersize = 102400)
        {
            _buffer = new Byte[buffersize];
            _bufferPosition = 0;
        }

        public virtual void Dispose()
        {
            Disconnect();
        }

        /// <summary>
        /// Sends nothing and waits for the next message that passes the synchronous path.
        /// </summary>
        public virtual Byte[] Receive(Int32 timeout = -1)
        {
            return SendAndReceive(null, timeout);
        }

        public virtual Byte[] Receive(Func<Byte[], bool> filter, Int32 timeout = -1)
        {
            return SendAndReceive(null, filter, timeout);
        }

        public Byte[] Catch(Int32 timeout = -1)
        {
            return Catch(null, timeout);
        }

        /// <summary>
        /// Only observes `Received`, so it can return a message that no synchronous call took.
        /// </summary>
        public Byte[] Catch(Func<Byte[], bool> filter = null, Int32 timeout = -1)
        {
            return SendAndCatch(null, filter, timeout);
        }

        /// <summary>
        /// With a null message the length access throws inside the try, so this returns false
        /// without writing.
        /// </summary>
        public virtual Boolean Send(Byte[] message)
        {
            if (!this.IsConnected)
                return false;

            try
            {
                Connection.Write(message, 0, message.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public virtual Byte[] SendAndReceive(Byte[] message, Int32 timeout = -1)
        {
            return SendAndReceive(message, null, timeout);
        }

        /// <summary>
        /// `_synchMonitor` lets only one synchronous exchange run at a time; a timeout of -1 waits
        /// indefinitely.
        /// </summary>
        public virtual Byte[] SendAndReceive(Byte[] message, Func<Byte[], bool> filter, Int32 timeout = -1)
        {
            if (!this.IsConnected)
                return null;

            Byte[] result;
            lock (_synchMonitor)
            {
                lock (_bufferMonitor)
                {
                    // Clearing the previous reply and installing the filter happen under
                    // `_bufferMonitor`, so `EndRead` sees them together with `_synchReading`.
                    _synchMessage = null;
                    Filter = filter;

                    if (message != null)
                    {
                        _synchReading = Send(message);
                        if (!_synchReading)
                            return null; // Failed to send
                    }

                    _synchReading = true;
                    // A reply is searched for only from the current fill position on; bytes
                    // already buffered are not offered to this request.
                    _bufferOffset = _bufferPosition;
                }
                // The wait uses its own monitor, so EndRead can pulse it while holding
                // _bufferMonitor; a reply cut before Wait starts is already in _synchMessage,
                // so the wait is skipped.
                lock (_synchEndMonitor)
                {
                    if (_synchMessage == null)
                        Monitor.Wait(_synchEndMonitor, timeout);
                }
                // Turning off synchronous mode before returning lets later messages flow to
                // `Received` instead.
                lock (_bufferMonitor)
                {
                    _synchReading = false;
                    Filter = null;
                }
                if (_synchMessage != null)
                {
                    // Returns a copy of the message stored by `EndRead`.
                    Byte[] readMessage = new Byte[_synchMessage.Length];
                    _synchMessage.CopyTo(readMessage, 0);
                    result = readMessage;
                }
                else
                {
                    result = null; // Timeout or failure
                }
            }
            return result;
        }

        public Byte[] SendAndCatch(Byte[] message, Int32 timeout = -1)
        {
            return SendAndCatch(message, null, timeout);
        }

        /// <summary>
        /// Unlike `SendAndReceive`, this path takes no lock, so several catches can run at once;
        /// each hears only messages raised through `Received`.
        /// </summary>
        public Byte[] SendAndCatch(Byte[] message, Func<Byte[], bool> filter = null, Int32 timeout = -1)
        {
            if (!this.IsConnected)
                return null;

            Byte[] result = null;

            Object received = new Object();
            OnReceive onreceivedeleg = (s, m) =>
                {
                    if (filter != null && !filter(m))
                        return;

                    // Later matching messages that arrive before the handler is removed replace
                    // this value.
                    result = m;
                    lock (received)
                        Monitor.Pulse(received);
                };

            Received += onreceivedeleg;
            Send(message);
            // The result check runs under the same lock the handler pulses with. A message that
            // arrives before the wait is seen here, and one that arrives during the check cannot
            // pulse until `Wait` has released the lock.
            lock (received)
                if (result == null)
                    Monitor.Wait(received, timeout);
            Received -= onreceivedeleg;

            return result;
        }

        #region Stream abstraction

        protected Stream Connection
        {
            get
            {
                return _connection;
            }
            // Assigning a different stream disposes the old one; assigning null disposes the
            // current stream.
            set
            {
                if (_connection == value)
                    return;

                if (_connection != null)
                    _connection.Dispose();

                _connection = value;
            }
        }

        #endregion

        /// <summary>
        /// Starts the read chain; a subclass calls this once its stream is set.
        /// </summary>
        protected void Start()
        {
            BeginRead();
        }
        
        public UInt32 BufferSize
        {
            get
            {
                return (UInt32)_buffer.Length;
            }
            // Any assignment reconnects. The connection string is read before `Disconnect`,
            // because afterwards the subclasses report an empty string.
            set
            {
                String oldconnectionstring = ConnectionString;
                Disconnect();
                lock (_bufferMonitor)
                {
                    // Values of 1024 or less keep the current buffer but still trigger the
                    // reconnect.
                    if (value > 1024)
                    {
                        _buffer = new Byte[value];
                        _bufferPosition = 0;
                        _bufferOffset = 0;
                    }
                }
                Connect(oldconnectionstring);
            }
        }

        public CheckDatagram VerifyFunction
        {
            get
            {
                return _verifyFunction;
            }
            set
            {
                lock (_bufferMonitor)
                    _verifyFunction = value;
            }
        }

        #region Internal methods
        
        /// <summary>
        /// Milliseconds to pause before retrying after a failed read setup.
        /// </summary>
        internal static Int32 SleepOnException = 500;

        internal volatile Boolean _synchReading = false;
        internal Byte[] _synchMessage;

        internal volatile Stream _connection = null;

        protected Func<Byte[], bool> Filter { get; set; }

        /// <summary>
        /// True while an asynchronous read is outstanding; `BeginRead` checks it so only one read
        /// is in flight.
        /// </summary>
        internal volatile Boolean _reading = false;

        internal virtual void BeginRead()
        {
            try
            {
                lock (_bufferMonitor)
                {
                    if (!this.IsConnected || Connection == null || _reading) 
                        return;

                    _reading = true;
                    // The read fills only the free tail, from `_bufferPosition` to the end; the
                    // stream is passed as state so `EndRead` ends the read on the same object.
                    Connection.BeginRead(_buffer, _bufferPosition, _buffer.Length - _bufferPosition, EndRead, Connection);
                }
            }
            catch
            {
                // On failure the buffered bytes are discarded, and the read is retried after a
                // pause by calling itself again.
                _bufferPosition = 0;
                _reading = false;
                Thread.Sleep(SleepOnException);
                BeginRead();
            }
        }

        /// <summary>
        /// Runs on the read callback. It appends the bytes that arrived, then loops, cutting one
        /// frame per pass, until the buffer is empty or no valid frame remains; finally it re-arms
        /// the read chain.
        /// </summary>
        internal virtual void EndRead(IAsyncResult ar)
        {
            try
            {
                lock (_bufferMonitor)
                {
                    Stream con = ar.AsyncState as Stream;

                    _bufferPosition += con.EndRead(ar);

                    Boolean dataRead = true;
                    do
                    {
                        // Example: with 10 bytes buffered and `_bufferOffset` 4 from a pending
                        // request, the candidate is offset 4, length 6.
                        Int32 offset = _bufferOffset;
                        Int32 message_length = _bufferPosition - offset;
                        _bufferOffset = 0;

                        // Without a verify function, the whole span from offset to the fill
                        // position counts as one message.
                        Boolean isGoodBuffer = VerifyFunction == null || VerifyFunction(_buffer.Take(_bufferPosition).ToArray(), ref offset, ref message_length);

                        // Only a range lying wholly inside the filled part is accepted; anything
                        // else goes to the recovery branch below.
                        if (isGoodBuffer && offset >= 0 && offset < _bufferPosition && message_length > 0 && offset + message_length <= _bufferPosition)
                        {
                            Byte[] message = _buffer.Skip(offset).Take(message_length).ToArray();

                            // An accepted message serves the pending synchronous call only if its
                            // filter passes; otherwise it is raised to listeners.
                            if (_synchReading && ((Filter == null) || Filter(message)))
                            {
                                if (ReportSyncCommunication && Received_Event != null)
                                {
                                    Byte[] readMessage = new Byte[message.Length];
                                    message.CopyTo(readMessage, 0);
                                    try
                                    {
                                        // Exceptions from listeners are swallowed so they cannot
                                        // break the read loop.
                                        Received_Event(this, readMessage);
                                    }
                                    catch
                                    {
                                    }
                                }
                                _synchMessage = message;
                                // The pulse is sent while `_bufferMonitor` is held; the waiter
                                // only holds `_synchEndMonitor` while waiting, so no deadlock
                                // occurs.
                                lock (_synchEndMonitor)
                                    Monitor.PulseAll(_synchEndMonitor);
                                // Cleared at once so that later messages in this same loop go to
                                // `Received`.
                                _synchReading = false;
                            }
                            else
                            {
                                if (Received_Event != null)
                                {
                                    try
                                    {
                                        Received_Event(this, message);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }

                            // Bytes after the message move to the front. Example: position 10,
                            // offset 0, length 6 leaves position 4, with former bytes 6..9 now at
                            // 0..3. Bytes before offset are dropped along with the message.
                            if (offset + message_length < _bufferPosition)
                            {
                                _bufferPosition -= offset + message_length;
                                _buffer.Skip(offset + message_length).Take(_bufferPosition).ToArray().CopyTo(_buffer, 0);
                            }
                            else
                            {
                                _bufferPosition = 0;
                            }

                            // Pulls already-waiting bytes synchronously, so the loop can frame
                            // them without waiting for another callback.
                            if (DataAvailable(con) && _bufferPosition < _buffer.Length)
                            {
                                _bufferPosition += Connection.Read(_buffer, _bufferPosition, _buffer.Length - _bufferPosition);
                            }
                            // The loop continues while bytes remain, so each pass can cut the next
                            // frame.
                            if (_bufferPosition == 0)
                            {
                                dataRead = false;
                            }
                        }
                        else
                        {
                            // No frame fits and no space is left, so leading bytes are dropped to
                            // make room. Example: 1024 full bytes with offset 0 drop one byte,
                            // leaving position 1023, then read at most one byte into slot 1023.
                            if (_bufferPosition == _buffer.Length) // buffer full, shift to fit new data
                            {
                                if (offset == 0) // hmm... no aligned data in buffer ... cut one octet!
                                    offset++;
                                _buffer.Skip(offset).ToArray().CopyTo(_buffer, 0);
                                _bufferPosition -= offset;
                                if (DataAvailable(con))
                                {
                                    // After the shift the free tail starts at `Length - offset`
                                    // and is `offset` bytes long.
                                    _bufferPosition += Connection.Read(_buffer, _buffer.Length - offset, offset);
                                }
                            }
                            else
                            {
                                // The buffer is not full, so the loop stops and waits for more
                                // data; only the junk before the reported offset is dropped.
                                if (offset > 0)
                                {
                                    _buffer.Skip(offset).ToArray().CopyTo(_buffer, 0);
                                    _bufferPosition -= offset;
                                }
                                dataRead = false;
                            }
                        }
                    } while (dataRead);
                }
            }
            catch
            {
                // Any failure during framing discards all buffered bytes before the chain is
                // re-armed.
                _bufferPosition = 0;
            }
            _reading = false;
            // Virtual call, so a subclass's read setup is used to re-arm.
            BeginRead();
        }

        /// <summary>
        /// Raises `ConnectionChanged` only when the state differs from the last reported one; the
        /// subclasses call it from `IsConnected`, so polling that property is what produces the
        /// event.
        /// </summary>
        internal void _reportConnectionState(Boolean value)
        {
            if (_lastConnectionState != value)
            {
                _lastConnectionState = value;
                if (ConnectionChanged_Event != null)
                    ConnectionChanged_Event(value);
            }
        }

        internal Boolean _lastConnectionState = false;

        #endregion
    }
}
