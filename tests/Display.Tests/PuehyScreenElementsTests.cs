using System.Reflection;
using System.Windows.Forms;
using Display.PUEHY;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// The screen-element check boxes of a quarter on the HY 10 display page (PUEHY_Wyswietlacz), as the page lays them out.
    /// </summary>
    public class PuehyScreenElementsTests
    {
        [Fact]
        public void AQuarterBoxShowsItsCheckBox()
        {
            int left = -1, masaTop = 0, lastTop = 0;
            Ui.RunInForm((form, menu, main) =>
            {
                var page = new PUEHY_Wyswietlacz(new PUEHY_Device(menu, main)) { Dock = DockStyle.Fill };
                main.Controls.Add(page);
                form.CreateControl();
                // the designer gives the row 110 px and its check part (ControlWidth) 20 px
                var row = (MiroVex.KBCheckEdit)typeof(PUEHY_Wyswietlacz).GetField("kbCheckEditMasaWEE1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                left = row.CheckBox.Left;
                // the quarter lists its boxes in the designer's order: Masa at the top, Bazy danych last
                form.Show();
                masaTop = row.Top;
                lastTop = ((Control)typeof(PUEHY_Wyswietlacz).GetField("kbCheckEditBazyDanychWEE1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).Top;
            });
            Assert.InRange(left, 0, 110 - 20);
            Assert.True(masaTop < lastTop, masaTop + " " + lastTop);
        }
    }
}
