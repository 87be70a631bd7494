/*
 * Two byte values: Przemyslowa is 0 and Laboratoryjna is 1.
 */
namespace Display.PUEHY
{
    public enum ETypWagi : byte
    {
        Przemyslowa,
        Laboratoryjna
    }
}
