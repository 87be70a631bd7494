/*
 * Stores fixed-size records of T in one file and presents them as a menu catalogue whose rows are
 * the records. Slot 0 of the file holds a header record, and record index i lives in slot i+1.
 * Count comes from the length kept by FileDatabaseManager, not from the stream. Reads go through a
 * read-only stream here, while all writes go through a FileDataBaseWriter on the same file, so
 * Flush must run before any read that needs new records. Erasing copies the kept tail to a
 * temporary file, swaps it in and reopens both streams through Initialize.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.WindowsCE.Forms;
using System.Windows.Forms;
using System.Drawing;

namespace Pue7.DataBase
{
    public partial class FileDataBase<T> : EraseableDataBase, IDisposable, ICatalog, IRecord
        where T : class, FileDataBaseRecord, new()
    {
        /// <summary>
        /// Buffer size for both streams used while copying during an erase.
        /// </summary>
        private const int COPY_BUFFER_SIZE = 4096;
        private Image image;
        private Etxt name; 
        /// <summary>
        /// Caption used instead of name whenever MinimumDaysForDataStorage is not zero; the shorter
        /// constructor passes name for both.
        /// </summary>
        private Etxt alibiName;
        private Etxt nameRecord;
        private string fileName; 
        /// <summary>
        /// Scratch buffer exactly one marshalled T long; its Length is the record size behind every
        /// file offset and behind Count.
        /// </summary>
        private byte[] copyBuf;
        private FileDataBaseWriter<T> writer;
        private FileStream fs;
        /// <summary>
        /// Id of the header record in slot 0; FindIndex measures every id from it.
        /// </summary>
        private uint firstRecordId;
        private int numberRecorsInBuffer;
        private Color color = Color.Empty;
        /// <summary>
        /// Temporary file that receives the kept records during an erase before it replaces
        /// fileName.
        /// </summary>
        private string COPY_FILE_NAME = G.InternalPath + "temp.fdb";

        public FileDataBase(Etxt name, Etxt nameRecord, string fileName, int numberRecorsInBuffer, Image image)
            : this(name, name, nameRecord, fileName, numberRecorsInBuffer, image)
        {
        }

        public FileDataBase(Etxt name, Etxt alibiName, Etxt nameRecord, string fileName, int numberRecorsInBuffer, Image image)
        {
            this.name = name;
            this.fileName = fileName;
            this.image = image;
            this.alibiName = alibiName;
            this.numberRecorsInBuffer = numberRecorsInBuffer;
            this.nameRecord = nameRecord; 
            // Marshal.SizeOf fixes the on-disk record size, so a file written with a different
            // layout of T would be read at the wrong offsets.
            this.copyBuf = new byte[Marshal.SizeOf(typeof(T))];
            
            // Opens or creates the file here, so the object can read and write as soon as the
            // constructor returns.
            Initialize();
        }

        public Image DefaultImage { get { return image; } }

        public IRecord CreateForMenu()
        {
            return CreateForMenu(name);
        }

        public IRecord CreateForMenu(Etxt imageName)
        {
            // The caption uses the same name-or-alibi choice as GetName. EditName is offered only
            // when the user holds Admin permission.
            StdRecord ret = new StdRecord(
                Config.Global.MinimumDaysForDataStorage == 0 ? name : alibiName, 
                ERecordActions.Open | (G.CheckPermission(EPermission.Admin) ? ERecordActions.EditName : 0), 
                ERecordActions.Open, EPermission.None, imageName);
            ret.ActionEvent += delegate(ERecordActions action, int index)
            {
                switch (action)
                {
                    case ERecordActions.Open:
                        // Flush first so records still in the writer's buffer are on disk and
                        // counted before the menu reads them.
                        Flush();
                        FormParMenu.OpenMenu(this);
                        // Places the view five rows before the end, near the newest records.
                        FormParMenu.Instance.SetIndex(Count - 5, 0);
                        return false;
                    case ERecordActions.EditName:
                        {
                            string name = "";
                            // the name shown: the alibi name while records are kept a minimum time
                            Etxt shown = Config.Global.MinimumDaysForDataStorage == 0 ? this.name : alibiName;
                            if (FormEdit.EditText(Txt.Get(Etxt.uniwNazwa) + ": " + Txt.Get(shown), ref name, true, 16, false) == DialogResult.OK)
                            {
                                // The translation is keyed by the shown Etxt, so a rename replaces
                                // any earlier translation for it rather than adding a second one.
                                CustomTranslations rec = G.dbCustomTranslations.FindRecord(@record => @record.etxt == shown);
                                if (rec == null)
                                {
                                    rec = new CustomTranslations() { etxt = shown };
                                    G.dbCustomTranslations.Add(rec);
                                }
                                rec.translation = name;
                                G.dbCustomTranslations.SaveIfChanged();
                                if (FormParMenu.Instance != null)
                                {
                                    // Rebuilds the open menu so it shows the new caption at once.
                                    FormParMenu.Instance.RebuildContent();
                                }
                            }
                        }
                        return true;
                    default:
                        return false;
                }
            };
            return ret;
        }

        private void Initialize()
        {
            // tmp serves as the blank header for a new file, then as a scratch record for the
            // reads below.
            T tmp = new T();

            // A new file gets one blank record first, written through at once, which becomes the
            // header in slot 0, so that Count starts at 0.
            if (!File.Exists(fileName))
            {
                // Ids start at 0, so the header of a new file gets id 0 and the first real record
                // gets id 1.
                writer = new FileDataBaseWriter<T>(name, fileName, 0, numberRecorsInBuffer);
                writer.Add(tmp);
                writer.Flush();
            }
            try
            {
                // FileShare.Write lets the writer keep its own write stream open on the same file
                // alongside this one.
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Write);
            }
            catch (Exception)
            {
            }
            // The length is taken from the file here, before Count is read below. After this, the
            // writer updates it on flush and the erase code sets it again.
            FileDatabaseManager.getInstance().initLength(fileName, fs.Length);
            if (writer == null)
            {
                // Slot Count is the last slot, since slots run 0..Count. The next id therefore
                // continues after the newest record; for a file holding only a header, that is the
                // header's id plus one.
                GetInternal(Count, ref tmp);
                writer = new FileDataBaseWriter<T>(name, fileName, tmp.Id + 1, numberRecorsInBuffer);
            }
            // Read after the writer exists, so firstRecordId is also set for a freshly created
            // file.
            GetInternal(0, ref tmp);
            this.firstRecordId = tmp.Id;
        }

        private void Deinitialize()
        {
            // Both streams must be closed before an erase deletes or replaces the file.
            if (fs != null)
            {
                fs.Close();
                fs = null;
            }
            if (writer != null)
            {
                writer.Dispose();
                writer = null;
            }
        }

        public void Dispose()
        {
            Deinitialize();
        }

        /// <summary>
        /// Gives the record the writer's next id and writes it into the slot that id maps to.
        /// Example: firstRecordId 10 and next id 15 give FindIndex 4, so the record goes to slot 5,
        /// the end of the file while ids stay consecutive.
        /// </summary>
        public bool Add(T record)
        {
            writer.SetNextId(record);
            return writer.AddTest(FindIndex(record.Id) + 1, record);
        }

        public bool Update(T record)
        {
            // Overwrites the slot of an existing record located by its id; the id must already be
            // set and map inside the file.
            return writer.Update(FindIndex(record.Id) + 1, record);
        }

        public bool Get(int index, ref T record)
        {
            // An out-of-range index returns false without touching the file and leaves record as
            // passed in.
            if (index < 0 || index >= Count)
            {
                return false;
            }
            // Index 0 reads slot 1 because slot 0 holds the header.
            return GetInternal(index + 1, ref record);
        }

        public T Get(int index)
        {
            // Returns null instead of a blank record when the index is out of range or the read
            // fails.
            T t = new T();
            if (!Get(index, ref t))
            {
                return null;
            }
            return t;
        }
        /// <summary>
        /// Binary search on Time over indices 0..Count-1, which assumes records are in ascending
        /// time order. It returns the index of a record with exactly that time, or else the bitwise
        /// complement of the first later index, as Array.BinarySearch does. Example: times 1, 3, 5
        /// and time 4 end with min 2 and return ~2 = -3.
        /// </summary>
        public int BinarySearch(DateTime time)
        {
            T tmp = new T();
            int min = 0;
            int max = Count - 1;
            while (min <= max)
            {
                int mid = (min + max) / 2;
                // Goes through Get, so only records already counted by Count (that is, flushed)
                // take part.
                Get(mid, ref tmp);
                if (tmp.Time == time)
                {
                    return mid;
                }
                if (tmp.Time < time)
                {
                    min = mid + 1;
                }
                else
                {
                    max = mid - 1;
                }
            }
            return ~min;
        }

        public uint GetNextId()
        {
            return writer.GetNextId();
        }

        /// <summary>
        /// Reads the raw slot at index (slot 0 is the header) and marshals it into a new T. A short
        /// read, such as a slot past the end, throws inside the try and ends with a blank T and
        /// false.
        /// </summary>
        private bool GetInternal(int index, ref T record)
        {
            try
            {
                fs.Seek(index * copyBuf.Length, SeekOrigin.Begin);
                int c = fs.Read(copyBuf, 0, copyBuf.Length);
                if (c != copyBuf.Length)
                {
                    throw new Exception("Nie udało się odczytać całej struktury");
                }
                // The buffer is pinned so its address stays fixed while PtrToStructure copies from
                // it.
                GCHandle handle = GCHandle.Alloc(copyBuf, GCHandleType.Pinned);
                record = (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
                handle.Free();
                return true;
            }
            catch (Exception)
            {
                record = new T();
                return false;
            }
        }

        /// <summary>
        /// Maps an id to a record index on the assumption that ids run consecutively from
        /// firstRecordId+1. Example: firstRecordId 10 and id 13 give index 2. Ids at or below the
        /// header id give -1.
        /// </summary>
        public int FindIndex(uint id)
        {
            if (id <= firstRecordId)
            {
                return -1;
            }
            return (int)id - ((int)firstRecordId + 1);
        }

        public T FindRecordByID(uint id)
        {
            // Id 0 is treated as meaning no record.
            if (id == 0)
            {
                return null;
            }
            // Get returns null both for -1 and for an index at or past Count.
            return Get(FindIndex(id));
        }

        public void Flush()
        {
            writer.Flush();
        }

        /// <summary>
        /// Removes every record older than time. The search gives the first record at or after
        /// time, and the record just before it goes to EraseFromIndex, which makes it the new
        /// header so it no longer counts. Example: times 1, 3, 5 and time 4 give 2, then 1, so
        /// records 0 and 1 leave Count. When the first record is already at or after time, the
        /// index becomes -1 and nothing is erased.
        /// </summary>
        public override int EraseOlderData(DateTime time)
        {
            Flush();
            int index = BinarySearch(time);
            if (index < 0)
            {
                index = ~index;
            }
            index--;
            return EraseFromIndex(index, false);
        }

        /// <summary>
        /// Drops records 0..index by copying slots index+1..Count to COPY_FILE_NAME, so record
        /// index becomes the new header and later records shift down. It returns index+1 (after
        /// clamping), the number of records that leave Count. Example: Count 10 and index 3 copy 7
        /// slots, leave Count 6 and return 4. An index past the end is clamped, so the last record
        /// becomes the header and Count becomes 0.
        /// </summary>
        public int EraseFromIndex(int index, bool silent)
        {
            // Flush so Count includes buffered records before the copy range is fixed.
            Flush();
            if (index < 0)
            {
                return 0;
            }
            int max = Count;
            if (index >= max)
            {
                index = max - 1;
            }
            int j = index;
            int k = 0;
            try
            {
                // Closes both streams so the file can be deleted and replaced; Initialize in the
                // finally block reopens them.
                Deinitialize();
                using (FileStream src = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, COPY_BUFFER_SIZE))
                using (FileStream dest = new FileStream(COPY_FILE_NAME, FileMode.Create, FileAccess.Write, FileShare.Read, COPY_BUFFER_SIZE))
                {
                    // Starts at slot index+1, the record that becomes the new header.
                    src.Seek((index + 1) * copyBuf.Length, SeekOrigin.Begin);
                    int lastTick = Environment.TickCount;
                    while (index < max)
                    {
                        int readSize = src.Read(copyBuf, 0, copyBuf.Length);
                        if (readSize != copyBuf.Length)
                        {
                            throw new IOException();
                        }
                        dest.Write(copyBuf, 0, copyBuf.Length);
                        k++;
                        index++;
                        int tick = Environment.TickCount;
                        // About every 500 ms the progress is shown, and DoEvents lets the UI
                        // handle messages during a long copy. Example: j 0, max 200 and index 50
                        // give 50*100/200 = 25%.
                        if (tick - lastTick > 500)
                        {
                            int percent = (index - j) * 100 / (max - j);
                            if (!silent)
                            {
                                Pue7MessageBox.ShowSingle(Txt.Get(Etxt.msgInfo), Txt.Get(name) + ": " + percent + "%", Pue7MessageBox.MessagoBoxImage.Information, 1500);
                            }
                            Application.DoEvents();
                            lastTick = tick;
                        }
                    }
                    if (!silent)
                    {
                        Pue7MessageBox.ShowSingle(Txt.Get(Etxt.msgInfo), Txt.Get(name) + ": 100%", Pue7MessageBox.MessagoBoxImage.Information, 200);
                    }
                    Application.DoEvents();
                }
                File.Delete(fileName);
                File.Move(COPY_FILE_NAME, fileName);
                // The new length is the number of copied slots times the record size, header
                // included.
                FileDatabaseManager.getInstance().setLength(fileName, k * copyBuf.Length);
            }
            catch (Exception)
            {
            }
            finally
            {
                // The copy still exists only if the swap did not complete or an error stopped the
                // copy.
                if (File.Exists(COPY_FILE_NAME))
                {
                    try
                    {
                        if (File.Exists(fileName))
                        {
                            // The original file is still present, so the copy is discarded and the
                            // data stays as it was before the erase.
                            File.Delete(COPY_FILE_NAME);
                        }
                        else
                        {
                            // The data file is gone, so the copy takes its place.
                            File.Move(COPY_FILE_NAME, fileName);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // Reopens the streams and rereads firstRecordId and the next id from whichever
                // file is now in place.
                Initialize();
            }
            return j + 1;
        }

        /// <summary>
        /// Lowers the stored length and the writer's next id by cnt records, clamped so at least
        /// one record stays counted. Example: Count 5 and cnt 9 remove 4.
        /// </summary>
        public int RemoveLast(int cnt)
        {
            int max = Count;
            int j = cnt;
            if (j > max - 1)
            {
                j = max - 1;
            }
            FileDatabaseManager.getInstance().decreaseLength(fileName, j * copyBuf.Length);
            writer.removeLast((uint)j);
            return j;
        }

        /// <summary>
        /// The catalogue serves every row itself: any index below Count returns this object, and
        /// the row's data is then read through the index-taking methods below.
        /// </summary>
        public IRecord this[int index]
        {
            get
            {
                if (index >= Count)
                {
                    return null;
                }
                return this;
            }
        }

        public int Count
        {
            get
            {
                // File length in whole records, minus the header slot. Example: record size 64 and
                // length 640 give 10 slots and a Count of 9.
                return (int)(FileDatabaseManager.getInstance().getLength(fileName) / copyBuf.Length) - 1;
            }
        }

        public bool Action(ECatalogActions action)
        {
            switch (action)
            {
                case ECatalogActions.CatActionFindByDate:
                    {
                        DateTime time = new DateTime();
                        // Starts from the default DateTime before the user edits it.
                        if (FormEdit.EditDateTime(ref time, false, false) == DialogResult.OK)
                        {
                            int n = BinarySearch(time);
                            if (n < 0)
                            {
                                n = ~n;
                            }
                            // Jumps to the matching record or, without a match, to the first later
                            // one; the index equals Count when every record is earlier.
                            FormParMenu.Instance.SetIndex(n, 0);
                        }
                        return false;
                    }
                case ECatalogActions.CatActionExportToTextFile:
                    ExportToTextFile();
                    return false;
                case ECatalogActions.CatActionExit:
                    return false;
                case ECatalogActions.CatActionDeleteAll:
                    return false;
            }
            return false;
        }


        public ECatalogActions CatalogActions
        {
            get
            {
                // Text export is offered only for these two catalogues.
                if (name == Etxt.menuBazaKontroli || name == Etxt.menuBazaSredniaTara)
                    return ECatalogActions.CatActionExit
                        | ECatalogActions.CatActionFindByDate
                        | ECatalogActions.CatActionExportToTextFile;
                else
                    return ECatalogActions.CatActionExit
                        | ECatalogActions.CatActionFindByDate;
            }
        }
        public EItemSize ImagesSize
        {
            get { return EItemSize.Small; }
        }
        /// <summary>
        /// One-record cache for the row getters below, so several getters asking about the same row
        /// read the file once.
        /// </summary>
        private T bufferedRec = new T();
        private int bufferedIndex = -1;

        private void GetBuffered(int index)
        {
            // The cache is keyed only by index, and a failed read leaves a blank record cached for
            // that index.
            if (index != bufferedIndex)
            {
                Get(index, ref bufferedRec);
                bufferedIndex = index;
            }
        }

        public Color ItemColor
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }

        public Color SpecialColor(int index)
        {
            if (index < 0)
            {
                return Color.Black;
            }
            if (index < Count)
            {
                GetBuffered(index);
                return bufferedRec.SpecialColor;
            }
            return Color.Empty;
        }

        public uint GetId(int index)
        {
            if (index < 0)
            {
                return 0;
            }
            if (index < Count)
            {
                GetBuffered(index);
                return bufferedRec.Id;
            }
            return 0;
        }

        public string GetName(int index)
        {
            if (index < 0)
            {
                // A negative index returns the catalogue's own caption, using the same
                // name-or-alibi choice as the menu entry.
                return Txt.Get(Config.Global.MinimumDaysForDataStorage == 0 ? name : alibiName);
            }
            if (index < Count)
            {
                GetBuffered(index);
                return bufferedRec.Name;
            }
            return "";
        }

        public string GetValue(int index)
        {
            if (index < 0 || index >= Count)
            {
                return null;
            }
            GetBuffered(index);
            return bufferedRec.Value;
        }

        public string GetIndexName(int index)
        {
            if (index < 0 || index >= Count)
            {
                return null;
            }
            // One-based label: index 0 shows as "1.".
            return (index + 1) + ".";
        }

        public Image GetImage(int index)
        {
            return image;
        }

        public Image GetImageValue(int index)
        {
            return null;
        }

        public ERecordActions RecordActions
        {
            get
            {
                return ERecordActions.Open | ERecordActions.Print | ERecordActions.EditName;
            }
        }

        public ERecordActions DefaultRecordAction
        {
            get
            {
                return ERecordActions.Open;
            }
        }


        public bool IsEnabled
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
    }
}
