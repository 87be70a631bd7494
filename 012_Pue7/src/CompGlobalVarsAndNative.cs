/*
 * Scales and draws small text and image elements on a form. Each element keeps its layout at base
 * size: a source rectangle and font, or an image and its position. Resize(x, y, mul) rebuilds a
 * destination rectangle from that layout, scaled by mul and shifted by the offset, and Paint then
 * draws into it. Most text fonts are built as anti-aliased Windows CE LogFont structures whose
 * height and width come from the source font size, then turned into a Font by
 * Pue7Util.FontFromLogFont. The mass variant also reads the mass display size from Config to
 * stretch and move its text. The extended variant draws a second grey string over the first when a
 * digit is marked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Pue7.MultiDeviceCommunication;

namespace Pue7{
	/// <summary>
	/// Shared contract: Resize recomputes the on-screen layout for a given offset and scale, and
	/// Paint draws using the last computed layout.
	/// </summary>
	abstract class ResMiniControl
	{
		public abstract void Resize(int x, int y, float mul);
		public abstract void Paint(System.Drawing.Graphics g);
	}

	class TextResMiniControl : ResMiniControl, IDisposable
	{
		protected System.Drawing.StringFormat format;
		RectangleF srcRect;
		/// <summary>
		/// Until Resize is called this stays equal to srcRect, so painting before any resize uses
		/// the base layout at offset zero.
		/// </summary>
		protected RectangleF dstRect;
		protected System.Drawing.Font srcFont;
		protected System.Drawing.Font dstFont;
		protected String text;

		public TextResMiniControl(RectangleF srcRect, Font srcFont, StringFormat format)
		{
			this.format = format;
			this.srcRect = srcRect;
			dstRect = srcRect;
			this.srcFont = srcFont;
			this.dstFont = CreateFont(srcFont, 1.0f);
		}
		/// <summary>
		/// Disposes the source font too, so the font given to the constructor is owned by this
		/// control from then on.
		/// </summary>
		public virtual void Dispose()
		{
			if (this.srcFont != null)
			{
				srcFont.Dispose();
				srcFont = null;
			}
			if (this.dstFont != null)
			{ 
				dstFont.Dispose();
				dstFont = null;
			}
		}
		/// <summary>
		/// Static, so one black brush is shared by every instance and is not disposed with them.
		/// </summary>
		static System.Drawing.Brush brush = new System.Drawing.SolidBrush(Color.Black);
		public string Text { get { return text; } set { text = value; } }
		public Font ActiveFont { get { return dstFont; } }
		public RectangleF ActiveRectangle { get { return dstRect; } }
		public override void Resize(int x, int y, float mul)
		{
			// Position and size both scale by mul, and the offset is added after scaling; for
			// example srcRect (10,20,50,10) with x=100, y=0, mul=2 gives (120,40,100,20).
			dstRect = new RectangleF(srcRect.X * mul + x, srcRect.Y * mul + y, srcRect.Width * mul, srcRect.Height * mul);
			dstFont = new Font(srcFont.Name, srcFont.Size * mul, srcFont.Style);
		}
        protected virtual Font CreateFont(Font src, float mul) {
            Microsoft.WindowsCE.Forms.LogFont logFont = new Microsoft.WindowsCE.Forms.LogFont();

            logFont.CharSet = Microsoft.WindowsCE.Forms.LogFontCharSet.Default;
		logFont.ClipPrecision = Microsoft.WindowsCE.Forms.LogFontClipPrecision.Default;
		logFont.Escapement = 0;
		logFont.FaceName = src.Name;
		// Height is 1.55 times the scaled point size, truncated; size 10 at mul 1 gives 15.
		logFont.Height = (int)(src.Size * mul * 1.55f);
		logFont.Italic = (src.Style & FontStyle.Italic) == FontStyle.Italic ? (byte)1 : (byte)0;
		logFont.Orientation = 0;
		logFont.OutPrecision = Microsoft.WindowsCE.Forms.LogFontPrecision.Default;
		logFont.PitchAndFamily = Microsoft.WindowsCE.Forms.LogFontPitchAndFamily.Default;
		logFont.Quality = Microsoft.WindowsCE.Forms.LogFontQuality.AntiAliased;
		logFont.StrikeOut = 0;
		logFont.Underline = 0;
		logFont.Weight = (src.Style & FontStyle.Bold) == FontStyle.Bold ? Microsoft.WindowsCE.Forms.LogFontWeight.Bold : Microsoft.WindowsCE.Forms.LogFontWeight.Normal;
		// Width is 0.7 times the scaled size and is then rounded up to an even number; size 10
		// gives 7, which becomes 8.
		logFont.Width = (int)(src.Size* mul*0.7f);
		if (logFont.Width % 2 != 0)
		{
			logFont.Width++;
		}

            Font font = Pue7Util.FontFromLogFont(logFont);
            return font;
        }
		public override void Paint(System.Drawing.Graphics g)
		{
			g.DrawString(text, dstFont, brush, dstRect, format);
		}
	}

	class MassResMiniControl : ResMiniControl, IDisposable
	{
		protected System.Drawing.StringFormat format;
		RectangleF srcRect;
		protected RectangleF dstRect;
		protected System.Drawing.Font srcFont;
		protected System.Drawing.Font dstFont;
		protected String text;
		public System.Drawing.Brush brush = new System.Drawing.SolidBrush(Color.Black);
		
		public MassResMiniControl(RectangleF srcRect, Font srcFont, StringFormat format)
		{
			this.format = format;
			this.srcRect = srcRect;
			dstRect = srcRect;
			this.srcFont = srcFont;
			this.dstFont = CreateFont(srcFont, 1.0f, 1.0f, 0.5f);
		}
		public virtual void Dispose()
		{
			if (this.srcFont != null)
			{
				srcFont.Dispose();
				srcFont = null;
			}
			if (this.dstFont != null)
			{ 
				dstFont.Dispose();
				dstFont = null;
			}
		}
		public string Text { get { return text; } set { text = value; } }
		public Font ActiveFont { get { return dstFont; } }
		public RectangleF ActiveRectangle { get { return dstRect; } }
		public override void Resize(int x, int y, float mul)
		{
            // Display sizes Mala and Srednia use 1.0, and Duza uses 1.3; any other setting keeps
            // mul as the extra factor.
            float extra_scale = mul;
            
            switch (Config.DisplayElementsStd.MassDisplaySize)
            {
                case EControlSize.Mala:
                    extra_scale = 1.0f;
                    break;

                case EControlSize.Srednia:
                    extra_scale = 1.0f;
                    break;

                case EControlSize.Duza:
                    extra_scale = 1.3f;
                    break;
            }

            // The top edge is divided by 2.5 times the extra factor, which moves the text up. With
            // Y=20, mul=1, y=0 and Duza, the top becomes 20/3.25 ≈ 6.15 and the height is
            // multiplied by 1.3.
            dstRect = new RectangleF(srcRect.X * mul + x, (srcRect.Y * mul + y) / (extra_scale * 2.5F), srcRect.Width * mul, srcRect.Height * mul * extra_scale);
            // With Duza the font height factor is 1.3·1.6 = 2.08 and the width factor is 0.65,
            // against 1.0 and 0.5 used by the constructor.
            dstFont = CreateFont(srcFont, mul, (float)extra_scale * 1.6f, 0.5f*extra_scale);
		}
        /// <summary>
        /// Same LogFont build as the text control, but the height and width factors come from the
        /// caller instead of being fixed.
        /// </summary>
        protected virtual Font CreateFont(Font src, float mul, float wysokosc, float szerokosc) {

            Microsoft.WindowsCE.Forms.LogFont logFont = new Microsoft.WindowsCE.Forms.LogFont();

		logFont.CharSet = Microsoft.WindowsCE.Forms.LogFontCharSet.Default;
		logFont.ClipPrecision = Microsoft.WindowsCE.Forms.LogFontClipPrecision.Default;
		logFont.Escapement = 0;
		logFont.FaceName = src.Name;
		logFont.Height = (int)(src.Size * mul * wysokosc);
		logFont.Italic = (src.Style & FontStyle.Italic) == FontStyle.Italic ? (byte)1 : (byte)0;
		logFont.Orientation = 0;
		logFont.OutPrecision = Microsoft.WindowsCE.Forms.LogFontPrecision.Default;
		logFont.PitchAndFamily = Microsoft.WindowsCE.Forms.LogFontPitchAndFamily.Default;
		logFont.Quality = Microsoft.WindowsCE.Forms.LogFontQuality.AntiAliased;
		logFont.StrikeOut = 0;
		logFont.Underline = 0;
		logFont.Weight = (src.Style & FontStyle.Bold) == FontStyle.Bold ? Microsoft.WindowsCE.Forms.LogFontWeight.Bold : Microsoft.WindowsCE.Forms.LogFontWeight.Normal;
		// Width 0.5 of size 10 is 5, which is odd and becomes 6.
		logFont.Width = (int)(src.Size * mul * szerokosc);
		if (logFont.Width % 2 != 0)
		{
			logFont.Width++;
		}

            Font font = Pue7Util.FontFromLogFont(logFont);
            return font;
        }
		public override void Paint(System.Drawing.Graphics g)
		{
			g.DrawString(text, dstFont, brush, dstRect, format);
		}
	}

	class ExtTextResMiniControl : MassResMiniControl {

		private EAwardedDigit awardedDigit;
		private bool extendedRange;
		/// <summary>
		/// Used only by Paint for the marker text; it is not disposed by Dispose.
		/// </summary>
		private System.Drawing.Brush brushGrey = new System.Drawing.SolidBrush(System.Drawing.Color.LightGray);
		private System.Drawing.Brush brushRed  = new System.Drawing.SolidBrush(System.Drawing.Color.Red);

		/// <summary>
		/// Marker string drawn over the main text; it is read only when AwardedDigit is not None.
		/// </summary>
		public String TextZnacznik;

		public ExtTextResMiniControl(RectangleF srcRect, Font srcFont, StringFormat format)
			: base(srcRect, srcFont, format)
		{}

		public EAwardedDigit AwardedDigit { get {return this.awardedDigit;} set{this.awardedDigit = value;} }
		public bool ExtendedRange { get { return this.extendedRange; } set { this.extendedRange = value; } }

		/// <summary>
		/// Uses strict comparisons, so a point exactly on any edge of the active rectangle counts
		/// as outside.
		/// </summary>
		public bool RectangleContains(float x, float y) {
			if ((this.ActiveRectangle.Left < x) && (x < this.ActiveRectangle.Right))
				if ((this.ActiveRectangle.Y < y) && (y < this.ActiveRectangle.Bottom))
					return true;
			return false;
		}

		/// <summary>
		/// Overrides the virtual factory that the base constructor and Resize call, so the fonts of
		/// this control are built here.
		/// </summary>
		protected override System.Drawing.Font CreateFont(System.Drawing.Font src, float mul, float wysokosc, float szerokosc) {
			Microsoft.WindowsCE.Forms.LogFont logFont = new Microsoft.WindowsCE.Forms.LogFont();

		logFont.CharSet = Microsoft.WindowsCE.Forms.LogFontCharSet.Default;
		logFont.ClipPrecision = Microsoft.WindowsCE.Forms.LogFontClipPrecision.Default;
		logFont.Escapement = 0;
		logFont.FaceName = src.Name;
		logFont.Height = (int)(src.Size * mul * wysokosc);
		logFont.Italic = (src.Style & FontStyle.Italic) == FontStyle.Italic ? (byte)1 : (byte)0;
		logFont.Orientation = 0;
		logFont.OutPrecision = Microsoft.WindowsCE.Forms.LogFontPrecision.Default;
		logFont.PitchAndFamily = Microsoft.WindowsCE.Forms.LogFontPitchAndFamily.Default;
		logFont.Quality = Microsoft.WindowsCE.Forms.LogFontQuality.AntiAliased;
		logFont.StrikeOut = 0;
		logFont.Underline = 0;
		logFont.Weight = (src.Style & FontStyle.Bold) == FontStyle.Bold ? Microsoft.WindowsCE.Forms.LogFontWeight.Bold : Microsoft.WindowsCE.Forms.LogFontWeight.Normal;
		logFont.Width = (int)(src.Size * mul * szerokosc);
		if (logFont.Width % 2 != 0)
		{
			logFont.Width++;
		}

            Font font = Pue7Util.FontFromLogFont(logFont);
            return font;
        }
		public override void Paint(System.Drawing.Graphics g) {
			
			base.Paint(g);
			// The marker is drawn in the same rectangle, font and format as the text, so it lines
			// up over the characters it marks.
			if (this.awardedDigit != EAwardedDigit.None)
				g.DrawString(TextZnacznik, this.dstFont, this.brushGrey, this.dstRect, this.format);
		}
	}

	class ImageResMiniControl : ResMiniControl
	{
		private System.Drawing.Image image;
		private System.Drawing.Point point;
		private System.Drawing.Rectangle srcRect;
		private System.Drawing.Rectangle dstRect;
		public ImageResMiniControl(System.Drawing.Image image, System.Drawing.Point point)
		{
			this.image = image;
			this.point = point;
			// The source rectangle always covers the whole image, so the full picture is stretched
			// into dstRect.
			srcRect = new System.Drawing.Rectangle(0, 0, image.Width, image.Height);
			dstRect = new System.Drawing.Rectangle(point.X, point.Y, image.Width, image.Height);
		}
		public System.Drawing.Rectangle ActiveRectangle { get { return dstRect; } }
		public override void Resize(int x, int y, float mul)
		{
			// Coordinates are truncated to integers after scaling; point (10,5) with a 40x20
			// image, mul 1.5 and x=100, y=0 gives (115,7,60,30).
			dstRect = new System.Drawing.Rectangle((int)(point.X * mul) + x, (int)(point.Y * mul) + y, (int)(image.Width * mul), (int)(image.Height * mul));
		}
		public override void Paint(System.Drawing.Graphics g)
		{
			g.DrawImage(image, dstRect, srcRect, GraphicsUnit.Pixel);
		}
	}
}
