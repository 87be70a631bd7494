using taldaNia;

namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the user calibration: printing of the calibration report and
    /// the times of the automatic internal calibration (TimeAutoInternalCalibration).
    /// </summary>
    public class PUEHY_KalibracjaUzytkownika : PUEHY_SectionsPanel
    {
        public PUEHY_KalibracjaUzytkownika(PUEHY_Device device)
            : base(device)
        {
        }

        protected override void Fill(PUEHY_Parameters parameters)
        {
            Add("Global", parameters.Global, "Drukujraportkalibracji");
            Add(null, parameters, "TimeAutoInternalCalibration");
        }
    }
}
