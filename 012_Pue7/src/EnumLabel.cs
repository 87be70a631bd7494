/*
 * Draws a one-line label into an offscreen bitmap and copies it to the screen in a single
 * DrawImage call. OnResize must run before the first paint, because it sizes the font and text
 * rectangle to the control and creates the bitmap and its Graphics that OnPaint draws on. When
 * enumType starts with "enumColor", the label also draws a colour swatch with a lighter and a
 * darker gradient corner. It can also draw up to two image boxes, a bottom rule and a pressed
 * border. A null text means an empty row: painting only clears the background, and mouse presses
 * are ignored.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.WindowsCE.Forms;
using Pue7.Menu;

namespace Pue7
{
	/// <summary>
	/// Summary description for EnumLabel.
	/// </summary>
	public class EnumLabel : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Font em size as a fraction of the control height, applied in OnResize.
		/// </summary>
		const float MNOZNIK_FONT=0.33f;
		
		Font font = new Font("Arial",14,FontStyle.Regular);
		
		/// <summary>
		/// Recoloured from ForeColor on every paint, so ForeColor changes show at the next repaint.
		/// </summary>
		SolidBrush brush;
		RectangleF rect;
		StringFormat format;
		/// <summary>
		/// Null and "" differ here: only null suppresses drawing and the pressed state.
		/// </summary>
		private string text;
		/// <summary>
		/// Default 50x50 boxes at x=300 and x=360; OnPaint may move a lone first image to x=330.
		/// </summary>
		private SimpleImageBox _imgBox = new SimpleImageBox(new Rectangle(300, 1,50,50), true);
		private SimpleImageBox _imgBox2 = new SimpleImageBox(new Rectangle(360, 1,50,50), true);
		/// <summary>
		/// Grey pen used only for the optional bottom rule.
		/// </summary>
		Pen pen = new Pen(Color.FromArgb(156,156,156));
		private bool drawBottomLine=false;
		private bool pressed=false;
		public string enumType;

		
		/// <summary>
		/// Recreated on every resize and overwritten in full on each paint before being copied to
		/// the screen.
		/// </summary>
		System.Drawing.Bitmap currentRender;
		Graphics currentRenderGraphics;

		Polygon[] polygon= {
			new Polygon(new System.Drawing.Point[]{
				new System.Drawing.Point(251,6),
				new System.Drawing.Point(251,45),
				new System.Drawing.Point(256,45),
				new System.Drawing.Point(296,6),
			}),
			new Polygon(new System.Drawing.Point[]{
				new System.Drawing.Point(251,6),
				new System.Drawing.Point(251,40),
				new System.Drawing.Point(286,6),
			}),
			new Polygon(new System.Drawing.Point[]{
				new System.Drawing.Point(251,6),
				new System.Drawing.Point(251,30),
				new System.Drawing.Point(276,6),
			}),
			new Polygon(new System.Drawing.Point[]{
				new System.Drawing.Point(251,6),
				new System.Drawing.Point(251,20),
				new System.Drawing.Point(266,6),
			}),
			new Polygon(new System.Drawing.Point[]{				
				new System.Drawing.Point(355,45),
				new System.Drawing.Point(400,45),
				new System.Drawing.Point(400,6),
				new System.Drawing.Point(395,6),
			}),
			new Polygon(new System.Drawing.Point[]{				
				new System.Drawing.Point(370,45),
				new System.Drawing.Point(400,45),
				new System.Drawing.Point(400,11),
			}),
			new Polygon(new System.Drawing.Point[]{				
				new System.Drawing.Point(380,45),
				new System.Drawing.Point(400,45),
				new System.Drawing.Point(400,16),
			}),
			new Polygon(new System.Drawing.Point[]{				
				new System.Drawing.Point(390,45),
				new System.Drawing.Point(400,45),
				new System.Drawing.Point(400,21),
			}),			
		};

		/// <summary>
		/// Shared by all instances, for both the swatch border and the pressed border.
		/// </summary>
		private static Pen rectPen = new Pen(Color.Black,2);
		
		public EnumLabel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			this.BackColor = Color.FromArgb(239, 235,223);
			brush = new SolidBrush(this.ForeColor);
			// Provisional only; OnResize replaces it with a 5-pixel inset rectangle.
			rect = (System.Drawing.RectangleF)this.Bounds;
			format = new StringFormat();
			format.LineAlignment=StringAlignment.Center;
			format.Alignment=StringAlignment.Near;
		}

		public override string Text
		{			
			get
			{
				// Rows without text keep null in the field; the property gives "" as Control.Text does
				return text ?? "";
			}
			set
			{
				text = value;
				// Repaints at once, so a new text shows without waiting for invalidation.
				this.Refresh();
			}
		}

		public SimpleImageBox Image
		{
			get
			{
				return _imgBox;
			}
			set
			{
				_imgBox = value;
			}
		}

		public SimpleImageBox Image2
		{
			get
			{
				return _imgBox2;
			}
			set
			{
				_imgBox2 = value;
			}
		}
		
		
		
		public bool DrawBottomLine
		{
			get
			{
				return drawBottomLine;
			}
			set
			{
				drawBottomLine = value;
			}
		}
		
		//for resize user control on scaling :D
		protected override void OnResize(System.EventArgs e)
		{
			// Example: Height 60 gives em size 19.8; CreateFont then yields LOGFONT height 29 and
			// width 12.
			font = new Font("Arial",this.Height*MNOZNIK_FONT,FontStyle.Regular);
			font = this.CreateFont(font, 1.5f,1.0f,0.4f);			
			rect = new RectangleF(5,0,this.Width-10, this.Height);
							
			// Sized to the control so that OnPaint can fill and copy the whole area.
			currentRender = new System.Drawing.Bitmap(this.Width, this.Height);
			currentRenderGraphics = Graphics.FromImage(currentRender);
			
			base.OnResize(e);
		}

		//for resize user control on scaling :D
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			//from OnPaint
		}


		
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint( e );
			
			if (text != null)
			{
				Graphics g = e.Graphics;


				brush.Color = this.ForeColor;

				// Clears the previous frame, because OnPaintBackground draws nothing.
				currentRenderGraphics.FillRectangle(
					new SolidBrush(this.BackColor),
					0,0,Width, Height);

				//Jeżeli zawiera enumtype color
				if (this.enumType!=null && (this.enumType.StartsWith("enumColor")))
				{
					// Drops the first ten characters, the nine-letter prefix and the one after it,
					// and reads the rest as hex. For example "FF8000" gives R=255, G=128, B=0.
					string s=this.enumType.Remove(0,10);
					int v=Convert.ToInt32(s,16);
					double R=((v&0xFF0000)/0x10000);
					double G=((v&0x00FF00)/0x100);
					double B=(v&0x0000FF)/1;

					//rysowanie kwadratu
					currentRenderGraphics.DrawRectangle(rectPen,250,5, 150,40);


					//rysowanie koloru
					SolidBrush brushColor = new SolidBrush(
						Color.FromArgb(
							(int)R,
							(int)G,
							(int)B));
					currentRenderGraphics.FillRectangle(brushColor,251,6, 149,39);


					//rysowanie pochylni
					Pen penColor = new Pen(
						Color.FromArgb(
						(int)R,
						(int)G,
						(int)B),
						2);

					// Draws 39 diagonal strokes per corner, each shifted one pixel. The factor
					// cx²/38² eases the shade from the base colour at cx=0 to white (top-left) or
					// black (bottom-right) at cx=38.
					for (int cx=0;cx<39;cx++)
					{
						
						double lR=(double)cx;

						//do jasności
						double nR=R+lR*lR*((255.0d-R)/38.0d)/38.0d;
						double nG=G+lR*lR*((255.0d-G)/38.0d)/38.0d;
						double nB=B+lR*lR*((255.0d-B)/38.0d)/38.0d;

						// Keeps each component within the 0–255 range that Color.FromArgb accepts.
						if (nR>255)
							nR=255;
						if (nG>255)
							nG=255;
						if (nB>255)
							nB=255;
					
						penColor.Color=Color.FromArgb(
							(int)nR,
							(int)nG,
							(int)nB);

						// At cx=0 the stroke runs from (290,6) to (251,44); by cx=38 it has shrunk
						// to the top-left corner pixel.
						currentRenderGraphics.DrawLine(penColor,290-cx,6,251,44-cx);

						
						//do ciemności
						nR=R-lR*lR*(R/38.0d)/38.0d; 
						nG=G-lR*lR*(G/38.0d)/38.0d; 
						nB=B-lR*lR*(B/38.0d)/38.0d; 

						
						// A component that falls below zero is set to 1.
						if (nR<0)
							nR=1;
						if (nG<0)
							nG=1;
						if (nB<0)
							nB=1;
					
						penColor.Color=Color.FromArgb(
							(int)nR,
							(int)nG,
							(int)nB);

						// This mirrors the light corner: strokes shrink towards the bottom-right
						// corner of the swatch.
						currentRenderGraphics.DrawLine(penColor,360+cx,44,399,6+cx);


					}
					
					
				}


				//awatary
				if (_imgBox2.isImageLoaded())
				{					
					_imgBox2.Draw(currentRenderGraphics);
				} else if (_imgBox.isImageLoaded()) {
					// With only the first image loaded, the box is rebuilt at x=330 with the same
					// image. The replacement stays in the field for later paints.
					_imgBox = new SimpleImageBox(new Rectangle(330, 1,50,50), true, _imgBox.Image);
				}
				
				if (_imgBox.isImageLoaded())
				{					
					_imgBox.Draw(currentRenderGraphics);
				}


				//litery
				currentRenderGraphics.DrawString(text,font,brush,rect, format );
				
				//do rysowania linii na dole
				if (drawBottomLine)
				{
					// Leaves a 3-pixel margin at the left and a few pixels at the right.
					currentRenderGraphics.DrawLine(pen, 3,this.Height-1, this.Width-6, this.Height-1);
				}
				
				//jeżeli przycisk jest wciśnięty to obramuj
				if (pressed)
					currentRenderGraphics.DrawRectangle(rectPen,1,1, this.Width-3, this.Height-4);
				// The only draw to the screen, which keeps each frame free of partial redraws.
				g.DrawImage(currentRender,0,0);

			} else {
				Graphics g = e.Graphics;
				//wyczysc tlo
				currentRenderGraphics.FillRectangle(
							new SolidBrush(this.BackColor),
							0,0,Width, Height);
				//wyczysc tlo
				g.DrawImage(currentRender,0,0);

			}
		}

		/// <summary>
		/// The pressed border is only drawn for rows with text, so empty rows give no visual
		/// feedback.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if(text!=null)
			{
				pressed=true;
				this.Refresh();
			}

			base.OnMouseDown (e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if(text!=null)
			{
				pressed=false;
				this.Refresh();
			}
			base.OnMouseUp(e);
		}

		/// <summary>
		/// Builds a LOGFONT from src, scaling its em size by mul and then by separate height and
		/// width factors. It keeps italic and bold but drops underline and strikeout, and requests
		/// antialiasing.
		/// </summary>
		public System.Drawing.Font CreateFont(
			System.Drawing.Font src,
			float mul,
			float wysokosc,
			float szerokosc)
		{
			LogFont lf = new LogFont();
			lf.CharSet = Microsoft.WindowsCE.Forms.LogFontCharSet.Default;

			lf.ClipPrecision = Microsoft.WindowsCE.Forms.LogFontClipPrecision.Default;
			lf.Escapement = 0;
			lf.FaceName = src.Name;

			// The height factor wysokosc scales the em size, and the result is truncated toward
			// zero.
			lf.Height = (int)(src.Size*mul*wysokosc);


			lf.Italic = (byte)((src.Style & FontStyle.Italic) == FontStyle.Italic? 1 : 0);
			lf.Orientation = 0;
			lf.OutPrecision = Microsoft.WindowsCE.Forms.LogFontPrecision.Default;
			lf.PitchAndFamily = Microsoft.WindowsCE.Forms.LogFontPitchAndFamily.Default;
			lf.Quality = Microsoft.WindowsCE.Forms.LogFontQuality.AntiAliased;
			lf.StrikeOut = 0;

			lf.Underline = 0;
			lf.Weight = ((src.Style & System.Drawing.FontStyle.Bold) == System.Drawing.FontStyle.Bold?Microsoft.WindowsCE.Forms.LogFontWeight.Bold:Microsoft.WindowsCE.Forms.LogFontWeight.Normal);

			// The width is truncated and then raised to the next even number when odd, so 11
			// becomes 12.
			lf.Width = (int)(src.Size*mul*szerokosc);
			if (lf.Width%2!=0)
				lf.Width = lf.Width + 1;

			System.Drawing.Font dest = Pue7Util.FontFromLogFont(lf);					
			return dest;
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		}
		#endregion
	}
}
