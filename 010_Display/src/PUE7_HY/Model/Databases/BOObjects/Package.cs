/*
 * Package record for the terminal, created blank or copied from a local database row.
 */
using System.Data;

namespace Display.PUE7_HY.Model.Databases.BOObjects
{
    /// <summary>A record of the terminal's packages.</summary>
    public class Package : BaseDatabaseItem
    {
        public Package()
        {
        }

        public Package(DataRow row) : base(row)
        {
        }

        public override string GetTableName()
        {
            // The table name every edit request line carries.
            return "PACKAGE";
        }
    }
}
