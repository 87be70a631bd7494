/*
 * Checks that the EE collector's "set defaults" button restores its stored values under a Polish
 * culture. The test builds a device and its display page on a single-threaded-apartment thread and
 * arms a timer that answers the confirmation box. It then raises the button's Click and reads the
 * panel's private state through reflection. The values are kept in locals and asserted only after
 * the UI thread has returned.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.PUEHY;
using MiroVex;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// The display page's "set defaults" button of the EE collector, as the page hooks it: confirmed with
    /// "Tak" under a Polish regional setting, the stored "0.5" still reaches the panel as 0.5.
    /// </summary>
    public class WyswietlaczDefaultsTests
    {
        [Fact]
        public void DefaultsButtonRestoresStoredValuesUnderPolishCulture()
        {
            // Starts as NaN, so the assertion fails if the panel is never reached.
            double maxBestBet = double.NaN;
            bool updated = false;
            // A unique temporary name keeps runs apart; the finally below deletes the file even
            // when the UI code throws.
            string dictionary = Path.Combine(Path.GetTempPath(), "wysw5-" + Guid.NewGuid().ToString("N") + ".ini");
            try
            {
                // WinForms controls and message boxes need an STA thread, and Ui.RunSta is
                // expected to supply one.
                Ui.RunSta(() =>
                {
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    try
                    {
                        // The culture is set on this UI thread only. pl-PL uses a comma as its
                        // decimal separator, so reading "0.5" with the current culture would not
                        // give 0.5.
                        Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
                        var device = new PUEHY_Device(new PanelControl(), new PanelControl());
                        device.Slownik = new taldaNia.Lang(dictionary);
                        using (var page = new PUEHY_Wyswietlacz(device))
                        {
                            // A WinForms timer ticks only while a message loop runs, such as the
                            // modal loop of the box the click opens. That is how the handler can
                            // answer the box from inside the click.
                            timer.Tick += (s, e) =>
                            {
                                KBMessageBox box = Application.OpenForms.OfType<KBMessageBox>().FirstOrDefault();
                                if (box == null) return;
                                // Stopping before the click keeps a later tick from pressing the
                                // button a second time.
                                timer.Stop();
                                box["Tak"].PerformClick();
                            };
                            timer.Start();
                            var button = (KBButtonControl)page.Controls.Find("kbButtonControlUstawDomyslneWEE", true)[0];
                            // Raises Click as a user's click does; the page is not shown, so PerformClick would not.
                            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button.Button, new object[] { EventArgs.Empty });
                            // panel_EE is a private field, so the test reaches it through
                            // reflection.
                            var panel = (KolektorPanel)typeof(PUEHY_Wyswietlacz).GetField("panel_EE", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                            maxBestBet = panel.MaximumBestBet;
                            updated = panel.DataUpdate;
                        }
                    }
                    finally { timer.Dispose(); }
                });
            }
            finally { File.Delete(dictionary); }
            // The asserts run on the test thread after RunSta has returned.
            Assert.Equal(0.5, maxBestBet);
            Assert.True(updated);
        }
    }
}
