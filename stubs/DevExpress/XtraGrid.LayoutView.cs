// Stands in for DevExpress WinForms grids (DevExpress.XtraGrid), written from the callers in 014 BelreRo
// (Forms/DevBelreroHelper.cs), with only the members they use. A grid control holds views; restoring a
// view's saved layout is not modelled (the layout file is left unread).
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : DataGridView
    {
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView
    {
        public string Name { get; set; }
        public object Tag { get; set; }

        public void RestoreLayoutFromXml(string xmlFile)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : DevExpress.XtraGrid.Views.Base.BaseView
    {
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
    }

    public partial class GridOptionsPrint
    {
        public bool ExpandAllGroups { get; set; }
    }

    public partial class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public partial class LayoutView : DevExpress.XtraGrid.Views.Base.BaseView
    {
    }
}
