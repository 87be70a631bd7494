namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the packages database. It shows the device's DataSet.PACKAGE table;
    /// the menu opens it for the device it belongs to.
    /// </summary>
    public class PUEHY_PackagesUserControl : PUEHY_DatabaseTableUserControl
    {
        public PUEHY_PackagesUserControl(PUEHY_Device device) : base(device, d => d.PACKAGE, r => new PUE7_HY.Model.Databases.BOObjects.Package(r)) { }
    }
}
