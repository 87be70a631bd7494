using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Display.PUEHY;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// A PUE 7.1 / HY 10 parameter page (the units page) as the menu builds and shows it, on a
    /// device loaded from parameter bytes: it shows the loaded value, and an edit in its grid is
    /// written into the device's parameters and so into what the device saves; the devices page's
    /// bar code boxes, edited and left as a user does.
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
    
        [Fact]
        public void AWarehouseBarCodeOffsetIsKeptWhenTheOtherGroupIsLeft()
        {
            int stored = -1;
            string shown = null;
            Ui.RunInForm((form, menu, main) =>
            {
                var device = new PUEHY_Device(menu, main);
                device.LoadFromMemory("HY 10", new PUEHY_Device(menu, main).SaveToMemory());
                var page = new PUEHY_Urzadzenia(device) { Dock = DockStyle.Fill };
                main.Controls.Add(page);
                Func<string, Control> box = name => ((MiroVex.KBTextControl)EditorWindow.Field(page, name)).TextEditBox;
                Action<Control> leave = c => typeof(Control).GetMethod("OnLostFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
                // both warehouse groups show the one offset: set it in the source group, then tab on through the destination group
                var source = box("kbTextControlOffsetMagazynZrodlowyKK");
                var destination = box("kbTextControlOffsetMagazynDocelowyKK");
                source.Text = "5";
                leave(source);
                leave(destination);
                stored = device.Parameters.BarCode.OffsetMagazyn;
                shown = destination.Text;
            });
            Assert.Equal(5, stored);
            Assert.Equal("5", shown);
        }
    }
}
