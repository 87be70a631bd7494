/*
 * Operator record for the terminal, made empty or from a local row whose id is kept as MID, not as
 * a value.
 */
using System.Data;

namespace Display.PUE7_HY.Model.Databases.BOObjects
{
    /// <summary>A record of the terminal's operators.</summary>
    public class Operator : BaseDatabaseItem
    {
        public Operator()
        {
        }

        public Operator(DataRow row) : base(row)
        {
        }

        public override string GetTableName()
        {
            // Sent right after the command in each edit request.
            return "OPERATOR";
        }
    }
}
