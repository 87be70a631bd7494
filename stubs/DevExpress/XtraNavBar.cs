// Stands in for DevExpress WinForms (DevExpress.XtraNavBar): the side menu of groups and links, written
// from the callers in 010 Display (the PUE, GALNOTIA, HY LAB, R and WLC menus). NavBarControl is a panel
// that draws each visible group as a caption row followed, when expanded, by its visible links. Clicking
// a caption expands or collapses the group (GroupCollapsing may cancel); clicking a link selects it in
// its group and raises the item's LinkClicked and the control's SelectedLinkChanged. Links are drawn
// through CustomDrawLink, captions through CustomDrawGroupCaption. Styling members are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Lays the visible groups, and the visible links of expanded groups, out as one column of
    /// equal-height rows. Rows() gives the order of that column, OnPaint draws it, and RowAt turns
    /// a mouse position into an index within it, so hover, press and click all resolve against the
    /// same sequence.
    /// </summary>
    public enum LinkSelectionModeType { None, OneInGroup, OneInControl }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public delegate void NavBarGroupCancelEventHandler(object sender, NavBarGroupCancelEventArgs e);

    public partial class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public partial class NavBarGroupCancelEventArgs : CancelEventArgs
    {
        public NavBarGroupCancelEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
    }

    /// <summary>What groups and items share: a name, a caption, images and visibility.</summary>
    public partial class NavElement : Component
    {
        private string caption;
        private bool visible = true;

        public string Name { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        internal NavBarControl NavBar { get; set; }

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        internal void Changed() { if (NavBar != null) NavBar.Invalidate(); }
    }

    public partial class NavBarItem : NavElement
    {
        /// <summary>Whether a click selects the item's link (else it only raises LinkClicked).</summary>
        public bool AllowAutoSelect { get; set; } = true;

        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    /// <summary>An item shown in one group.</summary>
    public partial class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item == null ? null : Item.Caption; } }
        public bool Visible { get { return Item != null && Item.Visible; } }
    }

    public partial class NavLinkCollection : List<NavBarItemLink>
    {
        private readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }

        public new NavBarItemLink Add(NavBarItemLink link) { link.Group = group; base.Add(link); group.Changed(); return link; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
    }

    public partial class NavBarGroup : NavElement
    {
        private bool expanded;
        private int selectedLinkIndex = -1;

        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }

        public NavLinkCollection ItemLinks { get; }
        /// <summary>
        /// Only stored here: OnPaint never reads it, while DevExpress uses a group's hot-tracked
        /// appearance when the pointer is over the group.
        /// </summary>
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public bool NavigationPaneVisible { get; set; } = true;
        public Control CollapsedNavPaneContentControl { get; set; }

        public bool Expanded { get { return expanded; } set { expanded = value; Changed(); } }

        /// <summary>Index of the selected link in ItemLinks, -1 for none; setting it raises no event.</summary>
        public int SelectedLinkIndex
        {
            get { return selectedLinkIndex; }
            set { selectedLinkIndex = value < -1 ? -1 : value; Changed(); }
        }

        public NavBarItemLink SelectedLink
        {
            get { return selectedLinkIndex < 0 || selectedLinkIndex >= ItemLinks.Count ? null : ItemLinks[selectedLinkIndex]; }
            set { SelectedLinkIndex = value == null ? -1 : ItemLinks.IndexOf(value); }
        }
    }

    public partial class NavElementCollection<T> : List<T> where T : NavElement
    {
        private readonly NavBarControl owner;
        internal NavElementCollection(NavBarControl owner) { this.owner = owner; }

        public new T Add(T element) { element.NavBar = owner; base.Add(element); owner.Invalidate(); return element; }
        public void AddRange(T[] elements) { foreach (var e in elements) Add(e); }
    }

    public partial class NavBarGroupCollection : NavElementCollection<NavBarGroup>
    {
        internal NavBarGroupCollection(NavBarControl owner) : base(owner) { }
    }

    public partial class NavBarItemCollection : NavElementCollection<NavBarItem>
    {
        internal NavBarItemCollection(NavBarControl owner) : base(owner) { }
    }

    public partial class NavBarAppearances
    {
        /// <summary>
        /// Nothing in OnPaint reads ItemActive or ItemPressed, so active and pressed links look
        /// like any other row, unlike DevExpress, which applies these appearances to links.
        /// </summary>
        public AppearanceObject ItemActive { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
    }

    public partial class OptionsNavPane
    {
        /// <summary>
        /// Only stored: nothing reads it, whereas in DevExpress it sets the width of the navigation
        /// pane when expanded.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    /// <summary>The menu: caption rows of groups and, below expanded ones, rows of their links.</summary>
    public partial class NavBarControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// Every row here is a fixed 24 pixels high, unlike DevExpress, where the height depends on
        /// the skin, the font and the images.
        /// </summary>
        private const int RowHeight = 24;
        private object hot, pressed;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection(this);
            DoubleBuffered = true;
            AutoScroll = true;
        }

        public NavBarGroupCollection Groups { get; }
        public NavBarItemCollection Items { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        /// <summary>
        /// Only stored: painting ignores it, while DevExpress draws the control with the skin this
        /// object names.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public object View { get; set; }

        /// <summary>The selected link of the active group, else of the first group that has one.</summary>
        public NavBarItemLink SelectedLink
        {
            get
            {
                if (ActiveGroup != null && ActiveGroup.SelectedLink != null) return ActiveGroup.SelectedLink;
                return Groups.Select(g => g.SelectedLink).FirstOrDefault(l => l != null);
            }
        }

        public event NavBarGroupCancelEventHandler GroupCollapsing;
        public event NavBarSelectedLinkChangedEventHandler SelectedLinkChanged;
        public event CustomDrawNavBarElementEventHandler CustomDrawLink;
        public event CustomDrawNavBarElementEventHandler CustomDrawGroupCaption;

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>The visible rows from the top: a group, or a link of an expanded group.</summary>
        private IEnumerable<object> Rows()
        {
            foreach (var g in Groups.Where(g => g.Visible))
            {
                yield return g;
                if (g.Expanded)
                    foreach (var l in g.ItemLinks.Where(l => l.Visible))
                        yield return l;
            }
        }

        private object RowAt(Point p)
        {
            int index = (p.Y - AutoScrollPosition.Y) / RowHeight;
            return p.Y < 0 || index < 0 ? null : Rows().Skip(index).FirstOrDefault();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int rows = 0, y = AutoScrollPosition.Y;
            foreach (var row in Rows())
            {
                var bounds = new Rectangle(0, y, ClientSize.Width, RowHeight);
                var group = row as NavBarGroup;
                var link = row as NavBarItemLink;
                var state = row == pressed ? ObjectState.Pressed : row == hot ? ObjectState.Hot : ObjectState.Normal;
                AppearanceObject look;
                if (link != null)
                {
                    if (state == ObjectState.Normal && link.Group.SelectedLink == link) state = ObjectState.Selected;
                    look = new AppearanceObject { Font = Font, ForeColor = ForeColor };
                    var args = new CustomDrawNavBarElementEventArgs(new NavLinkInfoArgs(link, state), e.Graphics, bounds, look);
                    CustomDrawLink?.Invoke(this, args);
                    if (!args.Handled) DrawRow(e.Graphics, bounds, link.Item.SmallImage, link.Caption, look, 20);
                }
                else
                {
                    // Captions use the control's font in bold and ignore the group's Appearance,
                    // which DevExpress applies to group captions.
                    look = new AppearanceObject { Font = new Font(Font, FontStyle.Bold), ForeColor = ForeColor };
                    var args = new CustomDrawNavBarElementEventArgs(new NavGroupInfoArgs(group, state), e.Graphics, bounds, look);
                    CustomDrawGroupCaption?.Invoke(this, args);
                    if (!args.Handled)
                    {
                        e.Graphics.FillRectangle(SystemBrushes.ControlLight, bounds);
                        DrawRow(e.Graphics, bounds, group.SmallImage, group.Caption, look, 4);
                    }
                }
                y += RowHeight;
                rows++;
            }
            AutoScrollMinSize = new Size(0, rows * RowHeight);
        }

        private static void DrawRow(Graphics g, Rectangle bounds, Image image, string text, AppearanceObject look, int indent)
        {
            int x = bounds.X + indent;
            if (image != null)
            {
                g.DrawImage(image, new Rectangle(x, bounds.Y + (bounds.Height - 16) / 2, 16, 16));
                x += 20;
            }
            TextRenderer.DrawText(g, text ?? string.Empty, look.Font, new Rectangle(x, bounds.Y, bounds.Right - x, bounds.Height),
                look.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var row = RowAt(e.Location);
            if (row != hot) { hot = row; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hot != null) { hot = null; Invalidate(); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            pressed = RowAt(e.Location);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            pressed = null;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var row = RowAt(e.Location);
            var group = row as NavBarGroup;
            if (group != null) ToggleGroup(group);
            var link = row as NavBarItemLink;
            if (link != null) ClickLink(link);
        }

        /// <summary>Expands a collapsed group or collapses an expanded one unless a handler cancels.</summary>
        public void ToggleGroup(NavBarGroup group)
        {
            var args = new NavBarGroupCancelEventArgs(group);
            if (group.Expanded) GroupCollapsing?.Invoke(this, args);
            if (!args.Cancel) group.Expanded = !group.Expanded;
        }

        /// <summary>Selects a link in its group (and clears the others when one may be selected in the
        /// whole control), then raises LinkClicked and, if the selection moved, SelectedLinkChanged.</summary>
        public void ClickLink(NavBarItemLink link)
        {
            var group = link.Group;
            bool changed = link.Item.AllowAutoSelect && (group.SelectedLink != link || ActiveGroup != group);
            if (LinkSelectionMode != LinkSelectionModeType.None && link.Item.AllowAutoSelect)
            {
                if (LinkSelectionMode == LinkSelectionModeType.OneInControl)
                    foreach (var g in Groups.Where(g => g != group)) g.SelectedLinkIndex = -1;
                group.SelectedLink = link;
            }
            ActiveGroup = group;
            link.Item.RaiseLinkClicked(link);
            if (changed) SelectedLinkChanged?.Invoke(this, new NavBarSelectedLinkChangedEventArgs(group, link));
            Invalidate();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public delegate void NavBarSelectedLinkChangedEventHandler(object sender, NavBarSelectedLinkChangedEventArgs e);
    public delegate void CustomDrawNavBarElementEventHandler(object sender, CustomDrawNavBarElementEventArgs e);

    public partial class NavBarSelectedLinkChangedEventArgs : EventArgs
    {
        public NavBarSelectedLinkChangedEventArgs(NavBarGroup group, NavBarItemLink link) { Group = group; Link = link; }
        public NavBarGroup Group { get; }
        public NavBarItemLink Link { get; }
    }

    /// <summary>One row being drawn: a handler may paint it, change the appearance, or set Handled.</summary>
    public partial class CustomDrawNavBarElementEventArgs : EventArgs
    {
        public CustomDrawNavBarElementEventArgs(ObjectInfoArgs objectInfo, Graphics graphics, Rectangle realBounds, AppearanceObject appearance)
        {
            ObjectInfo = objectInfo; Graphics = graphics; RealBounds = realBounds; Appearance = appearance;
        }

        public ObjectInfoArgs ObjectInfo { get; }
        public Graphics Graphics { get; }
        public Rectangle RealBounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public partial class NavLinkInfoArgs : ObjectInfoArgs
    {
        public NavLinkInfoArgs(NavBarItemLink link, ObjectState state) { Link = link; State = state; }
        public NavBarItemLink Link { get; }
    }

    public partial class NavGroupInfoArgs : ObjectInfoArgs
    {
        public NavGroupInfoArgs(NavBarGroup group, ObjectState state) { Group = group; State = state; }
        public NavBarGroup Group { get; }
    }

    /// <summary>Which look the menu takes; only stored.</summary>
    public partial class SkinExplorerBarViewInfoRegistrator
    {
    }
}
