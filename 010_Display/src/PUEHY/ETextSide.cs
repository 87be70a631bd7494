/*
 * Three byte values: Lewy_wzorzec is 0, Glowny_wzorzec 1 and Prawy_wzorzec 2.
 */
namespace Display.PUEHY
{
    public enum ETextSide : byte
    {
        Lewy_wzorzec,
        Glowny_wzorzec,
        Prawy_wzorzec
    }
}
