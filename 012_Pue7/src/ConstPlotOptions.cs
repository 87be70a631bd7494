/*
 * Holds the color, line width, legend label and constant value for one horizontal reference line
 * drawn by FormChartBase.SetPlotOptions.
 */
using System.Drawing;

namespace Pue7
{
    public struct ConstPlotOptions
    {
        public Color color;
        public int thickness;
        public string label;
        public double value;

        public ConstPlotOptions(Color color, int thickness, string label, double value)
        {
            this.color = color;
            this.thickness = thickness;
            this.label = label;
            this.value = value;
        }
    }
}
