/*
 * Nineteen int values 0 to 18. AktualnyWynik (0) and MasaWzorca (1) come first, then the
 * EWzorzecWydrukuWazenia names each two higher, so Masa is 18.
 */
namespace Display.PUEHY
{
    public enum EWzorzecWydrukuLiczenieSztukOdchylki
    {
        AktualnyWynik,
        MasaWzorca,
        LiczbaPomiarow,
        Data,
        Czas,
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
        Netto,
        Tara,
        Brutto,
        Masa
    }
}
