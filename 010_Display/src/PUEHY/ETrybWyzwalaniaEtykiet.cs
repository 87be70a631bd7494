namespace Display.PUEHY
{
    /// <summary>
    /// Brak is 0 and the default value; Liczba is 2.
    /// </summary>
    public enum ETrybWyzwalaniaEtykiet : byte
    {
        Brak, //bez etykiet
        Masa, //po przekroczeniu zadanej masy netto
        Liczba //po zważeniu określonej liczby opakowań / sztuk towaru (wiązanie z funkcjami receptury komputerowej)
    }
}
