/*
 * A borderless chart form that plots measured values on one Graph and overlays up to five
 * horizontal constant lines. SetPlotOptions sets up and shows the first plots as constant lines.
 * SetPoints then fills the shared Y array, with rows 0–4 for the constants and row 5 for the
 * measurements, shifted right by one X slot. Axis limits come from NiceNumbers.LooseLabels, which
 * rounds them out to tidy steps. ChartButtonsMgr places zoom, print, save and close buttons on the
 * form and is disposed with it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Mooseworks.GI;
using System.Drawing.Imaging;

namespace Pue7
{
    public class FormChartBase : FormPue7
    {
        /// <summary>
        /// Number of constant-line plots created in InitializeComponent; the measurement plot sits
        /// at this index, right after them.
        /// </summary>
        private const int MAX_CONST_PLOT_COUNT = 5;

        private ChartButtonsMgr buttonMgr;
        /// <summary>
        /// A copy of at most MAX_CONST_PLOT_COUNT options, or null when no constant lines are
        /// shown.
        /// </summary>
        private ConstPlotOptions[] plotOptions;
        private System.ComponentModel.IContainer components;

        public Graph BaseChart;

        public FormChartBase()
        {
            InitializeComponent();

            // This must run after InitializeComponent so that BaseChart exists when the buttons
            // are bound to it.
            buttonMgr = new ChartButtonsMgr(this, BaseChart);
            BaseChart.YLeftAxis.Label = Txt.Get(Etxt.uniwWartoscPomiaru);
            BaseChart.XAxis.Label = Txt.Get(Etxt.uniwPomiar);
            BaseChart.Title.Text = Txt.Get(Etxt.uniwWykresPomiarow);

            // Starts with every constant line hidden.
            SetPlotOptions(null);
        }

        #region properties
        public string Title
        {
            get { return BaseChart.Title.Text; }
            set { BaseChart.Title.Text = value; }
        }

        public string XAxisLabel
        {
            get { return BaseChart.XAxis.Label; }
            set { BaseChart.XAxis.Label = value; }
        }

        public string YLeftAxisLabel
        {
            get { return BaseChart.YLeftAxis.Label; }
            set { BaseChart.YLeftAxis.Label = value; }
        }

        public string ValuesPlotLabel
        {
            // The measurement plot is the last entry in the Plots array.
            get { return BaseChart.Plots[BaseChart.Plots.Length - 1].Name; }
            set { BaseChart.Plots[BaseChart.Plots.Length - 1].Name = value; }
        }

        public ConstPlotOptions[] PlotOptions
        {
            get { return plotOptions; }
            set { SetPlotOptions(value); }
        }

        #endregion properties
        #region public methods

        public void SetPlotOptions(ConstPlotOptions[] po)
        {
            int i;

            // Every constant plot is hidden first, so lines from an earlier call disappear when
            // fewer options are given this time.
            for (i = 0; i < MAX_CONST_PLOT_COUNT; ++i)
            {
                BaseChart.Plots[i].Visible = false;
            }

            if (po == null)
            {
                plotOptions = null;
                return;
            }

            // Options beyond five are dropped. The structs are copied into a new array, so later
            // changes to the caller's array do not reach the chart.
            int newLenght = Math.Min(po.Length, MAX_CONST_PLOT_COUNT);
            
            plotOptions = new ConstPlotOptions[newLenght];
            
            for (int j = 0; j < newLenght; ++j)
            {
                plotOptions[j] = po[j];
            }

            for (int l = 0; l < plotOptions.Length; ++l)
            {
                BaseChart.Plots[l].Color = plotOptions[l].color;
                BaseChart.Plots[l].LineWidth = plotOptions[l].thickness;
                BaseChart.Plots[l].Name = plotOptions[l].label;
                BaseChart.Plots[l].Visible = true;
            }
        }

        public void OnDispose()
        {
            buttonMgr.Dispose();
        }

        /// <summary>
        /// Each value is multiplied by unitFactor before plotting, and div, scaled the same way,
        /// sets the minimum margin around the Y range. An empty list leaves the chart unchanged.
        /// </summary>
        public void SetPoints(List<double> values, double div, double unitFactor, int precission)
        {
            int valuesCount = values.Count;

            if (valuesCount < 1)
            {
                return;
            }

            // The X axis gets a leading empty slot plus one slot per value, and its rounded
            // maximum sizes the arrays. For example, 10 values ask for 0..11, LooseLabels rounds
            // that to 0..12, so there are 13 points.
            int numDataPoints = 1 + (int)SetAxisPropertis(BaseChart.XAxis, 0, Math.Max(MAX_CONST_PLOT_COUNT, valuesCount + 1), 6);

            double[,] dataValues = new double[MAX_CONST_PLOT_COUNT + 1, numDataPoints];
            double[] xValues = new double[numDataPoints];
            double minOfAll, maxOfAll;

            minOfAll = maxOfAll = values[0] * unitFactor;

            div *= unitFactor;

            for (int i = 0; i < numDataPoints; ++i)
            {
                xValues[i] = i;
            }

            // Slot 0 and every slot after the last value are NaN in the measurement row, so
            // nothing is drawn there; measurement i goes to slot i+1.
            dataValues[MAX_CONST_PLOT_COUNT, 0] = double.NaN;

            for (int i = valuesCount + 1; i < numDataPoints; ++i)
            {
                dataValues[MAX_CONST_PLOT_COUNT, i] = double.NaN;
            }

            // Constant lines are filled in first, so their values also widen the min/max that sets
            // the Y axis.
            SetConstPlotsValues(dataValues, unitFactor, ref minOfAll, ref maxOfAll);

            for (int i = 0; i < valuesCount; ++i)
            {
                double toStore = values[i] * unitFactor;

                dataValues[MAX_CONST_PLOT_COUNT, i + 1] = toStore;

                if (toStore > maxOfAll)
                {
                    maxOfAll = toStore;
                }
                else if (toStore < minOfAll)
                {
                    minOfAll = toStore;
                }
            }

            BaseChart.YValues = dataValues;
            BaseChart.XValues = xValues;

            // The margin is 5% of the span but never less than three divisions. For example,
            // values 100..200 with div 1 give a margin of 5, so the axis runs from 95 to 205
            // before rounding.
            double extension = (maxOfAll - minOfAll) * 0.05;
            
            if (extension < 3 * div)
            {
                extension = 3 * div;
            }

            minOfAll -= extension;
            maxOfAll += extension;
            
            SetAxisPropertis(BaseChart.YLeftAxis, minOfAll, maxOfAll, 8);
        }

        /// <summary>
        /// Applies the rounded limits, tick counts and label precision from LooseLabels to the
        /// axis, and returns the rounded maximum so SetPoints can size its X arrays.
        /// </summary>
        private double SetAxisPropertis(Mooseworks.GI.Axis axis, double minValue, double maxValue, int desiredTicks)
        {
            double graphMin, graphMax;

            int precision, ticks, subticks;

            NiceNumbers.LooseLabels(minValue, maxValue, desiredTicks, out graphMin, out graphMax, out precision, out ticks, out subticks);

            axis.MajorTickCount = ticks;
            axis.MinorTickCount = subticks;
            axis.LabelPrecision = precision;
            axis.MinValue = graphMin;
            axis.MaxValue = graphMax;

            return graphMax;
        }

        /// <summary>
        /// Fills row j of the Y array across all columns with option j's value times factor, which
        /// draws a flat line, and stretches min/max to include that value. Does nothing when there
        /// are no options.
        /// </summary>
        private void SetConstPlotsValues(double[,] values, double factor, ref double minValue, ref double maxValue)
        {
            if (plotOptions == null)
            {
                return;
            }

            for (int j = 0; j < plotOptions.Length; ++j)
            {
                double temp = plotOptions[j].value * factor;

                if (temp < minValue)
                {
                    minValue = temp;
                }

                if (temp > maxValue)
                {
                    maxValue = temp;
                }

                for (int i = 0; i < values.GetLength(1); ++i)
                {
                    values[j, i] = temp;
                }
            }
        }

    #endregion public methods
        #region Windows Form Designer generated code

        /// <summary>
        /// OnDispose disposes the chart buttons whether or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            OnDispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BaseChart = new Mooseworks.GI.Graph();
            this.SuspendLayout();
            // 
            // BaseChart
            // 
            this.BaseChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.BaseChart.BackgroundGradient = Mooseworks.GI.Gradient.None;
            this.BaseChart.BackgroundGradientColor = System.Drawing.Color.White;
            this.BaseChart.BackgroundImage = null;
            this.BaseChart.Border = new Mooseworks.GI.Border(System.Windows.Forms.BorderStyle.Fixed3D, System.Drawing.Color.Black, System.Drawing.Color.LightGray, 1);
            this.BaseChart.Legend = new Mooseworks.GI.Legend(true, new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, System.Drawing.Color.DarkGray, Mooseworks.GI.LegendPlacement.Left, Mooseworks.GI.LegendSymbol.Line, System.Drawing.Color.Gainsboro, Mooseworks.GI.Gradient.DiagonalUp);
            this.BaseChart.Location = new System.Drawing.Point(0, 0);
            this.BaseChart.MajorGrid = new Mooseworks.GI.Grid(false, false, System.Drawing.Color.Gray, 1);
            this.BaseChart.Markers = new Mooseworks.GI.Marker[0];
            this.BaseChart.MinorGrid = new Mooseworks.GI.Grid(false, false, System.Drawing.Color.Gray, 1);
            this.BaseChart.Name = "BaseChart";
            this.BaseChart.PlotBackgroundColor = System.Drawing.Color.White;
            this.BaseChart.PlotBackgroundGradient = Mooseworks.GI.Gradient.None;
            this.BaseChart.PlotBackgroundGradientColor = System.Drawing.Color.White;
            this.BaseChart.PlotBackgroundImage = null;
            this.BaseChart.Plots = new Mooseworks.GI.Plot[] {
        new Mooseworks.GI.Plot(System.Drawing.Color.Red, true, Mooseworks.GI.PlotType.Points, "ConstPlot1", 0, Mooseworks.GI.Symbol.Diamond, null, 1, 0D, 10D, System.Drawing.Color.Red, System.Drawing.Color.Red, false, false),
        new Mooseworks.GI.Plot(System.Drawing.Color.Red, true, Mooseworks.GI.PlotType.Points, "ConstPlot2", 0, Mooseworks.GI.Symbol.Diamond, null, 1, 0D, 10D, System.Drawing.Color.Red, System.Drawing.Color.Red, false, false),
        new Mooseworks.GI.Plot(System.Drawing.Color.Red, true, Mooseworks.GI.PlotType.Points, "ConstPlot3", 0, Mooseworks.GI.Symbol.Diamond, null, 1, 0D, 10D, System.Drawing.Color.Red, System.Drawing.Color.Red, false, false),
        new Mooseworks.GI.Plot(System.Drawing.Color.Red, true, Mooseworks.GI.PlotType.Points, "ConstPlot4", 0, Mooseworks.GI.Symbol.Diamond, null, 1, 0D, 10D, System.Drawing.Color.Red, System.Drawing.Color.Red, false, false),
        new Mooseworks.GI.Plot(System.Drawing.Color.Red, true, Mooseworks.GI.PlotType.Points, "ConstPlot5", 0, Mooseworks.GI.Symbol.Diamond, null, 1, 0D, 10D, System.Drawing.Color.Red, System.Drawing.Color.Red, false, false),
        new Mooseworks.GI.Plot(System.Drawing.Color.Blue, true, Mooseworks.GI.PlotType.Symbols, "Symbols", 0, Mooseworks.GI.Symbol.Diamond, null, 1, 0D, 10D, System.Drawing.Color.Red, System.Drawing.Color.Red, false, false)
            };
            this.BaseChart.Size = new System.Drawing.Size(640, 425);
            this.BaseChart.TabIndex = 27;
            this.BaseChart.Title = new Mooseworks.GI.Title(true, "", new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black);
            this.BaseChart.XAxis = new Mooseworks.GI.XAxis(0D, 10D, new System.DateTime(2012, 3, 23, 13, 44, 58, 512), new System.DateTime(2012, 3, 23, 13, 54, 58, 512), 0, 4, System.Drawing.Color.Red, System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Black, new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold), new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular), 0, "", "h:mm:ss", Mooseworks.GI.LabelFormat.Value, Mooseworks.GI.AxisType.Linear, true, false);
            this.BaseChart.XAxisAutoScale = false;
            this.BaseChart.XAxisScrollbar = new Mooseworks.GI.AxisScrollbar(Mooseworks.GI.ScrollMode.Full, 0D, 10D);
            this.BaseChart.YLeftAxis = new Mooseworks.GI.YAxis(0D, 10D, new System.DateTime(2012, 3, 23, 13, 44, 58, 512), new System.DateTime(2012, 3, 23, 13, 54, 58, 512), 5, 4, System.Drawing.Color.Red, System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Black, new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold), new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular), 1, "", "h:mm:ss", Mooseworks.GI.LabelFormat.Value, Mooseworks.GI.AxisType.Linear, true, Mooseworks.GI.AxisPlacement.Left);
            this.BaseChart.YLeftAxisAutoScale = false;
            this.BaseChart.YLeftAxisScrollbar = new Mooseworks.GI.AxisScrollbar(Mooseworks.GI.ScrollMode.Full, 0D, 10D);
            this.BaseChart.YRightAxis = new Mooseworks.GI.YAxis(0D, 10D, new System.DateTime(2012, 3, 23, 13, 44, 58, 512), new System.DateTime(2012, 3, 23, 13, 54, 58, 512), 4, 4, System.Drawing.Color.Red, System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Black, new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular), new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular), 1, "", "h:mm:ss", Mooseworks.GI.LabelFormat.Value, Mooseworks.GI.AxisType.Linear, false, Mooseworks.GI.AxisPlacement.Right);
            this.BaseChart.YRightAxisScrollbar = new Mooseworks.GI.AxisScrollbar(Mooseworks.GI.ScrollMode.Full, 0D, 10D);
            // 
            // FormChartBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.BaseChart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChartBase";
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// Creates five image buttons at fixed positions along the bottom of the owner form and carries
    /// out their clicks on the given Graph.
    /// </summary>
    public class ChartButtonsMgr : IDisposable
    {
        private const string Extension = ".bmp";

        private Form ownerForm;

        private Graph graph;

        private ExtButton ebSaveToFile;
        private ExtButton ebPrint;
        private ExtButton ebZoomOut;
        private ExtButton ebZoomNormal;
        private ExtButton ebClose;

        /// <summary>
        /// Bitmap handle that GetBitmap fills when printing starts and that Print later reads.
        /// </summary>
        private IntPtr hBitmap;

        public ChartButtonsMgr(Form ownerForm, Graph graph)
        {
            this.ownerForm = ownerForm;
            this.graph = graph;

            CreateButton(out ebSaveToFile, new Point(583, 428), new Size(50, 50), ebSaveToFile_Click, Pue7Util.GetImage(Etxt.imgZapiszWykres));
            CreateButton(out ebPrint, new Point(523, 428), new Size(50, 50), ebPrint_Click, Pue7Util.GetImage(Etxt.imgDrukujWykres));
            CreateButton(out ebZoomNormal, new Point(3, 428), new Size(50, 50), ebZoomNormal_Click, Pue7Util.GetImage(Etxt.imgZoomNormal));
            CreateButton(out ebZoomOut, new Point(63, 428), new Size(50, 50), ebZoomOut_Click, Pue7Util.GetImage(Etxt.imgZoomOut));
            CreateButton(out ebClose, new Point(270, 428), new Size(100, 50), ebClose_Click, ResourcesDLL.Properties.Resources.ok_01);
        }

        /// <summary>
        /// The button is added to the owner form's controls, but it is disposed by this manager's
        /// Dispose.
        /// </summary>
        public void CreateButton(out ExtButton button, Point location, Size size, EventHandler handler, Image image)
        {
            button = new ExtButton();
            button.Location = location;
            button.Size = size;
            button.Click += handler;
            button.ImageActive = image;
            ownerForm.Controls.Add(button);
        }

        void ebZoomNormal_Click(object sender, EventArgs e)
        {
            graph.ZoomNormal();
        }

        void ebZoomOut_Click(object sender, EventArgs e)
        {
            graph.ZoomOut();
        }

        void ebClose_Click(object sender, EventArgs e)
        {
            ownerForm.Close();
        }

        /// <summary>
        /// The chart is captured as a bitmap first. Only if that succeeds does the print run start
        /// in a progress dialog; otherwise an error message is shown.
        /// </summary>
        void ebPrint_Click(object sender, EventArgs e)
        {
            if (!Pue7.Pue7Utils.Pcl.GetBitmap(graph, ref hBitmap))
            {
                Pue7MessageBox.Show(Etxt.msgBladOperacji, 3000);
                return;
            }

            FormDialogOperation.CreateDialogOperationAsync(Txt.Get(Etxt.uniwDrukowanie), Print);
        }

        /// <summary>
        /// Runs inside the dialog: it shows a message, lets the UI repaint, stops the watchdog, and
        /// then sends the captured bitmap to the printer.
        /// </summary>
        private void Print(FormDialogOperation form)
        {
            form.Message(Txt.Get(Etxt.uniwDrukowanie) + "...");
            Application.DoEvents();

            Watchdog.Instance.Stop();
            Pue7.Pue7Utils.Pcl.PrintControl(hBitmap, true, 0.95f);
        }

        /// <summary>
        /// Asks for a file name, and cancelling leaves without saving. The form is refreshed so the
        /// chart is redrawn after the edit dialog closes, and then it is saved as a .bmp under
        /// G.PendrivePath. Any exception is reported as a USB error.
        /// </summary>
        void ebSaveToFile_Click(object sender, EventArgs e)
        {
            try
            {
                string tmpName = string.Empty;

                if (FormEdit.EditText(Etxt.uniwNazwa, ref tmpName, true) != DialogResult.OK)
                {
                    return;
                }

                ownerForm.Refresh();

                graph.SaveToImageFile(G.PendrivePath + tmpName + Extension, 24);

                Pue7MessageBox.ShowSingle(Txt.Get(Etxt.msgOperacjaZakonczonaPoprawnie) + "\r\n" + tmpName + Extension, 3000);
            }
            catch (Exception)
            {
                Pue7MessageBox.Show(Etxt.msgBladUSB, 3000);
            }
        }

        public void Dispose()
        {
            ebSaveToFile.Dispose();
            ebPrint.Dispose();
            ebZoomOut.Dispose();
            ebZoomNormal.Dispose();
            ebClose.Dispose();
        }
    }

    public static class NiceNumbers
    {
        /// <summary>
        /// Rounds [min, max] outward to multiples of a tidy step close to range/(DesiredTicks-1).
        /// For example, min 0, max 11 and 6 ticks give step 2, limits 0..12, precision 0, and ticks
        /// floor(12.2/2+1) = 7, which becomes 5 after the adjustment below.
        /// </summary>
        public static void LooseLabels(double min, double max, int DesiredTicks, out double gMin, out double gMax, out int precision, out int ticks, out int subticks)
        {
            double range = max - min;
            double step = CalcStepSize(range / (DesiredTicks - 1), out subticks);

            gMin = Math.Floor(min / step) * step;
            gMax = Math.Ceiling(max / step) * step;

            // The number of decimal places is how far below 1 the step is: a step of 0.05 gives 2,
            // and steps of 1 or more give 0.
            precision = (int)Math.Max(-Math.Floor(Math.Log10(step)), 0);
            ticks = (int)Math.Floor((gMax + 0.1 * step - gMin) / step + 1);
            ticks = Math.Max(ticks - 2, 0);   //forced locally to account for irregular offsets on one end
        }

        /// <summary>
        /// Splits range into fraction × 10^exp and snaps the fraction to 1, 2, 5 or 10. For
        /// example, 2.2 gives step 2 with 3 subticks, and 0.42 gives exp -1, fraction 4.2 and step
        /// 0.5 with 4 subticks.
        /// </summary>
        private static double CalcStepSize(double range, out int subticks)
        {
            subticks = 4;
            int exp = (int)Math.Floor(Math.Log10(range));
            double fraction = range / Math.Pow(10, exp);
            double nice;

            if (fraction < 1.5)
            {
                nice = 1;
            }
            else if (fraction < 3)
            {
                nice = 2;
                subticks = 3;
            }
            else if (fraction < 7)
            {
                nice = 5;
            }
            else
            {
                nice = 10;
            }
            return nice * Math.Pow(10, exp);
        }
    }
}
