/*
 * Draws a horizontal bar in a 640x39 reference size: a value bar from the left edge, background
 * segments, a band between the Min and Max positions, and tick marks at those positions. NewData
 * compares Value, Min, Max, Zero, Range and Stab with cached copies and calls CalculateRectangles
 * only when one differs. CalculateRectangles builds a new DrawingData and asks the model to
 * repaint only if it differs from the stored one. Paint only reads that stored data. SetConfig
 * maps configured EColors to brushes and gradient bitmaps, and NewData is ignored until SetConfig
 * has run once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Pue7XXXX;

namespace Pue7
{
    class LinearBargrafView : BargrafView
    {
        private double wscale;
        private double hscale;
        public int WIDTH = 640;
        public int HEIGHT = 39;
        /// <summary>
        /// The constructor overwrites all five brushes with black before first use; configured
        /// colors arrive through SetConfig.
        /// </summary>
        Brush BrushBackGround = new SolidBrush(Color.LightCyan);
        Brush BrushOK = new SolidBrush(Color.FromArgb(210, 255, 255));
        Pen borderPen = new Pen(Color.Black, 2);
        /// <summary>
        /// Paint copies rows 0 to 37 of these 100-pixel-wide bitmaps into the value rectangle,
        /// stretching them to its size.
        /// </summary>
        Bitmap BackGroundMin = new Bitmap(100, 39);
        Bitmap BackGroundMax = new Bitmap(100, 39);
        Bitmap BackGroundOK = new Bitmap(100, 39);
        Bitmap BasicBackGround = new Bitmap(100, 39);
        Graphics BackGroundMinGraphics;
        Graphics BackGroundMaxGraphics;
        Graphics BackGroundOKGraphics;
        Brush BrushValueCorrect = new SolidBrush(Color.FromArgb(0, 255, 0));
        Brush BrushMin = new SolidBrush(Color.Red);
        Brush BrushMax = new SolidBrush(Color.Red);

        /// <summary>
        /// Cached model values and configured colors, compared on each call so that work is done
        /// only on change.
        /// </summary>
        public double lastValue;
        public double lastMin;
        public double lastMax;
        public double lastZero;
        public double lastRange;
        public EColors lastbrushMin;
        public EColors lastbrushMax;
        public EColors lastbrushBackGround;
        public EColors lastbrushValueCorrect;
        public EColors lastbrushOK;
        public bool lastStab;
        /// <summary>
        /// The complete layout Paint uses; CalculateRectangles replaces it as a whole.
        /// </summary>
        DrawingData dd = new DrawingData();
        /// <summary>
        /// NewData clears this flag before comparing, so only the changes it finds there trigger
        /// CalculateRectangles.
        /// </summary>
        bool calcRect = false;
        private bool isConfigured;
        ENoYes drawBajer;
        EBargrafSygnalizacja waitForStable;

        public override Size ViewSize
        {
            get
            {
                return new Size(WIDTH, HEIGHT);
            }
            set
            {
                WIDTH = value.Width;
                HEIGHT = value.Height;
                CalculateRectangles();
            }
        }
        public override Size DefaultSize
        {
            get
            {
                return new Size(640, 39);
            }
        }

        /// <summary>
        /// Every slot from 0 to 4 is set to black, which also builds the Graphics and bitmaps for
        /// slots 2 to 4 before Paint can use them. The initial layout is then computed from the
        /// model.
        /// </summary>
        public LinearBargrafView(Bargraf model)
            : base(model)
        {
            SetColors(EColors.Color_000000, 0);
            SetColors(EColors.Color_000000, 1);
            SetColors(EColors.Color_000000, 2);
            SetColors(EColors.Color_000000, 3);
            SetColors(EColors.Color_000000, 4);
            CalculateRectangles();
        }


        public override void SetConfig(BargrafConfig cfg)
        {
            if (cfg == null) return;
            isConfigured = true;

            // Slot mapping here: 2 Min brush, 3 Max brush, 4 in-range value brush, 0 background, 1
            // OK band.
            if (lastbrushMin != cfg.LinearBargraf.brushMin)
            {
                lastbrushMin = cfg.LinearBargraf.brushMin;
                calcRect = true;
                SetColors(cfg.LinearBargraf.brushMin, 2);
            }
            if (lastbrushMax != cfg.LinearBargraf.brushMax)
            {
                lastbrushMax = cfg.LinearBargraf.brushMax;
                calcRect = true;
                SetColors(cfg.LinearBargraf.brushMax, 3);
            }
            if (lastbrushValueCorrect != cfg.LinearBargraf.brushValueCorrect)
            {
                lastbrushValueCorrect = cfg.LinearBargraf.brushValueCorrect;
                calcRect = true;
                SetColors(cfg.LinearBargraf.brushValueCorrect, 4);
            }
            if (lastbrushBackGround != cfg.LinearBargraf.brushBackGround)
            {
                lastbrushBackGround = cfg.LinearBargraf.brushBackGround;
                calcRect = true;
                SetColors(cfg.LinearBargraf.brushBackGround, 0);
                // Paint reads the background and OK brushes directly, so a repaint is enough to
                // show them. A new Min, Max or value brush reaches the bar only when
                // CalculateRectangles copies it into dd.
                model.Refresh();
            }
            if (lastbrushOK != cfg.LinearBargraf.brushOK)
            {
                lastbrushOK = cfg.LinearBargraf.brushOK;
                calcRect = true;
                SetColors(cfg.LinearBargraf.brushOK, 1);
                model.Refresh();
            }
            if (drawBajer != cfg.LinearBargraf.bajer)
            {
                drawBajer = cfg.LinearBargraf.bajer;
            }
            if (waitForStable != cfg.LinearBargraf.WaitForStable)
            {
                waitForStable = cfg.LinearBargraf.WaitForStable;
            }
        }

        public override void NewData()
        {
            if (!isConfigured) return;
            calcRect = false;
            // Floating-point equality is used, so any change in a value, however small, counts.
            if (lastValue != model.Value)
            {
                lastValue = model.Value;
                calcRect = true;
            }
            if (lastMin != model.Min)
            {
                lastMin = model.Min;
                calcRect = true;
            }
            if (lastMax != model.Max)
            {
                lastMax = model.Max;
                calcRect = true;
            }
            if (lastZero != model.Zero)
            {
                lastZero = model.Zero;
                calcRect = true;
            }
            if (lastRange != model.Range)
            {
                lastRange = model.Range;
                calcRect = true;
            }
            if (lastStab != model.Stab)
            {
                lastStab = model.Stab;
                calcRect = true;
            }
            if (calcRect)
                CalculateRectangles();
        }

        /// <summary>
        /// Unlike the view with three cells, this checks no name prefix: the name after six
        /// characters is always parsed as hex. It draws 38 lines: toward the top-left corner fading
        /// to white, and toward the bottom-right corner fading to black. Example with Color_000000:
        /// the base is black and i 37 gives R2 = 37*37*(255/37)/37 = 255, white at the corner.
        /// </summary>
        private void DrawBajerInBackground(EColors color, int costam)
        {
            if (costam == 2 || costam == 3 || costam == 4)
            {
                string test = color.ToString();
                switch (costam)
                {
                    case 2: BackGroundMinGraphics = Graphics.FromImage(BackGroundMin);
                        break;
                    case 3: BackGroundMaxGraphics = Graphics.FromImage(BackGroundMax);
                        break;
                    case 4: BackGroundOKGraphics = Graphics.FromImage(BackGroundOK);
                        break;
                }
                string kolor;
                kolor = test.Remove(0, 6);
                int c = Convert.ToInt32(kolor, 16);
                double R = (c & 0x00ff0000) / 0x00010000;
                double G = (c & 0x0000ff00) / 0x00000100;
                double B = (c & 0x000000ff) / 0x00000001;
                SolidBrush b = new SolidBrush(Color.FromArgb((int)R, (int)G, (int)B));
                switch (costam)
                {
                    case 2: BackGroundMinGraphics.FillRectangle(b, 0, 0, 100, 39);
                        break;
                    case 3: BackGroundMaxGraphics.FillRectangle(b, 0, 0, 100, 39);
                        break;
                    case 4: BackGroundOKGraphics.FillRectangle(b, 0, 0, 100, 39);
                        break;
                }
                Pen p = new Pen(Color.FromArgb((int)R, (int)G, (int)B), 2);
                for (int i = 0; i < 38; i++)
                {
                    double x = i;
                    double R2 = R + ((x * x) * ((255 - R) / 37) / 37);
                    double G2 = G + ((x * x) * ((255 - G) / 37) / 37);
                    double B2 = B + ((x * x) * ((255 - B) / 37) / 37);

                    if (R2 > 255) R2 = 255;
                    if (G2 > 255) G2 = 255;
                    if (B2 > 255) B2 = 255;

                    p.Color = Color.FromArgb((int)R2, (int)G2, (int)B2);
                    switch (costam)
                    {
                        case 2: BackGroundMinGraphics.DrawLine(p, (38 - i), 0, 0, (38 - i));
                            break;
                        case 3: BackGroundMaxGraphics.DrawLine(p, (38 - i), 0, 0, (38 - i));
                            break;
                        case 4: BackGroundOKGraphics.DrawLine(p, (38 - i), 0, 0, (38 - i));
                            break;
                    }
                    R2 = R - ((x * x) * (R / 37) / 37);
                    G2 = G - ((x * x) * (G / 37) / 37);
                    B2 = B - ((x * x) * (B / 37) / 37);

                    if (R2 < 0) R2 = 1;
                    if (G2 < 0) G2 = 1;
                    if (B2 < 0) B2 = 1;

                    p.Color = Color.FromArgb((int)R2, (int)G2, (int)B2);
                    switch (costam)
                    {
                        // i 0 runs from (62,38) to (100,0); i 37 from (99,38) to (100,37).
                        case 2: BackGroundMinGraphics.DrawLine(p, 62 + i, 38, 100, i);
                            break;
                        case 3: BackGroundMaxGraphics.DrawLine(p, 62 + i, 38, 100, i);
                            break;
                        case 4: BackGroundOKGraphics.DrawLine(p, 62 + i, 38, 100, i);
                            break;
                    }
                }

                switch (costam)
                {
                    case 2: BackGroundMinGraphics.DrawImage(BackGroundMin, 0, 0);
                        break;
                    case 3: BackGroundMaxGraphics.DrawImage(BackGroundMax, 0, 0);
                        break;
                    case 4: BackGroundOKGraphics.DrawImage(BackGroundOK, 0, 0);
                        break;
                }
            }
        }

        /// <summary>
        /// Slot mapping: 0 background, 1 OK band, 2 Min, 3 Max, 4 in-range value. Slots 2 to 4 also
        /// rebuild a gradient bitmap, so the OK bitmap takes the in-range value color, not the
        /// OK-band color.
        /// </summary>
        private void SetColors(EColors color, int costam)
        {
            DrawBajerInBackground(color, costam);
            string test = color.ToString();

            if (test.StartsWith("Color"))
            {
                string kolor;
                kolor = test.Remove(0, 6);
                int c = Convert.ToInt32(kolor, 16);
                double R = (c & 0x00ff0000) / 0x00010000;
                double G = (c & 0x0000ff00) / 0x00000100;
                double B = (c & 0x000000ff) / 0x00000001;
                switch (costam)
                {
                    case 0: 
                        BrushBackGround = new SolidBrush(Color.FromArgb((int)R, (int)G, (int)B));
                        break;
                    case 1:
                        BrushOK = new SolidBrush(Color.FromArgb((int)R, (int)G, (int)B));
                        break;
                    case 2:
                        BrushMin = new SolidBrush(Color.FromArgb((int)R, (int)G, (int)B));
                        break;
                    case 3:
                        BrushMax = new SolidBrush(Color.FromArgb((int)R, (int)G, (int)B));
                        break;
                    case 4:
                        BrushValueCorrect = new SolidBrush(Color.FromArgb((int)R, (int)G, (int)B));
                        break;
                }
            }
        }


        /// <summary>
        /// Layer order matters: first the border and the three segments, then the value bar on top,
        /// then the ticks. A tick is drawn only strictly inside 0 to Width-2, so the default
        /// positions 0 and Width-2 set when Min or Max lies outside Zero to Range show none.
        /// </summary>
        public override void Paint(PaintEventArgs e)
        {
            DrawBorders(e.Graphics);
            e.Graphics.FillRectangle(BrushBackGround, dd.rMin);
            e.Graphics.FillRectangle(BrushOK, dd.rCorrect);
            e.Graphics.FillRectangle(BrushBackGround, dd.rMax);

            if (drawBajer == ENoYes.Yes)
                e.Graphics.DrawImage(BasicBackGround, dd.rValue, new Rectangle(0, 0, 100, 38), GraphicsUnit.Pixel);

            else
                if (dd.brushValueCurrent != null)
                    e.Graphics.FillRectangle(dd.brushValueCurrent, dd.rValue);

            if (dd.dyngsMin > 0 && dd.dyngsMin < model.Width - 2)
            {
                // Each tick is a short stroke at the top edge and another at the bottom edge.
                e.Graphics.DrawLine(borderPen, dd.dyngsMin, 1, dd.dyngsMin, 6);
                e.Graphics.DrawLine(borderPen, dd.dyngsMin, model.Height - 2, dd.dyngsMin, model.Height - 8);
            }

            if (dd.dyngsMax < model.Width - 2 && dd.dyngsMax > 0)
            {
                e.Graphics.DrawLine(borderPen, dd.dyngsMax, 1, dd.dyngsMax, 6);
                e.Graphics.DrawLine(borderPen, dd.dyngsMax, model.Height - 2, dd.dyngsMax, model.Height - 8);
            }
        }

        private void DrawEmpty(Graphics g)
        {
            // Fills the inner area with the background brush, then draws the border over it.
            Rectangle r = new Rectangle(0, 1, model.Width - 2, model.Height - 3);
            g.FillRectangle(BrushBackGround, r);
            DrawBorders(g);
        }

        private void DrawBorders(Graphics g)
        {
            Rectangle r = new Rectangle(-1, 0, model.Width - 1, model.Height - 2);
            g.DrawRectangle(borderPen, r);
        }

        /// <summary>
        /// Maps values onto pixels 0 to Width-2 by (v-Zero)/(Range-Zero). Example: Width 202, Zero
        /// 0, Range 100, Min 20, Max 80, Value 50 gives dyngsMin 40, dyngsMax 160 and bar width
        /// 100. Then rMin at x 100 has width 0, rCorrect runs from 100 with width 60, and rMax runs
        /// from 160 with width 40, filling 200 pixels in total.
        /// </summary>
        private void CalculateRectangles()
        {
            wscale = WIDTH / 640.0;
            hscale = HEIGHT / 39.0;
            DrawingData ndd;
            int dyngsMinHigh = 0;
            int dyngsMaxHigh = model.Width - 2;
            int WartoscBiezaca = 0;

            // When Range is not above Zero, nothing is scaled: the bar has width 0 and the markers
            // stay at 0 and Width-2, where no tick is drawn.
            if (model.Range > model.Zero)
            {
                if (model.Min <= model.Max)
                {
                    if (model.Min > model.Zero)
                    {
                        double a = (model.Min - model.Zero) / (model.Range - model.Zero);
                        // The int cast truncates, and the clamps keep the markers within 0 to
                        // Width-2.
                        dyngsMinHigh = Math.Max((int)((model.Width - 2) * a), 0);
                    }
                    if (model.Max < model.Range)
                    {
                        double a = (model.Max - model.Zero) / (model.Range - model.Zero);
                        dyngsMaxHigh = Math.Min((int)((model.Width - 2) * a), (model.Width - 2));
                    }
                }

                double val = model.Value;
                // Clamping to Zero to Range keeps the bar inside the usable width.
                if (val > model.Range) val = model.Range;
                if (val < model.Zero) val = model.Zero;

                double k = (val - model.Zero) / (model.Range - model.Zero);
                WartoscBiezaca = (int)((model.Width - 2) * k);
            }

            // ndd is an uninitialised struct local, so every field must be assigned before it is
            // passed to Equals.
            ndd.dyngsMin = dyngsMinHigh;
            ndd.dyngsMax = dyngsMaxHigh;
            ndd.IsStab = model.Stab;
            ndd.rValue = new Rectangle(0, 1, WartoscBiezaca, model.Height - 3);
            ndd.rMin = new Rectangle(WartoscBiezaca, 1, Math.Max(Math.Min(dyngsMinHigh, model.Width - 2) - WartoscBiezaca, 0), model.Height - 3);
            // The band starts at the later of the bar end and the Min position, so the bar covers
            // any part of it already passed.
            ndd.rCorrect = new Rectangle(Math.Max(WartoscBiezaca, dyngsMinHigh), 1, Math.Max(0, dyngsMaxHigh - Math.Max(WartoscBiezaca, dyngsMinHigh)), model.Height - 3);
            ndd.rMax = new Rectangle(Math.Max(dyngsMaxHigh, WartoscBiezaca), 1, model.Width - 2 - Math.Max(dyngsMaxHigh, WartoscBiezaca), model.Height - 3);

            // An unstable reading in stabilny mode is caught here first and gets the Min brush.
            if ((model.Value < model.Min) || (!model.Stab && waitForStable == EBargrafSygnalizacja.stabilny))
            {
                ndd.brushValueCurrent = BrushMin;
                BasicBackGround = BackGroundMin;
            }
            else if ((model.Value > model.Max || (!model.Stab) && waitForStable == EBargrafSygnalizacja.stabilny))
            {
                ndd.brushValueCurrent = BrushMax;
                BasicBackGround = BackGroundMax;
            }
            else
            {
                ndd.brushValueCurrent = BrushValueCorrect;
                BasicBackGround = BackGroundOK;
            }
            // When Min and Max are both exactly zero, the in-range brush is used whatever the
            // value.
            if (model.Min == 0.00 && model.Max == 0.00)
            {
                ndd.brushValueCurrent = BrushValueCorrect;
                BasicBackGround = BackGroundOK;
            }
            // The brush is compared by reference, so a brush newly created by SetColors counts as
            // a change even with the same color.
            if (!ndd.Equals(dd))
            {
                dd = ndd;
                model.Refresh();
            }

        }

        /// <summary>
        /// A snapshot of everything Paint needs. Equals compares every field, which lets
        /// CalculateRectangles skip repaints when nothing visible changed.
        /// </summary>
        private struct DrawingData
        {
            public Rectangle rMin;
            public Rectangle rCorrect;
            public Rectangle rMax;
            public Rectangle rValue;
            public int dyngsMin;
            public int dyngsMax;
            public Brush brushValueCurrent;
            public bool IsStab;

            public override bool Equals(object obj)
            {
                if (obj is DrawingData)
                {
                    DrawingData o = (DrawingData)obj;
                    return rMin.Equals(o.rMin) && rCorrect.Equals(o.rCorrect) && rMax.Equals(o.rMax) && rValue.Equals(o.rValue)
                        && dyngsMin == o.dyngsMin && dyngsMax == o.dyngsMax && brushValueCurrent == o.brushValueCurrent
                        && IsStab == o.IsStab;
                }
                else return false;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }

    }
}
