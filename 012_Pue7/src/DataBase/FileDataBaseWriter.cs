/*
 * Appends and overwrites fixed-size records of T in one file through a single write stream opened
 * with FileShare.Read, so a reader can stay open on the same file. It hands out consecutive ids
 * from nextId. On Flush and AddTest it publishes the stream position to FileDatabaseManager, which
 * is where readers take the file length from. When more than one record fits in the buffer, Add
 * enables a timer whose tick flushes after 30 seconds.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pue7.DataBase
{
    class FileDataBaseWriter<T> : IDisposable
        where T : class, FileDataBaseRecord, new()
    {
        private const int TIMER_INTERVAL = 30000;
        private Timer timer;
        private uint nextId;
        private string fileName;
        private byte[] copyBuf;
        private Etxt name;
        private FileStream fs;

        public FileDataBaseWriter(Etxt name, string fileName, uint id, int numberRecorsInBuffer)
        {
            this.name = name;
            // At least one record fits in the stream buffer; a timer is needed only when more than
            // one record can wait there unwritten.
            if (numberRecorsInBuffer < 1)
            {
                numberRecorsInBuffer = 1;
            }
            if (numberRecorsInBuffer > 1)
            {
                this.timer = new Timer();
                timer.Tick += delegate(object sender, EventArgs e)
                {
                    Flush();
                    // Turned off after flushing, so it runs again only after the next Add.
                    timer.Enabled = false;
                };
                timer.Interval = TIMER_INTERVAL;
            }
            this.nextId = id;
            this.fileName = fileName;
            this.copyBuf = new byte[Marshal.SizeOf(typeof(T))];
            try
            {
                // The stream buffer holds numberRecorsInBuffer records, and the position starts at
                // the end so Add appends.
                fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Read, numberRecorsInBuffer * copyBuf.Length);
                fs.Seek(0, SeekOrigin.End);
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            if (fs != null)
            {
                fs.Close();
                fs = null;
            }
        }

        public bool Add(T record)
        {
            // Takes the next id and writes at the current position; the new length reaches
            // FileDatabaseManager only on Flush.
            record.Id = nextId++;
            try
            {
                GCHandle gcHandle = GCHandle.Alloc(copyBuf, GCHandleType.Pinned);
                Marshal.StructureToPtr(record, gcHandle.AddrOfPinnedObject(), false);
                gcHandle.Free();
                fs.Write(copyBuf, 0, copyBuf.Length);
                if (timer != null)
                {
                    timer.Enabled = true;
                }
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        public void SetNextId(T record)
        {
            record.Id = nextId++;
        }

        public bool AddTest(int index, T record)
        {
            try
            {
                GCHandle gcHandle = GCHandle.Alloc(copyBuf, GCHandleType.Pinned);
                Marshal.StructureToPtr(record, gcHandle.AddrOfPinnedObject(), false);
                gcHandle.Free();
                long lastPosition = fs.Position;
                // The target slot is expected to be the current end. A mismatch is logged, and the
                // record is still written at the computed slot.
                fs.Seek(index * copyBuf.Length, SeekOrigin.Begin);
                if (lastPosition != fs.Position)
                {
                    Pue7Util.AddToErrorLog("DB save error, " + this.GetType().ToString() + ", record.Id = " + record.Id + ", index = " + index + ", last pos = " + lastPosition + ", calculated pos = " + fs.Position);
                }
                fs.Write(copyBuf, 0, copyBuf.Length);
                // Flushed and published at once, so the new record counts straight away.
                fs.Flush();
                FileDatabaseManager.getInstance().setLength(fileName, fs.Position);
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        public bool Update(int index, T record)
        {
            try
            {
                GCHandle gcHandle = GCHandle.Alloc(copyBuf, GCHandleType.Pinned);
                Marshal.StructureToPtr(record, gcHandle.AddrOfPinnedObject(), false);
                gcHandle.Free();
                // The old position is restored afterwards so later appends still go to the end.
                long pos = fs.Position;
                fs.Seek(index * copyBuf.Length, SeekOrigin.Begin);
                fs.Write(copyBuf, 0, copyBuf.Length);
                fs.Flush();
                fs.Seek(pos, SeekOrigin.Begin);
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        public void Flush()
        {
            if (fs == null)
            {
                return;
            }
            fs.Flush();
            // After appends the position is the end of the file, so it is stored as the length.
            FileDatabaseManager.getInstance().setLength(fileName, fs.Position);
        }
        public void removeLast(uint cnt)
        {
            // Only the id counter moves back; the caller adjusts the stored length.
            nextId -= cnt;
        }

        public uint GetNextId()
        {
            return nextId;
        }
    }
}
