using System.Linq;
using System.Windows.Forms;
using Display.PUEHY;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// A PUE 7.1 / HY 10 parameter page (the units page) as the menu builds and shows it, on a
    /// device loaded from parameter bytes: it shows the loaded value, and an edit in its grid is
    /// written into the device's parameters and so into what the device saves.
    /// </summary>
    public class PuehyPagesTests
    {
        [Fact]
        public void UnitsPageShowsLoadedValueAndWritesEditBack()
        {
            string shown = null, stored = null, saved = null;
            Ui.RunInForm((form, menu, main) =>
            {
                var source = new PUEHY_Device(menu, main);
                source.Parameters.Units.DefUnit1.Name = "szt";
                var device = new PUEHY_Device(menu, main);
                device.LoadFromMemory("HY 10", source.SaveToMemory());

                var page = new PUEHY_Jednostki(device) { Dock = DockStyle.Fill };
                main.Controls.Add(page);
                page.Active = true;
                form.CreateControl();
                var grid = page.Controls.OfType<DataGridView>().Single();
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Units.DefUnit1.Name");
                shown = (string)row.Cells[1].Value;

                grid.CurrentCell = row.Cells[1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "kpl";
                grid.EndEdit();
                stored = device.Parameters.Units.DefUnit1.Name;
                var reopened = new PUEHY_Parameters();
                reopened.Deserialize(device.SaveToMemory());
                saved = reopened.Units.DefUnit1.Name;
            });
            Assert.Equal("szt", shown);
            Assert.Equal("kpl", stored);
            Assert.Equal("kpl", saved);
        }
    }
}
