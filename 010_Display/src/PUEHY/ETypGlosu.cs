/*
 * Three byte values: None is 0, Meski 1 and Damski 2.
 */
namespace Display.PUEHY
{
    public enum ETypGlosu : byte
    {
        None,
        Meski,
        Damski
    }
}
