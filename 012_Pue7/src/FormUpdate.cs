using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
    /// <summary>
    /// Downloads the new program (update.pue7) from the update folder of the settings into the
    /// internal memory; on success, as with the update from the pendrive, the data is saved and
    /// the terminal restarts to install it.
    /// </summary>
    public class FormUpdate : FormPue7
    {
        private readonly Label label;

        public FormUpdate()
        {
            FormBorderStyle = FormBorderStyle.None;
            WindowState = FormWindowState.Maximized;
            label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = Txt.Get(Etxt.paramPobierzAktualizacjeOnline);
            Controls.Add(label);
            Shown += delegate { Download(); };
        }

        private void Download()
        {
            Application.DoEvents();
            bool ok = DownloadVersion.DownloadVersionFile(Config.Global.UpdateFileFolder + "update.pue7", G.InternalPath + "update.pue7");
            if (!ok)
            {
                Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgBladAktualizcji, Pue7MessageBox.MessagoBoxImage.Error);
                Close();
                return;
            }
            if (Pue7MessageBox.Show(Txt.Get(Etxt.msgInfo), Txt.Get(Etxt.msgAktulizacjaPoRestarcie), MessageBoxButtons.OKCancel, Pue7MessageBox.MessagoBoxImage.Information) == DialogResult.OK)
            {
                FormClose.SaveAllData(true);
                Watchdog.RestartSystem();
            }
            Close();
        }
    }
}
