namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the operators database. It shows the device's DataSet.OPERATOR table;
    /// the menu opens it for the device it belongs to.
    /// </summary>
    public class PUEHY_OperatorUserControl : PUEHY_DatabaseTableUserControl
    {
        public PUEHY_OperatorUserControl(PUEHY_Device device) : base(device, d => d.OPERATOR, r => new PUE7_HY.Model.Databases.BOObjects.Operator(r)) { }
    }
}
