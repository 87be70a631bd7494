/*
 * Seven byte values, from Towar at 0 to Opakowanie at 6.
 */
namespace Display.PUEHY
{
    public enum EWazenieRoznicoweParowanie : byte
    {
        Towar,
        Kontrahent,
        Numer_serii,
        Numer_partii,
        Magazyn_źródłowy,
        Magazyn_docelowy,
        Opakowanie,
    };
}
