using taldaNia;

namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the inputs and outputs: the function of each output (12 on
    /// HY 10, 4 on PUE 7.1, as the PUE 7 page counts them) and the analog output module (ANModule).
    /// </summary>
    public class PUEHY_WEWY : PUEHY_SectionsPanel
    {
        public PUEHY_WEWY(PUEHY_Device device)
            : base(device)
        {
        }

        protected override void Fill(PUEHY_Parameters parameters)
        {
            AddItems(this.Translate("Wyjscie"), parameters.Outputs, parameters.ModuleName == Model.ModuleParameters.EModuleName.HY10 ? 12 : 4);
            Add(null, parameters, "ANModule");
        }
    }
}
