/*
 * Keeps an in-memory list of database records of type T, sorted by the record type's own ordering,
 * and persists it to a binary file. The file starts with a signature value, a version, the auto-id
 * counter and a record count, followed by each record preceded by its sequence number. Add, Remove
 * and Update change the list and mark it changed; SaveChanges rewrites the whole file, while
 * AppendChanges, on a background thread, only appends records added past the stored count. The
 * same object also serves as the catalog and record source for the menu form, turning menu actions
 * into searches, edits, selection callbacks, printing and import/export.
 */
using System;
using System.Collections.Generic;
using ResourcesDLL;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using System.IO;

namespace Pue7.DataBase
{
    public partial class ListDataBase<T> : ICatalog, IRecord , IImportExportLDB where T : ListDataBaseRecord<T>, new()
    {
        /// <summary>
        /// Range of ids handed out to records added with Id 0; the counter is forced back into this
        /// range when loading a file and when it reaches the upper bound.
        /// </summary>
        const UInt32 LOCAL_AUTO_ID_MIN = 0x40000000;
        const UInt32 LOCAL_AUTO_ID_MAX = 0x7FFFFFFF;

        /// <summary>
        /// Last id handed out or seen by Add; saved in the file header and restored by
        /// ReadFromFile.
        /// </summary>
        private UInt32 autoId = LOCAL_AUTO_ID_MIN;
        public Image DefaultImageSmall { get { return image; } }
        public Image DefaultImageBig { get { return bigImage; } }

        private Image image, bigImage;
        private Etxt name, nameRecord;
        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; }
        }
        private bool allowEdit;
        private bool selectMode;
        /// <summary>
        /// Kept sorted by the default comparer of T: Add inserts at the BinarySearch position, and
        /// name searches rely on that same order.
        /// </summary>
        public List<T> list;
        string fileName;
        /// <summary>
        /// Signature written as the first Int32 of the file; a file whose first Int32 differs is
        /// ignored when reading.
        /// </summary>
        int unique;
        public string _fileNameEN;
        string nameString;
        EItemSize _imagesSize;

        /// <summary>
        /// Set by every mutation and cleared by SaveChanges and AppendChanges; SaveIfChanged and
        /// the Exit action write the file only when it is set.
        /// </summary>
        bool changed = false;
        /// <summary>
        /// True once a record has been inserted before the end of the list; AppendToFile then
        /// cannot just append and does a full SaveChanges instead.
        /// </summary>
        bool insertedInMiddle = false;
        /// <summary>
        /// Callback for select mode; when set, opening a record hands it to this callback instead
        /// of editing it.
        /// </summary>
        private RecordSelected<T> RecordSelected;
        /// <summary>
        /// rec is the record being edited (default when adding a new one) and rec_copy the working
        /// copy the edit catalog changes; editedRecord_ActionEvent writes the copy back on exit.
        /// </summary>
        T rec = default(T);
        T rec_copy = default(T);
        T GlobalSelected = default(T);

        /// <summary>
        /// Loads the file named by fileName into the list at construction, so a missing or foreign
        /// file leaves the list empty, then registers the instance in G.ListDataBaseTable.
        /// </summary>
        public ListDataBase(Etxt name, Etxt nameRecord, String fileName, int startCapacity, int unique, Image image, Image bigImage, string fileNameEN)
        {
            this.name = name;
            this.fileName = fileName;
            this.nameRecord = nameRecord;
            this.image = image;
            this.bigImage = bigImage;
            this._fileNameEN = fileNameEN;
            list = new List<T>(startCapacity);
            this.unique = unique;
            ReadFromFile(fileName, this.list);
            G.ListDataBaseTable.Add(this);
        }

        public ListDataBase(Etxt name, Etxt nameRecord, String fileName, int startCapacity, int unique, Image image, Image bigImage, string fileNameEN, ref T GlobalSelected)
        {
            this.name = name;
            this.fileName = fileName;
            this.nameRecord = nameRecord;
            this.image = image;
            this.bigImage = bigImage;
            this._fileNameEN = fileNameEN;
            list = new List<T>(startCapacity);
            this.unique = unique;
            // Only the value the caller's variable holds at construction is stored; later
            // assignments to that variable are not seen here.
            this.GlobalSelected = GlobalSelected;

            ReadFromFile(fileName, this.list);

            G.ListDataBaseTable.Add(this);
        }

        /// <summary>
        /// Assigns a fresh id to records with Id 0 and inserts the record at its sorted position,
        /// returning that index. Example: with autoId 0x40000000, a record with Id 0 gets
        /// 0x40000001; a loaded record with Id 0x40000010 raises autoId to that value so later ids
        /// do not collide with it.
        /// </summary>
        public virtual int Add(T record)
        {
            lock (list)
            {
                if (record.Id == 0)
                {
                    record.Id = ++autoId;
                }
                else if (autoId < record.Id)
                {
                    autoId = record.Id;
                }
                // Runs after assignment, so once the counter reaches 0x7FFFFFFF it restarts at
                // 0x40000000 for the next new record.
                if (autoId >= LOCAL_AUTO_ID_MAX)
                {
                    autoId = LOCAL_AUTO_ID_MIN;
                }

                // A negative result is the bitwise complement of the insertion point, so ~index
                // gives where the record keeps the list sorted; an equal record found returns its
                // index and the new one goes in front of it.
                int index = list.BinarySearch(record);

                if (index < 0)
                    index = ~index;

                // Inserting anywhere but the end shifts the sequence numbers already in the file,
                // which is why the append-only save is disabled after this.
                if (index < list.Count)
                    insertedInMiddle = true;
                list.Insert(index, record);
                changed = true;
                return index;
            }
        }

        /// <summary>
        /// Out-of-range indexes are rejected with false and leave changed untouched.
        /// </summary>
        public bool Remove(int index)
        {
            if (index < 0 || index >= list.Count)
                return false;
            list.RemoveAt(index);
            changed = true;
            return true;
        }

        public virtual bool RemoveAll()
        {
            list.RemoveRange(0, list.Count);
            changed = true;
            return true;
        }

        /// <summary>
        /// Matches by reference, not by id or comparer, and removes only the last occurrence found
        /// scanning backwards.
        /// </summary>
        public void Remove(T reference)
        {
            for (int i = list.Count - 1; i >= 0; i--)
                if (ReferenceEquals(list[i], reference))
                {
                    Remove(i);
                    break;
                }
        }

        /// <summary>
        /// Removal and re-insertion rather than in-place replacement, so a changed sort key moves
        /// the record; the returned index is its new position, and an Id of 0 in newRec gets a
        /// fresh id.
        /// </summary>
        public int Update(T oldRec, T newRec)
        {
            Remove(oldRec);
            return Add(newRec);
        }

        /// <summary>
        /// Metoda wykorzystywana w celu aktualizacji globalnych zmiennych (w tym obiektu kontekstu ZENDELIO)
        /// </summary>
        public T GetActualSelected()
        {
            // Only the goods and operator databases map to a global selection; others return
            // default. A null global object becomes id 0, which FindRecordByID turns into default
            // without searching.
            if(name == Etxt.menuBazaTowarow)
            {
                return FindRecordByID((G.Towar==null) ? 0 : G.Towar.id);
            }
            else if(name == Etxt.menuBazaOperatorow)
            {
                return FindRecordByID((G.Oper == null) ? 0 : G.Oper.id);
            }
            return default(T);
        }

        public T Get(int index)
        {
            if (index < 0 || index >= list.Count)
                return default(T);
            return list[index];
        }

        /// <summary>
        /// Metoda pomocnicza, jest wykorzystywana w celu szybkiego wyszukiwania rekordu w pamięci.
        /// </summary>
        public int BinarySearch(T wzorzec)
        {
            return list.BinarySearch(wzorzec);
        }

        /// <summary>
        /// Id 0 is treated as no record and returns default immediately.
        /// </summary>
        public T FindRecordByID(uint id)
        {
            if (id == 0)
                return default(T);
            return FindRecord((T rec) =>
            {
                return rec.Id == id;
            });
        }

        public T FindRecord(Compare<T> compareFunc)
        {
            int index = FindIndex(compareFunc);
            if(index < 0)
                return default(T);
            return list[index];
        }

        /// <summary>
        /// Scans from the end, so with several matches the highest index is returned; -1 when
        /// nothing matches or the list is empty.
        /// </summary>
        public int FindIndex(Compare<T> compareFunc)
        {
            for (int i = list.Count - 1; i >= 0; i--)
                if (compareFunc(list[i]))
                    return i;
            return -1;
        }

        public int FindIndexByID(uint id)
        {
            return FindIndex((T rec) =>
            {
                return rec.Id == id;
            });
        }

        public int FindIndexByRef(T reference)
        {
            for (int i = list.Count - 1; i >= 0; i--)
                if (ReferenceEquals(list[i], reference))
                    return i;
            return -1;
        }

        public virtual void OpenMenuEdit(bool allowEdit)
        {
            ImagesSize = Config.BazyDanych.getType(name, Etxt.paramButtonSize) ? EItemSize.Big : EItemSize.Small;
            this.allowEdit = allowEdit;
            selectMode = false;
            FormParMenu.OpenMenu(this);
        }

        public void OpenMenuForSelect(RecordSelected<T> func, ESelectType type, CheckCanShowDelegate canShow)
        {
            OpenMenuForSelect(func, type, null, canShow);
        }

        public void OpenMenuForSelect(String nameString, RecordSelected<T> func, ESelectType type, CheckCanShowDelegate canShow)
        {
            // nameString overrides the title returned by GetName(-1) and is cleared again once the
            // call returns.
            this.nameString = nameString;
            OpenMenuForSelect(func, type, null, canShow);
            this.nameString = null;
        }

        public void OpenMenuForSelect(String nameString, RecordSelected<T> func, ESelectType type)
        {
            OpenMenuForSelect(nameString, func, type, null);
        }

        public virtual void OpenMenuForSelect(RecordSelected<T> func, ESelectType type)
        {
            OpenMenuForSelect(func, type, null, null);
        }

        public bool OpenMenuForSelectBool(RecordSelected<T> func, ESelectType type, CheckCanShowDelegate canShow)
        {
            OpenMenuForSelect(func, type, null, canShow);
            return true;
        }

        public virtual void OpenMenuForSelect(RecordSelected<T> func, ESelectType type, EListDataBase dbName)
        {
            OpenMenuForSelect(func, type, null, null);
        }

        public virtual bool OpenMenuForSelectBool(RecordSelected<T> func, ESelectType type)
        {
            OpenMenuForSelect(func, type, null, null);
            return true;
        }

        public void OpenMenuForSelect(RecordSelected<T> func, ESelectType type, System.Windows.Forms.Form focusAfterClose, CheckCanShowDelegate canShow)
        {
            // The category database uses the button-size setting of the goods database; every
            // other database uses its own.
            ImagesSize = Config.BazyDanych.getType((name==Etxt.uniwBazaKategorii) ? Etxt.menuBazaTowarow : name , Etxt.paramButtonSize) ? EItemSize.Big : EItemSize.Small;
            this.allowEdit = false;
            selectMode = true;
            this.RecordSelected = func;
            FormParMenu.OpenMenu(this, focusAfterClose, canShow);
            // Select type ByName or ByCode immediately runs the matching search prompt after the
            // menu is opened; other types just show the list.
            switch (type)
            {
                case ESelectType.ByName:
                    Action(ECatalogActions.CatActionFindByName);
                    break;
                case ESelectType.ByCode:
                    Action(ECatalogActions.CatActionFindByCode);
                    break;
                default:
                    break;
            }
        }

        public void OpenMenuForEdit(bool AllowEdit, CheckCanShowDelegate canShow)
        {
            ImagesSize = Config.BazyDanych.getType(name, Etxt.paramButtonSize) ? EItemSize.Big : EItemSize.Small;
            this.allowEdit = AllowEdit;
            selectMode = false;
            FormParMenu.OpenMenu(this, null, canShow);
        }

        /// <summary>
        /// Same path that Export writes to, built from the pendrive path and the language-neutral
        /// file name.
        /// </summary>
        public string ExImFileName { get { return String.Format(G.PendrivePath + "{0}.ldb", _fileNameEN); } }

        public bool Export()
        {
            String outputFileName = String.Format(G.PendrivePath + "{0}.ldb", _fileNameEN);
            if (WriteToFile(outputFileName))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// ReadFromFile returns true once the file signature matches, and only then is the imported
        /// list written over the database's own file.
        /// </summary>
        public bool Import(String fileName)
        {
            bool error = ReadFromFile(fileName, list);
            if (error)
            {
                SaveChanges();
                return true;
            }
            else
                return false;
        }

        public virtual IRecord CreateForMenu(bool allowEdit)
        {
            // In edit mode the menu item offers open, import, export, remove-all and name editing,
            // plus permission actions for admins; otherwise only name editing. The handler returns
            // false for every action.
            StdRecord rec = new StdRecord(name, 
                (ERecordActions)(allowEdit ?
                ERecordActions.EditName | ERecordActions.Open | ERecordActions.Import | ERecordActions.Export | ERecordActions.RemoveAll | (G.CheckPermission(EPermission.Admin) ? ERecordActions.CreateMenuPermActions : 0)
                : ERecordActions.EditName));
            rec.ActionEvent += (ERecordActions action, int index) =>
            {
                switch (action)
                {
                    case ERecordActions.Open:
                        OpenMenuEdit(allowEdit);
                        break;
                    case ERecordActions.Export:
                        {
                            // Unlike Export, this file name uses the translated database name and
                            // the device factory number.
                            String outputFileName = String.Format(G.PendrivePath + "{0} {1}.ldb", Txt.Get(name), Pue7.MultiDeviceCommunication.Pue7Device.Instance.FactoryNumber);
                            if (WriteToFile(outputFileName))
                            {
                                Pue7MessageBox.Show(String.Format("{0}\r\n{1}", Txt.Get(Etxt.msgOperacjaZakonczonaPoprawnie), outputFileName));
                            }
                            else
                                Pue7MessageBox.Show(Etxt.msgBladOperacji);
                        }
                        break;
                    case ERecordActions.Import:
                        {
                            // The file chosen by the user replaces the list contents only if its
                            // signature matches; on success the result is saved to the database's
                            // own file.
                            bool error = ReadFromFile(FileSelector.SelectFile(null, "*.ldb"), list);
                            if (error)
                            {
                                SaveChanges();
                                Pue7MessageBox.Show(Etxt.msgOperacjaZakonczonaPoprawnie);
                            }
                            else
                                Pue7MessageBox.Show(Etxt.msgBladOperacji);
                        }
                        break;
                    case ERecordActions.RemoveAll:
                        if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac, MessageBoxButtons.OKCancel) ==
                                            DialogResult.OK)
                        {
                            RemoveAll();
                            SaveChanges();
                        }
                        break;
                    case ERecordActions.EditName:
                        String nameEdit = "";
                        if (FormEdit.EditText(Txt.Get(Etxt.uniwNazwa) + ": " + Txt.Get(name), ref nameEdit, true, 16) == DialogResult.OK)
                        {
                            // The custom name is stored as a translation keyed by this database's
                            // text id, creating the translation record if none exists, then the
                            // open menu is rebuilt to show it.
                            CustomTranslations record = G.dbCustomTranslations.FindRecord(
                                (CustomTranslations item) =>
                                {
                                    return item.etxt == name;
                                }
                                );
                            if ( record == null )
                            {
                                record = new CustomTranslations();
                                record.etxt = name ;
                                G.dbCustomTranslations.Add((CustomTranslations)record);
                            }
                            record.translation = nameEdit;
                            G.dbCustomTranslations.SaveIfChanged();
                            if ( FormParMenu.Instance != null )
                                FormParMenu.Instance.RebuildContent();
                        }
                        break;
                    default:
                        break;
                }
                return false;
            };
            return rec;
        }

        /// <summary>
        /// Returns true once the file's signature matches this database, even if reading stops
        /// early; false when the file is absent or foreign. The list is cleared only after a
        /// matching header, so a foreign file leaves the current records in place.
        /// </summary>
        bool ReadFromFile(String fileName, List<T> list)
        {
            lock (list)
            {
                if (!File.Exists(fileName))
                    return false;

                BinaryReader fromFile = null;
                bool error = false;

                try
                {
                    Watchdog.Instance.Stop();
                    FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None, 512 * 1024);
                    fromFile = new BinaryReader(fileStream);

                    // Shadows the field; compared with this.unique to accept the file.
                    int unique = fromFile.ReadInt32();
                    if (this.unique == unique)
                    {
                        error = true;
                        int version = fromFile.ReadInt32();
                        autoId = fromFile.ReadUInt32();
                        // A stored counter outside the local id range is reset to its minimum.
                        if(autoId < LOCAL_AUTO_ID_MIN || autoId >= LOCAL_AUTO_ID_MAX)
                        {
                            autoId = LOCAL_AUTO_ID_MIN;
                        }

                        UInt32 index = 0;

                        // From the version listed for the record type in CheckVersion onward, the
                        // header holds the record count after the counter; it is read and skipped
                        // because the loop below stops by itself.
                        if (CheckVersion(version))
                        {
                            fromFile.ReadUInt32(); // UInt32 Aktualny
                        }

                        list.Clear();

                        // Each record is preceded by its sequence number 0, 1, 2 and so on; the
                        // loop ends on the first number out of sequence, or when reading past the
                        // end throws and the exception is swallowed. Records read before that stay
                        // in the list.
                        while (index == fromFile.ReadUInt32())
                        {
                            T rec = new T();
                            rec.InitializeFromBinaryReader(fromFile, version);
                            list.Add(rec);
                            index++;
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    if (fromFile != null)
                        fromFile.Close();
                    fromFile = null;
                }

                // Named error but true on a successful signature match, which is how Import and
                // the menu handler treat it.
                return error;
            }
        }

        /// <summary>
        /// Decides per record type, by matching the list's runtime type, whether a file of the
        /// given version carries the count field after the counter; unknown types return false.
        /// </summary>
        bool CheckVersion(int version)
        {
            if ((list is List<WazenieRoznicoweTMPRecord>) && (version >= 3))
                return true;
            if ((list is List<NotatkaRecord>) && (version >= 2))
                return true;
            if ((list is List<TowarRecord>) && (version >= 13))
                return true;
            if ((list is List<OperRecord>) && (version >= 6))
                return true;
            if ((list is List<EtykietaRecord>) && (version >= 4))
                return true;
            if ((list is List<OpakowanieRecord>) && (version >= 2))
                return true;
            if ((list is List<KontrahentRecord>) && (version >= 2))
                return true;
            if ((list is List<MagazynRecord>) && (version >= 2))
                return true;
            if ((list is List<ZmBazRecord>) && (version >= 2))
                return true;
            if ((list is List<SamochodRekord>) && (version >= 4))
                return true;
            if ((list is List<DozownikRecord>) && (version >= 3))
                return true;
            if ((list is List<RecepturaProstaRecord>) && (version >= 4))
                return true;
            if ((list is List<CustomImagesRecord>) && (version >= 2))
                return true;
            if ((list is List<CategoryRekord>) && (version >= 2))
                return true;
            if ((list is List<TraceabilityRecord>) && (version >= 2))
                return true;
            if ((list is List<ZmUniwRecord>) && (version >= 2))
                return true;
            if ((list is List<CustomTranslations>) && (version >= 1))
                return true;
            if ((list is List<PoleceniaNiestandardowe>) && (version >= 1))
                return true;
            return false;
        }

        /// <summary>
        /// Writes the full file: signature, the current Version of T taken from a new instance,
        /// counter, count, then each record with its index. Any exception is swallowed and reported
        /// as false.
        /// </summary>
        bool WriteToFile(String fileName)
        {
            BinaryWriter toFile = null;

            try
            {
                Watchdog.Instance.Stop();
                toFile = new BinaryWriter(File.Create(fileName, 512 * 1024));

                toFile.Write(unique);

                T shouldHaveDefaultConstructor = new T();
                toFile.Write(shouldHaveDefaultConstructor.Version);
                toFile.Write(autoId);
                int count = list.Count;
                toFile.Write(count);
                for (int i = 0; i < count; i++)
                {
                    toFile.Write(i);
                    list[i].WriteToBinaryWriter(toFile);
                }
                return true;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (toFile != null)
                    toFile.Close();
                toFile = null;
            }
            return false;
        }

        /// <summary>
        /// Static fields of a generic class exist once per closed type T, so these flags are shared
        /// by all ListDataBase instances with the same record type.
        /// </summary>
        static bool _bufInUse = false;
        static bool _saveAgain = false;

        /// <summary>
        /// Appends only the records beyond the count stored in the file, then patches the header
        /// counter and count at offset 8. Example: file holds 5 records, list has 7; records 5 and
        /// 6 are written at the end and the count becomes 7.
        /// </summary>
        void AppendToFile()
        {
            lock (list)
            {
                BinaryWriter toFile = null;
                try
                {
                    Watchdog.Instance.Stop();
                    // Without a file, or after a middle insert, appending would give wrong
                    // sequence numbers, so a full rewrite is done; the finally block still runs.
                    if (!File.Exists(fileName) || insertedInMiddle)
                    {
                        SaveChanges();
                        return;
                    }

                    BinaryReader fromFile = null;

                    FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None, 512 * 1024);
                    fromFile = new BinaryReader(fileStream);
                    // Header layout is signature, version, counter, count; reading three Int32
                    // values reaches the count at byte 12. With a foreign signature index stays 0
                    // and every record is appended.
                    int unique = fromFile.ReadInt32();
                    uint index = 0;
                    if (this.unique == unique)
                    {
                        T shouldHaveDefaultConstructor = new T();
                        int version = fromFile.ReadInt32();
                        fromFile.ReadUInt32();
                        index = fromFile.ReadUInt32();
                    }
                    if (fromFile != null)
                        fromFile.Close();

                    fileStream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None, 512 * 1024);
                    toFile = null;

                    toFile = new BinaryWriter(fileStream); 
                    int count = list.Count;
                    // Moving the shared stream to its end makes the writes append after the
                    // existing records.
                    fileStream.Position = fileStream.Length;
                    for (int i = (int)index; i < count; i++)
                    {
                        toFile.Write(i);
                        list[i].WriteToBinaryWriter(toFile);
                    }
                    // Offset 8 skips signature and version, so the counter and count are
                    // overwritten in place.
                    toFile.BaseStream.Position = 8;
                    toFile.Write(autoId);
                    toFile.Write(count);
                    return;
                }
                catch (Exception)
                {
                }
                finally
                {
                    if (toFile != null)
                        toFile.Close();
                    toFile = null;
                    // If AppendChanges was called while this write ran, it runs again on this
                    // thread to pick up the newer records; only when no request is pending is the
                    // busy flag released.
                    if (_saveAgain)
                    {
                        _saveAgain = false;
                        AppendToFile();
                    }
                    else
                        _bufInUse = false;
                }
            }
        }

        /// <summary>
        /// At most one append thread runs per record type; a call during a running write only
        /// requests a rerun, which AppendToFile performs when it finishes.
        /// </summary>
        public void AppendChanges()
        {
            if (_bufInUse)
            {
                _saveAgain = true;
                return;
            }
            _bufInUse = true;

            Thread workThread = new Thread(AppendToFile);
            workThread.Priority = ThreadPriority.BelowNormal;
            // Cleared before the thread starts, so a later SaveIfChanged does not rewrite the file
            // for these changes.
            changed = false;
            workThread.Start();
        }

        /// <summary>
        /// Deletes and fully rewrites the file, which also resets the middle-insert flag so
        /// appending is possible again. The result of WriteToFile is not checked.
        /// </summary>
        public void SaveChanges()
        {
            if (File.Exists(fileName))
                File.Delete(fileName);
            WriteToFile(fileName);
            insertedInMiddle = false;
            changed = false;
        }

        public void AssignChanged()
        {
            changed = true;
        }

        public void SaveIfChanged()
        {
            if (changed)
                SaveChanges();
        }

        /// <summary>
        /// Empties the list and deletes the file without touching the changed flag or the counter.
        /// </summary>
        public void Clear()
        {
            list.Clear();
            File.Delete(fileName);
        }

        public T CreateNewRecord()
        {
            T record = new T();
            return record;
        }

        /// <summary>
        /// For any index below Count the database itself is returned as the IRecord.
        /// </summary>
        public IRecord this[int index]
        {
            get
            {
                if (index >= list.Count)
                    return null;
                return (IRecord)this;
            }
        }

        public int Count
        {
            get { return list.Count; }
        }

        public bool Action(ECatalogActions action)
        {
            // Lets the edit catalog build its item list from the current working copy, whichever
            // record that is when it runs.
            CatalogPerformRecordsList ce = delegate(StdCatalog catalog)
            {
                rec_copy.PerformRecordList(catalog, allowEdit);
            };

            Compare<T> compare = null;

            switch (action)
            {
                // Adding starts with rec unset and a new empty copy, so editedRecord_ActionEvent
                // adds the copy when the catalog closes. The traceability database passes 0
                // instead of the test-pulse action.
                case ECatalogActions.CatActionAdd:
                    if (allowEdit && Pue7MessageBox.Show(Etxt.msgCzyUtworzycNowyRekord, MessageBoxButtons.OKCancel) ==
                                DialogResult.OK)
                    {
                        rec = default(T);
                        rec_copy = new T();
                        StdCatalog catalog = new StdCatalog(Txt.Get(Etxt.uniwEdycjaRekordu) + ": " + Txt.Get(nameRecord), ((name == Etxt.menuBazaTraceability)?0: ECatalogActions.CatActionTestPulse) ,Etxt.uniwEdycjaRekordu);
                        catalog.PerformRecordList += ce;
                        catalog.ActionEvent += new CatalogActionDelegate(editedRecord_ActionEvent);
                        catalog.Action(ERecordActions.Open, 0);
                    }
                    return true;
                case ECatalogActions.CatActionExit:
                    // Leaving the menu saves pending edits only in edit mode, then drops edit mode
                    // and any selection callback.
                    if (allowEdit && changed)
                        SaveChanges();
                    allowEdit = false;
                    RecordSelected = null;
                    break;
                case ECatalogActions.CatActionFindByName:
                    String searchName = "";
                    if (FormEdit.EditText(Txt.Get(nameRecord) + ": " + Txt.Get(Etxt.uniwWyszukajPoNazwie), ref searchName, false) == DialogResult.OK)
                    {
                        // The probe record has only Name set and is searched with the list's sort
                        // order; an exact hit runs the default action on it.
                        T record = new T();
                        record.Name = searchName;
                        int index = list.BinarySearch(record);
                        if (index >= 0)
                            Action(DefaultRecordAction, index);
                        else
                        {
                            index = ~index;
                            // With no exact hit the menu cursor moves to where that name would be
                            // inserted, i.e. the nearest entry in sort order.
                            FormParMenu.Instance.SetIndex(index);
                        }
                    }
                    return true;
                case ECatalogActions.CatActionFindByCode:
                    String code = "";
                    if (FormEdit.EditText(Txt.Get(nameRecord) + ": " + Txt.Get(Etxt.uniwWyszukajPoKodzie), ref code, false) == DialogResult.OK)
                    {
                        if (compare == null)
                            compare = (T rec) =>
                                {
                                    return rec.Code == code;
                                };
                        int index = FindIndex(compare);
                        if (index >= 0)
                            Action(DefaultRecordAction, index);
                        else
                            Pue7MessageBox.Show(Etxt.uniwNieZnalezionoRekordu, 3000);
                    }
                    return true;
                case ECatalogActions.CatActionDeselect:
                    if ( RecordSelected != null )
                    {
                        RecordSelected(default(T));
                        FormParMenu.CloseMenu();
                    }
                    break;
                case ECatalogActions.CatActionFindByBarCodeKod:
                    {
                        string Barcodekod = "";
                        Barcodekod = Config.BarCode.LastBarCode;
                        int index = FindIndex((T rec) => {
                            return rec.Code == Barcodekod;
                        });
                        if (index >= 0)
                            Action(DefaultRecordAction, index);
                        else
                            Pue7MessageBox.Show(Etxt.uniwNieZnalezionoRekordu, 3000);
                    }
                    return true;
                case ECatalogActions.CatActionFindByBarCodeName:
                    {
                        string bcName = "";
                        bcName = Config.BarCode.LastBarCode;
                        // Same as the name search, but the name comes from the last scanned
                        // barcode instead of a prompt.
                        int index = BinarySearch(new T() { Name = bcName });
                        if (index >= 0)
                            Action(DefaultRecordAction, index);
                        else
                        {
                            index = ~index;
                            FormParMenu.Instance.SetIndex(index);
                        }
                    }
                    return true;
                case ECatalogActions.CatActionFindByBarCodeKodEAN:
                    {
                        ulong BarcodekodEAN;
                        // A barcode that is not an unsigned integer skips the search and counts as
                        // not found.
                        int index = !ulong.TryParse(Config.BarCode.LastBarCode, out BarcodekodEAN) ? -1 : FindIndex((T rec) =>
                        {
                            return rec.CodeEan13 == BarcodekodEAN;
                        });
                        if (index >= 0)
                            Action(DefaultRecordAction, index);
                        else
                            Pue7MessageBox.Show(Etxt.uniwNieZnalezionoRekordu, 3000);
                    }
                    return true;
                // Builds an operator record with admin permission and a fixed password and passes
                // it to the operator selection, then closes the menu.
                case ECatalogActions.CatActionExtraLogin:
                    {
                        OperRecord oper = new OperRecord();
                        oper.password = "SERVICE_PASSWORD";
                        oper.name = "***";
                        oper.permission = EPermission.Admin;
                        FormBase.Instance.mod.OperSelected(oper);
                        FormParMenu.CloseMenu();
                    }
                    break;
                default:
                    break;
            }
            return false;
        }

        public ECatalogActions CatalogActions
        {
            get {
                ECatalogActions actions = ECatalogActions.CatActionExit | ECatalogActions.CatActionFindByName | ECatalogActions.CatActionFindByCode;
                // New records cannot be created in the custom translations database; those are
                // created through EditName.
                if (allowEdit && (!(list is List<CustomTranslations>)))
                    actions |= ECatalogActions.CatActionAdd;
                // The extra login is offered only when selecting from the operator database.
                if ( selectMode && ((this as ListDataBase<OperRecord>) != null))
                    actions |= ECatalogActions.CatActionExtraLogin;
                if ( RecordSelected != null )
                    actions |= ECatalogActions.CatActionDeselect;
                
                return actions;
            }
        }

        public EItemSize ImagesSize
        {
            get { return _imagesSize; }
            set { _imagesSize = value; }
        }

        public uint GetId(int index)
        {
            if (index < 0)
                return 0;
            if (index < list.Count)
            {
                return list[index].Id;
            }
            return 0;
        }

        public System.Drawing.Color ItemColor
        {
            get { return Color.Empty; }
            set {}
        }

        public Color SpecialColor(int index)
        {
            return Color.Empty;
        }

        /// <summary>
        /// A negative index asks for the list title: nameString if set, otherwise the translated
        /// database name. Indexes past the end give an empty string.
        /// </summary>
        public string GetName(int index)
        {
            if (index < 0)
            {
                if (nameString != null)
                    return nameString;
                return Txt.Get(name);
            }
            if (index < list.Count)
                return list[index].Name;
            return "";
        }

        public string GetIndexName(int index)
        {
            if (index < 0 || index >= Count)
                return null;
            return list[index].IndexName(index);
        }

        public string GetValue(int index)
        {
            if (index < 0 || index >= list.Count)
                return null;
            return list[index].Value;
        }

        /// <summary>
        /// Out-of-range indexes fall back to the database's default small image.
        /// </summary>
        public Image GetImage(int index)
        {
            if (index < 0 || index >= list.Count)
                return image;
            return list[index].Image;
        }

        public Image GetImageValue(int index)
        {
            return null;
        }

        /// <summary>
        /// Handler of the catalog that edits rec_copy. When it closes, the copy replaces the edited
        /// record, or is added as a new one when no record was being edited (rec unset).
        /// </summary>
        bool editedRecord_ActionEvent(ECatalogActions action)
        {
            // Only the Exit action in edit mode writes back; other actions, or exit without edit
            // rights, discard the copy.
            if (action != ECatalogActions.CatActionExit || !allowEdit)
                return false;
            // rec unset means adding; otherwise the original record is replaced through Update,
            // which can move it to a new sorted position.
            if (rec == null)
                Add(rec_copy);
            else
                Update(rec, rec_copy);
            rec = default(T);
            return false;
        }

        /// <summary>
        /// Runs a record-level menu action on the record at index; out-of-range indexes do nothing
        /// and return false.
        /// </summary>
        public virtual bool Action(ERecordActions action, int index)
        {
            CatalogPerformRecordsList ce = delegate(StdCatalog catalog)
            {
                rec_copy.PerformRecordList(catalog, allowEdit);
            };

            if (index < 0 || index >= list.Count)
                return false;
            switch (action)
            {
                case ERecordActions.Edit:
                    rec = list[index];
                    rec_copy = rec.Clone();
                    StdCatalog catalog = new StdCatalog(Txt.Get(Etxt.uniwEdycjaRekordu) + ": " + Txt.Get(nameRecord),((name == Etxt.menuBazaTraceability) ? 0 : ECatalogActions.CatActionTestPulse), Etxt.uniwEdycjaRekordu);
                    catalog.PerformRecordList += ce;
                    catalog.ActionEvent += new CatalogActionDelegate(editedRecord_ActionEvent);
                    catalog.Action(ERecordActions.Open, 0);
                    return true;
                case ERecordActions.Remove:
                    if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac, MessageBoxButtons.OKCancel) ==
                                        DialogResult.OK)
                    {
                        Remove(index);
                        return true;
                    }
                    return false;
                case ERecordActions.Open:
                    // In select mode the chosen record goes to the callback and the menu closes;
                    // without a callback Open behaves as Edit.
                    if (RecordSelected != null)
                    {
                        RecordSelected(list[index]);
                        FormParMenu.CloseMenu();
                    }
                    else
                    {
                        goto case ERecordActions.Edit;
                    }
                    break;
                case ERecordActions.Print:
                    for (int p = 0; p < 3; p++)
                    {
                        // IndexDrukarki holds one byte per printer for printers 0 to 2, and a byte
                        // of 1 selects that printer. Example: 0x010001 prints on printers 0 and 2.
                        if (((list[index].IndexDrukarki >> (8*p)) & 0xFF) == 1)
                        {
                            Printer.Print(list[index].PerformPrint(true, Config.Printer[p]), p);
                        }
                    }
                    break;
                case ERecordActions.AssignPattern:
                    TowarRecord towarRecord = list[index] as TowarRecord;
                    if (towarRecord != null)
                    {
                        // Stores the current piece mass in piece-counting mode, otherwise the
                        // reference mass from the deviation mode, into the goods record.
                        towarRecord.masa = (ZENDELIO.Mode == EMode.EModLiczenieSztuk) ? ZENDELIO.LiczenieSztuk.MasaSztuki : ZENDELIO.Odchylki.MasaWzorca;
                        changed = true;
                    }
                    break;
                case ERecordActions.RemoveAll:
                    if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac, MessageBoxButtons.OKCancel) ==
                                        DialogResult.OK)
                    {
                        // After confirmation only the record at index is removed.
                        Remove(index);
                        changed = true;
                        return true;
                    }
                    return false;
                case ERecordActions.Clone:
                    rec = list[index];
                    rec_copy = rec.Clone();
                    // The clone gets a prefixed name and Id 0 so Add assigns it a fresh id and
                    // inserts it at its sorted position.
                    rec_copy.Name = Txt.Get(Etxt.uniwKopia) + " " + rec_copy.Name;
                    rec_copy.Id = 0;
                    Add(rec_copy);
                    changed = true;
                    return true;
                default:
                    break;
            }
            return false;
        }

        public ERecordActions RecordActions
        {
            get
            {
                // Print is always offered; Edit, Remove and Clone replace Open in edit mode.
                ERecordActions actions = ERecordActions.Print;

                if (allowEdit)
                    actions |= ERecordActions.Edit | ERecordActions.Remove | ERecordActions.Clone;
                else
                    actions |= ERecordActions.Open;

                if (ZENDELIO.Mode == EMode.EModLiczenieSztuk || ZENDELIO.Mode == EMode.EModOdchylki)
                {
                    // Assigning a pattern is offered only for the goods database in counting or
                    // deviation mode, and only with goods-database permission.
                    if (typeof(T) == typeof(TowarRecord) && G.CheckPermission(Config.Permission.BazaTowarow))
                    {
                        actions |= ERecordActions.AssignPattern;
                    }
                }

                return actions;
            }
        }

        public ERecordActions DefaultRecordAction
        {
            get {
                // The action run by searches: Open outside edit mode, which may return the record
                // to a selection callback, and Edit in edit mode.
                if (!allowEdit)
                    return ERecordActions.Open;
                return ERecordActions.Edit;
            }
        }

        public bool IsEnabled { get {return true; } set {} }
    }
}
