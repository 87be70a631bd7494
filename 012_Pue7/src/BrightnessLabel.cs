/*
 * Draws a label of centred text over a fixed background image, with an outlined marker whose
 * horizontal position comes from FormBrightness.PositionX. OnResize rebuilds the font to match the
 * control's height, creates two off-screen bitmaps and paints the background into the first one.
 * Each OnPaint copies that background into the second bitmap, draws the marker and the text on it,
 * and then draws the result to the screen. The bitmaps only exist after the first resize, so
 * OnPaint relies on OnResize having run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
    public class BrightnessLabel : UserControl
    {

        /// <summary>
        /// Scales control height to the starting font size; a 60-pixel-high control gives 19.8
        /// before CreateFont rescales it.
        /// </summary>
        private const float MNOZNIK_FONT = 0.33f;

        private IContainer components;
        private SolidBrush brush;
        private RectangleF rect;
        private StringFormat format;
        private string text;

        public string enumType;
        Font font = new Font("Arial", 14, FontStyle.Regular);
        Pen pen = new Pen(Color.FromArgb(156, 156, 156));
        private static Pen rectPen = new Pen(Color.Black, 2);
        Bitmap currentRender;
        Graphics currentRenderGraphics;

        Bitmap currentRenderWithText;
        Graphics currentRenderGraphicsWithText;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }
       
        public BrightnessLabel()
        {
            InitializeComponent();

            brush = new SolidBrush(ForeColor);
            rect = this.Bounds;

            format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;
        }

        public override string Text
        {
            get { return text; }
            // Refresh repaints straight away, so a new value shows without waiting for another
            // invalidation.
            set { text = value; Refresh(); }
        }

        protected override void OnResize(EventArgs e)
        {

            font = new Font("Arial",
                this.Height * MNOZNIK_FONT,
                FontStyle.Regular);
            
            // With size 19.8, the LogFont height is (int)(19.8*1.5*1) = 29 and the width is
            // (int)(19.8*1.5*0.4) = 11, which is odd and becomes 12.
            font = CreateFont(font, 1.5f, 1f, 0.4f);
            
            // Text area leaves a 5-pixel margin on the left and right.
            rect = new RectangleF(5, 0, this.Width - 10, this.Height);
            currentRender = new Bitmap(Width, Height);
            currentRenderGraphics = Graphics.FromImage(currentRender);

            currentRenderWithText = new Bitmap(Width, Height);
            currentRenderGraphicsWithText = Graphics.FromImage(currentRenderWithText);

            // The background is drawn only here, so it is refreshed only when the control resizes.
            DrawBackGround();

            base.OnResize(e);
        }

        /// <summary>
        /// Left empty so nothing erases the control before OnPaint covers it with the full bitmap.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        private void DrawBackGround()
        {

            enumType = "Color_D0D0D0";

            SolidBrush trackBrush = new SolidBrush(Color.Black);
            currentRenderGraphics.FillRectangle(new SolidBrush(Color.FromArgb(208, 208, 208)),
                 0, 0, this.Width, this.Height);

            Bitmap source = new Bitmap(ResourcesDLL.Properties.Resources.BrightnessBackGround);
            currentRenderGraphics.DrawImage(source, 0, 0);
            currentRenderGraphics.DrawRectangle(rectPen, 1, 1, Width - 3, Height - 3);
            // Replaces the shared static pen with a 3-pixel pen of the same colour; OnPaint draws
            // the marker with it, and later resizes draw the border with it too.
            rectPen = new Pen(rectPen.Color, 3);
            
            
        }

     

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            {
                Graphics g = e.Graphics;

                // Copying the clean background first wipes the previous marker and text from the
                // bitmap.
                currentRenderGraphicsWithText.DrawImage(currentRender, 0, 0);

                // Marker is 30 pixels wide and spans almost the full height.
                currentRenderGraphicsWithText.DrawRectangle(rectPen, FormBrightness.PositionX, 0, 30, Height-2);

                currentRenderGraphicsWithText.DrawString(text, font, brush, rect, format);

                g.DrawImage(currentRenderWithText, 0, 0);
            }

        }


        /// <summary>
        /// Builds a Windows CE LogFont from src, keeping only its italic and bold styles, and
        /// scales the height by mul*wysokosc and the width by mul*szerokosc.
        /// </summary>
        public Font CreateFont(Font src, float mul, float wysokosc, float szerokosc)
        {
            Microsoft.WindowsCE.Forms.LogFont lf = new Microsoft.WindowsCE.Forms.LogFont();
            lf.CharSet = Microsoft.WindowsCE.Forms.LogFontCharSet.Default;
            lf.ClipPrecision = Microsoft.WindowsCE.Forms.LogFontClipPrecision.Default;
            lf.Escapement = 0;
            lf.FaceName = src.Name;
            lf.Height = (int)(src.Size * mul * wysokosc);
            lf.Italic = (byte)((src.Style & FontStyle.Italic) == FontStyle.Italic ? 1 : 0);
            lf.Orientation = 0;
            lf.OutPrecision = Microsoft.WindowsCE.Forms.LogFontPrecision.Default;
            lf.PitchAndFamily = Microsoft.WindowsCE.Forms.LogFontPitchAndFamily.Default;
            lf.Quality = Microsoft.WindowsCE.Forms.LogFontQuality.AntiAliased;
            lf.StrikeOut = 0;
            lf.Underline = 0;
            lf.Weight = (src.Style & FontStyle.Bold) == FontStyle.Bold ? Microsoft.WindowsCE.Forms.LogFontWeight.Bold : Microsoft.WindowsCE.Forms.LogFontWeight.Normal;
            lf.Width = (int)(src.Size * mul * szerokosc);
            // An odd width is rounded up to the next even number.
            if (lf.Width % 2 != 0)
            {
                lf.Width++;
            }
            Font dst = Pue7Util.FontFromLogFont(lf);
            return dst;
        }
         
    }
}
