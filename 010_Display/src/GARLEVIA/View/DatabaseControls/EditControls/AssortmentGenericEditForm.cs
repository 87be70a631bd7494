/*
 * Binds the generic database edit form to Assortment rows of HY4_DataSet, adding no behavior of
 * its own.
 */
using Display.GARLEVIA.View.BaseControl;
using DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters;
using DatabaseModel.GARLEVIA.DataSet;

namespace Display.GARLEVIA.View.DatabaseControls.EditControls
{
    public class AssortmentGenericEditForm : DatabaseEditGenericBaseForm<DatabaseModel.GARLEVIA.DataSet.HY4_DataSet.AssortmentRow>
    {
        /// <summary>
        /// Only chains to the parameterless base constructor.
        /// </summary>
        public AssortmentGenericEditForm() : base()
        {
        }
    }    
}
