using System.Drawing;
using System.Windows.Forms;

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
        public abstract Size ViewSize { get; }
        public abstract void NewData();
        public abstract void Paint(PaintEventArgs e);
    }
}
