/*
 * Four byte values: None at 0, then Min, Ok and Max at 1 to 3.
 */
namespace Display.PUEHY
{
    public enum ELandrynki : byte
    {
        None,
        Min,
        Ok,
        Max
    }
}
