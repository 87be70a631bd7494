using System;
using System.Linq;
using DatabaseModel.Helper;
using Display.Helpers.TextProtocolForSync;
using Display.PUE7_HY.Model.Databases.BOObjects;
using PUE71_HY_DataSetTableAdapters = DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters;

namespace Display.PUEHY
{
    public partial class PUEHY_Device
    {
        /// <summary>
        /// Queues a record changed on a database page for the next send of the changes, and writes the
        /// DataSet to the local base. A record added since the last send stays an addition when edited,
        /// and is dropped from the queue when deleted (the terminal never had it).
        /// </summary>
        internal void QueueChange(BaseDatabaseItem item, EditStatus status)
        {
            BaseDatabaseItem queued = ObjectToSendToDatabase.FirstOrDefault(x => x.GetType() == item.GetType() && x.MID == item.MID);
            if (queued != null)
            {
                ObjectToSendToDatabase.Remove(queued);
                if (queued.Status == EditStatus.Add && status != EditStatus.Add)
                    status = status == EditStatus.Delete ? EditStatus.None : EditStatus.Add;
            }
            if (status == EditStatus.Add) item.SetAsAddedStatus();
            else if (status == EditStatus.Edit) item.SetAsEditedStatus();
            else if (status == EditStatus.Delete) item.SetAsDeletedStatus();
            if (status != EditStatus.None) ObjectToSendToDatabase.Add(item);
            SaveLocalDatabase();
        }

        private void SaveLocalDatabase()
        {
            try
            {
                using (var tam = new PUE71_HY_DataSetTableAdapters.TableAdapterManager())
                {
                    tam.Connection = SQLiteHelper.GetConnection(Properties.Settings.Default.PUE7HYConnectionString);
                    InitTableAdapters(tam);
                    tam.UpdateAll(DataSet);
                    tam.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "SaveLocalDatabase");
            }
        }
    }
}
