/*
 * Outcome codes of an update step, including in-progress and canceled.
 */
namespace Updater
{
    public enum EUpdateResult
    {
        OK,
        Processing,
        ExtractingError,
        UpdatingFileError,
        UnrecognizedError,
        Canceled
    }
}
