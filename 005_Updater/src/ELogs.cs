/*
 * Logging level: no logs, all entries, or errors only.
 */
namespace Updater
{
    public enum ELogs
    {
        None,
        All,
        Errors
    }
}
