/*
 * Two byte values: Stan is 0 and Impuls is 1.
 */
namespace Display.PUEHY
{
    public enum ETrybZezwoleniaZsypu : byte
    {
        Stan,
        Impuls
    }
}
