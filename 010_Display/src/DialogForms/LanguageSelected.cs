namespace Display.DialogForms
{
    /// <summary>
    /// NONE is last, at 16, after the language codes 0 to 15.
    /// </summary>
    public enum LanguageSelected
    {
        CZ = 0,
        DE = 1,
        EE = 2,
        GB = 3,
        ES = 4,
        FR = 5,
        IT = 6,
        LT = 7,
        HU = 8,
        PL = 9,
        RO = 10,
        TR = 11,
        GR = 12,
        RU = 13,
        TH = 14,
        CN = 15,
        NONE = 16,
        /// <summary>Names the editor reads two of the languages by.</summary>
        Polski = PL,
        Angielski = GB
    }
}
