/*
 * Two tests open GALNOTIA factory-parameter pages the way the editor's menu does, on an STA thread
 * through Ui.RunSta. Each test sets MainForm.Settings, builds a GALNOTIA_Device on the main
 * window's menu and main panels, stores it in the static MainForm.GalnotiaDevice and calls
 * LoadPanels. It then clicks a nav link, finds the page in the main panel and edits a grid cell.
 * Results are copied into locals on that thread and asserted after RunSta returns, and each
 * finally block clears the static device.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Display.DialogForms;
using Display.GALNOTIA;
using Display.GALNOTIA.Controler;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// A GALNOTIA page as its menu opens it (a click on the menu item): the page shows the
    /// parameter, an edit lands in the device's parameters, and MainForm's SaveToFile /
    /// OpenFromFile bring the edited value back onto the page. GALNOTIA family, not connected;
    /// the window is not shown.
    /// </summary>
    public class GalnotiaTests
    {
        [Fact]
        public void PageShowsEditsAndReloadsTheParameters()
        {
            // A fresh file name for each run keeps runs from sharing a file; the finally block
            // deletes it.
            string path = Path.Combine(Path.GetTempPath(), "galnotia-" + Guid.NewGuid().ToString("N") + ".kfg");
            string shown = null, reloaded = null;
            float edited = 0;
            // These start at the opposite of the expected values, so each assertion passes only if
            // the thread really wrote its local.
            bool transmitted = true, opened = false;
            try
            {
                Ui.RunSta(() =>
                {
                    MainForm.Settings = new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = "GALNOTIA", Adres = new PoloczenieLibrary.Adres() };
                    using (var main = new MainForm(MainForm.Settings.Adres))
                    {
                        var device = new GALNOTIA_Device(main.MenuLeftPanel, main.MainPanel_panelControl);
                        MainForm.GalnotiaDevice = device;
                        // Set before the page is opened, so the grid's first value comes from here
                        // and the test expects "6000".
                        device.Parameters.Zakres_Wagi = 6000f;
                        device.LoadPanels();
                        var nav = main.MenuLeftPanel.Controls.OfType<GALNOTIA_Menu>().Single().Controls.OfType<NavBarControl>().Single();
                        // Single throws if no link, or more than one, has this item name, which
                        // fails the test on the STA thread.
                        nav.ClickLink(nav.Groups.SelectMany(g => g.ItemLinks).Single(l => l.Item.Name == "navBarItemWażenia"));
                        var page = main.MainPanel_panelControl.Controls.OfType<GALNOTIA_ParametryFabryczne_Wazenia>().Single();
                        DataGridViewCell cell = page.Controls.OfType<DataGridView>().Single().Rows
                            .Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Zakres Wagi").Cells[1];
                        shown = (string)cell.Value;
                        // Assigning the cell's text is expected to store 3000f in
                        // device.Parameters and leave ParamsTransmited false.
                        cell.Value = "3000";
                        edited = device.Parameters.Zakres_Wagi;
                        transmitted = device.ParamsTransmited;
                        main.SaveToFile(path);
                        // Overwriting the value means the reloaded "3000" can only come from the
                        // saved file.
                        device.Parameters.Zakres_Wagi = 1f;
                        opened = main.OpenFromFile(path, null, false);
                        // The same cell object is read again, so the test expects OpenFromFile to
                        // refresh the open page in place.
                        reloaded = (string)cell.Value;
                    }
                });
                Assert.Equal("6000", shown);
                Assert.Equal(3000f, edited);
                Assert.False(transmitted);
                Assert.True(opened);
                Assert.Equal("3000", reloaded);
            }
            finally
            {
                MainForm.GalnotiaDevice = null;
                // Runs even if the save failed; File.Delete does nothing when the file does not
                // exist.
                File.Delete(path);
            }
        }

        [Fact]
        public void ConverterPageKeepsTheChosenSpeed()
        {
            string shown = null;
            // Starts at 0, so the assertion of 5 holds only if the edit reached the parameters.
            GALNOTIA_Parameters.EPredkosc_Przetwornika stored = 0;
            try
            {
                Ui.RunSta(() =>
                {
                    MainForm.Settings = new InitialSettings { Jezyk = LanguageSelected.GB, TypWagi = "GALNOTIA", Adres = new PoloczenieLibrary.Adres() };
                    using (var main = new MainForm(MainForm.Settings.Adres))
                    {
                        var device = new GALNOTIA_Device(main.MenuLeftPanel, main.MainPanel_panelControl);
                        MainForm.GalnotiaDevice = device;
                        device.LoadPanels();
                        var nav = main.MenuLeftPanel.Controls.OfType<GALNOTIA_Menu>().Single().Controls.OfType<NavBarControl>().Single();
                        nav.ClickLink(nav.Groups.SelectMany(g => g.ItemLinks).Single(l => l.Item.Name == "navBarItemPrzetwornika"));
                        var page = main.MainPanel_panelControl.Controls.OfType<GALNOTIA_ParametryFabryczne_Przetwornika>().Single();
                        DataGridViewCell cell = page.Controls.OfType<DataGridView>().Single().Rows
                            .Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Predkosc Przetwornika").Cells[1];
                        // The cell takes the enum member's name as text; the test expects the same
                        // name to be shown afterwards.
                        cell.Value = "D_200";
                        stored = device.Parameters.Predkosc_Przetwornika;
                        shown = (string)cell.Value;
                    }
                });
                Assert.Equal("D_200", shown);
                Assert.Equal(5, (int)stored);
            }
            finally
            {
                MainForm.GalnotiaDevice = null;
            }
        }
    }
}
