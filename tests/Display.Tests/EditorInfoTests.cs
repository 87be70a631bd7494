/*
 * Adds Info-page tests to the partial EditorParametersTests. After a read from the network, the
 * family's Info page is opened from its menu, and its TerminalInfoPanel is checked for the program
 * version, image and Wi-Fi state the terminal was set up with. SetsTheClock is shared by both
 * families. It moves the terminal's clock far back and presses the page's setTime button. Through
 * the terminal's console output, it checks that the clock was set exactly once and now lies near
 * the current time.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Display.CommonObjects;
using Display.GARLEVIA.View;
using Display.GARLEVIA.View.ParamsControls;
using Display.Model;
using Display.PUEHY;
using Pue7.ConfigSingleton;
using Terminal;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// The Info page of each family, opened from its menu after reading the parameters: what the
    /// terminal reports about itself, and its button that sets the terminal's clock to the computer's.
    /// </summary>
    public partial class EditorParametersTests
    {
        static string Shown(MainForm main, TerminalInfoPanel info, string name)
        {
            // Searches only the panel's direct children by name; Single fails the test if the name
            // is missing or repeated.
            return On(main, () => info.Controls.Find(name, false).Single().Text);
        }

        /// <summary>Presses the page's clock button; the terminal's clock, set long ago, then shows the computer's time,
        /// set once (the terminal prints each time it is set).</summary>
        static void SetsTheClock(MainForm main, TerminalServer terminal, TerminalInfoPanel info)
        {
            terminal.Clock = new DateTime(2001, 2, 3, 4, 5, 6);
            TextWriter console = Console.Out;
            var printed = new StringWriter();
            // Console output is captured through a synchronized writer so writes from several
            // threads are serialized. The original writer comes back in finally, even if the click
            // throws.
            Console.SetOut(TextWriter.Synchronized(printed));
            try { On(main, () => ((Button)info.Controls.Find("setTime", false).Single()).PerformClick()); }
            finally { Console.SetOut(console); }
            // Counts the lines starting with the set message; a count of two would mean the click
            // set the clock twice.
            Assert.Equal(1, printed.ToString().Split('\n').Count(l => l.StartsWith("Terminal clock set to")));
            // The window from 30 seconds before now to 2 seconds after allows for the time the
            // click took.
            Assert.InRange(terminal.Clock, DateTime.Now.AddSeconds(-30), DateTime.Now.AddSeconds(2));
            Assert.StartsWith("Ustawiono czas wagi", Shown(main, info, "clock"));
        }

        [Fact]
        public void PueHyInfoPageShowsWhatTheTerminalReportsAndSetsItsClock()
        {
            var block = new PUEHY_Parameters(ModuleParameters.EModuleName.HY10, "278");
            var terminal = new TerminalServer(new TerminalSettings { Family = "HY 10", Version = "2.8.1", Image = "CE 7.2", Wifi = "1" }, 0)
            {
                ParameterBlock = Convert.ToBase64String(block.Serialize())
            };
            WithEditor(terminal, "HY 10", main =>
            {
                On(main, () => main.OpenFromNetwork(null, true, false));
                PUEHY_Menu menu = MainForm.PuehyDevice.HyMenu;
                var page = OpenPage<PUEHY_Info>(main, Field<NavBarControl>(menu, "PUEHY_MenuLeft_navBarControl"), Field<NavBarItem>(menu, "navBarItemInfo"));
                var info = page.Controls.OfType<TerminalInfoPanel>().Single();
                // Each label ends with the terminal's reported value after a colon, and Wifi "1"
                // must show as a ticked box.
                Assert.EndsWith(": 2.8.1", Shown(main, info, "program"));
                Assert.EndsWith(": CE 7.2", Shown(main, info, "image"));
                Assert.Equal(CheckState.Checked, On(main, () => ((CheckBox)info.Controls.Find("wifi", false).Single()).CheckState));
                SetsTheClock(main, terminal, info);
            });
        }

        [Fact]
        public void Pue7LInfoPageSetsTheTerminalsClock()
        {
            Config config = Config.Instnce;
            // The Pue 7L block comes from the shared configuration singleton. Its bottom plate and
            // its first platform's module type are set before WriteVariables is written into the
            // terminal.
            config.BottomPlateConfig = new Pue7.BottomPlate { Version = "1", Array = new byte[392], LinearArray = new[] { new byte[0], new byte[0], new byte[0], new byte[0] } };
            config.PlatformConfig[0].Type = Pue7.EModuleType.MI01;
            var terminal = new TerminalServer(new TerminalSettings { Family = "Pue 7L", Version = "1.3.0" }, 0)
            {
                ParameterBlock = Write(config.WriteVariables) // the module block is the stand-in's own
            };
            WithEditor(terminal, "Pue 7L", main =>
            {
                On(main, () => main.OpenFromNetwork(null, true, false));
                // This family's menu is a private field of HY4Device, read with Field.
                var menu = Field<HY_LAB_Menu>(MainForm.HY4Device, "_menu");
                var page = OpenPage<InfoUserControl>(main, Field<NavBarControl>(menu, "leftMenuNavBarControl"), Field<NavBarItem>(menu, "infoNavBarItem"));
                var info = page.Controls.OfType<TerminalInfoPanel>().Single();
                Assert.EndsWith(": 1.3.0", Shown(main, info, "program"));
                SetsTheClock(main, terminal, info);
            });
        }
    }
}
