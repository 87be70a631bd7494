/*
 * Draws an image into its area of the background, cropping or centring it by the alignment and an
 * optional fixed aspect ratio. Each Draw first repaints the area from the background. It then
 * renders the image into a cached bitmap the size of the final rectangle and copies that onto the
 * target. Setting Image or ImageAlignment drops the cache and asks for a redraw, and
 * CutRectanglesWidths and CutRectanglesHeights do the centring on one axis each.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Timers;
using System.Reflection;

namespace MiroVex.Touch
{
    public class ModuleImage : Module
    {
        public Image Image
        {
            get { return _image; }
            set
            {
                if (_image == value) return;
                _image = value;
                ResetCache();
                NotifyPropertyChanged("Image", true);
            }
        }
        public eImageAlignment ImageAlignment
        {
            get { return _imageAlignment; }
            set
            {
                if (_imageAlignment == value) return;
                _imageAlignment = value;
                ResetCache();
                NotifyPropertyChanged("ImageAlignment", true);
            }
        }
        private Image _image = null;
        private eImageAlignment _imageAlignment = eImageAlignment.Center;
        public bool FixedProportions = false;
        /// <summary>
        /// Cache of the image already scaled and cropped for the last target rectangle; owned here
        /// and disposed whenever it is replaced.
        /// </summary>
        private Bitmap tmp = null;

        private void ResetCache()
        {
            if (tmp != null) tmp.Dispose();
            tmp = null;
        }

        public override void Draw(Graphics graphic, Bitmap Background)
        {
            if (Background == null) return;
            Rectangle mn = (SizeInPixels ? new Rectangle(Location, Size) : new Rectangle((int)Math.Round(Background.Width * LocationF.X), (int)Math.Round(Background.Height * LocationF.Y), (int)Math.Round(Background.Width * SizeF.Width), (int)Math.Round(Background.Height * SizeF.Height)));
            // Copying the same rectangle of the background over the target erases the previous
            // drawing before the image goes on top.
            graphic.DrawImage(Background, mn, mn, GraphicsUnit.Pixel);
            if (Image == null) return;
            if (tmp == null || tmp.Width != mn.Width || tmp.Height != mn.Height)
            {
                Rectangle imagerectangle = new Rectangle(new Point(0, 0), Image.Size);
                // Center centres both axes, shrinking whichever of target or source is larger. Fit
                // does this on an axis only when the target is larger than the image, and Stretch
                // only when it is smaller. Other values such as Scale leave both rectangles whole,
                // so the image is scaled to fill.
                switch (ImageAlignment)
                {
                    case eImageAlignment.Center:
                        CutRectanglesWidths(ref mn, ref imagerectangle);
                        CutRectanglesHeights(ref mn, ref imagerectangle);
                        break;
                    case eImageAlignment.Fit:
                        if (mn.Width > imagerectangle.Width) CutRectanglesWidths(ref mn, ref imagerectangle);
                        if (mn.Height > imagerectangle.Height) CutRectanglesHeights(ref mn, ref imagerectangle);
                        break;
                    case eImageAlignment.Stretch:
                        if (mn.Width < imagerectangle.Width) CutRectanglesWidths(ref mn, ref imagerectangle);
                        if (mn.Height < imagerectangle.Height) CutRectanglesHeights(ref mn, ref imagerectangle);
                        break;
                }
                int tmpint;
                // Shrinks the target to the image's aspect ratio and centres it: a 300x100 target
                // with a 200x100 image becomes width 200 at X plus 50, and the height check then
                // passes unchanged.
                if (FixedProportions)
                {
                    if (mn.Width > (double)(mn.Height * _image.Width) / _image.Height)
                    {
                        tmpint = (int)((double)(mn.Height * _image.Width) / _image.Height);
                        mn.X += (mn.Width - tmpint) / 2;
                        mn.Width = tmpint;
                    }
                    if (mn.Height > (double)(mn.Width * _image.Height) / _image.Width)
                    {
                        tmpint = (int)((double)(mn.Width * _image.Height) / _image.Width);
                        mn.Y += (mn.Height - tmpint) / 2;
                        mn.Height = tmpint;
                    }
                }
                // A zero width or height would make the Bitmap constructor throw, so drawing stops
                // here.
                if (mn.Width == 0 || mn.Height == 0) return;
                if (tmp != null) tmp.Dispose();
                #region Tworzenie 'tmp'
                tmp = new Bitmap(mn.Width, mn.Height);
                Graphics tmpGraphics = Graphics.FromImage(tmp);
                try
                {
                    tmpGraphics.FillRectangle(new SolidBrush(Color.Transparent), 0, 0, mn.Width, mn.Height);
                    Module.SetGraphic(tmpGraphics);
                    // Scales the selected part of the image into the whole cache bitmap with the
                    // bicubic setting from SetGraphic.
                    tmpGraphics.DrawImage(Image, new Rectangle(new Point(), tmp.Size), imagerectangle, GraphicsUnit.Pixel);
                }
                finally
                {
                    if (tmpGraphics != null)
                        ((IDisposable)tmpGraphics).Dispose();
                }
                #endregion
            }
            graphic.DrawImage(tmp, mn, new Rectangle(new Point(), tmp.Size), GraphicsUnit.Pixel);
        }
        /// <summary>
        /// Centres one axis of the two rectangles. If the target is wider, it shrinks to the image
        /// width and moves right by half the difference (200 against 100 gives X plus 50).
        /// Otherwise the source shrinks to the target width and starts half the overflow in (100
        /// against 300 takes image columns 100 to 199).
        /// </summary>
        public static void CutRectanglesWidths(ref Rectangle rectangle, ref Rectangle imagerectangle)
        {
            int tmpint = rectangle.Width - imagerectangle.Width;
            if (tmpint > 0)
            {
                rectangle.X += tmpint / 2;
                rectangle.Width = imagerectangle.Width;
            }
            else
            {
                imagerectangle.X -= tmpint / 2;
                imagerectangle.Width = rectangle.Width;
            }
        }
        /// <summary>
        /// Same centring as CutRectanglesWidths, applied to Y and Height.
        /// </summary>
        public static void CutRectanglesHeights(ref Rectangle rectangle, ref Rectangle imagerectangle)
        {
            int tmpint = rectangle.Height - imagerectangle.Height;
            if (tmpint > 0)
            {
                rectangle.Y += tmpint / 2;
                rectangle.Height = imagerectangle.Height;
            }
            else
            {
                imagerectangle.Y -= tmpint / 2;
                imagerectangle.Height = rectangle.Height;
            }
        }
        public override void Dispose()
        {
        }
    }
}
