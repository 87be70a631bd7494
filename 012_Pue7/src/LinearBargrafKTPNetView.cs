/*
 * Draws a horizontal bar for a Bargraf model: a filled value bar, min/max and correct zones, tick
 * lines for Min, Max, T2Minus and T2Plus, a target triangle and an optional magnifier icon.
 * NewData compares the model's Value, Min, Max, Target, Zero and Range with cached copies. When
 * any of them differs, it runs CalculateRectangles. That method maps values to pixels over
 * model.Width − 2 and builds a DrawingData. It replaces dd and calls model.Refresh only when the
 * result differs. Paint only reads dd, so every layout change must go through CalculateRectangles.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using InTheHand.Net.Sockets;
using Pue7XXXX;

namespace Pue7
{
    internal class LinearBargrafKTPNetView : BargrafView
    {
        /// <summary>
        /// Fraction of (Max − Min) added below Min and above Max when magnifying.
        /// </summary>
        private const double MAGNIFIER_RANGE = 0.05;

        /// <summary>
        /// Cached model values; all start at 0, so a model whose values are all zero does not
        /// trigger a recalculation on the first NewData.
        /// </summary>
        double lastValue;
        double lastMin;
        double lastMax;
        double lastTarget;
        double lastZero;
        double lastRange;

        /// <summary>
        /// When greater than 0, the scale end becomes rangeFactor · max(Max, T2Plus) instead of
        /// model.Range.
        /// </summary>
        double rangeFactor;
        /// <summary>
        /// magnifier is the constructor option; magnifierEnabled is recomputed on each calculation
        /// and decides whether Paint draws the icon.
        /// </summary>
        bool magnifier;
        bool magnifierEnabled;

        /// <summary>
        /// Reported and stored by ViewSize; the layout itself is scaled to model.Width and
        /// model.Height.
        /// </summary>
        public int WIDTH = 630;
        public int HEIGHT = 21;

        Brush brushMinMax = new SolidBrush(Color.LightCyan);
        Brush brushCorrect = new SolidBrush(Color.FromArgb(210, 255, 255));
        Pen borderPen = new Pen(Color.Black);
        Brush brushBlack = new SolidBrush(Color.Black);
        Brush brushValueCorrect = new SolidBrush(Color.Lime);
        Brush brushYellow = new SolidBrush(Color.Yellow);
        Brush brushRed = new SolidBrush(Color.Red);
        Pen penMagnifier = new Pen(Color.Black, 2);

        /// <summary>
        /// A default struct holds zero rectangles and null brush and polygon; the constructor fills
        /// it before any Paint.
        /// </summary>
        DrawingData dd;

        public LinearBargrafKTPNetView(Bargraf model, double rangeFactor, bool magnifier)
            : base(model)
        {
            this.rangeFactor = rangeFactor;
            this.magnifier = magnifier;
            CalculateRectangles();
        }

        public override void SetConfig(BargrafConfig cfg)
        {
        }

        public override Size DefaultSize { get { return new Size(640, 21); } }

        public override Size ViewSize
        {
            get { return new Size(WIDTH, HEIGHT); }
            set
            {
                WIDTH = value.Width;
                HEIGHT = value.Height;
                // A size change forces a new layout, which calls model.Refresh if anything moved.
                CalculateRectangles();
            }
        }

        public override void NewData()
        {
            bool recalc = false;
            if (lastValue != model.Value) { lastValue = model.Value; recalc = true; }
            if (lastMin != model.Min) { lastMin = model.Min; recalc = true; }
            if (lastMax != model.Max) { lastMax = model.Max; recalc = true; }
            if (lastTarget != model.Target) { lastTarget = model.Target; recalc = true; }
            if (lastZero != model.Zero) { lastZero = model.Zero; recalc = true; }
            if (lastRange != model.Range) { lastRange = model.Range; recalc = true; }
            if (recalc) CalculateRectangles();
        }

        public override void Paint(PaintEventArgs e)
        {
            DrawBorders(e.Graphics);

            // The zones are filled before the value bar and lines, so ticks and the target
            // triangle stay visible on top.
            e.Graphics.FillRectangle(brushMinMax, dd.rMin);
            e.Graphics.FillRectangle(brushCorrect, dd.rCorrect);
            e.Graphics.FillRectangle(brushMinMax, dd.rMax);
            if (dd.brushValueCurrent != null)
            {
                e.Graphics.FillRectangle(dd.brushValueCurrent, dd.rValue);
            }

            // A position of 0 means the tick is not set, so only positions strictly inside (0,
            // Width − 2) are drawn.
            if (dd.dyngsT2Min > 0 && dd.dyngsT2Min < model.Width - 2)
                e.Graphics.DrawLine(borderPen, dd.dyngsT2Min, 1, dd.dyngsT2Min, model.Height - 2);
            if (dd.dyngsT2Max < model.Width - 2 && dd.dyngsT2Max > 0)
                e.Graphics.DrawLine(borderPen, dd.dyngsT2Max, 1, dd.dyngsT2Max, model.Height - 2);

            if (dd.dyngsMin > 0 && dd.dyngsMin < model.Width - 2)
                e.Graphics.DrawLine(borderPen, dd.dyngsMin, 1, dd.dyngsMin, model.Height - 2);
            if (dd.dyngsMax < model.Width - 2 && dd.dyngsMax > 0)
                e.Graphics.DrawLine(borderPen, dd.dyngsMax, 1, dd.dyngsMax, model.Height - 2);

            // dx stays 0 when Target ≤ 0 or the scale is empty, so the triangle is skipped then.
            if (dd.dyngsTarget > 0 && dd.dyngsTarget < model.Width - 2 && dd.dyngsTargetPoligon != null)
                e.Graphics.FillPolygon(brushBlack, dd.dyngsTargetPoligon);

            if (magnifierEnabled)
            {
                e.Graphics.DrawEllipse(penMagnifier, 10, 3, 10, 10);
                e.Graphics.DrawLine(penMagnifier, 6, 17, 11, 12);
            }
        }

        private void DrawBorders(Graphics g)
        {
            // DrawRectangle covers width + 1 pixels, so Width − 1 keeps the frame inside the
            // control.
            Rectangle border = new Rectangle(0, 0, model.Width - 1, model.Height - 1);
            g.DrawRectangle(borderPen, border);
        }

        private void CalculateRectangles()
        {
            DrawingData ddNew = new DrawingData();
            //przeliczenie wartoœci na pionix1<-->x2
            int x1 = 0, x2 = model.Width - 2;
            int tNm = 0, tNx = 0;
            int dx = 0;
            int x = 0;

            double range = model.Range;
            double minValue = model.Min;
            double maxValue = model.Max;
            double minTValue = model.T2Minus;
            double maxTValue = model.T2Plus;
            double targetValue = model.Target;
            double middleValue = model.Zero;
            double value = model.Value;

            if (rangeFactor > 0)
                range = rangeFactor * Math.Max(maxValue, maxTValue);

            magnifierEnabled = false;
            // Example: Min = 100, Max = 200 gives gap = 5, so m1 = 95 and m2 = 205. With Value =
            // 150 the scale becomes 95..205. A value outside 95..205 keeps the normal scale.
            if (magnifier && maxValue > minValue)
            {
                double gap = (maxValue - minValue) * MAGNIFIER_RANGE;
                double m1 = minValue - gap;
                double m2 = maxValue + gap;

                if (value >= m1 && value <= m2)
                {
                    middleValue = m1;
                    range = m2;
                    magnifierEnabled = true;
                }
            }

            // If the scale end is not above its origin, all positions keep their defaults and the
            // value bar has zero width.
            if (range > middleValue)
            {
                double newRange = range - middleValue;

                if (minValue <= maxValue)
                {
                    if (minValue > middleValue)
                    {
                        // Example: Width 640, origin 0, range 1000, Min 250 gives factor 0.25, so
                        // 638 · 0.25 = 159.5 truncates to 159, and +1 gives x1 = 160.
                        double factor = (minValue - middleValue) / newRange;
                        x1 = Math.Max((int)((model.Width - 2) * factor), 0) + 1;
                    }

                    // A Max at or beyond the scale end leaves x2 at the right edge.
                    if (maxValue < range)
                    {
                        double factor = (maxValue - middleValue) / newRange;
                        x2 = Math.Min((int)((model.Width - 2) * factor), model.Width - 2) + 1;
                    }

                    // T2 ticks are placed only when they lie outside Min..Max and inside the
                    // scale; otherwise they stay 0 and are not drawn.
                    if (minTValue < minValue && minTValue > middleValue)
                    {
                        double factor = (minTValue - middleValue) / newRange;
                        tNm = Math.Max((int)((model.Width - 2) * factor), 0) + 1;
                    }
                    if (maxTValue < range && maxTValue > maxValue)
                    {
                        double factor = (maxTValue - middleValue) / newRange;
                        tNx = Math.Min((int)((model.Width - 2) * factor), model.Width - 2) + 1;
                    }
                }

                // Target must be positive; a Target below the origin gives a negative dx, which
                // Paint skips.
                if (targetValue > 0)
                {
                    double factor = (targetValue - middleValue) / newRange;
                    dx = (int)((model.Width - 2) * factor) + 1;
                }

                // The value is clamped into [origin, range]. x is a bar width from 0 to Width − 2,
                // with no +1, because rValue already starts at pixel 1.
                double tX = value;
                if (tX > range) tX = range;
                if (tX < middleValue) tX = middleValue;

                double factor2 = (tX - middleValue) / newRange;
                x = (int)((model.Width - 2) * factor2);
            }

            ddNew.dyngsT2Min = tNm;
            ddNew.dyngsT2Max = tNx;  
            ddNew.dyngsMin = x1;
            ddNew.dyngsMax = x2;
            ddNew.dyngsTarget = dx;
            // An 11 px wide triangle on the top edge, pointing down to y = 12 at dx.
            ddNew.dyngsTargetPoligon = new Point[] { new Point(dx - 5, 1), new Point(dx + 6, 1), new Point(dx, 12) };
            ddNew.rValue = new Rectangle(1, 1, x, model.Height - 2);
            // With x = 100, x1 = 160 and x2 = 480 (Width 640): rMin starts at 101 with width 60,
            // rCorrect starts at 160 with width 480 − max(100, 159) = 321, and rMax starts at 481
            // with width 158. Once the value passes a zone, that zone shrinks to width 0.
            ddNew.rMin = new Rectangle(
                x + 1, 1,
                Math.Max(Math.Min(x1, model.Width - 2) - x, 0),
                model.Height - 2);
            ddNew.rCorrect = new Rectangle(
                Math.Max(x + 1, x1), 1,
                Math.Max(0, x2 - Math.Max(x, x1 - 1)),
                model.Height - 2);
            ddNew.rMax = new Rectangle(
                Math.Max(x2, x) + 1, 1,
                model.Width - 2 - Math.Max(x2, x),
                model.Height - 2);

            // Above Max: lime when T2Minus > 0 and T2Plus == 0; otherwise yellow below T2Plus and
            // red at or above it. Below Min: red under T2Minus, otherwise yellow. Inside Min..Max:
            // lime.
            if (value > maxValue)
            {
                if (minTValue > 0 && maxTValue == 0)
                    ddNew.brushValueCurrent = brushValueCorrect;
                else
                {
                    if (value < maxTValue)
                        ddNew.brushValueCurrent = brushYellow;
                    else
                        ddNew.brushValueCurrent = brushRed;
                }
            }
            else if (value < minValue)
            {
                if (value < minTValue)
                    ddNew.brushValueCurrent = brushRed;
                else
                    ddNew.brushValueCurrent = brushYellow;
            }
            else
                ddNew.brushValueCurrent = brushValueCorrect;

            //kolor dla zerowych wartoœci min i max
            if (minValue == 0 && maxValue == 0)
                ddNew.brushValueCurrent = brushValueCorrect;

            // Refresh is requested only for a real change, so repeated NewData calls with the same
            // values cause no repaint.
            if (!ddNew.Equals(dd))
            {
                dd = ddNew;
                model.Refresh();
            }
        }

        private struct DrawingData
        {
            public Rectangle rMin;
            public Rectangle rCorrect;
            public Rectangle rMax;
            public Rectangle rValue;
            public int dyngsT2Min;
            public int dyngsT2Max;
            public int dyngsMin;
            public int dyngsMax;
            public int dyngsTarget;
            public Point[] dyngsTargetPoligon;
            public Brush brushValueCurrent;

            /// <summary>
            /// The polygon is left out because it derives from dyngsTarget. Brushes are compared by
            /// reference, which works because every brush is one of this view's fields.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (!(obj is DrawingData)) return false;
                DrawingData dd = (DrawingData)obj;
                return (rMin.Equals(dd.rMin)) &&
                    (rCorrect.Equals(dd.rCorrect)) &&
                    (rMax.Equals(dd.rMax)) &&
                    (rValue.Equals(dd.rValue)) &&
                    dyngsMin == dd.dyngsMin &&
                    dyngsMax == dd.dyngsMax &&
                    dyngsTarget == dd.dyngsTarget &&
                    brushValueCurrent == dd.brushValueCurrent &&
                    dyngsT2Max == dd.dyngsT2Max &&
                    dyngsT2Min == dd.dyngsT2Min;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }
    }
}
