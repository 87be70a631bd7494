/*
 * Drives the editor's non-public Read Audit Trail handler, called by reflection, against terminals
 * whose database file is written from DBADD lines. After the read it opens each database page from
 * the menu and compares a grid column with the file. The HY 10 test checks log, product and
 * warehouse rows. The Pue 7L test first connects through the communication window with the
 * terminal's password, then reads twice, expecting all four audit-trail records each time.
 * DatabaseFile is also used by the record-editing tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Display.DialogForms;
using Display.PUEHY;
using PoloczenieLibrary;
using Terminal;
using Xunit;
using static Display.Tests.EditorParametersTests;

namespace Display.Tests
{
    /// <summary>
    /// "Read Audit Trail" (MainForm.WczytajWaga_Click, as the user presses it) against a terminal
    /// whose database file holds audit-trail entries, products and warehouses: the rows show on the
    /// database pages and in the audit-trail group, which appears.
    /// </summary>
    public class EditorAuditTrailTests
    {
        /// <summary>A stand-in terminal's database file (DBADD lines) written to a temporary file.</summary>
        internal static string DatabaseFile(params string[] lines)
        {
            // GetTempFileName creates an empty file with a unique name, which the lines then
            // overwrite; each test here deletes it when done.
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        internal static string[] Column(MainForm main, Control page, string column)
        {
            // Skips the grid's new-row placeholder, whose cells hold no value. Single demands
            // exactly one grid directly on the page, and the values come back as text in row
            // order.
            return On(main, () => page.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                .Where(r => !r.IsNewRow).Select(r => r.Cells[column].Value.ToString()).ToArray());
        }

        [Fact]
        public void ReadAuditTrailShowsTheTerminalsLogProductsAndWarehouses()
        {
            string db = DatabaseFile(
                "DBADD;CFR_LOGS;type=LOGIN|time=2026-12-01 08:00:00|oper_name=Anna",
                "DBADD;CFR_LOGS;type=EDIT|time=2026-12-01 09:30:00|oper_name=Anna|table_name=ARTICLE",
                "DBADD;CFR_LOGS;type=LOGOUT|time=2026-12-01 10:15:00|oper_name=Anna",
                "DBADD;PRODUCTS;article_name=Apple|article_code=A1",
                "DBADD;PRODUCTS;article_name=Pear|article_code=P1",
                "DBADD;PRODUCTS;article_name=Plum|article_code=P2",
                "DBADD;WAREHOUSE;name=Hall|code=H",
                "DBADD;WAREHOUSE;name=Yard|code=Y");
            // The HY 10 module block is serialized and handed over as Base64, so the read builds
            // the PUEHY device whose menu is inspected below.
            var block = new PUEHY_Parameters(Model.ModuleParameters.EModuleName.HY10, "278");
            var terminal = new TerminalServer(new TerminalSettings { Family = "HY 10", Database = db }, 0)
            {
                ParameterBlock = System.Convert.ToBase64String(block.Serialize())
            };
            WithEditor(terminal, "HY 10", main =>
            {
                // WczytajWaga_Click is non-public, so it is found by reflection and called with a
                // null sender and empty event args, as a click would call it.
                On(main, () => typeof(MainForm).GetMethod("WczytajWaga_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(main, new object[] { null, System.EventArgs.Empty }));
                PUEHY_Menu menu = MainForm.PuehyDevice.HyMenu;
                var bar = Field<NavBarControl>(menu, "PUEHY_MenuLeft_navBarControl");
                Assert.True(On(main, () => Field<NavBarGroup>(menu, "CfrNavBarGroupHy").Visible));

                var logs = OpenPage<PUEHY_LogsUserControl>(main, bar, Field<NavBarItem>(menu, "navBarItemLogs"));
                // Rows must appear in the order of their DBADD lines in the file.
                Assert.Equal(new[] { "LOGIN", "EDIT", "LOGOUT" }, Column(main, logs, "type"));
                var products = OpenPage<PUEHY_ProductsUserControl>(main, bar, Field<NavBarItem>(menu, "navBarItemProducts"));
                Assert.Equal(new[] { "Apple", "Pear", "Plum" }, Column(main, products, "article_name"));
                var warehouses = OpenPage<PUEHY_WarehouseUserControl>(main, bar, Field<NavBarItem>(menu, "navBarItemWarehouse"));
                Assert.Equal(new[] { "Hall", "Yard" }, Column(main, warehouses, "name"));
            });
            File.Delete(db);
        }

        [Fact]
        public void ReadAuditTrailOfAPue7LConnectedWithItsPasswordShowsAllItsCfrRecordsOnEveryRead()
        {
            string db = DatabaseFile(
                "DBADD;cfr;ID=1|time_=2026-12-01 08:00:00|operatorName=Anna|operationTypeTranslated=Login",
                "DBADD;cfr;ID=2|time_=2026-12-01 09:00:00|operatorName=Anna|operationTypeTranslated=Edit",
                "DBADD;cfr;ID=3|time_=2026-12-01 09:30:00|operatorName=Anna|operationTypeTranslated=Print",
                "DBADD;cfr;ID=4|time_=2026-12-01 10:00:00|operatorName=Anna|operationTypeTranslated=Logout");
            // Sets the bottom plate on the shared configuration singleton before its variables are
            // written into the terminal's parameter block below, so the block carries that plate.
            Pue7.ConfigSingleton.Config config = Pue7.ConfigSingleton.Config.Instnce;
            config.BottomPlateConfig = new Pue7.BottomPlate { Version = "1", Array = new byte[392], LinearArray = new[] { new byte[0], new byte[0], new byte[0], new byte[0] } };
            // The using block disposes the terminal even when the test fails.
            using (var terminal = new TerminalServer(new TerminalSettings { Family = "Pue 7L", Password = "1234", Database = db }, 0)
            {
                ParameterBlock = Write(config.WriteVariables) // the module block is the stand-in's own
            })
            {
                terminal.Start();
                // The transfer window closes on its BackgroundWorker's completion, posted to the window's thread.
                var w = new EditorWindow(new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = "Pue 7L" }, m => { Ui.PostToThisThread(); Application.Run(m); });
                try
                {
                    // Connected as the user connects: the communication window with the terminal's password
                    // (which may read the terminal at once, as the schedule says).
                    IAsyncResult connecting = w.Main.BeginInvoke((Action)(() => w.Main.Polacz_Click(null, EventArgs.Empty)));
                    EditorConnectTests.PressConnect(w.Find<CommunicationForm>(), terminal.Port, "1234");
                    // Waits up to 20 seconds for the connect handler to finish and requires the
                    // connection flag to be set.
                    Assert.True(connecting.AsyncWaitHandle.WaitOne(20000) && PoloczenieClass.Connected, "connect");
                    // Each read shows every record of the terminal's audit trail.
                    for (int read = 0; read < 2; read++)
                    {
                        On(w.Main, () => typeof(MainForm).GetMethod("WczytajWaga_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(w.Main, new object[] { null, EventArgs.Empty }));
                        var menu = Field<GARLEVIA.View.HY_LAB_Menu>(MainForm.HY4Device, "_menu");
                        var cfr = OpenPage<GARLEVIA.View.DatabaseControls.CFRUserControl>(w.Main, Field<NavBarControl>(menu, "leftMenuNavBarControl"), Field<NavBarItem>(menu, "cfrNavBarItem"));
                        // The same four operation types must appear on the second read as on the
                        // first, so records are neither lost nor repeated between reads.
                        Assert.Equal(new[] { "Login", "Edit", "Print", "Logout" }, Column(w.Main, cfr, "operationTypeTranslated"));
                    }
                }
                finally
                {
                    // Closes the connection and then the window, even after a failed assertion.
                    PoloczenieClass.Close();
                    w.Close();
                }
            }
            File.Delete(db);
        }
    }
}
