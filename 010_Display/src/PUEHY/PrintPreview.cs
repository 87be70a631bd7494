using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;

namespace Display.PUEHY
{
    /// <summary>
    /// Print preview of one collector's printout on PUEHY_Wyswietlacz: source, resolution, page orientation and size.
    /// </summary>
    public class PrintPreview : UserControl
    {
        public string Source { get; set; }
        public int DPI { get; set; }
        public PaperOrientation PageOrientation { get; set; }
        public PaperKind PageSize { get; set; }
    }
}
