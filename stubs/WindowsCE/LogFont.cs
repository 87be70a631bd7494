// Stand-in for Microsoft.WindowsCE.Forms (.NET Compact Framework): the LogFont class and its enums,
// with the members the terminal program (012_Pue7) sets before calling Font.FromLogFont.
using System.Runtime.InteropServices;

namespace Microsoft.WindowsCE.Forms
{
    public enum LogFontCharSet : byte { Ansi = 0, Default = 1, Symbol = 2 }
    public enum LogFontClipPrecision : byte { Default = 0 }
    public enum LogFontPrecision : byte { Default = 0 }
    public enum LogFontPitchAndFamily : byte { Default = 0, DontCare = 0 }
    public enum LogFontQuality : byte { Default = 0, AntiAliased = 4 }
    public enum LogFontWeight { DontCare = 0, Normal = 400, Bold = 700 }

    /// <summary>The Win32 LOGFONT layout, so that Font.FromLogFont can read it.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public class LogFont
    {
        public int Height;
        public int Width;
        public int Escapement;
        public int Orientation;
        public LogFontWeight Weight;
        public byte Italic;
        public byte Underline;
        public byte StrikeOut;
        public LogFontCharSet CharSet;
        public LogFontPrecision OutPrecision;
        public LogFontClipPrecision ClipPrecision;
        public LogFontQuality Quality;
        public LogFontPitchAndFamily PitchAndFamily;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string FaceName;
    }
}
