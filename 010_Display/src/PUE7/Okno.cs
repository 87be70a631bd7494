using System;
using System.Drawing;
using System.Windows.Forms;
using DevicesControls;

namespace Display.Static
{
    /// <summary>
    /// Opens a parameter panel as a PopUpWindow laid over the page that asked for it (the PUE 7
    /// pages' "..." buttons). The window closes with its own close button or CloseWindow.
    /// </summary>
    public static class Okno
    {
        /// <summary>
        /// Shows content in a popup centred over owner (the active form when owner is null).
        /// closed runs after the popup has been closed.
        /// </summary>
        public static PopUpWindow ButtonClicked(Control owner, Control content, string title, EventHandler closed = null)
        {
            var host = owner ?? Form.ActiveForm;
            var popUp = Open(host, content, title, closed, true);
            popUp.Size = new Size(Math.Min(Math.Max(popUp.MinimumSize.Width, popUp.PreferredSize.Width), host.ClientSize.Width),
                                  Math.Min(Math.Max(popUp.MinimumSize.Height, popUp.PreferredSize.Height), host.ClientSize.Height));
            popUp.Location = new Point(Math.Max(0, (host.ClientSize.Width - popUp.Width) / 2), Math.Max(0, (host.ClientSize.Height - popUp.Height) / 2));
            return popUp;
        }

        /// <summary>
        /// Shows content in a popup filling the whole of owner (the active form when owner is null).
        /// </summary>
        public static PopUpWindow ButtonClickedFullWindow(Control owner, Control content, string title, EventHandler closed = null, bool resize = true)
        {
            var popUp = Open(owner ?? Form.ActiveForm, content, title, closed, resize);
            popUp.Dock = DockStyle.Fill;
            return popUp;
        }

        private static PopUpWindow Open(Control host, Control content, string title, EventHandler closed, bool resize)
        {
            content.Dock = DockStyle.Fill;
            var popUp = new PopUpWindow(content, resize);
            popUp.Text = title;
            if (closed != null) popUp.Closed += closed;
            host.SuspendLayout();
            host.Controls.Add(popUp);
            popUp.BringToFront();
            host.ResumeLayout();
            return popUp;
        }
    }
}
