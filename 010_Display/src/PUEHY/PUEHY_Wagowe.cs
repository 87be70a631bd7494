using taldaNia;

namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the weighing parameters of each platform in use (those of
    /// type None skipped): LO threshold and last digit (PlatformConfig), median filter, filter and
    /// autozero (the bottom plate's platform; the plate holds four).
    /// </summary>
    public class PUEHY_Wagowe : PUEHY_SectionsPanel
    {
        public PUEHY_Wagowe(PUEHY_Device device)
            : base(device)
        {
        }

        protected override void Fill(PUEHY_Parameters parameters)
        {
            for (int i = 0; i < Platforms && i < parameters.PlatformConfig.Count; i++)
            {
                if (parameters.PlatformConfig[i].Type == EModuleType.None) continue;
                string platforma = this.Translate("Platforma") + " " + (i + 1);
                Add(platforma, parameters.PlatformConfig[i], "ProgLO", "OstatniaCyfra");
                var plate = parameters.BottomPlate;
                Add(platforma, plate.GetType().GetProperty("Platform" + (i + 1))?.GetValue(plate, null), "Filtr_Medianowy", "Zakres_Filtru_Sredniej_Kroczacej", "Autozerowanie");
            }
        }
    }
}
