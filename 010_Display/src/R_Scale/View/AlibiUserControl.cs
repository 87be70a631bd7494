using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Display.Controler;
using Display.R_Scale.Controler;

namespace Display.R_Scale.View
{
    /// <summary>
    /// The R scale's alibi page (R_Menu's only item): the alibi records of the device's DataSet in a
    /// grid, and a button that reads them from the scale through R_Device.LoadFromAlibi.
    /// </summary>
    public class AlibiUserControl : Display.R.View.BaseControl.BaseControl
    {
        private readonly GridControl _grid = new GridControl();
        private readonly SimpleButton _load = new SimpleButton();

        public AlibiUserControl(Device device)
            : base(device)
        {
            _grid.Dock = DockStyle.Fill;
            _grid.DataSource = _dataSet.Alibi;
            _load.Dock = DockStyle.Top;
            _load.Text = "Alibi";
            _load.Click += (s, e) => (_device as R_Device).LoadFromAlibi();
            Controls.Add(_grid);
            Controls.Add(_load);
        }
    }
}
