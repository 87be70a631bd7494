// Stands in for DevExpress WinForms (DevExpress.XtraTab): the page-change events and members that
// 010 Display uses, written from those callers. SelectedPageChanging comes before a page is shown and may
// cancel the change; SelectedPageChanged follows it.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }

    public partial class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage page) : base(page) { }
        public bool Cancel { get; set; }
    }

    public partial class XtraTabControl
    {
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        // Raised before the base call: Mono's TabControl raises Selected from inside OnSelecting.
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (SelectedPageChanging != null)
            {
                var args = new TabPageChangingEventArgs(e.TabPage as XtraTabPage);
                SelectedPageChanging(this, args);
                e.Cancel = args.Cancel;
                if (e.Cancel) return;
            }
            base.OnSelecting(e);
        }

        protected override void OnSelected(TabControlEventArgs e)
        {
            base.OnSelected(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(e.TabPage as XtraTabPage));
        }
    }
}

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        /// <summary>Whether tabs wrap onto several rows.</summary>
        public DevExpress.Utils.DefaultBoolean MultiLine
        {
            get { return Multiline ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False; }
            set { Multiline = value == DevExpress.Utils.DefaultBoolean.True; }
        }
    }
}
