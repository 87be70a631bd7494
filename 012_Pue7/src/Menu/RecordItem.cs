/*
 * Draws a record row itself in OnPaint: an image box, a left-aligned name label and a
 * right-aligned value label, with a border that thickens while the mouse is down. Refresh(record,
 * index) fills all three from the record's GetName, GetValue and GetImage for that index, or hides
 * the row when the record is null. The labels and image box are drawn only by this control's
 * OnPaint, so the setters and Refresh repaint after each change.
 */
namespace Pue7.Menu
{
    /// <summary>
    /// One row of a record list: the image on the left, the name after it and the value at the
    /// right end, with a thicker border drawn while it is pressed.
    /// </summary>
    public class RecordItem : System.Windows.Forms.UserControl, IRecordItem
    {
        /// <summary>
        /// Set on mouse down and cleared on mouse up or by UnPress; OnPaint picks the border from
        /// it.
        /// </summary>
        bool pressed;
        /// <summary>
        /// The 60 x 60 image sits 2 px from the top; the labels start at x = 70, leaving 10 px
        /// after it.
        /// </summary>
        SimpleImageBox imgBox = new SimpleImageBox(new System.Drawing.Rectangle(0, 2, 60, 60), true);
        SimpleLabel lblName;
        SimpleLabel lblValue;

        public RecordItem()
        {
            System.Drawing.StringFormat near = new System.Drawing.StringFormat();
            near.Alignment = System.Drawing.StringAlignment.Near;
            near.LineAlignment = System.Drawing.StringAlignment.Center;
            this.lblName = new SimpleLabel(near);

            System.Drawing.StringFormat far = new System.Drawing.StringFormat();
            far.Alignment = System.Drawing.StringAlignment.Far;
            far.LineAlignment = System.Drawing.StringAlignment.Center;
            this.lblValue = new SimpleLabel(far);

            // after the labels exist, so that OnFontChanged and OnResize reach them
            this.BackColor = System.Drawing.Color.White;
            this.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.Size = new System.Drawing.Size(541, 64);
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // The labels are null after Dispose and before the constructor body creates them, so
            // the layout is skipped then.
            if (this.lblName == null)
                return;
            this.lblName.LayoutRectangle = new System.Drawing.RectangleF(70, 0, this.Width - 70, this.Height);
            // The value box starts at x = 70 like the name but ends 10 px short of the right edge.
            // With the default width 541 the name spans 70 to 541 and the value 70 to 531, so a
            // long name and the value share space.
            this.lblValue.LayoutRectangle = new System.Drawing.RectangleF(70, 0, this.Width - 80, this.Height);
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            if (this.lblName == null)
                return;
            this.lblName.Font = this.Font;
            this.lblValue.Font = this.Font;
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            System.Drawing.Graphics g = e.Graphics;
            this.imgBox.Draw(g);
            this.lblName.Draw(g, this.Enabled);
            this.lblValue.Draw(g, this.Enabled);
            // The pressed border uses the 3 px pen and is one pixel shorter. The normal 1 px
            // border is inset by one pixel so its right and bottom lines fall inside the control.
            if (this.pressed)
                g.DrawRectangle(rectPen, 0, 0, this.Width - 1, this.Height - 2);
            else
                g.DrawRectangle(borderPen, 0, 0, this.Width - 1, this.Height - 1);
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            this.pressed = true;
            // Refresh repaints at once, so the pressed border shows before the MouseDown handlers
            // run.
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

        /// <summary>
        /// A null record hides the row.
        /// </summary>
        public void Refresh(IRecord record, int index)
        {
            if (record == null)
                this.Visible = false;
            else
            {
                this.lblName.Text = record.GetName(index);
                this.lblValue.Text = record.GetValue(index);
                this.imgBox.Image = record.GetImage(index);
                this.Visible = true;
            }
            // Calls the parameterless Control.Refresh, not this overload, to repaint at once.
            this.Refresh();
        }

        public string labelName
        {
            get { return this.lblName.Text; }
            set { this.lblName.Text = value; this.Refresh(); }
        }

        public string labelValue
        {
            get { return this.lblValue.Text; }
            set { this.lblValue.Text = value; this.Refresh(); }
        }

        public void SetEnabled(bool value)
        {
            this.Enabled = value;
        }

        /// <summary>
        /// Clears the pressed border without a mouse-up.
        /// </summary>
        public void UnPress()
        {
            this.pressed = false;
            this.Refresh();
        }

        /// <summary>
        /// Explicit implementation that forwards to Control.PointToScreen, turning a point inside
        /// the row into screen coordinates.
        /// </summary>
        System.Drawing.Point IRecordItem.PointToScreen(System.Drawing.Point a)
        {
            return this.PointToScreen(a);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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

        /// <summary>
        /// Static pens, shared by every RecordItem.
        /// </summary>
        private static System.Drawing.Pen rectPen = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
        private static System.Drawing.Pen borderPen = new System.Drawing.Pen(System.Drawing.Color.DarkGray, 1f);
    }
}
