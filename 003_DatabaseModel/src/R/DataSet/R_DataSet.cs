// Written in place of the missing R_DataSet, from AlibiTableAdapter and the CREATE script CreateRScript in Helper/SQLiteHelper.cs.
using System.Data;
using DatabaseModel.Common;

namespace DatabaseModel.R.DataSet
{
    public partial class R_DataSet : global::System.Data.DataSet
    {
        public R_DataSet()
        {
            DataSetName = "R_DataSet";
            Tables.Add(Alibi = new AlibiDataTable());
        }

        public AlibiDataTable Alibi { get; }

        public partial class AlibiDataTable : SpecTable<AlibiRow>
        {
            public AlibiDataTable() : base("Alibi", "ID:l* NetAct:s Tare:d DateTime:t Stab:B Future1:l UserCode:s ProductCode:s") { }
        }

        public partial class AlibiRow : DataRow { internal AlibiRow(DataRowBuilder rb) : base(rb) { } }
    }
}
