/*
 * Four byte values: None is 0, Com1 1, Com2 2 and ComInternal 3.
 */
namespace Display.PUEHY
{
    public enum EPortAutomatKomparatora : byte
    {
        None,
        Com1,
        Com2,
        ComInternal
    }
}
