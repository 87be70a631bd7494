/*
 * Two byte values: Half is 0 and Full is 1.
 */
namespace Display.PUEHY
{
    public enum EWidth : byte
    {
        Half,
        Full
    }
}
