/*
 * Two byte values: D_1 is 0 and D_2 is 1.
 */
namespace Display.PUEHY
{
    public enum ELiczbaSubmodow : byte
    {
        D_1,
        D_2
    }
}
