/*
 * Three byte values: Zawsze is 0, Nigdy 1 and Kiedy_stabilny 2.
 */
namespace Display.PUEHY
{
    public enum EOstatniaCyfra : byte
    {
        Zawsze,
        Nigdy,
        Kiedy_stabilny
    }
}
