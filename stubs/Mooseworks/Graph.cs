// Stand-in for the Mooseworks.GI chart control used by the terminal program (012_Pue7: FormChartBase,
// BaseGraph, KTPNetGraph). Only the members those callers use; a plain renderer that draws each
// visible plot as a polyline (bars as thin rectangles) over the axis ranges, with title and legend text.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Mooseworks.GI
{
    public enum Gradient { None, DiagonalUp }
    public enum LegendPlacement { Left, Right }
    public enum LegendSymbol { Line }
    public enum PlotType { Line, Points, Symbols, Marker, Bar }
    public enum Symbol { None, Circle, Diamond }
    public enum LabelFormat { Value, ApplicationValues }
    public enum AxisType { Linear, Float }
    public enum AxisPlacement { Left, Right }
    public enum ScrollMode { Full }

    public class Border
    {
        public Border(BorderStyle style, Color color, Color innerColor, int width)
        {
        }
    }

    public class Grid
    {
        public Grid(bool visible, bool dashed, Color color, int width)
        {
        }
    }

    public class Marker
    {
    }

    public class AxisScrollbar
    {
        public AxisScrollbar(ScrollMode mode, double minValue, double maxValue)
        {
        }
    }

    public class Title
    {
        public Title(bool visible, string text, Font font, Color color)
        {
            Visible = visible;
            Text = text;
            Font = font;
            Color = color;
        }

        public bool Visible { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color Color { get; set; }
    }

    public class Legend
    {
        public Legend(bool visible, Font font, Color textColor, Color borderColor, LegendPlacement location,
            LegendSymbol symbol, Color backColor, Gradient gradient)
        {
            Visible = visible;
            Font = font;
            TextColor = textColor;
            Location = location;
        }

        public bool Visible { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public LegendPlacement Location { get; set; }
    }

    public class Plot
    {
        public Plot(Color color, bool visible, PlotType type, string name, int yAxis, Symbol symbol)
        {
            Color = color;
            Visible = visible;
            Type = type;
            Name = name;
            LineWidth = 1;
        }

        public Plot(Color color, bool visible, PlotType type, string name, int yAxis, Symbol symbol, Image image,
            int lineWidth, double minValue, double maxValue, Color lowColor, Color highColor, bool lowAlarm, bool highAlarm)
            : this(color, visible, type, name, yAxis, symbol)
        {
            LineWidth = lineWidth;
        }

        public Color Color { get; set; }
        public bool Visible { get; set; }
        public PlotType Type { get; set; }
        public string Name { get; set; }
        public int LineWidth { get; set; }
    }

    public abstract class Axis
    {
        protected Axis(double minValue, double maxValue, int majorTickCount, int minorTickCount, string label, bool visible)
        {
            MinValue = minValue;
            MaxValue = maxValue;
            MajorTickCount = majorTickCount;
            MinorTickCount = minorTickCount;
            Label = label;
            Visible = visible;
        }

        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public int MajorTickCount { get; set; }
        public int MinorTickCount { get; set; }
        public int LabelPrecision { get; set; }
        public string Label { get; set; }
        public bool Visible { get; set; }
    }

    public class XAxis : Axis
    {
        public XAxis(double minValue, double maxValue, DateTime minTime, DateTime maxTime, int majorTickCount,
            int minorTickCount, Color color, Color labelColor, Color tickColor, Color titleColor, Font titleFont,
            Font labelFont, int labelPrecision, string label, string timeFormat, LabelFormat labelFormat,
            AxisType type, bool visible, bool reversed)
            : base(minValue, maxValue, majorTickCount, minorTickCount, label, visible)
        {
            LabelPrecision = labelPrecision;
        }
    }

    public class YAxis : Axis
    {
        public YAxis(double minValue, double maxValue, DateTime minTime, DateTime maxTime, int majorTickCount,
            int minorTickCount, Color color, Color labelColor, Color tickColor, Color titleColor, Font titleFont,
            Font labelFont, int labelPrecision, string label, string timeFormat, LabelFormat labelFormat,
            AxisType type, bool visible, AxisPlacement placement)
            : base(minValue, maxValue, majorTickCount, minorTickCount, label, visible)
        {
            LabelPrecision = labelPrecision;
        }
    }

    public class Graph : Control
    {
        public Graph()
        {
            Font arial = new Font("Arial", 8F, FontStyle.Regular);
            Title = new Title(true, "", arial, Color.Black);
            Legend = new Legend(false, arial, Color.Black, Color.Black, LegendPlacement.Right, LegendSymbol.Line, Color.White, Gradient.None);
            XAxis = new XAxis(0, 10, DateTime.MinValue, DateTime.MinValue, 5, 0, Color.Black, Color.Black, Color.Black,
                Color.Black, arial, arial, 0, "", "", LabelFormat.Value, AxisType.Linear, true, false);
            YLeftAxis = new YAxis(0, 10, DateTime.MinValue, DateTime.MinValue, 5, 0, Color.Black, Color.Black, Color.Black,
                Color.Black, arial, arial, 0, "", "", LabelFormat.Value, AxisType.Linear, true, AxisPlacement.Left);
            YRightAxis = new YAxis(0, 10, DateTime.MinValue, DateTime.MinValue, 5, 0, Color.Black, Color.Black, Color.Black,
                Color.Black, arial, arial, 0, "", "", LabelFormat.Value, AxisType.Linear, false, AxisPlacement.Right);
            Plots = new Plot[0];
            PlotBackgroundColor = Color.White;
        }

        public bool AllowZoom { get; set; }
        public Gradient BackgroundGradient { get; set; }
        public Color BackgroundGradientColor { get; set; }
        public Border Border { get; set; }
        public Legend Legend { get; set; }
        public Grid MajorGrid { get; set; }
        public Grid MinorGrid { get; set; }
        public Marker[] Markers { get; set; }
        public Color PlotBackgroundColor { get; set; }
        public Gradient PlotBackgroundGradient { get; set; }
        public Color PlotBackgroundGradientColor { get; set; }
        public Image PlotBackgroundImage { get; set; }
        public Plot[] Plots { get; set; }
        public Title Title { get; set; }
        public XAxis XAxis { get; set; }
        public bool XAxisAutoScale { get; set; }
        public AxisScrollbar XAxisScrollbar { get; set; }
        public YAxis YLeftAxis { get; set; }
        public bool YLeftAxisAutoScale { get; set; }
        public AxisScrollbar YLeftAxisScrollbar { get; set; }
        public YAxis YRightAxis { get; set; }
        public bool YRightAxisAutoScale { get; set; }
        public AxisScrollbar YRightAxisScrollbar { get; set; }

        /// <summary>One X value per point, shared by all plots.</summary>
        public double[] XValues { get; set; }

        /// <summary>X values per plot (row) and point (column); when set, used instead of XValues.</summary>
        public double[,] XSeriesValues { get; set; }

        /// <summary>Y values per plot (row) and point (column); NaN leaves a gap.</summary>
        public double[,] YValues { get; set; }

        /// <summary>Recomputes the picture from the current values.</summary>
        public void Operate()
        {
            Invalidate();
        }

        public void ZoomNormal()
        {
            Invalidate();
        }

        public void ZoomOut()
        {
            Invalidate();
        }

        public void SaveToImageFile(string fileName, int bitsPerPixel)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    Draw(g);
                }
                bmp.Save(fileName, ImageFormat.Bmp);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            Rectangle area = new Rectangle(30, 20, Math.Max(1, Width - 40), Math.Max(1, Height - 40));
            using (Brush back = new SolidBrush(PlotBackgroundColor))
            {
                g.FillRectangle(back, area);
            }
            g.DrawRectangle(Pens.Black, area);
            if (Title != null && Title.Visible && !string.IsNullOrEmpty(Title.Text))
            {
                g.DrawString(Title.Text, Title.Font, Brushes.Black, area.Left, 2);
            }
            if (YValues == null || Plots == null)
            {
                return;
            }
            double xMin = XAxis.MinValue, xMax = XAxis.MaxValue;
            double yMin = YLeftAxis.MinValue, yMax = YLeftAxis.MaxValue;
            double xSpan = xMax - xMin == 0 ? 1 : xMax - xMin;
            double ySpan = yMax - yMin == 0 ? 1 : yMax - yMin;
            int rows = Math.Min(Plots.Length, YValues.GetLength(0));
            int legendY = area.Top + 2;
            for (int p = 0; p < rows; p++)
            {
                Plot plot = Plots[p];
                if (plot == null || !plot.Visible)
                {
                    continue;
                }
                using (Pen pen = new Pen(plot.Color, Math.Max(1, plot.LineWidth)))
                {
                    PointF? last = null;
                    for (int i = 0; i < YValues.GetLength(1); i++)
                    {
                        double y = YValues[p, i];
                        double x = XSeriesValues != null && p < XSeriesValues.GetLength(0) && i < XSeriesValues.GetLength(1)
                            ? XSeriesValues[p, i]
                            : (XValues != null && i < XValues.Length ? XValues[i] : i);
                        if (double.IsNaN(y) || double.IsNaN(x))
                        {
                            last = null;
                            continue;
                        }
                        PointF pt = new PointF(
                            (float)(area.Left + (x - xMin) / xSpan * area.Width),
                            (float)(area.Bottom - (y - yMin) / ySpan * area.Height));
                        if (plot.Type == PlotType.Bar)
                        {
                            g.DrawLine(pen, pt.X, area.Bottom, pt.X, pt.Y);
                        }
                        else if (last.HasValue)
                        {
                            g.DrawLine(pen, last.Value, pt);
                        }
                        last = pt;
                    }
                    if (Legend != null && Legend.Visible && !string.IsNullOrEmpty(plot.Name))
                    {
                        int lx = Legend.Location == LegendPlacement.Left ? area.Left + 4 : area.Right - 80;
                        g.DrawLine(pen, lx, legendY + 6, lx + 12, legendY + 6);
                        using (Brush text = new SolidBrush(Legend.TextColor))
                        {
                            g.DrawString(plot.Name, Legend.Font, text, lx + 14, legendY);
                        }
                        legendY += 14;
                    }
                }
            }
        }
    }
}
