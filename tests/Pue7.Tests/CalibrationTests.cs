/*
 * Checks the manual calibration path of the terminal's first measuring device: capacity, preload
 * and bridge sensitivity are set at start, the start mass is computed from the start-mass-by-hand
 * menu and confirmed in a message box, and the calibration menu then lists the value.
 */
using Xunit;

namespace Pue7.Tests
{
    /// <summary>The calibration menus of the terminal's own weighing module (Pue7WeighingModule).</summary>
    public class CalibrationTests
    {
        [Fact]
        public void The_start_mass_computed_by_hand_shows_in_the_calibration_menu()
        {
            // one beam of 100 kg at 2 mV/V, 50 kg preload: (50 / 100 * 2) * 5 / 19.5 * 2^23 = 2150925.1
            using (Terminal t = new Terminal("mass 0 stable",
                "Pue7.Config.ManualCalibration.maxUdzwig 100",
                "Pue7.Config.ManualCalibration.obciazenieWstepneCzujnikow 50",
                "Pue7.Config.ManualCalibration.czuloscMostka[0].Value 2"))
            {
                // Path prefix for the first measuring device, the object whose menus are opened.
                const string module = "Pue7.MultiDeviceCommunication.Pue7Device.measDevices[0].";
                t.Ask("open " + module + "PrepareStartMassManuallyParameters");
                WorkModeTests.Click(t, "?paramWyznMasyStartowej", () => t.Ask("forms").Contains("Pue7MessageBox"));
                // Confirming the computed start mass closes the message box.
                t.Ask("tap buttonOK");
                Assert.True(Terminal.WaitFor(() => !t.Ask("forms").Contains("Pue7MessageBox")), t.Ask("forms"));
                t.Ask("open " + module + "PrepareCalibrationParameters");
                // Waits until the calibration menu lists its start mass item at all.
                Assert.True(Terminal.WaitFor(() => t.Ask("items").Contains("?paramMasaStartowa=")), t.Ask("items"));
                // Of 2150925.1 only the integer part is listed.
                Assert.True(t.Ask("items").Contains("?paramMasaStartowa=2150925;"), t.Ask("items"));
            }
        }
    }
}
