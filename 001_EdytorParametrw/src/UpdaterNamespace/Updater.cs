using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace UpdaterNamespace
{
    /// <summary>
    /// The editor's own update check at start. It looks for a newer version in the update folder
    /// of settings.xml (a file "version.txt" holding the version there); when there is one and the
    /// separate updater program (Updater.exe, beside the editor) exists, that program is started
    /// and Done reports 3 (the window stays hidden, the updater takes over). Otherwise Done reports
    /// 0 and the window is shown. The check never waits for a server: a missing folder or file is
    /// simply "no update", and it gives up after a few seconds.
    /// </summary>
    public class Updater
    {
        private const int CheckTimeout = 3000;
        private readonly WindowUpdater _window;

        public Updater(WindowUpdater window)
        {
            _window = window;
        }

        /// <summary>Raised on the window's thread with the result: 0 no update, 3 the updater was started.</summary>
        public event Action<int> Done;

        public void DoUpdate()
        {
            string folder = UpdateFolder();
            Task<bool> check = Task.Run(() => NewerVersionIn(folder));
            int status = 0;
            if (check.Wait(CheckTimeout) && check.Result && StartUpdater(folder))
                status = 3;
            Report(status);
        }

        /// <summary>The update folder of settings.xml (InitialSettings/UpdateFileFolder), or null.</summary>
        private static string UpdateFolder()
        {
            try
            {
                var doc = new System.Xml.XmlDocument();
                doc.Load("settings.xml");
                var node = doc.SelectSingleNode("//InitialSettings/UpdateFileFolder");
                return node == null ? null : node.InnerText;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static bool NewerVersionIn(string folder)
        {
            if (string.IsNullOrWhiteSpace(folder)) return false;
            string file = Path.Combine(folder, "version.txt");
            if (!File.Exists(file)) return false;
            Version available;
            if (!Version.TryParse(File.ReadAllText(file).Trim(), out available)) return false;
            return available > Assembly.GetExecutingAssembly().GetName().Version;
        }

        private static bool StartUpdater(string folder)
        {
            string updater = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) ?? string.Empty, "Updater.exe");
            if (!File.Exists(updater)) return false;
            Process.Start(updater, "\"" + folder + "\"");
            return true;
        }

        private void Report(int status)
        {
            Form w = _window == null ? null : _window.Window;
            if (w != null && w.IsHandleCreated)
                w.BeginInvoke(new Action(() => Done?.Invoke(status)));
            else
                Done?.Invoke(status);
        }
    }
}
