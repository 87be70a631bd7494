/*
 * Two byte values: Netto is 0 and Brutto is 1.
 */
namespace Display.PUEHY
{
    public enum ETrybWyswietlacza : byte
    {
        Netto,
        Brutto
    }
}
