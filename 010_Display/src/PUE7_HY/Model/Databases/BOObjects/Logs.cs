using System.Data;

namespace Display.PUE7_HY.Model.Databases.BOObjects
{
    /// <summary>A record of the terminal's audit trail (CFR) log entries.</summary>
    public class Logs : BaseDatabaseItem
    {
        public Logs()
        {
        }

        public Logs(DataRow row) : base(row)
        {
        }

        public override string GetTableName()
        {
            return "CFR_LOGS";
        }
    }
}
