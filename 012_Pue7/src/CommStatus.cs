namespace Pue7
{
    /// <summary>
    /// Result of a command from the PC, sent back in the reply (SendFrame as the number, SendString
    /// as the name). Zero means success; database errors are -1 to -5, command errors from -100.
    /// The editor's copy (010 Display.CommStatus) has the same values.
    /// </summary>
    public enum CommStatus : int
    {
        OK = 0,
        DBaseRecordNotExists = -1,
        DBaseRecordExists = -2,
        DBaseCommandCanNotBeExecutedOnThisTypeOfDatabase = -3,
        DBaseRecordMayNotHaveIdEqualToZero = -4,
        DBaseRecordIsNoLongerInDatabse = -5,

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
}
