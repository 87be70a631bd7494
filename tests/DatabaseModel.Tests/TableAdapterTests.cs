/*
 * Checks the generated typed table adapters of the HY4, PUE 7.1/HY and R databases against real
 * SQLite files in a fresh temp folder. It covers inserts read back with their column types,
 * updates and deletes that match on original values, and a TableAdapterManager writing a DataSet
 * in two passes. Insert and Call reach the long generated overloads by reflection, so each test
 * names only the arguments it needs.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters;
using DatabaseModel.Helper;
using DatabaseModel.PUE7_HY.DataSet;
using DatabaseModel.PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters;
using DatabaseModel.R.DataSet.R_DataSetTableAdapters;
using Xunit;
using DatabaseType = DatabaseModel.Helper.SQLiteHelper.DatabaseType;

namespace DatabaseModel.Tests
{
    public class TableAdapterTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "dbmodel-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Points three connection strings at the temp folder and creates each file before any
        /// adapter opens it.
        /// </summary>
        public TableAdapterTests()
        {
            SQLiteHelper.ChangeHY4ConnectionString("Data Source=" + Path.Combine(dir, "hy4_database.dat"));
            SQLiteHelper.ChangePUE7HYConnectionString("Data Source=" + Path.Combine(dir, "pue71.dat"));
            SQLiteHelper.ChangeRDbConnectionString("Data Source=" + Path.Combine(dir, "r.dat"));
            SQLiteHelper.CheckDatabaseFileExist(DatabaseType.Hy4L);
            SQLiteHelper.CheckDatabaseFileExist(DatabaseType.Pue7Hy10);
            SQLiteHelper.CheckDatabaseFileExist(DatabaseType.R);
        }

        public void Dispose()
        {
            // Pools are cleared so no pooled connection keeps a file open while the folder is
            // deleted; IO errors left after that are ignored.
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>Calls the adapter's long Insert with the named arguments; the others are null.</summary>
        static int Insert(object adapter, params (string Name, object Value)[] values) => Call(adapter, "Insert", values);

        /// <summary>Calls the overload of the method with the most parameters, with the named arguments; the others are null.</summary>
        static int Call(object adapter, string method, params (string Name, object Value)[] values)
        {
            // Overloads are sorted by parameter count and the last one is taken, so the widest
            // overload is called; among equal counts the sort keeps reflection order.
            MethodInfo insert = adapter.GetType().GetMethods().Where(m => m.Name == method).OrderBy(m => m.GetParameters().Length).Last();
            ParameterInfo[] parameters = insert.GetParameters();
            // Each argument not named gets a default: a non-nullable value type gets its zero
            // value, such as 0 or false, and a reference or Nullable type gets null.
            var args = parameters.Select(p => p.ParameterType.IsValueType && Nullable.GetUnderlyingType(p.ParameterType) == null
                ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
            foreach (var v in values)
                args[Array.FindIndex(parameters, p => p.Name == v.Name)] = v.Value;
            // The result is taken as the count of rows affected: 1 for each insert below, and 0
            // for an update that matches nothing.
            return (int)insert.Invoke(adapter, args);
        }

        [Fact]
        public void TypedAdaptersInsertAndReadBackRows()
        {
            var assortment = new AssortmentTableAdapter();
            Assert.Equal(1, Insert(assortment, ("Nazwa", "Jabłka"), ("Kod", "J-1"), ("Masa", (double?)2.5), ("wspWKMax", (float?)1.25f), ("LiczbaOpakowan", (int?)12)));
            var a = assortment.GetData().Single();
            Assert.Equal(("Jabłka", "J-1", 2.5, 1.25f, 12), ((string)a["Nazwa"], (string)a["Kod"], (double)a["Masa"], (float)a["wspWKMax"], (int)a["LiczbaOpakowan"]));
            // A column left out goes in as null and reads back as DBNull.
            Assert.True(a.IsNull("Opis"));

            var article = new ARTICLETableAdapter();
            // GetNextId is expected to give 1 on the empty table and 2 once id 1 is stored.
            Assert.Equal(1L, Convert.ToInt64(article.GetNextId()));
            Insert(article, ("id", 1L), ("article_name", "Mąka"), ("price", (decimal?)3.5m), ("NF_Mine", "Fe"));
            Assert.Equal(2L, Convert.ToInt64(article.GetNextId()));
            var r = article.GetData().Single();
            Assert.Equal(("Mąka", 3.5m, "Fe"), ((string)r["article_name"], (decimal)r["price"], (string)r["NF_Mine"]));

            var weighting = new WEIGHTINGTableAdapter();
            var when = new DateTime(2026, 5, 4, 10, 30, 0);
            Insert(weighting, ("id", 5L), ("posted", true), ("date", (DateTime?)when), ("mass_in_g", (decimal?)125.5m), ("lot_number", "L7"), ("archival", 0L));
            var w = weighting.GetData().Single();
            Assert.Equal((5L, true, when, 125.5m, "L7"), ((long)w["id"], (bool)w["posted"], (DateTime)w["date"], (decimal)w["mass_in_g"], (string)w["lot_number"]));

            var alibi = new AlibiTableAdapter();
            alibi.Insert(3, "1.250 kg", 0.1, when, true, null, "U1", "P9");
            var al = alibi.GetData().Single();
            Assert.Equal((3L, "1.250 kg", 0.1, when, true, "U1", "P9"),
                ((long)al["ID"], (string)al["NetAct"], (double)al["Tare"], (DateTime)al["DateTime"], (bool)al["Stab"], (string)al["UserCode"], (string)al["ProductCode"]));
        }
    
        [Fact]
        public void PositionalUpdateAndDeleteMatchOnlyTheOriginalValues()
        {
            var assortment = new AssortmentTableAdapter();
            Insert(assortment, ("Nazwa", "Jabłka"), ("Masa", (double?)2.5));
            long id = (long)assortment.GetData().Single()["ID"];

            // The original name does not match the stored one, so no row is updated and the count
            // is 0.
            Assert.Equal(0, Call(assortment, "Update", ("Nazwa", "Gruszki"), ("Original_ID", id), ("Original_Nazwa", "Śliwki"), ("Original_Masa", (double?)2.5)));
            // With every original value matching, the row takes the new name and mass.
            Assert.Equal(1, Call(assortment, "Update", ("Nazwa", "Gruszki"), ("Masa", (double?)3.0), ("Original_ID", id), ("Original_Nazwa", "Jabłka"), ("Original_Masa", (double?)2.5)));
            var a = assortment.GetData().Single();
            Assert.Equal(("Gruszki", 3.0), ((string)a["Nazwa"], (double)a["Masa"]));
            // Delete must be given the values as they are now, after the update.
            Assert.Equal(1, Call(assortment, "Delete", ("Original_ID", id), ("Original_Nazwa", "Gruszki"), ("Original_Masa", (double?)3.0)));
            Assert.Empty(assortment.GetData());

            var weighting = new WEIGHTINGTableAdapter();
            Insert(weighting, ("id", 1L), ("posted", false), ("lot_number", "L1"));
            // Original_posted false matches the inserted row, so the row becomes posted with lot
            // L2.
            Assert.Equal(1, Call(weighting, "Update", ("id", 1L), ("posted", true), ("lot_number", "L2"), ("Original_id", 1L), ("Original_posted", false), ("Original_lot_number", "L1")));
            Assert.Equal((true, "L2"), ((bool)weighting.GetData().Single()["posted"], (string)weighting.GetData().Single()["lot_number"]));
        }

        [Fact]
        public void TableAdapterManagerWritesAddedThenChangedRowsOnItsConnection()
        {
            var data = new PUE71_HY_DataSet();
            using (var tam = new PUE7_HY.DataSet.PUE71_HY_DataSetTableAdapters.TableAdapterManager())
            {
                // The manager gets its own connection to the same pue71 file that the adapters
                // use.
                tam.Connection = SQLiteHelper.GetConnection("Data Source=" + Path.Combine(dir, "pue71.dat"));
                tam.OPERATORTableAdapter = new OPERATORTableAdapter();
                tam.ENoYesTableAdapter = new ENoYesTableAdapter();
                var op = data.OPERATOR.NewOPERATORRow();
                // The table is empty, so the operator row gets id 1.
                op.id = tam.OPERATORTableAdapter.GetNextId().Value;
                op["name"] = "Jan";
                data.OPERATOR.AddOPERATORRow(op);
                var no = data.ENoYes.NewENoYesRow();
                no.id = 0;
                no.name = "No";
                data.ENoYes.AddENoYesRow(no);
                // Both new rows are written in one pass, so the count is 2.
                Assert.Equal(2, tam.UpdateAll(data));

                op["name"] = "Anna";
                // Only the changed name is written; the rows added before are not written again,
                // so the count is 1.
                Assert.Equal(1, tam.UpdateAll(data));
                // The connection is closed again after UpdateAll.
                Assert.Equal(System.Data.ConnectionState.Closed, tam.Connection.State);
            }
            Assert.Equal("Anna", (string)new OPERATORTableAdapter().GetData().Single()["name"]);
            Assert.Equal(2L, new OPERATORTableAdapter().GetNextId());
            Assert.Equal("No", (string)new ENoYesTableAdapter().GetData().Single()["name"]);
        }
    }
}
