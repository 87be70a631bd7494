/*
 * Warehouse record for the terminal, made empty or from a local database row.
 */
using System.Data;

namespace Display.PUE7_HY.Model.Databases.BOObjects
{
    /// <summary>A record of the terminal's warehouses.</summary>
    public class Warehouse : BaseDatabaseItem
    {
        public Warehouse()
        {
        }

        public Warehouse(DataRow row) : base(row)
        {
        }

        public override string GetTableName()
        {
            // Follows the command word in each DBADD, DBEDITID or DBDELID line.
            return "WAREHOUSE";
        }
    }
}
