/*
 * Integer-backed enums: reply status codes, where zero is success and every failure is negative,
 * and window identifiers.
 */
namespace Display
{
    public enum CommStatus : int
    {
        OK = 0,
        DBaseRecordNotExists = -1,
        DBaseRecordExists = -2,
        DBaseCommandCanNotBeExecutedOnThisTypeOfDatabase = -3,
        DBaseRecordMayNotHaveIdEqualToZero = -4,
        DBaseRecordIsNoLongerInDatabse = -5,

        /// <summary>
        /// Database failures run from -1 to -5 and command failures from -100 down; -104 and -106
        /// to -109 are not assigned.
        /// </summary>
        CommandUnrecognized = -100,
        ToFewParameters = -101,
        InvalidParameter = -102,
        CommandCanNotBeExecuted = -103,
        FileTransferError = -105,
        ProjectNotInitialized = -110,
        ProjectCantDeleteActive = -111,
        ProjectsDeletedNotAllExisted = -112,
        ProjectAlreadyInitialized = -113
    }

    public enum EWindow : int
    {
        MainForm = 0,
        RemoteDesktop = 1,
        /// <summary>The name the program reads the remote desktop window by.</summary>
        Remote = RemoteDesktop
    }
}
