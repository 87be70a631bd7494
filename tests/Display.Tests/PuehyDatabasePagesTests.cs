using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.PUEHY;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// A PUE 7.1 / HY 10 database page (products) as the menu builds and shows it: it shows the
    /// rows of its table in the device's DataSet.
    /// </summary>
    public class PuehyDatabasePagesTests
    {
        [Fact]
        public void ProductsPageShowsDeviceArticleRow()
        {
            string shown = null;
            Exception error = null;
            var ui = new Thread(() =>
            {
                try
                {
                    using (var form = new Form())
                    {
                        var menu = new PanelControl();
                        var main = new PanelControl();
                        form.Controls.Add(menu);
                        form.Controls.Add(main);
                        var device = new PUEHY_Device(menu, main);
                        var row = device.DataSet.ARTICLE.NewARTICLERow();
                        row.id = 7;
                        row["article_name"] = "Jablko";
                        device.DataSet.ARTICLE.AddARTICLERow(row);

                        var page = new PUEHY_ProductsUserControl(device) { Dock = DockStyle.Fill };
                        main.Controls.Add(page);
                        page.Active = true;
                        form.Show();
                        var grid = page.Controls.OfType<DataGridView>().Single();
                        shown = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => r.Cells["article_name"].Value as string).Single();
                    }
                }
                catch (Exception e) { error = e; }
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(20000), "timed out");
            Assert.Null(error);
            Assert.Equal("Jablko", shown);
        }
    }
}
