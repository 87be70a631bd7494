// Stands in for DevExpress WinForms (DevExpress.XtraTab): the tab control and its pages, on
// System.Windows.Forms.TabControl/TabPage, written from the callers in this code base.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class XtraTabPage : TabPage
    {
        /// <summary>Whether the page's tab is offered; only stored.</summary>
        public bool PageVisible { get; set; } = true;

        /// <summary>Raised when the page comes into view (a tab control hides the other pages,
        /// which is not reported here).</summary>
        public new event EventHandler VisibleChanged;

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && VisibleChanged != null)
                VisibleChanged(this, e);
        }
    }
}
