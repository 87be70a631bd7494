/*
 * Declares an internal contract of four parameterless void operations on database data.
 */
namespace Display.PUE7_HY.View.Database
{
    internal interface IDatabaseControl
    {
        void Add();
        void Edit();
        void Delete();
        void ImportData();
    }
}
