/*
 * Four int values: Standard is 0, ByCode 1, ByName 2 and ByCard 3.
 */
namespace Display.PUEHY
{
    public enum ETrybWyboru
    {
        Standard,
        ByCode,
        ByName,
        ByCard
    }
}
