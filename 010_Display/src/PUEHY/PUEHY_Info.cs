using taldaNia;

namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the terminal information, read-only: module and parameter
    /// version, serial number and version of the bottom plate.
    /// </summary>
    public class PUEHY_Info : PUEHY_SectionsPanel
    {
        public PUEHY_Info(PUEHY_Device device)
            : base(device, true)
        {
        }

        protected override void Fill(PUEHY_Parameters parameters)
        {
            Add(null, parameters, "ModuleName", "Version");
            Add(this.Translate("BottomPlate"), parameters.BottomPlate, "Nr_Fabryczny", "Version");
        }
    }
}
