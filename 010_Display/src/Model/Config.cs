/*
 * Two enums, for language and permission level, each starting at zero.
 */
namespace Display.Model
{
    public enum ELanguage { PL = 0, EN = 1 }
    public enum EPermission { User = 0, Production = 1 }
}
