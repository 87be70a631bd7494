namespace Pue7
{
    /// <summary>
    /// The display template groups of the work modes, in the order of DisplayConfig's
    /// WzorzecWyswietlania... arrays (SetDefaultTexts and SetDefaultTextsLanguage take the number).
    /// </summary>
    public enum ENrString
    {
        DozowWibr,
        Gestosc,
        Komparator,
        KTP,
        LiczenieSztuk,
        Odchylki,
        Dozownik,
        Samochodowka,
        Wazenie,
        WazenieZwierzat,
        ReceptruyProste,
        KTPNet,
        SQC,
        Transakcje
    }
}
