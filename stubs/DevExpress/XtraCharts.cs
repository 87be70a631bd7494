// Stands in for DevExpress WinForms charts (DevExpress.XtraCharts): the chart point that 010 Display
// (GALNOTIA/Controler/CommData) keeps and copies, and the measurement chart whose line and legend settings
// PUEHY_Wyswietlacz restores to defaults, written from those callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>One point of a chart series; a copy is a member-wise clone.</summary>
    public partial class SeriesPoint : ICloneable
    {
        public object Clone() { return MemberwiseClone(); }
    }

    /// <summary>A chart: line width, the colours of its three lines and where its legend shows.</summary>
    public partial class ChartControl : Control
    {
        public double DataLineWidth { get; set; }
        public Color LineColor1 { get; set; }
        public Color LineColor2 { get; set; }
        public Color LineColor3 { get; set; }
        public bool ShowLegend { get; set; }
        public int LegendPositionX { get; set; }
        public int LegendPositionY { get; set; }
    }
}
