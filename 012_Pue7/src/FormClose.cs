using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    /// <summary>
    /// Turning the terminal off: the data is saved, the devices released and the program closed.
    /// </summary>
    public class FormClose : FormPue7
    {
        private FormClose()
        {
            FormBorderStyle = FormBorderStyle.None;
            WindowState = FormWindowState.Maximized;
            BackColor = Color.Black;
            Shown += delegate { TurnOff(); };
        }

        /// <summary>The weighing module's port is closed with the other devices.</summary>
        public static void Show(Pue7Device device)
        {
            using (FormClose form = new FormClose())
            {
                form.ShowDialog();
            }
        }

        private void TurnOff()
        {
            Application.DoEvents();
            SaveAllData(true);
            Close();
            FormPue7.CloseAll();
        }

        /// <summary>
        /// Saves the settings and the registry; with suspendDevices the ports of the devices are
        /// closed as well (before a restart or turning off).
        /// </summary>
        public static void SaveAllData(bool suspendDevices)
        {
            Config.Save();
            RegistryRecord.SaveAll();
            SaveRegistry();
            if (suspendDevices)
                BaseDevice.SuspendDevices();
        }

        /// <summary>Writes the registry to persistent storage.</summary>
        public static void SaveRegistry()
        {
            Registry.LocalMachine.Flush();
            Registry.CurrentUser.Flush();
        }
    }
}
