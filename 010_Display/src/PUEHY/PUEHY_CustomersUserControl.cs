namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the customers database. It shows the device's DataSet.CUSTOMER table;
    /// the menu opens it for the device it belongs to.
    /// </summary>
    public class PUEHY_CustomersUserControl : PUEHY_DatabaseTableUserControl
    {
        public PUEHY_CustomersUserControl(PUEHY_Device device) : base(device, d => d.CUSTOMER, r => new PUE7_HY.Model.Databases.BOObjects.Customer(r)) { }
    }
}
