/*
 * Six byte values 0 to 5, ending with Nagłówek at 4 and Stopka at 5.
 */
namespace Display.PUEHY
{
    public enum EPrintoutMode : byte
    {
        Ważenie,
        Liczenie_Sztuk,
        Odchyłki,
        Ważenie_zwierząt,
        Nagłówek,
        Stopka
    }
}
