namespace Serwis
{
    /// <summary>
    /// Service state of the program: set when the design service password is given at login.
    /// </summary>
    public static class serwis
    {
        public static bool DesignSerwis;
    }
}
