/*
 * Runs two independent request/response pipelines over one shared port. The framed pipeline
 * (SendFrame, Read, timer) wraps each query with a start byte, a hex address, an XOR checksum and
 * CR LF. The raw pipeline (SendFrameAT, ReadAT, timerAT) sends the query text as is and takes
 * CR/LF-trimmed text back. Each pipeline keeps one transaction in flight plus a bounded queue: the
 * AddToQueue methods start or queue work, incoming data and timer ticks drive the read methods,
 * and the TransactionFinished overloads store the result or error, start the next queued item and
 * then invoke the callback. Both pipelines write into the same buffer and offset fields.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace Pue7.MultiDeviceCommunication
{
    public class MultiDeviceConnection : BaseDevice
    {
        /// <summary>
        /// Response deadline for the framed pipeline: SendFrame sets Interval to the transaction
        /// timeout and enables it, a completed read disables it, and a tick that finds it still
        /// enabled ends the transaction with ResponseTimeoutException.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Same role as timer, for the raw pipeline.
        /// </summary>
        private System.Windows.Forms.Timer timerAT = new System.Windows.Forms.Timer();
        /// <summary>
        /// Devices sharing this connection; the count decides whether the connection is registered
        /// with the port for received data.
        /// </summary>
        private List<Device> devices = new List<Device>();

        private string receivedAT;
        /// <summary>
        /// Holds the outgoing frame and, after sending, the incoming bytes; for framed queries it
        /// must fit the message length plus 7.
        /// </summary>
        protected byte[] buffer;
        /// <summary>
        /// Transaction in flight on the framed pipeline, null when idle; while it is set, new
        /// transactions go to queue.
        /// </summary>
        private Transaction transaction;
        private Transaction transactionAT;
        /// <summary>
        /// Bound applied separately to queue and queueAT; the in-flight transaction is not counted,
        /// so up to this many plus one can be pending per pipeline.
        /// </summary>
        private int queue_max_size;
        
        private Queue<Transaction> queue;
        private Queue<Transaction> queueAT;
        
        /// <summary>
        /// Write position in buffer for the next read; it is reset to 0 on each send and advanced
        /// as partial responses accumulate.
        /// </summary>
        private int offset;
        private BasePort port;

        /// <summary>
        /// Counts only queued framed transactions, not the one in flight.
        /// </summary>
        public int QueueCount
        {
            get { return queue.Count; }
        }
        
        public bool InTransaction
        {
            get { return transaction != null; }
        }

        public MultiDeviceConnection(int queue_size, int buffer_size, BasePort port)
        {
            queue_max_size = queue_size;
            queue = new Queue<Transaction>(queue_max_size);
            queueAT = new Queue<Transaction>(queue_max_size);
            
            buffer = new byte[buffer_size];

            this.port = port;
            // Assigned to the inherited DataReceived. It reads with timeout false, so arriving
            // data can complete a transaction but never fail it by timeout.
            DataReceived = (p) =>
                {
                    if (transaction != null)
                        Read(false);
                    if (transactionAT != null)
                        ReadAT(false);
                };


            // While Device.isNormalWorkMode() returns false, ticks do nothing and the timer stays
            // enabled, so the timeout is applied on a later tick once it returns true.
            timer.Tick += (o, e) =>
            {
                if (Device.isNormalWorkMode())
                    Read(true);
            };

            timerAT.Tick += (o, e) =>
            {
                if (Device.isNormalWorkMode())
                    ReadAT(true);
            };
        }

        /// <summary>
        /// Starts tr on the raw pipeline at once if it is idle, otherwise queues it; failures are
        /// reported through tr.Callback rather than thrown.
        /// </summary>
        public void AddToQueueAT(Transaction tr)
        {
            try
            {
                // Re-enters on the SyncObject's thread so queue and transaction state are only
                // touched there; Invoke blocks until that call has run.
                if (BasePort.SyncObject.InvokeRequired)
                {
                    BasePort.SyncObject.Invoke(new MyMethodInvoker(() => { AddToQueueAT(tr); }));
                    return;
                }
            }
            catch (ObjectDisposedException)
            {
                // The SyncObject was disposed, so the transaction cannot be scheduled and is
                // completed with SyncObjectDisposedException.
                tr.Exception = new SyncObjectDisposedException();
                if (tr.Callback != null)
                    tr.Callback(this, new AsyncResponseEventArgs(tr));
                return;
            }

            // Only queued items count here. For example, with size 2, one transaction in flight
            // and two queued, the next call is rejected with QueueFullException.
            if (queueAT.Count >= queue_max_size)
            {
                tr.Exception = new QueueFullException();
                if (tr.Callback != null)
                    tr.Callback(this, new AsyncResponseEventArgs(tr));
                return;
            }

            if (transactionAT == null)
            {
                transactionAT = tr;
                SendFrameAT(transactionAT.Query, transactionAT.Device.Adress, transactionAT.Timeout);
            }
            else
            {
                queueAT.Enqueue(tr);
            }
        }

        /// <summary>
        /// Framed-pipeline counterpart of AddToQueueAT, with the same thread marshalling,
        /// full-queue rejection and start-or-enqueue logic.
        /// </summary>
        public void AddToQueue(Transaction tr)
        {
            try
            {
                if (BasePort.SyncObject.InvokeRequired)
                {
                    BasePort.SyncObject.Invoke(new MyMethodInvoker(() => { AddToQueue(tr); }));
                    return;
                }
            }
            catch (ObjectDisposedException)
            {
                tr.Exception = new SyncObjectDisposedException();
                if (tr.Callback != null)
                    tr.Callback(this, new AsyncResponseEventArgs(tr));
                return;
            }

            if (queue.Count >= queue_max_size)
            {
                tr.Exception = new QueueFullException();
                if (tr.Callback != null)
                    tr.Callback(this, new AsyncResponseEventArgs(tr));
                return;
            }

            if (transaction == null)
            {
                transaction = tr;
                SendFrame(transaction.Query, transaction.Device.Adress, transaction.Timeout);
            }
            else
            {
                queue.Enqueue(tr);
            }
        }

        /// <summary>
        /// Ends the current framed transaction with exc unless TryAgain allows another attempt; in
        /// that case the same query is resent and the transaction stays current.
        /// </summary>
        protected void TransactionFinished(IOException exc)
        {
            if (transaction != null && transaction.TryAgain())
            {
                SendFrame(transaction.Query, transaction.Device.Adress, transaction.Timeout);
                return;
            }
            transaction.Exception = exc;
            TransactionFinished();
        }


        /// <summary>
        /// Raw-pipeline counterpart: it resends while TryAgain allows, otherwise it fails the
        /// transaction with exc.
        /// </summary>
        protected void TransactionFinishedAT(IOException exc)
        {
            if (transactionAT != null && transactionAT.TryAgain())
            {
                SendFrameAT(transactionAT.Query, transactionAT.Device.Adress, transactionAT.Timeout);
                return;
            }
            transactionAT.Exception = exc;
            TransactionFinishedAT();
        }

        protected void TransactionFinishedAT(string response)
        {
            transactionAT.Response = new RecvFrame(response);
            TransactionFinishedAT();
        }
        /// <summary>
        /// Clears the current transaction and sends the next queued one before invoking the
        /// callback. A callback that adds work therefore finds the pipeline busy, and its
        /// transaction is queued behind the one already sent.
        /// </summary>
        private void TransactionFinishedAT()
        {
            Transaction tmpTransaction = transactionAT;
            transactionAT = null;
            if (queueAT.Count > 0)
            {
                transactionAT = queueAT.Dequeue();
                SendFrameAT(transactionAT.Query, transactionAT.Device.Adress, transactionAT.Timeout);
            }
            if (tmpTransaction.Callback != null)
                tmpTransaction.Callback(this, new AsyncResponseEventArgs(tmpTransaction));
        }
        protected void TransactionFinished(string response)
        {
            transaction.Response = new RecvFrame(response);
            TransactionFinished();
        }
        /// <summary>
        /// Same ordering as TransactionFinishedAT: the next queued frame is sent before the
        /// finished transaction's callback runs.
        /// </summary>
        private void TransactionFinished()
        {
            Transaction tmpTransaction = transaction;
            transaction = null;
            if (queue.Count > 0)
            {
                transaction = queue.Dequeue();
                SendFrame(transaction.Query, transaction.Device.Adress, transaction.Timeout);
            }
            if (tmpTransaction.Callback != null)
                tmpTransaction.Callback(this, new AsyncResponseEventArgs(tmpTransaction));
        }

        /// <summary>
        /// Builds the frame as 0x06, two uppercase hex digits of adress, the ASCII message, two hex
        /// checksum characters and CR LF, then sends it and starts the response timer. For adress
        /// 10 and message "R", the frame is 0x06 '0' 'A' 'R', the checksum, then 0x0D 0x0A, eight
        /// bytes in all.
        /// </summary>
        private void SendFrame(string message, byte adress, int timeout)
        {
            try
            {
                byte[] buffer = this.buffer;
                buffer[0] = 0x06;
                string adr = adress.ToString("X2");
                buffer[1] = (byte)adr[0];
                buffer[2] = (byte)adr[1];

                // The message starts at index 3; ASCII encoding maps each char to one byte, so
                // size is 3 plus message.Length.
                System.Text.Encoding.ASCII.GetBytes(message, 0, message.Length, buffer, 3);
                int size = 3 + message.Length;
                // The XOR checksum also covers the start byte and the address, and is written at
                // buffer[size] and buffer[size+1].
                MultiDeviceConnection.calculateCRC(buffer, 0, size);
                size += 2;
                buffer[size++] = 0x0D;
                buffer[size++] = 0x0A;

                // Drops stale input so Read does not take leftover bytes as this response.
                port.DiscardData();

                port.Write(buffer, 0, size);
                port.Flush();

                offset = 0;
                timer.Interval = timeout;
                timer.Enabled = true;
            }
            catch (TimeoutException)
            {
                // A write timeout is not treated as a failure: the response timer is still
                // started, so the transaction ends either by a reply or by
                // ResponseTimeoutException.
                offset = 0;
                timer.Interval = timeout;
                timer.Enabled = true;
            }
            catch (Exception exc)
            {
                // Any other error is wrapped as IOException, with the original as inner exception,
                // and goes through the retry path.
                IOException exception = exc is IOException ? (IOException)exc : new IOException(exc.Message + " \r\nFor details show innerException", exc);
                TransactionFinished(exception);
                return;
            }
        }


        /// <summary>
        /// Raw variant: it writes the message bytes alone, with no start byte, address, checksum or
        /// line ending added, and starts timerAT.
        /// </summary>
        private void SendFrameAT(string message, byte adress, int timeout)
        {
            try
            {
                System.Text.Encoding.ASCII.GetBytes(message, 0, message.Length, buffer, 0);
                int size = message.Length;
                // An empty message keeps pending input and writes nothing, so the transaction just
                // waits for whatever arrives before timerAT expires.
                if (message != string.Empty)
                    port.DiscardData();

                port.Write(buffer, 0, size);
                port.Flush();

                offset = 0;
                timerAT.Interval = timeout;
                timerAT.Enabled = true;
            }
            catch (TimeoutException)
            {
                offset = 0;
                timerAT.Interval = timeout;
                timerAT.Enabled = true;
            }
            catch (Exception exc)
            {
                IOException exception = exc is IOException ? (IOException)exc : new IOException(exc.Message + " \r\nFor details show innerException", exc);
                TransactionFinishedAT(exception);
                return;
            }
        }

        private void ReadAT()
        {
            if (!Device.isNormalWorkMode())
                return;
            try
            {
                int available = port.Available;
                if (available > 0)
                {
                    if (available > buffer.Length - offset)
                        available = buffer.Length - offset;
                    int readed = port.Read(buffer, offset, available);
                    if (readed > 0)
                    {
                        int finish = offset + readed;

                        string response = System.Text.Encoding.ASCII.GetString(buffer, 0, finish);
                        timerAT.Enabled = false;
                        receivedAT = response;
                        return;
                    }
                }
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Collects a raw response until the port goes quiet. After each read it waits 50 ms; if no
        /// more bytes are available, the trimmed text read so far completes the transaction,
        /// otherwise it keeps reading.
        /// </summary>
        private void ReadAT(bool timeout)
        {
            if (!Device.isNormalWorkMode())
                return;
            try
            {
                int available = port.Available;
                while (available > 0)
                {
                    // Clamps the read to the space left in buffer; once buffer is full, available
                    // becomes 0 and the loop ends without completing.
                    if (available > buffer.Length - offset)
                        available = buffer.Length - offset;
                    int readed = port.Read(buffer, offset, available);
                    if (readed > 0)
                    {
                        int finish = offset + readed;
                        int start = 0;

                        // Strips one leading CR and one leading LF, and up to two trailing CR LF
                        // pairs, from everything read since the send. For example, the bytes
                        // \r\nOK\r\n give start 2, finish 4 and the response OK.
                        if (start < finish && buffer[start] == 0x0d)
                            start++;
                        if (start < finish && buffer[start] == 0x0a)
                            start++;
                        if (finish > start && buffer[finish - 1] == 0x0a)
                            finish--;
                        if (finish > start && buffer[finish - 1] == 0x0d)
                            finish--;
                        if (finish > start && buffer[finish - 1] == 0x0a)
                            finish--;
                        if (finish > start && buffer[finish - 1] == 0x0d)
                            finish--;

                        string response = System.Text.Encoding.ASCII.GetString(buffer, start, finish - start);

                        // Pause so the rest of a reply still in transit can arrive; a reply split
                        // by a gap longer than 50 ms is finished at the gap.
                        System.Threading.Thread.Sleep(50);
                        available = port.Available;
                        if (available == 0)
                        {
                            timerAT.Enabled = false;
                            TransactionFinishedAT(response);
                            return;
                        }
                        // More bytes are waiting: keep what was read and loop with the new
                        // available count. The next trim works on the whole accumulated text from
                        // index 0.
                        offset += readed;
                    }
                }
            }
            catch (TimeoutException)
            { }
            catch (Exception exc)
            {
                // Read errors stop timerAT and go through the retry path; a TimeoutException from
                // the read is ignored above and left to the timer.
                IOException exception = exc is IOException ? (IOException)exc : new IOException(exc.Message + " \r\nFor details show innerException", exc);
                timerAT.Enabled = false;
                TransactionFinishedAT(exception);
            }

            // Only a timer tick (timeout true) with no completion in the meantime fails the
            // transaction; a tick that found a full reply has already returned.
            if (timeout && timerAT.Enabled && Device.isNormalWorkMode())
            {
                timerAT.Enabled = false;
                TransactionFinishedAT(new ResponseTimeoutException());
            }
        }
        /// <summary>
        /// Reads framed responses. After each read it scans the new bytes backwards for CR LF, then
        /// back from there for the 0x07 start byte, checks length and checksum, and passes the
        /// payload to TransactionFinished. Without CR LF the bytes stay in buffer and offset
        /// advances for the next read.
        /// </summary>
        private void Read(bool timeout)
        {
            if (!Device.isNormalWorkMode())
                return;
            try
            {
                int available = port.Available;
                if (available > 0)
                {
                    if (available > buffer.Length - offset)
                        available = buffer.Length - offset;
                    int readed = port.Read(buffer, offset, available);
                    if (readed > 0)
                    {
                        for (int i = offset + readed - 1; i >= offset; i--)
                        {
                            // The check i > 0 keeps buffer[i - 1] in range; the CR may be the last
                            // byte of an earlier read.
                            if (buffer[i] == 0x0A && i > 0 && buffer[i - 1] == 0x0D)
                            {
                                int finish = (i + 1);
                                int start = finish - 1;
                                bool found = false;
                                for (; start >= 0; start--)
                                    if (buffer[start] == 0x07)
                                    {
                                        found = true;
                                        break;
                                    }
                                if (!found)
                                    throw new IOException("Start char failure");
                                // finish becomes the frame length from 0x07 through LF. The
                                // minimum is 7: start byte, two address chars, two checksum chars,
                                // CR and LF.
                                finish -= start;
                                if (finish < 7)
                                    throw new IOException("Answer is to short");
                                // The checksum covers every frame byte before the two checksum
                                // chars, that is, all but the last four.
                                if (!checkCRC(buffer, start, finish - 4))
                                    throw new IOException("CRC Error");
                                // The payload drops the start byte and address (3) and the
                                // checksum and CR LF (4), plus a 0x09 just before the checksum if
                                // present. For example, 0x07 '0' 'A' '1' '2' '.' '5', two checksum
                                // chars, CR LF has length 11; index finish+start-5 holds '5', so
                                // 11 - 7 = 4 chars are taken from start + 3, giving 12.5.
                                int lenght = (buffer[finish + start - 5] == 0x09) ? 8 : 7;
                                string response = System.Text.Encoding.ASCII.GetString(buffer, start + 3, finish - lenght);
                                timer.Enabled = false;
                                TransactionFinished(response);
                                return;
                            }
                        }
                        // No complete frame yet: keep the bytes and append the next read after
                        // them.
                        offset += readed;
                    }
                }
            }
            catch (TimeoutException)
            { }
            catch (Exception exc)
            {
                // Framing and checksum errors thrown above also land here; they stop the timer and
                // go through the retry path, which resends the query.
                IOException exception = exc is IOException ? (IOException)exc : new IOException(exc.Message + " \r\nFor details show innerException", exc);
                timer.Enabled = false;
                TransactionFinished(exception);
                return;
            }

            // Same timeout rule as ReadAT: only a tick that finds the timer still enabled fails
            // the transaction.
            if (timeout && timer.Enabled && Device.isNormalWorkMode())
            {
                timer.Enabled = false;
                TransactionFinished(new ResponseTimeoutException());
            }
        }

        public override BasePort Port
        {
            get { return port; }
        }

        /// <summary>
        /// Registers with the port for received data while any device uses this connection,
        /// otherwise unregisters.
        /// </summary>
        protected override void ParametersChanged()
        {
            if (devices.Count > 0)
            {
                port.RegisterDeviceForReceiveData(this);
            }
            else
            {
                port.UnregisterDeviceForReceiveData(this);
            }
        }

        /// <summary>
        /// Adding a device that is already present leaves the list unchanged; registration is
        /// re-evaluated whenever the count is 1 afterwards.
        /// </summary>
        public void RegisterDevice(Device device)
        {
            if (!devices.Contains(device))
                devices.Add(device);
            if (devices.Count == 1)
                ParametersChanged();
        }

        public void RefreshPorts()
        {
            ParametersChanged();
        }
        
        /// <summary>
        /// Removal leaves the port registration as it is; RefreshPorts re-evaluates it from the
        /// device count.
        /// </summary>
        public void UnregisterDevice(Device device)
        {
            devices.Remove(device);
        }

        public bool InUse
        {
            get { return devices.Count > 0; }
        }

        /// <summary>
        /// Parameterless delegate used to marshal AddToQueue and AddToQueueAT through
        /// SyncObject.Invoke.
        /// </summary>
        private delegate void MyMethodInvoker();

        /// <summary>
        /// Writes the XOR of buf[offset .. offset+size-1] as two uppercase ASCII hex chars right
        /// after the range, so buf needs two bytes beyond it. For example, the bytes 0x06, '0'
        /// (0x30) and 'A' (0x41) XOR to 0x77, which appends '7' '7'.
        /// </summary>
        public static void calculateCRC(byte[] buf, int offset, int size)
        {
            byte crc = 0;
            for (int i = offset; i < size + offset; i++)
            {
                crc ^= buf[i];
            }
            string crc16 = crc.ToString("X2");
            buf[offset + size] = (byte)crc16[0];
            buf[offset + size + 1] = (byte)crc16[1];
        }

        /// <summary>
        /// Recomputes the same XOR over the range and compares it with the two chars after it; a
        /// lowercase hex checksum does not match.
        /// </summary>
        public static bool checkCRC(byte[] buf, int offset, int size)
        {
            byte crc = 0;
            for (int i = offset; i < size + offset; i++)
            {
                crc ^= buf[i];
            }
            string crc16 = crc.ToString("X2");
            return (buf[size + offset] == (byte)crc16[0] && buf[size + offset + 1] == (byte)crc16[1]);
        }
    }
}
