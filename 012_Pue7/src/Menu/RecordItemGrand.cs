/*
 * Draws one tile of a record menu: an image, a name label and a value label, with a border that
 * turns thick and black while the tile is pressed. Refresh(record, index) pulls the name, value
 * and two images for one index from an IRecord and lays the tile out again. OnPaint composes
 * everything into one off-screen bitmap and copies it to the screen with a single DrawImage.
 * recalcContent owns that bitmap and its Graphics and rebuilds the labels and image boxes at the
 * current size, so it must have run before any paint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7.Menu
{
	public class RecordItemGrand : UserControl, IRecordItem
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
                if( disposing )
                {
                    if(lblName!=null)
                    {
                        lblName.Dispose();
                        lblName = null;
                    }
                    if(lblValue!=null)
                    {
                        lblValue.Dispose();
                        lblValue = null ;
                    }
                }
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = Color.White;
            this.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.Name = "RecordItemMedium";
            this.Size = new System.Drawing.Size(180, 191);
            this.ResumeLayout(false);
		}
		
		#endregion

        /// <summary>
        /// Both pens are static, so every tile shares them.
        /// </summary>
        private static Pen rectPen = new Pen(Color.Black, 3);

        private static Pen borderPen = new Pen(Color.DarkGray, 1);

        /// <summary>
        /// Set on mouse down and cleared on mouse up or by UnPress; OnPaint reads it to choose the
        /// border.
        /// </summary>
        private bool pressed;

        /// <summary>
        /// OnPaint draws into CurrentRenderGraphics and then copies CurrentRender to the screen, so
        /// a replacement pair must be a bitmap and a Graphics created from that same bitmap.
        /// </summary>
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

        /// <summary>
        /// Zero-sized placeholders; the recalcContent call in the constructor replaces both.
        /// </summary>
        SimpleImageBox imgBox = new SimpleImageBox(new Rectangle(0,0,0,0),true);
        SimpleImageBox imgValue = new SimpleImageBox(new Rectangle(0, 0, 0, 0), true);

        private Bitmap _currentRender;
        private Graphics _currentRenderGraphics;


        public RecordItemGrand()
		{
			// InitializeComponent runs first so the 180 x 191 size is in place when recalcContent
			// sizes the labels and the buffer.
			InitializeComponent();
			recalcContent();
		}

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (SolidBrush backBrush = new SolidBrush(Color.White))
                _currentRenderGraphics.FillRectangle(backBrush, 0, 0, this.Width, this.Height);
            // The value image wins: the plain image box is drawn only when no value image is
            // loaded.
            if (imgValue.isImageLoaded()==true)
            {
                imgValue.Draw(_currentRenderGraphics);
            }
            else
            {
                imgBox.Draw(_currentRenderGraphics);
            }
            lblName.Draw(_currentRenderGraphics, Enabled);
            lblValue.Draw(_currentRenderGraphics, Enabled);
            if (pressed == true)
            {
                _currentRenderGraphics.DrawRectangle(rectPen, 0, 0, this.Width - 1, this.Height - 2);
            }
            else
            {
                _currentRenderGraphics.DrawRectangle(borderPen, 0, 0, this.Width - 1, this.Height - 1);
            }
            // Everything above went into the buffer; this single copy puts the finished tile on
            // screen at once.
            g.DrawImage(_currentRender, 0, 0);
        }

        /// <summary>
        /// Left empty so the background isn't erased before OnPaint, which covers the whole area
        /// from the buffer anyway.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)                
        {
        }


        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Refresh repaints at once, so the pressed border is visible before base.OnMouseDown
            // raises the MouseDown event.
            pressed = true;
            Refresh();
            base.OnMouseDown(e);
        }


        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Refresh();
            base.OnMouseUp(e);
        }

        public void Refresh(IRecord record, int index)
        {
            // A null record only hides the tile; the Refresh at the end still runs.
            if (record == null)
            {
                Visible = false;
            }
            else
            {
                lblName.Text = record.GetName(index);
                // Without a name, the value label grows upward over the name's area and both
                // images shrink to the space above it. With Height 191 and a 45-pixel name label,
                // the value label spans y 101 to 191 and the images get the top 101 pixels.
                if (lblName.Text == string.Empty)                                        
                {
                    lblValue.LayoutRectangle = new RectangleF(0, (Height - 45) - lblName.LayoutRectangle.Height, Width, 45 + lblName.LayoutRectangle.Height);
                    imgBox = new SimpleImageBox(new Rectangle(0, 0, Width, Height - (int)lblValue.LayoutRectangle.Height), true);
                    imgValue = new SimpleImageBox(new Rectangle(0, 0, Width, Height - (int)lblValue.LayoutRectangle.Height), true);
                }
                else
                {
                    // recalcContent recreates lblName and drops the text set above, so the name is
                    // read again. It also undoes the layout the empty-name branch changed.
                    recalcContent();
                    lblName.Text = record.GetName(index);
                }
                lblValue.Text = record.GetValue(index);
                imgBox.Image = record.GetImage(index);
                imgValue.Image = record.GetImageValue(index);
                Visible = true;
            }
            // This is the parameterless Control.Refresh, which invalidates the control and
            // repaints it immediately.
            Refresh();
        }

        public string labelName
        {
            get
            {
                return lblName.Text;
            }
            set
            {
                // Each setter repaints at once, so setting both costs two repaints.
                lblName.Text = value;
                Refresh();
            }
        }

        public string labelValue
        {
            get
            {
                return lblValue.Text;
            }
            set
            {
                lblValue.Text = value;
                Refresh();
            }
        }

        private SimpleLabel lblName;
        private SimpleLabel lblValue;

		public void SetEnabled(bool value)
		{
			Enabled = value;
		}

        /// <summary>
        /// Lets other code drop the pressed border without a mouse-up event reaching this tile.
        /// </summary>
        public void UnPress()
        {
            pressed = false;
            Refresh();
        }

        /// <summary>
        /// Rebuilds labels, images and the off-screen buffer at the current size, and must run
        /// again after a resize or OnPaint will draw into a bitmap of the wrong size. Each call
        /// disposes the previous Bitmap and Graphics before creating new ones.
        /// </summary>
        public void recalcContent()
        {
            // Both labels share this one centered StringFormat.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;

            lblName = new SimpleLabel(sf);
            // The name label sits 10 pixels from the top and the value label along the bottom;
            // both are 45 pixels high and span the full width.
            lblName.LayoutRectangle = new RectangleF(0, 10, Width, 45);

            lblValue = new SimpleLabel(sf);
            lblValue.LayoutRectangle = new RectangleF(0, Height - 45, Width, 45);

            Font fnt = FormPue7Background.CreateFont(Font, 1.2f, 1.55f, 0.6f);
            
            lblName.Font = fnt;            
            lblValue.Font = fnt;
            imgBox = new SimpleImageBox(new Rectangle(0, 0, Width, Height), true);
            imgValue = new SimpleImageBox(new Rectangle(0, 0, Width, Height), true);
            
            // The old Graphics is disposed before the bitmap it draws on, then both are rebuilt at
            // the current Width and Height.
            if (_currentRenderGraphics != null)
            {
                _currentRenderGraphics.Dispose();
            }
            if (_currentRender != null)
            {
                _currentRender.Dispose();
            }
            _currentRender = new Bitmap(Width, Height);
            _currentRenderGraphics = Graphics.FromImage(_currentRender);            
        }


        /// <summary>
        /// Explicit interface member that forwards to Control.PointToScreen, converting client
        /// coordinates to screen coordinates.
        /// </summary>
        Point IRecordItem.PointToScreen(Point p)
        {
            return PointToScreen(p);
        }
    }
}
