using System.Linq;
using System.Windows.Forms;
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
            Ui.RunInForm((form, menu, main) =>
            {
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
            });
            Assert.Equal("Jablko", shown);
        }
    }
}
