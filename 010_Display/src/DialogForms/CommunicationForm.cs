/*
 * Copies an Adres into the editors and, on Connect, writes the edits back into that same instance,
 * or into a new one when null was passed. It then asks the SetAdress handler whether it can
 * connect. If it can, the dialog ends with OK; if it cannot, or no handler is attached, it shows
 * "No connection" and stays open. Cancel leaves without calling the handler, but fields already
 * written by an earlier failed Connect stay changed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PoloczenieLibrary;

namespace Display.DialogForms
{
    /// <summary>
    /// The connection window: the address of the scale (Ethernet host and port, or a serial port)
    /// and its password. Connect hands the address to SetAdress (the main window connects and
    /// answers whether it worked); the window closes on success.
    /// </summary>
    public class CommunicationForm : XtraForm
    {
        public delegate bool SetAdressHandler(Adres adres);

        /// <summary>Connects with the address; true when the connection worked.</summary>
        public event SetAdressHandler SetAdress;

        private readonly Adres _adres;
        private readonly ComboBox _typ = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private readonly TextBox _ip = new TextBox { Dock = DockStyle.Top };
        private readonly NumericUpDown _port = new NumericUpDown { Minimum = 1, Maximum = 65535, Dock = DockStyle.Top };
        private readonly TextBox _com = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox _password = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };
        private readonly Label _status = new Label { Dock = DockStyle.Top, Height = 20 };

        public CommunicationForm(Adres adres)
        {
            // With a null address the form still has an object to fill and hand on.
            _adres = adres ?? new Adres();
            Text = "Communication";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 230);
            _typ.Items.AddRange(new object[] { TypPoloczenia.TCP, TypPoloczenia.RS232 });
            // Any type other than RS232 is shown as TCP.
            _typ.SelectedItem = _adres.Poloczenie == TypPoloczenia.RS232 ? TypPoloczenia.RS232 : TypPoloczenia.TCP;
            _ip.Text = _adres.IP;
            // NumericUpDown rejects values outside its range, so the port is clamped first; a
            // stored 0 shows as 1.
            _port.Value = Math.Max(1, Math.Min(65535, _adres.PortTCP));
            _com.Text = _adres.ComPort;
            _password.Text = _adres.Password;
            var connect = new Button { Text = "Connect", Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            connect.Click += (s, e) => Connect();
            // Top-docked controls added later sit higher, so the array is listed bottom-up: the
            // type list ends up at the top and the status line at the bottom.
            foreach (Control c in new Control[] { _status, _password, Caption("Password"), _com, Caption("Serial port"), _port, Caption("Port"), _ip, Caption("Address"), _typ })
                Controls.Add(c);
            Controls.Add(cancel);
            Controls.Add(connect);
            AcceptButton = connect;
            CancelButton = cancel;
        }

        private static Label Caption(string text)
        {
            return new Label { Text = text, Dock = DockStyle.Top, Height = 16 };
        }

        private void Connect()
        {
            _adres.Poloczenie = (TypPoloczenia)_typ.SelectedItem;
            // Host and serial port are trimmed, the password is not.
            _adres.IP = _ip.Text.Trim();
            _adres.PortTCP = (int)_port.Value;
            _adres.ComPort = _com.Text.Trim();
            _adres.Password = _password.Text;
            // With no handler attached this short-circuits to false and counts as a failed
            // connection.
            bool ok = SetAdress != null && SetAdress(_adres);
            if (ok)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                _status.Text = "No connection";
        }
    }
}
