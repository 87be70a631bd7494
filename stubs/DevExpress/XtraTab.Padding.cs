// Stands in for DevExpress WinForms (DevExpress.XtraTab): the tab control's padding as the designer of 010
// Display's GARLEVIA factory page sets it (a Padding, where the WinForms TabControl has a Point).
namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        public new System.Windows.Forms.Padding Padding { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public partial class TabPageChangingEventArgs
    {
        /// <summary>The change from prevPage to page (010 PUEHY_WyswietlaczStronaGlowna raises one itself).</summary>
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : this(page)
        {
        }
    }
}
