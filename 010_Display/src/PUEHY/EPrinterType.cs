/*
 * Two byte values: Standard is 0 and REAJETHR is 1.
 */
namespace Display.PUEHY
{
    public enum EPrinterType : byte
    {
        Standard,
        REAJETHR
    }
}
