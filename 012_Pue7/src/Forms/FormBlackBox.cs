using System.Drawing;
using System.Windows.Forms;

namespace Pue7.Forms
{
    /// <summary>
    /// A black screen over everything, put up when the terminal is being turned off.
    /// </summary>
    public class FormBlackBox : Form
    {
        public FormBlackBox()
        {
            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            WindowState = FormWindowState.Maximized;
            ShowInTaskbar = false;
            Show();
        }
    }
}
