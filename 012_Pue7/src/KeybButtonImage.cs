/*
 * Draws a key whose face shows an image, centred inside a 4-pixel inset from the button's
 * rectangle.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
	internal class KeybButtonImage : KeybButton
	{
		private Image image;
		private Keys key;

		public KeybButtonImage(Keyboard keyboard, Rectangle rect, Image image, Keys key) 
			: base(keyboard, rect)
		{
			this.image = image;
			this.key = key;
		}

		public Keys Key { get { return key; } }

		public override void Paint(Graphics g)
		{
			base.Paint(g);

			if (image != null)
			{
				// E.g. width 48 and image width 32 give x = (48-8-32)/2 = 4; an image wider than
				// the inset area is clamped to 0 and cropped by the source rectangle below.
				int x = (actRect.Width - 8 - image.Width) / 2;
				if (x < 0) x = 0;
				int y = (actRect.Height - 8 - image.Height) / 2;
				if (y < 0) y = 0;

				if (pressed) 
				{ 
					x++;y++;
				}

				Rectangle r;
				if (pressed)	
					r = new Rectangle(0, 0, actRect.Width - 9, actRect.Height - 9);
				else
					r = new Rectangle(0, 0, actRect.Width - 8, actRect.Height - 8);

				g.DrawImage(image, x + actRect.X + 2 + 2, y + actRect.Y + 2 + 2, r, GraphicsUnit.Pixel);
			}
		}
	}
}
