using taldaNia;

namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the report configuration: the selection criteria of the
    /// weighing report (WeightReport) and the export of weighings to a file (ExportWeightingToFile).
    /// </summary>
    public class PUEHY_KonfiguracjaRaportow : PUEHY_SectionsPanel
    {
        public PUEHY_KonfiguracjaRaportow(PUEHY_Device device)
            : base(device)
        {
        }

        protected override void Fill(PUEHY_Parameters parameters)
        {
            Add(null, parameters, "WeightReport", "ExportWeightingToFile");
        }
    }
}
