using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.Controler;
using Display.GARLEVIA.Model;

namespace Display.GALNOTIA.Controler
{
    /// <summary>
    /// Controller of a GALNOTIA weighing module: it holds the module's three parameter blocks
    /// (parameters, linearity, dynamic weighing), which of them the module has and whether each was
    /// sent, and puts the GALNOTIA menu into the main window.
    /// </summary>
    public class GALNOTIA_Device : Device
    {
        private GALNOTIA_Menu _menu;
        private bool _fabryczneVisible;
        private bool _parametersPresent = true;
        private bool _linearityPresent;
        private bool _dynamicPresent;

        public GALNOTIA_Device(PanelControl menu, PanelControl main) : base(menu, main)
        {
            Parameters = new GALNOTIA_Parameters();
            Linearity = new GALNOTIA_Linearity();
            Dynamic = new GALNOTIA_Dynamic();
            Weight = new GARLEVIA_Weighting();
            ParamsTransmited = true;
            LinearityTransmited = true;
            DynamicTransmited = true;
        }

        public GALNOTIA_Parameters Parameters { get; private set; }

        public GALNOTIA_Linearity Linearity { get; private set; }

        public GALNOTIA_Dynamic Dynamic { get; private set; }

        /// <summary>The module's weight readout has the same fields as GARLEVIA's (mass, unit, tare, platform, range).</summary>
        public new GARLEVIA_Weighting Weight
        {
            get { return base.Weight as GARLEVIA_Weighting; }
            set { base.Weight = value; }
        }

        /// <summary>False while the parameter block holds changes not yet sent to the module.</summary>
        public bool ParamsTransmited { get; set; }

        public bool LinearityTransmited { get; set; }

        public bool DynamicTransmited { get; set; }

        /// <summary>While set (the Informacje page is shown) the module is asked for its divisions.</summary>
        public bool AskForDzialki { get; set; }

        public bool AskForDzialkiTemp { get; set; }

        public bool FabryczneVisible
        {
            get { return _fabryczneVisible; }
            set { _fabryczneVisible = value; OnPropertyChanged(nameof(FabryczneVisible)); }
        }

        public bool ParametersPresent
        {
            get { return _parametersPresent; }
            set { _parametersPresent = value; OnPropertyChanged(nameof(ParametersPresent)); }
        }

        public bool LinearityPresent
        {
            get { return _linearityPresent; }
            set { _linearityPresent = value; OnPropertyChanged(nameof(LinearityPresent)); }
        }

        public bool DynamicPresent
        {
            get { return _dynamicPresent; }
            set { _dynamicPresent = value; OnPropertyChanged(nameof(DynamicPresent)); }
        }

        public override void LoadPanels()
        {
            Form form = MainPanel.FindForm();
            MiroVex.Static.Drawing.SuspendDrawing(form);

            MainPanel.Controls.Clear();
            MenuPanel.Controls.Clear();

            if (_menu == null || _menu.IsDisposed)
                _menu = new GALNOTIA_Menu(this);

            MenuPanel.Controls.Add(_menu);
            _menu.Dock = DockStyle.Fill;
            MenuPanel.Invalidate();

            MiroVex.Static.Drawing.ResumeDrawing(form);
        }

        /// <summary>
        /// The weight frame of the GALNOTIA module (COMMAND.WEIGHT) is not described anywhere in
        /// the code base, so no reading is made and the last readout stays as it is.
        /// </summary>
        public override bool GetWeight()
        {
            return false;
        }

        private void OnPropertyChanged(string name)
        {
            NotifyPropertyChanged(name);
        }
    }
}
