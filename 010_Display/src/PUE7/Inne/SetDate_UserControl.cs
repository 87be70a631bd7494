using System;
using System.Text;
using System.Windows.Forms;
using PoloczenieLibrary;
using Translations;

namespace Display.PUE7.Inne
{
    /// <summary>
    /// Sets the terminal's clock: a date and a time (the computer's time to start with) and a
    /// button that sends them. The scale gets the editor's set-time command "SETDT y m d h m s"
    /// (the one PUEHY_Device.SetTime sends) and only the reply "SETDT OK" counts as done; Stop
    /// reports the result.
    /// </summary>
    public class SetDate_UserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>Raised after sending, with true when the scale confirmed the new time.</summary>
        public event Action<bool> Stop;

        private readonly DateTimePicker data;
        private readonly DateTimePicker czas;

        public SetDate_UserControl()
        {
            var teraz = DateTime.Now;
            data = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = teraz, Width = 120 };
            czas = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Value = teraz, Width = 120 };
            var ustaw = new DevExpress.XtraEditors.SimpleButton { Text = TransDict.Slownik.Translate("ID.SetDate_UserControl.Ustaw", false), Width = 120 };
            ustaw.Click += (s, e) =>
            {
                var wartosc = data.Value.Date + czas.Value.TimeOfDay;
                Stop?.Invoke(SetTime(wartosc));
            };

            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, Dock = DockStyle.Fill, WrapContents = false, AutoSize = true };
            panel.Controls.Add(new Label { Text = TransDict.Slownik.Translate("ID.SetDate_UserControl.Data:", false), AutoSize = true });
            panel.Controls.Add(data);
            panel.Controls.Add(new Label { Text = TransDict.Slownik.Translate("ID.SetDate_UserControl.Czas:", false), AutoSize = true });
            panel.Controls.Add(czas);
            panel.Controls.Add(ustaw);
            Controls.Add(panel);
            MinimumSize = panel.PreferredSize;
        }

        private static bool SetTime(DateTime value)
        {
            string napis = "SETDT " + value.Year + " " + value.Month + " " + value.Day + " " + value.Hour + " " + value.Minute + " " + value.Second + "\r\n";
            byte[] tab = PoloczenieClass.Send(Encoding.Default.GetBytes(napis), 1000);
            return tab != null && Encoding.Default.GetString(tab) == "SETDT OK\r\n";
        }
    }
}
