namespace Pue7
{
    /// <summary>
    /// The list databases in the order of DataBaseConfig.ListDataBaseNames (the indexes the
    /// database menu uses).
    /// </summary>
    public enum EDataBase : int
    {
        Towar = 0,
        Kontrahent = 2,
        Dozownik = 3,
        Receptura = 4,
        Opakowanie = 5,
        Magazyn = 6,
        Wydruki = 7,
        Samochody = 9,
        Grafik = 10,
        Traceability = 11
    }

    /// <summary>Indexes into EwidencjaConfig.LiczbaEtykiet: normal, Z and ZZ labels.</summary>
    public enum ELabelsKindIndex : int
    {
        Normal = 0,
        Z = 1,
        ZZ = 2
    }

    /// <summary>The copy count of a weighing's printout: index into EwidencjaConfig.LiczbaEtykiet.</summary>
    public enum EPrintCopyAction : int
    {
        PrintWZ = ELabelsKindIndex.Normal
    }

    /// <summary>Indexes into PrinterConfig.PrzydzialWzorcow, as the printouts menu assigns them.</summary>
    public enum EWzorzecWydruku : int
    {
        StatystykaZ = 14,
        StatystykaZZ = 15
    }

    /// <summary>
    /// The vehicle tickets' slots in PrinterConfig.PrzydzialWzorcow; no menu record assigns them
    /// (the menu uses 0..24), so they follow the last one.
    /// </summary>
    public enum OutPrintPatternEnum : byte
    {
        PatternWejscieSam = 25,
        PatternWyjscieSam = 26,
        PatternWazenieWolneSam = 27
    }
}
