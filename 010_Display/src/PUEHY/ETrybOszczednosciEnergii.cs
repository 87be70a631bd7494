/*
 * Four values 0 to 3, with Brak first, using the default int underlying type.
 */
namespace Display.PUEHY
{
    public enum ETrybOszczednosciEnergii
    {
        Brak,
        Wyciemnienie,
        Wygaszacz,
        Pokaz_slajdów
    }
}
