/*
 * Draws a key labelled with a text string in bold Arial, centred, and exposes the key code it
 * stands for. Unlike the digit key, each instance owns its font and base size, 13 points unless
 * one is given, so resizing one key leaves the others' fonts unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
	internal class KeybButtonText : KeybButton
	{
		private readonly float FONT_SIZE;
		private static StringFormat sFormat;
		private static Brush brushText;
		private Font font;
		private string text;
		private Keys key;

		static KeybButtonText()
		{
			sFormat = new StringFormat();
			brushText = new SolidBrush(Color.Black);
			sFormat.Alignment = StringAlignment.Center;
			sFormat.LineAlignment = StringAlignment.Center;
		}

		public KeybButtonText(Keyboard keyboard, Rectangle rect, string text, Keys key) 
			: this(keyboard, rect, text, key, 13f)
		{
		}

		public KeybButtonText(Keyboard keyboard, Rectangle rect, string text, Keys key, float FontSize) 
			: base(keyboard, rect)
		{
			this.text = text;
			this.key = key;
			FONT_SIZE = FontSize;
			font = new Font("Arial", FONT_SIZE, FontStyle.Bold);
		}

		public override void Resize(float mulX, float mulY)
		{
			float n = Math.Min(mulX, mulY);
			// Built from the per-instance base size, not the current font, so repeated resizes
			// don't compound; e.g. scale 1.5 on 13 points gives 19.5.
			font = new Font(font.Name, n * FONT_SIZE, font.Style);
			font = CreateFont(font, 1.2f, 1.4f, 0.55f);
			base.Resize(mulX, mulY);
		}

		public string Text { get { return text; } set { this.text = value; Invalidate(); } }
		public Keys Key { get { return key; } }

		public override void Paint(Graphics g)
		{
			base.Paint(g);

			// Empty text draws only the base button face.
			if ((text.Length > 0))
			{
				RectangleF r;
				if (pressed)
					r = new RectangleF(actRect.X + 5, actRect.Y + 5, actRect.Width - 9, actRect.Height - 9);
				else
					r = new RectangleF(actRect.X + 4, actRect.Y + 4, actRect.Width - 9, actRect.Height - 9);
				g.DrawString(text, font, brushText, r, sFormat);
			}
		}
	}
}
