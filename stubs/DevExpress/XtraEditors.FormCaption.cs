// Stands in for DevExpress WinForms (DevExpress.XtraEditors): the form caption that 010 Display's
// VersionMessageForm designer sets; it is the window's title.
namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
