/*
 * Hosts a Mooseworks.GI.Graph that fills the control and acts as a base for graph controls. The
 * constructor builds the graph, turns zoom off, sets an X range of zero to zero and calls Operate.
 * Refresh calls Operate again before the control repaints. A click on the graph asks the
 * application's module to change the graph type, and the legend is exposed through overridable
 * properties.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Mooseworks.GI;
using System.ComponentModel;

namespace Pue7.Pue7Utils
{
	/// <summary>
	/// Summary description for BaseGraph.
	/// </summary>
    public class BaseGraph : UserControl
    {
        #region Private Fields (5) 

        private double[,] _xvalues;
        private double[,] _yvalues;

        // Resource for UserControl. Sorry, but this is required.
        private System.ComponentModel.IContainer components = null;
        protected Mooseworks.GI.Graph graph;
        /// <summary>
        /// Holds the value last assigned through Visible, so ControlVisible reports the requested
        /// state even when base.Visible reads false because a parent is hidden.
        /// </summary>
        private bool _controlVisible = true;

        #endregion Private Fields 

        #region Constructors (1) 

        public BaseGraph()
        {
            // Must run first, because it creates graph, which the following lines configure.
            InitializeComponent();

            graph.AllowZoom = false;
            graph.Size = this.Size;

            _xvalues = new double[1, 1];
            _yvalues = new double[1, 1];

            graph.XAxis.MinValue = 0;
            graph.XAxis.MaxValue = 0;

            graph.Operate();
        }

        #endregion Constructors 

        #region Public Methods (1) 

        public override void Refresh()
        {
            // Operate is called before base.Refresh, so the repaint comes after it.
            graph.Operate();
            base.Refresh();
        }

        #endregion Public Methods 

        #region Public Properties (4) 

        /// <summary>
        /// Declared with new rather than override, so the flag is recorded only when Visible is set
        /// through a reference typed as BaseGraph.
        /// </summary>
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set 
            {
                _controlVisible = value;
                base.Visible = value;
            }
        }
        public bool ControlVisible
        {
            get { return _controlVisible; }
        }
        public virtual bool LegendVisible
        {
            get
            {
                return graph.Legend.Visible;
            }
            set
            {
                graph.Legend.Visible = value;
            }
        }
        public virtual LegendPlacement LegendLocation
        {
            get
            {
                return this.graph.Legend.Location;
            }
            set
            {
                this.graph.Legend.Location = value;
            }
        }

        #endregion Public Properties 

        #region Events (1) 

        private void graph_Click(object sender, EventArgs e)
        {
            FormBase.Instance.mod.OnAction(EAction.ActionChangeGraphType);
        }

        #endregion Events 

        #region Dispose (1) 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose 

        #region Private Methods (1) 

        private void InitializeComponent()
        {
            this.graph = new Mooseworks.GI.Graph();
            this.SuspendLayout();
            // 
            // graph
            // 
            this.graph.BackgroundGradientColor = System.Drawing.Color.White;
            this.graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graph.Location = new System.Drawing.Point(0, 0);
            this.graph.Name = "graph";
            this.graph.PlotBackgroundColor = System.Drawing.Color.Linen;
            this.graph.PlotBackgroundGradientColor = System.Drawing.Color.White;
            this.graph.Size = new System.Drawing.Size(640, 250);
            this.graph.TabIndex = 0;
            this.graph.Click += new System.EventHandler(this.graph_Click);
            // 
            // BaseGraph
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.graph);
            this.Name = "BaseGraph";
            this.Size = new System.Drawing.Size(640, 250);
            this.ResumeLayout(false);
        }

        #endregion Private Methods 
    }
}
