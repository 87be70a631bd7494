// Stands in for DevExpress WinForms (DevExpress.XtraEditors): members that 003 DatabaseModel
// (GetSetScaleDatabaseXtraForm) uses, written from those callers.
namespace DevExpress.XtraEditors
{
    public partial class ProgressBarControl
    {
        /// <summary>The bar's value.</summary>
        public int Position { get { return Value; } set { Value = value; } }
    }
}
