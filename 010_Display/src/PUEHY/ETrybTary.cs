/*
 * Five byte values, from Pojedyńcza at 0 to Każdy_pomiar at 4.
 */
namespace Display.PUEHY
{
    public enum ETrybTary : byte
    {
        Pojedyńcza,
        Suma_aktualnych,
        Suma_wszystkich,
        Autotara,
        Każdy_pomiar
    }
}
