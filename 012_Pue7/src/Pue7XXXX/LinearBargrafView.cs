/*
 * Draws a horizontal bar graph from a Bargraf model. The bar has a value fill from the left,
 * background zones below Min and above Max, an OK-colored zone between them, and tick marks at the
 * limits. The constructor builds brushes and gradient tiles from the global linear-bargraph colors
 * and computes the layout. NewData recomputes the layout only when a cached color or model value
 * differs from its current one. Paint then draws from the dd snapshot and the selected tile. State
 * (min, max or in-limit) is chosen in CalculateRectangles from Value against Min and Max and from
 * stability, and it sets both the tile and the flat brush together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Pue7;

namespace Pue7XXXX
{
    class LinearBargrafView : BargrafView
    {
        /// <summary>
        /// Layout snapshot written by CalculateRectangles and read by Paint. Paint does no
        /// calculation of its own.
        /// </summary>
        DrawingData dd = new DrawingData();
        public const int WIDTH = 640;
        /// <summary>
        /// Height reported through ViewSize. It is an instance field, unlike WIDTH.
        /// </summary>
        public int HEIGHT = (39);

        public override Size ViewSize { get { return new Size(WIDTH, HEIGHT); } }

        Brush BrushBackGround = new SolidBrush(Color.LightCyan);
        Brush BrushOK = new SolidBrush(Color.FromArgb(210, 255, 255));
        Pen borderPen = new Pen(Color.Black, 2);
        /// <summary>
        /// Per-state 100x39 gradient tiles, filled by DrawBajerInBackground and selected by
        /// CalculateRectangles.
        /// </summary>
        Bitmap BackGroundMin = new Bitmap(100,39);
        Bitmap BackGroundMax = new Bitmap(100,39);
        Bitmap BackGroundOK = new Bitmap(100,39);
        /// <summary>
        /// The constructor's CalculateRectangles call points this at one of the three state tiles
        /// before any Paint.
        /// </summary>
        Bitmap BasicBackGround = new Bitmap(100,39);
        /// <summary>
        /// Recreated from the matching tile on each redraw of that tile.
        /// </summary>
        Graphics BackGroundMinGraphics;
        Graphics BackGroundMaxGraphics;
        Graphics BackGroundOKGraphics;
        Brush BrushValueCorrect = new SolidBrush(Color.Lime);
        Brush BrushMin = new SolidBrush(Color.Red);
        Brush BrushMax = new SolidBrush(Color.Red);

        /// <summary>
        /// Copies from the last NewData. They start at zero or false, so a model already holding
        /// non-zero values is recalculated on the first NewData.
        /// </summary>
        public double lastValue;
        public double lastMin;
        public double lastMax;
        public double lastZero;
        public double lastRange;
        /// <summary>
        /// Last applied color settings. They are not set by the constructor, so the first NewData
        /// reapplies any color that differs from the enum default.
        /// </summary>
        public EColors lastbrushMin;
        public EColors lastbrushMax;
        public EColors lastbrushBackGround;
        public EColors lastbrushValueCorrect;
        public EColors lastbrushOK;
        public bool lastStab;

        /// <summary>
        /// Slots 0 to 4 select background, OK, min, max and value-correct in both SetColors and
        /// DrawBajerInBackground. Calculating at the end gives Paint valid rectangles immediately.
        /// </summary>
        public LinearBargrafView(Bargraf model) : base(model)
        {
            SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushBackGround,0);
            SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushOK,1);
            SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushMin,2);
            SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushMax,3);
            SetColors(Config.GlobalBargrafConfig.LinearBargraf.brushValueCorrect,4);
            CalculateRectangles();
        }

        /// <summary>
        /// Each cached color and model field that differs from its source is updated and sets
        /// bRefresh. Colors are applied on the spot, with model.Refresh() for background and OK.
        /// Geometry and state are rebuilt once at the end, however many fields changed.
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
            // Change detection uses model.Stab, while the stored stability comes from
            // G.Pomiar.IsStab when CalculateRectangles runs.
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
        /// Builds a gradient tile only for slots 2 to 4. The enum name minus its first six
        /// characters must be a hex RRGGBB string, or Convert.ToInt32 throws.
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
                // Example: a remainder of FF0000 gives result 0xFF0000, which splits into red 255,
                // green 0 and blue 0.
                String colorRGB = colorS.Remove(0, 6);
                int result = Convert.ToInt32(colorRGB, 16);
                double red = ((result & 0xFF0000) >> 16);
                double green = ((result & 0x00FF00) >> 8);
                double blue = ((result & 0x0000FF) >> 0);
                SolidBrush brush = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                switch (costam)
                {
                    // Filling first leaves the base color wherever no diagonal line is drawn.
                    case 2: BackGroundMinGraphics.FillRectangle(brush, 0, 0, 100, 39); break;
                    case 3: BackGroundMaxGraphics.FillRectangle(brush, 0, 0, 100, 39); break;
                    case 4: BackGroundOKGraphics.FillRectangle(brush, 0, 0, 100, 39); break;
                }
                Pen borderPen = new Pen(Color.FromArgb((int)red, (int)green, (int)blue), 2);

                // Each of the 38 passes draws one line blended toward white and one toward black,
                // weighted by i*i/(37*37). With red 255 and i = 10, the darkened red is 255 -
                // 100*(255/37)/37, about 236.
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
                        // Lines from (38-i,0) to (0,38-i) move into the top-left corner as i grows
                        // and end at full white there.
                        case 2: BackGroundMinGraphics.DrawLine(borderPen, 38 - i, 0, 0, 38 - i); break;
                        case 3: BackGroundMaxGraphics.DrawLine(borderPen, 38 - i, 0, 0, 38 - i); break;
                        case 4: BackGroundOKGraphics.DrawLine(borderPen, 38 - i, 0, 0, 38 - i); break;
                    }

                    // Reaches 0 per channel at i = 37. Any negative result would become 1.
                    newRed = red - (number * number * (red / 37)) / 37;
                    newGreen = green - (number * number * (green / 37)) / 37;
                    newBlue = blue - (number * number * (blue / 37)) / 37;

                    if (newRed < 0) newRed = 1;
                    if (newGreen < 0) newGreen = 1;
                    if (newBlue < 0) newBlue = 1;

                    borderPen.Color = Color.FromArgb((int)newRed, (int)newGreen, (int)newBlue);
                    switch (costam)
                    {
                        // Lines from (62+i,38) to (100,i) move into the bottom-right corner and
                        // end at black there.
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
        /// Redraws the slot's tile, then replaces the slot's flat brush only when the name starts
        /// with Color. For other names the previous brush stays, which is the field initializer on
        /// first use.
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
        /// Drawing order matters: the zones go first, then the value bar covers their left part,
        /// and the tick marks go last so they stay visible over both.
        /// </summary>
        public override void Paint(PaintEventArgs e)
        {

            DrawBorders(e.Graphics);
            // The zones below Min and above Max share the background brush. Only the span between
            // the limits uses the OK brush.
            e.Graphics.FillRectangle(BrushBackGround, dd.rMin);
            e.Graphics.FillRectangle(BrushOK, dd.rCorrect);
            e.Graphics.FillRectangle(BrushBackGround, dd.rMax);

            // With bajer enabled, the chosen tile's 100x38 area is stretched over the value
            // rectangle. Otherwise the rectangle is filled with the state brush.
            if (Config.GlobalBargrafConfig.LinearBargraf.bajer == ENoYes.Yes)
            {
                e.Graphics.DrawImage(BasicBackGround, dd.rValue,new Rectangle(0,0,100,38),GraphicsUnit.Pixel);                 
            }
            else if (dd.brushValueCurrent != null)
            {
                    e.Graphics.FillRectangle(dd.brushValueCurrent, dd.rValue);
            }
            // A tick is drawn only for a mark strictly inside 0..Width-2, so limits clamped to
            // either edge show no tick. Each tick is about 5 pixels long, one hanging from the top
            // edge and one rising from the bottom edge.
            if ((dd.dyngsMin > 0) && (dd.dyngsMin < model.Width - 2))
            {
                e.Graphics.DrawLine(borderPen, dd.dyngsMin, 1, dd.dyngsMin, 6);
                e.Graphics.DrawLine(borderPen, dd.dyngsMin, model.Height - 2, dd.dyngsMin, model.Height - 8);
            }
            if ((dd.dyngsMax < model.Width - 2) && (dd.dyngsMax > 0))
            {
                e.Graphics.DrawLine(borderPen, dd.dyngsMax, 1, dd.dyngsMax, 6);
                e.Graphics.DrawLine(borderPen, dd.dyngsMax, model.Height - 2, dd.dyngsMax, model.Height - 8);
            }
        }

        /// <summary>
        /// Fills the area inside the border, (0,1) with width Width-2 and height Height-3, with the
        /// background brush, then draws the border.
        /// </summary>
        void DrawEmpty(Graphics g)
        {
            Rectangle r = new Rectangle(0, 1, model.Width - 2, model.Height - 3);
            g.FillRectangle(BrushBackGround, r);
            DrawBorders(g);
        }

        /// <summary>
        /// The 2-pixel pen at x = -1 pushes the left edge partly off the control. The width and
        /// height are reduced by 1 and 2 so the right and bottom edges stay visible.
        /// </summary>
        void DrawBorders(Graphics g)
        {
            Rectangle rectangle = new Rectangle(-1, 0, (model.Width) - 1, (model.Height) - 2);
            g.DrawRectangle(borderPen, rectangle);
        }
        /// <summary>
        /// Scales Zero..Range onto Width-2 pixels. With Range &lt;= Zero, everything keeps its
        /// defaults: an empty value bar and limit marks at 0 and Width-2. Example with Width 640,
        /// Zero 0, Range 100, Min 25 and Max 75: dyngsMin = (int)(638*0.25) = 159 and dyngsMax =
        /// (int)(638*0.75) = 478.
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

                // Clamping into Zero..Range keeps the value bar between 0 and Width-2. With Value
                // 50, valueLength = (int)(638*0.5) = 319.
                double value = model.Value;
                if (value > model.Range) value = model.Range;
                if (value < model.Zero) value = model.Zero;
                ratio = (value - model.Zero) / (model.Range - model.Zero);
                valueLength = (int)((model.Width - 2) * ratio);
            }

            // Read once per calculation and stored in dd along with the state choice.
            bool Stable = G.Pomiar.IsStab;

            // With the values above, rMin starts at 319 with width max(159-319,0) = 0, rCorrect
            // spans 319..478 (width 159), and rMax spans 478..638 (width 160). With Value 90 the
            // bar reaches 574, rCorrect's width drops to 0 and rMax shrinks to 64.
            Rectangle rectValue = new Rectangle(0, 1, valueLength, model.Height - 3);
            Rectangle rectMin = new Rectangle(valueLength, 1, Math.Max(Math.Min(dyngsMin, model.Width - 2) - valueLength, 0), model.Height - 3);
            Rectangle rectCorrect = new Rectangle(Math.Max(valueLength, dyngsMin), 1, Math.Max(0, dyngsMax - Math.Max(valueLength, dyngsMin)), model.Height - 3);
            Rectangle rectMax = new Rectangle(Math.Max(dyngsMax, valueLength), 1, (model.Width - 2) - Math.Max(dyngsMax, valueLength), model.Height - 3);
            dd.rValue = rectValue;
            dd.rMin = rectMin;
            dd.rCorrect = rectCorrect;
            dd.rMax = rectMax;
            dd.dyngsMin = dyngsMin;
            dd.dyngsMax = dyngsMax;
            dd.IsStab = Stable;
            // Below Min, or not stable while waiting for stability is configured, selects the min
            // tile. Above Max selects the max tile. If neither applies, the in-limit tile is
            // used.
            if ((model.Value < model.Min) || (!Stable & Config.GlobalBargrafConfig.LinearBargraf.WaitForStable == EBargrafSygnalizacja.stabilny)) { BasicBackGround = BackGroundMin; dd.brushValueCurrent = BrushMin; }
            else if ((model.Value > model.Max) || (!Stable & Config.GlobalBargrafConfig.LinearBargraf.WaitForStable == EBargrafSygnalizacja.stabilny)) { BasicBackGround = BackGroundMax; dd.brushValueCurrent = BrushMax; }
            else { BasicBackGround = BackGroundOK; dd.brushValueCurrent = BrushValueCorrect; }
            // Min and Max both zero override the choice with the in-limit tile and brush.
            if (model.Min == 0 && model.Max == 0) { BasicBackGround = BackGroundOK; dd.brushValueCurrent = BrushValueCorrect; }
        }

        /// <summary>
        /// Snapshot of zone rectangles, limit mark positions, state brush and stability handed from
        /// CalculateRectangles to Paint.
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
            /// Equal only when every field matches. The brush is checked by reference identity, not
            /// by color.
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
