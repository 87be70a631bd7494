/*
 * Exercises SQLiteHelper against real SQLite files. For each of the five database kinds, one
 * theory creates the file, checks that every table of the matching typed DataSet exists, writes a
 * row and clears it again. Other tests cover local users and a JSON round trip. The constructor
 * points all five connection strings into a fresh temp folder. The static helpers map a
 * DatabaseType to its DataSet, its clear routine and its connection string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using DatabaseModel.GARLEVIA.DataSet;
using DatabaseModel.Helper;
using DatabaseModel.LocalDb;
using DatabaseModel.PUE7_HY.DataSet;
using DatabaseModel.R.DataSet;
using DatabaseModel.WLC.DataSet;
using Xunit;
using DatabaseType = DatabaseModel.Helper.SQLiteHelper.DatabaseType;

namespace DatabaseModel.Tests
{
    /// <summary>Each test points the five connection strings at files in a fresh temp folder.</summary>
    public class SQLiteHelperTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "dbmodel-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder;
        /// ConnectionString below reads these values back from the settings.
        /// </summary>
        public SQLiteHelperTests()
        {
            SQLiteHelper.ChangeHY4ConnectionString(Cs("hy4_database.dat"));
            SQLiteHelper.ChangePUE7HYConnectionString(Cs("pue71.dat"));
            SQLiteHelper.ChangeLocalDbConnectionString(Cs("localDb.dat"));
            SQLiteHelper.ChangeWLCDbConnectionString(Cs("wlc.dat"));
            SQLiteHelper.ChangeRDbConnectionString(Cs("r.dat"));
        }

        string Cs(string file) => "Data Source=" + Path.Combine(dir, file);

        public void Dispose()
        {
            // Pooled connections keep the files open, so the pools are cleared before the folder
            // is deleted; an IOException that is still left is ignored, so cleanup cannot fail a
            // test.
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        static long Scalar(string connectionString, string sql)
        {
            using (var c = new SQLiteConnection(connectionString))
            {
                c.Open();
                // SQLite returns COUNT(*) as a 64-bit integer, hence the cast to long.
                return (long)new SQLiteCommand(sql, c).ExecuteScalar();
            }
        }

        static DataSet DataSetOf(DatabaseType type)
        {
            switch (type)
            {
                case DatabaseType.Hy4L: return new HY4_DataSet();
                case DatabaseType.Pue7Hy10: return new PUE71_HY_DataSet();
                case DatabaseType.LocalDb: return new LocalDbDataSet();
                case DatabaseType.WLC: return new WLC_DataSet();
                default: return new R_DataSet();
            }
        }

        /// <summary>
        /// LocalDb has no helper clear call; its users are removed through the user table adapter
        /// instead.
        /// </summary>
        static void Clear(DatabaseType type)
        {
            switch (type)
            {
                case DatabaseType.Hy4L: SQLiteHelper.ClearGarleViaDatabase(); break;
                case DatabaseType.Pue7Hy10: SQLiteHelper.ClearPUE7HYDatabase(); break;
                case DatabaseType.LocalDb: new LocalDb.LocalDbDataSetTableAdapters.UserTableAdapter().ClearAllUsers(); break;
                case DatabaseType.WLC: SQLiteHelper.ClearWLCDatabase(); break;
                default: SQLiteHelper.ClearRDatabase(); break;
            }
        }

        static string ConnectionString(DatabaseType type)
        {
            var s = Properties.Settings.Default;
            switch (type)
            {
                case DatabaseType.Hy4L: return s.HY4ConnectionString;
                case DatabaseType.Pue7Hy10: return s.pue71ConnectionString;
                case DatabaseType.LocalDb: return s.LocalDbConnectionString;
                case DatabaseType.WLC: return s.wlcConnectionString;
                default: return s.rConnectionString;
            }
        }

        [Theory]
        [InlineData(DatabaseType.Hy4L)]
        [InlineData(DatabaseType.Pue7Hy10)]
        [InlineData(DatabaseType.LocalDb)]
        [InlineData(DatabaseType.WLC)]
        [InlineData(DatabaseType.R)]
        public void CreatesEachDatabaseWithTheTablesOfItsDataSetAndClearsIt(DatabaseType type)
        {
            // Creates the file with its tables; the query below then lists the table names from
            // sqlite_master.
            SQLiteHelper.CheckDatabaseFileExist(type);
            string cs = ConnectionString(type);

            var tables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var c = new SQLiteConnection(cs))
            {
                c.Open();
                using (var r = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = 'table'", c).ExecuteReader())
                    while (r.Read()) tables.Add(r.GetString(0));
            }
            DataSet ds = DataSetOf(type);
            // Names are compared ignoring case, because the set was built that way.
            Assert.All(ds.Tables.Cast<DataTable>(), t => Assert.Contains(t.TableName, tables));

            // One row in the first table of the DataSet, then cleared.
            DataTable first = ds.Tables[0];
            // An auto-increment column is skipped so the insert needs no id; a string column then
            // gets "x" and any other type gets 7.
            string column = first.Columns.Cast<DataColumn>().First(col => !col.AutoIncrement).ColumnName;
            using (var c = new SQLiteConnection(cs))
            {
                c.Open();
                var insert = new SQLiteCommand("INSERT INTO [" + first.TableName + "] ([" + column + "]) VALUES (@v)", c);
                insert.Parameters.AddWithValue("@v", first.Columns[column].DataType == typeof(string) ? (object)"x" : 7);
                // The count below still reads first.TableName, so for LocalDb this relies on User
                // being the first table of its DataSet.
                if (type == DatabaseType.LocalDb) insert.CommandText = "INSERT INTO [User] ([Login], [Password]) VALUES (@v, @v)";
                insert.ExecuteNonQuery();
            }
            Assert.True(Scalar(cs, "SELECT COUNT(*) FROM [" + first.TableName + "]") > 0);

            Clear(type);
            Assert.Equal(0, Scalar(cs, "SELECT COUNT(*) FROM [" + first.TableName + "]"));
        }

        [Fact]
        public void LocalUserIsAddedAndOnlyItsPasswordIsAccepted()
        {
            Assert.False(SQLiteHelper.UserExists()); // creates the file: only its service login, no user
            Assert.True(SQLiteHelper.AddNewUser("anna", "Tajne.1"));
            Assert.True(SQLiteHelper.UserExists());
            // A second add with the same login is refused, even with a different password.
            Assert.False(SQLiteHelper.AddNewUser("anna", "other"));

            Assert.True(SQLiteHelper.CheckUserAndPassword("anna", "Tajne.1"));
            // The password check is case-sensitive: changing the case of one letter fails, and so
            // does an unknown login.
            Assert.False(SQLiteHelper.CheckUserAndPassword("anna", "tajne.1"));
            Assert.False(SQLiteHelper.CheckUserAndPassword("nobody", "Tajne.1"));
        }

        public class Sample
        {
            public string Name { get; set; }
            public List<double> Masses { get; set; }
        }

        [Fact]
        public void JsonRoundTripsAnObject()
        {
            // 1.5 and 20.25 are exact in binary, so the exact comparison below cannot fail on
            // rounding.
            var sample = new Sample { Name = "Waga 1", Masses = new List<double> { 1.5, 20.25 } };
            string json = SQLiteHelper.SerializeToJson(sample);
            Sample back = SQLiteHelper.DeserializeFromJson<Sample>(json);
            Assert.Equal("Waga 1", back.Name);
            // Assert.Equal compares the array and the list element by element.
            Assert.Equal(new[] { 1.5, 20.25 }, back.Masses);
        }
    }
}
