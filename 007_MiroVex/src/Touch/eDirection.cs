/*
 * Enumerations for direction, frame sides and image alignment; eFrame values are bit flags, so
 * Vertical is Left plus Right and All combines all four.
 */
namespace MiroVex.Touch
{
    public enum eDirection
    {
        Brak, Pionowy, Poziomy,
    }
    public enum eFrame : byte
    {
        None = 0,
        Left = 1, Right = 2, Top = 4, Bottom = 8, Vertical = 1 + 2, Horizontal = 4 + 8, All = 1 + 2 + 4 + 8,
    }
    public enum eImageAlignment
    {
        Center, Stretch, Fit, Scale,
    }
}
