namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the inputs and outputs. The page itself holds no controls yet; the menu
    /// opens it for the device it belongs to.
    /// </summary>
    public class PUEHY_WEWY : PUEHY_BasicPanel
    {
        public PUEHY_WEWY(PUEHY_Device device) : base(device)
        {
        }
    }
}
