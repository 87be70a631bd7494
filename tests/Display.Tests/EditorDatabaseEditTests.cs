/*
 * Runs a full database edit on an HY 10 terminal through the editor's pages. The editor reads the
 * terminal first, then the user adds, deletes and edits records and imports a file, and then sends
 * only the queued changes. Press and Read run their work on the window's thread through On.
 * Buttons are clicked with BeginInvoke because a click can open a modal form, which the test then
 * finds with Wait. In the middle, a record is deleted directly on the terminal, so its queued
 * deletion is refused. The assertions check the terminal's tables, the one object left in the send
 * queue, and a second read.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Display.DialogForms;
using Display.Helpers.TextProtocolForSync;
using Display.PUE7_HY.Model.Databases.BOObjects;
using Display.PUE7_HY.View.Database.EditForms;
using Display.PUEHY;
using Terminal;
using Xunit;
using static Display.Tests.EditorAuditTrailTests;
using static Display.Tests.EditorParametersTests;

namespace Display.Tests
{
    /// <summary>
    /// The database pages' toolbar (add in the product form, edit in the record form, delete, import)
    /// after "Read Audit Trail", then "Send → Database → only changes": the terminal holds what was
    /// sent, a record it refuses stays queued, and a second read shows the terminal's tables.
    /// </summary>
    public class EditorDatabaseEditTests
    {
        /// <summary>
        /// The read handler is private, so reflection needs NonPublic as well as Instance.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>Puts the grid's cursor on the row whose column holds the text, then presses a toolbar button.</summary>
        static void Press(MainForm main, Control page, string button, string column = null, string text = null)
        {
            On(main, () =>
            {
                if (column != null)
                {
                    var grid = page.Controls.OfType<DataGridView>().Single();
                    // The new-row placeholder is skipped, and cell values are compared as strings;
                    // First throws when no row holds the text.
                    var row = grid.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow && r.Cells[column].Value.ToString() == text);
                    // WinForms refuses an invisible cell as the current cell, so the row is
                    // selected through its first visible cell.
                    grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                }
                var b = page.Controls.OfType<PanelControl>().SelectMany(p => p.Controls.OfType<SimpleButton>()).Single(x => x.Name == button);
                // The click is posted so that On returns before an Add or Edit dialog opens
                // modally and blocks the window thread.
                page.BeginInvoke((Action)b.PerformClick);
            });
        }

        static void Read(MainForm main)
        {
            // This invokes the read button's handler directly, with a null sender.
            On(main, () => typeof(MainForm).GetMethod("WczytajWaga_Click", Any).Invoke(main, new object[] { null, EventArgs.Empty }));
        }

        [Fact]
        public void PagesQueueTheirChangesAndSendOnlyTheChanges()
        {
            // Plum is the third product, and later the test expects the refused deletion to carry
            // MID 3.
            string db = DatabaseFile("DBADD;PRODUCTS;article_name=Apple", "DBADD;PRODUCTS;article_name=Pear", "DBADD;PRODUCTS;article_name=Plum",
                "DBADD;WAREHOUSE;name=Hall", "DBADD;WAREHOUSE;name=Yard");
            // A header line plus one row, so the warehouse import below reports 1.
            string csv = DatabaseFile("name;code", "Cellar;C");
            var terminal = new TerminalServer(new TerminalSettings { Family = "HY 10", Database = db }, 0)
            {
                // The terminal serves these serialized parameters as base64 when the editor reads
                // it.
                ParameterBlock = Convert.ToBase64String(new PUEHY_Parameters(Model.ModuleParameters.EModuleName.HY10, "278").Serialize())
            };
            WithEditor(terminal, "HY 10", main =>
            {
                Read(main);
                PUEHY_Menu menu = MainForm.PuehyDevice.HyMenu;
                var bar = Field<NavBarControl>(menu, "PUEHY_MenuLeft_navBarControl");
                var products = OpenPage<PUEHY_ProductsUserControl>(main, bar, Field<NavBarItem>(menu, "navBarItemProducts"));

                Press(main, products, "Add");
                var form = Wait(() => Application.OpenForms.OfType<PUEHY_ProductEditForm>().FirstOrDefault(f => f.Visible), "product form");
                var name = Field<TextEdit>(form, "article_nameTextEdit");
                // the form is visible before its Load has bound the new record (Load may pump messages)
                var source = Field<BindingSource>(form, "recordBindingSource");
                // While the binding source still holds a Type, no record is bound yet; the wait
                // ends once it holds an instance.
                Wait(() => source.DataSource is Type ? null : source.DataSource, "the record bound");
                // WriteValue pushes the typed text into the bound record before OK, instead of
                // waiting for validation to do it.
                form.Invoke((Action)(() => { name.Text = "Cherry"; name.DataBindings[0].WriteValue(); form.AcceptButton.PerformClick(); }));
                Press(main, products, "Delete", "article_name", "Pear");
                Press(main, products, "Delete", "article_name", "Plum");

                var warehouses = OpenPage<PUEHY_WarehouseUserControl>(main, bar, Field<NavBarItem>(menu, "navBarItemWarehouse"));
                Press(main, warehouses, "Edit", "name", "Yard");
                var edit = Wait(() => Application.OpenForms.OfType<RecordEditForm>().FirstOrDefault(f => f.Visible), "record form");
                edit.Invoke((Action)(() => { edit.Controls.Find("name", true).Single().Text = "Garden"; edit.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick(); }));
                // The import has to wait until the dialog is gone, since the page applies the edit
                // only when the dialog returns.
                Wait(() => edit.Visible ? null : edit, "record form closed"); // the page takes the edit when its dialog returns
                Assert.Equal(1, On(main, () => warehouses.ImportFile(csv)));

                // Meanwhile Plum goes from the terminal: its deletion is refused.
                DeleteOnTerminal(new RemoteDeviceHelper("127.0.0.1", terminal.Port), 3);
                // SendToScale shows its choice dialog modally, so it is posted, and its
                // IAsyncResult is waited on after OK.
                IAsyncResult sending = main.BeginInvoke((Action)(() => main.SendToScale(false)));
                var ask = Wait(() => Application.OpenForms.OfType<SendToScalePueHyChooseForm>().FirstOrDefault(f => f.Visible), "send dialog");
                ask.Invoke((Action)(() =>
                {
                    Field<CheckBox>(ask, "_parameters").Checked = false;
                    Field<CheckBox>(ask, "_database").Checked = true;
                    ask.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }));
                Assert.True(sending.AsyncWaitHandle.WaitOne(20000), "send timed out");

                // Pear's deletion was sent, Plum was already gone on the terminal, and Cherry was
                // added.
                Assert.Equal(new[] { "Apple", "Cherry" }, terminal.TextRecords("PRODUCTS").Select(r => r["article_name"]));
                // Yard was renamed to Garden, and Cellar comes from the imported file.
                Assert.Equal(new[] { "Hall", "Garden", "Cellar" }, terminal.TextRecords("WAREHOUSE").Select(r => r["name"]));
                // The only object still queued is Plum's deletion, refused because the terminal
                // had already removed Plum.
                var left = MainForm.PuehyDevice.ObjectToSendToDatabase.Single();
                Assert.Equal(EditStatus.Delete, left.Status);
                Assert.Equal(3, left.MID);

                Read(main);
                // The page is opened again after the read, so the grid shows the tables just read.
                products = OpenPage<PUEHY_ProductsUserControl>(main, bar, Field<NavBarItem>(menu, "navBarItemProducts"));
                Assert.Equal(new[] { "Apple", "Cherry" }, Column(main, products, "article_name"));
            });
            File.Delete(db);
            File.Delete(csv);
        }

        /// <summary>Deletes a product on the terminal as the editor sends it (DBDELID).</summary>
        static void DeleteOnTerminal(RemoteDeviceHelper helper, long id)
        {
            var product = new Product { MID = id };
            // The deleted status makes the helper send a deletion for this MID rather than a
            // record.
            product.SetAsDeletedStatus();
            System.Collections.Generic.IEnumerable<Product> notSent;
            // Send must report success and leave nothing unsent, or the later refusal would not be
            // tested.
            Assert.True(helper.Send(new[] { product }, out notSent) && !notSent.Any());
        }
    }
}
