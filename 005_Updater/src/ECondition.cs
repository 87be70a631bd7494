/*
 * Names each stage and outcome an update run can report: argument processing, fetching update
 * info, checking the version, compatibility and running apps, unzipping, downloading, updating,
 * backup and restore, and stopping, uninstalling or installing the synchronizer service. Members
 * have no explicit values, so they number from 0 in declaration order, and inserting a member
 * shifts the numeric value of every later one.
 */
namespace Updater
{
    public enum ECondition
    {
        ArgsProcessing,
        Start,
        SettingsWindow,
        End,

        GettingInfo,
        InfoDownloaded,
        InfoOK,
        GettingInfoError,

        VersionChecking,
        VersionIncorrect,
        VersionOK,
        VersionOld,
        VersionException,

        CompatibilityChecking,
        CompatibilityOK,
        CompatibilityNOT,

        WorkingAppsChecking,
        WorkingAppsOK,

        UnZiping,
        UnZipped,
        UnZippedIncompleted,

        Downloading,
        DowloadError,
        DownloadOK,
        DownloadCheckSumError,

        Updating,

        VersionsValidating,
        VersionsValidationSkipped,

        Backuping,
        BackUpSkipped,
        BackUpAbort,
        BackUpDone,
        BackUpError,

        Restoring,
        RestoreDone,
        RestoreIncompleted,

        RunningAfter,

        RunsDownloadedUpdater,

        DownloaderUnpacking,

        Cancelled,
        
        /// <summary>
        /// Synchronizer service stages, each with its own failure member.
        /// </summary>
        SynchronizerStopping,
        SynchronizerStopped,
        SynchronizerServiceUninstalling,
        SynchronizerServiceUninstalled,
        SynchronizerStoppingFailure,
        SynchronizerServiceUninstallingFailure,
        SynchronizerInstalling,
        SynchronizerInstalled,
        SynchronizerInstallingError,

    }
}
