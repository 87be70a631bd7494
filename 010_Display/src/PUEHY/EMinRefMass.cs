/*
 * Four byte values 0 to 3, so D_10d is stored as 3, not 10.
 */
namespace Display.PUEHY
{
    public enum EMinRefMass : byte
    {
        D_1d,
        D_2d,
        D_5d,
        D_10d
    }
}
