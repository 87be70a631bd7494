namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the products database. It shows the device's DataSet.ARTICLE table;
    /// the menu opens it for the device it belongs to.
    /// </summary>
    public class PUEHY_ProductsUserControl : PUEHY_DatabaseTableUserControl
    {
        public PUEHY_ProductsUserControl(PUEHY_Device device) : base(device, d => d.ARTICLE) { }
    }
}
