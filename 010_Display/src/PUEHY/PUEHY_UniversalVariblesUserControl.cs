namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the universal variables database. It shows the device's DataSet.UNIV_VAR table;
    /// the menu opens it for the device it belongs to.
    /// </summary>
    public class PUEHY_UniversalVariblesUserControl : PUEHY_DatabaseTableUserControl
    {
        public PUEHY_UniversalVariblesUserControl(PUEHY_Device device) : base(device, d => d.UNIV_VAR, r => new PUE7_HY.Model.Databases.BOObjects.UniversalVarible(r)) { }
    }
}
