/*
 * Declares byte-backed enums whose members are numbered from zero, and a struct holding one
 * EDirection default; a zeroed WagaSamochodowaConfig has defaultDirection Wjazd, value 0.
 */
namespace Configuration
{
    public enum EBaudRate : byte
    {
        D_4800 = 0,
        D_9600 = 1,
        D_19200 = 2,
        D_38400 = 3,
        D_57600 = 4,
        D_115200 = 5,
    }

    public enum EDataBits : byte
    {
        D_5 = 0,
        D_6 = 1,
        D_7 = 2,
        D_8 = 3,
    }

    public enum EKomparatorMetoda : byte
    {
        ABBA = 0,
        ABA = 1,
    }

    public struct WagaSamochodowaConfig
    {
        public EDirection defaultDirection;
    }
}
