using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Pue7
{
    public sealed class Keyboard : UserControl
    {
        const uint INPUT_KEYBOARD = 1;
        const uint KEYEVENTF_KEYUP = 2;
        const uint WM_CHAR = 0x0102;

        const float WIDTH = 636;
        const float HEIGHT = 255;

        [DllImport("coredll.dll", EntryPoint = "SendInput")]
        private static extern uint SendInput(uint cInputs, KEYBOARDINPUT[] inputs, int cbSize);
        [DllImport("coredll.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);
        [DllImport("coredll.dll", EntryPoint = @"GetFocus")]
        private static extern int GetFocus();

        [DllImport("coredll.dll", EntryPoint = "GetKeyState")]
        public static extern short GetKeyState(int keyCode);

        public static void SendInput(Keys key, bool keyUp)
        {
            KEYBOARDINPUT[] inp = new KEYBOARDINPUT[1];
            inp[0].type = INPUT_KEYBOARD;
            inp[0].wVk = (ushort)key;
            if (keyUp)
                inp[0].dwFlags = KEYEVENTF_KEYUP;
            
            SendInput(1, inp, 28);
        }

        public static void SendChar(char znak)
        {
            if (znak == 0)
                return;
            int h_wnd = GetFocus();
            if (h_wnd != 0)
                SendMessage(h_wnd, WM_CHAR, (int)znak, 1);
        }

        public static void SendString(string chars)
        {
            for (int i = 0; i < chars.Length; i++)
                SendChar(chars[i]);
        }

        List<KeybButton> keys = new List<KeybButton>();
        List<KeybButton> keysDigit = new List<KeybButton>();

        public Keyboard()
        {
            InitializeComponent();

            keysDigit.Add(new KeybButtonDigit(this, new Rectangle(0, 0, 127, 85), '1'));
            keysDigit.Add(new KeybButtonDigit(this, new Rectangle(127, 0, 127, 85), '2'));
            keysDigit.Add(new KeybButtonDigit(this, new Rectangle(254, 0, 127, 85), '3'));
            keysDigit.Add(new KeybButtonDigit(this, new Rectangle(381, 0, 127, 85), '4'));
            keysDigit.Add(new KeybButtonDigit(this, new Rectangle(508, 0, 128, 85), '5'));
            keysDigit.Add(new KeybButtonDigit(this, new Rectangle(0, 85, 127, 85), '6'));
            keysDigit.Add(new KeybButtonDigit(this, new Rectangle(127, 85, 127, 85), '7'));
            keysDigit.Add(new KeybButtonDigit(this, new Rectangle(254, 85, 127, 85), '8'));
            keysDigit.Add(new KeybButtonDigit(this, new Rectangle(381, 85, 127, 85), '9'));
            keysDigit.Add(new KeybButtonDigit(this, new Rectangle(508, 85, 128, 85), '0'));
            keysDigit.Add(new KeybButtonDigit(this, new Rectangle(0, 170, 127, 85), '.'));
            keysDigit.Add(new KeybButtonDigit(this, new Rectangle(127, 170, 127, 85), '-'));
            keysDigit.Add(new KeybButtonImage(this, new Rectangle(254, 170, 127, 85), ResourcesDLL.Properties.Resources.imgKeybButtonLeft, Keys.Left));
            keysDigit.Add(new KeybButtonImage(this, new Rectangle(381, 170, 127, 85), ResourcesDLL.Properties.Resources.imgKeybButtonRight, Keys.Right));
            keysDigit.Add(new KeybButtonText(this, new Rectangle(508, 170, 128, 85), "Back", Keys.Back, 20));
            
            keys.Add(new KeybButtonChar(this, new Rectangle(0, 0, 53, 51), "1~ąäёā1/"));
            keys.Add(new KeybButtonChar(this, new Rectangle(53, 0, 53, 51), "2!ćö1č2-"));
            keys.Add(new KeybButtonChar(this, new Rectangle(106, 0, 53, 51), "3@ęü2ē3ภ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(159, 0, 53, 51), "4#łà3ģ4ถ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(212, 0, 53, 51), "5$ńâ4ī5 "));
            keys.Add(new KeybButtonChar(this, new Rectangle(265, 0, 53, 51), "6%óæ5ļ6 "));
            keys.Add(new KeybButtonChar(this, new Rectangle(318, 0, 53, 51), "7^śœ6ņ7ค"));
            keys.Add(new KeybButtonChar(this, new Rectangle(371, 0, 53, 51), "8&źç7š8ต"));
            keys.Add(new KeybButtonChar(this, new Rectangle(424, 0, 53, 51), "9*żè8ū9จ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(477, 0, 53, 51), "0(áé9ž0ข"));
            keys.Add(new KeybButtonChar(this, new Rectangle(530, 0, 53, 51), "-)čê0õ-ช"));
            keys.Add(new KeybButtonText(this, new Rectangle(583, 0, 53, 51), "Back", Keys.Back));

            keys.Add(new KeybButtonChar(this, new Rectangle(0, 51, 53, 51), "q   й ;ๆ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(53, 51, 53, 51), "w_  ц ςไ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(106, 51, 53, 51), "e+  у εำ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(159, 51, 53, 51), "r=  к ρพ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(212, 51, 53, 51), "t|  е τะ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(265, 51, 53, 51), "y`  н υ "));
            keys.Add(new KeybButtonChar(this, new Rectangle(318, 51, 53, 51), "u<  г θ "));
            keys.Add(new KeybButtonChar(this, new Rectangle(371, 51, 53, 51), "i>  ш ιร"));
            keys.Add(new KeybButtonChar(this, new Rectangle(424, 51, 53, 51), "o   щ οน"));
            keys.Add(new KeybButtonChar(this, new Rectangle(477, 51, 53, 51), "p   з πย"));
            keys.Add(new KeybButtonChar(this, new Rectangle(530, 51, 53, 51), "[{  х [บ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(583, 51, 53, 51), "]}  ъ ]ล"));

            keys.Add(new KeybButtonChar(this, new Rectangle(0, 102, 53, 51), "a   ф αฟ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(53, 102, 53, 51), "s   ы σห"));
            keys.Add(new KeybButtonChar(this, new Rectangle(106, 102, 53, 51), "d   в δก"));
            keys.Add(new KeybButtonChar(this, new Rectangle(159, 102, 53, 51), "f   а φด"));
            keys.Add(new KeybButtonChar(this, new Rectangle(212, 102, 53, 51), "g   п γเ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(265, 102, 53, 51), "h   р η "));
            keys.Add(new KeybButtonChar(this, new Rectangle(318, 102, 53, 51), "j   о ξ "));
            keys.Add(new KeybButtonChar(this, new Rectangle(371, 102, 53, 51), "k   л κา"));
            keys.Add(new KeybButtonChar(this, new Rectangle(424, 102, 53, 51), "l   д λส"));
            keys.Add(new KeybButtonChar(this, new Rectangle(477, 102, 53, 51), ";:  ж ;ว"));
            keys.Add(new KeybButtonChar(this, new Rectangle(530, 102, 53, 51), "'\"  э  ง"));
            keys.Add(new KeybButtonText(this, new Rectangle(583, 102, 53, 51), "Enter", Keys.Return));
            KeybButtonText KeybButtonShift = new KeybButtonText(this, new Rectangle(0, 153, 53, 51), "Shift", Keys.Shift);
            KeybButtonShift.Repeat = false;
            keys.Add(KeybButtonShift);
            keys.Add(new KeybButtonChar(this, new Rectangle(53, 153, 53, 51), "z   я ζผ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(106, 153, 53, 51), "x   ч χป"));
            keys.Add(new KeybButtonChar(this, new Rectangle(159, 153, 53, 51), "c   с ψแ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(212, 153, 53, 51), "v   м ωอ"));
            keys.Add(new KeybButtonChar(this, new Rectangle(265, 153, 53, 51), "b©å и β "));
            keys.Add(new KeybButtonChar(this, new Rectangle(318, 153, 53, 51), "n®ø т ν "));
            keys.Add(new KeybButtonChar(this, new Rectangle(371, 153, 53, 51), "m   ь μท"));
            keys.Add(new KeybButtonChar(this, new Rectangle(424, 153, 53, 51), ",   б ,ม"));
            keys.Add(new KeybButtonChar(this, new Rectangle(477, 153, 53, 51), ".   ю .ใ"));
            keys.Add(new KeybButtonImage(this, new Rectangle(530, 153, 53, 51), ResourcesDLL.Properties.Resources.imgKeybButtonUp, Keys.Up));
            keys.Add(new KeybButtonChar(this, new Rectangle(583, 153, 53, 51), "/?  . /ฝ"));

            KeybButtonText KeybButtonDigits = new KeybButtonText(this, new Rectangle(0, 204, 79, 51), "!$ / ąё", Keys.LMenu);
            KeybButtonDigits.Repeat = false;
            keys.Add(KeybButtonDigits);
            KeybButtonText KeybButtonLang = new KeybButtonText(this, new Rectangle(79, 204, 80, 51), "ab / ąё", Keys.RMenu);
            KeybButtonLang.Repeat = false;
            keys.Add(KeybButtonLang);
            keys.Add(new KeybButtonChar(this, new Rectangle(159, 204, 265, 51), "          "));
            keys.Add(new KeybButtonChar(this, new Rectangle(424, 204, 53, 51), "\\   \\"));
            keys.Add(new KeybButtonImage(this, new Rectangle(477, 204, 53, 51), ResourcesDLL.Properties.Resources.imgKeybButtonLeft, Keys.Left));
            keys.Add(new KeybButtonImage(this, new Rectangle(530, 204, 53, 51), ResourcesDLL.Properties.Resources.imgKeybButtonDown, Keys.Down));
            keys.Add(new KeybButtonImage(this, new Rectangle(583, 204, 53, 51), ResourcesDLL.Properties.Resources.imgKeybButtonRight, Keys.Right));

            KeybSite=EKeybSite.Qwerty;
        }
                
        private EKeybSite site;
        private bool shiftEnabled;

        public bool ShiftEnabled
        {
            get{return this.shiftEnabled;}
            set
            {
                this.shiftEnabled = value;
                if (site != EKeybSite.Digits)
                {
                    foreach (KeybButton kb in keys)
                        if (kb is KeybButtonChar)
                            kb.Invalidate();
                    this.Update();
                }
            }
        }

        public static EKeybLayout Layout;
        public EKeybSite KeybSite
        {
            get { return this.site; }
            set
            {
                if (site == value)
                    return;
                site = value;
                if (site == EKeybSite.Digits)
                {
                    foreach (KeybButton kb in keysDigit)
                        kb.Invalidate();
                }
                else
                {
                    foreach (KeybButton kb in keys)
                        if (kb is KeybButtonChar)
                            kb.Invalidate();
                }
                this.Update();
            }
        }

        internal void KeybButtonPressed(KeybButton b)
        {
            KeybButtonDigit kbd;
            KeybButtonChar kbch;
            KeybButtonImage kbi;
            KeybButtonText kbt;

            if (site == EKeybSite.Digits)
            {
                kbd = b as KeybButtonDigit;
                if (kbd != null){
                    SendChar(kbd.Znak);
                    return;
                }
            }
            else
            {
                kbch = b as KeybButtonChar;
                if (kbch != null){
                    SendChar(kbch.Znak);
                    return;
                }
            }

            kbi = b as KeybButtonImage;
            if (kbi != null){
                SendInput(kbi.Key, false);
                return;
            }
            kbt = b as KeybButtonText;
            if (kbt != null)
            {
                switch(kbt.Key)
                {
                    case Keys.LMenu:
                        KeybSite = (site == EKeybSite.Special ? EKeybSite.Qwerty : EKeybSite.Special);
                        break;
                    case Keys.RMenu:
                        KeybSite = (site == EKeybSite.Digits ? EKeybSite.Qwerty : EKeybSite.Digits);
                        break;
                    case Keys.Shift:
                        ShiftEnabled = !ShiftEnabled;
                        break;
                    default:
                        SendInput(kbt.Key, false);
                        break;
                }
            }
        }

        internal void KeybButtonReleased(KeybButton b)
        {
            KeybButtonImage kbi;
            KeybButtonText kbt;

            kbt = b as KeybButtonText;
            if (kbt != null)
            {
                switch (kbt.Key)
                {
                    case Keys.LMenu:
                    case Keys.RMenu:
                    case Keys.Shift:
                        break;
                    default:
                        SendInput(kbt.Key, true);
                        break;
                }
            }
            else
            {
                kbi = b as KeybButtonImage;
                if (kbi != null)
                    SendInput(kbi.Key, true);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            float w = (float)this.Width / WIDTH;
            float h = (float)this.Height / HEIGHT;

            foreach (KeybButton key in keys)
                key.Resize(w, h);
            foreach (KeybButton key in keysDigit)
                key.Resize(w, h);

            this.Refresh();

            base.OnResize(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = e.ClipRectangle;
            Graphics g = e.Graphics;

            List<KeybButton> l = (site == EKeybSite.Digits ? keysDigit : keys);

            foreach (KeybButton key in l)
            {
                if (key.IntersectsWith(r))
                    key.Paint(g);
            }
            
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            int mouseX = e.X;
            int mouseY = e.Y;
            List<KeybButton> l = (site == EKeybSite.Digits ? keysDigit : keys);

            foreach (KeybButton key in l)
            {
                if (key.MouseDown(mouseX, mouseY))
                    break;
            }
            
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            List<KeybButton> l = (site == EKeybSite.Digits ? keysDigit : keys);
            foreach (KeybButton key in l)
            {
                if (key.MouseUp())
                    break;
            }
            
            base.OnMouseUp(e);
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Keyboard
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Name = "Keyboard";
            this.Size = new Size(640, 256);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
