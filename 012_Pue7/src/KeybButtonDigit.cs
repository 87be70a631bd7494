/*
 * Draws a single-character key over the base button face, centred in bold Arial. The font, brush
 * and format are static and shared by every digit key, so a Resize on any one of them replaces the
 * font that all of them draw with.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
	internal class KeybButtonDigit : KeybButton
	{
		private const float FONT_SIZE = 20f;
		private static StringFormat sFormat;
		private static Brush brushText;
		private static Font font;
		private string znak;

		static KeybButtonDigit()
		{
			sFormat = new StringFormat();
			brushText = new SolidBrush(Color.Black);
			font = new Font("Arial", FONT_SIZE, FontStyle.Bold);
			sFormat.Alignment = StringAlignment.Center;
			sFormat.LineAlignment = StringAlignment.Center;
		}

		public KeybButtonDigit(Keyboard keyboard, Rectangle rect, char znak) 
			: base(keyboard, rect)
		{
			this.znak = znak.ToString();
		}

		public override void Resize(float mulX, float mulY)
		{
			// The smaller scale factor sets the size, always from the 20-point constant and not
			// the current font; e.g. mulX 2 and mulY 1.5 give 30 points.
			float n = Math.Min(mulX, mulY);
			font = new Font(font.Name, n * FONT_SIZE, font.Style);

			font = CreateFont(font, 1.2f, 1.4f, 0.7f);

			base.Resize(mulX, mulY);
		}

		public char Znak { get { return znak[0]; } }

		public override void Paint(Graphics g)
		{
			base.Paint(g);

			RectangleF r;
			if (pressed)
				r = new RectangleF(actRect.X + 5, actRect.Y + 5, actRect.Width - 9, actRect.Height - 9);
			else
				r = new RectangleF(actRect.X + 4, actRect.Y + 4, actRect.Width - 9, actRect.Height - 9);
			g.DrawString(znak, font, brushText, r, sFormat);
		}
	}
}
