/*
 * Six byte values: Brak is 0, Tcp 3, Rs_485 4, and Rs_232_3 last at 5.
 */
namespace Display.PUEHY
{
    public enum EModbusPorts : byte
    {
        Brak,
        Rs_232_1,
        Rs_232_2,
        Tcp,
        Rs_485,
        Rs_232_3
    }
}
