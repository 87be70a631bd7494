namespace Pue7
{
    /// <summary>
    /// Bluetooth settings group; the printer's Bluetooth address is kept in PrinterConfig.
    /// </summary>
    public struct BluetoothConfig
    {
        public BluetoothConfig(int olej)
        {
        }
    }
}
