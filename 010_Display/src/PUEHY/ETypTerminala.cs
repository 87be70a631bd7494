namespace Display.PUEHY
{
    /// <summary>
    /// WLY is 0 and the default; HRP is 7 here but 5 in EModuleType.
    /// </summary>
    public enum ETypTerminala : byte
    {
        WLY,
        WPY,
        PUE7,
        PUE_71,
        HTY,
        PUEHY,
        PUE_HY10,
        HRP
    }
}
