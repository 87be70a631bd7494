using DevExpress.XtraEditors;

namespace Display.PUEHY
{
    /// <summary>
    /// The controller of a PUE 7.1 terminal: a PUE HY controller that can also put the factory
    /// settings of one platform back to their defaults.
    /// </summary>
    public class PUEHY_Device71 : PUEHY_Device
    {
        public PUEHY_Device71(PanelControl menu, PanelControl main) : base(menu, main)
        {
        }

        /// <summary>Replaces the settings of platform numer (from 1) by a new, default one.</summary>
        public void UstawDomyslnePlatformy(int numer)
        {
            Parameters.PlatformConfig[numer - 1] = new PUEHY_PlatformConfig(Parameters.ModuleName, Parameters.Version);
        }
    }
}
