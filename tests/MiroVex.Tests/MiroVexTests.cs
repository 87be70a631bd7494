/*
 * Exercises MiroVex touch controls: a message box answered by a timed click, a combo bound to an
 * enum property through a translation table, the full and numeric touch keyboards, and an editable
 * line whose height follows its FontSize. Shown hosts each control in a visible 1000x800 form and
 * pumps pending messages before the test body runs, so layout and handles exist first. Press
 * reaches a keyboard's private button field by name and clicks it through OnClick.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MiroVex;
using MiroVex.Touch;
using Xunit;

namespace MiroVex.Tests
{
    public class MiroVexTests
    {
        /// <summary>
        /// Enum bound through its Settings property; its two values give the combo its two rows.
        /// </summary>
        public enum Mode { Off, On }

        public class Settings
        {
            /// <summary>
            /// Bound by the name "Tryb", so renaming it breaks the combo test's binding.
            /// </summary>
            public Mode Tryb { get; set; }
        }

        private static void Shown(Control control, Action test)
        {
            using (var form = new Form { Size = new System.Drawing.Size(1000, 800) })
            {
                form.Controls.Add(control);
                form.Show();
                // Lets the form lay out and create handles before the test reads sizes or list
                // items.
                Application.DoEvents();
                test();
                form.Close();
            }
        }

        /// <summary>Presses a key of a touch keyboard the way a tap does: through its OnClick.</summary>
        private static void Press(Control keyboard, string key)
        {
            var button = (KBTouchButton)keyboard.GetType().GetField(key, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(keyboard);
            typeof(KBTouchButton).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void MessageBoxReportsTheButtonPressed()
        {
            string pressed = null;
            var box = new KBMessageBox("Czy ustawić parametry domyślne?", "Uwaga!", KBMessageBox.EIcon.Ask, "Tak", "Nie");
            box["Tak"].Click += (s, e) => { pressed = "Tak"; box.Close(); };
            box["Nie"].Click += (s, e) => { pressed = "Nie"; box.Close(); };
            // Presses Nie 50 ms after the box is shown, because ShowDialog blocks this thread
            // until the box closes.
            var click = new Timer { Interval = 50 };
            click.Tick += (s, e) => { click.Stop(); box["Nie"].PerformClick(); };
            // Closes the box after 5 s if the click never lands, so ShowDialog cannot hang the
            // run.
            var guard = new Timer { Interval = 5000 };
            guard.Tick += (s, e) => { guard.Stop(); box.Close(); };
            // Both timers start only once the box is on screen, so the click cannot arrive before
            // the dialog loop runs.
            box.Shown += (s, e) => { click.Start(); guard.Start(); };

            box.ShowDialog();
            click.Dispose();
            guard.Dispose();

            Assert.Equal("Nie", pressed);
            // One button for each label passed to the constructor.
            Assert.Equal(2, box.ButtonsCount);
            Assert.Equal(KBMessageBox.EIcon.INFO, box.IconType);
        }

        [Fact]
        public void ComboListsTranslatedValuesAndSetsTheBoundValue()
        {
            var settings = new Settings { Tryb = Mode.On };
            var combo = new KBComboControl();
            Shown(combo, () =>
            {
                // Fills the list from the dictionary and shows the label of the current value, On,
                // as Włączony.
                combo.BindListWithTranslation("Tryb", settings, new Dictionary<Mode, string> { { Mode.Off, "Wyłączony" }, { Mode.On, "Włączony" } });
                Application.DoEvents();
                Assert.Equal(2, combo.LookUpBox.Items.Count);
                Assert.Equal("Włączony", combo.TextValue);

                // Setting EditValue writes the value back into settings.Tryb and switches the
                // shown label.
                combo.EditValue = Mode.Off;
                Assert.Equal(Mode.Off, settings.Tryb);
                Assert.Equal("Wyłączony", combo.TextValue);
            });
        }

        [Fact]
        public void KeyboardTypesIntoTheEditAndRaisesAcceptance()
        {
            var keyboard = new KBTouchKeyboard();
            string accepted = null;
            Shown(keyboard, () =>
            {
                // Starts the edit with x, so typed characters are appended after it.
                keyboard.Reset("x");
                keyboard.Acceptance += (s, text) => accepted = text;
                Press(keyboard, "bA");
                Press(keyboard, "bUP");
                Press(keyboard, "bB");
                Press(keyboard, "bAlt");
                Press(keyboard, "bQ");
                Press(keyboard, "bBack");
                Press(keyboard, "bW");
                Press(keyboard, "bOK");
                // Up makes B a capital. Back removes what Alt+Q typed, and W, still under Alt,
                // types 2: x + a + B + 2.
                Assert.Equal("xaB2", accepted);
                // OK raises Acceptance and hides the keyboard.
                Assert.False(keyboard.Visible);
            });
        }

        [Fact]
        public void NumericKeyboardTypesIntoTheEditAndRaisesAcceptance()
        {
            var keyboard = new KBTouchKeyboardNumeric();
            string accepted = null;
            Shown(keyboard, () =>
            {
                keyboard.Reset("");
                keyboard.Acceptance += (s, text) => accepted = text;
                Press(keyboard, "bMinus");
                Press(keyboard, "b1");
                // The second minus leaves the sign as it is, and the second dot is ignored: - then
                // 1, then a dot, then 5 gives -1.5.
                Press(keyboard, "bMinus");
                Press(keyboard, "bDot");
                Press(keyboard, "b5");
                Press(keyboard, "bDot");
                Press(keyboard, "bOK");
                Assert.Equal("-1.5", accepted);
            });
        }

        [Fact]
        public void EditableLineGrowsWithAFontSizeSetAfterItIsShown()
        {
            // An installed font: Mono measures the embedded (memory) font wrongly.
            var font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 120, System.Drawing.GraphicsUnit.Pixel);
            // FontSize is given before the control is shown, as the height to match.
            var before = new KBTouchEditableLine { Width = 400, Font = font, FontSize = 240 };
            var after = new KBTouchEditableLine { Width = 400, Font = font, Location = new System.Drawing.Point(0, 300) };
            var panel = new Panel { Size = new System.Drawing.Size(900, 700) };
            panel.Controls.Add(before);
            panel.Controls.Add(after);
            Shown(panel, () =>
            {
                before.Text = after.Text = "Tara";
                // Setting FontSize after the control is shown and holds text must resize it to the
                // same height as the control sized from the start.
                after.FontSize = 240;
                Assert.Equal(before.Height, after.Height);
            });
        }
    }
}
