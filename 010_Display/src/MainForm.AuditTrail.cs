using DatabaseModel.GARLEVIA.GUI;
using Display.Controler;
using Display.GARLEVIA.Controler;
using Display.PUEHY;

namespace Display
{
    /// <summary>
    /// Reading a terminal ("Read Audit Trail", or connecting with the read-on-connect flag): after
    /// the parameters, the database and the audit trail of its family are read into the local base,
    /// and the audit-trail group of the menu is shown.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// PUE 7.1 / HY 10: products, warehouses and the other tables, then the whole CFR log
        /// (PUEHY_Device); Pue 7L: its tables and the CFR log through the database transfer form
        /// (GARLEVIA_Device). Sets _areParamatersAndDatabase when all of it was read.
        /// </summary>
        private bool ReadDatabaseAndAuditTrail(Device device)
        {
            var hy = device as PUEHY_Device;
            if (hy != null && !(hy.LoadDatabaseFromScale() && hy.LoadCFRFromScale(null, null)))
                return false;
            var lab = device as GARLEVIA_Device;
            if (lab != null && !lab.LoadDatabaseFromScale(ReadFromScale.All, true, null, null, splashScreenManager1))
                return false;
            _areParamatersAndDatabase = true;
            return true;
        }

        /// <summary>The audit-trail group, hidden until a terminal's log was read.</summary>
        private void ShowAuditTrail(Device device)
        {
            var hy = device as PUEHY_Device;
            if (hy != null && hy.HyMenu != null && _areParamatersAndDatabase)
                hy.HyMenu.ShowCfrBar();
        }
    }
}
