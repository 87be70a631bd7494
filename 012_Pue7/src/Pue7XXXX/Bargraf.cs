/*
 * User control that shows a bar graph and hands all drawing to a replaceable view object. Setting
 * Type chooses the view: FastWeight, ProgressBar, or LandrynkiBargrafView for anything else. The
 * control's size always comes from the chosen view, because writes to Size are ignored. NewData
 * stores the latest data and notifies the view, and the read-only properties expose fields of that
 * stored data.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Pue7;

namespace Pue7XXXX
{
    /// <summary>
    /// Kontrolka bargrafa.
    /// </summary>
    public partial class Bargraf : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private EBargrafType type = EBargrafType.Diodes;
        private BargrafView view;
        private BargrafData data;
        private int index;

        public Bargraf()
        {
            // The default view is created before InitializeComponent. Its ViewSize then overrides
            // the 640x108 size set there.
            view = new LandrynkiBargrafView(this);
            InitializeComponent();
            // base.Size is used because this class's own Size setter discards every value.
            base.Size = view.ViewSize;
        }

        /// <summary>
        /// Zniszczenie kontrolki.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tworzenie komponentów.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Bargraf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "Bargraf";
            this.Size = new System.Drawing.Size(640, 108);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Aktualna wartość bargrafa.
        /// </summary>
        public double Value { get { return data.value; } }

        /// <summary>
        /// Wartość minimalna.
        /// </summary>
        public double Min { get { return data.min; } }

        /// <summary>
        /// Wartość maksymalna.
        /// </summary>
        public double Max { get { return data.max; } }

        public double Zero { get { return data.zero; } }

        /// <summary>
        /// Zakres od wartości minimalnej do maksymalnej.
        /// </summary>
        public double Range { get { return data.range; } }

        /// <summary>
        /// Wartość bargrafa jest poniżej najniższego poziomu.
        /// </summary>
        public bool BelowLO { get { return data.belowLO; } }

        public bool Stab { get { return data.stab; } }

        /// <summary>
        /// Numer bargrafa.
        /// </summary>
        public int Index { get { return index; } set { index = value; } }

        /// <summary>
        /// Typ określający wyglądy bargrafu.
        /// </summary>
        public EBargrafType Type
        {
            get { return type; }
            set
            {
                // Setting the current type again is a no-op, so the view is not recreated. The
                // initial type is Diodes with a Landrynki view, so assigning Diodes first changes
                // nothing.
                if (type == value) return;
                type = value;
                switch (type)
                {
                    case EBargrafType.FastWeight:
                        view = new FastWeightBargrafView(this);
                        break;
                    case EBargrafType.ProgressBar:
                        view = new LinearBargrafView(this);
                        break;
                    default:
                        view = new LandrynkiBargrafView(this);
                        break;
                }
                base.Size = view.ViewSize;
                // None still gets a Landrynki view, but the control is hidden.
                Visible = type != EBargrafType.None;
            }
        }

        /// <summary>
        /// Nowe dane do bargrafa.
        /// </summary>
        public void NewData(ref BargrafData data)
        {
            // The data is stored before the view is notified, so the view sees the new values when
            // it reacts.
            this.data = data;
            view.NewData();
        }

        /// <summary>
        /// Rozmiar kontrolki.
        /// </summary>
        public new Size Size
        {
            get { return base.Size; }
            // Ignores assignments from the designer or from layout code. The size changes only
            // when Type installs a view with a different ViewSize.
            set { }
        }

        /// <summary>
        /// Left empty so the background is not erased; the visible result is only what the view
        /// draws in OnPaint.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The view draws first; base.OnPaint then raises the Paint event for any subscribers.
            view.Paint(e);
            base.OnPaint(e);
        }
    }
}
