namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the weighing (platform) parameters. The page itself holds no controls yet; the menu
    /// opens it for the device it belongs to.
    /// </summary>
    public class PUEHY_Wagowe : PUEHY_BasicPanel
    {
        public PUEHY_Wagowe(PUEHY_Device device) : base(device)
        {
        }
    }
}
