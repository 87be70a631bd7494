/*
 * Two byte values: Filtr is 0 and Wartosc is 1.
 */
namespace Display.PUEHY
{
    public enum EWazenieRoznicoweTypSzarzy : byte
    {
        Filtr,
        Wartosc,
    };
}
