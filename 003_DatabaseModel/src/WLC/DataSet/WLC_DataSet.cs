// Written in place of the missing WLC_DataSet, its Alibi table adapter and TableAdapterManager, from the CREATE script
// CreateWLCScript in Helper/SQLiteHelper.cs.
using System.Data;
using DatabaseModel.Common;
using DatabaseModel.Properties;

namespace DatabaseModel.WLC.DataSet
{
    public partial class WLC_DataSet : global::System.Data.DataSet
    {
        /// <summary>
        /// Alibi is the only table, and it is registered in Tables so that the manager's selector d
        /// =&gt; d.Alibi returns this same instance.
        /// </summary>
        public WLC_DataSet()
        {
            DataSetName = "WLC_DataSet";
            Tables.Add(Alibi = new AlibiDataTable());
        }

        public AlibiDataTable Alibi { get; }

        public partial class AlibiDataTable : SpecTable<AlibiRow>
        {
            public AlibiDataTable() : base("Alibi", "ID:l* NetAct:s Tare:d DateTime:t Stab:B Future1:l") { }
        }

        public partial class AlibiRow : DataRow { internal AlibiRow(DataRowBuilder rb) : base(rb) { } }
    }
}

namespace DatabaseModel.WLC.DataSet.WLC_DataSetTableAdapters
{
    public partial class AlibiTableAdapter : SpecTableAdapter<WLC_DataSet.AlibiDataTable>
    {
        /// <summary>
        /// The adapter takes its connection from the wlcConnectionString application setting, so
        /// changing that setting changes the database it talks to.
        /// </summary>
        protected override string ConnectionString => Settings.Default.wlcConnectionString;
    }

    /// <summary>Coordinates the adapters of WLC_DataSet in one UpdateAll.</summary>
    public partial class TableAdapterManager : SpecTableAdapterManager<WLC_DataSet>
    {
        public AlibiTableAdapter AlibiTableAdapter { get; set; }

        /// <summary>
        /// Each slot pairs an adapter with a selector for its table in the data set; Alibi is the
        /// only pair, and it holds null while AlibiTableAdapter is unset.
        /// </summary>
        internal override System.Collections.Generic.IEnumerable<(IManagedTableAdapter Adapter, System.Func<WLC_DataSet, DataTable> Table)> Slots =>
            new (IManagedTableAdapter, System.Func<WLC_DataSet, DataTable>)[] { (AlibiTableAdapter, d => d.Alibi) };
    }
}
