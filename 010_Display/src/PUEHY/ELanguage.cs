/*
 * Sixteen byte-backed languages, from Polski at 0 to Român at 15, numbered in declaration order.
 */
namespace Display.PUEHY
{
    public enum ELanguage : byte
    {
        Polski,
        English,
        Deutsch,
        Français,
        Русский,
        Español,
        Český,
        Magyar,
        Eesti,
        Italiono,
        Latvijas,
        Ελληνική,
        Türkçe,
        ภาษาไทย,
        中國,
        Român
    }
}
