using System.Drawing;
using System.Windows.Forms;
using Pue7;

namespace Pue7XXXX
{
    /// <summary>
    /// Subclasses report their size, refresh on new data, and paint one model.
    /// </summary>
    abstract class BargrafView
    {
        protected Bargraf model;
        public BargrafView(Bargraf model)
        {
            this.model = model;
        }
        /// <summary>The size the view draws in; views that can be resized take a new one.</summary>
        public virtual Size ViewSize { get { return DefaultSize; } set { } }
        public virtual Size DefaultSize { get { return Size.Empty; } }
        /// <summary>Takes the colours and options of the bar graph configuration.</summary>
        public virtual void SetConfig(BargrafConfig cfg) { }
        public abstract void NewData();
        public abstract void Paint(PaintEventArgs e);
    }
}
