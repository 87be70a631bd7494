namespace Pue7.MultiDeviceCommunication
{
    /// <summary>
    /// The carousel's state as its status reply gives it (field 3): idle, carrying out an order,
    /// stopped by a fault, or stopped by the emergency button.
    /// </summary>
    public enum EKarStatus : int
    {
        IDLE = 0,
        WORKING = 1,
        ERROR = 2,
        EMERGENCY_STOP = 3
    }
}
