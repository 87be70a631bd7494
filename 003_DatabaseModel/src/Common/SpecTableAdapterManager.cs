using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace DatabaseModel.Common
{
    /// <summary>What a TableAdapterManager reaches in each adapter it coordinates.</summary>
    internal interface IManagedTableAdapter
    {
        SQLiteConnection Connection { get; set; }

        SQLiteDataAdapter Adapter { get; }
    }

    /// <summary>
    /// Base of the TableAdapterManagers written here in place of missing designer code: the
    /// designer's Connection and UpdateAll over the adapters a manager holds, each with its table.
    /// </summary>
    public abstract class SpecTableAdapterManager<TDataSet> : Component where TDataSet : DataSet
    {
        private IDbConnection _connection;

        /// <summary>The manager's adapters (null where none was set) with their tables, parent tables first.</summary>
        internal abstract IEnumerable<(IManagedTableAdapter Adapter, Func<TDataSet, DataTable> Table)> Slots { get; }

        /// <summary>The connection set here, else the first adapter's own.</summary>
        public IDbConnection Connection
        {
            get
            {
                if (_connection != null) return _connection;
                var first = Slots.FirstOrDefault(s => s.Adapter != null).Adapter;
                return first?.Connection;
            }
            set { _connection = value; }
        }

        /// <summary>
        /// Writes the data set's added, changed and deleted rows in one transaction on the
        /// manager's connection: inserts and updates parents first, deletes children first.
        /// Returns the number of rows written.
        /// </summary>
        public virtual int UpdateAll(TDataSet dataSet)
        {
            if (dataSet == null) throw new ArgumentNullException(nameof(dataSet));
            if (!dataSet.HasChanges()) return 0;
            var slots = Slots.Where(s => s.Adapter != null).Select(s => (s.Adapter, Table: s.Table(dataSet))).ToList();
            var workConnection = Connection as SQLiteConnection;
            if (workConnection == null)
                throw new ApplicationException("TableAdapterManager contains no connection information. Set each TableAdapterManager TableAdapter property to a valid TableAdapter instance.");

            bool wasClosed = workConnection.State == ConnectionState.Closed;
            if (wasClosed) workConnection.Open();
            var oldConnections = slots.Select(s => s.Adapter.Connection).ToList();
            var written = new List<DataRow>();
            int result = 0;
            SQLiteTransaction transaction = workConnection.BeginTransaction();
            try
            {
                foreach (var s in slots)
                {
                    s.Adapter.Connection = workConnection;
                    foreach (var c in new[] { s.Adapter.Adapter.InsertCommand, s.Adapter.Adapter.UpdateCommand, s.Adapter.Adapter.DeleteCommand })
                        if (c != null) c.Transaction = transaction;
                    s.Adapter.Adapter.AcceptChangesDuringUpdate = false;
                }
                foreach (var s in slots)
                {
                    DataRow[] rows = s.Table.Select(null, null, DataViewRowState.Added);
                    if (rows.Length > 0) { result += s.Adapter.Adapter.Update(rows); written.AddRange(rows); }
                }
                foreach (var s in slots)
                {
                    DataRow[] rows = s.Table.Select(null, null, DataViewRowState.ModifiedCurrent);
                    if (rows.Length > 0) { result += s.Adapter.Adapter.Update(rows); written.AddRange(rows); }
                }
                foreach (var s in Enumerable.Reverse(slots))
                {
                    DataRow[] rows = s.Table.Select(null, null, DataViewRowState.Deleted);
                    if (rows.Length > 0) { result += s.Adapter.Adapter.Update(rows); written.AddRange(rows); }
                }
                transaction.Commit();
                foreach (DataRow row in written) row.AcceptChanges();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
            finally
            {
                for (int i = 0; i < slots.Count; i++)
                {
                    var adapter = slots[i].Adapter;
                    foreach (var c in new[] { adapter.Adapter.InsertCommand, adapter.Adapter.UpdateCommand, adapter.Adapter.DeleteCommand })
                        if (c != null) c.Transaction = null;
                    adapter.Adapter.AcceptChangesDuringUpdate = true;
                    adapter.Connection = oldConnections[i];
                }
                if (wasClosed) workConnection.Close();
            }
            return result;
        }
    }
}
