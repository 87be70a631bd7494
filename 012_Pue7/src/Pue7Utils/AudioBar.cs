/*
 * Shows a vertical volume slider that reads the wave output level through coredll and writes a new
 * level when the user taps or drags on it. Each paint draws the whole control into a cached
 * bitmap, then copies that bitmap to the screen in one call. Mouse down maps the tap's Y to a
 * level, mouse move repeats that while a button is held, and mouse up starts a two second timer
 * that hides the control. Setting skipFirst makes the next tap only mark a Y position, and later
 * taps within 25 pixels of it are ignored until one lands outside.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Pue7.Pue7Utils
{
    public class AudioBar : System.Windows.Forms.UserControl
    {
        #region PINVOKE 
        [DllImportAttribute("coredll.dll", EntryPoint = "waveOutGetVolume", SetLastError = true)]
        private static extern int waveOutGetVolume(IntPtr hwo, out uint dwVolume);

        [DllImportAttribute("coredll.dll", EntryPoint = "waveOutSetVolume", SetLastError = true)]
        private static extern int waveOutSetVolume(IntPtr device,
                                                   uint volume);
        #endregion

        private Pen borderPen = new Pen(Color.Black, 2);
        private Brush brushBlack = new SolidBrush(Color.Black);
        private Brush brushFull = new SolidBrush(Color.MidnightBlue);
        private Brush brushFull2 = new SolidBrush(Color.OrangeRed);
        private Brush brushEmpty = new SolidBrush(Color.White);

        private SolidBrush BrushTlo = new SolidBrush(Color.FromArgb(227, 227, 227));
        private Pen penObrys = new Pen(Color.Black);
        private Pen penLiniaDolnaPrawa = new Pen(Color.FromArgb(155, 155, 155), 2);
        private Pen penLiniaGornaLewa = new Pen(Color.White, 2);

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Timer timer1;
        public bool skipFirst;

        /// <summary>
        /// Sentinel far from any real Y, so e.Y - YToSkip cannot overflow and is never within 25.
        /// </summary>
        private int YToSkip = int.MinValue / 2;

        public AudioBar()
        {
            InitializeComponent();
            // The offscreen bitmap must match the control size because paint fills and copies it
            // whole.
            _currentRender = new Bitmap(this.Width, this.Height);
            _currentRenderGraphics = Graphics.FromImage(_currentRender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        Bitmap _currentRender;
        private Graphics _currentRenderGraphics;

        private void InitializeComponent()
        {
            this.timer1 = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // timer1
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // AudioBar
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "AudioBar";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AudioBar_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AudioBar_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AudioBar_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AudioBar_MouseUp);
            this.ResumeLayout(false);

        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Rebuilt on every resize so drawing never falls outside the old, smaller bitmap.
            _currentRender = new Bitmap(this.Width, this.Height);
            _currentRenderGraphics = Graphics.FromImage(_currentRender);
            this.Refresh();
        }

        private void AudioBar_Paint(object sender, PaintEventArgs e)
        {
            uint VolumeValue = 0;
            uint volume = uint.MaxValue;
            waveOutGetVolume(IntPtr.Zero, out VolumeValue);
            Graphics g = e.Graphics;
            // Both channel words are read as one 32-bit value and scaled over uint.MaxValue; the
            // Int64 cast keeps the product from overflowing. Example: Height 200, Width 40 and
            // full volume give y = 187.
            int y =  (int)((Int64)VolumeValue * (Height - 3 - Width / 4) / (long)volume);
            Rectangle rectAll = new Rectangle(0, 0, Width , Height);
            _currentRenderGraphics.FillRectangle(BrushTlo, rectAll);

            // Grey on bottom and right with white on top and left draws a raised bevel.
            _currentRenderGraphics.DrawLine(penLiniaDolnaPrawa, 1, this.Height - 2, this.Width - 2, this.Height - 2);
            _currentRenderGraphics.DrawLine(penLiniaDolnaPrawa, this.Width - 1, 1, this.Width - 1, this.Height - 2);
            _currentRenderGraphics.DrawLine(penLiniaGornaLewa, 1, 2, this.Width - 4, 2);
            _currentRenderGraphics.DrawLine(penLiniaGornaLewa, 2, 1, 2, this.Height - 4);

            // Track is centred, half the width wide, inset Width/4 from the top and Width/4 from
            // the bottom.
            Rectangle main = new Rectangle(this.Width / 4, this.Width / 4, this.Width / 2, this.Height - 2 - this.Width / 2);
            _currentRenderGraphics.DrawRectangle(borderPen, main);
            Rectangle innerEmpty = new Rectangle(Width / 4 + 1, 1 + this.Width / 4, this.Width / 2 - 1, this.Height - 4 - this.Width / 2);
            _currentRenderGraphics.FillRectangle(brushEmpty, innerEmpty);
            // Thumb top is Height - y - 20, clamped between Width/4 - 5 and Height - Width/2. With
            // Height 200 and Width 40, full volume gives -7, raised to 5, and zero volume gives
            // 180. The border sits one pixel above the fill.
            Rectangle innerFull = new Rectangle(9, Math.Max(Math.Min(Height - y - 20 , Height - Width / 2) - 1, this.Width / 4 - 6), this.Width - 18 + 1, 21);
            _currentRenderGraphics.DrawRectangle(borderPen, innerFull);
            Rectangle innerFull2 = new Rectangle(10, Math.Max(Math.Min(Height - y - 20, Height - Width / 2), this.Width / 4 - 5), this.Width - 18, 20);
            _currentRenderGraphics.FillRectangle(brushFull2, innerFull2);

            g.DrawImage(_currentRender, 0, 0);
        }

        /// <summary>
        /// Left empty because paint covers the whole client area, so erasing first would only cause
        /// flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }


        private void AudioBar_MouseDown(object sender, MouseEventArgs e)
        {
            // The marked tap changes no volume.
            if (skipFirst)
            {
                YToSkip = e.Y;
                skipFirst = false;
                return;
            }
            // Taps near the marked Y are dropped; the first one outside clears the mark.
            if (Math.Abs(e.Y - YToSkip) < 25)
                return;
            YToSkip = int.MinValue / 2;
            // Taps on the top inset give full volume and taps at or below the bottom inset give
            // silence.
            if (e.Y <= Width / 4)
            {
                waveOutSetVolume(IntPtr.Zero, uint.MaxValue);
                this.Refresh();
                return;
            }
            if (e.Y >= Height - Width/2)
            {
                waveOutSetVolume(IntPtr.Zero, 0);
                this.Refresh();
                return;
            }
            Int64 newVal = 0;
            Int64 volume = (Int64)ushort.MaxValue;
            // Maps the tap to the fraction of ushort.MaxValue for each channel. Example: Height 200, Width 40, e.Y
            // 100 gives 81/177, about 46% volume. The Min below stops a numerator
            // larger than the divisor from overflowing the channel word.
            newVal = volume * (Height - Width / 2 - e.Y + 1) / (Height - 3 - Width / 2);
            newVal = Math.Min(newVal, volume);
            // The same 16-bit level goes into the low and high words, so both channels match;
            // 65535 yields uint.MaxValue.
            waveOutSetVolume(IntPtr.Zero, (uint)(newVal | (newVal << 16)));
            this.Refresh();
        }

        public void AudioBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left ||
                e.Button == MouseButtons.Right)
            {
                // Stopped during a drag so the bar is not hidden while the user still moves it.
                timer1.Enabled = false;
                AudioBar_MouseDown(sender, e);
            }
        }



        private void AudioBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Restarts the countdown; the tick hides the control two seconds after release.
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (timer1.Enabled)
                Visible = false;
        }
    }
}
