using Rendatro.Streaming;

namespace Rendatro.Devices.Database
{
    /// <summary>
    /// Database interface.
    /// </summary>
    public interface IDatabaseRequest
    {

        /// <summary>
        /// Add records
        /// </summary>
        /// <param name="table">Database table to recording</param>
        /// <param name="recordBase64">data as base64 string</param>
        /// <param name="timeout">Reply timeout in milliseconds</param>
        /// <returns>DatabaseContext</returns>
        DatabaseContext Add(TablesReadWrite table, string recordBase64, int timeout);
        /// <summary>
        /// Add records
        /// </summary>
        /// <param name="table">Database table to recording</param>
        /// <param name="dataRecord">data as SequentialSerializer type</param>
        /// <param name="timeout">Reply timeout in milliseconds</param>
        /// <returns>DatabaseContext</returns>
        DatabaseContext Add(TablesReadWrite table, SequentialSerializer dataRecord, int timeout);

        /// <summary>
        /// Deletes record by Position
        /// </summary>
        /// <param name="table">Database table to delete</param>
        /// <param name="position">Record position in database (from zero)</param>
        /// <param name="timeout">Reply timeout in milliseconds</param>
        /// <returns>DatabaseContext</returns>
        DatabaseContext DeleteByPosition(TablesReadWrite table, int position, int timeout);

        /// <summary>
        /// Deletes record by ID
        /// </summary>
        /// <param name="table">Database table to delete</param>
        /// <param name="id">Record ID in database</param>
        /// <param name="timeout">Reply timeout in milliseconds</param>
        /// <returns>DatabaseContext</returns>
        DatabaseContext DeleteByID(TablesReadWrite table, int id, int timeout);

        /// <summary>
        /// Read Record by Position.
        /// </summary>
        /// <param name="table">Database table to read</param>
        /// <param name="position">Record position in database (from zero)</param>
        /// <param name="timeout">Longer than the reply timeout in milliseconds</param>
        /// <returns>DatabaseContext</returns>
        DatabaseContext ReadByPosition(TablesForRead table, int position, int timeout);
        
        /// <summary>
        /// Read Record by ID.
        /// </summary>
        /// <param name="table">Database table to read</param>
        /// <param name="id">Record ID in database</param>
        /// <param name="timeout">Longer than the reply timeout in milliseconds</param>
        /// <returns>DatabaseContext</returns>
        DatabaseContext ReadByID(TablesForRead table, int id, int timeout);

        /// <summary>
        /// Amends existing entry.
        /// </summary>
        /// <param name="table">Database table to amends</param>
        /// <param name="recordBase64">Data as base64 string</param>
        /// <param name="timeout">Reply timeout in milliseconds</param>
        /// <returns>DatabaseContext</returns>
        DatabaseContext Replace(TablesReadWrite table, string recordBase64, int timeout);

        /// <summary>
        /// Amends existing entry.
        /// </summary>
        /// <param name="table">Database table to amends</param>
        /// <param name="dataRecord">Data as SequentialSerializer type</param>
        /// <param name="timeout">Reply timeout in milliseconds</param>
        /// <returns>DatabaseContext</returns>
        DatabaseContext Replace(TablesReadWrite table, SequentialSerializer dataRecord, int timeout);

        /// <summary>
        /// Count of records
        /// </summary>
        /// <param name="table">Database table to count</param>
        /// <param name="timeout">Reply timeout in milliseconds</param>
        /// <returns>DatabaseContext</returns>
        DatabaseContext Count(TablesForRead table, int timeout);

        /// <summary>
        /// By table erases content
        /// </summary>
        /// <param name="table">Database table to erases</param>
        /// <param name="timeout">Reply timeout in milliseconds</param>
        /// <returns>DatabaseContext</returns>
        DatabaseContext Erase(TablesReadWrite table, int timeout);

        /// <summary>
        /// Update database file from memory to file
        /// </summary>
        /// <param name="table">Database table to updates</param>
        /// <param name="timeout">Reply timeout in milliseconds</param>
        /// <returns>DatabaseContext</returns>
        DatabaseContext Update(TablesReadWrite table, int timeout);

        /// <summary>
        /// Last record ID
        /// </summary>
        /// <param name="table">Database table to read</param>
        /// <param name="timeout">Reply timeout in milliseconds</param>
        /// <returns>DatabaseContext</returns>
        DatabaseContext GetLastID(TablesForRead table, int timeout);
    }
}
