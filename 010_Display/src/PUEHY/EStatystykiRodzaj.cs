/*
 * Two byte enums: ESizeWithAuto runs from Auto at 0 to Duza at 3, and EStatystykiTryb has Globalne
 * at 0 and Towar at 1.
 */
namespace Display.PUEHY
{
    public enum ESizeWithAuto : byte
    {
        Auto,
        Mala,
        Srednia,
        Duza
    }

    public enum EStatystykiTryb : byte
    {
        Globalne,
        Towar
    }
}
