using System;
using System.Windows.Forms;
using taldaNia;

namespace Display.CommonObjects
{
    /// <summary>
    /// The terminal part of an Info page: the program and image versions and the Wi-Fi state as the
    /// terminal reports them (Read), and a button that sets the terminal's clock to the computer's.
    /// Each family gives its own reads and its own clock setting; a read a family has none of
    /// (null) is not shown.
    /// </summary>
    public class TerminalInfoPanel : FlowLayoutPanel
    {
        private readonly ITranslatable _owner;
        private readonly Func<string> _programVersion;
        private readonly Func<string> _imageVersion;
        private readonly Func<CheckState> _wifi;
        private readonly Label _program = new Label { Name = "program", AutoSize = true };
        private readonly Label _image = new Label { Name = "image", AutoSize = true };
        private readonly CheckBox _wifiState = new CheckBox { Name = "wifi", AutoSize = true, ThreeState = true, AutoCheck = false, Text = "Wi-Fi" };
        private readonly Button _setTime = new Button { Name = "setTime", AutoSize = true };
        private readonly Label _clock = new Label { Name = "clock", AutoSize = true };

        public TerminalInfoPanel(ITranslatable owner, Func<string> programVersion, Func<string> imageVersion, Func<CheckState> wifi, Func<DateTime, bool> setTime)
        {
            _owner = owner;
            _programVersion = programVersion;
            _imageVersion = imageVersion;
            _wifi = wifi;
            Dock = DockStyle.Top;
            AutoSize = true;
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            Padding = new Padding(6);
            _setTime.Click += (s, e) =>
            {
                DateTime now = DateTime.Now;
                _clock.Text = setTime(now)
                    ? owner.Translate("ClockSet", "Ustawiono czas wagi") + ": " + now
                    : owner.Translate("ClockNotSet", "Nie ustawiono czasu wagi");
            };
            Controls.Add(_program);
            if (imageVersion != null) Controls.Add(_image);
            if (wifi != null) Controls.Add(_wifiState);
            Controls.Add(_setTime);
            Controls.Add(_clock);
        }

        /// <summary>Reads the versions and the Wi-Fi state from the terminal.</summary>
        public void Read()
        {
            _program.Text = _owner.Translate("ProgramVersion", "Wersja programu") + ": " + _programVersion();
            if (_imageVersion != null)
                _image.Text = _owner.Translate("ImageVersion", "Wersja obrazu") + ": " + _imageVersion();
            if (_wifi != null)
                _wifiState.CheckState = _wifi();
            _setTime.Text = _owner.Translate("SetTime", "Ustaw czas wagi (czas komputera)");
        }
    }
}
