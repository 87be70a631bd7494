// Stands in for DevExpress WinForms layout controls (DevExpress.XtraLayout, DevExpress.XtraDataLayout),
// members called by 014 BelreRo (Forms/DevBelreroHelper.cs). Restoring a saved layout is not modelled
// (the layout file is left unread).
namespace DevExpress.XtraLayout
{
    public partial class LayoutControl
    {
        public void RestoreLayoutFromXml(string xmlFile)
        {
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    public partial class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
    }
}
