namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the labels database. It shows the device's DataSet.LABEL table;
    /// the menu opens it for the device it belongs to.
    /// </summary>
    public class PUEHY_LabelsUserControl : PUEHY_DatabaseTableUserControl
    {
        public PUEHY_LabelsUserControl(PUEHY_Device device) : base(device, d => d.LABEL, r => new PUE7_HY.Model.Databases.BOObjects.Label(r)) { }
    }
}
