// The terminal-table access of HY4_DataSet (IY2DatabaseAccess), over the _tables field of HY4_DataSet.Designer.cs.
using System.Collections.Generic;
using System.Data;
using Rendatro.Messaging.Y2.DB;

namespace DatabaseModel.GARLEVIA.DataSet
{
    public partial class HY4_DataSet
    {
        /// <summary>
        /// cfr is the CFR table; every other terminal table is a plain table of that name, added to
        /// the DataSet on first use. GetSetScaleDatabaseXtraForm copies a download into the caller's
        /// DataSet by XML, which fills only the tables and columns that DataSet already holds.
        /// </summary>
        public DataTable GetTable(TableID table)
        {
            if (_tables == null)
                _tables = new Dictionary<TableID, DataTable> { { TableID.cfr, CFR } };
            DataTable result;
            if (!_tables.TryGetValue(table, out result))
            {
                string name = table.ToString();
                result = Tables.Contains(name) ? Tables[name] : Tables.Add(name);
                _tables[table] = result;
            }
            return result;
        }
    }
}
