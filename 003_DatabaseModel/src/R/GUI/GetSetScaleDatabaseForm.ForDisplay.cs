using DatabaseModel.CommonBase;

namespace DatabaseModel.R.GUI
{
    /// <summary>
    /// The window 010's R controller opens to read the last records of the scale's alibi memory
    /// into its data set (reads nothing: see AlibiUnavailableForm).
    /// </summary>
    public class GetSetScaleDatabaseForm : AlibiUnavailableForm
    {
        public GetSetScaleDatabaseForm(string connectionString, Direction direction, R.DataSet.R_DataSet dataSet, int amount)
        {
        }
    }
}
