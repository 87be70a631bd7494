using System;
using System.Drawing;

namespace Pue7.Menu
{
    /// <summary>
    /// Text drawn by its owner's OnPaint into a layout rectangle with the given alignment; grey
    /// when the owner is disabled.
    /// </summary>
    public class SimpleLabel : IDisposable
    {
        private readonly StringFormat format;
        private Brush brush = new SolidBrush(Color.Black);

        public SimpleLabel(StringFormat format)
        {
            this.format = format;
        }

        public string Text { get; set; }

        public Font Font { get; set; }

        public RectangleF LayoutRectangle { get; set; }

        public void Draw(Graphics g, bool enabled)
        {
            if (string.IsNullOrEmpty(Text) || Font == null)
                return;
            g.DrawString(Text, Font, enabled ? brush : Brushes.Gray, LayoutRectangle, format);
        }

        public void Dispose()
        {
            if (brush != null)
            {
                brush.Dispose();
                brush = null;
            }
        }
    }
}
