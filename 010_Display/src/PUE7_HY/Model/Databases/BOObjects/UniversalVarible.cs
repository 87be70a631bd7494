/*
 * Universal variable record for the terminal, built empty or from a local row, whose id column is
 * skipped as a value.
 */
using System.Data;

namespace Display.PUE7_HY.Model.Databases.BOObjects
{
    /// <summary>A record of the terminal's universal variables.</summary>
    public class UniversalVarible : BaseDatabaseItem
    {
        public UniversalVarible()
        {
        }

        public UniversalVarible(DataRow row) : base(row)
        {
        }

        public override string GetTableName()
        {
            // Follows the command in its request lines.
            return "UNIV_VAR";
        }
    }
}
