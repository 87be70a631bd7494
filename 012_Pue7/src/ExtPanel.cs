/*
 * Panel that paints a one-pixel border, black until BorderColor is changed, around its edge on top
 * of the normal background.
 */
using System.Windows.Forms;

namespace Pue7
{
    public class ExtPanel : System.Windows.Forms.Panel
    {
        private System.Drawing.Pen penBorder = new System.Drawing.Pen(System.Drawing.Color.Black);

        #region Event Handlers

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.penBorder != null)
                {
                    this.penBorder.Dispose();
                    this.penBorder = null;
                }
            }
            base.Dispose(disposing);
        }

        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            // Width - 1 and Height - 1 keep the right and bottom edges inside the control, because
            // DrawRectangle covers one pixel past the given width and height.
            e.Graphics.DrawRectangle(this.penBorder, 0, 0, Width - 1, Height - 1);
        }
        #endregion
        #region Properities
        /// <summary>
        /// Setting this only changes the pen for the next background paint; it does not invalidate
        /// the panel itself.
        /// </summary>
        public System.Drawing.Color BorderColor
        {
            get
            {
                return this.penBorder.Color;
            }
            set
            {
                this.penBorder.Color = value;
            }
        }

        #endregion
    }
}
