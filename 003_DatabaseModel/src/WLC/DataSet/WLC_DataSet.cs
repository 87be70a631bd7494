// Written in place of the missing WLC_DataSet and its Alibi table adapter, from the CREATE script
// CreateWLCScript in Helper/SQLiteHelper.cs.
using System.Data;
using DatabaseModel.Common;
using DatabaseModel.Properties;

namespace DatabaseModel.WLC.DataSet
{
    public partial class WLC_DataSet : global::System.Data.DataSet
    {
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
        protected override string ConnectionString => Settings.Default.wlcConnectionString;
    }
}
