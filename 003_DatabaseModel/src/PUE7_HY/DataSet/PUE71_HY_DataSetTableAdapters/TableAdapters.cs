// Written in place of the missing designer code: the table adapters of the PUE71_HY_DataSet tables
// that have no adapter file of their own, with the queries their callers run, and TableAdapterManager.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using DatabaseModel.Common;
using DatabaseModel.Properties;

namespace DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters
{
    /// <summary>Adapter of one PUE71_HY_DataSet table on the PUE7 HY database file.</summary>
    public abstract class PUE71TableAdapter<TTable> : SpecTableAdapter<TTable> where TTable : DataTable, new()
    {
        /// <summary>
        /// The connection string is read from Settings.Default on every access, so an adapter that
        /// asks after SetNewPUE71_HYConnectionString gets the new file. Every adapter below
        /// inherits this one value, and so does NextId. NextId creates a throwaway TTable only to
        /// learn its name and brackets that name in the query. Its result follows the largest id,
        /// not the row count: ids 3 and 9 give 10.
        /// </summary>
        protected override string ConnectionString => Settings.Default.pue71ConnectionString;

        /// <summary>The id a new row takes: the table's largest id + 1, or 1 while the table is empty.</summary>
        protected long? NextId() => Execute(SQLiteAdapterBuilder.Command(Connection, "SELECT IFNULL(MAX(id) + 1, 1) AS new_id FROM [" + new TTable().TableName + "]"),
            c => { object v = c.ExecuteScalar(); return v == null || v is DBNull ? (long?)null : Convert.ToInt64(v); });
    }

    public partial class LABELTableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.LABELDataTable> { public virtual long? GetNextId() => NextId(); }
    public partial class EWalutaTableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.EWalutaDataTable> { }
    public partial class EUnitKTPTableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.EUnitKTPDataTable> { }
    public partial class ETypOdchylkiTableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.ETypOdchylkiDataTable> { }
    public partial class ETypKontroliKTPTableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.ETypKontroliKTPDataTable> { }
    public partial class ESredniaTableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.ESredniaDataTable> { }
    public partial class ENoYesTableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.ENoYesDataTable> { }
    public partial class WAREHOUSETableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.WAREHOUSEDataTable> { public virtual long? GetNextId() => NextId(); }
    public partial class UNIV_VARTableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.UNIV_VARDataTable> { public virtual long? GetNextId() => NextId(); }
    public partial class PACKAGETableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.PACKAGEDataTable> { public virtual long? GetNexId() => NextId(); }
    public partial class OPERATORTableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.OPERATORDataTable> { public virtual long? GetNextId() => NextId(); }
    public partial class EPermissionTableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.EPermissionDataTable> { }
    public partial class EModeTableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.EModeDataTable> { }
    public partial class CUSTOMERTableAdapter : PUE71TableAdapter<PUE71_HY_DataSet.CUSTOMERDataTable> { public virtual long? GetNextId() => NextId(); }

    public partial class CFR_LOGSTableAdapter : IManagedTableAdapter
    {
        /// <summary>
        /// CFR_LOGS does not derive from PUE71TableAdapter. These explicit members forward to its
        /// own Connection and Adapter, so the manager can handle it through IManagedTableAdapter
        /// like the others. A connection set through the interface lands in the class's own
        /// Connection.
        /// </summary>
        SQLiteConnection IManagedTableAdapter.Connection { get => Connection; set => Connection = value; }

        SQLiteDataAdapter IManagedTableAdapter.Adapter => Adapter;
    }

    /// <summary>Coordinates the adapters of PUE71_HY_DataSet in one UpdateAll.</summary>
    public partial class TableAdapterManager : SpecTableAdapterManager<PUE71_HY_DataSet>
    {
        /// <summary>
        /// Each adapter property stays null until a caller assigns it, and Slots reads the
        /// properties only when it is evaluated.
        /// </summary>
        public ARTICLETableAdapter ARTICLETableAdapter { get; set; }
        public LABELTableAdapter LABELTableAdapter { get; set; }
        public EWalutaTableAdapter EWalutaTableAdapter { get; set; }
        public EUnitKTPTableAdapter EUnitKTPTableAdapter { get; set; }
        public ETypOdchylkiTableAdapter ETypOdchylkiTableAdapter { get; set; }
        public ETypKontroliKTPTableAdapter ETypKontroliKTPTableAdapter { get; set; }
        public ESredniaTableAdapter ESredniaTableAdapter { get; set; }
        public ENoYesTableAdapter ENoYesTableAdapter { get; set; }
        public WAREHOUSETableAdapter WAREHOUSETableAdapter { get; set; }
        public UNIV_VARTableAdapter UNIV_VARTableAdapter { get; set; }
        /// <summary>
        /// The PACKAGE adapter's next-id method is GetNexId, while the LABEL, WAREHOUSE, UNIV_VAR,
        /// OPERATOR and CUSTOMER adapters name theirs GetNextId.
        /// </summary>
        public PACKAGETableAdapter PACKAGETableAdapter { get; set; }
        public OPERATORTableAdapter OPERATORTableAdapter { get; set; }
        public EPermissionTableAdapter EPermissionTableAdapter { get; set; }
        public EModeTableAdapter EModeTableAdapter { get; set; }
        public CUSTOMERTableAdapter CUSTOMERTableAdapter { get; set; }
        public CFR_LOGSTableAdapter CFR_LOGSTableAdapter { get; set; }

        /// <summary>
        /// Slots builds a fresh array on each read, pairing each adapter with the selector of its
        /// table in a given data set. Adapters assigned after construction are therefore picked up,
        /// and unset ones appear as null. The order is fixed here: the eight E-prefixed lookup
        /// tables come first, then LABEL, WAREHOUSE, PACKAGE, UNIV_VAR, CUSTOMER, OPERATOR and
        /// ARTICLE, with CFR_LOGS last. Moving an entry changes the order in which the base class
        /// receives the tables.
        /// </summary>
        internal override IEnumerable<(IManagedTableAdapter Adapter, Func<PUE71_HY_DataSet, DataTable> Table)> Slots => new (IManagedTableAdapter, Func<PUE71_HY_DataSet, DataTable>)[]
        {
            (EWalutaTableAdapter, d => d.EWaluta), (EUnitKTPTableAdapter, d => d.EUnitKTP), (ETypOdchylkiTableAdapter, d => d.ETypOdchylki),
            (ETypKontroliKTPTableAdapter, d => d.ETypKontroliKTP), (ESredniaTableAdapter, d => d.ESrednia), (ENoYesTableAdapter, d => d.ENoYes),
            (EPermissionTableAdapter, d => d.EPermission), (EModeTableAdapter, d => d.EMode), (LABELTableAdapter, d => d.LABEL),
            (WAREHOUSETableAdapter, d => d.WAREHOUSE), (PACKAGETableAdapter, d => d.PACKAGE), (UNIV_VARTableAdapter, d => d.UNIV_VAR),
            (CUSTOMERTableAdapter, d => d.CUSTOMER), (OPERATORTableAdapter, d => d.OPERATOR), (ARTICLETableAdapter, d => d.ARTICLE),
            (CFR_LOGSTableAdapter, d => d.CFR_LOGS),
        };
    }
}
