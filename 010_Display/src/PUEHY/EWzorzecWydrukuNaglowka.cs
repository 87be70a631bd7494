/*
 * Eighteen int values, from Kreski at 0 to PustaLinia at 17. Shared names sit one higher than in
 * EWzorzecWydrukuStopki, so Data is 2 here and 1 there.
 */
namespace Display.PUEHY
{
    public enum EWzorzecWydrukuNaglowka
    {
        Kreski,
        ModPracy,
        Data,
        Czas,
        TypWagi,
        NumerFabryczny,
        Operator,
        Kontrahent,
        MagazynDocelowy,
        MagazynZrodlowy,
        Towar,
        Opakowanie,
        NumerSerii,
        NumerPartii,
        ZmiennaUniwersalna1,
        ZmiennaUniwersalna2,
        ZmiennaUniwersalna3,
        PustaLinia
    }
}
