using System;
using System.Data;
using System.Windows.Forms;
using DatabaseModel.PUE7_HY.DataSet;
using DevExpress.XtraGrid;
using Display.PUE7_HY.Model.Databases.BOObjects;
using Display.PUE7_HY.View.Database;

namespace Display.PUEHY
{
    /// <summary>
    /// Base of the PUE 7.1 / HY 10 database pages PUEHY_Menu lists: one table of the device's
    /// PUE71_HY_DataSet (read from the scale by PUEHY_Device.LoadDatabaseFromScale) in a grid.
    /// The grid is bound again on every Reload, since the device's DataSet can be replaced.
    /// A page given the terminal record of its rows (item) is edited through the toolbar over it
    /// (PUEHY_DatabaseTableUserControl.Editing.cs).
    /// </summary>
    public partial class PUEHY_DatabaseTableUserControl : PUEHY_BasicPanel
    {
        private readonly GridControl _grid = new GridControl();
        private readonly Func<PUE71_HY_DataSet, DataTable> _table;

        protected PUEHY_DatabaseTableUserControl(PUEHY_Device device, Func<PUE71_HY_DataSet, DataTable> table, Func<DataRow, BaseDatabaseItem> item = null)
            : base(device)
        {
            _table = table;
            _item = item;
            _grid.Dock = DockStyle.Fill;
            // Records change through the toolbar only, which queues each change for the terminal.
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            Controls.Add(_grid);
            if (item != null) Controls.Add(new DatabaseToolbar(this));
            Reload();
        }

        public override void Reload()
        {
            base.Reload();
            // Set to null first: the same table given again would not rebind, and rows read while the page was hidden would not show.
            _grid.DataSource = null;
            _grid.DataSource = Device.DataSet == null ? null : _table(Device.DataSet);
        }
    }
}
