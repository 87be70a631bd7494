/*
 * Three byte values, D_0 at 0, D_1 at 1 and D_2 at 2.
 */
namespace Display.PUEHY
{
    public enum EKontrola : byte
    {
        D_0,
        D_1,
        D_2
    }
}
