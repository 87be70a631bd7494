/*
 * Internal contract for views that add, edit, delete and import data.
 */
namespace Display.GARLEVIA.View.BaseControl
{
    internal interface IDatabaseControl
    {
        void Add();
        void Edit();
        void Delete();
        void ImportData();
    }
}
