using System.Windows.Forms;

namespace Pue7
{
    /// <summary>
    /// What the analog output module sends: net or gross mass.
    /// </summary>
    public enum EANModuleMode : byte
    {
        Netto = 0,
        Brutto = 1,
    }

    /// <summary>
    /// The platform whose mass the analog module sends: platform n is n-1; PlatrofmaAktualna is
    /// the platform on the display.
    /// </summary>
    public enum EANModulePlatform : byte
    {
        Platrofma1 = 0,
        Platrofma2 = 1,
        Platrofma3 = 2,
        Platrofma4 = 3,
        PlatrofmaAktualna = 4,
    }

    /// <summary>
    /// The analog output module in the external socket (Config.ExtModuleCfg.moduleAN), set up once
    /// at start like Pue7Profibus.CreateProfibus. Its bus link to the module is not present on
    /// this terminal, so nothing is sent.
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
        }
    }
}
