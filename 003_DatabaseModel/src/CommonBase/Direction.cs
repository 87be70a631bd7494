namespace DatabaseModel.CommonBase
{
    /// <summary>
    /// Separate type from DatabaseModel.GARLEVIA.GUI.Direction; the two do not convert implicitly.
    /// </summary>
    public enum Direction
    {
        Download,
        Upload
    }
}
