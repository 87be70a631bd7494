/*
 * Runs a TerminalServer inside the test and drives GetSetScaleDatabaseXtraForm against it in both
 * directions. First it uploads a two-row function table and checks the server's record count for
 * that table. Then it downloads into a fresh HY4_DataSet and checks the rows it gets back.
 */
using System.Data;
using DatabaseModel.GARLEVIA.DataSet;
using DatabaseModel.GARLEVIA.GUI;
using Rendatro.Messaging.Y2.DB;
using Terminal;
using Xunit;

namespace DatabaseModel.Tests
{
    public class GetSetScaleDatabaseFormTests
    {
        [Fact]
        public void FormSendsADatabaseToTheTerminalAndFetchesItBack()
        {
            // Port 0 lets the socket take any free port; Port, read after Start, gives the one to
            // dial in the connection string.
            using (var server = new TerminalServer(new TerminalSettings(), 0))
            {
                server.Start();
                string connection = "Ethernet;127.0.0.1;" + server.Port;

                var sent = new HY4_DataSet();
                DataTable function = sent.GetTable(TableID.function);
                function.Columns.Add("name", typeof(string));
                function.Columns.Add("value", typeof(double));
                function.Rows.Add("f1", 1.5);
                function.Rows.Add("f2", 2.25);
                using (var form = new GetSetScaleDatabaseXtraForm(connection, Direction.Upload, sent, null, null))
                    form.ShowDialog();
                Assert.Equal(2, server.Records((int)TableID.function).Length);

                // The caller's DataSet receives the terminal tables it holds, with the columns it declares.
                var fetched = new HY4_DataSet();
                fetched.GetTable(TableID.function).Columns.Add("name", typeof(string));
                fetched.GetTable(TableID.function).Columns.Add("value", typeof(double));
                using (var form = new GetSetScaleDatabaseXtraForm(connection, Direction.Download, fetched, ReadFromScale.TablesOnly, null, null))
                    form.ShowDialog();
                DataTable back = fetched.GetTable(TableID.function);
                Assert.Equal(2, back.Rows.Count);
                // Row order survives the round trip: the second row sent is the second row read
                // back, and 2.25 comes back exactly equal as a double.
                Assert.Equal(("f2", 2.25), ((string)back.Rows[1]["name"], (double)back.Rows[1]["value"]));
            }
        }
    }
}
