/*
 * Draws a form with a light-blue title band showing Text above a grey body. The frame is a black
 * outline plus a two-pixel bevel, white on the top and left and grey on the bottom and right.
 * Background erasing is suppressed and OnPaint covers the surface itself before calling
 * base.OnPaint. CreateFont, public and static, builds a stretched copy of a font through a
 * LogFont; OnPaint uses it for the title.
 */
using System.Windows.Forms;
using System.Drawing;
using Microsoft.WindowsCE.Forms;

namespace Pue7
{
    public class FormPue7Background : FormPue7
    {
        public readonly static SolidBrush BrushTytul = new SolidBrush(Color.FromArgb(176, 199, 231));
        public readonly static SolidBrush BrushTlo = new SolidBrush(Color.FromArgb(227, 227, 227));
        public readonly static SolidBrush BrushTytulNapis = new SolidBrush(Color.White);
        static Font fontTytulNapis = new Font("Arial", 16, FontStyle.Regular);
        public readonly static Pen penObrys = new Pen(Color.Black);
        public readonly static Pen penLiniaDolnaPrawa = new Pen(Color.FromArgb(155, 155, 155), 2.0f);
        public readonly static Pen penLiniaGornaLewa = new Pen(Color.White, 2.0f);

        /// <summary>
        /// Skipping the default erase avoids clearing the form to its background colour just before
        /// OnPaint draws over the same area.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //--Paint nothing
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The title band spans y 3 to 45, and the body starts at 45 and runs to the bottom
            // edge.
            g.FillRectangle(BrushTytul, 3, 3, Width - 4, 42);
            g.FillRectangle(BrushTlo, 3, 45, Width - 4, Height - 44);
            g.DrawRectangle(penObrys, 0, 0, Width - 1, Height - 1);
            // Grey two-pixel lines along the bottom and right and white ones along the top and
            // left give a raised edge.
            g.DrawLine(penLiniaDolnaPrawa, 1, Height - 2, Width - 2, Height - 2);
            g.DrawLine(penLiniaDolnaPrawa, Width - 2, 1, Width - 2, Height - 2);
            g.DrawLine(penLiniaGornaLewa, 1, 2, Width - 4, 2);
            g.DrawLine(penLiniaGornaLewa, 2, 1, 2, Height - 4);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            // A new Font is made on every paint and the previous one is disposed.
            fontTytulNapis.Dispose();
            Font fontBazowy = new Font("Arial", 16, FontStyle.Regular);
            fontTytulNapis = CreateFont(fontBazowy, 1, 1.7f, 0.62f);
            fontBazowy.Dispose();
            // The title is left aligned and centred vertically in the 42-pixel band, with 12
            // pixels kept free at each side.
            g.DrawString(Text, fontTytulNapis, BrushTytulNapis, new RectangleF(12, 3, Width - 24, 42), sf);
            base.OnPaint(e);
        }

        /// <summary>
        /// Height and width are the source size times mul times each factor, truncated to int, and
        /// an odd width is raised by one. With OnPaint's call (size 16, mul 1, factors 1.7 and
        /// 0.62), height is 27.2 → 27 and width is 9.92 → 9 → 10. Italic and bold carry over from
        /// src; the other attributes are defaults with antialiased quality.
        /// </summary>
        public static Font CreateFont(Font src, float mul, float wysokosc, float szerokosc)
        {
            LogFont logFont = new LogFont();
            logFont.CharSet = LogFontCharSet.Default;
            logFont.ClipPrecision = LogFontClipPrecision.Default;
            logFont.Escapement = 0;
            logFont.FaceName = src.Name;
            logFont.Height = (int)(src.Size * mul * wysokosc);
            logFont.Italic = ((src.Style & FontStyle.Italic) == FontStyle.Italic) ? (byte)1 : (byte)0;
            logFont.Orientation = 0;
            logFont.OutPrecision = LogFontPrecision.Default;
            logFont.PitchAndFamily = LogFontPitchAndFamily.Default;
            logFont.Quality = LogFontQuality.AntiAliased;
            logFont.StrikeOut = 0;
            logFont.Underline = 0;
            logFont.Weight = ((src.Style & FontStyle.Bold) == FontStyle.Bold) ? LogFontWeight.Bold : LogFontWeight.Normal;
            logFont.Width = (int)(src.Size * mul * szerokosc);
            if (logFont.Width % 2 != 0)
            {
                logFont.Width = logFont.Width + 1;
            }

            Font font = Pue7Util.FontFromLogFont(logFont);
            return font;
        }

    }
}
