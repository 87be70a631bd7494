// Stands in for DevExpress WinForms (DevExpress.XtraRichEdit): the document format that 010 Display's
// help window (LicenseDisplay) is opened with, and the page orientation of PUEHY_Wyswietlacz's print
// previews, written from those callers.
namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        PlainText
    }

    /// <summary>Page orientation; the caller casts a stored number to it, no member is named.</summary>
    public enum PaperOrientation
    {
    }
}
