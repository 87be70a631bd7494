using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace UpdaterNamespace
{
    /// <summary>
    /// The editor's update at start: runs the updater program (005, Updater.exe beside the editor)
    /// the way it reads its work: its own Updater.ini from the working folder, which it shares with
    /// the editor (server, folder to update, installed version, ...), and tag=value arguments, here
    /// Action=Update. The editor waits until the updater has ended (its own windows show the
    /// progress, the release note and errors); then Done reports 1, or 0 when there was no updater.
    /// </summary>
    public class Updater
    {
        public Updater(WindowUpdater window)
        {
        }

        /// <summary>Raised when the update has ended: 0 no updater was run, 1 the updater ran.</summary>
        public event Action<int> Done;

        public void DoUpdate()
        {
            string updater = Path.Combine(Application.StartupPath, "Updater.exe");
            int status = 0;
            if (File.Exists(updater))
                try
                {
                    using (Process process = Process.Start(new ProcessStartInfo(updater, "Action=Update") { UseShellExecute = false }))
                        process.WaitForExit();
                    status = 1;
                }
                catch (Exception)
                {
                }
            Done?.Invoke(status);
        }
    }
}
