namespace Edytor_Parametrów
{
    /// <summary>
    /// The named pipe through which a running editor could take requests from a second start. The
    /// main window serves no pipe (MainForm.PipeInitialization), so there is nothing to close.
    /// </summary>
    internal static class Pipe
    {
        public static void Stop()
        {
        }
    }
}
