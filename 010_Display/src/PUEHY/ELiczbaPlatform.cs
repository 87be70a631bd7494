/*
 * Byte values 0 to 3, so D_1 is 0 and D_4 is 3.
 */
namespace Display.PUEHY
{
    public enum ELiczbaPlatform : byte
    {
        D_1,
        D_2,
        D_3,
        D_4
    }
}
