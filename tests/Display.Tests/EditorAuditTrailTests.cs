using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Display.PUEHY;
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
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        internal static string[] Column(MainForm main, Control page, string column)
        {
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
            var block = new PUEHY_Parameters(Model.ModuleParameters.EModuleName.HY10, "278");
            var terminal = new TerminalServer(new TerminalSettings { Family = "HY 10", Database = db }, 0)
            {
                ParameterBlock = System.Convert.ToBase64String(block.Serialize())
            };
            WithEditor(terminal, "HY 10", main =>
            {
                On(main, () => typeof(MainForm).GetMethod("WczytajWaga_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(main, new object[] { null, System.EventArgs.Empty }));
                PUEHY_Menu menu = MainForm.PuehyDevice.HyMenu;
                var bar = Field<NavBarControl>(menu, "PUEHY_MenuLeft_navBarControl");
                Assert.True(On(main, () => Field<NavBarGroup>(menu, "CfrNavBarGroupHy").Visible));

                var logs = OpenPage<PUEHY_LogsUserControl>(main, bar, Field<NavBarItem>(menu, "navBarItemLogs"));
                Assert.Equal(new[] { "LOGIN", "EDIT", "LOGOUT" }, Column(main, logs, "type"));
                var products = OpenPage<PUEHY_ProductsUserControl>(main, bar, Field<NavBarItem>(menu, "navBarItemProducts"));
                Assert.Equal(new[] { "Apple", "Pear", "Plum" }, Column(main, products, "article_name"));
                var warehouses = OpenPage<PUEHY_WarehouseUserControl>(main, bar, Field<NavBarItem>(menu, "navBarItemWarehouse"));
                Assert.Equal(new[] { "Hall", "Yard" }, Column(main, warehouses, "name"));
            });
            File.Delete(db);
        }
    }
}
