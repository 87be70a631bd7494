/*
 * Renders text into its area of the background by supersampling: the text is drawn into a bitmap
 * TextBitmapSizeRatio times larger than the target, then scaled down with bicubic interpolation.
 * Four embedded font files are loaded once, under a lock, into a static PrivateFontCollection
 * shared by all instances. The font's pixel size follows the oversized bitmap's height, so the
 * measuring helpers divide their results by the same ratio to give sizes in target pixels.
 * Property setters flag a redraw through NotifyPropertyChanged.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using System.Runtime.InteropServices;

namespace MiroVex.Touch
{
    public class ModuleText : Module
    {
        public static int DefaultFontSize = 120;
        private string _text;
        /// <summary>
        /// Shared by every instance; FontMemory keeps the unmanaged buffers handed to it, and
        /// FontInitialized checked under FontMonitor makes loading happen once per process.
        /// </summary>
        public static PrivateFontCollection privateFonts = new PrivateFontCollection();
        private static bool FontInitialized = false;
        private static object FontMonitor = new object();
        private static System.Collections.Generic.List<IntPtr> FontMemory = new System.Collections.Generic.List<IntPtr>();
        private Color _textColor = Color.Black;
        private Font _font = new Font("Segoe UI, Tahoma, Arial", DefaultFontSize, FontStyle.Regular, GraphicsUnit.Pixel);
        /// <summary>
        /// Fraction of the text bitmap's height used as font size, or a size in pixels when
        /// FontSizeInPixels is true.
        /// </summary>
        private double _FontSize = 0.6;
        private StringAlignment _textalignment = StringAlignment.Center;
        public StringAlignment _linealignment = StringAlignment.Center;
        private Bitmap _textbitmap = null;
        /// <summary>
        /// Supersampling factor: a 100x40 target is rendered into a 310x124 bitmap.
        /// </summary>
        public double TextBitmapSizeRatio = 3.1f;

        public ModuleText()
        {
            lock (FontMonitor)
            {
                if (!FontInitialized)
                {
                    LoadFont("MiroVex.Resources.Fonts.gothic.ttf");
                    LoadFont("MiroVex.Resources.Fonts.gothic_bold.ttf");
                    LoadFont("MiroVex.Resources.Fonts.gothic_bold_italic.ttf");
                    LoadFont("MiroVex.Resources.Fonts.gothic_italic.ttf");
                    FontInitialized = true;
                }
            }
            // Uses the first family of the private collection at size 9; Draw later replaces it
            // with a pixel-sized font through SetFont.
            _font = new Font(privateFonts.Families[0], 9);
        }

        private void LoadFont(string resourcename)
        {
            using (System.IO.Stream st = this.GetType().Assembly.GetManifestResourceStream(resourcename))
            {
                // The font bytes are copied into unmanaged memory because AddMemoryFont takes a
                // pointer and a length.
                IntPtr MyFontData = Marshal.AllocCoTaskMem((int)st.Length);
                byte[] b = new byte[st.Length];
                st.Read(b, 0, (int)st.Length);
                Marshal.Copy(b, 0, MyFontData, (int)st.Length);
                privateFonts.AddMemoryFont(MyFontData, (int)st.Length);
                // The collection reads this memory for as long as it lives, so it is kept.
                FontMemory.Add(MyFontData);
            }
        }

        public string Text
        {
            get { return _text; }
            set
            {
                if (_text == value) return;
                _text = value;
                NotifyPropertyChanged("Text", true);
            }
        }
        public Color TextColor
        {
            get { return _textColor; }
            set
            {
                if (_textColor == value) return;
                _textColor = value;
                NotifyPropertyChanged("TextColor", true);
            }
        }
        public Font Font
        {
            get { return _font; }
            set
            {
                if (_font == value) return;
                _font = value;
                NotifyPropertyChanged("Font", true);
            }
        }
        public double FontSize
        {
            get { return _FontSize; }
            set
            {
                if (_FontSize == value) return;
                _FontSize = value;
                // In pixel mode the size does not depend on height, so the font can be rebuilt at
                // once; otherwise Draw rebuilds it when it recreates the text bitmap.
                if (FontSizeInPixels) SetFont(1);
                NotifyPropertyChanged("FontSize", true);
            }
        }
        public StringAlignment TextAlignment
        {
            get { return _textalignment; }
            set
            {
                if (_textalignment == value) return;
                _textalignment = value;
                NotifyPropertyChanged("TextAlignment", true);
            }
        }
        public StringAlignment LineAlignment
        {
            get { return _linealignment; }
            set
            {
                if (_linealignment == value) return;
                _linealignment = value;
                NotifyPropertyChanged("LineAlignment", true);
            }
        }

        public void SetFont(int ControlHeight = 1)
        {
            // With the default 0.6 and a 124-pixel text bitmap the font is 74.4 pixels; in pixel
            // mode ControlHeight is ignored.
            float tmpint = (float)(FontSizeInPixels ? FontSize : (ControlHeight) * FontSize);
            _font = new Font(_font.FontFamily, tmpint, _font.Style, GraphicsUnit.Pixel);
        }
        /// <summary>
        /// Returns the height in target pixels that text wrapped at wdt needs. The width is scaled
        /// up to the oversized scale that Font is sized for, and the measured height is scaled back
        /// down and rounded up. Blank text is measured as "I" so one line's height comes back.
        /// </summary>
        public int CalculateProperHeight(string text, int wdt)
        {
            if(string.IsNullOrWhiteSpace(text))text = "I";
            Bitmap bmp = new Bitmap(1, 1);
            wdt = (int)Math.Ceiling(wdt * TextBitmapSizeRatio);
            using (Graphics graph = Graphics.FromImage(bmp))
            {
                StringFormat strformat = new StringFormat();
                strformat.Alignment = TextAlignment;
                strformat.LineAlignment = StringAlignment.Center;
                return (int)Math.Ceiling(graph.MeasureString(text, Font, wdt, strformat).Height / TextBitmapSizeRatio);
            }
        }
        /// <summary>
        /// Unwrapped width in target pixels, scaled down by the same ratio; it returns at least 1,
        /// so blank text gives 1.
        /// </summary>
        public int CalculateProperWidth(string text = null)
        {
            if (string.IsNullOrWhiteSpace(text)) text = "";
            Bitmap bmp = new Bitmap(1, 1);
            using (Graphics graph = Graphics.FromImage(bmp))
            {
                StringFormat strformat = new StringFormat();
                strformat.Alignment = TextAlignment;
                strformat.LineAlignment = StringAlignment.Center;
                int wdt = (int)Math.Ceiling(graph.MeasureString(text, Font, new Point(), strformat).Width / TextBitmapSizeRatio);
                if (wdt == 0) return 1;
                return wdt;
            }
        }

        public override void Draw(Graphics graphic, Bitmap Background)
        {
            if (Background == null) return;
            Rectangle tmprect = (SizeInPixels ? new Rectangle(Location, Size) : new Rectangle((int)Math.Round(Background.Width * LocationF.X), (int)Math.Round(Background.Height * LocationF.Y), (int)Math.Round(Background.Width * SizeF.Width), (int)Math.Round(Background.Height * SizeF.Height)));
            graphic.DrawImage(Background, tmprect, tmprect, GraphicsUnit.Pixel);
            if (string.IsNullOrWhiteSpace(Text)) return;
            // The bitmap and font are rebuilt only when the scaled size changes; the same
            // truncating casts are used for the check and the allocation so an unchanged target
            // matches.
            if (_textbitmap == null
                || _textbitmap.Width != (int)(tmprect.Width * TextBitmapSizeRatio)
                || _textbitmap.Height != (int)(tmprect.Height * TextBitmapSizeRatio))
            {
                if (_textbitmap != null) _textbitmap.Dispose();
                _textbitmap = new Bitmap((int)(tmprect.Width * TextBitmapSizeRatio), (int)(tmprect.Height * TextBitmapSizeRatio));
                SetFont(_textbitmap.Height);
            }
            Rectangle rectangle = new Rectangle(new Point(0, 0), _textbitmap.Size);
            using (Graphics graph = Graphics.FromImage(_textbitmap))
            {
                // SourceCopy makes the transparent fill replace the previous text pixels instead
                // of blending over them; SetGraphic switches back to SourceOver before the text is
                // drawn.
                graph.CompositingMode = CompositingMode.SourceCopy;
                graph.FillRectangle(new SolidBrush(Color.Transparent), rectangle);
                StringFormat strformat = new StringFormat();
                strformat.Alignment = TextAlignment;
                strformat.LineAlignment = LineAlignment;
                Module.SetGraphic(graph);
                graph.DrawString(Text, Font, new SolidBrush(TextColor), rectangle, strformat);
            }
            // Downscales the oversized text into a bitmap of the target size with the bicubic
            // setting, then copies it onto graphic over the repainted background.
            using (Bitmap bmp = new Bitmap(tmprect.Width, tmprect.Height))
            using (Graphics graph = Graphics.FromImage(bmp))
            {
                Module.SetGraphic(graph);
                Rectangle rectangle2 = new Rectangle(new Point(0, 0), bmp.Size);
                graph.DrawImage(_textbitmap, rectangle2, rectangle, GraphicsUnit.Pixel);
                graphic.DrawImage(bmp, tmprect, rectangle2, GraphicsUnit.Pixel);
            }
        }
        public override void Dispose()
        {
            if (_textbitmap != null) _textbitmap.Dispose();
        }
    }
}
