/*
 * Keeps a horizontal strip of caption items and lets the user tap or drag it to pick one. Added
 * items are kept sorted by Order and laid out edge to edge. Each item's pointer events go to the
 * strip's handlers, which share the press state between down, move and up. Setting an index marks
 * that item, recentres the strip in its parent and raises PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiroVex.Touch
{
    /// <summary>
    /// The strip of menu captions above a KBExtendedMenuTouchControl: the items sit side by side by
    /// Order. A tap selects an item; a drag moves the strip and selects the item it stops nearest to.
    /// CurrentControl is the index of the selected item.
    /// </summary>
    public class KBMenuHeaderTouchControl : Panel, INotifyPropertyChanged
    {
        /// <summary>
        /// Kept sorted by Order, so an index here matches the left-to-right position that
        /// GetPosition computes.
        /// </summary>
        private readonly List<KBMenuHeaderItemTouchControl> _items = new List<KBMenuHeaderItemTouchControl>();
        private int _currentControl;
        /// <summary>
        /// Press state: _down marks an active press, _downX is the pressed X in parent coordinates
        /// and _downLocation is the strip's X at that moment.
        /// </summary>
        private bool _down;
        private int _downX;
        private int _downLocation;

        public KBMenuHeaderTouchControl()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// The caption items in Order.
        /// </summary>
        public List<KBMenuHeaderItemTouchControl> MenuItems
        {
            get { return _items; }
        }

        public int CurrentControl
        {
            get { return _currentControl; }
            set
            {
                // Out-of-range values are clamped only when items exist. With no items the value
                // is stored as given. PropertyChanged is raised even when the index is unchanged.
                if (_items.Count > 0)
                    value = Math.Max(0, Math.Min(value, _items.Count - 1));
                _currentControl = value;
                for (int i = 0; i < _items.Count; i++)
                    _items[i].Selected = i == value;
                ShowCurrent();
                NotifyPropertyChanged("CurrentControl");
            }
        }

        /// <summary>
        /// X of item <paramref name="index"/> within the strip.
        /// </summary>
        public int GetPosition(int index)
        {
            // Sums the widths of the items before index, so widths 80 and 60 give 140 for index 2.
            // An index past the end sums all items, which is the strip's full width.
            return _items.Take(index).Sum(x => x.Width);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var item = e.Control as KBMenuHeaderItemTouchControl;
            if (item == null) return;
            _items.Add(item);
            // Sorting again after each add places a new item by Order, not by when it was added.
            _items.Sort((a, b) => a.Order.CompareTo(b.Order));
            item.MouseDown += (s, ev) => Control_MouseDown(s, ev);
            item.MouseMove += (s, ev) => Control_MouseMove(s, ev);
            item.MouseUp += (s, ev) => Control_MouseUp(s, ev);
            // A resized item shifts every item after it, so the whole strip is laid out again.
            item.SizeChanged += (s, ev) => ArrangeItems();
            ArrangeItems();
        }

        private void ArrangeItems()
        {
            for (int i = 0; i < _items.Count; i++)
                _items[i].Location = new Point(GetPosition(i), 0);
            // The strip is as wide as all items together and as tall as the tallest, and never
            // below 1. With no items it keeps its height.
            Size = new Size(Math.Max(1, GetPosition(_items.Count)), Math.Max(1, _items.Count == 0 ? Height : _items.Max(x => x.Height)));
        }

        public void Control_MouseDown(object sender, MouseEventArgs e)
        {
            _down = true;
            // Adding Location.X turns the press into parent coordinates, which stay fixed while
            // the strip itself moves.
            _downX = XInStrip(sender, e) + Location.X;
            _downLocation = Location.X;
        }

        public void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_down) return;
            // The strip moves by how far the pointer has travelled in parent coordinates. A press
            // at parent X 80 with the strip at -20, then a pointer at 110, puts the strip at -20 +
            // 30 = 10.
            Location = new Point(_downLocation + XInStrip(sender, e) + Location.X - _downX, Location.Y);
        }

        public void Control_MouseUp(object sender, MouseEventArgs e)
        {
            if (!_down) return;
            _down = false;
            int moved = XInStrip(sender, e) + Location.X - _downX;
            // Less than 5 pixels of travel counts as a tap: the strip returns to where it was
            // pressed and the tapped item is chosen.
            if (Math.Abs(moved) < 5)
            {
                Location = new Point(_downLocation, Location.Y);
                int index = _items.IndexOf(sender as KBMenuHeaderItemTouchControl);
                // If the sender is not one of the items, the selection stays the same, but the
                // setter still recentres the strip.
                CurrentControl = index >= 0 ? index : _currentControl;
            }
            else
            {
                // The item whose middle is nearest the middle of the visible area.
                int middle = (Parent == null ? Width : Parent.Width) / 2 - Location.X;
                int nearest = 0;
                // A later item wins only when strictly nearer, so ties go to the lower index. With
                // the parent 300 wide and the strip at -100, the middle is strip X 250. Setting
                // CurrentControl then centres the chosen item.
                for (int i = 1; i < _items.Count; i++)
                    if (Math.Abs(GetPosition(i) + _items[i].Width / 2 - middle) < Math.Abs(GetPosition(nearest) + _items[nearest].Width / 2 - middle))
                        nearest = i;
                CurrentControl = nearest;
            }
        }

        private int XInStrip(object sender, MouseEventArgs e)
        {
            var control = sender as Control;
            // Event X is relative to the control that raised it, so an item's Left is added to
            // give strip coordinates.
            return e.X + (control != null && control != this ? control.Left : 0);
        }

        /// <summary>
        /// Moves the strip so that the current item is in the middle of the parent.
        /// </summary>
        private void ShowCurrent()
        {
            if (_items.Count == 0) return;
            int parentWidth = Parent == null ? Width : Parent.Width;
            // Centres the item: with the parent 300 wide and widths 100 and 80, index 1 gives 150
            // - 100 - 40 = 10.
            Location = new Point(parentWidth / 2 - GetPosition(_currentControl) - _items[_currentControl].Width / 2, Location.Y);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
