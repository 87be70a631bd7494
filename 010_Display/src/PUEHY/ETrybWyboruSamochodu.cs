//
//   Opis: Wyliczenie trybów pracy wyboru samochodu na wadze.
//
namespace Display.PUEHY
{
    /// <summary>
    /// Z_listy is 0 and the default; Po_kodzie is 3.
    /// </summary>
    public enum ETrybWyboruSamochodu : byte
    {
        Z_listy,
        Z_ręki,
        Po_nazwie,
        Po_kodzie
    }
}
