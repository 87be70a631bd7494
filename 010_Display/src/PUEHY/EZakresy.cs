/*
 * Eight byte values 0 to 7, so the name's digits are not the stored number: D_5 is 7.
 */
namespace Display.PUEHY
{
    public enum EZakresy : byte
    {
        D_0_1,
        D_0_2,
        D_0_25,
        D_0_5,
        D_1,
        D_2,
        D_2_5,
        D_5
    }
}
