namespace Display.PUEHY
{
    public partial class PUEHY_Globalne
    {
        /// <summary>
        /// The globals page of a device: its controls are built first, then every editor is wired
        /// to the device's parameters.
        /// </summary>
        public PUEHY_Globalne(PUEHY_Device device) : base(device)
        {
            InitializeComponent();
            SetSaveFunctions();
        }
    }
}
