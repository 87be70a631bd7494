using System;
using System.Drawing;
using System.Collections.Generic;

namespace Pue7
{
    static class GraphicsExtensions
    {

        /// <summary>
        /// Degrees to radians factor; for example 90 * ANGLE_MULTIPLY gives about 1.5708.
        /// </summary>
        public static readonly float ANGLE_MULTIPLY = (float)Math.PI / 180;

        /// <summary>
        /// Draw Pie with alter brush?
        /// </summary>
        /// <param name="g"></param>
        /// <param name="brush"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="startAngle"></param>
        /// <param name="sweepAngle"></param>
        public static void FillPie(Graphics g, SolidBrush brush, int x, int y, int width, int height, float startAngle, float sweepAngle)
        {
            // The first parameter of GetAlterPints is used as the end angle, so startAngle + sweepAngle is
            // passed first here. Unlike Graphics.FillPie, (x, y) is the centre of the ellipse, not
            // its top-left corner.
            Point[] pints = GetAlterPints(startAngle + sweepAngle, startAngle, x, y, width, height);
            g.FillPolygon(brush, pints);
        }


        /// <summary>
        /// Draw Pie with alter pen and brush?
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pen"></param>
        /// <param name="brush"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="startAngle"></param>
        /// <param name="sweepAngle"></param>
        public static void DrawPie(Graphics g, Pen pen, SolidBrush brush, int x, int y, int width, int height, float startAngle, float sweepAngle)
        {
            // The outline is drawn before the fill, so the fill covers the inner half of the pen.
            Point[] pints = GetAlterPints(startAngle + sweepAngle, startAngle, x, y, width, height);
            g.DrawPolygon(pen, pints);
            g.FillPolygon(brush, pints);
        }



        /// <summary>
        /// Helpers
        /// </summary>
        /// <param name="sweepAngle"></param>
        /// <param name="startAngle"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>

        static Point[] GetAlterPints(float sweepAngle, float startAngle, int x, int y, int width, int height)
        {
            // The first argument acts as the end angle. The arc from startAngle to it is split
            // into 20000 steps, e.g. 0 to 90 degrees gives 0.0045 degrees per step.
            float gap = (sweepAngle - startAngle) / 20000f;
            float halfwidth = (float)width / 2f;
            float halfheight = (float)height / 2f;
            
            System.Collections.Generic.List<Point> pints = new System.Collections.Generic.List<Point>();
            // The centre point comes first, so the polygon runs centre, arc, and closes back to
            // the centre, forming a pie wedge.
            pints.Add(new Point(x, y));

            for (int i = 0; i <= 20000; i++)
            {
                // Point index 19999 is forced to the exact end angle, correcting float error
                // accumulated by i * gap.
                float sigma = i == 19999 ? sweepAngle : startAngle + i * gap;
                // Coordinates are truncated to int, so consecutive arc points often coincide, and
                // the list holds 20002 points in total.
                pints.Add(new Point((int)(x + Math.Cos(sigma * ANGLE_MULTIPLY) * halfwidth),
                    (int)(y +  Math.Sin(sigma * ANGLE_MULTIPLY) * halfheight)));
            }
            return pints.ToArray();
        }

        
    }
}
