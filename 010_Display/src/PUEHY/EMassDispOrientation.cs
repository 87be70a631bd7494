/*
 * Byte values: Horizontal is 0, Vertical 1, and their Combo forms 2 and 3.
 */
namespace Display.PUEHY
{
    public enum EMassDispOrientation : byte
    {
        Horizontal,
        Vertical,
        HorizontalCombo,
        VerticalCombo 
    }
}
