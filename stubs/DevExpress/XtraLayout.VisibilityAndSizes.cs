// Stands in for DevExpress WinForms layout controls (DevExpress.XtraLayout, DevExpress.XtraDataLayout):
// members that 010 Display uses, written from those callers. An item set to LayoutVisibility.Never hides
// its control (in rows its row keeps its place; a designer-placed item leaves its place); a minimum size set
// with SizeConstraintsType.Custom is the size the item takes in rows, a maximum size with it keeps a
// designer-placed item's size; the styling members are only stored. Hidden items of a data layout are not shown.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public partial class BaseLayoutItem
    {
        private LayoutVisibility visibility;

        /// <summary>The minimum size given by a caller, used with SizeConstraintsType.Custom.</summary>
        internal Size CustomMinSize { get; set; }

        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                var item = this as LayoutControlItem;
                if (item != null && item.Control != null)
                    item.Control.Visible = value == LayoutVisibility.Always || value == LayoutVisibility.OnlyInRuntime;
                if (Parent != null) Parent.Changed();
            }
        }
    }

    public partial class LayoutGroup
    {
        public bool AllowDrawBackground { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
    }

    public partial class LayoutControl
    {
        public bool AllowCustomization { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }

        /// <summary>Adds an item to the root group in a new row.</summary>
        public BaseLayoutItem AddItem(BaseLayoutItem item) { return Root.AddItem(item); }
    }

    /// <summary>Items kept out of the layout: their controls are hidden when the layout is laid out.</summary>
    public partial class HiddenItemsCollection : List<BaseLayoutItem>
    {
    }
}

namespace DevExpress.XtraDataLayout
{
    public partial class DataLayoutControl
    {
        /// <summary>The object the editors are bound to; only stored (the designer binds each editor).</summary>
        public object DataSource { get; set; }
        public DevExpress.XtraLayout.HiddenItemsCollection HiddenItems { get; } = new DevExpress.XtraLayout.HiddenItemsCollection();

        protected override void OnLayout(System.Windows.Forms.LayoutEventArgs levent)
        {
            foreach (var item in HiddenItems) item.Hide();
            base.OnLayout(levent);
        }
    }
}
