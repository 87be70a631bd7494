/*
 * Each subclass passes a selector that picks one table out of an HY4_DataSet. RefreshControls
 * reads the device's current DataSet, applies the selector and binds the grid to the table it
 * returns, or to nothing when there is no DataSet. The constructor stores the selector and then
 * runs that same refresh, so a page shows its table as soon as it is built.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseModel.GARLEVIA.DataSet;
using DevExpress.XtraGrid;
using Display.Controler;
using Display.GARLEVIA.Controler;

namespace Display.GARLEVIA.View.DatabaseControls
{
    /// <summary>
    /// Base of the database pages HY_LAB_Menu lists: one table of the device's HY4_DataSet (read
    /// from the scale by GARLEVIA_Device.FillDataSet) in a grid. The grid is bound again on every
    /// refresh, since filling the device can replace its DataSet.
    /// </summary>
    public class DatabaseTableUserControl : BaseControl.BaseControl
    {
        /// <summary>
        /// Docked to fill the page and bound to a table, not filled row by row.
        /// </summary>
        private readonly GridControl _grid = new GridControl();
        /// <summary>
        /// Kept as a function rather than a table, so that every refresh picks the table from
        /// whichever DataSet the device holds at that moment.
        /// </summary>
        private readonly Func<HY4_DataSet, DataTable> _table;

        protected DatabaseTableUserControl(Device device, Func<HY4_DataSet, DataTable> table)
            : base(device)
        {
            // Must be set before the RefreshControls call below, which calls it.
            _table = table;
            _grid.Dock = DockStyle.Fill;
            // Read from the scale to be looked at, as the PUE 7.1 / HY 10 pages (no new-row line to add a record to the table).
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            Controls.Add(_grid);
            // First binding, done in the constructor; later ones come from calls to
            // RefreshControls.
            RefreshControls();
        }

        public override void RefreshControls()
        {
            base.RefreshControls();
            // The device must be a GARLEVIA_Device: for any other type the as cast gives null, and
            // reading DataSet throws.
            HY4_DataSet dataSet = (_device as GARLEVIA_Device).DataSet;
            // A null DataSet leaves the grid empty without calling the selector; a selector that
            // returns null does the same.
            _grid.DataSource = dataSet == null ? null : _table(dataSet);
        }
    }

    /// <summary>
    /// Each page below only names its table; a new page needs just a subclass with a selector into
    /// HY4_DataSet.
    /// </summary>
    public class AssortmentUserControl : DatabaseTableUserControl
    {
        public AssortmentUserControl(Device device) : base(device, d => d.Assortment) { }
    }

    public class UserUserControl : DatabaseTableUserControl
    {
        public UserUserControl(Device device) : base(device, d => d.Operatorzy) { }
    }

    public class CFRUserControl : DatabaseTableUserControl
    {
        public CFRUserControl(Device device) : base(device, d => d.CFR) { }
    }

    public class LabelUserControl : DatabaseTableUserControl
    {
        public LabelUserControl(Device device) : base(device, d => d.Etykiety) { }
    }

    public class ContractorUserControl : DatabaseTableUserControl
    {
        public ContractorUserControl(Device device) : base(device, d => d.Kontrahenci) { }
    }

    public class PackageUserControl : DatabaseTableUserControl
    {
        public PackageUserControl(Device device) : base(device, d => d.Opakowania) { }
    }

    public class StorageUserControl : DatabaseTableUserControl
    {
        public StorageUserControl(Device device) : base(device, d => d.Magazyny) { }
    }

    public class UniversalVariblesUserControl : DatabaseTableUserControl
    {
        public UniversalVariblesUserControl(Device device) : base(device, d => d.ZmienneUniw) { }
    }

    public class EnvironmentalConditionsUserControl : DatabaseTableUserControl
    {
        public EnvironmentalConditionsUserControl(Device device) : base(device, d => d.WarunkiSrodowiskowe) { }
    }

    public class WeighingUserControl : DatabaseTableUserControl
    {
        public WeighingUserControl(Device device) : base(device, d => d.Weighing) { }
    }

    public class AverageKTPTatesUserControl : DatabaseTableUserControl
    {
        public AverageKTPTatesUserControl(Device device) : base(device, d => d.SrednieTaryKTP) { }
    }

    public class ControlsKTPUserControl : DatabaseTableUserControl
    {
        public ControlsKTPUserControl(Device device) : base(device, d => d.KontroleKTP) { }
    }

    public class PipetyUserControl : DatabaseTableUserControl
    {
        public PipetyUserControl(Device device) : base(device, d => d.Pipety) { }
    }

    public class PipetyCalibrationUserControl : DatabaseTableUserControl
    {
        public PipetyCalibrationUserControl(Device device) : base(device, d => d.KalibracjePipet) { }
    }
}
