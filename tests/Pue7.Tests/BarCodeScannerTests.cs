/*
 * Drives the terminal through the Terminal harness's text commands (open a menu, click an item,
 * type, send a key, read a value by its path), covering the bar code reader's test screen and
 * keyboard capture from a USB reader. Extra Terminal arguments set configuration values before
 * start as path and value. WorkModeTests.Click taps a menu item and waits until its condition
 * holds. Terminal.WaitFor polls until its condition holds, and each assert's message shows the
 * state read at failure.
 */
using Xunit;

namespace Pue7.Tests
{
    /// <summary>The bar code reader's test and keyboard capture, as the operator uses them.</summary>
    public class BarCodeScannerTests
    {
        [Fact]
        public void The_bar_code_test_left_with_Escape_keeps_the_prefix_and_suffix()
        {
            using (Terminal t = new Terminal("mass 0 stable"))
            {
                t.Ask("open Pue7.Parameters.PrepareBarCodeParameters");
                // Opens the reader's test in FormEdit and waits until that form is listed.
                WorkModeTests.Click(t, "?paramTestBarCode", () => t.Ask("forms").Contains("FormEdit"));
                t.Ask("key Escape");
                // Escape must close FormEdit; the message lists the forms still open.
                Assert.True(Terminal.WaitFor(() => !t.Ask("forms").Contains("FormEdit")), t.Ask("forms"));
                // Joined into one string so a failure shows prefix, suffix and test mode together:
                // after Escape the codes stay 01 and 0d and test mode is off.
                Assert.Equal("01|0d|False", t.Ask("get Pue7.Config.BarCode.Prefiks") + "|" + t.Ask("get Pue7.Config.BarCode.Sufiks") + "|" + t.Ask("get Pue7.FormEdit.TestMode"));
            }
        }

        [Fact]
        public void With_a_USB_reader_typed_text_starting_with_the_prefix_reaches_the_field()
        {
            // Prefix 24 alone, the dollar sign, with no suffix configured.
            using (Terminal t = new Terminal("mass 0 stable", "Pue7.Config.BarCode.Port USB", "Pue7.Config.BarCode.Prefiks 24"))
            {
                t.Ask("open Pue7.Parameters.PrepareNrSeriiCatalog");
                WorkModeTests.Click(t, "?uniwNazwa", () => t.Ask("forms").Contains("FormEdit"));
                // Text beginning with the prefix is still typed into the field whole.
                t.Ask("type $12");
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.FormEdit.form.textBox.Text") == "$12"), t.Ask("get Pue7.FormEdit.form.textBox.Text"));
            }
        }

        /// <summary>
        /// A prefix of two codes ("2423": "$" then "#"): the scan is a bar code, not typed into the
        /// field, and what the operator types next reaches the field whole.
        /// </summary>
        [Fact]
        public void With_a_USB_reader_a_scan_after_a_two_code_prefix_is_taken_as_a_bar_code()
        {
            using (Terminal t = new Terminal("mass 0 stable", "Pue7.Config.BarCode.Port USB", "Pue7.Config.BarCode.Prefiks 2423", "Pue7.Config.BarCode.Sufiks 2a"))
            {
                t.Ask("open Pue7.Parameters.PrepareNrSeriiCatalog");
                WorkModeTests.Click(t, "?uniwNazwa", () => t.Ask("forms").Contains("FormEdit"));
                // The full prefix $# followed by a star ending gives a scan; LastBarCode keeps
                // only 12345, without prefix and suffix.
                t.Ask("type $#12345*");
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.Config.BarCode.LastBarCode") == "12345"), t.Ask("get Pue7.FormEdit.form.textBox.Text"));
                // Nothing of the scan reaches the field.
                Assert.Equal("", t.Ask("get Pue7.FormEdit.form.textBox.Text"));
                t.Ask("type ab");
                // Typing after a scan goes to the field again, both letters intact.
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.FormEdit.form.textBox.Text") == "ab"), t.Ask("get Pue7.FormEdit.form.textBox.Text"));
            }
        }

        /// <summary>The reader's test shows a scan once, also one without the prefix (its field takes 3 typed characters).</summary>
        [Fact]
        public void The_bar_code_test_shows_a_USB_scan_once()
        {
            using (Terminal t = new Terminal("mass 0 stable", "Pue7.Config.BarCode.Port USB", "Pue7.Config.BarCode.Sufiks 2a"))
            {
                t.Ask("open Pue7.Parameters.PrepareBarCodeParameters");
                WorkModeTests.Click(t, "?paramTestBarCode", () => t.Ask("forms").Contains("FormEdit"));
                // No prefix is set, so A* is a scan only through its ending star.
                t.Ask("type A*");
                // Waits until the scan appears in textBox1 and capture has finished.
                Assert.True(Terminal.WaitFor(() => t.Ask("get Pue7.FormEdit.form.textBox1.Text") != "" && t.Ask("get Pue7.FormEdit.form.ScannerInProcess") == "False"));
                // The typed characters stay in the field once, not doubled by the scan.
                Assert.Equal("A*", t.Ask("get Pue7.FormEdit.form.textBox.Text"));
            }
        }
    }
}
