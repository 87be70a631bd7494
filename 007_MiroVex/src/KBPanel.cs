using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MiroVex
{
    /// <summary>
    /// A panel that stacks its visible controls top to bottom, SpacingY apart, starting a new column
    /// (SpacingX to the right of the widest control of the last one) when the next control would
    /// pass the bottom edge. The order is that of the places the controls were given (column by
    /// column).
    /// </summary>
    public partial class KBPanel : Panel
    {
        private readonly Dictionary<Control, System.Drawing.Point> places = new Dictionary<Control, System.Drawing.Point>();
        private int spacingX = 6, spacingY = 6;
        private bool arranging;

        public int SpacingX
        {
            get { return spacingX; }
            set { spacingX = value; PerformLayout(); }
        }

        public int SpacingY
        {
            get { return spacingY; }
            set { spacingY = value; PerformLayout(); }
        }

        /// <summary>
        /// Places the controls now, so their positions (and the panel's extent) are current.
        /// </summary>
        public void LayouT()
        {
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            places[e.Control] = e.Control.Location;
            e.Control.LocationChanged += ChildMoved;
            e.Control.VisibleChanged += ChildChanged;
            e.Control.SizeChanged += ChildChanged;
            base.OnControlAdded(e);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            places.Remove(e.Control);
            e.Control.LocationChanged -= ChildMoved;
            e.Control.VisibleChanged -= ChildChanged;
            e.Control.SizeChanged -= ChildChanged;
            base.OnControlRemoved(e);
        }

        // A designer gives a control its place after adding it; the panel's own moves are not places.
        private void ChildMoved(object sender, EventArgs e)
        {
            if (!arranging) places[(Control)sender] = ((Control)sender).Location;
        }

        private void ChildChanged(object sender, EventArgs e)
        {
            if (!arranging) PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (arranging) return;
            arranging = true;
            try
            {
                int x = Padding.Left, y = Padding.Top, columnWidth = 0;
                int bottom = ClientSize.Height - Padding.Bottom;
                foreach (Control c in Controls.Cast<Control>().Where(c => c.Visible && c.Dock == DockStyle.None)
                    .OrderBy(c => places.ContainsKey(c) ? places[c].X : 0).ThenBy(c => places.ContainsKey(c) ? places[c].Y : 0))
                {
                    if (y > Padding.Top && y + c.Height > bottom)
                    {
                        x += columnWidth + spacingX;
                        y = Padding.Top;
                        columnWidth = 0;
                    }
                    c.Location = new System.Drawing.Point(x + AutoScrollPosition.X, y + AutoScrollPosition.Y);
                    y += c.Height + spacingY;
                    columnWidth = Math.Max(columnWidth, c.Width);
                }
            }
            finally
            {
                arranging = false;
            }
        }
    }
}
