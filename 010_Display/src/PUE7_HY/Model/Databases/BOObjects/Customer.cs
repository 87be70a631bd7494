/*
 * Customer record of the terminal protocol, built empty or from a local database row whose id
 * becomes MID.
 */
using System.Data;

namespace Display.PUE7_HY.Model.Databases.BOObjects
{
    /// <summary>A record of the terminal's customers.</summary>
    public class Customer : BaseDatabaseItem
    {
        public Customer()
        {
        }

        public Customer(DataRow row) : base(row)
        {
        }

        public override string GetTableName()
        {
            // The second field of every DBADD, DBEDITID or DBDELID line.
            return "CUSTOMER";
        }
    }
}
