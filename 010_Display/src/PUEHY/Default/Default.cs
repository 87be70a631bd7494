using System.Drawing;

namespace Display.PUEHY.Default
{
    /// <summary>
    /// Defaults store of the two collectors (EE and IT) that PUEHY_Wyswietlacz restores on request. Values
    /// are kept as the page reads them: numbers as invariant-culture strings, colours as names, the palette
    /// as an EColorPalette member name, fonts as Font objects (cloned by the page). No value is implied
    /// anywhere in the code: the ones here are the plainest, and the two collectors share them.
    /// </summary>
    public static class Default
    {
        /// <summary>Defaults both collectors share.</summary>
        public abstract class Kolektory
        {
            public const string MBBDefault = "0.5";
            public const string LBBDefault = "0";
            public const string TPDefault = "0";
            public const string SLDefault = "0";
            public const string EmaDefault = "0";
            public const string FLDefault = "0";
            public const bool AvgDefault = false;
            public static readonly Font FrcDefault = SystemFonts.DefaultFont;
            public static readonly Font FrPDefault = SystemFonts.DefaultFont;
            public const string BarUpColorDefault = "Green";
            public const string BarDownColorDefault = "Red";
            public const string BarColorDefault = "Blue";
            public const string BMaxColorDefault = "Red";
            public const string BMinColorDefault = "Blue";
            public const string BMaxDefault = "100";
            public const string BMinDefault = "0";
            public const string baripDefault = "Domyślna";
        }

        /// <summary>EE collector: adds its print preview (resolution, orientation, PaperKind number; 9 = A4).</summary>
        public abstract class KolektoryEE : Kolektory
        {
            public const string pdmEDefault = "300";
            public const string OrientacjaEDefault = "0";
            public const string rodzajEDefault = "9";
        }

        /// <summary>IT collector: adds its print preview and the measurement chart (line width, colours, legend).</summary>
        public abstract class KolektoryIT : Kolektory
        {
            public const string pdmCDefault = "300";
            public const string OrientacjaIDefault = "0";
            public const string rodzajIDefault = "9";
            public const string szlwp = "1";
            public const string CC1 = "Blue";
            public const string CC2 = "Red";
            public const string CC3 = "Green";
            public const string ShowLegendDefault = "1";
            public const string LegendPositionXDefault = "0";
            public const string LegendPositionYDefault = "0";
        }
    }
}
