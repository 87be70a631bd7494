using System;
using System.Drawing;

namespace Pue7.Menu
{
    /// <summary>
    /// An image drawn by its owner's OnPaint into a fixed rectangle (not a control of its own).
    /// With fit the image is scaled into the rectangle keeping its proportions; either way it is
    /// centred.
    /// </summary>
    public class SimpleImageBox
    {
        /// <summary>Shown where an image is missing.</summary>
        public static readonly Image defaultImage = new Bitmap(16, 16);

        private readonly Rectangle rectangle;
        private readonly bool fit;

        public SimpleImageBox(Rectangle rectangle, bool fit)
            : this(rectangle, fit, null)
        {
        }

        public SimpleImageBox(Rectangle rectangle, bool fit, Image image)
        {
            this.rectangle = rectangle;
            this.fit = fit;
            Image = image;
            Visible = true;
        }

        public Image Image { get; set; }

        public bool Visible { get; set; }

        public bool isImageLoaded()
        {
            return Image != null;
        }

        public void Draw(Graphics g)
        {
            if (!Visible || Image == null)
                return;
            Size size = Image.Size;
            if (fit && size.Width > 0 && size.Height > 0)
            {
                float scale = Math.Min((float)rectangle.Width / size.Width, (float)rectangle.Height / size.Height);
                size = new Size((int)(size.Width * scale), (int)(size.Height * scale));
            }
            int x = rectangle.X + (rectangle.Width - size.Width) / 2;
            int y = rectangle.Y + (rectangle.Height - size.Height) / 2;
            g.DrawImage(Image, new Rectangle(x, y, size.Width, size.Height));
        }
    }
}
