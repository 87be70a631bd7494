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

        /// <summary>Pages stay in the main panel once placed: each reads the dosing block when shown again and
        /// polls only while shown, so after a top-up run the dosing page shows its set point and mode.</summary>
        [Fact]
        public void DosingPageShownAgainReadsTheTopUpBlockAndOnlyTheShownPagePolls()
        {
            var terminal = new TerminalServer(new TerminalSettings { Family = "GALNOTIA" }, 0);
            WithEditor(terminal, "GALNOTIA", main =>
            {
                On(main, () => main.OpenFromNetwork(null, true, false));
                var menu = Field<GALNOTIA_Menu>(MainForm.GalnotiaDevice, "_menu");
                var nav = Field<NavBarControl>(menu, "GALNOTIA_MenuLeft_navBarControl");
                var dosing = OpenPage<GALNOTIA_Dozowanie>(main, nav, Field<NavBarItem>(menu, "navBarItemDozowanie"));
                var topUp = OpenPage<GALNOTIA_Dowazanie>(main, nav, Field<NavBarItem>(menu, "navBarItemDowazanie"));
                Assert.False(On(main, () => Field<System.Windows.Forms.Timer>(dosing, "_dosingTimer").Enabled));
                On(main, () =>
                {
                    Field<KBTextControl>(topUp, "_setPoint").TextValue = "1.5";
                    Field<SimpleButton>(topUp, "_start").PerformClick();
                });
                OpenPage<GALNOTIA_Dozowanie>(main, nav, Field<NavBarItem>(menu, "navBarItemDozowanie"));
                Assert.Equal("1.5", On(main, () => Field<KBTextControl>(dosing, "kbTextControlProgDozowaniaDokladnego").TextValue));
                Assert.True(On(main, () => Field<KBCheckEdit>(dosing, "kbCheckEditDowazanie").Checked));
                Assert.False(On(main, () => Field<System.Windows.Forms.Timer>(topUp, "_timer").Enabled));
            });
        }
    }
}
