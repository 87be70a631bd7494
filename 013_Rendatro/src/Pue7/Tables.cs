/*
 * In-memory record tables that load, hold and save typed rows, each backed by a CSV file or by a
 * single-record .data file. The abstract Table gives untyped access for callers that only know
 * SequentialSerializer. Table<recordType> implements that access over a TypedRows list and routes
 * Fill and Update to CSV or binary storage depending on readParams. Each subclass adds an ID
 * counter: NewRow hands out MaxID + 1, and AddRow raises MaxID to cover every loaded ID, so rows
 * must pass through AddRow for later new rows to get unused IDs. Row access here locks the Rows
 * object, which is also exposed as SyncRoot, and the shared scale supplies the TABLES reference
 * given to rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Rendatro.Devices.Database;
using Rendatro.Devices.PUE7;
using Rendatro.Devices.PUE7.ResourceAccess;
using Rendatro.IO;
using Rendatro.Streaming;
using BelreRo;

namespace Rendatro.Pue7
{
    /// <summary>
    /// Base for the tables, giving callers untyped access to rows, columns, storage and
    /// accessibility without knowing the record type.
    /// </summary>
    [DebuggerDisplay("{Name} RowsSource = {RowsSource.Count}")]
    public abstract class Table
    {
        #region fields
        
        public string Name { get; protected set; }
        
        public TablesForRead TableID { get; protected set; }
        /// <summary>
        /// Shared object that supplies TABLES for rows, table accessibility and, for operators, the
        /// accessible-fields data set. No constructor here assigns it, so it must be set before
        /// AddRow, NewRow, RowsTyped or GetTableAccessibility run, since each of them dereferences
        /// it.
        /// </summary>
        internal Scale scale;
        
        /// <summary>
        /// Highest record ID seen or issued; backs MaxID, is raised by subclass AddRow and NewRow,
        /// and is reset to 0 only by ClearRows.
        /// </summary>
        internal uint maxID = 0;
        
        public string CsvFileName { get; protected set; }
        
        /// <summary>
        /// Path of the append-only log that WriteLog writes; it is CsvFileName with ".Log" added.
        /// </summary>
        public string LogFileName { get; protected set; }
        #endregion fields
        #region properties
        

        /// <summary>
        /// Column metadata for the record type; the CSV export uses each item's DisplayName as a
        /// header cell.
        /// </summary>
        public abstract SequentialItem[] GetColumnInfo();

        /// <summary>
        /// Snapshot of the rows as an array of the record type, for callers that cannot name that
        /// type.
        /// </summary>
        public abstract Array RowsTyped();

        public abstract Type RowType { get; }

        #region abstract methods

        public bool IsReadOnly
        {
            // A table whose TableID, taken as a byte, is below 10 is read-only; the flag is handed
            // to TypedRows when the row list is built.
            get { return (byte) TableID < 10; }
        }

        /// <summary>
        /// Replaces the current rows from storage and returns the resulting row count, or -1 when a
        /// binary file is missing or fails to load.
        /// </summary>
        public abstract int Fill();

        public abstract bool Update();
        /// <summary>
        /// Both imports clear the table before reading and return the row count; a failure on one
        /// line goes into errors instead of aborting the import.
        /// </summary>
        public abstract int ImportFromCSV(string csvFileName, out List<Exception> errors);

        public abstract int ImportFromCSVContent(string csvContent, out List<Exception> errors);

        public abstract int ExportToCSV(string csvFileName);

        /// <summary>
        /// The live row list, not a copy; adding through it skips AddRow, so TABLES and MaxID are
        /// not updated.
        /// </summary>
        public abstract IList RowsSource { get; }

        #endregion abstract methods
        public abstract SequentialSerializer AddNewRow();
        internal abstract SequentialSerializer InternalNewRow();
        /// <summary>
        /// Adds an already-built row straight to the list, without the AddRow hook.
        /// </summary>
        internal abstract void InternalAddRow<T>(T row) where T : SequentialSerializer;

        public abstract void ClearRows();

        public abstract int RowsCount();

        public abstract void RemoveRowAt(int id);

        public abstract bool RemoveRow(SequentialSerializer row);

        internal abstract SequentialSerializer[] InternalRows { get; }

        /// <summary>
        /// The object that every row operation here locks on; lock it to keep a sequence of calls
        /// consistent with them.
        /// </summary>
        public abstract Object SyncRoot { get; }

        /// <summary>
        /// By default every field is fully accessible; TableOperators narrows this per field.
        /// </summary>
        public virtual AccessItem GetFieldAccessibility(string fieldName)
        {
            return AccessItem.AllTrue;
        }

        public AccessItem GetTableAccessibility()
        {
            // Table-level rights come from scale, keyed by TableID, independently of the
            // field-level answer.
            return scale.GetTableAccessibility(TableID);
        }

        #endregion properties

        #region methods
        public void WriteLog(params string[] lines)
        {
            // Nothing is opened for a null or empty argument; otherwise each line is appended to
            // LogFileName, and the file is created if it is absent.
            if (lines == null || lines.Length < 1)
                return;
            // The writer is opened and closed on each call, so the log file is not held open
            // between writes.
            var server = File.AppendText(LogFileName);
            foreach (var line in lines)
                server.WriteLine(line);
            server.Flush();
            server.Close();
        }
        #endregion methods

        protected Table()
        {
        }
        
        /// <summary>
        /// 2^30 = 1,073,741,824. Most subclasses treat IDs at or above this as 0 when raising
        /// MaxID, so such IDs never push up the counter for new rows.
        /// </summary>
        public static readonly uint MAX_RECORD_ID = (uint) Math.Pow(2, 30);

        public uint MaxID
        {
            get { return this.maxID; }
            internal set { this.maxID = value; }
        }
        
        public const string TABLES_EXTENSION = ".csv";
        
        /// <summary>
        /// Does nothing here; TableLabels overrides it to drop rows by record ID.
        /// </summary>
        public virtual void RemoveID(uint recordID)
        { 
        }

    }

    /// <summary>
    /// Concrete table over a list of recordType rows, tying the untyped base API to TypedRows and
    /// to CSV or binary persistence. The new() constraint lets imports and NewRow create empty
    /// records before filling them.
    /// </summary>
    public class Table<recordType> : Table where recordType : SequentialSerializer, new()
    {
        
        /// <summary>
        /// Column info cache, filled on the first GetColumnInfo call and reused afterwards.
        /// </summary>
        private SequentialItem[] onceGetColumnInfo;
        
        /// <summary>
        /// When true, Fill and Update use the .data file beside CsvFileName instead of the CSV. It
        /// stays false unless a subclass sets it.
        /// </summary>
        protected bool readParams = false;

        
        public TypedRows<recordType> Rows { get; protected set; }

        protected internal Table(string path)
        {
            // Identity and file names all follow from the record type: TableCollection maps it to
            // TableID, which yields Name and the base file name. With path P and file name F,
            // CsvFileName is P/F.csv and LogFileName is P/F.csv.Log.
            this.TableID = TableCollection.GetTableID<recordType>();
            this.Name = TableCollection.GetName(this.TableID);
            this.CsvFileName = Path.Combine(path, TableCollection.GetFileName(this.TableID) + TABLES_EXTENSION);
            this.LogFileName = this.CsvFileName + ".Log";
            this.Rows = new TypedRows<recordType>(IsReadOnly);
        }
        
        /// <summary>
        /// Attaches the shared TABLES reference before storing the row. Subclasses override this to
        /// update MaxID first, and both imports call it, so loaded IDs are counted.
        /// </summary>
        public virtual void AddRow(recordType row)
        {
            row.TABLES = scale.Tables;
            // C# locks are reentrant, so importers that already hold this lock can call in without
            // deadlocking.
            lock (this.Rows)
                this.Rows.rows.Add(row);
        }

        public recordType AddNewRecord()
        {
            // In subclasses NewRow gives the row MaxID + 1, and the max taken in AddRow then
            // leaves MaxID unchanged.
            recordType newRow = this.NewRow();
            this.AddRow(newRow);
            return newRow;
        }

        /// <summary>
        /// Unlike AddRow, takes no lock and goes straight to the list, so subclass AddRow overrides
        /// do not run and MaxID is not raised for the inserted row.
        /// </summary>
        public void Insert(int index, recordType row)
        {
            row.TABLES = scale.Tables;
            this.Rows.rows.Insert(index, row);
        }

        /// <summary>
        /// Untyped counterpart of AddNewRecord, for callers working through the base class.
        /// </summary>
        public override SequentialSerializer AddNewRow()
        {
            recordType newRow = this.AddNewRecord();
            newRow.TABLES = scale.Tables;
            return newRow;
        }

        /// <summary>
        /// Returns a record with only TABLES set; subclasses override this to stamp the next ID.
        /// </summary>
        public virtual recordType NewRow()
        {
            recordType obj = new recordType();
            obj.TABLES = scale.Tables;
            return obj;
        }

        public override Type RowType
        {
            get { return typeof (recordType); }
        }

        public override SequentialItem[] GetColumnInfo()
        {
            if (this.onceGetColumnInfo == null)
                this.onceGetColumnInfo = Utils.GetSequentialInfo<recordType>();
            return this.onceGetColumnInfo;
        }

        public override Array RowsTyped()
        {
            recordType[] objArray;
            // Copying under the lock gives a consistent snapshot, and an empty table gives a
            // zero-length array. TABLES is reapplied to each row, so rows stored through
            // InternalAddRow also get it here.
            lock (this.Rows)
            {
                objArray = new recordType[this.Rows.Count];
                if (this.Rows.Count > 0)
                    this.Rows.CopyTo(objArray, 0);
                foreach (recordType recordType in objArray)
                    recordType.TABLES = scale.Tables;
                return objArray;
            }
        }

        /// <summary>
        /// Reads from a file path, whereas ImportFromCSVContent parses the given text; both share
        /// one routine that is switched by its last parameter.
        /// </summary>
        public override int ImportFromCSV(string csvFileName, out List<Exception> errors)
        {
            return this.internalImportFromCSV(csvFileName, out errors);
        }

        public override int ImportFromCSVContent(string csvContent, out List<Exception> errors)
        {
            return this.internalImportFromCSV(csvContent, out errors, false);
        }

        public override int Fill()
        {
            // Per-record errors are dropped here, but they still reach the log file and
            // Manager.OnImportError.
            List<Exception> exceptionList;
            return !this.readParams ? this.internalImportFromCSV(this.CsvFileName, out exceptionList) : this.internalImportFromBinaryFile(this.CsvFileName, out exceptionList);
        }

        /// <summary>
        /// csvFileName is a path when zpliku is true and raw CSV text when it is false. The rows
        /// are cleared under the lock before parsing, so a failed or empty source leaves the table
        /// empty.
        /// </summary>
        private int internalImportFromCSV(string csvFileName, out List<Exception> errors, bool zpliku = true)
        {
            errors = new List<Exception>();
            lock (this.Rows)
            {
                // Rows.Clear is used rather than ClearRows, so MaxID keeps its earlier value;
                // AddRow can only raise it from there.
                this.Rows.Clear();
                string[] strArray = zpliku ? CsvFile.ReadAllLines(csvFileName) : CsvFile.ToLines(csvFileName);
                if (strArray.Length < 2)
                    return 0;
                int length = strArray.Length - 1;
                // Starts at 1 to skip the header; for example, a header plus three records gives
                // indexes 1, 2 and 3.
                for (int index = 1; index <= length; ++index)
                {
                    string[] array = CsvFile.ToArray(strArray[index]);
                    // A line that fails to parse or to load into the record is never added, and
                    // the remaining lines still run.
                    try
                    {
                        recordType newRow = new recordType();
                        newRow.Serializer.SetValues(array);
                        this.AddRow(newRow);
                    }
                    catch(Exception e)
                    {
                        // Each bad line is reported three ways: in errors, as a timestamped entry
                        // followed by the exception text in the log, and through
                        // Manager.OnImportError with its index in the source, where the header is
                        // 0.
                        errors.Add(e);
                        this.WriteLog(new[]{DateTime.Now.ToString(),"Invalid record: " + strArray[index] });
                        this.WriteLog(new[]{e.ToString() });
                        var args = new ImportErrorEventArgs(e, this, index, strArray[index]);
                        Manager.OnImportError(this, args);
                    }
                }
                // Counts only the rows actually added, so with bad lines this is less than the
                // number of data lines.
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Reads the whole .data file beside filePath (P/F.csv becomes P/F.data) into one record,
        /// so on success the table holds one row and 1 is returned. A missing file or a failure
        /// returns -1 with the table already cleared, and a failure is also logged.
        /// </summary>
        private int internalImportFromBinaryFile(string filePath, out List<Exception> error)
        {
            error = new List<Exception>();
            lock (this.Rows)
            {
                this.Rows.Clear();
                byte[] buffer = null;
                var file = Path.ChangeExtension(filePath, ".data");
                if (!File.Exists(file)) return -1;
                try
                {
                    recordType newRow = new recordType();
                    buffer = File.ReadAllBytes(file);
                    newRow.Serializer.SetBytes(buffer);
                    this.AddRow(newRow);
                }
                catch (Exception e)
                {
                    error.Add(e);
                    this.WriteLog(new[] {e.ToString()});
                    return -1;
                }
                return  this.Rows.Count;
            }
        }

        public override int ExportToCSV(string csvFileName)
        {
            return this.internalExportToCSV(csvFileName);
        }

        public override bool Update()
        {
            // In CSV mode, success means at least one row was written, so saving an empty table
            // writes only the header and still reports false.
            return this.readParams ? this.internalExportToBinaryFile(this.CsvFileName) : this.internalExportToCSV(this.CsvFileName) > 0;
        }

        /// <summary>
        /// Builds every line in memory first, the header from column display names and then one
        /// line per row from its serializer values. Returns the number of data rows written.
        /// </summary>
        private int internalExportToCSV(string csvFileName)
        {
            lock (this.Rows)
            {
                List<string> items = new List<string>();
                SequentialItem[] columnInfo = this.GetColumnInfo();
                List<string> strList = new List<string>();
                foreach (SequentialItem sequentialItem in columnInfo)
                    strList.Add(sequentialItem.DisplayName);
                items.Add(CsvFile.ToLine(strList.ToArray()));
                int count = this.Rows.Count;
                for (int index = 0; index < count; ++index)
                {
                    var row = this.Rows[index];
                    items.Add(CsvFile.ToLine(row.Serializer.GetValues()));
                }
                // The old file is deleted before writing. If deletion is denied with
                // UnauthorizedAccessException, 0 is returned and nothing is written. File.Delete
                // does not throw when the file is absent, so a first save goes straight on.
                try
                {
                    File.Delete(csvFileName);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return 0;
                }
                CsvFile.WriteAllLines(csvFileName, items.ToArray());
                return count;
            }
        }

        /// <summary>
        /// Counterpart of the binary import. FileMode.Create creates or truncates the .data file,
        /// and only the first row's bytes are written because the loop breaks after one pass, which
        /// matches the reader's single record. An empty table leaves an empty file and still
        /// returns true; any exception returns false.
        /// </summary>
        private bool internalExportToBinaryFile(string filePath)
        {
            lock (this.Rows)
            {
                try
                {
                    filePath = Path.ChangeExtension(filePath, ".data");
                    FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                    try
                    {
                        foreach (recordType row in this.Rows)
                        {
                            byte[] numArray = row.Serializer.GetBytes();
                            fileStream.Write(numArray, 0, numArray.Length);
                            break;
                        }
                    }
                    finally
                    {
                        if (fileStream != null)
                            fileStream.Dispose();
                    }
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns a bare record without TABLES or an ID; each subclass overrides this to go
        /// through NewRow instead.
        /// </summary>
        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) new recordType();
        }

        /// <summary>
        /// Bypasses AddRow, so neither TABLES nor MaxID is updated. row must be a recordType,
        /// because the as-cast turns anything else into null and null is what gets stored.
        /// </summary>
        internal override void InternalAddRow<T>(T row)
        {
            lock (this.Rows)
                this.Rows.rows.Add((object)row as recordType);
        }

        public override void ClearRows()
        {
            lock (this.Rows)
            {
                this.Rows.Clear();
                // The only place MaxID goes back to 0, so IDs from NewRow restart at 1 after a
                // clear.
                this.MaxID = 0;
            }
        }

        public override int RowsCount()
        {
            lock (this.Rows)
                return this.Rows.Count;
        }

        public override object SyncRoot
        {
            get { return Rows; }
        }

        internal override SequentialSerializer[] InternalRows
        {
            get
            {
                // RowsTyped builds a recordType[], and array covariance lets it be cast to
                // SequentialSerializer[] without another copy.
                lock (this.Rows)
                    return (SequentialSerializer[]) this.RowsTyped();
            }
        }

        /// <summary>
        /// id is a list position, not a record ID.
        /// </summary>
        public override void RemoveRowAt(int id)
        {
            lock (this.Rows)
                this.Rows.RemoveAt(id);
        }

        public override bool RemoveRow(SequentialSerializer row)
        {
            lock (this.Rows)
                return this.Rows.Remove((object)row as recordType);
        }

        public override IList RowsSource
        {
            get
            {
                // The lock covers only fetching the reference; the list returned is the live one,
                // so callers that enumerate or change it need to lock SyncRoot themselves.
                lock (this.Rows)
                    return this.Rows.rows;
            }
        }
    }

    /// <summary>
    /// Operators table; IDs come from the MaxID counter, and field rights are looked up per field
    /// in the accessible-fields data set.
    /// </summary>
    public class TableOperators : Table<OperatorRecord>
    {

        internal TableOperators(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override OperatorRecord NewRow()
        {
            OperatorRecord recordType = base.NewRow();
            // Stores MaxID + 1 in both MaxID and the row; for example, MaxID 5 gives the row ID 6
            // and leaves MaxID at 6.
            recordType.id = this.MaxID =this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(OperatorRecord row)
        {
            // IDs at or above MAX_RECORD_ID count as 0, so loading IDs 3, 1073741824 and 7 leaves
            // MaxID at 7.
            this.MaxID = Math.Max(this.MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }

        public override AccessItem GetFieldAccessibility(string fieldName)
        {
            // An empty field name falls back to the default, which is full access.
            if (string.IsNullOrEmpty(fieldName))
                return base.GetFieldAccessibility(fieldName);
            // With no access data set loaded, every field is fully accessible.
            if (this.scale.accessibleDS == null)
                return AccessItem.AllTrue;
            // The table ID and the field name are mapped to the IDs used in the access data set
            // before the row is looked up.
            int tableID = (int) ResourceAccessUtil.GetAccessibleTableID(this.TableID);
            int fieldId = (int) OperatorRecord.GetAccessibilityFieldID(fieldName);
            ResourceAccessDataSet.AccessibleFieldsRow fieldsRow = this.scale.accessibleDS.AccessibleFields.FindByTableIDFieldID(tableID, fieldId);
            // A field with no access row counts as fully accessible.
            if (fieldsRow == null)
                return AccessItem.AllTrue;
            else
            {
                // Only MasterEnabled and UserVisible are copied from the access row.
                var newItem = new AccessItem();
                newItem.MasterEnabled = fieldsRow.MasterEnabled;
                newItem.UserVisible = fieldsRow.UserVisible;
                return newItem;
            }
        }

    }

    /// <summary>
    /// Weights table; unlike most tables, its AddRow has no MAX_RECORD_ID cap.
    /// </summary>
    public class TableWeights : Table<WeightRecord>
    {

        internal TableWeights(string path)
            : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override WeightRecord NewRow()
        {
            WeightRecord recordType = base.NewRow();
            recordType.ID = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(WeightRecord row)
        {
            // Without the cap, one loaded ID of 2^30 or more makes the next NewRow continue above
            // it.
            this.MaxID = Math.Max(this.MaxID, row.ID);
            base.AddRow(row);
        }
    }

    /// <summary>
    /// KTP controls table, using the same uncapped ID scheme as the weights table.
    /// </summary>
    public class TableKTPControls : Table<KTPControlRecord>
    {
        internal TableKTPControls(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override KTPControlRecord NewRow()
        {
            KTPControlRecord recordType = base.NewRow();
            recordType.id = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(KTPControlRecord row)
        {
            // No MAX_RECORD_ID cap: any loaded id raises MaxID.
            this.MaxID = Math.Max(this.MaxID, row.id);
            base.AddRow(row);
        }
    }

    /// <summary>
    /// KTP average tares table, also without the ID cap.
    /// </summary>
    public class TableKTPAverageTares : Table<KTPAverageTaresRecord>
    {
        internal TableKTPAverageTares(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer)this.NewRow();
        }

        public override KTPAverageTaresRecord NewRow()
        {
            KTPAverageTaresRecord o = base.NewRow();
            o.id = this.MaxID = this.MaxID + 1;
            return o;
        }

        public override void AddRow(KTPAverageTaresRecord row)
        {
            // No MAX_RECORD_ID cap: any loaded id raises MaxID.
            this.MaxID = Math.Max(this.MaxID, row.id);
            base.AddRow(row);
        }
    }

    /// <summary>
    /// Goods table, using the capped ID scheme: new rows get MaxID + 1, and loaded IDs of 2^30 or
    /// more are ignored.
    /// </summary>
    public class TableGoods : Table<GoodsRecord>
    {

        internal TableGoods(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override GoodsRecord NewRow()
        {
            GoodsRecord recordType = base.NewRow();
            recordType.id = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(GoodsRecord row)
        {
            this.MaxID = Math.Max(this.MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }

    }

    /// <summary>
    /// Labels table with capped IDs and removal by record ID.
    /// </summary>
    public class TableLabels : Table<LabelRecord>
    {

        internal TableLabels(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override LabelRecord NewRow()
        {
            LabelRecord recordType = base.NewRow();
            recordType.id = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(LabelRecord row)
        {
            this.MaxID = Math.Max(this.MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }

        /// <summary>
        /// Scans from the last index downwards so that RemoveAt never shifts a row not yet checked,
        /// and every row with the ID is removed. For example, IDs [2, 5, 5] with recordID 5: i=2 is
        /// removed, i=1 is removed, i=0 is kept.
        /// </summary>
        public override void RemoveID(uint recordID)
        {
            var count = this.Rows.Count;
            // An empty table returns at once; otherwise count becomes the last valid index.
            if (count <1) return ;
            count--;
            for (var i = count; i > -1; i--)
            {
                if (this.Rows[i].id == recordID)
                    this.Rows.RemoveAt(i);
            }
            base.RemoveID(recordID);
        }
    }

    /// <summary>
    /// Packages table with the capped ID scheme.
    /// </summary>
    public class TablePackages : Table<PackageRecord>
    {

        internal TablePackages(string path)
            : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer)NewRow();
        }

        public override PackageRecord NewRow()
        {
            PackageRecord recordType = base.NewRow();
            recordType.id = MaxID = MaxID + 1;
            return recordType;
        }

        public override void AddRow(PackageRecord row)
        {
            MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }

    }

    /// <summary>
    /// Contractors table with the capped ID scheme.
    /// </summary>
    public class TableContractors : Table<ContractorRecord>
    {

        internal TableContractors(string path)
            : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer)this.NewRow();
        }

        public override ContractorRecord NewRow()
        {
            var recordType = base.NewRow();
            recordType.id = MaxID = MaxID + 1;
            return recordType;
        }

        public override void AddRow(ContractorRecord row)
        {
            this.MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }

    }

    /// <summary>
    /// Stockrooms table with the capped ID scheme.
    /// </summary>
    public class TableStockrooms : Table<StockroomRecord>
    {

        internal TableStockrooms(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override StockroomRecord NewRow()
        {
            StockroomRecord recordType = base.NewRow();
            recordType.id = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(StockroomRecord row)
        {
            this.MaxID = Math.Max(this.MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }

    }

    /// <summary>
    /// Additional variables table with the capped ID scheme.
    /// </summary>
    public class TableAdditionalVariables : Table<AdditionalVariableRecord>
    {
        internal TableAdditionalVariables(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override AdditionalVariableRecord NewRow()
        {
            AdditionalVariableRecord recordType = base.NewRow();
            recordType.id = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(AdditionalVariableRecord row)
        {
            this.MaxID = Math.Max(this.MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }

    }

    /// <summary>
    /// Universal variables table with the capped ID scheme.
    /// </summary>
    public class TableUniversalVariables : Table<UniversalVariableRecord>
    {
        internal TableUniversalVariables(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override UniversalVariableRecord NewRow()
        {
            UniversalVariableRecord recordType = base.NewRow();
            recordType.id = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(UniversalVariableRecord row)
        {
            this.MaxID = Math.Max(this.MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }


    }

    /// <summary>
    /// Recipe reports table; its counter is kept in the record's ID property, with the cap.
    /// </summary>
    public class TableRecipeReports : Table<RecipeReportRecord>
    {
        internal TableRecipeReports(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override RecipeReportRecord NewRow()
        {
            var recordType = base.NewRow();
            recordType.ID= this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(RecipeReportRecord row)
        {
            this.MaxID = Math.Max(this.MaxID, row.ID >= MAX_RECORD_ID ? 0 : row.ID);
            base.AddRow(row);
        }
    }

    /// <summary>
    /// Recipes table with the capped ID scheme on ID.
    /// </summary>
    public class TableRecipes : Table<RecipeRecord>
    {

        internal TableRecipes(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override RecipeRecord NewRow()
        {
            RecipeRecord recordType = base.NewRow();
            recordType.ID = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(RecipeRecord row)
        {
            this.MaxID = Math.Max(this.MaxID, row.ID >= MAX_RECORD_ID ? 0 : row.ID);
            base.AddRow(row);
        }
    }

    /// <summary>
    /// Table of RaportRecepturytRecord rows with the capped ID scheme on ID.
    /// </summary>
    public class TableRecepturyReports : Table<RaportRecepturytRecord>
    {
        internal TableRecepturyReports(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override RaportRecepturytRecord NewRow()
        {
            var recordType = base.NewRow();
            recordType.ID = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(RaportRecepturytRecord row)
        {
            this.MaxID = Math.Max(this.MaxID, row.ID >= MAX_RECORD_ID ? 0 : row.ID);
            base.AddRow(row);
        }

    }

    /// <summary>
    /// Table of RecepturaProstaRecord rows with the capped ID scheme on ID.
    /// </summary>
    public class TableReceptury : Table<RecepturaProstaRecord>
    {
        internal TableReceptury(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override RecepturaProstaRecord NewRow()
        {
            RecepturaProstaRecord recordType = base.NewRow();
            recordType.ID = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(RecepturaProstaRecord row)
        {
            this.MaxID = Math.Max(this.MaxID, row.ID >= MAX_RECORD_ID ? 0 : row.ID);
            base.AddRow(row);
        }

    }

    /// <summary>
    /// Cars table with the capped ID scheme.
    /// </summary>
    public class TableCars : Table<CarRecord>
    {
        internal TableCars(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override CarRecord NewRow()
        {
            CarRecord recordType = base.NewRow();
            recordType.id = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(CarRecord row)
        {
            this.MaxID = Math.Max(this.MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }

    }

    /// <summary>
    /// Car reports table with the capped ID scheme.
    /// </summary>
    public class TableCarReports : Table<CarReportRecord>
    {
        internal TableCarReports(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer) this.NewRow();
        }

        public override CarReportRecord NewRow()
        {
            CarReportRecord recordType = base.NewRow();
            recordType.id = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(CarReportRecord row)
        {
            this.MaxID = Math.Max(this.MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }

    }

    /// <summary>
    /// Category table with the capped ID scheme.
    /// </summary>
    public class TableCategory : Table<CategoryRecord>
    {

        internal TableCategory(string path) : base(path)
        {
        }

        internal override SequentialSerializer InternalNewRow()
        {
            return (SequentialSerializer)this.NewRow();
        }

        public override CategoryRecord NewRow()
        {
            CategoryRecord recordType = base.NewRow();
            recordType.id = this.MaxID = this.MaxID + 1;
            return recordType;
        }

        public override void AddRow(CategoryRecord row)
        {
            // IDs at or above MAX_RECORD_ID are counted as 0 so that they cannot push up the next
            // generated ID.
            this.MaxID = Math.Max(this.MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }
    }
}
