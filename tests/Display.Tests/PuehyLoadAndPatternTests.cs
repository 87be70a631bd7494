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
    }
}
