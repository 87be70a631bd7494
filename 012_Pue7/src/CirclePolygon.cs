/*
 * Draws or erases one polygon on a Graphics surface and remembers whether it is shown and with
 * which brush, so that SetState can skip redundant drawing. SetState routes to Paint or Clear.
 * Paint fills and outlines the polygon. When bajer is set, Paint also draws 32 pairs of lines
 * whose colour fades from near white to the brush colour. Where those lines go depends on the
 * point count (6, 5 or 4) and on which side of X = 300 the first point lies. Clear covers the
 * shape with the background colour.
 */
using System.Drawing;

namespace Pue7
{
    public class CirclePolygon
    {
        /// <summary>
        /// Vertices in drawing order; the bajer line placement indexes into them, so 6-, 5- and
        /// 4-point shapes must keep their vertex order.
        /// </summary>
        Point[] points;
        bool visible;
        /// <summary>
        /// Brush used by the last Paint; compared by reference in SetState.
        /// </summary>
        Brush brushPaint;

        public CirclePolygon(Point[] points)
        {
            this.points = points;
        }

        public void SetState(bool visible, Graphics g, Brush brush, Color background, Pen pen, bool repaint, bool bajer)
        {
            // Returns early only when visibility is unchanged, the same brush object is passed and
            // no repaint is forced. A different brush object with the same colour still redraws.
            if (this.visible == visible && brushPaint == brush && !repaint) return;		// no changes
            if (visible)
                Paint(g, brush, pen, bajer);
            else
                Clear(g, background);
        }

        void Paint(Graphics g, Brush brush, Pen pen, bool bajer)
        {
            g.FillPolygon(brush, points);
            g.DrawPolygon(pen, points);

            // The brush must be a SolidBrush, or this cast throws InvalidCastException.
            Color c = ((SolidBrush)brush).Color;

            int r = (int)c.R;
            int gr = (int)c.G;
            int b = (int)c.B;

            Pen newPen = new Pen(c, 1.0f);

            if (bajer)
            {
                // i runs 0..31 while j runs 32..1. Each channel is lifted toward 255 by j²/31² of
                // its gap to white. For r = 0: at i = 0 the lift is 1024·255/961 ≈ 271.7, clamped
                // to 255; at i = 1 it is exactly 255; at i = 31 it is ≈ 0.27. The innermost lines
                // are white and the outer ones approach the brush colour.
                for (int i = 0, j = 32; i < 32; ++i, --j)
                {
                    double dR = (double)(j * j) * ((255 - r) / 31f) / 31;
                    double dG = (double)(j * j) * ((255 - gr) / 31f) / 31;
                    double dB = (double)(j * j) * ((255 - b) / 31f) / 31;

                    double R = r + dR, G = gr + dG, B = b + dB;
                    // Clamping is needed because j = 32 gives a factor of 1024/961 > 1, which
                    // overshoots 255.
                    if (R > 255)
                        R = 255;
                    if (G > 255)
                        G = 255;
                    if (B > 255)
                        B = 255;

                    newPen.Color = Color.FromArgb((int)R, (int)G, (int)B);
                    // A shape whose first X is exactly 300 matches neither the left nor the right
                    // branch here or for the 5-point case, and gets no extra lines.
                    if (points.Length == 6 && points[0].X < 300)//lewy poziomy
                    {
                        // Each pair is mirrored i pixels above and below the line from points[2]
                        // to points[5]. Both ends move right as i grows, the far end faster (i/1.1
                        // versus i/1.5). At i = 0 both lines of the pair coincide.
                        double X1 = points[2].X + i / 1.5f;
                        double X2 = points[5].X + 1 + i / 1.1f;
                        g.DrawLine(newPen, (int)X1, points[2].Y + i, (int)X2, points[5].Y + i);
                        g.DrawLine(newPen, (int)X1, points[2].Y - i, (int)X2, points[5].Y - i);
                    }
                    else if (points.Length == 6 && points[0].X > 300)//prawy poziomy
                    {
                        // For i = 0 the offset is forced to 1, so the first lines start one pixel
                        // in from the right-hand vertices.
                        double X3 = points[5].X - (i == 0 ? 1 : i) / 1.5f;
                        double X4 = points[2].X - (i == 0 ? 1 : i) / 1.1f;
                        g.DrawLine(newPen, (int)X3, points[5].Y + i, (int)X4, points[2].Y + i);
                        g.DrawLine(newPen, (int)X3, points[5].Y - i, (int)X4, points[2].Y - i);
                    }
                    else if (points.Length == 5 && points[0].X < 300)//lewy pionowy
                    {
                        // The start X is fixed 2 px left of points[1]. Only the end X moves, by
                        // i/1.1, and both lines are centred on points[4].Y.
                        double X5 = points[1].X - 2;
                        double X6 = points[4].X + 1 + i / 1.1f;
                        g.DrawLine(newPen, (int)X5, points[4].Y + i, (int)X6, points[4].Y + i);
                        g.DrawLine(newPen, (int)X5, points[4].Y - i, (int)X6, points[4].Y - i);
                    }
                    else if (points.Length == 5 && points[0].X > 300)//prawy pionowy
                    {
                        double X5 = points[4].X + 1;
                        double X6 = points[2].X - (i == 0 ? 1 : i) / 1.1f;
                        g.DrawLine(newPen, (int)X5, points[2].Y + i, (int)X6, points[2].Y + i);
                        g.DrawLine(newPen, (int)X5, points[2].Y - i, (int)X6, points[2].Y - i);
                    }
                    else if (points.Length == 4)//po³owa
                    {
                        // The lines run between the two top vertices, inset by 1 and 2 px, centred
                        // vertically on the midpoint of points[0].Y and points[3].Y.
                        g.DrawLine(newPen, points[0].X + 1, ((points[3].Y + points[0].Y) / 2) + i, points[1].X - 2, ((points[3].Y + points[0].Y) / 2) + i);
                        g.DrawLine(newPen, points[0].X + 1, ((points[3].Y + points[0].Y) / 2) - i, points[1].X - 2, ((points[3].Y + points[0].Y) / 2) - i);
                    }
                }
            }
            brushPaint = brush;
            this.visible = true;
        }

        void Clear(Graphics g, Color background)
        {
            // Writes new objects into the shared static fields on every call. The 2 px pen covers
            // the outline left by Paint. brushPaint is kept, so a later Paint with the same brush
            // still runs because visible is now false.
            brushClear = new SolidBrush(background);
            penClear = new Pen(background, 2.0f);
            g.FillPolygon(brushClear, points);
            g.DrawPolygon(penClear, points);
            this.visible = false;
        }

        static Pen penOld = new Pen(Color.White, 2.0f);
        /// <summary>
        /// Shared by all instances. Clear replaces this and brushClear with the background colour
        /// before each use.
        /// </summary>
        static Pen penClear = new Pen(Color.Black, 2.0f);
        static Brush brushClear = new SolidBrush(Color.Black);
    }
}
