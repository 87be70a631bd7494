/*
 * A vertical scroll bar control with a thumb image, a prev button docked at the top and a next
 * button docked at the bottom. Value is clamped to 0..Max and rounded down to a multiple of
 * SmallChange. Clicks, page clicks and thumb drags all go through FireValueChanged, which raises
 * ValueChanged only when the stored value actually changes. oldY is the drag state: it is -1 when
 * idle, and while a drag is active the Value setter leaves the thumb where the mouse put it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
	public class SimpleVScrollBar : UserControl
	{
		#region Private fields

		/// <summary>
		/// Height of each arrow button, reserved at the top and bottom of the track.
		/// </summary>
		private const int BUTTON_HEIGHT = 76;
		private Image suwak = ResourcesDLL.Properties.Resources.suwak;
		private int smallChange = 1;
		private int largeChange = 6;
		private Brush brushTlo = new SolidBrush(Color.FromArgb(190, 190, 190));
		/// <summary>
		/// Last mouse Y of an active thumb drag, or -1 when no drag is in progress.
		/// </summary>
		private int oldY = -1;

		#endregion Private fields

		#region Public fields

		public event EventHandler<EventArgs> ValueChanged;
		private ExtButton extButtonPrev;
		private ExtButton extButtonNext;

		public int Value
		{
			get
			{
				return this.value;
			}
			set
			{
				if (value < 0)
					this.value = 0;
				else if (value > max)
					this.value = max;
				else
					this.value = value;
				// Rounds down to the step, so with smallChange 3 a value of 8 becomes 6.
				this.value -= this.value % smallChange;
				// While dragging, the thumb is not repositioned from the value, so it stays under
				// the mouse.
				if (oldY < 0)
					RecalculateScrollButtonPosition();

				bool t = this.value > 0;
				if (extButtonPrev.Enabled != t)
					extButtonPrev.Enabled = t;

				t = this.value < max;
				if (extButtonNext.Enabled != t)
					extButtonNext.Enabled = t;
			}
		}

		public int Max
		{
			get
			{
				return max;
			}
			set
			{
				max = (value < 0) ? 0 : value;
				// Keeps max on the SmallChange grid and then pulls Value back inside the new
				// range.
				max -= max % smallChange;
				if (Value > max)
					Value = max;
			}
		}

		public int SmallChange
		{
			get
			{
				return smallChange;
			}
			set
			{
				smallChange = (value > 0) ? value : 1;
				// Reassigning Max reapplies its rounding with the new step.
				Max = Max;
			}
		}

		public int LargeChange
		{
			get
			{
				return largeChange;
			}
			set
			{
				largeChange = (value > 0) ? value : 1;
			}
		}

		/// <summary>
		/// Compares against the value after clamping and rounding, so a request that leaves it
		/// unchanged raises no event.
		/// </summary>
		public void FireValueChanged(int newValue)
		{
			lastValue = Value;
			Value = newValue;
			if (value == lastValue)
				return;
			EventHandler<System.EventArgs> hValueChanged = ValueChanged;
			if (hValueChanged != null)
				hValueChanged(this, System.EventArgs.Empty);
			lastValue = value;
		}

		#region Private methods

		private void CalculateSizes()
		{
			scrollButtonHeight = suwak.Height;
			// The track is what remains after both buttons and the thumb; this is the range
			// scrollButtonPosition moves through.
			scrollZoneHeight = Height - (BUTTON_HEIGHT * 2 + scrollButtonHeight);
		}

		protected override void OnResize(EventArgs e)
		{
			CalculateSizes();
			base.OnResize(e);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.FillRectangle(brushTlo, 0, BUTTON_HEIGHT, Width, scrollButtonPosition);
			g.DrawImage(suwak, 0, BUTTON_HEIGHT + scrollButtonPosition);
			g.FillRectangle(brushTlo, 0, BUTTON_HEIGHT + scrollButtonPosition + scrollButtonHeight, Width, scrollZoneHeight - scrollButtonPosition);
			base.OnPaint(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// A click above the thumb pages up, a click below pages down, and a click on the thumb
			// starts a drag.
			if (e.Y < BUTTON_HEIGHT + scrollButtonPosition)
				FireValueChanged(value - largeChange);
			else if (e.Y >= (BUTTON_HEIGHT + scrollButtonPosition + scrollButtonHeight))
				FireValueChanged(value + largeChange);
			else
				oldY = e.Y;

			base.OnMouseDown(e);
		}

		/// <summary>
		/// Also ends any drag. Example: Value 5, Max 10 and a zone of 100 give a position of 50.
		/// </summary>
		private void RecalculateScrollButtonPosition()
		{
			oldY = -1;
			if (Max > 0)
				scrollButtonPosition = Value * scrollZoneHeight / Max;
			else
				scrollButtonPosition = 0;
			Refresh();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			RecalculateScrollButtonPosition();
			base.OnMouseUp(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (oldY < 0)
				return;
			int dY = e.Y - oldY;
			scrollButtonPosition += dY;
			if (scrollButtonPosition < 0)
				scrollButtonPosition = 0;
			else if (scrollButtonPosition > scrollZoneHeight)
				scrollButtonPosition = scrollZoneHeight;				

			// Maps the pixel position back to a value. Example: a zone of 100, max 10 and position
			// 50 give 550/100 = 5; at the bottom, 1100/100 = 11 is clamped to 10 by the Value
			// setter.
			FireValueChanged(scrollButtonPosition * (max + 1) / scrollZoneHeight);
			Refresh();
			oldY = e.Y;
			base.OnMouseMove(e);
		}

		#region SimpleVScrollBar

		public SimpleVScrollBar()
		{
			// Sizes are computed from the initial Height before the designer sets the Size;
			// OnResize recomputes them afterwards.
			CalculateSizes();
			InitializeComponent();
		}

		#endregion SimpleVScrollBar

		private int value;
		private int lastValue;
		private int max;
		private int scrollButtonPosition;
		private int scrollZoneHeight;
		private int scrollButtonHeight;
		#endregion Private methods

		private void extButtonPrev_Click(object sender, System.EventArgs e)
		{
			FireValueChanged(value - smallChange);
			// Repositions the thumb after the step and clears any leftover drag state.
			RecalculateScrollButtonPosition();
		}

		private void extButtonNext_Click(object sender, System.EventArgs e)
		{
			FireValueChanged(value + smallChange);
			RecalculateScrollButtonPosition();
		}
		#endregion Public fields
		#region Windows Forms
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta składników

		/// <summary> 
		/// Wymagana metoda obsługi projektanta — nie należy modyfikować 
		/// zawartość tej metody z edytorem kodu.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleVScrollBar));
			this.extButtonNext = new ExtButton();
			this.extButtonPrev = new ExtButton();
			this.SuspendLayout();
			// 
			// extButtonNext
			// 
			this.extButtonNext.Dock = DockStyle.Bottom;
			this.extButtonNext.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonNext.ImageActive")));
			this.extButtonNext.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonNext.ImageDisabled")));
			this.extButtonNext.Location = new System.Drawing.Point(0, 307);
			this.extButtonNext.Name = "extButtonNext";
			this.extButtonNext.Repeat = true;
			this.extButtonNext.Size = new System.Drawing.Size(89, BUTTON_HEIGHT);
			this.extButtonNext.TabIndex = 1;
			this.extButtonNext.Click += new System.EventHandler(this.extButtonNext_Click);
			// 
			// extButtonPrev
			// 
			this.extButtonPrev.Dock = DockStyle.Top;
			this.extButtonPrev.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonPrev.ImageActive")));
			this.extButtonPrev.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonPrev.ImageDisabled")));
			this.extButtonPrev.Location = new System.Drawing.Point(0, 0);
			this.extButtonPrev.Name = "extButtonPrev";
			this.extButtonPrev.Repeat = true;
			this.extButtonPrev.Size = new System.Drawing.Size(89, BUTTON_HEIGHT);
			this.extButtonPrev.TabIndex = 0;
			this.extButtonPrev.Click += new System.EventHandler(this.extButtonPrev_Click);
			// 
			// SimpleVScrollBar
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.extButtonNext);
			this.Controls.Add(this.extButtonPrev);
			this.Name = "SimpleVScrollBar";
			this.Size = new System.Drawing.Size(89, 383);
			this.ResumeLayout(false);
		}

		#endregion
		#endregion
	}
}
