using taldaNia;

namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the permissions: the level needed for each function
    /// (Permission).
    /// </summary>
    public class PUEHY_Uparawnienia : PUEHY_SectionsPanel
    {
        public PUEHY_Uparawnienia(PUEHY_Device device)
            : base(device)
        {
        }

        protected override void Fill(PUEHY_Parameters parameters)
        {
            Add(null, parameters, "Permission");
        }
    }
}
