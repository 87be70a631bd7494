using System.IO;
using System.Windows.Forms;

namespace Pue7
{
    /// <summary>
    /// Picks a file on the pendrive (or the internal memory when no pendrive is in) whose name
    /// matches one of the patterns, e.g. "*.png|*.jpg". Returns the full path, or null when the
    /// user cancels.
    /// </summary>
    public static class FileSelector
    {
        public static string SelectFile(Control owner, string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                string patterns = filter.Replace('|', ';');
                dialog.Filter = patterns + "|" + patterns;
                dialog.InitialDirectory = Directory.Exists(G.PendrivePath) ? G.PendrivePath : G.InternalPath;
                DialogResult result = owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog();
                return result == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
