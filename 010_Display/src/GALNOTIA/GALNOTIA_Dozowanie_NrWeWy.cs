using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The editor GALNOTIA_Dozowanie puts into its "input number" and "output number" rows: the
    /// number (1 to 6) of the module's input or output used for dosing.
    /// </summary>
    public class GALNOTIA_Dozowanie_NrWeWy : XtraUserControl
    {
        private readonly NumericUpDown _numer = new NumericUpDown();

        public GALNOTIA_Dozowanie_NrWeWy()
        {
            _numer.Minimum = 1;
            _numer.Maximum = 6;
            _numer.Dock = DockStyle.Fill;
            Controls.Add(_numer);
            Height = _numer.Height;
        }

        public int Numer
        {
            get { return (int)_numer.Value; }
            set { _numer.Value = Math.Max(_numer.Minimum, Math.Min(_numer.Maximum, value)); }
        }
    }
}
