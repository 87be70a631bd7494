/*
 * Drives the parameter menu's edit windows through the one Terminal the class fixture shares among
 * all these tests, sending text commands such as "key", "click" and "tapfield" and polling "forms"
 * and "items" until the expected window or value appears. Open walks the menu from F12 one item at
 * a time, OpenPrintPattern uses it to reach the multi-line editor, and Key taps that editor's
 * on-screen keyboard at a point scaled into its layout. Where a test changes a setting, it reads
 * the result first, puts the setting back and closes the menu, and only then asserts, so the next
 * test finds the terminal as before.
 */
using System.Globalization;
using System.Threading;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>The parameter menu's edit windows, used with taps as on the device.</summary>
    public class EditWindowTests : IClassFixture<UsabilityFixture>
    {
        readonly Terminal t;

        public EditWindowTests(UsabilityFixture fixture)
        {
            t = fixture.Terminal;
        }

        /// <summary>F12 and taps on the menu items, each after the menu takes taps again.</summary>
        void Open(params string[] items)
        {
            t.Ask("key F12");
            Assert.True(Terminal.WaitFor(() => t.Ask("forms").Contains("FormParMenu")), t.Ask("forms"));
            foreach (string item in items)
            {
                // Waits for the item to be listed as "name=", so the click reaches an item the
                // menu has already shown.
                Assert.True(Terminal.WaitFor(() => t.Ask("items").Contains(item + "=")), t.Ask("items"));
                Thread.Sleep(600); // the menu drops taps within 500 ms of the last one
                t.Ask("click " + item);
            }
        }

        void CloseMenu()
        {
            // Each Back tap leaves one menu level, so taps repeat until the menu form is gone,
            // spaced past the 500 ms window in which taps are dropped.
            while (t.Ask("forms").Contains("FormParMenu"))
            {
                t.Ask("tapfield FormParMenu extButtonBack");
                Thread.Sleep(600);
            }
        }

        /// <summary>A tap on the print pattern editor's on-screen key at x,y of the keyboard's 636x255 layout.</summary>
        void Key(int x, int y)
        {
            // Coordinates become fractions of the layout, e.g. x 132 gives 132/636, about 0.2075;
            // the invariant culture keeps a dot as the decimal sign so the comma only separates x
            // from y.
            t.Ask("tapfield FormEditMultiLine keyboard1 " + (x / 636.0).ToString(CultureInfo.InvariantCulture) + "," + (y / 255.0).ToString(CultureInfo.InvariantCulture));
            Thread.Sleep(300); // as a finger taps: the keys the last tap sent are handled first
        }

        void OpenPrintPattern()
        {
            Open("?menuUrzadzenia", "?menuKomputer", "?paramWzorzecWydrukuWazenia");
            Assert.True(Terminal.WaitFor(() => t.Ask("forms").Contains("FormEditMultiLine")), t.Ask("forms"));
        }

        [Fact]
        public void A_choice_list_setting_opens_its_list_and_stores_the_choice()
        {
            Open("?menuUrzadzenia", "?menuModbus", "?paramPort");
            Assert.True(Terminal.WaitFor(() => t.Ask("forms").Contains("FormEnum")), t.Ask("forms"));
            t.Ask("tap Tcp");
            bool stored = Terminal.WaitFor(() => t.Ask("items").Contains("?paramPort=Tcp"));
            t.Ask("set Pue7.Config.Modbus.Port None"); // the menu saves the settings that later terminals read
            CloseMenu();
            Assert.True(stored, t.Ask("items"));
        }

        [Fact]
        public void The_on_screen_keyboard_types_into_the_field_and_OK_stores_it()
        {
            string before = t.Ask("get Pue7.Config.Pc.WzorzecWydrukuWazenia");
            OpenPrintPattern();
            // Clear empties the field; each key's corner plus half a key aims at its centre, and
            // Back removes the 2, so the field ends as "d9".
            t.Ask("tapfield FormEditMultiLine buttonClear");
            Key(106 + 26, 102 + 25); // d
            Key(53 + 26, 0 + 25);    // 2
            Key(583 + 26, 0 + 25);   // Back
            Key(424 + 26, 0 + 25);   // 9
            t.Ask("tapfield FormEditMultiLine buttonOK");
            Assert.True(Terminal.WaitFor(() => !t.Ask("forms").Contains("FormEditMultiLine")), t.Ask("forms"));
            string stored = t.Ask("get Pue7.Config.Pc.WzorzecWydrukuWazenia");
            t.Ask("set Pue7.Config.Pc.WzorzecWydrukuWazenia " + before);
            CloseMenu();
            Assert.Equal("d9", stored);
        }

        [Fact]
        public void The_national_letters_key_shows_the_national_page_and_back()
        {
            OpenPrintPattern();
            // The same key switches pages both ways, so a second tap must return to the Qwerty
            // page.
            Key(79 + 40, 204 + 25); // ab / ąë
            string national = t.Ask("get Pue7.FormEditMultiLine.form.keyboard1.KeybSite");
            Key(79 + 40, 204 + 25);
            string back = t.Ask("get Pue7.FormEditMultiLine.form.keyboard1.KeybSite");
            t.Ask("tapfield FormEditMultiLine buttonCancel");
            CloseMenu();
            Assert.Equal(t.Ask("get Pue7.EKeybSite.National") + "|" + t.Ask("get Pue7.EKeybSite.Qwerty"), national + "|" + back);
        }

        [Fact]
        public void Edit_windows_show_where_the_program_places_them()
        {
            // Runs twice so that a window opened again is checked at the origin too.
            for (int i = 0; i < 2; i++)
            {
                OpenPrintPattern();
                Assert.Equal("{X=0,Y=0}", t.Ask("get Pue7.FormEditMultiLine.form.Location"));
                t.Ask("tapfield FormEditMultiLine buttonCancel");
                CloseMenu();
            }
            Assert.Equal("{X=0,Y=0}", t.Ask("get Pue7.FormBase.Instance.Location"));
        }
    }
}
