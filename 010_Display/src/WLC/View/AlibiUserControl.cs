using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Display.Controler;
using Display.WLC.Controler;

namespace Display.WLC.View
{
    /// <summary>
    /// The WLC's alibi page (WLC_Menu's only item): the alibi records of the device's DataSet in a
    /// grid, and a button that reads them from the scale through WLC_Device.LoadFromAlibi.
    /// </summary>
    public class AlibiUserControl : Display.WLC.View.BaseControl.BaseControl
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
            _load.Click += (s, e) => (_device as WLC_Device).LoadFromAlibi();
            Controls.Add(_grid);
            Controls.Add(_load);
        }
    }
}
