using System;
using System.Data;
using System.Windows.Forms;
using DatabaseModel.PUE7_HY.DataSet;
using DevExpress.XtraGrid;

namespace Display.PUEHY
{
    /// <summary>
    /// Base of the PUE 7.1 / HY 10 database pages PUEHY_Menu lists: one table of the device's
    /// PUE71_HY_DataSet (read from the scale by PUEHY_Device.LoadDatabaseFromScale) in a grid.
    /// The grid is bound again on every Reload, since the device's DataSet can be replaced.
    /// </summary>
    public class PUEHY_DatabaseTableUserControl : PUEHY_BasicPanel
    {
        private readonly GridControl _grid = new GridControl();
        private readonly Func<PUE71_HY_DataSet, DataTable> _table;

        protected PUEHY_DatabaseTableUserControl(PUEHY_Device device, Func<PUE71_HY_DataSet, DataTable> table)
            : base(device)
        {
            _table = table;
            _grid.Dock = DockStyle.Fill;
            Controls.Add(_grid);
            Reload();
        }

        public override void Reload()
        {
            base.Reload();
            _grid.DataSource = Device.DataSet == null ? null : _table(Device.DataSet);
        }
    }
}
