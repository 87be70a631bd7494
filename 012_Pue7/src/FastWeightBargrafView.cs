/*
 * Draws an eleven-segment weight bar whose lit run grows from the central segment toward the
 * segment of the measured value. Its colour shows whether the value is below, inside or above the
 * model's Min..Max band. SetConfig must run first: it applies colours, the optional gradient and
 * the stability rules, and until it has run NewData does nothing. NewData recomputes the ten
 * thresholds when Min or Max changes, maps the value to a segment and asks for a repaint only if
 * the segment changed. Paint then picks a brush and tells each Polygon whether it is lit.
 */
using System;
using System.Drawing; 
using System.Windows.Forms;
using Pue7XXXX;


namespace Pue7
{
	/// <summary>
	/// Summary description for FastWeightBargrafView.
	/// </summary>
	internal class FastWeightBargrafView : BargrafView
	{	
		/// <summary>
		/// Eleven polygons, indexes 0..10, where index 5 is the central rectangle; ten thresholds
		/// separate them.
		/// </summary>
		const int SEGMENT_COUNT = 11;

		/// <summary>
		/// Current view size; CreatePolygons scales geometry laid out for 640x108 by WIDTH/640 and
		/// HEIGHT/108.
		/// </summary>
		private int WIDTH = 640;
		private int HEIGHT = 108;


		/// <summary>
		/// Segment shown before the latest NewData, and the segment Paint draws now; -1 means
		/// nothing is lit.
		/// </summary>
		int nrSegmentu = -1;
		int nowyNrSegmentu = -1;
		/// <summary>
		/// Ascending thresholds between adjacent segments, filled by PrzeliczProgi.
		/// </summary>
		double[] progi = new double[SEGMENT_COUNT-1];
		double wscale;
		double hscale;
		/// <summary>
		/// Min and Max last copied from the model; NewData compares the model against them to know
		/// when the thresholds are stale.
		/// </summary>
		double min;
		double max;

		Brush brushMax = new SolidBrush(Color.Red);
		Brush brushMin = new SolidBrush(Color.Blue);
		Brush brushOK = new SolidBrush(Color.FromArgb(0,255,0));
		Color ColorBackGround = Color.Black;
		/// <summary>
		/// Last config values applied. They start at 0, so a config value equal to the enum's zero
		/// member never triggers SetColors and the initial colour stays.
		/// </summary>
		public EColors lastbrushMin=0, lastbrushMax=0, lastbrushOK=0, lastBackGround=0, lastPen=0;
		
		//bajerki
		Pen pen = new Pen(Color.White, 2);

		Polygon[] polygons;

		/// <summary>
		/// Exact clip rectangle that Paint treats as a partial repaint: the background is not
		/// cleared and polygons redraw only if their state changed. CreatePolygons replaces this
		/// initial value.
		/// </summary>
		Rectangle noRepaintRect = new Rectangle(0,10,640,96);

		/// <summary>
		/// Set by SetConfig; NewData ignores data until then.
		/// </summary>
		bool isConfigured = false;
		ENoYes drawBajer;
		EBargrafSygnalizacja waitForStableMinMax;
		EBargrafSygnalizacja waitForStableOK;

		public override Size ViewSize
		{
			get { return new Size(WIDTH, HEIGHT); }
			set 
			{ 
				WIDTH = value.Width;
				HEIGHT = value.Height;
				// Rebuilds the geometry at the new size, then invalidates only noRepaintRect; if
				// the clip arrives as exactly that rectangle, Paint does not clear the background.
				CreatePolygons();
				this.model.Invalidate(this.noRepaintRect);
				this.model.Update();
			}
		}
		public override Size DefaultSize
		{
			get { return new Size(640, 108); }
		}

		private void CreatePolygons()
		{
			// For a 320x54 view both scales are 0.5, so the left hexagon's tip at (14,53) lands at
			// (7,26).
			wscale = (double)WIDTH/640;
			hscale = (double)HEIGHT/108;

			polygons = new Polygon[]{
										new Polygon(new Point[]{
																   new Point((int)(46*wscale), (int)(11*hscale)),
																   new Point((int)(111*wscale), (int)(11*hscale)),
																   new Point((int)(78*wscale), (int)(53*hscale)),
																   new Point((int)(111*wscale), (int)(95*hscale)),
																   new Point((int)(46*wscale), (int)(95*hscale)),
																   new Point((int)(14*wscale), (int)(53*hscale))
															   }),
										new Polygon(new Point[]{
																   new Point((int)(123*wscale), (int)(11*hscale)),
																   new Point((int)(154*wscale), (int)(11*hscale)),
																   new Point((int)(123*wscale), (int)(53*hscale)),
																   new Point((int)(154*wscale), (int)(95*hscale)),
																   new Point((int)(123*wscale), (int)(95*hscale)),
																   new Point((int)(90*wscale), (int)(53*hscale))
															   }),
										new Polygon(new Point[]{
																   new Point((int)(167*wscale), (int)(11*hscale)),
																   new Point((int)(198*wscale), (int)(11*hscale)),
																   new Point((int)(167*wscale), (int)(53*hscale)),
																   new Point((int)(198*wscale), (int)(95*hscale)),
																   new Point((int)(167*wscale), (int)(95*hscale)),
																   new Point((int)(134*wscale), (int)(53*hscale))
															   }),
										new Polygon(new Point[]{
																   new Point((int)(211*wscale), (int)(11*hscale)),
																   new Point((int)(243*wscale), (int)(11*hscale)),
																   new Point((int)(211*wscale), (int)(53*hscale)),
																   new Point((int)(243*wscale), (int)(95*hscale)),
																   new Point((int)(211*wscale), (int)(95*hscale)),
																   new Point((int)(179*wscale), (int)(53*hscale))
															   }),
										new Polygon(new Point[]{
																   new Point((int)(256*wscale), (int)(11*hscale)),
																   new Point((int)(273*wscale), (int)(11*hscale)),
																   new Point((int)(273*wscale), (int)(95*hscale)),
																   new Point((int)(256*wscale), (int)(95*hscale)),
																   new Point((int)(223*wscale), (int)(53*hscale))
															   }),
										new Polygon(new Point[]{
																   new Point((int)(283*wscale), (int)(11*hscale)),
																   new Point((int)(357*wscale), (int)(11*hscale)),
																   new Point((int)(357*wscale), (int)(95*hscale)),
																   new Point((int)(283*wscale), (int)(95*hscale))
															   }),
										new Polygon(new Point[]{
																   new Point((int)(367*wscale), (int)(11*hscale)),
																   new Point((int)(384*wscale), (int)(11*hscale)),
																   new Point((int)(415*wscale), (int)(53*hscale)),
																   new Point((int)(384*wscale), (int)(95*hscale)),
																   new Point((int)(367*wscale), (int)(95*hscale))
															   }),
										new Polygon(new Point[]{
																   new Point((int)(396*wscale), (int)(11*hscale)),
																   new Point((int)(428*wscale), (int)(11*hscale)),
																   new Point((int)(459*wscale), (int)(53*hscale)),
																   new Point((int)(428*wscale), (int)(95*hscale)),
																   new Point((int)(396*wscale), (int)(95*hscale)),
																   new Point((int)(428*wscale), (int)(53*hscale))
															   }),
										new Polygon(new Point[]{
																   new Point((int)(442*wscale), (int)(11*hscale)),
																   new Point((int)(473*wscale), (int)(11*hscale)),
																   new Point((int)(504*wscale), (int)(53*hscale)),
																   new Point((int)(473*wscale), (int)(95*hscale)),
																   new Point((int)(442*wscale), (int)(95*hscale)),
																   new Point((int)(473*wscale), (int)(53*hscale))
															   }),
										new Polygon(new Point[]{
																   new Point((int)(486*wscale), (int)(11*hscale)),
																   new Point((int)(516*wscale), (int)(11*hscale)),
																   new Point((int)(548*wscale), (int)(53*hscale)),
																   new Point((int)(516*wscale), (int)(95*hscale)),
																   new Point((int)(486*wscale), (int)(95*hscale)),
																   new Point((int)(516*wscale), (int)(53*hscale))
															   }),
										new Polygon(new Point[]{
																   new Point((int)(529*wscale), (int)(11*hscale)),
																   new Point((int)(594*wscale), (int)(11*hscale)),
																   new Point((int)(626*wscale), (int)(53*hscale)),
																   new Point((int)(594*wscale), (int)(95*hscale)),
																   new Point((int)(529*wscale), (int)(95*hscale)),
																   new Point((int)(562*wscale), (int)(53*hscale))
															   }),
								   };
			hscale = (double)this.HEIGHT/108;
			// At the default 640x108 this gives (0,6,640,98), covering the polygons' Y range
			// 11..95 with a margin.
			noRepaintRect = new Rectangle(0, (int)(8*hscale)-2, (int)(640*wscale), (int)(96*hscale)+2);
			int pw=2;
			// Outlines use width 1 once either scale drops below one half, e.g. a 300-wide view
			// (wscale about 0.47); at exactly 0.5 they stay at 2.
			if(wscale<0.5 || hscale<0.5) pw = 1;
			for(int i=0;i<polygons.Length;i++)
			{
				polygons[i].SetPen(pw);
				// Polygons get the whole view size: the gradient uses the height for its depth and
				// half the width to tell left chevrons from right ones.
				polygons[i].SetHeight(this.ViewSize.Height);
				polygons[i].SetWidth(this.ViewSize.Width);
			}


		}




		public FastWeightBargrafView(Bargraf model) : base(model)
		{
			CreatePolygons();
		}




		/// <summary>
		/// A null config is ignored and leaves isConfigured unchanged. Each setting is applied only
		/// when it differs from the last value seen. Any change invalidates the whole control and
		/// paints at once, so new colours replace the old ones everywhere.
		/// </summary>
		public override void SetConfig(BargrafConfig cfg)
		{
			if (cfg == null) return;
			bool invalidate = false;
			if (this.lastbrushMin != cfg.FastWeightBargraf.brushMin)
			{
				lastbrushMin = cfg.FastWeightBargraf.brushMin; SetColors(cfg.FastWeightBargraf.brushMin,1);
				invalidate = true;
			}
			if (this.lastbrushMax != cfg.FastWeightBargraf.brushMax)
			{
				lastbrushMax = cfg.FastWeightBargraf.brushMax; SetColors(cfg.FastWeightBargraf.brushMax,2);
				invalidate = true;
			}
			if (this.lastbrushOK != cfg.FastWeightBargraf.brushOK)
			{
				lastbrushOK = cfg.FastWeightBargraf.brushOK; SetColors(cfg.FastWeightBargraf.brushOK,3);
				invalidate = true;
			}
			if (this.lastBackGround != cfg.FastWeightBargraf.BackGround)
			{
				lastBackGround = cfg.FastWeightBargraf.BackGround; SetColors(cfg.FastWeightBargraf.BackGround,0);
				invalidate = true;
			}
			
			//bajerki
			if (this.lastPen != cfg.FastWeightBargraf.pen)
			{
				lastPen = cfg.FastWeightBargraf.pen; SetColors(cfg.FastWeightBargraf.pen,4);
				invalidate = true;
			}

			if(this.drawBajer != cfg.FastWeightBargraf.bajer)
			{
				drawBajer = cfg.FastWeightBargraf.bajer;
				invalidate = true;
			}
			
			if(this.waitForStableMinMax != cfg.FastWeightBargraf.WaitForStableMinMax)
			{
				waitForStableMinMax = cfg.FastWeightBargraf.WaitForStableMinMax;
				invalidate = true;
			}
		
			if(this.waitForStableOK != cfg.FastWeightBargraf.WaitForStableOK)
			{
				waitForStableOK = cfg.FastWeightBargraf.WaitForStableOK;
				invalidate = true;
			}


			if (invalidate)
			{
				model.Invalidate();
				model.Update();
			}
			
			isConfigured = true;
		}




		/// <summary>
		/// The order matters. Thresholds are refreshed before the value is classified, and the
		/// previous segment is saved before it is overwritten, so an unchanged segment skips the
		/// repaint.
		/// </summary>
		public override void NewData()
		{
			if (!this.isConfigured) return;
			if (model.Min != min || model.Max != max)
			{
				PrzeliczProgi();
			}
			nrSegmentu = nowyNrSegmentu;
			nowyNrSegmentu = ObliczNrSegmentu(model.Value, model.Stab, waitForStableMinMax, waitForStableOK);
			if (nowyNrSegmentu == nrSegmentu) return;
			model.Refresh();
			model.Update();
		}



		/// <summary>
		/// Segments 0..3 (and -1) use the Min brush, 7..10 the Max brush, and 4..6 the OK brush.
		/// The lit run always includes segment 5 and extends to the current segment: segment 8
		/// lights polygons 5..8, and segment 2 lights 2..5. With -1, begin and end stay -1 and no
		/// polygon is lit.
		/// </summary>
		public override void Paint(System.Windows.Forms.PaintEventArgs e)
		{
				Graphics g = e.Graphics;
				// A repaint of any other area clears the background and forces every polygon to
				// redraw.
				bool newdraw = !e.ClipRectangle.Equals(noRepaintRect);
				if(newdraw)	g.Clear(ColorBackGround);
				
				Brush brush = brushOK;

				if(nowyNrSegmentu <= 3)
					brush = brushMin;
				else if(nowyNrSegmentu >= 7)
					brush = brushMax;


				int begin = -1, end = -1;
			
				if (nowyNrSegmentu >= 0)
				{
					if (nowyNrSegmentu > 5)
					{
						begin = 5 ;
						end = nowyNrSegmentu;
					}
					else
					{
						begin =  nowyNrSegmentu;
						end = 5;
					}


				}

				//bajerki
				bool bajer = false;
				if(drawBajer == ENoYes.Yes) bajer = true;

				for (int i=0; i<polygons.Length; i++)
				{
					// Polygon i is lit when begin <= i <= end.
					polygons[i].SetState((i>=begin && !(i>end)), g, brush, ColorBackGround, pen, newdraw, bajer);
				}
		}


		/// <summary>
		/// Thresholds sit at multiples of the band width outside Min..Max and split the band itself
		/// into thirds. Example Min=10, Max=13: range 3, inc 1, giving -11, 1, 7, 10, 11, 12, 13,
		/// 16, 22, 34. With range &lt;= 0 the first five thresholds equal Min and the last five
		/// equal Max.
		/// </summary>
		private void PrzeliczProgi()
		{
			min = model.Min; max = model.Max;
			double range = max-min;
			
			double inc; 

			if (range <= 0)
				{range = inc = 0; }
			else
				{ inc = range / 3;}

			double add1 = range * 3;
			double add2 = range * 7;

			progi[0] = min - add2;
			progi[1] = min - add1;
			progi[2] = min - range;
			progi[3] = min;
			progi[4] = min + inc;
			progi[5] = max - inc;
			progi[6] = max;
			progi[7] = max + range;
			progi[8] = max + add1;
			progi[9] = max + add2;
		}						

		/// <summary>
		/// Returns -1 for NaN and for Min &gt; Max. It also returns -1 when the matching segment
		/// needs a stable reading and isStab is false: below or above the band the MinMax rule
		/// applies, inside it the OK rule. With the example thresholds, 11.5 gives 5, exactly 13
		/// gives 6, 14 gives 7 and 40 gives 10.
		/// </summary>
		private int ObliczNrSegmentu(double value, bool isStab, EBargrafSygnalizacja waitForStableMinMax, EBargrafSygnalizacja waitForStableOK)
		{
			bool waitMinMax = false;
			bool waitOK = false;
			
			if(waitForStableMinMax == EBargrafSygnalizacja.stabilny) waitMinMax = true;
			if(waitForStableOK == EBargrafSygnalizacja.stabilny) waitOK = true;

			if (Double.IsNaN(value)) return -1;
			if (min>max) return -1;
			// When Min equals Max, only an exact hit lands in the centre; since all thresholds
			// coincide, other values fall to segment 0 or 10.
			if (min==max && value==max) return 5;


			if (value < progi[0] && (waitMinMax && isStab || !waitMinMax )) 
				return 0;

			if (value < progi[1] && (waitMinMax && isStab || !waitMinMax )) 
				return 1;

			if (value < progi[2] && (waitMinMax && isStab || !waitMinMax )) 
				return 2;

			if (value < progi[3] && (waitMinMax && isStab || !waitMinMax )) 
				return 3;

			// A value below Min that the stability rule blocks reports nothing instead of falling
			// through to the in-band checks.
			if (value < progi[3]) return -1;

			if (value < progi[4] && (waitOK && isStab || !waitOK )) 
				return 4;

			if (value < progi[5] && (waitOK && isStab || !waitOK )) 
				return 5;

			// The check is closed at Max, so a value exactly on Max still counts as in band.
			if (value <= progi[6] && (waitOK && isStab || !waitOK ))  
				return 6;

			// Above the limit a value exactly on progi[7], [8] or [9] belongs to the segment
			// below that threshold, as one exactly on max does.
			if (value <= progi[7] && value > progi[6 ]&& (waitMinMax && isStab  || !waitMinMax )) 
				return 7;

			if (value <= progi[8] && value > progi[7] && (waitMinMax && isStab || !waitMinMax )) 
				return 8;

			if (value <= progi[9] && value > progi[8] && (waitMinMax && isStab || !waitMinMax )) 
				return  9;
			if (value > progi[9] && (waitMinMax && isStab || !waitMinMax )) 
				return 10;

			// Reached when the reading is in band or above Max and its rule needs a stability that
			// isStab lacks.
			return -1;
		}

		/// <summary>
		/// Only EColors names starting with "Color" carry a colour: the first six characters are
		/// dropped and the rest is parsed as hex RGB. For example, a remainder FF8000 yields red
		/// 255, green 128 and blue 0. Other names change nothing, and a remainder that is not hex
		/// makes Convert.ToInt32 throw. costam picks the target: 0 background, 1 Min brush, 2 Max
		/// brush, 3 OK brush, 4 outline pen.
		/// </summary>
		private void SetColors(EColors color, int costam)
		{
			string s = color.ToString();
			
			if (s.StartsWith("Color"))
			{
				string scol = s.Remove(0,6);
				int col = Convert.ToInt32(scol,16);
			

				// The masks and divisions are integer operations, so each channel is an exact
				// 0..255 value before it becomes a double.
				double red = (col & 0xff0000) / 0x10000;
				double green = (col & 0x00ff00) / 0x100;
				double blue = (col & 0x0000ff) / 0x1;


				switch (costam)
				{
					case 0:
						ColorBackGround = Color.FromArgb((int)red,(int)green,(int)blue);
						break;
					case 1:
						// A new brush object also makes Polygon.SetState repaint, since that
						// method compares brushes by reference.
						brushMin = new System.Drawing.SolidBrush(Color.FromArgb((int)red,(int)green,(int)blue));
						break;
					case 2:
						brushMax = new System.Drawing.SolidBrush(Color.FromArgb((int)red,(int)green,(int)blue));
						break;
					case 3:
						brushOK = new System.Drawing.SolidBrush(Color.FromArgb((int)red,(int)green,(int)blue));
						break;
					case 4:
						pen.Color = Color.FromArgb((int)red,(int)green,(int)blue);
						break;
					default: break;
				}
			}
		}
	}
}
