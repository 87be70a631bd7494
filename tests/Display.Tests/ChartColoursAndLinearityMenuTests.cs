using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevicesControls;
using Display.GALNOTIA;
using Display.PUE7.Wyswietlacz;
using Rendatro.Devices.Database.Parameters;
using Terminal;
using Xunit;
using static Display.Tests.EditorParametersTests;

namespace Display.Tests
{
    /// <summary>The chart tab's colour editors change the colours their labels name; a GALNOTIA module
    /// without a linearity block has no linearity item in its factory menu.</summary>
    public class ChartColoursAndLinearityMenuTests
    {
        [Fact]
        public void ChartBackgroundEditorChangesTheBackgroundColour()
        {
            var waga = new Parameters();
            Ui.RunSta(() =>
            {
                using (var form = new Form())
                {
                    var tab = new WykresPomiarow(waga);
                    form.Controls.Add(tab);
                    form.Show();
                    string label = Translations.TransDict.Slownik.Translate("ID.Wyswietlacz_UserControl.Wykres.Kolor tła:", false);
                    EditorEditRecordTests.All(tab).OfType<EnumEditControl>().Single(c => c.LabelText == label).LookUpControl.EditValue = (int)EColors.Color_000000;
                }
            });
            Assert.Equal(EColors.Color_000000, waga.Params.WykresConfig.brushBackGround);
            Assert.Equal(EColors.Color_8C8C8C, waga.Params.WykresConfig.brushRamka);
        }

        [Fact]
        public void FactoryMenuHidesLinearityOfAModuleWithoutIt()
        {
            var terminal = new TerminalServer(new TerminalSettings { Family = "GALNOTIA" }, 0);
            try
            {
                WithEditor(terminal, "GALNOTIA", main =>
                {
                    // the menu is made by the first read; a second read (as Read Audit Trail does) passes it the module's blocks
                    On(main, () => { MainForm.Production = true; main.OpenFromNetwork(null, true, false); main.OpenFromNetwork(null, true, false); });
                    var menu = Field<GALNOTIA_Menu>(MainForm.GalnotiaDevice, "_menu");
                    Assert.True(On(main, () => Field<NavBarGroup>(menu, "navBarGroupParametryFabryczne").Visible));
                    Assert.False(On(main, () => Field<NavBarItem>(menu, "navBarItemLiniowosc").Visible));
                });
            }
            finally
            {
                MainForm.Production = false;
            }
        }
    }
}
