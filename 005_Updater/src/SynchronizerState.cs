/*
 * Synchronizer service states, with explicit numeric values from 0 to 3.
 */
namespace Updater
{
    public enum SynchronizerState
    {
        UNKNOWN = 0,
        WORKING = 1,
        STOPPED = 2,
        UNINSTALLED = 3
    }
}
