/*
 * Base for drawable elements placed on a shared background bitmap. Each holds either a pixel
 * rectangle or fractions of the background size, and a subclass paints itself through Draw.
 * Property setters call NotifyPropertyChanged to flag a redraw and run the owner's Invalidate
 * callback. SetGraphic gives every rendering surface the same quality settings.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;

namespace MiroVex.Touch
{
    public abstract class Module : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Location and Size apply when SizeInPixels is true; otherwise LocationF and SizeF are
        /// read as fractions of the background, so LocationF.X of 0.25 on an 800-pixel background
        /// gives X 200.
        /// </summary>
        public Point Location = new Point(0, 0);
        public Size Size = new Size(0, 0);
        public PointF LocationF = new PointF(0, 0);
        public SizeF SizeF = new SizeF(0, 0);

        public bool SizeInPixels = false;
        public bool FontSizeInPixels = false;
        public bool DrawRequired = false;

        public Action Invalidate;

        public abstract void Draw(Graphics graphic, Bitmap Background);
        public abstract void Dispose();
        public static void SetGraphic(Graphics graphic)
        {
            graphic.PageUnit = GraphicsUnit.Pixel;
            graphic.PixelOffsetMode = PixelOffsetMode.Half;
            graphic.SmoothingMode = SmoothingMode.HighSpeed;
            graphic.TextRenderingHint = TextRenderingHint.AntiAlias;
            graphic.CompositingMode = CompositingMode.SourceOver;
            graphic.CompositingQuality = CompositingQuality.HighQuality;
            graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
        }

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invalidate is called before PropertyChanged is raised, so a redraw is already flagged
        /// when listeners run.
        /// </summary>
        public void NotifyPropertyChanged(String name, bool invalidate)
        {
            if (invalidate)
            {
                DrawRequired = true;
                if (Invalidate != null)
                    Invalidate();
            }
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
