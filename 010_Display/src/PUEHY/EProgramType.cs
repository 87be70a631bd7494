/*
 * Five values 0 to 4 that use the default int underlying type, not byte.
 */
namespace Display.PUEHY
{
    public enum EProgramType
    {
        Standard,
        DozowWibr,
        KTP,
        Komparator,
        Samochodowa
    }
}
