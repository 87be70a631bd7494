/*
 * Draws a fixed-layout status tile: choosing a tile type looks up a row in a built-in table that
 * names a resource image and up to eight text slots, then works out where the text rows sit
 * vertically. Each paint composes the whole tile (background, centred image, right and left text
 * columns, top and bottom centred text, border) into an off-screen bitmap and then copies that
 * bitmap to the screen in one call. The bitmap and the text positions depend on the control's
 * size, so a resize rebuilds both. A type change reloads the image and recomputes the positions.
 * Text strings go through Var.Format at every paint, not when the type is set.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using Microsoft.WindowsCE.Forms;
using ResourcesDLL;

namespace Pue7.Pue7Utils
{
    public class StatusTile : UserControl
    {
        /// <summary>
        /// Height in pixels of every text row rectangle; all row positions are centred by
        /// subtracting half of it.
        /// </summary>
        private const int FONT_HEIGHT = 40;
        /// <summary>
        /// Shared by all instances; every constructor call sets the same alignments on them again.
        /// </summary>
        private static StringFormat _rFormat = new StringFormat();
        private static StringFormat _lFormat = new StringFormat();
        private static StringFormat _cFormat = new StringFormat();

        IContainer components;
        private ETileType _type = ETileType.None;        
        private Image _image = null;
        /// <summary>
        /// Row copied from the table for the current type; until a type other than None is set it
        /// stays the default value with all strings null, so nothing but the background, image and
        /// border is drawn.
        /// </summary>
        private TileDescribtion _tdescr;

        // stan danych dostepnych
        private int _rposTxt1 = -1;
        /// <summary>
        /// Top y of each text row, or -1 when that row is not drawn; filled by recalcTextPos and
        /// read by OnPaint.
        /// </summary>
        private int _rposTxt2 = -1;
        private int _rposTxt3 = -1;
        private int _lposTxt1 = -1;
        private int _lposTxt2 = -1;
        private int _lposTxt3 = -1;

        private Pen _penBorder = new Pen(Color.Black);
        private Brush _backBrush = new SolidBrush(Color.White);
        private Brush _fontBrush = new SolidBrush(Color.Black);
        
        /// <summary>
        /// Off-screen buffer sized to the control; OnPaint draws everything here first and then
        /// copies it to the screen in one step.
        /// </summary>
        private Bitmap _currentRender;
        private Graphics _currentRenderGraphics;

        /// <summary>
        /// Lookup table for rebuildTile; the second value is a resource name for the image, and the
        /// remaining eight are right texts 1 to 3, left texts 1 to 3, top text and bottom text.
        /// </summary>
        private TileDescribtion[] descr = new TileDescribtion[]
        {
            new TileDescribtion(ETileType.None, "", "", "", "", "", "", "", "", ""),
            new TileDescribtion(ETileType.TileAverage, "TileAverageBig", "1", "2", "3", "1", "2", "3", "A", "B"),
            new TileDescribtion(ETileType.TileError2T1, "TileError2T1Big", "{267}{278}", "{270}", "{285}", "", "", "", "", ""),
            new TileDescribtion(ETileType.TileErrorT1, "TileErrorT1Big", "{266}{278}", "{268}", "{269}", "", "", "", "", ""),
            new TileDescribtion(ETileType.TileQn, "TileQnBig", "{53}{278}", "", "", "", "", "", "", ""),
            new TileDescribtion(ETileType.TileError2T1Plus, "TileError2T1PlusBig", "{281}{278}", "{284}", "{286}", "", "", "", "", ""),
            new TileDescribtion(ETileType.TileErrorT1Plus, "TileErrorT1PlusBig", "{280}{278}", "{282}", "{283}", "", "", "", "", ""),
            new TileDescribtion(ETileType.TileResult, "TileResult", "{263}", "", "", "", "", "", "", "") 
        };

        public StatusTile()
        {
            // Created at the control's default size; OnResize replaces it once the real size is
            // known.
            _currentRender = new Bitmap(Width, Height);
            _currentRenderGraphics = Graphics.FromImage(_currentRender);

            _rFormat.LineAlignment = StringAlignment.Center;
            _rFormat.Alignment = StringAlignment.Far;

            _lFormat.LineAlignment = StringAlignment.Center;
            _lFormat.Alignment = StringAlignment.Near;

            _cFormat.LineAlignment = StringAlignment.Center;
            _cFormat.Alignment = StringAlignment.Center;

            InitializeComponent();
            Font = new Font("Arial", 16, FontStyle.Regular);
            // Replaces the 16-point Arial font with one built through CreateFont, scaled by 0.8
            // and then stretched to 1.7 in height and 0.52 in width.
            Font = CreateFont(Font, 0.8f, 1.7f, 0.52f);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        public ETileType Type
        {
            get { return _type; }
            set
            {
                // Setting the same type again does nothing, so the initial value None never
                // triggers a rebuild.
                if (_type == value) return;
                _type = value;
                rebuildTile();
            }
        }
        
        protected override void OnResize(EventArgs e)
        {
            // The buffer must match the new size, and row positions are fractions of Height, so
            // both are recomputed before the base handler runs.
            _currentRender = new Bitmap(Width, Height);
            _currentRenderGraphics = Graphics.FromImage(_currentRender);
            recalcTextPos();
            base.OnResize(e);
        }

        /// <summary>
        /// Left empty so the background is not erased before OnPaint, which paints every pixel
        /// itself through the buffer.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics devGraph = e.Graphics;

            _currentRenderGraphics.FillRectangle(_backBrush, 0, 0, Width - 1, Height - 1);

            if (_image != null)
            {
                // Centres the image, clamping to 0 so an image larger than the tile is drawn from
                // the top-left corner rather than at a negative offset.
                int xx = (Width - _image.Width) / 2;
                if (xx < 0) xx = 0;
                int yy = (Height - _image.Height) / 2;
                if (yy < 0) yy = 0;

                _currentRenderGraphics.DrawImage(_image, xx, yy);
            }

            if (_rposTxt1 != -1)
            {
                // Right column: starts at mid-width, is 2 pixels short of the right edge and
                // right-aligned, so text ends next to the border.
                RectangleF rc = new RectangleF(Width / 2, _rposTxt1, Width / 2 - 2, FONT_HEIGHT);
                _currentRenderGraphics.DrawString(Var.Format(_tdescr._rtxt1), Font, _fontBrush, rc, _rFormat);
            }
            if (_rposTxt2 != -1)
            {
                RectangleF rc = new RectangleF(Width / 2, _rposTxt2, Width / 2 - 2, FONT_HEIGHT);
                _currentRenderGraphics.DrawString(Var.Format(_tdescr._rtxt2), Font, _fontBrush, rc, _rFormat);
            }
            if (_rposTxt3 != -1)
            {
                RectangleF rc = new RectangleF(Width / 2, _rposTxt3, Width / 2 - 2, FONT_HEIGHT);
                _currentRenderGraphics.DrawString(Var.Format(_tdescr._rtxt3), Font, _fontBrush, rc, _rFormat);
            }
            if (_lposTxt1 != -1)
            {
                // Left column: starts 2 pixels in from the left edge and is left-aligned,
                // mirroring the right column.
                RectangleF rc = new RectangleF(2, _lposTxt1, Width / 2, FONT_HEIGHT);
                _currentRenderGraphics.DrawString(Var.Format(_tdescr._ltxt1), Font, _fontBrush, rc, _lFormat);
            }
            if (_lposTxt2 != -1)
            {
                RectangleF rc = new RectangleF(2, _lposTxt2, Width / 2, FONT_HEIGHT);
                _currentRenderGraphics.DrawString(Var.Format(_tdescr._ltxt2), Font, _fontBrush, rc, _lFormat);
            }
            if (_lposTxt3 != -1)
            {
                RectangleF rc = new RectangleF(2, _lposTxt3, Width / 2, FONT_HEIGHT);
                _currentRenderGraphics.DrawString(Var.Format(_tdescr._ltxt3), Font, _fontBrush, rc, _lFormat);
            }

            // Top and bottom texts span the full width, centred on a quarter and three quarters of
            // the height; they overlap the rows of the side columns.
            if (_tdescr._toptxt != null)
            {
                RectangleF rc = new RectangleF(0, Height/4 - FONT_HEIGHT/2, Width, FONT_HEIGHT);
                _currentRenderGraphics.DrawString(Var.Format(_tdescr._toptxt), Font, _fontBrush, rc, _cFormat);
            }
            if (_tdescr._bttxt != null)
            {
                RectangleF rc = new RectangleF(0, 3*Height/4 - FONT_HEIGHT/2, Width, FONT_HEIGHT);
                _currentRenderGraphics.DrawString(Var.Format(_tdescr._bttxt), Font, _fontBrush, rc, _cFormat);
            }

            // Border is drawn last so text and image cannot cover it, then the finished buffer
            // goes to the screen in a single DrawImage.
            _currentRenderGraphics.DrawRectangle(_penBorder, 0, 0, Width - 1, Height - 1);
            devGraph.DrawImage(_currentRender, 0, 0);
        }




        // ----------------- private functions ---------------
        private struct TileDescribtion
        {
            /// <summary>
            /// One table row: tile type, image resource name and the eight text slots used by
            /// OnPaint.
            /// </summary>
            public ETileType _type;
            public string _image;
            public string _rtxt1;
            public string _rtxt2;
            public string _rtxt3;
            public string _ltxt1;
            public string _ltxt2;
            public string _ltxt3;
            public string _toptxt;
            public string _bttxt;

            public TileDescribtion(ETileType type, string image, string rtxt1, string rtxt2, string rtxt3, string ltxt1,
                string ltxt2, string ltxt3, string toptxt, string bttxt)
            {
                _type = type;
                _image = image;
                _rtxt1 = rtxt1;
                _rtxt2 = rtxt2;
                _rtxt3 = rtxt3;
                _ltxt1 = ltxt1;
                _ltxt2 = ltxt2;
                _ltxt3 = ltxt3;
                _toptxt = toptxt;
                _bttxt = bttxt;
            }
        } 

        private void rebuildTile()
        {

            // Scans the whole table without stopping, so with duplicate types the last match wins;
            // a type absent from the table leaves the previous description and image in place.
            for (int i = 0; i < descr.Length; i++)
            {
                if (descr[i]._type == _type)
                {
                    _tdescr = descr[i];
                    // An empty or null resource name clears the image instead of calling the
                    // resource manager.
                    if (descr[i]._image != null && descr[i]._image.Length > 0)
                        _image = (Image)ResourcesDLL.Properties.Resources.ResourceManager.GetObject(descr[i]._image);
                    else
                        _image = null;
                }
            }
            // Positions must follow the new description, because the number of non-null texts
            // decides the layout.
            recalcTextPos();
        }

        private void recalcTextPos()
        {
            // Counts non-null texts only; an empty string still counts, so every table row gives
            // three rows per column. Example with Height 120 and three rows: 120/4-20 = 10,
            // 240/4-20 = 40, 360/4-20 = 70.
            int lines = 0;
            if (_tdescr._rtxt1 != null) lines++;
            if (_tdescr._rtxt2 != null) lines++;
            if (_tdescr._rtxt3 != null) lines++;

            if (lines == 0)
            {
                _rposTxt1 = -1;
                _rposTxt2 = -1;
                _rposTxt3 = -1;
            }
            else if (lines == 1)
            {
                // A single row is centred: Height 120 gives 60-20 = 40.
                _rposTxt1 = Height / 2 - FONT_HEIGHT / 2;
                _rposTxt2 = -1;
                _rposTxt3 = -1;
            }
            else if (lines == 2)
            {
                // Two rows sit at one third and two thirds of the height: Height 120 gives 20 and
                // 60.
                _rposTxt1 = Height / 3 - FONT_HEIGHT / 2;
                _rposTxt2 = 2 * Height / 3 - FONT_HEIGHT / 2;
                _rposTxt3 = -1;
            }
            else if (lines == 3)
            {
                _rposTxt1 = Height / 4 - FONT_HEIGHT / 2;
                _rposTxt2 = 2 * Height / 4 - FONT_HEIGHT / 2;
                _rposTxt3 = 3 * Height / 4 - FONT_HEIGHT / 2;
            }

            // Same rules for the left column, counted separately from the right one.
            lines = 0;
            if (_tdescr._ltxt1 != null) lines++;
            if (_tdescr._ltxt2 != null) lines++;
            if (_tdescr._ltxt3 != null) lines++;

            if (lines == 0)
            {
                _lposTxt1 = -1;
                _lposTxt2 = -1;
                _lposTxt3 = -1;
            }
            else if (lines == 1)
            {
                _lposTxt1 = Height / 2 - FONT_HEIGHT / 2;
                _lposTxt2 = -1;
                _lposTxt3 = -1;
            }
            else if (lines == 2)
            {
                _lposTxt1 = Height / 3 - FONT_HEIGHT / 2;
                _lposTxt2 = 2 * Height / 3 - FONT_HEIGHT / 2;
                _lposTxt3 = -1;
            }
            else if (lines == 3)
            {
                _lposTxt1 = Height / 4 - FONT_HEIGHT / 2;
                _lposTxt2 = 2 * Height / 4 - FONT_HEIGHT / 2;
                _lposTxt3 = 3 * Height / 4 - FONT_HEIGHT / 2;
            }
        }

        /// <summary>
        /// Builds a Windows CE font from a LogFont, keeping the source face, bold and italic and
        /// multiplying its size by mul and then by wysokosc for height and szerokosc for width.
        /// </summary>
        public static System.Drawing.Font CreateFont(System.Drawing.Font src, float mul, float wysokosc, float szerokosc)
        {
            LogFont logFont = new LogFont();
            logFont.CharSet = LogFontCharSet.Default;
            logFont.ClipPrecision = LogFontClipPrecision.Default;
            logFont.Escapement = 0;
            logFont.FaceName = src.Name;
            // With the constructor's values, 16 * 0.8 * 1.7 = 21.76, truncated to 21.
            logFont.Height = (int)(src.Size * mul * wysokosc);
            logFont.Italic = (byte)((src.Style & FontStyle.Italic) == FontStyle.Italic ? 1 : 0);
            logFont.Orientation = 0;
            logFont.OutPrecision = LogFontPrecision.Default;
            logFont.PitchAndFamily = LogFontPitchAndFamily.Default;
            logFont.Quality = LogFontQuality.AntiAliased;
            logFont.StrikeOut = 0;
            logFont.Underline = 0;
            logFont.Weight = (src.Style & FontStyle.Bold) == FontStyle.Bold ? LogFontWeight.Bold : LogFontWeight.Normal;
            // With the constructor's values, 16 * 0.8 * 0.52 = 6.656, truncated to 6; an odd width
            // such as 7 is raised to 8.
            logFont.Width = (int)(src.Size * mul * szerokosc);
            if (logFont.Width % 2 != 0) logFont.Width++;

            Font f = Pue7Util.FontFromLogFont(logFont);
            return f;
        }
    }
}
