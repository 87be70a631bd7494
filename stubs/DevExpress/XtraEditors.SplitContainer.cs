// Stands in for DevExpress WinForms (DevExpress.XtraEditors.SplitContainerControl), members called by
// 014 BelreRo (Forms/DevBelreroHelper.cs): the split position is the WinForms splitter distance.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class SplitContainerControl : SplitContainer
    {
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { SplitterDistance = value; }
        }
    }
}
