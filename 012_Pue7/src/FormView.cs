/*
 * Opens a modal window whose large centred label shows the string returned by a FormViewDelegate.
 * The delegate is called once when the window is built, then on every tick of a Windows Forms
 * timer, every 500 ms unless another interval is given. Tapping the label or pressing any key
 * closes the window, and closing stops and disposes the timer.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
    /// <summary>
    /// Shows a live reading (divisions, filter length, ...): the text of the delegate, read again
    /// every interval milliseconds, until the window is tapped or a key is pressed.
    /// </summary>
    public class FormView : Form
    {
        private const int DefaultInterval = 500;

        private readonly Label label;
        private readonly Timer timer;
        private readonly FormViewDelegate read;

        private FormView(Etxt title, int interval, FormViewDelegate read)
        {
            this.read = read;
            Text = Txt.Get(title);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 120);
            KeyPreview = true;
            label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font(FontFamily.GenericSansSerif, 20f, FontStyle.Bold);
            // Filled once here so the label is not blank during the first interval.
            label.Text = read();
            label.Click += delegate { Close(); };
            Controls.Add(label);
            KeyDown += delegate { Close(); };
            timer = new Timer();
            timer.Interval = interval;
            timer.Tick += delegate { label.Text = this.read(); };
            timer.Enabled = true;
            // Stopping and disposing the timer on close means the delegate is not called again
            // after the window has gone.
            FormClosed += delegate { timer.Enabled = false; timer.Dispose(); };
        }

        public static void Show(Etxt title, FormViewDelegate read)
        {
            Show(title, DefaultInterval, read);
        }

        public static void Show(Etxt title, int interval, FormViewDelegate read)
        {
            using (FormView form = new FormView(title, interval, read))
            {
                form.ShowDialog();
            }
        }
    }
}
