using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Display.PUEHY;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// A PUE 7.1 / HY 10 parameter block loaded by the device (LoadFromMemory, as a read or an opened file does), and the
    /// free print pattern memos of the work-modes page (PUEHY_ModyPracy), edited and left as a user does.
    /// </summary>
    public class PuehyLoadAndPatternTests
    {
        [Fact]
        public void ACutBlockIsNotLoaded()
        {
            bool loaded = true;
            Ui.RunInForm((form, menu, main) =>
            {
                byte[] block = new PUEHY_Device(menu, main).SaveToMemory();
                loaded = new PUEHY_Device(menu, main).LoadFromMemory("HY 10", block.Take(block.Length / 2).ToArray(), true);
            });
            Assert.False(loaded);
        }

        [Fact]
        public void TheWorkModesPageShowsADefaultBlock()
        {
            bool stored = false;
            Ui.RunInForm((form, menu, main) =>
            {
                // the default block of format 278 (as the stand-in terminal holds it): its standard printouts are not in it
                var device = new PUEHY_Device(menu, main);
                device.LoadFromMemory("HY 10", new PUEHY_Device(menu, main).SaveToMemory());
                var page = new PUEHY_ModyPracy(device) { Dock = DockStyle.Fill };
                main.Controls.Add(page);
                page.Active = true;
                ((MiroVex.KBCheckEdit)typeof(PUEHY_ModyPracy).GetField("kbCheckEditMasaL2", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).Checked = true;
                stored = device.Parameters.StandardPrintoutLiczenieSztuk.Template[18];
            });
            Assert.True(stored);
        }

        [Theory]
        [InlineData("L2")]
        [InlineData("O2")]
        [InlineData("WZ2")]
        public void AnEditedPrintPatternIsKept(string tab)
        {
            string kept = null;
            Ui.RunInForm((form, menu, main) =>
            {
                // a block of format 280, whose standard printouts hold every flag the page shows
                var source = new PUEHY_Device(menu, main);
                source.Parameters.VERSION = 280;
                foreach (var printout in new[] { source.Parameters.StandardPrintoutLiczenieSztuk, source.Parameters.StandardPrintoutOdchylki })
                    while (printout.Template.Count < 19) printout.Template.Add(false);
                var device = new PUEHY_Device(menu, main);
                device.LoadFromMemory("HY 10", source.SaveToMemory());
                var page = new PUEHY_ModyPracy(device) { Dock = DockStyle.Fill };
                main.Controls.Add(page);
                var memo = ((MiroVex.KBMemoControl)typeof(PUEHY_ModyPracy).GetField("kbMemoControlWzorzecWydrukuWazenia" + tab, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).MemoEditBox;
                memo.Text = "{1} {2}";
                typeof(Control).GetMethod("OnLostFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(memo, new object[] { EventArgs.Empty });
                kept = device.Parameters.Printer[0].WzorzecWydrukuWazenia;
            });
            Assert.Equal("{1} {2}", kept);
        }
    
        [Fact]
        public void AnEditedPrintPatternIsKeptWhenAnotherTabsMemoIsLeft()
        {
            string kept = null, shown = null;
            Ui.RunInForm((form, menu, main) =>
            {
                var device = new PUEHY_Device(menu, main);
                device.LoadFromMemory("HY 10", new PUEHY_Device(menu, main).SaveToMemory());
                var page = new PUEHY_ModyPracy(device) { Dock = DockStyle.Fill };
                main.Controls.Add(page);
                Func<string, Control> memo = tab => ((MiroVex.KBMemoControl)EditorWindow.Field(page, "kbMemoControlWzorzecWydrukuWazenia" + tab)).MemoEditBox;
                Action<Control> leave = c => typeof(Control).GetMethod("OnLostFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
                // the four tabs show the one pattern: edit it on the weighing tab, then click into and leave the animal weighing tab's memo
                memo("W2").Text = "{1} {2}";
                leave(memo("W2"));
                leave(memo("WZ2"));
                kept = device.Parameters.Printer[0].WzorzecWydrukuWazenia;
                shown = memo("WZ2").Text;
            });
            Assert.Equal("{1} {2}", kept);
            Assert.Equal("{1} {2}", shown);
        }
    }
}
