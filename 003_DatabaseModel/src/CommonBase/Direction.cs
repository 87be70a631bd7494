namespace DatabaseModel.CommonBase
{
    /// <summary>
    /// Separate type from DatabaseModel.GARLEVIA.GUI.Direction; the two do not convert implicitly.
    /// </summary>
    public enum Direction
    {
        Download,
        Upload,
        // Names the callers read a download by (010 WLC_Device, R_Device).
        GetFromScale = Download, Load = Download
    }
}
