// Written from its callers in GARLEVIA/GUI/GetSetScaleDatabaseXtraForm; only 003 uses it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rendatro.Communication;
using Rendatro.Messaging.Y2.DB;
using Rendatro.Streaming;
using Rendatro.Streams;

namespace Rendatro.Messaging.Y2
{
    /// <summary>How a table transfer ended before all its records went.</summary>
    public enum TransferCompletion
    {
        Canceled,
        Failed,
    }

    /// <summary>Where a table transfer stands: record Value of Max, and the error of the last record if it failed.</summary>
    public class ProgressInfo
    {
        public TableID TableID { get; internal set; }
        public int Value { get; internal set; }
        public int Max { get; internal set; }
        public Exception Exception { get; internal set; }
    }

    /// <summary>
    /// The terminal link of a Y2DbManager: a Connection opened on first use and closed for good by Close.
    /// Opening logs in as 011 PoloczenieClass does (PSW&lt;password&gt;) when the string ends in "#password".
    /// </summary>
    public class Y2Communication
    {
        private readonly Connection connection;
        private readonly string password;
        private bool closed;

        public Y2Communication(string connectionString)
        {
            connection = new Connection(connectionString);
            int hash = connectionString.IndexOf('#');
            password = hash < 0 ? null : connectionString.Substring(hash + 1);
        }

        /// <summary>Reply wait, in milliseconds.</summary>
        public int Timeout { get; set; } = 5000;

        public bool IsConnected => connection.IsConnected;

        internal bool Open()
        {
            if (closed) throw new ObjectDisposedException(nameof(Y2Communication));
            if (connection.IsConnected) return true;
            if (!connection.Connect()) return false;
            if (password == null) return true;
            byte[] reply = connection.Send(Encoding.Default.GetBytes("PSW" + password + "\r\n"), Timeout);
            if (reply != null && !Encoding.Default.GetString(reply).Contains("ERROR")) return true;
            connection.Disconnect();
            return false;
        }

        public void Close()
        {
            closed = true;
            if (connection.IsConnected) connection.Disconnect();
        }

        /// <summary>Sends one request frame to address 1 and returns the reply's fields; throws when no valid reply came.</summary>
        internal string[] Request(params string[] fields)
        {
            if (closed) throw new ObjectDisposedException(nameof(Y2Communication));
            IFrameContent request = RendatroFrame.Create(FrameDirection.Request, 1, fields).Content;
            byte[] reply = connection.Send(request.AsBinary, Timeout);
            if (closed) throw new ObjectDisposedException(nameof(Y2Communication));
            if (reply == null) throw new IOException("No reply from the terminal to " + string.Join(",", fields));
            return RendatroFrame.Create(reply).Fields;
        }
    }

    public delegate void Y2StreamProgressHandler(ManagedStream stream, ProgressInfo progress);

    public delegate void Y2TransferCompletedHandler(ManagedStream stream, TransferCompletion result);

    /// <summary>
    /// Sends and fetches the tables of a terminal's database over the database group of the terminal
    /// frame: "2 table operation [param]", operations 0 add, 3 read by position, 6 count, 7 clear; the
    /// reply repeats group, table and operation, then the value if any, then the state (0 = OK). A
    /// record is the base64 of a JSON object of column name and value.
    /// </summary>
    public class Y2DbManager
    {
        private const string DatabaseGroup = "2";
        private const int OpAdd = 0, OpReadByPosition = 3, OpCount = 6, OpClear = 7;

        public Y2DbManager(string connectionString)
        {
            Communication = new Y2Communication(connectionString);
        }

        public Y2Communication Communication { get; }

        public event Action Connected;
        public event Action Disconnected;
        public event Y2StreamProgressHandler ProgressChanged;
        public event Y2TransferCompletedHandler TransferCompleted;

        /// <summary>Reads every record of the table into the DataSet's table of that id; new columns are added as text.</summary>
        public void Download(IY2DatabaseAccess database, TableID table, CancellationToken token)
        {
            DataTable target = database.GetTable(table);
            foreach (JObject record in ReadRecords(table, token))
                AddRow(target, record);
        }

        /// <summary>Replaces the terminal's table with the rows of the DataSet's table of that id.</summary>
        public void Upload(IY2DatabaseAccess database, TableWritableID table, CancellationToken token)
        {
            var id = (TableID)table;
            DataRow[] rows = database.GetTable(id).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToArray();
            var stream = new ManagedStream((int)id, rows.Length);
            Transfer(id, stream, token, () =>
            {
                Call(id, OpClear);
                foreach (DataRow row in rows)
                {
                    token.ThrowIfCancellationRequested();
                    var record = new JObject();
                    foreach (DataColumn c in row.Table.Columns)
                        record[c.ColumnName] = row.IsNull(c) ? JValue.CreateNull() : JToken.FromObject(row[c]);
                    Call(id, OpAdd, Convert.ToBase64String(Encoding.UTF8.GetBytes(record.ToString(Formatting.None))));
                    stream.Position++;
                    Progress(stream, id, null);
                }
            });
        }

        /// <summary>Reads the CFR records whose time_ lies within from..to (either may be open) into the CFR table.</summary>
        public void DownloadCFRFromDatabase(DataTable cfr, TableID table, DateTime? from, DateTime? to, CancellationToken token)
        {
            foreach (JObject record in ReadRecords(table, token))
            {
                DateTime? time = (DateTime?)record["time_"];
                if ((from.HasValue && (time == null || time < from)) || (to.HasValue && (time == null || time > to)))
                    continue;
                AddRow(cfr, record);
            }
        }

        private List<JObject> ReadRecords(TableID table, CancellationToken token)
        {
            var records = new List<JObject>();
            var stream = new ManagedStream((int)table, 0);
            Transfer(table, stream, token, () =>
            {
                int count = int.Parse(Call(table, OpCount)[0], CultureInfo.InvariantCulture);
                stream.Length = count;
                for (int position = 0; position < count; position++)
                {
                    token.ThrowIfCancellationRequested();
                    string data = Call(table, OpReadByPosition, position.ToString(CultureInfo.InvariantCulture))[0];
                    records.Add(JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(data))));
                    stream.Position++;
                    Progress(stream, table, null);
                }
            });
            return records;
        }

        /// <summary>Opens the link if needed and runs one table transfer; a cancel or failure is reported before it is passed on.</summary>
        private void Transfer(TableID table, ManagedStream stream, CancellationToken token, Action run)
        {
            token.ThrowIfCancellationRequested();
            if (!Communication.IsConnected)
            {
                if (!Communication.Open())
                {
                    Disconnected?.Invoke();
                    throw new IOException("Cannot connect to the terminal");
                }
                Connected?.Invoke();
            }
            try
            {
                run();
            }
            catch (OperationCanceledException)
            {
                TransferCompleted?.Invoke(stream, TransferCompletion.Canceled);
                throw;
            }
            catch (Exception ex) when (!(ex is ObjectDisposedException))
            {
                Progress(stream, table, ex);
                TransferCompleted?.Invoke(stream, TransferCompletion.Failed);
                throw;
            }
        }

        private void Progress(ManagedStream stream, TableID table, Exception error)
        {
            ProgressChanged?.Invoke(stream, new ProgressInfo { TableID = table, Value = (int)stream.Position, Max = (int)stream.Length, Exception = error });
        }

        /// <summary>One database request; returns the reply fields between the echoed request and the state, or throws on a bad state.</summary>
        private string[] Call(TableID table, int operation, params string[] parameters)
        {
            var fields = new[] { DatabaseGroup, ((int)table).ToString(CultureInfo.InvariantCulture), operation.ToString(CultureInfo.InvariantCulture) }.Concat(parameters).ToArray();
            string[] reply = Communication.Request(fields);
            int state;
            if (reply.Length < 4 || !int.TryParse(reply[reply.Length - 1], NumberStyles.Integer, CultureInfo.InvariantCulture, out state))
                throw new IOException("Bad reply to " + string.Join(",", fields));
            if (state != 0)
                throw new IOException("Terminal refused " + string.Join(",", fields.Take(3)) + " with state " + state);
            return reply.Skip(3).Take(reply.Length - 4).ToArray();
        }

        private static void AddRow(DataTable table, JObject record)
        {
            DataRow row = table.NewRow();
            foreach (var property in record.Properties())
            {
                if (!table.Columns.Contains(property.Name))
                    table.Columns.Add(property.Name, typeof(string));
                DataColumn column = table.Columns[property.Name];
                row[column] = property.Value.Type == JTokenType.Null ? DBNull.Value : property.Value.ToObject(column.DataType);
            }
            table.Rows.Add(row);
        }
    }
}
