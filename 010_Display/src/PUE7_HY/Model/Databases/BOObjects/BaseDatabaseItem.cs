using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Display.Helpers.TextProtocolForSync;

namespace Display.PUE7_HY.Model.Databases.BOObjects
{
    /// <summary>
    /// One record of a terminal database table as exchanged with the terminal's text protocol:
    /// its column values as text (invariant culture), its id on the terminal (MID) and what is to
    /// be done with it on the next send (Status).
    /// </summary>
    public abstract class BaseDatabaseItem : IEditable
    {
        protected readonly Dictionary<string, string> Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        protected BaseDatabaseItem()
        {
        }

        /// <summary>Takes every column of a local database row but the local "id".</summary>
        protected BaseDatabaseItem(DataRow row) : this()
        {
            foreach (DataColumn c in row.Table.Columns)
            {
                if (c.ColumnName.Equals("id", StringComparison.OrdinalIgnoreCase)) continue;
                object v = row[c];
                Values[c.ColumnName] = v == null || v == DBNull.Value ? string.Empty : Convert.ToString(v, CultureInfo.InvariantCulture);
            }
            if (row.Table.Columns.Contains("id") && row["id"] != DBNull.Value)
                MID = Convert.ToInt64(row["id"], CultureInfo.InvariantCulture);
        }

        /// <summary>The record's id on the terminal.</summary>
        public long MID { get; set; }

        public long Id { get { return MID; } }

        public EditStatus Status { get; private set; }

        public bool IsChanged { get { return Status != EditStatus.None; } }

        public void SetAsAddedStatus() { Status = EditStatus.Add; }

        public void SetAsEditedStatus() { Status = EditStatus.Edit; }

        public void SetAsDeletedStatus() { Status = EditStatus.Delete; }

        public abstract string GetTableName();

        public string GetColumnsSupported()
        {
            return string.Join(",", Values.Keys);
        }

        /// <summary>Copies the values into the matching columns of a local database row ("id" is left to the caller).</summary>
        public void SetDataRow(DataRow row)
        {
            foreach (DataColumn c in row.Table.Columns)
            {
                string text;
                if (c.ColumnName.Equals("id", StringComparison.OrdinalIgnoreCase) || !Values.TryGetValue(c.ColumnName, out text)) continue;
                if (text.Length == 0 && c.DataType != typeof(string)) { if (c.AllowDBNull) row[c] = DBNull.Value; continue; }
                row[c] = c.DataType == typeof(string) ? text : Convert.ChangeType(text, c.DataType, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The request line for the change held in Status: DBADD, DBEDITID or DBDELID.</summary>
        public byte[] BuildEditRequest()
        {
            RecordType command;
            switch (Status)
            {
                case EditStatus.Add: command = RecordType.DbAdd; break;
                case EditStatus.Edit: command = RecordType.DbEditId; break;
                case EditStatus.Delete: command = RecordType.DbDelId; break;
                default: return null;
            }
            var parts = new List<string> { TextProtocol.Command(command), GetTableName() };
            if (Status != EditStatus.Add) parts.Add(MID.ToString(CultureInfo.InvariantCulture));
            if (Status != EditStatus.Delete) parts.Add(Format());
            return Encoding.UTF8.GetBytes(string.Join(TextProtocol.Separator, parts) + "\r\n");
        }

        /// <summary>The values as "column=value" pairs joined by '|', values escaped.</summary>
        internal string Format()
        {
            return string.Join("|", Values.Select(kv => kv.Key + "=" + Uri.EscapeDataString(kv.Value)));
        }

        /// <summary>Reads a record line written by Format; its "id" pair is the terminal id.</summary>
        internal void Parse(string line)
        {
            foreach (string pair in line.Split('|'))
            {
                int eq = pair.IndexOf('=');
                if (eq <= 0) continue;
                string name = pair.Substring(0, eq);
                string value = Uri.UnescapeDataString(pair.Substring(eq + 1));
                if (name.Equals("id", StringComparison.OrdinalIgnoreCase)) MID = long.Parse(value, CultureInfo.InvariantCulture);
                else Values[name] = value;
            }
        }
    }
}
