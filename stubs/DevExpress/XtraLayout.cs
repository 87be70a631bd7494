// Stands in for DevExpress WinForms (DevExpress.XtraLayout): a panel that lays out its items in rows,
// written from the callers in this code base. Items added in code are placed in rows (InsertType.Right/Left
// in the same row, Top/Bottom or a plain AddItem in a new row); a row is as high as its highest item,
// fixed-width controls (MaximumSize.Width set) keep their width and the others share what is left.
// Items a designer added (Items.AddRange) keep the Location and Size it gave them once the layout control's
// initialisation has ended; the room the group gains or loses goes to the spans between item edges that no
// fixed-size item covers (a control with a maximum size, a Custom constraint, a label's or one-line
// editor's height). There the item's Visibility governs its control's visibility, and a hidden item
// leaves its place to the layout; content that needs more than the client area scrolls. An item's Text
// shows as its caption left of its control (TextSize wide).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>Where an item goes relative to another one; the default places it to the right.</summary>
    public enum InsertType { Right, Left, Top, Bottom, Automatic }

    public partial struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
    }
}

namespace DevExpress.XtraLayout
{
    public partial class BaseLayoutItem : ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public LayoutGroup Parent { get; internal set; }

        /// <summary>The smallest size the item takes in its row, padding included.</summary>
        public virtual Size MinSize { get { return new Size(Size.Width, Size.Height); } set { CustomMinSize = value; } }

        /// <summary>Whether the item keeps its minimum width instead of sharing free row width.</summary>
        internal virtual bool FixedWidth { get { return false; } }

        internal virtual void Arrange(Rectangle bounds) { Location = bounds.Location; Size = bounds.Size; }

        /// <summary>The rectangle the designer gave the item, read at its group's first layout.</summary>
        internal Rectangle? Design;

        /// <summary>Whether the item keeps its designed size along the axis in a designer-placed group.</summary>
        internal virtual bool Fixed(bool horizontal) { return false; }

        internal bool Shown { get { return Visibility == LayoutVisibility.Always || Visibility == LayoutVisibility.OnlyInRuntime; } }

        /// <summary>Hides the item's controls (a hidden item in a designer-placed group).</summary>
        internal virtual void Hide() { }

        /// <summary>The least size along an axis of an item that is not fixed on it, in a designer-placed group.</summary>
        internal virtual int Least(bool horizontal) { return 0; }

        internal LayoutControl Owner { get { return Parent == null ? null : Parent.Owner; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
        public override Size MinSize { get { return new Size(Math.Min(Size.Width, 10), 0); } }
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        public LayoutControlItem() { }

        public LayoutControlItem(LayoutControl layout, Control control) { Control = control; }

        public Control Control
        {
            get { return control; }
            set
            {
                if (control != null && Owner != null) Owner.Controls.Remove(control);
                control = value;
                if (Owner != null) Owner.Adopt(this);
            }
        }

        public override Size MinSize
        {
            get
            {
                if (SizeConstraintsType == SizeConstraintsType.Custom && !CustomMinSize.IsEmpty) return CustomMinSize;
                if (control == null) return new Size(Padding.Width, Padding.Height);
                Size pref = control.PreferredSize;
                int w = control.MinimumSize.Width > 0 ? control.MinimumSize.Width : Math.Max(pref.Width, 10);
                int h = control.MinimumSize.Height > 0 ? control.MinimumSize.Height : Math.Max(pref.Height, control.Height);
                if (control.MaximumSize.Width > 0) w = Math.Min(w, control.MaximumSize.Width);
                if (control.MaximumSize.Height > 0) h = Math.Min(h, control.MaximumSize.Height);
                return new Size(w + Padding.Width + Caption, h + Padding.Height);
            }
        }

        internal override bool FixedWidth { get { return control != null && control.MaximumSize.Width > 0; } }

        internal override bool Fixed(bool horizontal)
        {
            if (SizeConstraintsType == SizeConstraintsType.Custom && (horizontal ? MaxSize.Width : MaxSize.Height) > 0) return true;
            if (control == null) return false;
            if ((horizontal ? control.MaximumSize.Width : control.MaximumSize.Height) > 0) return true;
            // one line high: a label and the one-line editors
            return !horizontal && (control is LabelControl || control is TextEdit && !(control is MemoEdit) || control is ComboBox
                || control is DateTimePicker || control is CheckBox);
        }

        internal override void Hide() { if (control != null) control.Visible = false; }

        internal override int Least(bool horizontal)
        {
            int least = control == null ? 0 : horizontal ? control.MinimumSize.Width + Caption : control.MinimumSize.Height;
            return least + (horizontal ? Padding.Width : Padding.Height);
        }

        internal override void Arrange(Rectangle bounds)
        {
            base.Arrange(bounds);
            if (control == null) return;
            control.Bounds = new Rectangle(bounds.X + Padding.Left + Caption, bounds.Y + Padding.Top,
                Math.Max(0, bounds.Width - Padding.Width - Caption), Math.Max(0, bounds.Height - Padding.Height));
        }

        /// <summary>The width the item's caption (its Text, left of the control) takes, with its distance.</summary>
        private int Caption
        {
            get
            {
                if (!TextVisible || string.IsNullOrEmpty(Text) || control == null) return 0;
                return (TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(Text, control.Font).Width) + TextToControlDistance;
            }
        }

        internal void PaintCaption(Graphics g)
        {
            if (Caption == 0 || !control.Visible) return;
            // beside the control, wherever scrolling has moved it
            TextRenderer.DrawText(g, Text, control.Font, new Rectangle(control.Left - Caption, control.Top, Caption - TextToControlDistance,
                control.Height), control.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>The items of a group in row order.</summary>
    public partial class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
    {
        private readonly LayoutGroup group;
        internal LayoutGroupItemCollection(LayoutGroup group) { this.group = group; }

        public int Count { get { return group.Rows.Sum(r => r.Count); } }
        public BaseLayoutItem this[int index] { get { return this.ElementAt(index); } }

        /// <summary>Adds designer items, one row per Location.Y, ordered by Location.X; once laid out they take
        /// the places the designer gave them.</summary>
        public void AddRange(BaseLayoutItem[] items)
        {

            foreach (var row in items.GroupBy(i => i.Location.Y).OrderBy(g => g.Key))
            {
                var list = row.OrderBy(i => i.Location.X).ToList();
                group.AddItem(list[0]);
                for (int i = 1; i < list.Count; i++)
                    group.AddItem(list[i], list[i - 1], InsertType.Right);
            }
            group.Designed = true;
        }

        public IEnumerator<BaseLayoutItem> GetEnumerator() { return group.Rows.SelectMany(r => r).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class LayoutGroup : BaseLayoutItem
    {
        internal readonly List<List<BaseLayoutItem>> Rows = new List<List<BaseLayoutItem>>();
        internal LayoutControl OwnerControl;

        /// <summary>Whether the items are placed where the designer put them (see the file's top).</summary>
        internal bool Designed;

        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); Padding = new Utils.Padding(0); }

        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        internal new LayoutControl Owner { get { return OwnerControl ?? base.Owner; } }

        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            Designed = false;
            Detach(item);
            Rows.Add(new List<BaseLayoutItem> { item });
            return Attach(item);
        }

        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType)
        {
            Designed = false;
            int r = Rows.FindIndex(row => row.Contains(baseItem));
            if (r < 0) return AddItem(item);
            Detach(item);
            r = Rows.FindIndex(row => row.Contains(baseItem));
            var row0 = Rows[r];
            switch (insertType)
            {
                case InsertType.Right: row0.Insert(row0.IndexOf(baseItem) + 1, item); break;
                case InsertType.Left: row0.Insert(row0.IndexOf(baseItem), item); break;
                case InsertType.Top: Rows.Insert(r, new List<BaseLayoutItem> { item }); break;
                default: Rows.Insert(r + 1, new List<BaseLayoutItem> { item }); break;
            }
            return Attach(item);
        }

        public BaseLayoutItem Add(BaseLayoutItem item) { return AddItem(item); }

        public void Remove(BaseLayoutItem item)
        {
            if (!Detach(item)) return;
            var lc = item as LayoutControlItem;
            if (lc != null && lc.Control != null && Owner != null) Owner.Controls.Remove(lc.Control);
            Changed();
        }

        public void Clear()
        {
            foreach (var item in Items.ToList()) Remove(item);
        }

        private bool Detach(BaseLayoutItem item)
        {
            bool found = false;
            foreach (var row in Rows) found |= row.Remove(item);
            Rows.RemoveAll(row => row.Count == 0);
            if (found) item.Parent = null;
            return found;
        }

        private BaseLayoutItem Attach(BaseLayoutItem item)
        {
            item.Parent = this;
            if (Owner != null) Owner.Adopt(item);
            Changed();
            return item;
        }

        internal void Changed() { if (Owner != null) Owner.RequestLayout(); }

        private Rectangle Inner(Rectangle bounds)
        {
            int top = Padding.Top, border = 0;
            if (GroupBordersVisible) { border = 2; if (TextVisible) top += 20; }
            return new Rectangle(bounds.X + Padding.Left + border, bounds.Y + top + border,
                Math.Max(0, bounds.Width - Padding.Width - 2 * border), Math.Max(0, bounds.Height - top - Padding.Bottom - 2 * border));
        }

        public override Size MinSize
        {
            get
            {
                int w = 0, h = 0;
                if (Designed)
                {
                    // spans no fixed item covers taken away; an item then needs its fixed or its least size
                    Dictionary<int, int> xs = Places(true, 0), ys = Places(false, 0);
                    foreach (var item in Items.Where(i => i.Shown))
                    {
                        var d = DesignOf(item);
                        w = Math.Max(w, xs[d.Left] + (item.Fixed(true) ? d.Width : item.Least(true)));
                        h = Math.Max(h, ys[d.Top] + (item.Fixed(false) ? d.Height : item.Least(false)));
                    }
                    return new Size(w + Indents.Width, h + Indents.Height);
                }
                foreach (var row in Rows)
                {
                    w = Math.Max(w, row.Sum(i => i.MinSize.Width));
                    h += row.Max(i => i.MinSize.Height);
                }
                int border = GroupBordersVisible ? 4 : 0, text = GroupBordersVisible && TextVisible ? 20 : 0;
                return new Size(w + Padding.Width + border, h + Padding.Height + border + text);
            }
        }

        internal override void Arrange(Rectangle bounds)
        {
            base.Arrange(bounds);
            if (Designed) { ArrangeDesigned(bounds); return; }
            var inner = Inner(bounds);
            int y = inner.Y;
            foreach (var row in Rows)
            {
                int height = row.Max(i => i.MinSize.Height);
                int free = inner.Width - row.Sum(i => i.MinSize.Width);
                int flexible = row.Count(i => !i.FixedWidth);
                int x = inner.X;
                foreach (var item in row)
                {
                    int w = item.MinSize.Width;
                    if (!item.FixedWidth && flexible > 0 && free > 0) w += free / flexible;
                    item.Arrange(new Rectangle(x, y, w, height));
                    x += w;
                }
                y += height;
            }
        }
    }

    public partial class LayoutGroup
    {
        /// <summary>Paddings (and borders) of a designer-placed group: without borders only when the
        /// group enables indents without them.</summary>
        private Utils.Padding Indents
        {
            get
            {
                if (!GroupBordersVisible)
                    return EnableIndentsWithoutBorders == DefaultBoolean.True ? Padding : new Utils.Padding(0);
                return new Utils.Padding(Padding.Left + 2, Padding.Right + 2, Padding.Top + 2 + (TextVisible ? 20 : 0), Padding.Bottom + 2);
            }
        }

        private void ArrangeDesigned(Rectangle bounds)
        {
            var pad = Indents;
            var inner = new Rectangle(bounds.X + pad.Left, bounds.Y + pad.Top,
                Math.Max(0, bounds.Width - pad.Width), Math.Max(0, bounds.Height - pad.Height));
            foreach (var item in Items) if (item.Design == null) item.Design = new Rectangle(item.Location, item.Size);
            var xs = Places(true, inner.Width);
            var ys = Places(false, inner.Height);
            foreach (var item in Items)
            {
                if (!item.Shown) { item.Hide(); continue; }
                var d = item.Design.Value;
                item.Arrange(Rectangle.FromLTRB(inner.X + xs[d.Left], inner.Y + ys[d.Top], inner.X + xs[d.Right], inner.Y + ys[d.Bottom]));
                var lc = item as LayoutControlItem;
                if (lc != null && lc.Control != null) lc.Control.Visible = true;
            }
        }

        internal override void Hide() { foreach (var item in Items) item.Hide(); }

        internal override int Least(bool horizontal) { return horizontal ? MinSize.Width : MinSize.Height; }

        internal override bool Fixed(bool horizontal)
        {
            if (!Designed) return false;
            var edges = Edges(horizontal);
            for (int k = 0; k + 1 < edges.Count; k++)
                if (edges[k + 1] > edges[k] && !Covered(horizontal, edges[k], edges[k + 1])) return false;
            return true;
        }

        private Rectangle DesignOf(BaseLayoutItem item) { return item.Design ?? new Rectangle(item.Location, item.Size); }

        /// <summary>The designed item edges along an axis, from 0.</summary>
        private List<int> Edges(bool horizontal)
        {
            var edges = new List<int> { 0 };
            foreach (var item in Items.Where(i => i.Shown))
            {
                var d = DesignOf(item);
                edges.Add(horizontal ? d.Left : d.Top);
                edges.Add(horizontal ? d.Right : d.Bottom);
            }
            return edges.Distinct().OrderBy(e => e).ToList();
        }

        /// <summary>Whether a shown item of fixed size covers the span [from, to].</summary>
        private bool Covered(bool horizontal, int from, int to)
        {
            return Items.Where(i => i.Shown && i.Fixed(horizontal)).Any(i =>
            {
                var d = DesignOf(i);
                return horizontal ? d.Left <= from && d.Right >= to : d.Top <= from && d.Bottom >= to;
            });
        }

        /// <summary>Where each designed edge goes in the given length: spans no fixed item covers grow
        /// or shrink in proportion to their designed size.</summary>
        private Dictionary<int, int> Places(bool horizontal, int length)
        {
            var edges = Edges(horizontal);
            var flexible = new List<bool>();
            int free = 0;
            for (int k = 0; k + 1 < edges.Count; k++)
            {
                flexible.Add(!Covered(horizontal, edges[k], edges[k + 1]));
                if (flexible[k]) free += edges[k + 1] - edges[k];
            }
            int extra = length - edges.Last();
            var places = new Dictionary<int, int> { { 0, 0 } };
            double at = 0;
            for (int k = 0; k + 1 < edges.Count; k++)
            {
                double span = edges[k + 1] - edges[k];
                if (flexible[k] && free > 0) span = Math.Max(0, span + extra * span / free);
                at += span;
                places[edges[k + 1]] = (int)Math.Round(at);
            }
            return places;
        }
    }

    public partial class LayoutControlGroup : LayoutGroup
    {
    }

    public partial class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>A panel that places the controls of its Root group's items.</summary>
    public partial class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup root;
        private int updating;

        public LayoutControl() { Root = new LayoutControlGroup(); }

        public bool AllowCustomizationMenu { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.OwnerControl = null;
                root = value;
                if (root != null) { root.OwnerControl = this; Adopt(root); }
                RequestLayout();
            }
        }

        public void BeginUpdate() { updating++; }

        public void EndUpdate()
        {
            if (updating > 0) updating--;
            RequestLayout();
        }

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }

        /// <summary>Makes the controls of an item (and of a group's items) children of this panel.</summary>
        internal void Adopt(BaseLayoutItem item)
        {
            var lc = item as LayoutControlItem;
            if (lc != null && lc.Control != null && lc.Control.Parent != this) Controls.Add(lc.Control);
            var g = item as LayoutGroup;
            if (g != null) foreach (var i in g.Items) Adopt(i);
        }

        internal void RequestLayout()
        {
            if (updating == 0) PerformLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root != null) Paint(root, e.Graphics);
        }

        private static void Paint(LayoutGroup group, Graphics g)
        {
            foreach (var item in group.Items)
            {
                if (item is LayoutControlItem) ((LayoutControlItem)item).PaintCaption(g);
                else if (item is LayoutGroup) Paint((LayoutGroup)item, g);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (updating == 0 && root != null)
            {
                // designer-placed content that needs more than the client area scrolls, at its designed size
                if (root.Design == null) root.Design = new Rectangle(root.Location, root.Size);
                Size least = root.Designed ? root.MinSize : Size.Empty, size = ClientSize;
                if (least.Width > size.Width) size.Width = Math.Max(least.Width, root.Design.Value.Width);
                if (least.Height > size.Height) size.Height = Math.Max(least.Height, root.Design.Value.Height);
                AutoScroll = size != ClientSize;
                AutoScrollMinSize = size == ClientSize ? Size.Empty : size;
                root.Arrange(new Rectangle(AutoScrollPosition, size));
            }
        }
    }
}
