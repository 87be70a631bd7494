/*
 * Label record of the terminal protocol, created empty or copied from a local database row.
 */
using System.Data;

namespace Display.PUE7_HY.Model.Databases.BOObjects
{
    /// <summary>A record of the terminal's label templates.</summary>
    public class Label : BaseDatabaseItem
    {
        public Label()
        {
        }

        public Label(DataRow row) : base(row)
        {
        }

        public override string GetTableName()
        {
            // Names the table in each edit request line.
            return "LABEL";
        }
    }
}
