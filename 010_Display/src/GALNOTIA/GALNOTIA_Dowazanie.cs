using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.GALNOTIA.Controler;
using MiroVex;
using PoloczenieLibrary;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The GALNOTIA menu page of top-up dosing: the module doses up to the set point given here (the
    /// dosing block read from the module, with this set point and the top-up option), and the page
    /// shows the dosing state and the mass against the set point, as the dosing page does.
    /// </summary>
    public class GALNOTIA_Dowazanie : GALNOTIA_BasicPanel
    {
        private readonly KBTextControl _setPoint = new KBTextControl { LabelText = "Masa docelowa:", TextValue = "---", ControlWidth = 150, Dock = DockStyle.Top };
        private readonly LabelControl _status = new LabelControl { Text = "STOP", Dock = DockStyle.Top, Height = 24 };
        private readonly ProgressBarControl _bar = new ProgressBarControl { Dock = DockStyle.Top };
        private readonly SimpleButton _start = new SimpleButton { Text = "Start doważania", Dock = DockStyle.Left, Width = 120 };
        private readonly SimpleButton _stop = new SimpleButton { Text = "Stop doważania", Dock = DockStyle.Left, Width = 120 };
        private GALNOTIA_DosingParams _dosing = new GALNOTIA_DosingParams();
        private Timer _timer;

        public GALNOTIA_Dowazanie(GALNOTIA_Device device) : base(device)
        {
            var buttons = new PanelControl { Dock = DockStyle.Top, Height = 30 };
            buttons.Controls.Add(_start);
            buttons.Controls.Add(_stop);
            var group = new GroupControl { Text = "Doważanie", Dock = DockStyle.Fill, Padding = new Padding(10) };
            group.Controls.Add(buttons);
            group.Controls.Add(_bar);
            group.Controls.Add(_status);
            group.Controls.Add(_setPoint);
            Controls.Add(group);
            _start.Click += (s, e) =>
            {
                // The block is copied through Serialize/Deserialize so the edits go to a new
                // object. _dosing is replaced only by the block actually sent.
                GALNOTIA_DosingParams p = GALNOTIA_DosingParams.Deserialize(_dosing.Serialize());
                float setPoint;
                // An entry that does not parse keeps the set point of the last block read, e.g.
                // "---" before any read. The decimal separator follows the current culture.
                if (float.TryParse(_setPoint.TextValue, out setPoint)) p.wartosc_progu_1 = setPoint;
                // The OR adds the top-up flag and keeps the other mode bits of the block read.
                p.tryb |= GALNOTIA_DosingParams.Dowazanie;
                _dosing = p;
                Device.DosingStart(p);
            };
            _stop.Click += (s, e) => Device.DosingStop();
            System.EventHandler shown = (s, e) =>
            {
                // This also runs when the page is taken out or hidden. The timer is stopped then,
                // so the module is polled only while the page shows.
                if (Parent == null || !Visible) { _timer?.Stop(); return; }
                // Offline, nothing is read and the timer is not started.
                if (!PoloczenieClass.Connected) return;
                GALNOTIA_DosingParams read = Device.DosingRead();
                // A null read leaves both _dosing and the field text unchanged.
                if (read != null) { _dosing = read; _setPoint.TextValue = read.wartosc_progu_1.ToString(); }
                // The timer is made once and reused. The lambda reads _dosing at each tick, so a
                // set point sent by Start shows at once.
                if (_timer == null) _timer = GALNOTIA_Dozowanie.DosingTimer(this, () => GALNOTIA_Dozowanie.ShowDosingState(Device, _status, _bar, _dosing.wartosc_progu_1, false));
                _timer.Start();
            };
            // The page can come into view either by getting a parent or by becoming visible, so
            // both events run the same check.
            ParentChanged += shown;
            VisibleChanged += shown;
        }
    }
}
