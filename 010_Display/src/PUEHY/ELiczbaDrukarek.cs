/*
 * Byte values 0 to 2, so each value is one below its name's digit.
 */
namespace Display.PUEHY
{
    public enum ELiczbaDrukarek : byte
    {
        D_1,
        D_2,
        D_3
    }
}
