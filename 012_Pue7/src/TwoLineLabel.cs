/*
 * Label that draws its text into an off-screen bitmap the size of the control, then copies that
 * bitmap to the screen. A single-line text narrower than the control is centred vertically. A text
 * containing '\r', or one too wide to fit, is top-aligned so it can wrap over lines. The alignment
 * is recomputed only after Text changes, tracked by calculateText. Each resize replaces the bitmap
 * and its Graphics with new ones matching the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pue7
{
    public class TwoLineLabel : UserControl
    {
        public TwoLineLabel()
        {	
            InitializeComponent();
            _currentRender = new Bitmap(Width, Height);
            _currentRenderGraphics = Graphics.FromImage(_currentRender);
        }
        private System.ComponentModel.IContainer components = null;
        private StringFormat format = new StringFormat();
        private SolidBrush brush = new SolidBrush(Color.Black);
        private Bitmap _currentRender = null;
        private Graphics _currentRenderGraphics = null;
        /// <summary>
        /// Starts true so the first paint computes the vertical alignment.
        /// </summary>
        private bool calculateText = true;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ExtLabel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ExtLabel";
            this.Size = new System.Drawing.Size(180, 150);
            this.ResumeLayout(false);
        }

        public StringAlignment HorizontalAlignment
        {
            get { return format.Alignment; }
            set { format.Alignment = value; }
        }

        public Bitmap CurrentRender
        {
            get
            {
                return _currentRender;
            }

            set
            {
                _currentRender = value;
            }
        }

        public Graphics CurrentRenderGraphics
        {
            get
            {
                return _currentRenderGraphics;
            }

            set
            {
                _currentRenderGraphics = value;
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                // Unchanged text skips both the recomputation and the repaint.
                if (Text == value) return;
                calculateText = true;
                base.Text = value;
                // Refresh repaints immediately, using the new text and alignment.
                Refresh();
            }
        }

        protected override void OnResize(EventArgs e)
        {	
            base.OnResize(e);
            // A Bitmap cannot have a zero dimension, so a zero-sized control keeps its previous
            // bitmap.
            if (Width > 0 && Height > 0)
            {
                if (_currentRenderGraphics != null) _currentRenderGraphics.Dispose();
                if (_currentRender != null) _currentRender.Dispose();
                _currentRender = new Bitmap(Width, Height);
                _currentRenderGraphics = Graphics.FromImage(_currentRender);
            }
            Refresh();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graph = e.Graphics;
            brush.Color = ForeColor;
            // The bitmap is cleared with BackColor on every paint, because OnPaintBackground draws
            // nothing.
            _currentRenderGraphics.FillRectangle(new SolidBrush(BackColor), 0, 0, Width, Height);
            if (calculateText)
            {
                if (Text.IndexOf('\r') < 0)
                {
                    // Example: text measuring 100 px in a 180 px-wide control is centred; text
                    // measuring 200 px is top-aligned. A resize does not set calculateText, so the
                    // alignment stays as computed at the last text change.
                    if (_currentRenderGraphics.MeasureString(Text, Font).Width < Width)
                    {
                        format.LineAlignment = StringAlignment.Center;
                    }
                    else
                    {
                        format.LineAlignment = StringAlignment.Near;
                    }
                }
                else format.LineAlignment = StringAlignment.Near;
                calculateText = false;
            }
            // DrawString with the client rectangle as its layout area wraps text that is too wide
            // onto further lines.
            _currentRenderGraphics.DrawString(Text, Font, brush, ClientRectangle, format);
            // The finished image reaches the screen in a single draw call.
            graph.DrawImage(_currentRender, 0, 0);
        }

        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
        }
    }
}
