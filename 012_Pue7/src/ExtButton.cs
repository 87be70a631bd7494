/*
 * Draws an image-based button into an off-screen bitmap, then copies that bitmap onto the control
 * in one step. The off-screen bitmap and its Graphics are recreated on each resize. The active or
 * disabled image is chosen by Enabled, centred, and shifted one pixel while pressed. An optional
 * colour adds a thick border and, when disabled with one shared image, a diagonal band.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using InTheHand.Net;
using InTheHand.Net.Sockets;

using Pue7.Pue7Utils;

namespace Pue7
{
	public class ExtButton : StdButton {
		private Color specialColor = Color.Empty;
		private Image imgActive;
		private Image imgDisabled;
		private Color imgActiveBackColor;
		private Color imgDisabledBackColor;


		public Color SpecialColor {
			get { return this.specialColor; }
			set { this.specialColor = value; }
		}

		/// <summary>
		/// Caches the image's top-left pixel so the background can be filled in the image's own
		/// backdrop colour.
		/// </summary>
		public Image ImageActive {
			get { return this.imgActive; }
			set { 
				this.imgActive = value;
				if (value != null) {
					Bitmap temp = new Bitmap(value);
					this.imgActiveBackColor = temp.GetPixel(0, 0);
					this.Refresh();
				}
			}
		}

		public Image ImageDisabled {
			get { return this.imgDisabled; }
			set { 
				this.imgDisabled = value;
				if (value != null) {
					Bitmap temp = new Bitmap(value);
					this.imgDisabledBackColor = temp.GetPixel(0, 0);
				}
			}
		}

		/// <summary>
		/// With an image present, the background is filled with that image's cached corner colour
		/// instead of the default.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Image image = (this.Enabled) ? imgActive : imgDisabled;
			if (image != null) {
				Color color = (this.Enabled) ? imgActiveBackColor : imgDisabledBackColor;
				this._currentRenderGraphics.FillRectangle(new SolidBrush(color), 0, 0, this.Width - 1, this.Height - 1);
			} else {
				base.OnPaintBackground(e);
			}
		}

		protected override void OnPaint(PaintEventArgs e) {
			Image image = (this.Enabled) ? this.imgActive : this.imgDisabled;
			if (image != null) {
				// Centres the image, clamping it to the left edge when it is wider than the
				// control; for example Width 100 and image 60 give 20, while image 120 gives -10,
				// which becomes 0.
				int left = (this.Width - image.Width) / 2;
				if (left < 0) {
					left = 0;
				}
				int top = (this.Height - image.Height) / 2;
				if (top < 0) {
					top = 0;
				}
				// A one-pixel down-right shift makes the button look pushed in.
				if (this.pressed) {
					left++;
					top++;
				}
				this._currentRenderGraphics.DrawImage(image, left, top);
			}
			if (this.specialColor != Color.Empty) {
				this._currentRenderGraphics.DrawRectangle(new Pen(this.specialColor, 13.0f), new Rectangle(0, 0, this.Width - 1, this.Height - 1));
				// The shared image cannot show the disabled state, so a diagonal band from the
				// top-left corner to the bottom-right corner, about five pixels wide, marks it
				// instead.
				if ((this.imgActive == this.imgDisabled) && (!this.Enabled)) {
					Point[] points = new Point[4];
					points[0].X = 5;
					points[0].Y = 0;
					points[1].X = this.Width - 1;
					points[1].Y = this.Height - 6;
					points[2].X = this.Width - 6;
					points[2].Y = this.Height - 1;
					points[3].X = 0;
					points[3].Y = 5;
					this._currentRenderGraphics.FillPolygon(new SolidBrush(specialColor), points);
				}
			}
			// Everything above went into the off-screen bitmap; this copies it to the screen.
			e.Graphics.DrawImage(this._currentRender, 0, 0);
			base.OnPaint(e);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// The off-screen bitmap must match the new size, or painting would clip to the old
			// one.
			this._currentRender = new Bitmap(this.Width, this.Height);
			this._currentRenderGraphics = Graphics.FromImage(this._currentRender);
			this.Refresh();
		}
	}
}
