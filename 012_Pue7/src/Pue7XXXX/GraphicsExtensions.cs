/*
 * Draws pie slices as polygons: GetAlterPints builds the centre point plus points along an
 * elliptical arc, and FillPie and DrawPie render that polygon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Pue7;

namespace Pue7XXXX
{
    static class GraphicsExtensions
    {

        /// <summary>
        /// Converts degrees to radians.
        /// </summary>
        public static readonly float ANGLE_MULTIPLY = (float)3.1415926 / 180f;
        
        public static void FillPie(Graphics g, SolidBrush brush, int x, int y, int width, int height, float startAngle, float sweepAngle)
        {
            Point[] points = GetAlterPints(startAngle + sweepAngle, startAngle, x, y, width, height);
            g.FillPolygon(brush, points);
        }

        public static void DrawPie(Graphics g, Pen pen, SolidBrush brush, int x, int y, int width, int height, float startAngle, float sweepAngle)
        {
            Point[] points =GetAlterPints(startAngle + sweepAngle, startAngle, x, y, width, height);
            g.DrawPolygon(pen, points);
            g.FillPolygon(brush, points);
        }


        /// <summary>
        /// x, y is the centre and width, height are full axes, so the radii are half of each.
        /// Callers pass start + sweep first, so sweepAngle here holds the end angle. Example: start
        /// 0, sweep 90, width 100 gives 20001 arc points from (x + 50, y) to (x, y + 50), because
        /// screen y grows downward.
        /// </summary>
        private static Point[] GetAlterPints(float sweepAngle, float startAngle,int x,int y,int width,int height)
        {
             int pointCount = 20000;
            float incr = (sweepAngle - startAngle) / (float)pointCount;
            float aX=(float)width/2f;
            float aY=(float)height/2f;
            List<Point> list = new List<Point>();
            list.Add(new Point(x, y));
            for (int i = 0; i <= 20000; i++)
            {
                float angle = (i == pointCount - 1) ? sweepAngle : startAngle + (float)i * incr;
                list.Add(new Point((int)((double)x + Math.Cos((double)(angle * ANGLE_MULTIPLY)) * aX),(int)((double)y + Math.Sin((double)(angle * ANGLE_MULTIPLY)) * aY)));
            }
            return list.ToArray();
        }
    }
}
