/*
 * Holds the outline of one bar segment and paints it either filled with a brush, optionally with a
 * gradient, or erased to the background. SetState is the entry point: it remembers visibility and
 * the brush instance, so repeated calls with the same state and no forced repaint draw nothing.
 * SetHeight and SetWidth must be called before a gradient paint. The gradient uses half the height
 * for its depth and half the width to decide which side of the view the segment is on.
 */
using System.Drawing;
 
namespace Pue7
{
	/// <summary>
	/// Summary description for Polygon.
	/// </summary>
	public class Polygon
	{
		private Pen penOld = new Pen(Color.White,2);
		private Pen penClear = new Pen(Color.Black,2);
		private Brush brushClear = new SolidBrush(Color.Black);
		private int penW = 2;
		Pen pen = new Pen(Color.White, 2);
		Color clearColor = Color.Black;
		
		public void SetHeight(int h)
		{
			height = h;
		}
		public void SetWidth(int w)
		{
			width = w;
		}
		/// <summary>
		/// Recreates the pens only when the width actually changes.
		/// </summary>
		public void SetPen(int w)
		{
			if(penW == w) return;
			penW = w;
			penClear = new Pen(clearColor, penW);
			pen = new Pen(Color.White, penW);
			penOld = new Pen(Color.White,penW);
		}


		private Point[] points;
		private bool visible = false;
		private Brush brushPaint = null;
		private int height, width;
		public Polygon(Point[] points)
		{
			this.points = points;
		}

		/// <summary>
		/// Brushes are compared by reference, so a new brush of the same colour still counts as a
		/// change.
		/// </summary>
		public void SetState(bool visible, Graphics g, Brush brush, Color background, Pen pen, bool repaint, bool bajer)
		{
			if (this.visible == visible &&  (System.Object)(this.brushPaint) == (System.Object)(brush) && !repaint) return;

			if (visible) Paint(g, brush, pen, bajer);
			else Clear(g, background);
		}

		/// <summary>
		/// The brush must be a SolidBrush, because its colour seeds the gradient.
		/// </summary>
		private void Paint(Graphics g, Brush brush, Pen pen, bool bajer)
		{
			g.FillPolygon(brush, points);
			g.DrawPolygon(pen, points);

//bajer
			Color color = ((SolidBrush)brush).Color;
			int red = color.R;
			int green = color.G;
			int blue = color.B;
			Pen p = new Pen(color, 1);


			// ph is the gradient's half-depth in pixels around the middle line; w is the view's
			// horizontal centre.
			int ph = (height/2)-1;
			float pf = ph - 1;
			int w = width/2;

			if(bajer)
			{
				double m = 0;
				double mp = 0;
				
				
				// m and mp are the slopes of the slanted edges and are used to move each line's
				// ends inward as the line leaves the middle. Which points form those edges depends
				// on the point count and on the half of the view the segment sits in.
				if(points.Length == 6 && points[0].X < w )
				{
					m = (float)(points[2].Y - points[1].Y)/(float)(points[1].X - points[2].X);
					mp = (float)(points[5].Y - points[0].Y)/(float)(points[0].X - points[5].X);
				}
				else if(points.Length == 6 && points[0].X > w )
				{
					m = (float)(points[2].Y - points[1].Y)/(float)(points[2].X - points[1].X);
					mp = (float)(points[5].Y - points[0].Y)/(float)(points[5].X - points[0].X);
				}
				else if(points.Length == 5 && points[0].X < w )
				{
					mp = (float)(points[4].Y - points[0].Y)/(float)(points[0].X - points[4].X);
				}
				else if(points.Length == 5 && points[0].X > w )
				{
					mp = (float)(points[2].Y - points[1].Y)/(float)(points[2].X - points[1].X);
				}

				for(int i=0; i<ph; i++)
				{
					// The colour blends quadratically from white at the middle to the brush colour
					// about ph pixels away. With height 108, ph is 53 and pf is 52, so a zero
					// channel gives 264.9 at i=0, clamped to 255, and about 0.09 at i=52.
					double tmp	= ph-i;
					double tr = red	+ tmp*tmp*((255-red)/pf)/pf;
					double tg = green + tmp*tmp*((255-green)/pf)/pf;
					double tb = blue + tmp*tmp*((255-blue)/pf)/pf;

					if(tr > 255) tr = 255;
					if(tg > 255) tg = 255;
					if(tb > 255) tb = 255;
					
					p.Color = Color.FromArgb((int)tr,(int)tg,(int)tb);
					if(points.Length == 6 && points[0].X < w )
					{
						double ptmpx = points[2].X - 1 + (float)(i)/m;	
						double ptmpxp = points[5].X + 2 + (float)(i)/mp;	
						// Each step draws one line i pixels below and one i pixels above the
						// middle, each only while it stays a couple of pixels inside the top and
						// bottom edges.
						if (points[2].Y + i < points[3].Y - 2) g.DrawLine(p, (int)ptmpx, points[2].Y + i, (int)ptmpxp, points[5].Y + i);
						if (points[2].Y - i > points[1].Y + 1) g.DrawLine(p, (int)ptmpx, points[2].Y - i, (int)ptmpxp, points[5].Y - i);

					}
					else if(points.Length == 6 && points[0].X > w )
					{
						double ptmpx = points[5].X + 2 - (float)(i+1)/m;	
						double ptmpxp = points[2].X - 1 - (float)(i)/mp;	
						if (points[2].Y + i < points[3].Y - 2) g.DrawLine(p, (int)ptmpx, points[5].Y + i, (int)ptmpxp, points[2].Y + i);
						if (points[2].Y - i > points[1].Y + 1) g.DrawLine(p, (int)ptmpx, points[5].Y - i, (int)ptmpxp, points[2].Y - i);
					}
					else if(points.Length == 5 && points[0].X < w )
					{
						double ptmpx = points[1].X - 2;	
						double ptmpxp = points[4].X + 2 + (float)(i)/mp;	
						if (points[4].Y + i < points[3].Y - 2) g.DrawLine(p, (int)ptmpx, points[4].Y + i, (int)ptmpxp, points[4].Y + i);
						if (points[4].Y - i > points[0].Y + 1) g.DrawLine(p, (int)ptmpx, points[4].Y - i, (int)ptmpxp, points[4].Y - i);
					}
					else if(points.Length == 5 && points[0].X > w )
					{
						double ptmpx = points[4].X + 1;	
						double ptmpxp = points[2].X - (float)(i+1)/mp;	
						if (points[2].Y + i < points[3].Y - 2) g.DrawLine(p, (int)ptmpx, points[2].Y + i, (int)ptmpxp, points[2].Y + i);
						if (points[2].Y - i > points[0].Y + 1) g.DrawLine(p, (int)ptmpx, points[2].Y - i, (int)ptmpxp, points[2].Y - i);
					}
					else if(points.Length == 4)
					{
						// The central rectangle has no slanted edges, so its lines span a fixed
						// width just inside its left and right sides, around its vertical
						// midpoint.
						if((points[3].Y+points[0].Y)/2 + i < points[3].Y - 2) 
							g.DrawLine(p, points[0].X + 1, (points[3].Y+points[0].Y)/2 + i, points[1].X - 2, (points[3].Y+points[0].Y)/2 + i);
						if((points[3].Y+points[0].Y)/2 - i > points[0].Y + 1) 
							g.DrawLine(p, points[0].X + 1, (points[3].Y+points[0].Y)/2 - i, points[1].X - 2, (points[3].Y+points[0].Y)/2 - i);
					}
					
				}


			}
//bajer

			
			this.brushPaint = brush;
			visible = true;
		}

		/// <summary>
		/// Erases with a width-2 pen whatever SetPen set, and leaves brushPaint as is. Clearing
		/// visible alone is enough to make the next lit SetState repaint.
		/// </summary>
		private void Clear(Graphics g, Color background)
		{
			brushClear = new SolidBrush(background);
			penClear = new Pen(background, 2);
			g.FillPolygon(brushClear, points);
			g.DrawPolygon(penClear , points);
			visible = false;
		}
	}
}
