/*
 * Chooses whether the updater runs silently or normally.
 */
namespace Updater
{
    public enum EModes
    {
        Silent,
        Normal
    }
}
