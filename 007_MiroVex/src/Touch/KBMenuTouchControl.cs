/*
 * Lays out a page's child controls as a vertical stack, each stretched to the page width. The
 * layout runs again whenever a child is added, a child resizes or the page resizes. Order and
 * MenuName raise PropertyChanged only when their value actually changes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace MiroVex.Touch
{
    /// <summary>
    /// One page of a KBExtendedMenuTouchControl: its items are stacked top to bottom by Order, each
    /// as wide as the page. MenuName is the caption of its header item.
    /// </summary>
    public class KBMenuTouchControl : Panel, INotifyPropertyChanged
    {
        private int _order;
        private string _menuName = string.Empty;

        public KBMenuTouchControl()
        {
            DoubleBuffered = true;
        }

        [Browsable(true)]
        public int Order
        {
            get { return _order; }
            set { if (_order == value) return; _order = value; NotifyPropertyChanged("Order"); }
        }

        [Browsable(true)]
        public string MenuName
        {
            get { return _menuName; }
            set { if (_menuName == value) return; _menuName = value; NotifyPropertyChanged("MenuName"); }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.SizeChanged += (s, ev) => StackItems();
            StackItems();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            StackItems();
        }

        /// <summary>
        /// Guards against re-entry: SetBounds and the Height change below raise SizeChanged, which
        /// would call StackItems again in the middle of a layout.
        /// </summary>
        private bool stacking;

        private void StackItems()
        {
            if (stacking) return;
            stacking = true;
            int y = 0;
            // Children that are not KBBaseTouchControl sort as Order 0. OrderBy is stable, so
            // equal orders keep their position in Controls.
            foreach (Control item in Controls.Cast<Control>().OrderBy(c => c is KBBaseTouchControl ? ((KBBaseTouchControl)c).Order : 0))
            {
                item.SetBounds(0, y, Width, item.Height);
                y += item.Height;
            }
            // The page only grows to fit its items and never shrinks when they take less room than
            // its height.
            if (y > Height) Height = y;
            stacking = false;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
