// Written in place of the missing designer cores (Adapter, Connection, CommandCollection, ClearBeforeFill,
// Fill/GetData/Update) of the table adapters whose Insert/Update/Delete stand in the other files; the
// commands are built from the typed DataTable (Common/SQLiteAdapterBuilder), in the order those bind.
using System.Data;
using System.Data.SQLite;
using DatabaseModel.Common;
using DatabaseModel.Properties;

namespace DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters
{
    public partial class ARTICLETableAdapter : IManagedTableAdapter
    {
        /// <summary>
        /// The connection string is passed as a lambda, so Settings.Default.pue71ConnectionString
        /// is read when the core calls it rather than once when this field is set up. The second
        /// argument is the next-id query that PUE71TableAdapter.NextId also builds: on an empty
        /// ARTICLE table MAX(id) is NULL and IFNULL yields 1, and with ids 1 to 7 it yields 8.
        /// </summary>
        private readonly AdapterCore<PUE71_HY_DataSet.ARTICLEDataTable> core = new AdapterCore<PUE71_HY_DataSet.ARTICLEDataTable>(() => Settings.Default.pue71ConnectionString,
            "SELECT IFNULL(MAX(id) + 1, 1) AS new_id FROM ARTICLE");

        protected internal SQLiteDataAdapter Adapter => core.Adapter;

        internal SQLiteConnection Connection { get => core.Connection; set => core.Connection = value; }

        /// <summary>
        /// These explicit interface members let TableAdapterManager reach the connection and
        /// adapter through IManagedTableAdapter. Both paths read and write the one core, so a
        /// connection assigned here is the one the Connection property returns.
        /// </summary>
        SQLiteConnection IManagedTableAdapter.Connection { get => core.Connection; set => core.Connection = value; }

        SQLiteDataAdapter IManagedTableAdapter.Adapter => core.Adapter;

        protected SQLiteCommand[] CommandCollection => core.Commands;

        public bool ClearBeforeFill { get => core.ClearBeforeFill; set => core.ClearBeforeFill = value; }

        /// <summary>
        /// Fill, GetData and both Update overloads only forward to the core, and they are virtual
        /// so a subclass can replace them.
        /// </summary>
        public virtual int Fill(PUE71_HY_DataSet.ARTICLEDataTable dataTable) => core.Fill(dataTable);

        public virtual PUE71_HY_DataSet.ARTICLEDataTable GetData() => core.GetData();

        public virtual int Update(PUE71_HY_DataSet.ARTICLEDataTable dataTable) => core.Update(dataTable);

        public virtual int Update(DataRow[] dataRows) => core.Update(dataRows);
    }

    public partial class WEIGHTINGTableAdapter : IManagedTableAdapter
    {
        /// <summary>
        /// Unlike ARTICLE, the WEIGHTING core gets no next-id query, and this class offers no
        /// next-id method.
        /// </summary>
        private readonly AdapterCore<PUE71_HY_DataSet.WEIGHTINGDataTable> core = new AdapterCore<PUE71_HY_DataSet.WEIGHTINGDataTable>(() => Settings.Default.pue71ConnectionString);

        protected internal SQLiteDataAdapter Adapter => core.Adapter;

        internal SQLiteConnection Connection { get => core.Connection; set => core.Connection = value; }

        SQLiteConnection IManagedTableAdapter.Connection { get => core.Connection; set => core.Connection = value; }

        SQLiteDataAdapter IManagedTableAdapter.Adapter => core.Adapter;

        protected SQLiteCommand[] CommandCollection => core.Commands;

        public bool ClearBeforeFill { get => core.ClearBeforeFill; set => core.ClearBeforeFill = value; }

        public virtual int Fill(PUE71_HY_DataSet.WEIGHTINGDataTable dataTable) => core.Fill(dataTable);

        public virtual PUE71_HY_DataSet.WEIGHTINGDataTable GetData() => core.GetData();

        public virtual int Update(PUE71_HY_DataSet.WEIGHTINGDataTable dataTable) => core.Update(dataTable);

        public virtual int Update(DataRow[] dataRows) => core.Update(dataRows);
    }
}
