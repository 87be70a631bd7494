using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Display.Controler;
using Display.GALNOTIA.Controler;
using Display.GARLEVIA.Controler;
using Display.PUEHY;
using Display.R_Scale.Controler;
using Display.WLC.Controler;
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;

namespace Display
{
    /// <summary>
    /// The members of the main window that its pieces and pages call: the device controller of
    /// each scale family, reading and sending the parameters (scale, file), the production mode,
    /// the version check, the encryption of the stored database connection and the automatic
    /// logout.
    /// </summary>
    public partial class MainForm
    {
        #region Device controllers

        public static PUEHY_Device PuehyDevice
        {
            get { return _PuehyDevice; }
            set { _PuehyDevice = value; }
        }

        public static GARLEVIA_Device HY4Device
        {
            get { return _hy4Device; }
            set { _hy4Device = value; }
        }

        /// <summary>Created on first use, in the panels of the main window.</summary>
        public static GALNOTIA_Device GalnotiaDevice
        {
            get
            {
                if (_GalnotiaDevice == null && OknoMain != null)
                    _GalnotiaDevice = new GALNOTIA_Device(OknoMain.MenuLeft_panelControl, OknoMain.MainPanel_panelControl);
                return _GalnotiaDevice;
            }
            set { _GalnotiaDevice = value; }
        }

        public static R_Device R_Device
        {
            get
            {
                if (_rDevice == null && OknoMain != null)
                    _rDevice = new R_Device(OknoMain.MenuLeft_panelControl, OknoMain.MainPanel_panelControl);
                return _rDevice;
            }
        }

        public static WLC_Device WLC_Device
        {
            get
            {
                if (_wlcDevice == null && OknoMain != null)
                    _wlcDevice = new WLC_Device(OknoMain.MenuLeft_panelControl, OknoMain.MainPanel_panelControl);
                return _wlcDevice;
            }
        }

        /// <summary>The controller of the family of the connected scale (or of the scale type last worked with).</summary>
        private Device CurrentDevice
        {
            get
            {
                string family = PoloczenieClass.Connected ? PoloczenieClass.ScaleFamily : Settings.TypWagi;
                family = family ?? string.Empty;
                if (Regex.IsMatch(family, "Pue *7L", RegexOptions.IgnoreCase))
                    return HY4Device ?? (HY4Device = new GARLEVIA_Device(MenuLeft_panelControl, MainPanel_panelControl));
                if (Regex.IsMatch(family, "R Series", RegexOptions.IgnoreCase))
                    return R_Device;
                if (Regex.IsMatch(family, "WTC Series", RegexOptions.IgnoreCase))
                    return WLC_Device;
                if (Regex.IsMatch(family, "GALNOTIA", RegexOptions.IgnoreCase))
                    return GalnotiaDevice;
                return PuehyDevice ?? (PuehyDevice = new PUEHY_Device(MenuLeft_panelControl, MainPanel_panelControl));
            }
        }

        #endregion

        #region Production mode

        public static event OnProductionChanged ProductionChanged;

        /// <summary>Production (factory) mode: the factory pages are shown.</summary>
        public static bool Production
        {
            get { return _production; }
            set
            {
                _production = value;
                ProductionChanged?.Invoke(value);
            }
        }

        #endregion

        #region Versions and defaults

        /// <summary>True when version is the same as or newer than minimum ("2.7.1").</summary>
        public static bool CheckVersion(string version, string minimum)
        {
            return new CompareVersions().Compare(version ?? string.Empty, minimum ?? string.Empty) >= 0;
        }

        /// <summary>The default PUE 7 parameters of the window's language (default_PUE7xx.rcf), or null.</summary>
        public static Parameters DefaultValuesPUE7
        {
            get
            {
                if (_defaultPUE7 == null && OknoMain != null) OknoMain.GetDefaults();
                return _defaultPUE7;
            }
        }

        /// <summary>The default PUE 7.1 parameters of the window's language (default_PUE71xx.rcf), or null.</summary>
        public static Parameters DefaultValuesPUE71
        {
            get
            {
                if (_defaultPUE71 == null && OknoMain != null) OknoMain.GetDefaults();
                return _defaultPUE71;
            }
        }

        /// <summary>The unit of a lab scale reading as the unit of the weight panel (same names; None when it has none).</summary>
        private static void PrepareUnit(Rendatro.Devices.PUE7Lab.Unit labUnit, out Rendatro.Devices.Database.Unit unit)
        {
            if (!Enum.TryParse(labUnit.ToString(), out unit))
                unit = Rendatro.Devices.Database.Unit.None;
        }

        #endregion

        #region Parameters: scale and file

        /// <summary>Reads the parameters (with the pages: the database and audit trail too) from the connected scale and shows the pages of its family.</summary>
        public void OpenFromNetwork(Parameters parameters, bool showPanels, bool waitForm)
        {
            if (!PoloczenieClass.Connected) return;
            Settings.TypWagi = PoloczenieClass.ScaleFamily;
            Device device = CurrentDevice;
            bool wait = waitForm && !splashScreenManager1.IsSplashFormVisible;
            if (wait) splashScreenManager1.ShowWaitForm();
            bool ok;
            try
            {
                ok = device.Load();
                if (ok && showPanels) ReadDatabaseAndAuditTrail(device);
            }
            finally
            {
                if (wait) splashScreenManager1.CloseWaitForm();
            }
            if (ok && showPanels)
            {
                device.LoadPanels();
                ShowAuditTrail(device);
            }
        }

        /// <summary>
        /// Opens a parameter file (.rcf) into the pages of the current family, or an audit trail
        /// file (.txt) into the grid. With parameters given, the file is read into them instead
        /// (the language defaults).
        /// </summary>
        public bool OpenFromFile(string path, Parameters parameters, bool defaults)
        {
            try
            {
                if (parameters != null)
                    return parameters.Serializer.Deserialize(File.ReadAllBytes(path));
                if (string.Equals(Path.GetExtension(path), ".txt", StringComparison.OrdinalIgnoreCase))
                    return OpenCFRFile(path);
                Device device = CurrentDevice;
                if (!device.LoadFromMemory(Settings.TypWagi, File.ReadAllBytes(path), true)) return false;
                device.LoadPanels();
                return true;
            }
            catch (Exception)
            {
                if (!defaults)
                    MessageBox.Show(Translations.TransDict.Slownik.Translate("ID.MainForm.Nie można wczytać pliku", false) + Environment.NewLine + path);
                return false;
            }
        }

        /// <summary>Writes the parameters of the current family to a file.</summary>
        public void SaveToFile(string path)
        {
            byte[] data = CurrentDevice.SaveToMemory();
            if (data != null) File.WriteAllBytes(path, data);
        }

        /// <summary>Sends the parameters of the current family to the connected scale.</summary>
        public void SendToScale(bool closeAfter)
        {
            if (!PoloczenieClass.Connected) return;
            bool sent;
            // Save throws its control exceptions "OK" (nothing left to send), "Retry" (its dialog cancelled) and "Cancel"
            // (the factory parameters' question cancelled): a completed send and cancels, not failures. Any other (e.g.
            // the terminal's family not matching) is shown.
            try { sent = CurrentDevice.Save(); }
            catch (Exception e) when (e.Message == "OK" || e.Message == "Retry" || e.Message == "Cancel") { sent = e.Message == "OK"; }
            catch (Exception e) { MessageBox.Show(e.Message); sent = false; }
            if (sent && closeAfter)
            {
                Zamknij = true;
                Close();
            }
        }

        #endregion

        #region Stored database connection

        /// <summary>Encrypts a text with the window's Key and IV (AES), as Base64.</summary>
        public static string encrypt(string text)
        {
            using (var aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateEncryptor(Key, IV))
            {
                byte[] data = Encoding.UTF8.GetBytes(text ?? string.Empty);
                return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>Decrypts a text made by encrypt.</summary>
        public static string decrypt(string text)
        {
            using (var aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateDecryptor(Key, IV))
            {
                byte[] data = Convert.FromBase64String(text ?? string.Empty);
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        #endregion

        #region Window

        /// <summary>Disposes the designer's components with the window (its timers stop with it).</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The connection notices go to the named pipe from PoloczenieClass itself
        /// (PoloczenieLibrary.Pipes.Pipe); the window has nothing more to set up.
        /// </summary>
        private static bool PipeInitialization()
        {
            return true;
        }

        /// <summary>Restarts the window (the program builds a new one with the settings).</summary>
        private void dcz(MainForm window, InitialSettings settings, EWindow windowType)
        {
            Restart.Invoke(window, settings, windowType);
        }

        /// <summary>Closes the wait window when it is shown (force: the caller shows a message next).</summary>
        public void CloseWaitForm(bool force = false)
        {
            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Started with an address: connect at once (and read the parameters when the schedule says so).
            if (Connect && Settings != null && Settings.Adres != null && SetConnection(Settings.Adres) && LoadFlag)
                OpenFromNetwork(Parametry as Parameters, true, true);
        }

        private void simpleButton1_ChangeUICues(object sender, UICuesEventArgs e)
        {
        }

        private void loguotButton_Click(object sender, EventArgs e)
        {
            LoginForm();
        }

        /// <summary>Runs the automatic logout timer (off while the remote desktop is open).</summary>
        public bool LoginTimerState
        {
            get { return _timer != null && _timer.Enabled; }
            set { if (_timer != null) _timer.Enabled = value && Settings != null && Settings.LogoutAfterTimeoutEnabled; }
        }

        /// <summary>
        /// Counts the time without mouse movement; after _timeoutToLogout milliseconds the user is
        /// logged out (the login window comes back).
        /// </summary>
        private void InitTimerForCheckCursorPosition()
        {
            System.Drawing.Point last = Cursor.Position;
            _timer = new System.Timers.Timer(1000);
            _timer.Elapsed += (s, e) =>
            {
                System.Drawing.Point now = Cursor.Position;
                if (now != last)
                {
                    last = now;
                    _timeCounter = 0;
                    return;
                }
                _timeCounter += 1000;
                if (_timeCounter < _timeoutToLogout) return;
                _timeCounter = 0;
                _timer.Enabled = false;
                if (IsHandleCreated) BeginInvoke(new Action(LoginForm));
            };
        }

        #endregion
    }
}
