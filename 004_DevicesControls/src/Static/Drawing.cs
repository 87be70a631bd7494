using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace DevicesControls.Static
{
    /// <summary>
    /// Static methods for drawing functions.
    /// </summary>
    public static class Drawing
    {
        /// <summary>
        /// System message code for: Set/UnsetRedraw on form.
        /// </summary>
        private const int WM_SETREDRAW = 11;

        /// <summary>
        /// Windows API for suppressing drawing on form passed as parameter.
        /// </summary>
        /// <param name="hWnd">Handle of the form.</param>
        /// <param name="wMsg">Windows message (a.k.a. WM_SETREDRAW)</param>
        /// <param name="wParam">Suppression determinator.</param>
        /// <param name="lParam">No use.</param>
        /// <returns>Success of suppression.</returns>
        [DllImport("user32.dll")]
        public static extern int SendMessage(System.IntPtr hWnd, int wMsg, bool wParam, int lParam);

        /// <summary>
        /// Every call must be followed by ResumeDrawing on the same control, or that window stays
        /// unpainted.
        /// </summary>
        public static void SuspendDrawing(Control parent)
        {
            Drawing.SendMessage(parent.Handle, Drawing.WM_SETREDRAW, false, 0);
        }

        public static void ResumeDrawing(Control parent)
        {
            Drawing.SendMessage(parent.Handle, Drawing.WM_SETREDRAW, true, 0);
            // Turning redraw back on does not repaint what changed while it was off, so a full
            // refresh follows.
            parent.Refresh();
        }
    }
}
