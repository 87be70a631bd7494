/*
 * Draws a 180 by 191 menu tile with a record's image and a centered caption below it.
 * Refresh(IRecord, int) takes the name and image for an index from a record, or hides the tile
 * when the record is null, and then repaints. Each paint builds the white background, image,
 * caption and optional pressed frame in one off-screen bitmap, then copies that bitmap to the
 * screen in a single call. Mouse down and mouse up turn the pressed frame on and off.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7.Menu
{
    /// <summary>
    /// Opis elementu menu. Z tą wersja istnieje mozliwość umieszczenia grafik.
    /// </summary>
    public class RecordItemBig : UserControl, IRecordItem
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The image area spans x 23 to 156 and y 3 to 136, which leaves the bottom of the 180-wide
        /// tile for the caption.
        /// </summary>
        SimpleImageBox imgBox = new SimpleImageBox(new Rectangle(23, 3, 133, 133), true);
        /// <summary>
        /// Set on mouse down, cleared on mouse up or UnPress; while true, OnPaint adds a black
        /// frame.
        /// </summary>
        bool pressed;
        SimpleLabel lblName;

        #region Dispose/Coordinates

        /// <summary>
        /// The buffer is sized once in the constructor, after InitializeComponent has set the 180
        /// by 191 size.
        /// </summary>
        Bitmap _currentRender;
        Graphics _currentRenderGraphics;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            if (disposing && lblName != null)
            {
                lblName.Dispose();
                lblName = null;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region WinForm Designers

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = Color.White;
            this.Font = new Font("Arial", 14F, FontStyle.Regular);
            this.Name = "RecordItemBig";
            this.Size = new System.Drawing.Size(180, 191);

            this.ResumeLayout(false);
        }
        #endregion

        #region C/TOR
        public RecordItemBig()
        {
            // This call is required by the Win Form Designer.
            InitializeComponent();

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;

            lblName = new SimpleLabel(format);
            // The caption box starts at y 139, just below the image that ends at y 136, with 3 px
            // side margins in the 180-wide tile.
            lblName.LayoutRectangle = new RectangleF(3, 139, 174, 48);


            _currentRender = new Bitmap(this.Width, this.Height);
            _currentRenderGraphics = Graphics.FromImage(_currentRender);
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            //clearing backGround
            using (SolidBrush backBrush = new SolidBrush(Color.White))
                _currentRenderGraphics.FillRectangle(backBrush, 0, 0, Width, Height);

            //background                        
            imgBox.Draw(_currentRenderGraphics);
            
            lblName.Draw(_currentRenderGraphics, Enabled);

            //Pressed frame
            if (pressed)
            {
                // For the default size the frame covers 0 to 179 by 0 to 189; the 3 px pen is
                // static and shared by all tiles.
                _currentRenderGraphics.DrawRectangle(rectPen, 0, 0, Width - 1, Height - 2);
            }
            
            // The finished frame reaches the screen in one copy, so a partly drawn tile is never
            // shown.
            g.DrawImage(_currentRender, 0, 0);
        }

        /// <summary>
        /// The base background erase is skipped because OnPaint fills the whole area itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //do nothing;
        }
        #endregion

        #region Events
        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = true;
            // Refresh repaints at once, so the frame is drawn before base.OnMouseDown raises
            // MouseDown to handlers.
            Refresh();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Refresh();
            base.OnMouseUp(e);
        }
        #endregion

        #region IRecordItem

        #region Properties
        static Pen rectPen = new Pen(Color.Black, 3);

        /// <summary>
        /// Refresh properties of item and redraw it.
        /// </summary>
        public void Refresh(IRecord record, int index)
        {
            // A null record only hides the tile; the previous text and image stay in lblName and
            // imgBox.
            if (record == null)
            {
                Visible = false;
            }
            else
            {
                Font f = new Font("Arial", 14, FontStyle.Regular);
                f = FormPue7Background.CreateFont(this.Font, 1, 1.55F, 0.5F);
                lblName.Font = f;
                lblName.Text = record.GetName(index);

                imgBox.Image = record.GetImage(index);

                Visible = true;
            }
            Refresh();
        }

        public string labelName
        {
            get { return lblName.Text; }
            set { lblName.Text = value; Refresh(); }
        }

        public string labelValue
        {
            get { return null; }
            set { }
        }

        public void SetEnabled(bool value)
        {
            Enabled = value;
        }

        public void UnPress()
        {
            pressed = false;
            Refresh();
        }

        Point IRecordItem.PointToScreen(Point a)
        {
            return PointToScreen(a);
        }
        #endregion

        #endregion

    }
}
