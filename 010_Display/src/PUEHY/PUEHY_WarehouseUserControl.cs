namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the warehouses database. It shows the device's DataSet.WAREHOUSE table;
    /// the menu opens it for the device it belongs to.
    /// </summary>
    public class PUEHY_WarehouseUserControl : PUEHY_DatabaseTableUserControl
    {
        public PUEHY_WarehouseUserControl(PUEHY_Device device) : base(device, d => d.WAREHOUSE, r => new PUE7_HY.Model.Databases.BOObjects.Warehouse(r)) { }
    }
}
