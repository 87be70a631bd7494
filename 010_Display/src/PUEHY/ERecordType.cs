/*
 * Two byte values: Lista is 0 and Kafelki is 1.
 */
namespace Display.PUEHY
{
    public enum ERecordType : byte
    {
        Lista,
        Kafelki
    }
}
