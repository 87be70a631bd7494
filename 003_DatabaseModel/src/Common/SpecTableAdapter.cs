using System.ComponentModel;
using System.Data;
using System.Data.SQLite;

namespace DatabaseModel.Common
{
    /// <summary>
    /// Base of the table adapters written here in place of missing designer code: the adapter core of
    /// a designer table adapter (Adapter, Connection, CommandCollection, ClearBeforeFill, Fill, GetData,
    /// Update) over the commands SQLiteAdapterBuilder makes from the typed DataTable.
    /// </summary>
    public abstract class SpecTableAdapter<TTable> : Component, IManagedTableAdapter where TTable : DataTable, new()
    {
        private SQLiteDataAdapter _adapter;
        private SQLiteConnection _connection;
        private SQLiteCommand[] _commandCollection;

        protected SpecTableAdapter() { ClearBeforeFill = true; }

        /// <summary>The setting the connection is made from when none was given.</summary>
        protected abstract string ConnectionString { get; }

        protected internal SQLiteDataAdapter Adapter
        {
            get { if (_adapter == null) _adapter = SQLiteAdapterBuilder.Build(new TTable(), Connection); return _adapter; }
        }

        internal SQLiteConnection Connection
        {
            get { if (_connection == null) _connection = new SQLiteConnection(ConnectionString); return _connection; }
            set { _connection = value; SQLiteAdapterBuilder.SetConnection(Adapter, CommandCollection, value); }
        }

        SQLiteConnection IManagedTableAdapter.Connection { get => Connection; set => Connection = value; }

        SQLiteDataAdapter IManagedTableAdapter.Adapter => Adapter;

        protected SQLiteCommand[] CommandCollection
        {
            get { if (_commandCollection == null) _commandCollection = InitCommandCollection(); return _commandCollection; }
        }

        /// <summary>Command 0 is the SELECT that Fill and GetData run; adapters with more queries add theirs after it.</summary>
        protected virtual SQLiteCommand[] InitCommandCollection() => new[] { SQLiteAdapterBuilder.Select(new TTable(), Connection) };

        public bool ClearBeforeFill { get; set; }

        public virtual int Fill(TTable dataTable)
        {
            Adapter.SelectCommand = CommandCollection[0];
            if (ClearBeforeFill) dataTable.Clear();
            return Adapter.Fill(dataTable);
        }

        public virtual TTable GetData()
        {
            Adapter.SelectCommand = CommandCollection[0];
            var dataTable = new TTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Update(TTable dataTable) => Adapter.Update(dataTable);

        public virtual int Update(DataRow[] dataRows) => Adapter.Update(dataRows);

        public virtual int Update(DataRow dataRow) => Adapter.Update(new[] { dataRow });

        /// <summary>Runs a command on the adapter's connection, opening it only for the call if it was closed.</summary>
        protected T Execute<T>(SQLiteCommand command, System.Func<SQLiteCommand, T> run)
        {
            bool wasClosed = command.Connection.State == ConnectionState.Closed;
            if (wasClosed) command.Connection.Open();
            try { return run(command); }
            finally { if (wasClosed) command.Connection.Close(); }
        }
    }
}

namespace DatabaseModel.Common
{
    /// <summary>
    /// The same core for the designer table adapters whose other files fix their base class
    /// (Component): they hold one and hand their core members to it. Queries beyond the SELECT
    /// follow it in CommandCollection.
    /// </summary>
    internal sealed class AdapterCore<TTable> : SpecTableAdapter<TTable> where TTable : DataTable, new()
    {
        private readonly System.Func<string> connectionString;
        private readonly string[] queries;

        public AdapterCore(System.Func<string> connectionString, params string[] queries)
        {
            this.connectionString = connectionString;
            this.queries = queries;
        }

        protected override string ConnectionString => connectionString();

        protected override SQLiteCommand[] InitCommandCollection() =>
            System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(base.InitCommandCollection(),
                System.Linq.Enumerable.Select(queries, q => SQLiteAdapterBuilder.Command(Connection, q))));

        internal SQLiteCommand[] Commands => CommandCollection;
    }
}
