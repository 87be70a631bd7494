using System.Windows.Forms;

namespace Pue7
{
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
