using System;
using System.Linq;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Display.GALNOTIA;
using MiroVex;
using Terminal;
using Xunit;
using static Display.Tests.EditorParametersTests;

namespace Display.Tests
{
    /// <summary>
    /// GALNOTIA dosing as the editor runs it: after a read from the module (OpenFromNetwork) its menu
    /// offers the functions, the dosing page shows the module's dosing block, and Start sends the
    /// page's set point and starts dosing: the stand-in's mass rises to the set point and the page
    /// shows the state.
    /// </summary>
    public class GalnotiaDosingTests
    {
        [Fact]
        public void DosingPageSetsTheBlockStartsAndShowsTheModuleDosing()
        {
            var terminal = new TerminalServer(new TerminalSettings { Family = "GALNOTIA" }, 0);
            terminal.GalnotiaBlocks["3,2"] = BitConverter.ToString(new GALNOTIA_Parameters().Serialize()).Replace("-", "");
            WithEditor(terminal, "GALNOTIA", main =>
            {
                On(main, () => main.OpenFromNetwork(null, true, false));
                var menu = Field<GALNOTIA_Menu>(MainForm.GalnotiaDevice, "_menu");
                Assert.True(On(main, () => Field<NavBarGroup>(menu, "navBarGroupFunkcje").Visible));
                var page = OpenPage<GALNOTIA_Dozowanie>(main, Field<NavBarControl>(menu, "GALNOTIA_MenuLeft_navBarControl"), Field<NavBarItem>(menu, "navBarItemDozowanie"));
                var setPoint = Field<KBTextControl>(page, "kbTextControlProgDozowaniaDokladnego");
                Assert.Equal("0", On(main, () => setPoint.TextValue));

                On(main, () =>
                {
                    setPoint.TextValue = "2.5";
                    Field<KBCheckEdit>(page, "kbCheckEditTarowanie").Checked = true;
                    Field<SimpleButton>(page, "simpleButtonStartDozowania").PerformClick();
                });
                byte[] block = terminal.DosingBlock;
                Assert.Equal(2.5f, BitConverter.ToSingle(block, 20));
                Assert.Equal(3u, BitConverter.ToUInt32(block, 36));

                var status = Field<LabelControl>(page, "labelControlStatus");
                string shown = null;
                for (int i = 0; i < 100 && shown != "FINISHED"; i++, Thread.Sleep(100))
                    shown = On(main, () => status.Text);
                Assert.Equal("FINISHED", shown);
                Assert.Equal(2.5, terminal.Mass, 3);
                Assert.Equal(100, On(main, () => Field<ProgressBarControl>(page, "progressBarControl1").Position));
            });
        }
    }
}
