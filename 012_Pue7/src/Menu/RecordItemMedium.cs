/*
 * A tappable 180 by 191 tile that shows an image at the top left, a name beside it and a value
 * below, all drawn by hand in OnPaint through SimpleImageBox and SimpleLabel helpers rather than
 * child controls. Refresh(record, index) fills the three from an IRecord, or hides the tile when
 * the record is null. Mouse down and up toggle a pressed flag that switches the frame from a thin
 * gray border to a thick black one, and each change repaints at once. recalcContent rebuilds the
 * labels and the image box with centered text and a different layout.
 */
namespace Pue7.Menu
{
    public class RecordItemMedium : System.Windows.Forms.UserControl, IRecordItem
    {
        bool pressed;
        SimpleImageBox imgBox = new SimpleImageBox(new System.Drawing.Rectangle(0, 2, 57, 57), true);

        SimpleLabel lblName;
        SimpleLabel lblValue;

        private System.ComponentModel.IContainer components;

        public RecordItemMedium()
        {
            // Must run first, because the label rectangles below are sized from Width, which it
            // sets to 180; the name box then spans x 70 to 180 and the value box x 50 to 180.
            InitializeComponent();
            System.Drawing.StringFormat f = new System.Drawing.StringFormat();
            f.Alignment = System.Drawing.StringAlignment.Near;
            this.lblName = new SimpleLabel(f);
            this.lblName.LayoutRectangle = new System.Drawing.RectangleF(70, 9, this.Width-70, 45);

            this.lblValue = new SimpleLabel(f);
            this.lblValue.LayoutRectangle = new System.Drawing.RectangleF(50, 60, this.Width-50, 45);

            // Both labels share one font derived from the control font set in InitializeComponent.
            System.Drawing.Font font = FormPue7Background.CreateFont(this.Font, 1f, 1.55f, 0.5f);
            this.lblName.Font = font;
            this.lblValue.Font = font;
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);

            System.Drawing.Graphics g = e.Graphics;

            // The image is drawn first so that the labels and the frame paint over it.
            this.imgBox.Draw(g);
            
            this.lblName.Draw(g, this.Enabled);
            this.lblValue.Draw(g, this.Enabled);

            // Pressed frame: 3-pixel black pen; normal frame: 1-pixel dark gray pen.
            if (this.pressed)
                g.DrawRectangle(rectPen, 0, 0, this.Width - 1, this.Height - 2);
            else
                g.DrawRectangle(borderPen, 0, 0, this.Width - 1, this.Height - 1);
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            // The flag is set and painted synchronously before the base class raises MouseDown, so
            // handlers run with the pressed look already drawn.
            this.pressed = true;
            this.Refresh();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            this.pressed = false;
            this.Refresh();
            base.OnMouseUp(e);
        }
        #region IRecordItem Members

        public void Refresh(IRecord record, int index)
        {
            // A null record hides the tile but keeps the old texts and image; the next non-null
            // call replaces them.
            if (record == null)
                this.Visible = false;
            else
            {
                this.lblName.Text = record.GetName(index);
                this.lblValue.Text = record.GetValue(index);
                this.imgBox.Image = record.GetImage(index);
                this.Visible = true;
            }

            // Repaints in both branches.
            this.Refresh();
        }

        public string labelName
        {
            get
            {
                return this.lblName.Text;
            }
            set
            {
                this.lblName.Text = value;
                this.Refresh();
            }
        }
        public string labelValue
        {
            get
            {
                return this.lblValue.Text;
            }
            set
            {
                this.lblValue.Text = value;
                this.Refresh();
            }
        }
        public void SetEnabled(bool value)
        {
            this.Enabled = value;
        }

        #endregion

        public void recalcContent()
        {
            System.Drawing.StringFormat f = new System.Drawing.StringFormat();
            f.Alignment = System.Drawing.StringAlignment.Center;
            this.lblName = new SimpleLabel(f);
            // The layout differs from the constructor's: text is centered, the name box starts at
            // x 60 with width Width - 70, and the value box starts at x 5.
            this.lblName.LayoutRectangle = new System.Drawing.RectangleF(60, 9, this.Width - 70, 45);

            this.lblValue = new SimpleLabel(f);
            this.lblValue.LayoutRectangle = new System.Drawing.RectangleF(5, 60, this.Width - 5, 45);

            System.Drawing.Font font = FormPue7Background.CreateFont(this.Font, 1f, 1.55f, 0.5f);
            this.lblName.Font = font;
            this.lblValue.Font = font;
           // New label and image objects replace the old ones, so the text and image must be set
           // again, e.g. through Refresh(record, index).
           this.imgBox = new SimpleImageBox(new System.Drawing.Rectangle(0, 2, 57, 57), true);
        }

        /// <summary>
        /// Clears the pressed frame without waiting for a mouse-up.
        /// </summary>
        public void UnPress()
        {
            this.pressed = false;
            this.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                // The labels are disposed here; the static pens are shared by every instance and
                // stay alive.
                if (this.lblName != null)
                {
                    this.lblName.Dispose();
                    this.lblName = null;
                }
                if (this.lblValue != null)
                {
                    this.lblValue.Dispose();
                    this.lblValue = null;
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RecordItemMedium
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.Name = "RecordItemMedium";
            this.Size = new System.Drawing.Size(180, 191);
            this.ResumeLayout(false);

        }

        System.Drawing.Point IRecordItem.PointToScreen(System.Drawing.Point a)
        {
            return this.PointToScreen(a);
        }

        private static System.Drawing.Pen rectPen = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
        private static System.Drawing.Pen borderPen = new System.Drawing.Pen(System.Drawing.Color.DarkGray, 1f);
    }
}
