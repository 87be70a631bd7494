using System.Drawing;

namespace MiroVex.Properties
{
    /// <summary>
    /// The images the controls read: blank placeholders, each one object so that comparisons by
    /// reference (KBMessageBox.IconType) hold.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap error { get; } = new Bitmap(16, 16);
        internal static Bitmap info { get; } = new Bitmap(16, 16);
        internal static Bitmap warning { get; } = new Bitmap(16, 16);
        internal static Bitmap animation { get; } = new Bitmap(16, 16);
        internal static Bitmap Checked { get; } = new Bitmap(16, 16);
        internal static Bitmap NotChecked { get; } = new Bitmap(16, 16);
        internal static Bitmap Touch_Backspace { get; } = new Bitmap(16, 16);
        internal static Bitmap Touch_Myszka { get; } = new Bitmap(16, 16);
    }
}
