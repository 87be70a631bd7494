/*
 * Base form for the device's screens. Each instance joins a shared list used by UpdateAllUI and
 * CloseAll, and the currently active one is published as ActiveForm. It also reads a USB barcode
 * scanner that types like a keyboard. OnKeyPress routes key presses that come after the prefix
 * code into ScannerHID, which buffers them until the suffix code arrives or 30 ms pass with no
 * key. FinishHidScanner then either sends the framed text as a barcode or replays the keys, with
 * ScannerInProcess set until the F16 it sends afterwards reaches OnKeyDown. Key, click and
 * activation times feed LastClickTime.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;


namespace Pue7
{
    public class FormPue7 : Form
    {
        static List<FormPue7> forms = new List<FormPue7>();

        public static UdpSender sender = new UdpSender();

        byte[] keyBuffor = new byte[100];
        private bool _keyHandled;
        /// <summary>
        /// Holds the most recently constructed form, not the active one, and Dispose does not clear
        /// it.
        /// </summary>
        private static FormPue7 _instance;
        private bool barcodeMode;
        private int lastKeyValue;
        /// <summary>
        /// Characters of the current scanner burst. It is created together with the timer on the
        /// first captured key and cleared at the end of every FinishHidScanner.
        /// </summary>
        private List<char> keyCharBuffor;
        private int keyIndex;
        private int lastTime;
        private string Start;
        private string Start2;
        private string End;
        private string End2;
        public int lastScanTime;
        /// <summary>
        /// Created lazily in ScannerHID with a 30 ms interval. Its Tick calls FinishHidScanner, so
        /// a 30 ms gap between keys ends a burst.
        /// </summary>
        private Timer timer;
        /// <summary>
        /// Environment.TickCount, in milliseconds, of the last key down, click or activation. It is
        /// exposed through LastClickTime.
        /// </summary>
        int lastClickTime = System.Environment.TickCount;

        public static FormPue7 FormInstance
        {
            get { return _instance; }
        }

        public bool KeyHandled
        {
            get
            {
                return _keyHandled;
            }
            set
            {
                _keyHandled = value;
            }
        }

        public FormPue7()
        {
            _instance = this;

            Control tmp = new Control();
            tmp.Size = new Size(0, 0);
            Controls.Add(tmp);

            forms.Add(this);
            // Key events reach this form's handlers before the focused control. The hiding
            // KeyPreview property below drops writes, so callers holding a FormPue7 reference
            // cannot turn this off.
            base.KeyPreview = true;
            // As on the device, a form shows where its Location puts it (the screen's corner unless set).
            StartPosition = FormStartPosition.Manual;
        }

        public static void UpdateAllUI()
        {            
            foreach (FormPue7 form in forms)
            {
                form.UpdateUI();
            }
        }


        protected override void Dispose(bool disposing)
        {
            // Removing the form before base disposal keeps UpdateAllUI and CloseAll from reaching
            // it afterwards.
            forms.Remove(this);
            base.Dispose(disposing);
        }

        public virtual void UpdateUI()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // UpdateUI runs before base.OnLoad, so Load event handlers already see the refreshed
            // state.
            UpdateUI();
            base.OnLoad(e);
        }

        public void SetCenterPosition()
        {
            // Centres the form on a 640×480 screen. A 400×300 form goes to (120, 90), and a form
            // larger than the screen gets a negative coordinate.
            Location = new Point((640 - Size.Width) / 2, (480 - Size.Height) / 2);
        }

        new public bool KeyPreview
        {
            get
            {
                return base.KeyPreview;
            }
            // Writes are discarded; only code holding the form as a plain Form reaches the base
            // setter.
            set
            {

            }
        }
        bool scannerInProcess;
        int scannerTime;
        public bool ScannerInProcess
        {
            get
            {
                return scannerInProcess;
            }
            set
            {
                scannerTime = Environment.TickCount;
                scannerInProcess = value;
            }
        }

        void ScannerHID(KeyPressEventArgs key)
        {
            // On the first captured key, the timer is created already enabled and the buffer
            // starts empty.
            if (timer == null)
            {
                timer = new Timer();
                timer.Tick += new EventHandler(FinishHidScanner);
                timer.Interval = 30;
                timer.Enabled = true;
                keyIndex = 0;
                keyCharBuffor = new List<char>();
            }
            // A disabled timer means the previous burst was finished, so a new burst starts from
            // an empty buffer.
            if (timer.Enabled == false)
            {
                keyIndex = 0;
                keyCharBuffor.Clear();                
                timer.Enabled = true;
            }

            if (timer.Enabled)
            {
                // Disabling and then re-enabling around the append restarts the 30 ms countdown.
                // The burst therefore ends only after 30 ms with no key.
                timer.Enabled = false;
                keyCharBuffor.Add(key.KeyChar);
                // ToString("x2") yields lowercase hex, for example carriage return gives "0d", so
                // Sufiks must be written in lowercase to match. With a two-code suffix such as
                // "0d0a" no single key matches, and the pause ends the burst instead.
                if (((int)key.KeyChar).ToString("x2") == Config.BarCode.Sufiks)
                {
                    ScannerInProcess = true;
                    FinishHidScanner(this, null);
                    return;
                }
                
                timer.Enabled = true;
            }

        }

        bool prefixFounded;

        void FinishHidScanner(object sender, System.EventArgs e)
        {
            bool testMode = FormEdit.TestMode;
            // Stopping the timer keeps it from ticking again on a finished burst. The next
            // ScannerHID call sees it disabled and starts afresh.
            timer.Enabled = false;
            // If reading the configuration throws, End is still empty and no character's code
            // equals it. Outside test mode the buffer then falls through to being typed back as
            // keys.
            try
            {
                Start = string.Empty;
                Start2 = string.Empty;
                End = string.Empty;
                End2 = string.Empty;
                // Prefix and suffix are hex strings of one code (2 digits) or two codes (4
                // digits), in the order they arrive. With four digits the outer code is checked:
                // the first two of the prefix, the last two of the suffix, e.g. "0d0a" makes End "0a".
                if (Config.BarCode.Prefiks.Length <= 2)
                {
                    Start = Config.BarCode.Prefiks;
                }
                else if (Config.BarCode.Prefiks.Length == 4)
                {
                    Start = Config.BarCode.Prefiks.Substring(0, 2);
                    Start2 = Config.BarCode.Prefiks.Substring(2, 2);
                }
                if (Config.BarCode.Sufiks.Length <= 2)
                {
                    End = Config.BarCode.Sufiks;
                }
                else if (Config.BarCode.Sufiks.Length == 4)
                {
                    End = Config.BarCode.Sufiks.Substring(2, 2);
                    End2 = Config.BarCode.Sufiks.Substring(0, 2);
                }
            }
            catch
            {
            }
            // Test mode sends the whole buffer, prefix and suffix included, and also stores it in
            // FullBarcode and HexBarcode.
            if (testMode)
            {
                string test = "";
                for (int i = 0; i < keyCharBuffor.Count; i++)
                {
                    test += keyCharBuffor[i];
                }
                ScannerInProcess = true;
                BaseDevice.BarCode.FullBarcode = test;
                BaseDevice.BarCode.HexBarcode = FormEdit.ConvertToHex(test);
                BaseDevice.BarCode.SendAsBarcode(test);
                keyIndex = 0;
            }
            // More than four characters with the configured first and last character count as a
            // barcode; anything else is typed back as ordinary keys. In test mode the raw code went
            // out above, and nothing more.
            else if (keyCharBuffor.Count > 4 && Start == ((int)keyCharBuffor[0]).ToString("x2") && End == ((int)keyCharBuffor[keyCharBuffor.Count - 1]).ToString("x2"))
            {
                int ktoryStart = Config.BarCode.Prefiks.Length == 2 ? 1 : 2;
                int ktoryEnd = Config.BarCode.Sufiks.Length == 2 ? 1 : 2;

                string str = string.Empty;
                for (int i = ktoryStart; i < keyCharBuffor.Count - ktoryEnd; i++)
                {
                    str += keyCharBuffor[i];
                }
                ScannerInProcess = true;
                BaseDevice.BarCode.SendAsBarcode(str);
            }
            else
            {
                // Not a barcode: the characters are sent again as keystrokes, in order, while
                // ScannerInProcess is set.
                ScannerInProcess = true;

                for (int i = 0; i < keyCharBuffor.Count; i++)
                {
                    Keyboard.SendChar(keyCharBuffor[i]);
                }
            }
            // F16 is sent last in every branch. When it arrives, OnKeyDown clears ScannerInProcess
            // and capture resumes.
            Keyboard.SendInput(Keys.F16, false);
            keyCharBuffor.Clear();
            // The next capture again needs the prefix code to be seen first.
            prefixFounded = false;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    CaptureForm();
                    break;
                case Keys.F22:
                    PowerOff();
                    break;
            }

            Keyboard.GetKeyState(165);

            base.OnKeyUp(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            lastClickTime = Environment.TickCount;
            if (e.KeyCode == Keys.F16)
            {
                ScannerInProcess = false;
                e.Handled = true;
                // F16 gives no key press, so no mark is left to swallow the operator's next key.
                _keyHandled = false;
                return;
            }
            
            // Any other function key also clears the replay mark, so capture can resume even
            // without the F16.
            if (ScannerInProcess && e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F24)
            {
                ScannerInProcess = false;
            }
            if (e.Alt)
            {
                Txt.AltPressed(e);
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Once the prefix (its first code) is seen, every later key counts as scanner input until
        /// FinishHidScanner resets the flag. A null argument only reads the flag; test mode always
        /// returns true.
        /// </summary>
        public bool PrefixFounded(KeyPressEventArgs e)
        {
            if (FormEdit.TestMode)
            {
                return true;
            }
            if (e == null)
            {
                return prefixFounded;
            }
            if (Config.BarCode.Prefiks.Length >= 2 && ((int)e.KeyChar).ToString("x2") == Config.BarCode.Prefiks.Substring(0, 2))
            {
                prefixFounded = true;
            }            
            return prefixFounded;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Keys replayed by FinishHidScanner (ScannerInProcess until its F16) go to the form, not back to capture.
            if (Config.BarCode.Port == EBarCodeReaderPorts.USB && !ScannerInProcess && PrefixFounded(e))
            {
                // Marking captured keys handled keeps the focused control from receiving them. In
                // test mode PrefixFounded always returns true, so with a USB reader every key
                // press outside a replay is captured.
                e.Handled = true;
                ScannerHID(e);                
                lastScanTime = System.Environment.TickCount;
                return;
            }
            else
            {
                // The flag, set through KeyHandled, swallows exactly one following key press. It
                // is cleared on every key press that reaches this branch, whether handled or not.
                if (_keyHandled)
                {
                    e.Handled = true;
                }
                _keyHandled = false;
            }
            base.OnKeyPress(e);
        }

        protected virtual void CaptureForm()
        {
            Pue7Util.CaptureForm();
        }

        protected virtual void PowerOff()
        {
            Pue7MessageBox.ShowSingle(Etxt.msgNieMoznaTerazWylaczyc, 3000);
        }

        public static void CloseAll()
        {
            // Iterates over a copy because closing can dispose a form, and Dispose removes it from
            // forms. Looping over forms itself would then change the list under the enumeration.
            foreach (FormPue7 form in new List<FormPue7>(forms))
            {
                form.Close();
            }
        }


        static FormPue7 activeForm = null;

        public static FormPue7 ActiveForm
        {
            get { return activeForm; }
        }

        protected override void OnActivated(EventArgs e)
        {
            lastClickTime = System.Environment.TickCount;
            base.OnActivated(e);
            // Set after base.OnActivated, so Activated handlers still see the earlier value.
            activeForm = this;
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // Cleared only if still this form, so another form that has already taken ActiveForm
            // keeps it.
            if (activeForm == this)
            {
                activeForm = null;
            }
        }

        public int LastClickTime
        {
            get { return lastClickTime; }
            set { lastClickTime = value; }
        }

        private void FormPue7_Click(object sender, EventArgs e)
        {
            // Wired to Click in InitializeComponent.
            lastClickTime = Environment.TickCount;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(638, 455);
            this.Name = "FormPue7";
            this.Click += new EventHandler(this.FormPue7_Click);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
