using System.Collections.Generic;

namespace Pue7.DataBase
{
    /// <summary>
    /// Length in bytes of each file database, shared by its reader (FileDataBase) and its writer
    /// (FileDataBaseWriter), keyed by the file name, as several databases share a name. Only data
    /// the writer has flushed is counted, so the reader never sees a slot that is not yet on disk.
    /// </summary>
    public class FileDatabaseManager
    {
        private static readonly FileDatabaseManager instance = new FileDatabaseManager();
        private readonly Dictionary<string, long> lengths = new Dictionary<string, long>();

        public static FileDatabaseManager getInstance()
        {
            return instance;
        }

        public void initLength(string name, long length)
        {
            setLength(name, length);
        }

        public void setLength(string name, long length)
        {
            lock (lengths)
                lengths[name] = length;
        }

        public void decreaseLength(string name, long by)
        {
            lock (lengths)
                lengths[name] = getLength(name) - by;
        }

        public long getLength(string name)
        {
            lock (lengths)
            {
                long length;
                return lengths.TryGetValue(name, out length) ? length : 0;
            }
        }
    }
}
