namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the audit trail (CFR) log. It shows the device's DataSet.CFR_LOGS table (filled by LoadCFRFromScale);
    /// the menu opens it for the device it belongs to.
    /// </summary>
    public class PUEHY_LogsUserControl : PUEHY_DatabaseTableUserControl
    {
        public PUEHY_LogsUserControl(PUEHY_Device device) : base(device, d => d.CFR_LOGS) { }
    }
}
