using System.Windows.Forms;

namespace MiroVex.Static
{
    /// <summary>
    /// Turns the painting of a control (a whole form) off and on again while 010 Display rebuilds
    /// its pages, as MiroVex.Static.Drawing.SuspendDrawing(form) or form.SuspendDrawing(). The work
    /// is DevicesControls.Static.Drawing's.
    /// </summary>
    public static class Drawing
    {
        public static void SuspendDrawing(this Control control)
        {
            DevicesControls.Static.Drawing.SuspendDrawing(control);
        }

        public static void ResumeDrawing(this Control control)
        {
            DevicesControls.Static.Drawing.ResumeDrawing(control);
        }
    }
}
