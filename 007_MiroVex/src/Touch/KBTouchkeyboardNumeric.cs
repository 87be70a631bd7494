/*
 * A numeric on-screen keypad that edits a string through its TextEditor child and passes the final
 * text to Acceptance subscribers when OK is pressed. Outside the designer it sizes itself to about
 * two thirds of its parent, keeps a fixed height-to-width ratio, centers itself and scales every
 * child by the same factor. Button clicks and keyboard input both feed TextEditor. The dot flag
 * follows the text so the dot button won't add a second point. Cancel and Escape clear the text
 * and hide the control without raising Acceptance.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MiroVex.Touch;

namespace MiroVex.Touch
{
    public partial class KBTouchKeyboardNumeric : UserControl
    {
        
        public KBTouchKeyboardNumeric()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();

            bCancel.Font = new System.Drawing.Font(bCancel.Font, FontStyle.Bold);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        public string Text
        {
            get { return TextEditor.Text; }
            set { TextEditor.Text = value; }
        }

        /// <summary>
        /// Removes every Acceptance handler, puts the cursor at the end and sets dot from the new
        /// text, so Reset("12.5") leaves the cursor at 4 with dot true.
        /// </summary>
        public void Reset(string tekst)
        {
            bp = null;
            Text = tekst;
            TextEditor.CurrsorPosition = Text.Length;
            dot = Text.IndexOf('.') >= 0;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if(!DesignMode)
                SetPanelSizeLocation();
        }

        public void SetPanelSizeLocation()
        {
            if (Parent == null) return;
            //dit is gewoon wat extra om te zorgen dat el panel niet over de monitor rand steekt

            SuspendLayout();
            //op basis van zelf 'gekozen' breedte
            int w = (int)System.Math.Round((double)(Parent.Width * 0.66f));
            //check of hoogte verhouding niet groter dan breedte, zo ja pas je hem aan 

            if (w * ratio > Parent.Height * 0.66f) w = (int)System.Math.Round(Parent.Height * 0.66f / ratio);
            // Taken before Size changes, so it is the scale factor from the current width to the
            // new one. For a 1000x600 parent, w starts at 660, but 660*ratio exceeds 396, so w
            // becomes round(396/ratio)=319 and the height round(319*ratio)=396.
            double tmpratio = w / (double)Width;

            //opl basis van gekozen breedte bereken hoogte, en dit dan ook setten
            //knoppen kunnen dan op basis hiervan ook worden gesized

            Size = new Size(w, (int)System.Math.Round(w * ratio));
            // Centers the panel in the parent's client area.
            Location = new Point((int)(Parent.ClientSize.Width / 2f - Width / 2f), (int)(Parent.ClientSize.Height / 2f - Height / 2f));

            //knoppen en text
            SetSizeAndPositions(tmpratio);

            ResumeLayout();
        }

        private void SetSizeAndPositions(double tmpratio)
        {
            // Each child's size is truncated and its location rounded after scaling. Because
            // tmpratio is relative to the current width, repeated calls scale from the existing
            // layout.
            foreach (Control con in Controls)
            {
                //knoppen en text en alle overige controls
                con.Size = new Size((int)(con.Width * tmpratio)
                                          , (int)(con.Height * tmpratio));
                con.Location = new Point((int)Math.Round(con.Location.X * tmpratio),
                                                   (int)Math.Round(con.Location.Y * tmpratio));
            }

        }

        /// <summary>
        /// Arrow keys move the cursor and Return is swallowed. Escape acts like Cancel. Up falls
        /// through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                    TextEditor.CurrsorPosition -= 1;
                    return true;
                case Keys.Right:
                    TextEditor.CurrsorPosition += 1;
                    return true;
                case Keys.Up:

                    break;
                case Keys.Back:
                    TextEditor.RemoveKey();
                    return true;
                case Keys.Return:
                    return true;
                case Keys.Escape:
                    TextEditor.Text = String.Empty;
                    dot = false;
                    this.Visible = false;
                    return true;
            }
            
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Every dialog character goes to TextEditor before the base handler runs.
        /// </summary>
        protected override bool ProcessDialogChar(char charCode)
        {
            TextEditor.AddKey(charCode);
            return base.ProcessDialogChar(charCode);
        }
        private void button_Click(object sender, EventArgs e)
        {
            // The first character of the button's caption is the key that gets entered.
            TextEditor.AddKey((sender as KBTouchButton).Text[0]);
            if ((sender as KBTouchButton).Text[0] == '.') dot = true;
        }

        private void bMouse_Click(object sender, EventArgs e)
        {
            TextEditor.Text = String.Empty;
            dot = false;
        }

        /// <summary>
        /// Height-to-width ratio kept by SetPanelSizeLocation.
        /// </summary>
        private double ratio = 1.2428571428571429;
        protected int tnr = 2;

        private void bBack_Click(object sender, EventArgs e)
        {
            // Clears the flag when the character just before the cursor is the decimal point.
            if (TextEditor.CurrsorPosition > 0 && TextEditor.Text[TextEditor.CurrsorPosition - 1] == '.') dot = false;
            TextEditor.RemoveKey();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            TextEditor.Text = String.Empty;
            dot = false;
            this.Visible = false;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Handlers receive this control and the current text; the panel hides whether or not
            // any handler is attached.
            if (bp != null)
                bp(this, Text);

            this.Visible = false;
        }

        bool dot = false;
        private void bDot_Click(object sender, EventArgs e)
        {
            if (!dot) button_Click(sender, e);
        }

        private void bMinus_Click(object sender, EventArgs e)
        {
            // A minus sign is only accepted at the start of the text.
            if (TextEditor.CurrsorPosition == 0) button_Click(sender, e);
        }

        private Action<object,string> bp;
        /// <summary>
        /// Handlers are held in bp, which Reset clears.
        /// </summary>
        public event Action<object, string> Acceptance
        {
            add { bp += value; }
            remove { bp -= value; }
        }

    }
}
