/*
 * Three byte-backed MetodaKTP options with fixed explicit values 0, 1 and 2.
 */
namespace Pue7
{
    public enum MetodaKTP : byte
    {
        Ustawowa = 0,
        Wewnetrzna = 1,
        SQC = 2
    }
}
