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
        HRP,
        /// <summary>Terminal kinds the globals page offers (TranslateTypWagi); new values after the last.</summary>
        NieOkreslony,
        Statyczna,
        WagaCieczy,
        Sredniowazowa12MHz,
        SredniowazowaAC,
        Filtr
    }
}
