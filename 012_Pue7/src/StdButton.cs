/*
 * A WinForms control that draws itself as a framed 3D button and can repeat its Click while the
 * mouse is held down. All instances share one static timer and one static reference to the button
 * being repeated, so only one button repeats at a time. Mouse down starts the timer with a 500 ms
 * first delay. Each tick then sets 250 ms and raises Click through the base class. Mouse up, an
 * ordinary click or disabling the button stops it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
    public class StdButton : UserControl
    {
        static System.Windows.Forms.Timer timerRepeat;
        /// <summary>
        /// The instance the shared timer clicks on each tick; null when no repeat is running.
        /// </summary>
        static StdButton butonRepeat = null;

        bool repeat = false;
        /// <summary>
        /// Set once a timer click has fired, so OnClick drops the click that comes after the
        /// release; it is cleared only by a mouse down on a repeating button.
        /// </summary>
        bool timerClickInvoked = false;

        static Pen penRamki = new Pen(Color.FromArgb(127, 127, 127));
        static Pen pen3DCiemny = new Pen(Color.Black);
        static Pen pen3DJasny = new Pen(Color.White);
        static StringFormat sFormat = new StringFormat();

        protected bool pressed = false;
        public Bitmap _currentRender;
        public Graphics _currentRenderGraphics;

        private System.ComponentModel.IContainer components;

        public bool Pressed
        {
            get { return pressed; }
            set { pressed = value; }
        }

        static StdButton()
        {
            sFormat.Alignment = StringAlignment.Center;
            sFormat.LineAlignment = StringAlignment.Center;

            timerRepeat = new Timer();
            // The first tick arrives after the 500 ms set in OnMouseDown; every later tick uses
            // 250 ms.
            timerRepeat.Tick += delegate
            {
                timerRepeat.Interval = 250;
                if (butonRepeat != null) butonRepeat.TimerClick();
            };
        }
        public StdButton()
        {
            InitializeComponent();

            // The bitmap takes the size set in InitializeComponent, 150 by 54, and nothing here
            // resizes it.
            _currentRender = new Bitmap(this.Width, this.Height);
            _currentRenderGraphics = Graphics.FromImage(_currentRender);
        }

        private void TimerClick()
        {
            // The timer is stopped while the click handler runs and restarted afterwards only if
            // the button is still enabled; a disabled button instead loses its pressed look and
            // the repeat target.
            timerRepeat.Enabled = false;
            if (this.Enabled)
            {
                timerClickInvoked = true;
                base.OnClick(EventArgs.Empty);
                timerRepeat.Enabled = true;
            }
            else
            {
                pressed = false;
                butonRepeat = null;

                this.Refresh();
            }

        }

        public bool Repeat
        {
            get { return repeat; }
            set { repeat = value; }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Graphics gX = e.Graphics;
            // A disabled button is filled white regardless of BackColor.
            Color c = this.Enabled ? this.BackColor : Color.White;
            gX.FillRectangle(new SolidBrush(c), 0, 0, this.Width - 1, this.Height - 1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics gX = e.Graphics;

            // The grey frame is always drawn; the bevel draws light top-left and dark bottom-right
            // when raised, and swaps the two when pressed, only while enabled.
            gX.DrawRectangle(penRamki, 0, 0, this.Width - 1, this.Height - 1);
            
            if (this.Enabled)
            {
                Pen c1, c2;
                if (pressed)
                {
                    c1 = pen3DCiemny;
                    c2 = pen3DJasny;
                }
                else
                {
                    c1 = pen3DJasny;
                    c2 = pen3DCiemny;
                }
                gX.DrawLine(c1, 1, 2, 1, this.Height - 2);
                gX.DrawLine(c1, 1, 1, this.Width - 3, 1);
                gX.DrawLine(c2, this.Width - 2, 1, this.Width - 2, this.Height - 3);
                gX.DrawLine(c2, 2, this.Height - 2, this.Width - 2, this.Height - 2);
            }

            if (this.Text.Length > 0)
            {
                Brush b = new SolidBrush(this.Enabled ? this.ForeColor : penRamki.Color);
                RectangleF r;
                if (pressed)
                {
                    // When pressed, the text area moves one pixel right and down from the raised
                    // position, so the caption appears to sink.
                    r = new RectangleF(3, 3, this.Width - 5, this.Height - 5);
                }
                else
                {
                    r = new RectangleF(2, 2, this.Width - 5, this.Height - 5);
                }
                gX.DrawString(this.Text, this.Font, b, r, sFormat);
            }

            base.OnPaint(e);
        }


        protected override void OnClick(EventArgs e)
        {

            // After a held repeat, this skips the Click the release would add; otherwise it
            // cancels any pending repeat and clicks normally.
            if (!timerClickInvoked)
            {
                butonRepeat = null;
                timerRepeat.Enabled = false;
                base.OnClick(e);
            }

        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = true;
            if (repeat)
            {
                butonRepeat = this;
                // A longer first delay lets a quick press give a single click before repeating
                // begins.
                timerRepeat.Interval = 500;
                timerRepeat.Enabled = true;
                timerClickInvoked = false;
            }
            base.OnMouseDown(e);
            this.Refresh();
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            // The timer and repeat target are cleared before the base handler, so no tick can fire
            // after the release.
            timerRepeat.Enabled = false;
            butonRepeat = null;
            base.OnMouseUp(e);
            this.Refresh();
        }
        
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!this.Enabled)
            {
                pressed = false;
                // The timer is shared, so it is stopped only when this button owns the current
                // repeat.
                if (butonRepeat == this)
                {
                    timerRepeat.Enabled = false;
                }
            }
            base.OnEnabledChanged(e);
            this.Refresh();
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // StdButton
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "StdButton";
            this.Size = new System.Drawing.Size(150, 54);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
