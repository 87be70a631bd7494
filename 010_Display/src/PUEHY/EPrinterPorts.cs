/*
 * Eight byte values. Unlike EPcPorts, USB takes 3, which moves Tcp to 4 and Rs_485 to 5.
 */
namespace Display.PUEHY
{
    public enum EPrinterPorts : byte
    {
        Brak,
        Rs_232_1,
        Rs_232_2,
        USB,
        Tcp,
        Rs_485,
        Bluetooth,
        Rs_232_3
    }
}
