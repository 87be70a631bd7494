/*
 * Declares an empty public class with no members.
 */
namespace BelreRo
{
    public class BelreRoMarker
    {
    }
}
