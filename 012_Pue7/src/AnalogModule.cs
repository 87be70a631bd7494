using System;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    /// <summary>
    /// The analog output module in the external socket (Config.ExtModuleCfg.moduleAN), set up once
    /// at start like Pue7Profibus.CreateProfibus. Each new measurement sets its level as the
    /// service screen's buttons do (FormSerwis.ButtonANClicked): the frame 7 1 0 0 level to the
    /// weighing module, the level 0..1 being the mass chosen by Config.ANModule (net or gross, of
    /// a platform or the active one) as a fraction of that platform's range.
    /// </summary>
    public class AnalogModule
    {
        private static AnalogModule instance;

        private readonly Control syncObject;

        private AnalogModule(Control syncObject)
        {
            this.syncObject = syncObject;
        }

        public static void CreateAnalogModule(Control syncObject)
        {
            instance = new AnalogModule(syncObject);
            MassDisplay.NewMeasOnActiveDisplay += new NewMeas(MassDisplay_NewMeasOnActiveDisplay);
        }

        /// <summary>
        /// While the service screen is open its buttons set the level, as they set the outputs
        /// (WorkMode.WriteOutputs).
        /// </summary>
        static void MassDisplay_NewMeasOnActiveDisplay(IWeighingModule sender, Meas meas)
        {
            if (FormSerwis.SerwisMode)
                return;
            IWeighingModule platform = Config.ANModule.Platform == EANModulePlatform.PlatrofmaAktualna
                ? MassDisplay.ActivePlatformGlobal : Pue7Device.measDevices[(int)Config.ANModule.Platform];
            Gross mass = platform.GetMeas().Mass;
            double value = Config.ANModule.Mode == EANModuleMode.Brutto ? mass.BruttoCal : mass.NetCal.Value;
            double level = Math.Max(0, Math.Min(1, value / platform.Range));
            try
            {
                string frame = "7\t1\t0\t0\t" + level.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\t";
                Pue7Device.Instance.SendAsync(frame, null, RepeatCount.Three);
            }
            catch
            {}
        }
    }
}
