using Display.CommonObjects;
using taldaNia;

namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the terminal information, read-only: module and parameter
    /// version, serial number and version of the bottom plate; above them the program and image
    /// versions and the Wi-Fi state read from the terminal whenever the page is shown, and the
    /// button that sets the terminal's clock.
    /// </summary>
    public class PUEHY_Info : PUEHY_SectionsPanel
    {
        private readonly TerminalInfoPanel _terminal;

        public PUEHY_Info(PUEHY_Device device)
            : base(device, true)
        {
            _terminal = new TerminalInfoPanel(this, device.ProgramVersion, device.ImageVersion, device.CheckWifi, device.SetTime);
            Controls.Add(_terminal);
        }

        public override void Reload()
        {
            base.Reload();
            _terminal?.Read();
        }

        protected override void Fill(PUEHY_Parameters parameters)
        {
            Add(null, parameters, "ModuleName", "Version");
            Add(this.Translate("BottomPlate"), parameters.BottomPlate, "Nr_Fabryczny", "Version");
        }
    }
}
