/*
 * Tests the labeled float editor, the enum look-up editor and the tabbed panel by placing each in
 * a real form through Shown, so handles exist and load-time binding has run before any assertion.
 * Each test drives the control as a user would, by setting text, a selected index or a selected
 * tab. It then checks both what the control reports and what its write-back callback received.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevicesControls;
using Xunit;

namespace DevicesControls.Tests
{
    public class EditControlsTests
    {
        /// <summary>
        /// The values are not contiguous, so a list position differs from the value: the third
        /// entry, at index 2, is Auto with value 5.
        /// </summary>
        public enum Mode : byte { Off = 0, On = 1, Auto = 5 }

        /// <summary>Shows the control in a form, runs the test and closes the form.</summary>
        private static void Shown(Control control, Action test)
        {
            using (var form = new Form())
            {
                form.Controls.Add(control);
                form.Show();
                // Pumps pending messages so the form's show and the control's load handlers finish
                // before the test reads the control.
                Application.DoEvents();
                test();
                form.Close();
            }
        }

        [Fact]
        public void FloatEditConvertsTextToTheBoundValueAndRefusesABadNumber()
        {
            var received = new List<object>();
            var control = LabeledEditControl.SetFloatEditControl(1.5f, x => received.Add(x), "Temperatura:");
            var edit = (TextEdit)control.MainItem.Control;
            Shown(control, () =>
            {
                Assert.Equal(1.5f.ToString(), edit.Text);

                edit.Text = "2,25";
                Assert.Equal(2.25f, control.DataValue);
                Assert.IsType<float>(control.DataValue);

                edit.Text = "abc";
                Assert.Equal(2.25f, control.DataValue);
                // The list holds one entry. The callback ran for "2,25" but not for the initial
                // 1.5, nor for the text that is not a number, which also left DataValue unchanged.
                Assert.Equal(new object[] { 2.25f }, received);
            });
        }

        [Fact]
        public void EnumEditOffersTheValuesAndWritesTheChoiceBack()
        {
            Mode chosen = Mode.Off;
            var texts = new Dictionary<int, string> { { 0, "Wyłączony" }, { 1, "Włączony" }, { 5, "Automatyczny" } };
            var control = EnumEditControl.SetEnumByteControl(Mode.On, x => Enum.TryParse(x.ToString(), out chosen), "Tryb:", texts);
            Shown(control, () =>
            {
                var lookUp = control.LookUpControl;
                Assert.Equal(3, lookUp.Items.Count);
                Assert.Equal("Włączony", lookUp.Text);

                // Index 2 is the third item, Auto. The callback gets the chosen value, and
                // Enum.TryParse turns its text back into Mode.Auto.
                lookUp.SelectedIndex = 2;
                Assert.Equal(Mode.Auto, chosen);
                Assert.Equal(5, Convert.ToInt32(control.DataValue));
            });
        }

        [Fact]
        public void TabbedPanelBuildsAPageWhenFirstShown()
        {
            var panel = new TabbedPanelControl { Dock = DockStyle.Fill };
            int builtA = 0, builtB = 0;
            Shown(panel, () =>
            {
                var window = panel.FindForm();
                panel.SetUpTab(window, () => { builtA++; return new Label { Text = "A" }; }, "A");
                var pageB = panel.SetUpTab(window, () => { builtB++; return new Label { Text = "B" }; }, "B");
                panel.SelectFirstTab();
                Application.DoEvents();
                Assert.Equal(1, builtA);
                // Only the selected first tab has run its factory; B's factory has not run yet.
                Assert.Equal(0, builtB);

                panel.Main_xtraTabControl.SelectedTab = pageB;
                Application.DoEvents();
                panel.SelectFirstTab();
                Application.DoEvents();
                // Showing B ran its factory once, and going back to A did not run A's again. B
                // holds just the one label its factory made.
                Assert.Equal(1, builtA);
                Assert.Equal(1, builtB);
                Assert.Single(pageB.Controls);
            });
        }

        [Fact]
        public void EnumEditWithoutTranslationsOffersTheMemberNames()
        {
            var control = new EnumEditControl();
            control.SetData(Mode.Auto);
            Shown(control, () =>
            {
                var lookUp = control.LookUpControl;
                Assert.Equal(3, lookUp.Items.Count);
                Assert.Equal("Auto", lookUp.Text);
            });
        }
    }
}
