using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.Controler;
using Display.GARLEVIA.Model;
using PoloczenieLibrary;
using Rendatro.Streaming;

namespace Display.GALNOTIA.Controler
{
    /// <summary>
    /// Controller of a GALNOTIA weighing module: it holds the module's three parameter blocks
    /// (parameters, linearity, dynamic weighing), which of them the module has and whether each was
    /// sent, and puts the GALNOTIA menu into the main window.
    /// </summary>
    public partial class GALNOTIA_Device : Device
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
            // An edit of a block (on a page, or from a file) leaves it to be sent again.
            Parameters.PropertyChanged += (s, e) => ParamsTransmited = false;
            Linearity.PropertyChanged += (s, e) => LinearityTransmited = false;
            Dynamic.PropertyChanged += (s, e) => DynamicTransmited = false;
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
        /// Reads the three blocks from the module's RAM: the parameters (PARAMETERS, READ_FROM_RAM),
        /// the linearity (WEIGHT, LINIOWANIE, 0) and the dynamic weighing block (PARAMETERS,
        /// DYN_READ_FROM_RAM). A module that does not answer for the linearity or the dynamic block
        /// does not have it; one that does not answer the dosing read (DOSE, GET_DATA) has no dosing.
        /// </summary>
        public override bool Load()
        {
            byte[] parameters = ReadBlock(COMMAND.PARAMETERS, PARAMETERS_SUBCOMMAND.READ_FROM_RAM);
            if (parameters == null) return false;
            Parameters.Deserialize(parameters);
            byte[] linearity = ReadBlock(COMMAND.WEIGHT, WEIGHT_SUBCOMMAND.LINIOWANIE, 0);
            if (linearity != null) Linearity.Deserialize(linearity);
            byte[] dynamic = ReadBlock(COMMAND.PARAMETERS, PARAMETERS_SUBCOMMAND.DYN_READ_FROM_RAM);
            if (dynamic != null) Dynamic.Deserialize(dynamic);
            ParametersPresent = true;
            LinearityPresent = linearity != null;
            DynamicPresent = dynamic != null;
            DosingPresent = DosingRead() != null;
            ParamsTransmited = LinearityTransmited = DynamicTransmited = true;
            return true;
        }

        /// <summary>
        /// Writes the blocks the module has into its RAM (WRITE_TO_RAM, LINIOWANIE 1,
        /// DYN_WRITE_TO_RAM), then has it keep them (COPY_RAM_TO_FRAM).
        /// </summary>
        public override bool Save()
        {
            bool sent = ParamsTransmited = Request(COMMAND.PARAMETERS, PARAMETERS_SUBCOMMAND.WRITE_TO_RAM, Hex(Parameters.Serialize())) != null;
            if (LinearityPresent)
                sent &= LinearityTransmited = Request(COMMAND.WEIGHT, WEIGHT_SUBCOMMAND.LINIOWANIE, 1, Hex(Linearity.Serialize())) != null;
            if (DynamicPresent)
                sent &= DynamicTransmited = Request(COMMAND.PARAMETERS, PARAMETERS_SUBCOMMAND.DYN_WRITE_TO_RAM, Hex(Dynamic.Serialize())) != null;
            return sent && Request(COMMAND.PARAMETERS, PARAMETERS_SUBCOMMAND.COPY_RAM_TO_FRAM) != null;
        }

        /// <summary>A parameter file (*.KFG) holds the parameter block as Serialize writes it.</summary>
        public override bool LoadFromMemory(string typ, byte[] memory, bool fromfile = false)
        {
            if (memory == null || memory.Length == 0) return false;
            Parameters.Deserialize(memory);
            return true;
        }

        public override byte[] SaveToMemory()
        {
            return Parameters.Serialize();
        }

        /// <summary>
        /// Asks for the mass (WEIGHT, PYTANIE_O_MASE_2). The reply carries the mass, the unrounded
        /// mass, the tare, the status bits (0x0400 stable, 0x0800 tare, 0x1000 zero, bits 8-9 the
        /// range) and the unit.
        /// </summary>
        public override bool GetWeight()
        {
            string[] reply = Request(COMMAND.WEIGHT, WEIGHT_SUBCOMMAND.PYTANIE_O_MASE_2);
            int status, unit;
            if (reply == null || reply.Length < 8 || !int.TryParse(reply[5], out status) || !int.TryParse(reply[6], out unit))
                return false;
            Weight.Displaying = reply[2];
            Weight.TareValue = reply[4];
            Weight.Stable = (status & 0x0400) != 0;
            Weight.Tare = (status & 0x0800) != 0;
            Weight.Zero = (status & 0x1000) != 0;
            Weight.Scope = (byte)((status & 0x0300) >> 8);
            Weight.Unit = ((Rendatro.Devices.Database.Unit)unit).ToString();
            // The module weighs on one platform.
            Weight.Platform = "1";
            return true;
        }

        /// <summary>The block in the third field of the reply (after command and subcommand), as hex digits, two a byte.</summary>
        private static byte[] ReadBlock(params object[] fields)
        {
            string[] reply = Request(fields);
            if (reply == null || reply.Length < 4 || reply[2].Length % 2 != 0) return null;
            string hex = reply[2];
            try
            {
                return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private static string Hex(byte[] block)
        {
            return BitConverter.ToString(block).Replace("-", "");
        }

        /// <summary>
        /// Sends a frame of the module's commands (command, subcommand, data) and gives the fields
        /// of the reply; null when there is none, it answers another command, or its last field
        /// (the status) is not 0.
        /// </summary>
        private static string[] Request(params object[] fields)
        {
            string[] text = fields.Select(f => f is Enum ? Convert.ToInt32(f).ToString(CultureInfo.InvariantCulture) : Convert.ToString(f, CultureInfo.InvariantCulture)).ToArray();
            try
            {
                byte[] answer = PoloczenieClass.Send(new RendatroFrame(FrameDirection.HostToDevice, PoloczenieClass.RsAdres, text).Content.AsBinary, 2000);
                if (answer == null || answer.Length == 0) return null;
                string[] reply = RendatroFrame.Create(answer).Fields;
                if (reply.Length < 3 || reply[0] != text[0] || reply[1] != text[1] || reply[reply.Length - 1] != "0") return null;
                return reply;
            }
            catch (FrameException)
            {
                return null;
            }
        }

        private void OnPropertyChanged(string name)
        {
            NotifyPropertyChanged(name);
        }
    }
}
