namespace Pue7
{
    /// <summary>
    /// Started once by Program.Main before the main window. Nothing else in the terminal program
    /// talks to it or tells what it serves, so Start opens nothing.
    /// </summary>
    public static class UdpServer
    {
        public static void Start()
        {
        }
    }
}
