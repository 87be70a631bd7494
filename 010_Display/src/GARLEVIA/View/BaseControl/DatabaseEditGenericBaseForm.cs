using System.Data;
using DevExpress.XtraEditors;

namespace Display.GARLEVIA.View.BaseControl
{
    /// <summary>
    /// Base of the GARLEVIA database edit forms, one closed form per table row type.
    /// </summary>
    public class DatabaseEditGenericBaseForm<TRow> : XtraForm where TRow : DataRow
    {
        public DatabaseEditGenericBaseForm()
        {
        }
    }
}
