// Written in place of the missing LocalDbDataSet (the editor's local users), from its callers in
// Helper/SQLiteHelper.cs and the CREATE script CreateLocalDbScript there.
using System;
using System.Data;
using System.Data.SQLite;
using DatabaseModel.Common;
using DatabaseModel.Properties;

namespace DatabaseModel.LocalDb
{
    public partial class LocalDbDataSet : global::System.Data.DataSet
    {
        /// <summary>
        /// Creates the single User table and registers it in Tables, so User and Tables["User"] are
        /// the same object.
        /// </summary>
        public LocalDbDataSet()
        {
            DataSetName = "LocalDbDataSet";
            Tables.Add(User = new UserDataTable());
        }

        public UserDataTable User { get; }

        public partial class UserDataTable : SpecTable<UserRow>
        {
            /// <summary>
            /// UserRow casts Login and Password to string, so the s entries in this spec must
            /// produce string columns.
            /// </summary>
            public UserDataTable() : base("User", "Id:l+ Name:s Password:s! Login:s!") { }

            /// <summary>
            /// NewRow gives a detached row with the table's columns; it joins the table only when
            /// it is passed to AddUserRow.
            /// </summary>
            public UserRow NewUserRow() => (UserRow)NewRow();

            public void AddUserRow(UserRow row) => Rows.Add(row);
        }

        public partial class UserRow : DataRow
        {
            internal UserRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// There is no DBNull check here: reading an empty Login or Password throws
            /// InvalidCastException.
            /// </summary>
            public string Login { get => (string)this["Login"]; set => this["Login"] = value; }

            public string Password { get => (string)this["Password"]; set => this["Password"] = value; }
        }
    }
}

namespace DatabaseModel.LocalDb.LocalDbDataSetTableAdapters
{
    public partial class UserTableAdapter : SpecTableAdapter<LocalDbDataSet.UserDataTable>
    {
        protected override string ConnectionString => Settings.Default.LocalDbConnectionString;

        /// <summary>
        /// The order is a contract: the methods below fetch their commands by index 1 to 4, so
        /// inserting an entry shifts them all.
        /// </summary>
        protected override SQLiteCommand[] InitCommandCollection() => new[]
        {
            SQLiteAdapterBuilder.Select(new LocalDbDataSet.UserDataTable(), Connection),
            SQLiteAdapterBuilder.Command(Connection, "SELECT COUNT(*) FROM [User] WHERE [Login] = @Login"),
            SQLiteAdapterBuilder.Command(Connection, "SELECT COUNT(*) FROM [User] WHERE [Login] <> @Login"),
            SQLiteAdapterBuilder.Command(Connection, "SELECT [Id], [Name], [Password], [Login] FROM [User] WHERE [Login] = @Login"),
            SQLiteAdapterBuilder.Command(Connection, "DELETE FROM [User]"),
        };

        /// <summary>How many users have this login.</summary>
        public virtual long? LoginExists(string login)
        {
            SQLiteCommand command = CommandCollection[1];
            // The command object is reused, so its old parameters are cleared first; otherwise a
            // second @Login would pile up on each call.
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@Login", login);
            // COUNT(*) gives 0 for no match, not null; as long? yields null only if the scalar is
            // not a long.
            return Execute(command, c => c.ExecuteScalar() as long?);
        }

        /// <summary>How many users there are besides the service login (which a new base holds).</summary>
        public virtual long? GetUserCount()
        {
            SQLiteCommand command = CommandCollection[2];
            command.Parameters.Clear();
            // Counts rows whose Login is not "service"; a NULL Login is not counted either, since
            // NULL <> value is not true. With the logins service, a and b, the result is 2.
            command.Parameters.AddWithValue("@Login", "service");
            return Execute(command, c => c.ExecuteScalar() as long?);
        }

        public virtual LocalDbDataSet.UserDataTable GetDataByLogin(string login)
        {
            // The adapter keeps this as its SelectCommand after the call. Each call fills a new
            // table, which is empty when no login matches.
            Adapter.SelectCommand = CommandCollection[3];
            Adapter.SelectCommand.Parameters.Clear();
            Adapter.SelectCommand.Parameters.AddWithValue("@Login", login);
            var dataTable = new LocalDbDataSet.UserDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the number of deleted rows, as reported by ExecuteNonQuery.
        /// </summary>
        public virtual int ClearAllUsers() => Execute(CommandCollection[4], c => c.ExecuteNonQuery());
    }
}
