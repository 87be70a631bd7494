using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace NativeWindowApi
{
    /// <summary>
    /// Finds a top-level window of another running editor by its title and brings it to the
    /// front, so a second start only activates the first window.
    /// </summary>
    public static class WindowAPI
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string className, string windowName);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        private const int SW_RESTORE = 9;

        /// <summary>True when a window with this title exists (it is then activated).</summary>
        public static bool WindowActivateIfExists(string title)
        {
            try
            {
                IntPtr hWnd = FindWindow(null, title);
                if (hWnd == IntPtr.Zero) return false;
                ShowWindow(hWnd, SW_RESTORE);
                SetForegroundWindow(hWnd);
                return true;
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No user32 (Mono on Linux): look for another process showing a window of that title.
                int self = Process.GetCurrentProcess().Id;
                foreach (Process p in Process.GetProcesses())
                {
                    try
                    {
                        if (p.Id != self && p.MainWindowTitle == title) return true;
                    }
                    catch (Exception)
                    {
                    }
                }
                return false;
            }
        }
    }
}
