namespace Display.PUEHY
{
    /// <summary>
    /// HRP is 5 here but 7 in ETypTerminala, so do not cast between the two.
    /// </summary>
    public enum EModuleType : byte
    {
        Standard,
        Waga_z_komendą_NT,
        MW01,
        MW04,
        GALNOTIA,
        HRP,
        /// <summary>Module kinds the globals page names; new values after the last.</summary>
        HBD01_HBK,
        None
    }
}
