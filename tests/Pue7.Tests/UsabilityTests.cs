/*
 * Drives one running terminal the way its users do, sending text commands through Ask and Load and
 * waiting on their answers with Terminal.WaitFor. The terminal comes from UsabilityFixture and is
 * shared by all tests of the class. Several tests therefore back out of menus with CloseMenu or
 * load "mass 0 stable" again, and the printing test allows for whatever zero or tare an earlier
 * test left. Shown and Show wait for a form or a mass reading instead of checking once. The
 * Thread.Sleep pauses keep taps far enough apart for the menu and the header labels to accept
 * them.
 */
using System;
using System.Threading;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>
    /// One terminal with the default settings (printer 1 on COM1), the on-screen buttons 2 and 3
    /// given zeroing and tarring as the display's action menu gives them.
    /// </summary>
    public class UsabilityFixture : IDisposable
    {
        /// <summary>
        /// Starts from an empty, stable scale; the two further strings set ActionZeroing and
        /// ActionTarring in ActionsWazenie[4] and [5], and the last test expects softButtons[1] to
        /// zero and softButtons[2] to tare.
        /// </summary>
        public readonly Terminal Terminal = new Terminal("mass 0 stable",
            "Pue7.Config.Display.ActionsWazenie[4] ActionZeroing",
            "Pue7.Config.Display.ActionsWazenie[5] ActionTarring");

        public void Dispose()
        {
            Terminal.Dispose();
        }
    }

    /// <summary>The terminal used as its users use it from the start command.</summary>
    public class UsabilityTests : IClassFixture<UsabilityFixture>
    {
        readonly Terminal t;

        public UsabilityTests(UsabilityFixture fixture)
        {
            // IClassFixture hands every test of the class this same fixture instance, so the
            // screen and the scale state one test leaves are what the next test starts from.
            t = fixture.Terminal;
        }

        bool Shown(string form, bool shown = true)
        {
            // Hands WaitFor a check that the forms list names the form when shown is true, or no
            // longer names it when shown is false; the false form is used to wait for a window to
            // close.
            return Terminal.WaitFor(() => t.Ask("forms").Contains(form) == shown);
        }

        void Show(string load, string shown)
        {
            t.Load(load);
            // The reading must match shown exactly, number format and state included, as in
            // "2.500|kg|unstable"; the failure message carries the last reading received.
            Assert.True(Terminal.WaitFor(() => t.Ask("mass") == shown), "shown: " + t.Ask("mass"));
        }

        /// <summary>F12 and a tap on the weighing parameters.</summary>
        void OpenWeighingParameters()
        {
            // F12 must bring up FormParMenu, and the tap on ?menuWagowe counts as done only once
            // the items list holds a ?paramProgLO= row; the closing pause lets the caller's next
            // tap be accepted.
            t.Ask("key F12");
            Assert.True(Shown("FormParMenu"), t.Ask("forms"));
            t.Ask("click ?menuWagowe");
            Assert.True(Terminal.WaitFor(() => t.Ask("items").Contains("?paramProgLO=")), t.Ask("items"));
            Thread.Sleep(600); // the menu drops taps within 500 ms of the last one
        }

        /// <summary>Back out of the menu to the main screen.</summary>
        void CloseMenu()
        {
            // Taps Back for as long as the forms list still names FormParMenu, pausing after each
            // tap so the next one is not dropped; it works however many Back taps the menu needs.
            while (t.Ask("forms").Contains("FormParMenu"))
            {
                t.Ask("tapfield FormParMenu extButtonBack");
                Thread.Sleep(600);
            }
        }

        [Fact]
        public void Parameter_menu_rows_show_their_name_and_value()
        {
            OpenWeighingParameters();
            // The "ink" answer is split at '|' into the name and value figures; the menu is closed
            // before asserting, so a failure does not leave it open for the tests that share the
            // terminal.
            string[] ink = t.Ask("ink ?paramProgLO").Split('|');
            CloseMenu();
            Assert.True(int.Parse(ink[0]) > 0 && int.Parse(ink[1]) > 0, "name|value ink: " + string.Join("|", ink));
        }

        [Fact]
        public void On_screen_buttons_show_a_plain_face_after_the_menu_was_over_them()
        {
            t.Ask("key F12");
            Assert.True(Shown("FormParMenu"), t.Ask("forms"));
            CloseMenu();
            for (int i = 0; i < 6; i++) // the six buttons under the weight
            {
                string face = "face FormBase softButtons[" + i + "]";
                // The query is built per index, e.g. "face FormBase softButtons[0]" for the first
                // button, and must answer "1"; the failure message adds the answer actually
                // received.
                Assert.True(Terminal.WaitFor(() => t.Ask(face) == "1"), face + ": " + t.Ask(face) + " colours");
            }
        }

        [Fact]
        public void An_edit_window_closes_on_OK_and_the_menu_answers_again()
        {
            t.Ask("key F12");
            Assert.True(Shown("FormParMenu"), t.Ask("forms"));
            // Two taps lead to the list holding ?paramWzorzecWydrukuWazenia, which the loop below
            // waits for; the pause before each tap keeps it from being dropped.
            foreach (string item in new[] { "?menuUrzadzenia", "?menuKomputer" })
            {
                Thread.Sleep(600); // the menu drops taps within 500 ms of the last one
                t.Ask("click " + item);
            }
            // The edit window is opened and closed twice; the second pass only succeeds if the
            // menu still answers taps after the first OK.
            for (int i = 0; i < 2; i++)
            {
                Assert.True(Terminal.WaitFor(() => t.Ask("items").Contains("?paramWzorzecWydrukuWazenia=")), t.Ask("items"));
                Thread.Sleep(600);
                t.Ask("click ?paramWzorzecWydrukuWazenia");
                Assert.True(Shown("FormEditMultiLine"), "tap " + i + ": " + t.Ask("forms"));
                t.Ask("tapfield FormEditMultiLine buttonOK");
                Assert.True(Shown("FormEditMultiLine", false), t.Ask("forms"));
            }
            CloseMenu();
            // no window left over it: the main screen is the active window again
            Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.FormPue7.ActiveForm").StartsWith("Pue7.FormBase")), t.Ask("get Pue7.FormPue7.ActiveForm"));
        }

        [Fact]
        public void Keys_reach_the_main_screen_after_a_message_box_and_after_the_menu()
        {
            // An unstable 2.5 kg reading is loaded before Enter, and Pue7MessageBox is then
            // expected; nothing here taps it, so the test relies on it closing without input, with
            // 5000 passed to WaitFor.
            Show("mass 2.5 unstable", "2.500|kg|unstable");
            t.Ask("key Enter");
            Assert.True(Shown("Pue7MessageBox"), t.Ask("forms"));
            Assert.True(Terminal.WaitFor(() => !t.Ask("forms").Contains("Pue7MessageBox"), 5000), t.Ask("forms"));
            // F12 is pressed twice, so the menu must open again after it was first closed, which
            // shows keys still reach the main screen.
            for (int i = 0; i < 2; i++)
            {
                t.Ask("key F12");
                Assert.True(Shown("FormParMenu"), "F12 " + i + ": " + t.Ask("forms"));
                CloseMenu();
            }
            // Puts back the empty, stable scale the fixture started with, for the tests that run
            // afterwards.
            t.Load("mass 0 stable");
        }

        [Fact]
        public void Taps_on_the_header_texts_open_the_login_the_clock_and_the_mode_list()
        {
            // the labels filling their panels, where a finger lands; taps within 2 s after a window closed are ignored
            Thread.Sleep(2100);
            t.Ask("tapfield FormBase labelUser");
            Assert.True(Shown("FormParMenu"), t.Ask("forms"));
            CloseMenu();
            Thread.Sleep(2100);
            t.Ask("tapfield FormBase labelDataCzas");
            // The clock label opens FormEdit rather than the menu; Escape closes it, and the wait
            // for it to be gone comes before the next 2.1 s pause.
            Assert.True(Shown("FormEdit"), t.Ask("forms"));
            t.Ask("key Escape");
            Assert.True(Shown("FormEdit", false), t.Ask("forms"));
            Thread.Sleep(2100);
            t.Ask("tapfield FormBase labelModPracy");
            Assert.True(Shown("FormParMenu"), t.Ask("forms"));
            CloseMenu();
        }

        [Fact]
        public void The_on_screen_keyboard_rows_hold_the_keys_of_their_layout()
        {
            // Builds a row from the first character of each key's chars, for indices from to to
            // inclusive, skipping 46; e.g. row(37, 47) covers eleven indices, drops 46 and yields
            // the ten characters zxcvbnm,./.
            Func<int, int, string> row = (from, to) =>
            {
                string s = "";
                for (int i = from; i <= to; i++)
                    if (i != 46) // the Up arrow
                        s += t.Ask("get Pue7.FormEdit.form.keyboard1.keys[" + i + "].chars")[0];
                return s;
            };
            Assert.Equal("qwertyuiop[]", row(12, 23));
            Assert.Equal("asdfghjkl;'", row(24, 34));
            Assert.Equal("zxcvbnm,./", row(37, 47));
        }

        [Fact]
        public void A_weighing_with_the_default_settings_is_printed_on_the_COM1_printer()
        {
            // whatever zero and tare another test left: the printout carries the mass shown
            string before = t.Ask("mass"), shown = null;
            t.Load("mass 1.5 stable");
            // before holds the reading that earlier tests left, so the wait needs a changed and
            // stable reading; shown keeps that reading for the printout check.
            Assert.True(Terminal.WaitFor(() => (shown = t.Ask("mass")) != before && shown.EndsWith("|stable")), shown);
            t.Ask("key Enter");
            // Only the number before the first '|' is looked for, followed by " kg": a reading of
            // 1.500|kg|stable must appear as 1.500 kg in t.Printed.
            Assert.True(Terminal.WaitFor(() => t.Printed.Contains(shown.Split('|')[0] + " kg")), shown + " printed: " + t.Printed);
        }

        [Fact]
        public void On_screen_buttons_given_zeroing_and_tarring_zero_and_tare_the_scale()
        {
            Show("mass 0.2 stable", "0.200|kg|stable");
            t.Ask("tapfield FormBase softButtons[1]");
            // Zeroing must put the line "4 0 1" in the module log before the shown mass drops to
            // 0.000.
            Assert.True(Terminal.WaitFor(() => t.ModuleLog.Contains("4 0 1\n")), t.ModuleLog);
            Assert.True(Terminal.WaitFor(() => t.Ask("mass") == "0.000|kg|stable"), t.Ask("mass"));

            // With zero set at 0.2, loading 1.2 reads 1.000 (1.2 − 0.2); tarring then brings the
            // shown mass back to 0.000, with "4 0 3" in the module log.
            Show("mass 1.2 stable", "1.000|kg|stable");
            t.Ask("tapfield FormBase softButtons[2]");
            Assert.True(Terminal.WaitFor(() => t.ModuleLog.Contains("4 0 3\n")), t.ModuleLog);
            Assert.True(Terminal.WaitFor(() => t.Ask("mass") == "0.000|kg|stable"), t.Ask("mass"));
        }
    }
}
