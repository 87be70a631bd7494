/*
 * Edits text on screen through TextEditor. Key clicks add the first character of the key's shown
 * text, and physical keys arrive through ProcessCmdKey and ProcessDialogChar. tnr picks which of
 * the four texts every key shows, so SetKeyTexts has to run after each change to it. A long press
 * fills subKeyboard with one button per alternative character; typing, OK and Cancel hide it
 * again. Reset drops every Acceptance handler, so handlers must be added after each Reset or OK
 * reaches nobody.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiroVex.Touch
{
    /// <summary>
    /// On-screen keyboard (code half; the layout is in KBTouchKeyboard.cs). The letter keys carry
    /// four texts: Text1 upper case, Text2 lower case, Text3 and Text4 two sets of digits and signs;
    /// "aA" switches case, "123" switches letters and signs. A long press offers the key's
    /// TextAlt of the current set (e.g. "aą") in a small panel. OK hands the text to Acceptance.
    /// </summary>
    public partial class KBTouchKeyboard : UserControl
    {
        /// <summary>
        /// Reused popup row for long-press alternatives; button_OnMonit rebuilds its buttons each
        /// time.
        /// </summary>
        private System.Windows.Forms.Panel subKeyboard;
        private KBTouchLineEditor TextEditor;
        private KBTouchButton bRight;
        private KBTouchButton bLeft;
        private KBTouchButton bQ;
        private KBTouchButton bA;
        private KBTouchButton bMouse;
        private KBTouchButton bS;
        private KBTouchButton bW;
        private KBTouchButton bBack;
        private KBTouchButton bOK;
        private KBTouchButton bD;
        private KBTouchButton bE;
        private KBTouchButton bN;
        private KBTouchButton bCancel;
        private KBTouchButton bG;
        private KBTouchButton bT;
        private KBTouchButton bM;
        private KBTouchButton bAlt;
        private KBTouchButton bF;
        private KBTouchButton bR;
        private KBTouchButton bB;
        private KBTouchButton bEnter;
        private KBTouchButton bH;
        private KBTouchButton bY;
        private KBTouchButton C;
        private KBTouchButton b2;
        private KBTouchButton bL;
        private KBTouchButton bO;
        private KBTouchButton bV;
        private KBTouchButton b3;
        private KBTouchButton bK;
        private KBTouchButton bI;
        private KBTouchButton bX;
        private KBTouchButton bSpace;
        private KBTouchButton bJ;
        private KBTouchButton bU;
        private KBTouchButton bZ;
        private KBTouchButton bUP;
        private KBTouchButton b1;
        private KBTouchButton bP;

        /// <summary>
        /// The key texts in use: 1 to 4 (Text1..Text4).
        /// </summary>
        protected int tnr = 2;

        /// <summary>
        /// Height-to-width proportion kept by SetPanelSizeLocation: Height = round(Width *
        /// 531/866), about 0.613 of the width.
        /// </summary>
        private double ratio = 531d / 866d;

        /// <summary>
        /// Backing delegate for Acceptance; OK calls it with the current text.
        /// </summary>
        private Action<object, string> bp;

        public KBTouchKeyboard()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            // The alternatives row starts hidden; SetKeyTexts runs after InitializeComponent
            // because it needs the keys to exist, and it shows set 2 first.
            subKeyboard.Visible = false;
            SetKeyTexts();
        }

        public event Action<object, string> Acceptance
        {
            add { bp += value; }
            remove { bp -= value; }
        }

        /// <summary>
        /// Hides UserControl.Text so the control's text is the editor's text.
        /// </summary>
        public new string Text
        {
            get { return TextEditor.Text; }
            set { TextEditor.Text = value; }
        }

        /// <summary>
        /// Starts a new edit of <paramref name="tekst"/> with the caret at its end; earlier
        /// Acceptance handlers are dropped.
        /// </summary>
        public void Reset(string tekst)
        {
            bp = null;
            subKeyboard.Visible = false;
            Text = tekst;
            // Puts the caret after the last character so typing continues at the end.
            TextEditor.CurrsorPosition = Text.Length;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Skipped in the designer so that opening the layout does not resize the stored
            // controls.
            if (!DesignMode)
                SetPanelSizeLocation();
        }

        /// <summary>
        /// Takes two thirds of the parent (keeping the proportions) and centres in it.
        /// </summary>
        public void SetPanelSizeLocation()
        {
            if (Parent == null) return;
            SuspendLayout();
            int w = (int)Math.Round(Parent.Width * 0.66f);
            // If two thirds of the width would make the control too tall, the width is taken from
            // the height instead. For a 1000x600 parent: w = 660, 660*0.613 ≈ 405 > 396, so w =
            // round(396/0.613) = 646 and the height is 396.
            if (w * ratio > Parent.Height * 0.66f) w = (int)Math.Round(Parent.Height * 0.66f / ratio);
            // Scale factor from the current size to the new one; each call scales the children
            // relative to how they are now.
            double tmpratio = w / (double)Width;
            Size = new Size(w, (int)Math.Round(w * ratio));
            Location = new Point((int)(Parent.ClientSize.Width / 2f - Width / 2f), (int)(Parent.ClientSize.Height / 2f - Height / 2f));
            foreach (Control con in Controls)
            {
                // Child sizes are truncated but locations are rounded.
                con.Size = new Size((int)(con.Width * tmpratio), (int)(con.Height * tmpratio));
                con.Location = new Point((int)Math.Round(con.Location.X * tmpratio), (int)Math.Round(con.Location.Y * tmpratio));
            }
            ResumeLayout();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes the key; Enter is consumed without doing anything.
            switch (keyData)
            {
                case Keys.Left:
                    TextEditor.CurrsorPosition -= 1;
                    return true;
                case Keys.Right:
                    TextEditor.CurrsorPosition += 1;
                    return true;
                case Keys.Back:
                    TextEditor.RemoveKey();
                    return true;
                case Keys.Return:
                    return true;
                case Keys.Escape:
                    // Escape behaves exactly like the Cancel key.
                    bCancel_Click(this, EventArgs.Empty);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override bool ProcessDialogChar(char charCode)
        {
            // Every character that reaches here is typed into the editor before the base handling
            // also sees it.
            TextEditor.AddKey(charCode);
            return base.ProcessDialogChar(charCode);
        }

        private string KeyText(KBTouchButton b, int set)
        {
            // Sets 1 to 3 map directly; any other value falls through to set 4.
            switch (set)
            {
                case 1: return b.Text1;
                case 2: return b.Text2;
                case 3: return b.Text3;
                default: return b.Text4;
            }
        }

        private string AltText(KBTouchButton b, int set)
        {
            // Same mapping as KeyText, for the long-press alternatives.
            switch (set)
            {
                case 1: return b.TextAlt1;
                case 2: return b.TextAlt2;
                case 3: return b.TextAlt3;
                default: return b.TextAlt4;
            }
        }

        /// <summary>
        /// Shows the texts of set tnr on every key that has them.
        /// </summary>
        private void SetKeyTexts()
        {
            foreach (var b in Controls.OfType<KBTouchButton>())
            {
                string text = KeyText(b, tnr);
                // Keys with no text in this set keep their current caption, so the control keys
                // are not blanked.
                if (!string.IsNullOrEmpty(text))
                    b.Text = text;
            }
        }

        private void button_Click(object sender, EventArgs e)
        {
            var b = sender as KBTouchButton;
            // Only the first character of the caption is typed; a key with an empty caption does
            // nothing.
            if (b == null || string.IsNullOrEmpty(b.Text)) return;
            subKeyboard.Visible = false;
            TextEditor.AddKey(b.Text[0]);
        }

        /// <summary>
        /// Long press: offers the key's alternative characters of the current set above the key.
        /// </summary>
        private void button_OnMonit(KBTouchButton b)
        {
            string alt = AltText(b, tnr);
            if (string.IsNullOrEmpty(alt)) return;
            // Removes the buttons from the previous long press.
            subKeyboard.Controls.Clear();
            int x = 0;
            foreach (char c in alt)
            {
                var key = new KBTouchButton(b);
                key.Text = c.ToString();
                key.Size = b.Size;
                key.Location = new Point(x, 0);
                // Each iteration has its own c, so each button types its own character.
                key.Click += (s, e) =>
                {
                    subKeyboard.Visible = false;
                    TextEditor.AddKey(c);
                };
                subKeyboard.Controls.Add(key);
                // Buttons sit side by side, each as wide as the pressed key.
                x += b.Width;
            }
            subKeyboard.Size = new Size(x, b.Height);
            // Keeps the row inside the keyboard. A key at Left 500 and Width 50 with two
            // alternatives gives x = 100; on a 560-wide keyboard the row starts at min(500, 460) =
            // 460. On the top row the Top is clamped to 0.
            subKeyboard.Location = new Point(Math.Max(0, Math.Min(b.Left, Width - x)), Math.Max(0, b.Top - b.Height));
            subKeyboard.Visible = true;
            // Brings the row to the front so it covers the keys underneath.
            subKeyboard.BringToFront();
        }

        private void bAlt_Click(object sender, EventArgs e)
        {
            // Sets 1 and 2 go to 3, sets 3 and 4 go to 2, so leaving signs always gives lower
            // case.
            tnr = tnr <= 2 ? 3 : 2;
            SetKeyTexts();
        }

        private void bUP_Click(object sender, EventArgs e)
        {
            // Toggles within a pair (1 with 2, 3 with 4), so case and sign sets never mix.
            switch (tnr)
            {
                case 1: tnr = 2; break;
                case 2: tnr = 1; break;
                case 3: tnr = 4; break;
                default: tnr = 3; break;
            }
            SetKeyTexts();
        }

        private void bLeft_Click(object sender, EventArgs e)
        {
            TextEditor.CurrsorPosition -= 1;
        }

        private void bRight_Click(object sender, EventArgs e)
        {
            TextEditor.CurrsorPosition += 1;
        }

        private void bBack_Click(object sender, EventArgs e)
        {
            TextEditor.RemoveKey();
        }

        private void bMouse_Click(object sender, EventArgs e)
        {
            // Clears the whole text, unlike Back, which removes one character.
            TextEditor.Text = String.Empty;
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            // Leaves without calling Acceptance handlers and with the text cleared.
            TextEditor.Text = String.Empty;
            subKeyboard.Visible = false;
            this.Visible = false;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Handlers get the text as it is; it is not cleared afterwards.
            if (bp != null)
                bp(this, Text);
            subKeyboard.Visible = false;
            this.Visible = false;
        }
    }
}
