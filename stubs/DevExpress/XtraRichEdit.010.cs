// Stands in for DevExpress WinForms (DevExpress.XtraRichEdit): the document format that 010 Display's
// help window (LicenseDisplay) is opened with, written from that caller.
namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        PlainText
    }
}
