using DatabaseModel.CommonBase;

namespace DatabaseModel.WLC.GUI
{
    /// <summary>
    /// The window 010's WLC controller opens to read the last records of the scale's alibi memory
    /// into its data set (reads nothing: see AlibiUnavailableForm).
    /// </summary>
    public class GetSetScaleDatabaseForm : AlibiUnavailableForm
    {
        public GetSetScaleDatabaseForm(string connectionString, Direction direction, WLC.DataSet.WLC_DataSet dataSet, int amount)
        {
        }
    }
}
