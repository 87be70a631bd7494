using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevicesControls;
using Display.PUE7.Wyswietlacz;
using Rendatro.Devices.Database.Parameters;
using Xunit;

namespace Display.Tests
{
    /// <summary>The chart tab's colour editors change the colours their labels name.</summary>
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
                    All(tab).OfType<EnumEditControl>().Single(c => c.LabelText == label).LookUpControl.EditValue = (int)EColors.Color_000000;
                }
            });
            Assert.Equal(EColors.Color_000000, waga.Params.WykresConfig.brushBackGround);
            Assert.Equal(EColors.Color_8C8C8C, waga.Params.WykresConfig.brushRamka);
        }

        static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }
    }
}
