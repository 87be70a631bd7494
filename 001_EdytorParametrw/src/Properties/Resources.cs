using System.Drawing;

namespace Edytor_Parametrów.Properties
{
    /// <summary>The images the editor's own windows read; blank placeholders.</summary>
    internal static class Resources
    {
        internal static Bitmap paramBarCodeWyborTowar { get { return new Bitmap(16, 16); } }

        internal static Bitmap PUE_HY101 { get { return new Bitmap(16, 16); } }

        internal static Bitmap pue7 { get { return new Bitmap(16, 16); } }
    }
}
