// Stands in for DevExpress WinForms charts (DevExpress.XtraCharts): the chart point that 010 Display
// (GALNOTIA/Controler/CommData) keeps and copies, written from that caller.
using System;

namespace DevExpress.XtraCharts
{
    /// <summary>One point of a chart series; a copy is a member-wise clone.</summary>
    public partial class SeriesPoint : ICloneable
    {
        public object Clone() { return MemberwiseClone(); }
    }
}
