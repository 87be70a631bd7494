using taldaNia;

namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the units: gravity, start unit and the two defined units
    /// (Units), and the units offered on each platform in use (UnitsByPlatform).
    /// </summary>
    public class PUEHY_Jednostki : PUEHY_SectionsPanel
    {
        public PUEHY_Jednostki(PUEHY_Device device)
            : base(device)
        {
        }

        protected override void Fill(PUEHY_Parameters parameters)
        {
            Add(null, parameters, "Units");
            AddItems(this.Translate("UnitsByPlatform"), parameters.UnitsByPlatform, Platforms);
        }
    }
}
