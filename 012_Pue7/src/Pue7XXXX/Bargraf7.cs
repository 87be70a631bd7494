using System;
using System.Drawing;
using System.Windows.Forms;
using Pue7;
#if WindowsCE
using Microsoft.WindowsCE.Forms;
#endif
namespace Pue7XXXX
{
	public struct BargrafData
	{
		public double value;
		public double min;
		public double max;
		public double zero;
		public double range;
		public bool belowLO;
		public bool stab;

		public static void Clear(out BargrafData data)
		{
			data = new BargrafData();
			data.value = Double.NaN;
			data.belowLO = true;
		}
	}

	public class Polygon
	{
		public Polygon(Point[] points)
		{
			this.points = points;
		}
		
		public void SetState(bool visible, Graphics g, Brush brush, Color background, Pen pen, bool repaint,bool bajer)
		{
			if (this.visible == visible && (brushPaint == brush) && !repaint) return;
			if (visible)
				Paint(g, brush, pen, bajer);
			else
				Clear(g, background);
		}

		private void Paint(Graphics g, Brush brush, Pen pen, bool bajer)
		{
			g.FillPolygon(brush, points);
			g.DrawPolygon(pen, points);
			
			Color  mc= ((SolidBrush)brush).Color;
			int mcR = mc.R;
			int mcG = mc.G;
			int mcB = mc.B;
			
			Pen px = new Pen(mc, 1);
			
			if (bajer)
			{
				for (int i = 0; i < 32; i++)
				{
					double j = 32 - i;
					double a = mcR + (j * j * ((255 - mcR) / 31f) / 31);
					double b = mcG + (j * j * ((255 - mcG) / 31f) / 31);
					double c = mcB + (j * j * ((255 - mcB) / 31f) / 31);
					if (a > 255)
						a = 255;
					if (b > 255)
						b = 255;
					if (c > 255)
						c = 255;
					px.Color = Color.FromArgb((int)a, (int)b, (int)c);
					
					if (points.Length == 6 && points[0].X < 300)
					{
						double x1 = points[2].X + (i / 1.5f), x2 = points[5].X + 1 + i / 1.1f;
						g.DrawLine(px, (int)x1, points[2].Y + i, (int)x2, points[5].Y + i);
						g.DrawLine(px, (int)x1, points[2].Y - i, (int)x2, points[5].Y - i);
					}
					else if (points.Length == 6 && points[0].X > 300)
					{
						double x1 = points[5].X - (i == 0 ? 1 : i) / 1.5f;
						double x2 = points[2].X - (i == 0 ? 1 : i) / 1.1f;
						g.DrawLine(px, (int)x1, points[5].Y + i, (int)x2, points[2].Y + i);
						g.DrawLine(px, (int)x1, points[5].Y - i, (int)x2, points[2].Y - i);
					}
					else if (points.Length == 5 && points[0].X < 300)
					{
						double x1 = points[1].X - 2, x2 = points[4].X + 1 + i / 1.1f;
						g.DrawLine(px, (int)x1, points[4].Y + i, (int)x2, points[4].Y + i);
						g.DrawLine(px, (int)x1, points[4].Y - i, (int)x2, points[4].Y - i);
					}
					else if (points.Length == 5 && points[0].X > 300)
					{
						double x1 = points[4].X + 1;
						double x2 = points[2].X - (i == 0 ? 1 : i) / 1.1f;
						g.DrawLine(px, (int)x1, points[2].Y + i, (int)x2, points[2].Y + i);
						g.DrawLine(px, (int)x1, points[2].Y - i, (int)x2, points[2].Y - i);
					}
					else if (points.Length == 4)
					{
						g.DrawLine(px, points[0].X + 1, (points[3].Y + points[0].Y) / 2 + i, points[1].X - 2, (points[3].Y + points[0].Y) / 2 + i);
						g.DrawLine(px, points[0].X + 1, (points[3].Y + points[0].Y) / 2 - i, points[1].X - 2, (points[3].Y + points[0].Y) / 2 - i);
					}

				}
			}
			
			brushPaint = brush;
			visible = true;
		}
		private void Clear(Graphics g, Color background)
		{
			brushClear = new SolidBrush(background);
			penClear = new Pen(background, (float)2);
			
			g.FillPolygon(brushClear, points);
			g.DrawPolygon(penClear, points);
			visible = false;
		}
		
		private Point[] points;
		private bool visible;
		private Brush brushPaint;
		
		private static Pen penOld=new Pen(Color.White, (float)2);
		private static Pen penClear = new Pen(Color.Black, (float)2);
		private static Brush brushClear = new SolidBrush(Color.Black);
	}

	// 1-nszy Widok Fast
	internal class FastWeightBargrafView : BargrafView
	{
		public override Size ViewSize
		{
			get
			{
				return new Size(WIDTH, HEIGHT);
			}
		}

		public FastWeightBargrafView(Bargraf model)
			: base(model)
		{
		}

		public override void NewData()
		{
		}
		//<summary>
		//wypelnia wielokaty(polygons) odpowiednim kolorem w zaleznosci do bierzacych danych pomiarowych
		//i rysuje bajer
		//</summary>
		public override void Paint(PaintEventArgs e)
		{
			
			Graphics gg = e.Graphics;
			bool reset = !e.ClipRectangle.Equals(noRepaintRect);

				if (reset)
					gg.Clear(ColorBackGround);
			
			Brush brush = brushOK;
			
			if (nowyNrSegmentu <= 3)
				brush = brushMin;
			else if (nowyNrSegmentu >= 7)
				brush = brushMax;
			
			int a, b, i;
			a = -1;
			b = -1;
			
			if (nowyNrSegmentu >= 0)
			{
				if (nowyNrSegmentu > SEGMENT_COUNT / 2)
				{
					a = 5;
					b = nowyNrSegmentu;
				}
				else
				{
					a = nowyNrSegmentu;
					b = 5;
				}
			}
			bool bajer = false;
			if ((ENoYes)Pue7.Config.GlobalBargrafConfig.FastWeightBargraf.bajer == ENoYes.Yes)
			{
				bajer = true;
			}
			
			for (i = 0; i < polygons.Length; i++)
			{
				polygons[i].SetState(i >= a && i <= b, gg, brush, ColorBackGround, pen, reset,bajer);
			}

		}

		private void PrzeliczProgi()
		{
			min = model.Min;
			max = model.Max;
			double d = max - min;
			double g;

			if (d <= 0)
			{ d = g = 0; }
			else
			{
				g = d / 3;
			}

			double c = d * 3;
			double b = d * 7;

			progi[0] = min - b;
			progi[1] = min - c;
			progi[2] = min - d;
			progi[3] = min;
			progi[4] = min + g;
			progi[5] = max - g;
			progi[6] = max;
			progi[7] = max + d;
			progi[8] = max + c;
			progi[9] = max + b;
		}
		private int ObliczNrSegmentu(double value)
		{
			bool waitForStableMinMax = false;
			bool waitForStableOK = false;

			if ((byte)Pue7.Config.GlobalBargrafConfig.FastWeightBargraf.WaitForStableMinMax == 0)
				waitForStableMinMax = true;

			if ((byte)Pue7.Config.GlobalBargrafConfig.FastWeightBargraf.WaitForStableOK == 0)
				waitForStableOK = true;

			if (Double.IsNaN(value)) return -1;
			if (min > max) return -1;
			if (min == max && value == max) return 5;

			if (value < progi[0] && ((waitForStableMinMax & Pue7.G.Pomiar.IsStab) || !waitForStableMinMax))
				return 0;
			if (value < progi[1] && ((waitForStableMinMax & Pue7.G.Pomiar.IsStab) || !waitForStableMinMax))
				return 1;
			if (value < progi[2] && ((waitForStableMinMax & Pue7.G.Pomiar.IsStab) || !waitForStableMinMax))
				return 2;
			if (value < progi[3] && ((waitForStableMinMax & Pue7.G.Pomiar.IsStab) || !waitForStableMinMax))
				return 3;
			if (value <= progi[4] && value >= progi[3] && ((waitForStableOK & Pue7.G.Pomiar.IsStab) || !waitForStableOK))
				return 4;

			if (value < progi[5] && value >= progi[3] && (waitForStableOK & Pue7.G.Pomiar.IsStab || !waitForStableOK))
				return 5;
			if (value <= progi[6] && value >= progi[3] && (waitForStableOK & Pue7.G.Pomiar.IsStab || !waitForStableOK))
				return 6;

			if (value < progi[7] && value > progi[6] && ((waitForStableMinMax & Pue7.G.Pomiar.IsStab) || !waitForStableMinMax))
				return 7;
			if (value < progi[8] && value > progi[7] && ((waitForStableMinMax & Pue7.G.Pomiar.IsStab) || !waitForStableMinMax))
				return 8;
			if (value < progi[9] && value > progi[8] && ((waitForStableMinMax & Pue7.G.Pomiar.IsStab) || !waitForStableMinMax))
				return 9;
			if (value > progi[9] && ((waitForStableMinMax & Pue7.G.Pomiar.IsStab) || !waitForStableMinMax))
				return 10;
			//na wszelki wypadek
			return -1;

		}
		private void SetColors(EColors color, int costam)
		{
			string a = color.ToString();

			if (a.StartsWith("Color"))
			{
				string c = a.Remove(0, 6); //codziala, usuwa od 0 znaku 6 znakow
				int b = Convert.ToInt32(c, 16);

				double first;
				double second;
				double third;
				first = (b & 0xFF0000) / 0x10000;
				second = (b & 0xFF00) / 0x100;
				third = (b & 0xFF);

				switch (costam)
				{
					case 0:
						ColorBackGround = Color.FromArgb((int)first, (int)second, (int)third);
						break;
					case 1:
						brushMin = new SolidBrush(Color.FromArgb((int)first, (int)second, (int)third));
						break;
				
					case 2:
						brushMax = new SolidBrush(Color.FromArgb((int)first, (int)second, (int)third));
						break;
				
					case 3:
						brushOK = new SolidBrush(Color.FromArgb((int)first, (int)second, (int)third));
						break;
				
					case 4:
						pen.Color = Color.FromArgb((int)first, (int)second, (int)third);
						break;
				}
			}
		}
		private const int WIDTH = 640;
		private const int HEIGHT = 108;
		private double min;
		private double max;
		
		private const int SEGMENT_COUNT = 11;
		private int nowyNrSegmentu = -1;

		private double[] progi = new double[10];

		private Brush brushMax = new SolidBrush(Color.Red);
		private Brush brushMin = new SolidBrush(Color.Blue);
		private Brush brushOK = new SolidBrush(Color.FromArgb(0, 255, 0));
		private Color ColorBackGround = Color.Black;
		private Pen pen = new Pen(Color.White, 2);
		private Rectangle noRepaintRect = new Rectangle(0, 10, 640, 96);
		private Polygon[] polygons = new Polygon[] {
													   new Polygon(new Point[]{new Point(46,11),new Point(111,11),new Point(78,53),new Point(111,95),new Point(46,95),new Point(14,53)}),
													   new Polygon(new Point[]{new Point(123,11),new Point(154,11),new Point(123,53),new Point(154,95),new Point(123,95),new Point(90,53)}),
													   new Polygon(new Point[]{new Point(167,11),new Point(198,11),new Point(167,53),new Point(198,95),new Point(167,95),new Point(134,53)}),
													   new Polygon(new Point[]{new Point(211,11),new Point(243,11),new Point(211,53),new Point(243,95),new Point(211,95),new Point(179,53)}),
													   new Polygon(new Point[]{new Point(256,11),new Point(273,11),new Point(273,95),new Point(256,95),new Point(223,53)}),
													   new Polygon(new Point[]{new Point(283,11),new Point(357,11),new Point(357,95),new Point(283,95)}),
													   new Polygon(new Point[]{new Point(367,11),new Point(384,11),new Point(415,53),new Point(384,95),new Point(367,95)}),
													   new Polygon(new Point[]{new Point(396,11),new Point(428,11),new Point(459,53),new Point(428,95),new Point(396,95),new Point(428,53)}),
													   new Polygon(new Point[]{new Point(442,11),new Point(473,11),new Point(504,53),new Point(473,95),new Point(442,95),new Point(473,53)}),
													   new Polygon(new Point[]{new Point(486,11),new Point(516,11),new Point(548,53),new Point(516,95),new Point(486,95),new Point(516,53)}),
													   new Polygon(new Point[]{new Point(529,11),new Point(594,11),new Point(626,53),new Point(594,95),new Point(529,95),new Point(562,53)})
												   };	

	}


	// 2-gi Widok Diodki
	internal class LandrynkiBargrafView : BargrafView
	{
		public override Size ViewSize
		{
			get
			{
				return new Size(WIDTH, HEIGHT);
			}
		}
		
		public LandrynkiBargrafView(Bargraf model)
			: base(model)
		{
		}
		
		public override void NewData()
		{
		}
		public override void Paint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(ColorBackGround);
			Rectangle? rect;
			rect = null;
			Brush br = null;
			switch (state)
			{
				case ELandrynkiState.Min:
					rect = new Rectangle(10, 10, 200, 88);
					br = brushMin;

					BasicBackGround = BackGroundMin;

					break;
				case ELandrynkiState.Ok:
					rect = new Rectangle(220, 10, 200, 88);
					br = brushOK;
					BasicBackGround = BackGroundOK;
					break;
				case ELandrynkiState.Max:
					rect = new Rectangle(430, 10, 200, 88);
					br = brushMax;
					BasicBackGround = BackGroundMax;
					break;
			}
			if (rect != null)
			{
                if (Config.GlobalBargrafConfig.DiodesBargraf.bajer == ENoYes.Yes)
                {
                    e.Graphics.DrawImage(BasicBackGround, rect.Value, new Rectangle(0, 0, 200, 88), GraphicsUnit.Pixel);
                }
                else
                {
                    g.FillRectangle(br, rect.Value);
                }

				g.DrawRectangle(pen, rect.Value);
			}
		}
		
		private ELandrynkiState ObliczStan(double value)
		{
			if (Double.IsNaN(value)) return ELandrynkiState.Brak;
			if (model.BelowLO) return ELandrynkiState.Brak;
			if (model.Min > model.Max) return ELandrynkiState.Brak;
			if (model.Min == model.Max && value == model.Max && (Config.GlobalBargrafConfig.DiodesBargraf.WaitForStableOK == EBargrafSygnalizacja.stabilny & Pue7.G.Pomiar.IsStab ||
																 Config.GlobalBargrafConfig.DiodesBargraf.WaitForStableOK == EBargrafSygnalizacja.niestabilny))
				return ELandrynkiState.Ok;

			if (value < model.Min && (Config.GlobalBargrafConfig.DiodesBargraf.WaitForStableMinMax == EBargrafSygnalizacja.stabilny & Pue7.G.Pomiar.IsStab ||
				Config.GlobalBargrafConfig.DiodesBargraf.WaitForStableMinMax == EBargrafSygnalizacja.niestabilny))
				return ELandrynkiState.Min;
			if (value <= model.Max && value >= model.Min && (Config.GlobalBargrafConfig.DiodesBargraf.WaitForStableOK == EBargrafSygnalizacja.stabilny & Pue7.G.Pomiar.IsStab ||
				Config.GlobalBargrafConfig.DiodesBargraf.WaitForStableOK == EBargrafSygnalizacja.niestabilny))
				return ELandrynkiState.Ok;
			if (value > model.Max && (Config.GlobalBargrafConfig.DiodesBargraf.WaitForStableMinMax == EBargrafSygnalizacja.stabilny & Pue7.G.Pomiar.IsStab ||
				Config.GlobalBargrafConfig.DiodesBargraf.WaitForStableMinMax == EBargrafSygnalizacja.niestabilny))
				return ELandrynkiState.Max;
			return ELandrynkiState.Brak;
		}
		private void DrawBajerInBackground(EColors color, int costam)
		{
			if (costam == 1 || costam == 2 || costam == 3)
			{
				string a = color.ToString();
				switch (costam)
				{
					case 1:
						BackGroundMinGraphics = Graphics.FromImage(BackGroundMin);
						break;
					case 2:
						BackGroundMaxGraphics = Graphics.FromImage(BackGroundMax);
						break;
					case 3:
						BackGroundOKGraphics = Graphics.FromImage(BackGroundOK);
						break;
				}
				string bg = a.Remove(0, 6); //codziala, usuwa od 0 znaku 6 znakow
				int b = Convert.ToInt32(bg, 16);
				
				double first;
				double second;
				double third;
				first = (b & 0xFF0000) / 0x10000;
				second = (b & 0xFF00) / 0x100;
				third = (b & 0xFF);
				SolidBrush sb = new SolidBrush(Color.FromArgb((int)first, (int)second, (int)third));
				switch (costam)
				{
					case 1:
						BackGroundMinGraphics.FillRectangle(sb, 0, 0, 200, 88);
						break;
					case 2:
						BackGroundMaxGraphics.FillRectangle(sb, 0, 0, 200, 88);
						break;
					case 3:
						BackGroundOKGraphics.FillRectangle(sb, 0, 0, 200, 88);
						break;
				}
				
				Pen paperPen = new Pen(Color.FromArgb((int)first, (int)second, (int)third), 2);
				
				for (int j = 0; j < 88; j++)
				{
					double k = j;
					double aa = first + (k * k * ((255 - first) / 87) / 87);
					double bb = second + (k * k * ((255 - second) / 87) / 87);
					double c = third + (k * k * ((255 - third) / 87) / 87);
					if (aa > 255)
						aa = 255;
					if (bb > 255)
						bb = 255;
					if (c > 255)
						c = 255;
					paperPen.Color = Color.FromArgb((int)aa, (int)bb, (int)c);

					switch (costam)
					{
						case 1:
							BackGroundMinGraphics.DrawLine(paperPen, 88 - j, 0, 0, 88 - j);
							break;
						case 2:
							BackGroundMaxGraphics.DrawLine(paperPen, 88 - j, 0, 0, 88 - j);
							break;
						case 3:
							BackGroundOKGraphics.DrawLine(paperPen, 88 - j, 0, 0, 88 - j);
							break;
					}
					aa = first - (k * k * (first / 87) / 87);
					bb = second - (k * k * (second / 87) / 87);
					c = third - (k * k * (third / 87) / 87);
					if (aa < 0)
						aa = 1;
					if (bb < 0)
						bb = 1;
					if (c < 0)
						c = 1;

					paperPen.Color = Color.FromArgb((int)aa, (int)bb, (int)c);
					
					switch (costam)
					{
						case 1:
							BackGroundMinGraphics.DrawLine(paperPen, 112 + j, 88, 200, j);
							break;
						case 2:
							BackGroundMaxGraphics.DrawLine(paperPen, 112 + j, 88, 200, j);
							break;
						case 3:
							BackGroundOKGraphics.DrawLine(paperPen, 112 + j, 88, 200, j);
							break;
					}
				}
				switch (costam)
				{
					case 1:
						BackGroundMinGraphics.DrawImage(BackGroundMin, 0, 0);
						break;
					case 2:
						BackGroundMaxGraphics.DrawImage(BackGroundMax, 0, 0);
						break;
					case 3:
						BackGroundOKGraphics.DrawImage(BackGroundOK, 0, 0);
						break;
				}
			}
		}
		private void SetColors(EColors color, int costam)
		{
			DrawBajerInBackground(color, costam);
			string a = color.ToString();

			if (a.StartsWith("Color"))
			{
				string c = a.Remove(0, 6); //codziala, usuwa od 0 znaku 6 znakow
				int b = Convert.ToInt32(c, 16);
				
				double first;
				double second;
				double third;
				first = (b & 0xFF0000) / 0x10000;
				second = (b & 0xFF00) / 0x100;
				third = (b & 0xFF);

				switch (costam)
				{
					case 0:
						ColorBackGround = Color.FromArgb((int)first, (int)second, (int)third);
						break;
					case 1:
						brushMin = new SolidBrush(Color.FromArgb((int)first, (int)second, (int)third));
						break;
				
					case 2:
						brushMax = new SolidBrush(Color.FromArgb((int)first, (int)second, (int)third));
						break;
				
					case 3:
						brushOK = new SolidBrush(Color.FromArgb((int)first, (int)second, (int)third));
						break;
				
					case 4:
						pen.Color = Color.FromArgb((int)first, (int)second, (int)third);
						break;
				}
			}
		}
		private const int WIDTH = 640;
		private const int HEIGHT = 108;

		private ELandrynkiState state;

		private Graphics BackGroundMinGraphics;
		private Graphics BackGroundMaxGraphics;
		private Graphics BackGroundOKGraphics;

        private Brush brushMin = new SolidBrush(Color.Yellow);
        private Brush brushMax = new SolidBrush(Color.Red);
        private Brush brushOK = new SolidBrush(Color.FromArgb(0, 255, 0));
        private Color ColorBackGround = Color.Black;
        private Pen pen = new Pen(Color.White, 2);
        private Bitmap BackGroundMin = new Bitmap(200, 88);
        private Bitmap BackGroundMax = new Bitmap(200, 88);
        private Bitmap BackGroundOK = new Bitmap(200, 88);
        private Bitmap BasicBackGround = new Bitmap(200, 88);
	}


}
