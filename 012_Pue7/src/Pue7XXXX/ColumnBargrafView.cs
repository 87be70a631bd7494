/*
 * Draws a bar graph view from a Bargraf model. The constructor turns the configured enum colors
 * into flat brushes and gradient tiles, then computes the value rectangle. NewData compares the
 * model and the global linear-bargraph config with the copies it cached last time, and recomputes
 * only when one differs. Paint fills the whole control with a fixed blue, draws the border, then
 * draws the value bar, either as the stretched state tile or as a flat brush. CalculateRectangles
 * picks the state from the value against Min and Max and from the stability flag, and hands it to
 * Paint through dd and BasicBackGround.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pue7;

namespace Pue7XXXX
{
    class ColumnBargrafView : BargrafView
    {
        /// <summary>
        /// Geometry and state brush that CalculateRectangles writes and Paint reads. Paint never
        /// recomputes them, so they reflect the model as of the constructor or the last NewData
        /// that saw a change.
        /// </summary>
        DrawingData dd = new DrawingData();
        public const int WIDTH = 640;
        /// <summary>
        /// Height reported through ViewSize. Unlike WIDTH it is an instance field, so each view can
        /// change it.
        /// </summary>
        public int HEIGHT = (108);

        public override Size ViewSize { get { return new Size(WIDTH, HEIGHT); } }

        Brush BrushBackGround = new SolidBrush(Color.LightCyan);
        Brush BrushOK = new SolidBrush(Color.FromArgb(210, 255, 255));
        Pen borderPen = new Pen(Color.Black, 2);
        /// <summary>
        /// One 100x39 gradient tile per state (min, max, in-limit). DrawBajerInBackground redraws a
        /// tile when its color setting changes.
        /// </summary>
        Bitmap BackGroundMin = new Bitmap(100, 39);
        Bitmap BackGroundMax = new Bitmap(100, 39);
        Bitmap BackGroundOK = new Bitmap(100, 39);
        /// <summary>
        /// Replaced by one of the three state tiles in the constructor's CalculateRectangles call,
        /// so Paint only ever stretches a state tile.
        /// </summary>
        Bitmap BasicBackGround = new Bitmap(100, 39);
        /// <summary>
        /// Created anew from the matching tile each time DrawBajerInBackground redraws that tile.
        /// </summary>
        Graphics BackGroundMinGraphics;
        Graphics BackGroundMaxGraphics;
        Graphics BackGroundOKGraphics;
        Brush BrushValueCorrect = new SolidBrush(Color.Lime);
        Brush BrushMin = new SolidBrush(Color.Red);
        Brush BrushMax = new SolidBrush(Color.Red);

        /// <summary>
        /// Model values from the previous NewData. They start at zero, so the first NewData
        /// recalculates whenever the model already holds a non-zero value.
        /// </summary>
        public double lastValue;
        public double lastMin;
        public double lastMax;
        public double lastZero;
        public double lastRange;
        /// <summary>
        /// Color settings last applied by NewData. The constructor applies colors without setting
        /// these, so the first NewData reapplies any setting that differs from the enum default.
        /// </summary>
        public EColors lastbrushMin;
        public EColors lastbrushMax;
        public EColors lastbrushBackGround;
        public EColors lastbrushValueCorrect;
        public EColors lastbrushOK;
        public bool lastStab;

        /// <summary>
        /// Applies the five configured colors by slot index (0 background, 1 OK, 2 min, 3 max, 4
        /// value-correct). It then computes the rectangles so that Paint has data before the first
        /// NewData.
        /// </summary>
        public ColumnBargrafView(Bargraf model) : base(model)
        {
            SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushBackGround,0);
            SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushOK,1);
            SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushMin,2);
            SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushMax,3);
            SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushValueCorrect,4);
            CalculateRectangles();
        }

        /// <summary>
        /// Each configured color and each model quantity is compared with its cached copy; any that
        /// differs is copied and flags a refresh. Color changes apply at once, and background or OK
        /// changes also call model.Refresh(). Everything else takes effect through the single
        /// CalculateRectangles call at the end.
        /// </summary>
        public override void NewData()
        {
            bool bRefresh = false;
            if (lastbrushMin != Config.GlobalBargrafConfig.LinearBargraf.brushMin)
            {
                lastbrushMin = Config.GlobalBargrafConfig.LinearBargraf.brushMin;
                bRefresh = true;
                SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushMin,2);
            }
            if (lastbrushMax != Config.GlobalBargrafConfig.LinearBargraf.brushMax)
            {
                lastbrushMax = Config.GlobalBargrafConfig.LinearBargraf.brushMax;
                bRefresh = true;
                SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushMax,3);
            }
            if (lastbrushValueCorrect != Config.GlobalBargrafConfig.LinearBargraf.brushValueCorrect)
            {
                lastbrushValueCorrect = Config.GlobalBargrafConfig.LinearBargraf.brushValueCorrect;
                bRefresh = true;
                SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushValueCorrect,4);
            }
            if (lastbrushBackGround != Config.GlobalBargrafConfig.LinearBargraf.brushBackGround)
            {
                lastbrushBackGround = Config.GlobalBargrafConfig.LinearBargraf.brushBackGround;
                bRefresh = true;
                SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushBackGround,0);
                model.Refresh();
            }
            if (lastbrushOK != Config.GlobalBargrafConfig.LinearBargraf.brushOK)
            {
                lastbrushOK = Config.GlobalBargrafConfig.LinearBargraf.brushOK;
                bRefresh = true;
                SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushOK,1);
                model.Refresh();
            }
            if (lastValue != model.Value)//Value change
            {
                lastValue = model.Value;
                bRefresh = true;
            }
            if (lastMin != model.Min)//Min Value change
            {
                lastMin = model.Min;
                bRefresh = true;
            }
            if (lastMax != model.Max)//Max Value change
            {
                lastMax = model.Max;
                bRefresh = true;
            }
            if (lastZero != model.Zero)// Zero Value change
            {
                lastZero = model.Zero;
                bRefresh = true;
            }
            if (lastRange != model.Range)//Range Value change
            {
                lastRange = model.Range;
                bRefresh = true;
            }
            // The trigger reads model.Stab, while CalculateRectangles stores the stability read
            // from G.Pomiar.IsStab at recalculation time.
            if (lastStab != model.Stab)// Stab change
            {
                lastStab = model.Stab;
                bRefresh = true;
            }
            if (bRefresh)//Refresh required
            {
                CalculateRectangles();
            }
        }

        /// <summary>
        /// Redraws the gradient tile for slot 2, 3 or 4; any other slot returns without drawing.
        /// The enum name loses its first six characters and the rest is parsed as hex RRGGBB, so
        /// the name must have that form for the parse to succeed.
        /// </summary>
        void DrawBajerInBackground(EColors color,int costam)
        {

            if (costam == 2 || costam == 3 || costam == 4)
            {
                String colorS = color.ToString();
                switch (costam)
                {
                    case 2: BackGroundMinGraphics = System.Drawing.Graphics.FromImage(BackGroundMin); break;
                    case 3: BackGroundMaxGraphics = System.Drawing.Graphics.FromImage(BackGroundMax); break;
                    case 4: BackGroundOKGraphics = System.Drawing.Graphics.FromImage(BackGroundOK); break;
                }
                // Example: a remainder of 00FF80 parses to 0x00FF80, giving red 0, green 255 and
                // blue 128.
                String colorRGB = colorS.Remove(0, 6);
                int result = Convert.ToInt32(colorRGB, 16);
                double red = ((result & 0xFF0000) >> 16);
                double green = ((result & 0x00FF00) >> 8);
                double blue = ((result & 0x0000FF) >> 0);
                SolidBrush brush = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                switch (costam)
                {
                    // The flat fill comes first, so pixels not covered by the diagonal lines keep
                    // the base color.
                    case 2: BackGroundMinGraphics.FillRectangle(brush, 0, 0, 100, 39); break;
                    case 3: BackGroundMaxGraphics.FillRectangle(brush, 0, 0, 100, 39); break;
                    case 4: BackGroundOKGraphics.FillRectangle(brush, 0, 0, 100, 39); break;
                }
                Pen borderPen = new Pen(Color.FromArgb((int)red, (int)green, (int)blue), 2);

                // Runs 38 passes, each drawing one lightened and one darkened diagonal. The blend
                // weight is i squared over 37 squared, so it gives the base color at i = 0 and the
                // end color at i = 37. With red 0 and i = 10, the lightened red is 0 +
                // 100*(255/37)/37, about 18.
                for (int i = 0; i < 38; i++)
                {
                    double number = (double)i;

                    double newRed = red + (number * number * ((255 - red) / 37)) / 37;
                    double newGreen = green + (number * number * ((255 - green) / 37)) / 37;
                    double newBlue = blue + (number * number * ((255 - blue) / 37)) / 37;

                    if (newRed > 255) newRed = 255;
                    if (newGreen > 255) newGreen = 255;
                    if (newBlue > 255) newBlue = 255;

                    borderPen.Color = Color.FromArgb((int)newRed, (int)newGreen, (int)newBlue);
                    switch (costam)
                    {
                        // Lines from (38-i,0) to (0,38-i) start with the long diagonal at i = 0
                        // and move into the top-left corner, so the tile whitens toward that
                        // corner.
                        case 2: BackGroundMinGraphics.DrawLine(borderPen, 38 - i, 0, 0, 38 - i); break;
                        case 3: BackGroundMaxGraphics.DrawLine(borderPen, 38 - i, 0, 0, 38 - i); break;
                        case 4: BackGroundOKGraphics.DrawLine(borderPen, 38 - i, 0, 0, 38 - i); break;
                    }

                    // Mirrors the blend toward zero, reaching 0 in each channel at i = 37. A
                    // negative result would be replaced by 1 rather than 0.
                    newRed = red - (number * number * (red / 37)) / 37;
                    newGreen = green - (number * number * (green / 37)) / 37;
                    newBlue = blue - (number * number * (blue / 37)) / 37;

                    if (newRed < 0) newRed = 1;
                    if (newGreen < 0) newGreen = 1;
                    if (newBlue < 0) newBlue = 1;

                    borderPen.Color = Color.FromArgb((int)newRed, (int)newGreen, (int)newBlue);
                    switch (costam)
                    {
                        // Lines from (62+i,38) to (100,i) move toward the bottom-right corner as i
                        // grows, so the tile darkens there.
                        case 2: BackGroundMinGraphics.DrawLine(borderPen, 62 + i, 38, 100, i); break;
                        case 3: BackGroundMaxGraphics.DrawLine(borderPen, 62 + i, 38, 100, i); break;
                        case 4: BackGroundOKGraphics.DrawLine(borderPen, 62 + i, 38, 100, i); break;
                    }
                }
                switch(costam)
                {
                    case 2:BackGroundMinGraphics.DrawImage(BackGroundMin,0,0);break;
                    case 3:BackGroundMaxGraphics.DrawImage(BackGroundMax,0,0);break;
                    case 4:BackGroundOKGraphics.DrawImage(BackGroundOK,0,0);break;
                }                
            }
        }
        /// <summary>
        /// Redraws the tile for the slot first. Then, only for names starting with Color, it
        /// replaces that slot's flat brush with the parsed RGB. Any other name keeps the previous
        /// brush, which is the field's initial brush on first use.
        /// </summary>
        void SetColors(EColors color,int costam)
        {
            DrawBajerInBackground(color,costam);
            String colorS = color.ToString();
            if (colorS.StartsWith("Color"))
            {
                String colorRGB = colorS.Remove(0, 6);
                int result = Convert.ToInt32(colorRGB, 16);
                double red = ((result & 0xFF0000) >> 16);
                double green = ((result & 0x00FF00) >> 8);
                double blue = ((result & 0x0000FF) >> 0);
                switch (costam)
                {
                    case 0: BrushBackGround = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue)); break;
                    case 1: BrushOK = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue)); break;
                    case 2: BrushMin = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue)); break;
                    case 3: BrushMax = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue)); break;
                    case 4: BrushValueCorrect =new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));break;
                }
                
            }
        }

        /// <summary>
        /// Draws the border, then DrawEmpty covers the whole control and redraws the border, so
        /// only the value bar ends up on top of the fixed background.
        /// </summary>
        public override void Paint(PaintEventArgs e)
        {

            DrawBorders(e.Graphics);
            DrawEmpty(e.Graphics);


            // With the bajer option set, the 100x38 source area of the chosen tile is stretched
            // over the value rectangle. Otherwise the value rectangle is filled with the state
            // brush.
            if (Config.GlobalBargrafConfig.LinearBargraf.bajer == ENoYes.Yes)
            {
                e.Graphics.DrawImage(BasicBackGround, dd.rValue,new Rectangle(0,0,100,38),GraphicsUnit.Pixel); 
            }
            else if (dd.brushValueCurrent != null)
            {
                e.Graphics.FillRectangle(dd.brushValueCurrent, dd.rValue);
            }
            
        }

        /// <summary>
        /// Covers the full control area, from (0,0) to model width and height, with a fixed light
        /// blue.
        /// </summary>
        void DrawEmpty(Graphics g)
        {
            Rectangle r = new Rectangle(0, 0, model.Width, model.Height);
            SolidBrush b = new SolidBrush(Color.FromArgb(176, 199, 231));
            g.FillRectangle(b, r);
            DrawBorders(g);
        }

        /// <summary>
        /// With a 2-pixel pen, starting at x = -1 pushes the left edge partly outside the control.
        /// Shortening the width by 1 and the height by 2 keeps the right and bottom edges inside.
        /// </summary>
        void DrawBorders(Graphics g)
        {
            Rectangle rectangle = new Rectangle(-1, 0, (model.Width) - 1, (model.Height) - 2);
            g.DrawRectangle(borderPen, rectangle);
        }
        /// <summary>
        /// Divides a pixel width by 12 when G.HY is set, otherwise by 4, then subtracts 5, using
        /// integer division. For example, 159 becomes 8 with the divisor 12 and 34 with the divisor
        /// 4.
        /// </summary>
        int GetValue(int i)
        {
            if (G.HY)
            {
                return i/12-5;
            }
            else
            {
                return i/4-5;
            }
        }
        /// <summary>
        /// Maps Zero..Range onto Width-2 pixels. The limit marks move only when Range &gt; Zero and
        /// Min &lt;= Max, and only for a limit strictly inside Zero..Range; otherwise they stay at
        /// 0 and Width-2. Example with Width 640, Zero 0, Range 100, Min 25 and Value 50: dyngsMin
        /// = (int)(638*0.25) = 159, and the undivided value length is (int)(638*0.5) = 319.
        /// </summary>
        private void CalculateRectangles()
        {
            int dyngsMin = 0;
            int dyngsMax = model.Width - 2;
            int valueLength = 0;
            if (model.Range > model.Zero)
            {
                double ratio;

                if (model.Min <= model.Max)
                {
                    if (model.Min > model.Zero)
                    {
                        ratio = (model.Min - model.Zero) / (model.Range - model.Zero);
                        dyngsMin = Math.Max((int)((model.Width - 2) * ratio), 0);
                    }

                    if (model.Max < model.Range)
                    {
                        ratio = (model.Max - model.Zero) / (model.Range - model.Zero);
                        dyngsMax = Math.Min((int)((model.Width - 2) * ratio), model.Width - 2);
                    }
                }

                double value = model.Value;
                if (value > model.Range) value = model.Range;
                // Clamping keeps the ratio in 0..1, so the bar never extends past the drawable
                // width or goes negative.
                if (value < model.Zero) value = model.Zero;
                ratio = (value - model.Zero) / (model.Range - model.Zero);
                valueLength = (int)((model.Width - 2) * ratio);
                // The value length is reduced by the same divisor GetValue uses, so 319 becomes 26
                // with G.HY and 79 without.
                if (G.HY)
                {
                    valueLength /= 12;
                    
                }
                else
                {
                    valueLength /= 4;
                }
            }

            // Stability is read here, after the geometry, and drives the state choice below.
            bool Stable = G.Pomiar.IsStab;

            // Segments run left to right: the value bar from 0, the gap up to the Min mark, the
            // span up to the Max mark, and the rest up to Width-2. The last three widths pass
            // through GetValue, while the value bar keeps its already divided length.
            Rectangle rectValue = new Rectangle(0, 1, valueLength, model.Height - 3);
            Rectangle rectMin = new Rectangle(valueLength, 1, GetValue (Math.Max(Math.Min(dyngsMin, model.Width - 2) - valueLength, 0)), model.Height - 3);
            Rectangle rectCorrect = new Rectangle(Math.Max(valueLength, dyngsMin), 1, GetValue (Math.Max(0, dyngsMax - Math.Max(valueLength, dyngsMin))), model.Height - 3);
            Rectangle rectMax = new Rectangle(Math.Max(dyngsMax, valueLength), 1, GetValue ((model.Width - 2) - Math.Max(dyngsMax, valueLength)), model.Height - 3);
            dd.rValue = rectValue;
            dd.rMin = rectMin;
            dd.rCorrect = rectCorrect;
            dd.rMax = rectMax;
            dd.dyngsMin = dyngsMin;
            dd.dyngsMax = dyngsMax;
            dd.IsStab = Stable;
            // State tile choice: below Min or unstable while waiting gives the min tile, above Max
            // gives the max tile, and otherwise the in-limit tile is used.
            if ((model.Value < model.Min) || (!Stable & Config.GlobalBargrafConfig.LinearBargraf.WaitForStable == EBargrafSygnalizacja.stabilny)) BasicBackGround = BackGroundMin;
            else if ((model.Value > model.Max) || (!Stable & Config.GlobalBargrafConfig.LinearBargraf.WaitForStable == EBargrafSygnalizacja.stabilny)) BasicBackGround = BackGroundMax;
            else BasicBackGround = BackGroundOK;
            // Both limits at zero force the in-limit tile, whatever the value and the stability.
            if (model.Min == 0 && model.Max == 0) BasicBackGround = BackGroundOK;
            // The flat brush follows the chosen tile, so Paint's two drawing modes always show the
            // same state.
            dd.brushValueCurrent = BasicBackGround == BackGroundMin ? BrushMin : BasicBackGround == BackGroundMax ? BrushMax : BrushValueCorrect;
        }

        /// <summary>
        /// Snapshot of the computed geometry, limit positions, state brush and stability that
        /// CalculateRectangles passes to Paint.
        /// </summary>
        struct DrawingData
        {
            public Rectangle rMin;
            public Rectangle rCorrect;
            public Rectangle rMax;
            public Rectangle rValue;
            public int dyngsMin;
            public int dyngsMax;
            public Brush brushValueCurrent;
            public bool IsStab;
            /// <summary>
            /// Compares field by field. The brush is compared by reference, so two separate brushes
            /// of the same color count as different.
            /// </summary>
            public override bool Equals(object obj)
            {

                if (obj is DrawingData)
                {
                    DrawingData _dd = (DrawingData)obj;
                    return rMin.Equals(_dd.rMin) &&
                        rCorrect.Equals(_dd.rCorrect) &&
                        rMax.Equals(_dd.rMax) &&
                        rValue.Equals(_dd.rValue) &&
                        dyngsMin.Equals(_dd.dyngsMin) &&
                        dyngsMax.Equals(_dd.dyngsMax) &&
                        brushValueCurrent == _dd.brushValueCurrent &&
                        IsStab.Equals(_dd.IsStab);

                }
                else
                {
                    return false;
                }
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }
    }
}
