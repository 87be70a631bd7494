/*
 * Draws and erases a filled polygon with an outline, optionally adding a shaded band of lines on
 * top. SetState is the entry point: it compares the requested visibility and brush with what was
 * last drawn. It calls Paint or Clear only when one of them changed or repaint is set, and Paint
 * and Clear record the new state for the next comparison.
 */
using System.Drawing;
using Pue7;


namespace Pue7XXXX
{
    public class CirclePolygon
    {
        Point[] points;
        bool visible;
        /// <summary>
        /// The brush used in the last Paint; SetState compares it by reference.
        /// </summary>
        Brush brushPaint;

        public CirclePolygon(Point[] points)
        {
            this.points = points;
        }

        public void SetState(bool visible, Graphics g, Brush brush, Color background, Pen pen, bool repaint, bool bajer)
        {
            // A different brush object counts as a change even if it has the same color.
            if (this.visible == visible && brushPaint == brush && !repaint)
                return;
            if (visible)
                Paint(g, brush, pen,bajer);
            else
                Clear(g, background);
        }
        /// <summary>
        /// brush must be a SolidBrush, since its color is read through a cast that throws for any
        /// other brush.
        /// </summary>
        private void Paint(Graphics g, Brush brush, Pen pen,bool bajer)
        {
            g.FillPolygon(brush, points);
            g.DrawPolygon(pen, points);
            Color color=((SolidBrush)(brush)).Color;
            int r=color.R;
            int gg=color.G;
            int b=color.B;
            Pen penBajer=new Pen(color,1);
            // Each of 32 passes draws two lines k pixels above and below a centre line, in a color
            // blended from white toward the brush color. With n = 32 - k, each channel is c +
            // n*n*(255 - c)/961, capped at 255. For c = 0, k = 0 gives 271.7, capped to 255; k = 1
            // gives 255; k = 31 gives about 0.27, truncated to 0.
            if (bajer)
            {
                for (int k = 0; k < 32; k++)
                {
                    double newR = 32 - k;
                    double newG = 32 - k;
                    double newB = 32 - k;

                    double coefR = newR * newR * ((255-r) / (31f));
                    newR = r + coefR / 31f;
                    double coefG = newG * newG * ((255 - gg) / (31f));
                    newG = gg + coefG / 31f;
                    double coefB = newB * newB * ((255 - b) / (31f));
                    newB = b + coefB / 31f;
                    if (newR > 255) newR = 255;
                    if (newG > 255) newG = 255;
                    if (newB > 255) newB = 255;
                    penBajer.Color = Color.FromArgb((int)newR, (int)newG, (int)newB);
                    // The band's ends depend on the vertex count and on whether the first vertex
                    // lies left or right of x = 300. A first X of exactly 300, or any other count,
                    // gets no band.
                    if (points.Length == 6 && points[0].X < 300)
                    {
                        double newX = points[2].X + k / 1.5f;
                        double newStop = points[5].X + 1f + k / 1.1f;
                        g.DrawLine(penBajer, (int)newX, points[2].Y + k, (int)newStop, points[5].Y + k);
                        g.DrawLine(penBajer, (int)newX, points[2].Y - k, (int)newStop, points[5].Y - k);
                    }
                    else if (points.Length == 6 && points[0].X > 300)
                    {
                        // Uses 1 in place of k = 0, so even the first line's ends are offset by
                        // 1/1.5 and 1/1.1 before truncation to int.
                        double newX = points[5].X - ((k == 0) ? 1 : k) / 1.5f;
                        double newStop = points[2].X - ((k == 0) ? 1 : k) / 1.1f;
                        g.DrawLine(penBajer, (int)newX, points[5].Y + k, (int)newStop, points[2].Y + k);
                        g.DrawLine(penBajer, (int)newX, points[5].Y - k, (int)newStop, points[2].Y - k);
                    }
                    else if (points.Length == 5 && points[0].X < 300)
                    {
                        double newX = points[1].X - 2;
                        double newStop = points[4].X + 1f + k / 1.1f;
                        g.DrawLine(penBajer, (int)newX, points[4].Y + k, (int)newStop, points[4].Y + k);
                        g.DrawLine(penBajer, (int)newX, points[4].Y - k, (int)newStop, points[4].Y - k);
                    }
                    else if (points.Length == 5 && points[0].X > 300)
                    {
                        double newX = points[4].X + 1;
                        double newStop = points[2].X - ((k == 0) ? 1 : k) / 1.1f;
                        g.DrawLine(penBajer, (int)newX, points[2].Y + k, (int)newStop, points[2].Y + k);
                        g.DrawLine(penBajer, (int)newX, points[2].Y - k, (int)newStop, points[2].Y - k);
                    }
                    else if (points.Length == 4)
                    {
                        // Four-point shapes get horizontal lines around the vertical midpoint of
                        // points[0] and points[3], running from points[0].X + 1 to points[1].X -
                        // 2.
                        g.DrawLine(penBajer, points[0].X + 1, (points[3].Y + points[0].Y) / 2 + k, points[1].X - 2, (points[3].Y + points[0].Y) / 2 + k);
                        g.DrawLine(penBajer, points[0].X + 1, (points[3].Y + points[0].Y) / 2 - k, points[1].X - 2, (points[3].Y + points[0].Y) / 2 - k);
                    }
                }
            }
            brushPaint = brush;
            visible = true;
        }

        private void Clear(Graphics g, Color background)
        {
            // Erases by filling and outlining the polygon in the background color with a 2-pixel
            // pen; brushPaint is left unchanged.
            brushClear = new SolidBrush(background);
            penClear = new Pen(background, 2);

            g.FillPolygon(brushClear, points);
            g.DrawPolygon(penClear, points);
            visible = false;
        }

        static Pen penOld = new Pen(Color.White, 2);
        static Pen penClear = new Pen(Color.Black, 2);
        static Brush brushClear = new SolidBrush(Color.Black);
    }

}
