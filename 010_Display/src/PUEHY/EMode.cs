/*
 * Seventeen byte values 0 to 16. KTP (3) and Ktp (13) are separate members, and Brak is 14, not 0.
 */
namespace Display.PUEHY
{
    public enum EMode : byte
    {
        Ważenie,
        Liczenie_sztuk,
        Odchyłki,
        KTP,
        Komparator,
        Dozownik_wibracyjny,
        Waga_samochodowa,
        Dozowanie,
        Ważenie_zwierząt,
        Tabletkarka,
        Gęstość,
        Receptury,
        Interaktywny,
        Ktp,
        Brak,
        Sqc,
        Transakcje
    }
}
