// Written in place of the missing designer TableAdapterManager of R_DataSet.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using DatabaseModel.Common;

namespace DatabaseModel.R.DataSet.R_DataSetTableAdapters
{
    public partial class AlibiTableAdapter : IManagedTableAdapter
    {
        SQLiteConnection IManagedTableAdapter.Connection { get => Connection; set => Connection = value; }

        SQLiteDataAdapter IManagedTableAdapter.Adapter => Adapter;
    }

    /// <summary>Coordinates the adapters of R_DataSet in one UpdateAll.</summary>
    public partial class TableAdapterManager : SpecTableAdapterManager<R_DataSet>
    {
        public AlibiTableAdapter AlibiTableAdapter { get; set; }

        internal override IEnumerable<(IManagedTableAdapter Adapter, Func<R_DataSet, DataTable> Table)> Slots => new (IManagedTableAdapter, Func<R_DataSet, DataTable>)[]
        {
            (AlibiTableAdapter, d => d.Alibi),
        };
    }
}
