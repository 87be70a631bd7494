using System;

namespace Rendatro.Devices.PUE7.Synchronizer 
{
    /// <summary>
    /// Same codes as ResourceAccessResponseState plus RECORD_NOT_EXIST = -1; EX_NULL is a PC-side
    /// code for a request that got no response.
    /// </summary>
    public enum SynchResponseState : int
    {
        RECORD_NOT_EXIST = -1,
        STD_STAT_OK = 0,
        STD_UNKNOWN_COMMAND = -100,
        STD_TOO_FEW_PARAMETERS = -101,
        STD_BAD_PARAMETER = -102,
        STD_CMD_CANNOT_EXECUTE = -103,
        EX_NULL = -9876
    }

    public enum SynchCommand : int
    {
        /// <summary>
        /// Rozkaz służy do odebrania informacji o synchronizacji wagi.
        /// </summary>
        GetScaleInfo = 0,

        /// <summary>
        /// Rozkaz służy do odebrania obecnego statusu urządzenia.
        /// </summary>
        GetStatus = 1,  

        /// <summary>
        /// Rozkaz służy do zsynchronizowania zegara czasu rzeczywistego modułu.
        /// </summary>
        SetTime = 2,

        /// <summary>
        /// Rozkaz służy do dostarczenia informacji o zleceniu.
        /// </summary>
        SetOrder = 3,

        /// <summary>
        /// Rozkaz służy do wyświetlenia krótkiego komunikatu na ekranie.
        /// </summary>
        SendMessage = 4,

        /// <summary>
        /// Rozkaz służy do dostarczenia informacji o towarze wraz z progami.
        /// </summary>
        SetGoods = 5
    }

    public interface ISynchRequest
    {
        SynchContext GetScaleInfo(Int32 timeout);
        SynchContext GetStatus(Int32 timeout);
        SynchContext SetTime(DateTime value, Int32 timeout);
        /// <summary>
        /// Commands match SynchCommand codes 0 to 5; timeout is passed as Int32 to each call.
        /// </summary>
        SynchContext SetOrder(UInt32 id, Int32 timeout);
        SynchContext SendMessage(string text, UInt32 millisecondsShow, Int32 timeout);
        SynchContext SetGoods(UInt32 id, Double thresholdMin, Double thresholdMax, Int32 timeout);
    }
}
