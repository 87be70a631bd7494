/*
 * Shows messages in a fixed-size borderless form in one of two ways. ShowSingle and ShowProcessing
 * are modeless: they return at once and leave the form on screen. Show is modal: it blocks in
 * ShowDialog and returns the button pressed. Both paths share one static instance, formSingle;
 * each entry point creates it when null or otherwise resets its layout with SetDefaultMessageBox,
 * then sets text, buttons, an optional icon and an auto-close timer. Modal Show builds a separate
 * instance only while formSingle is visible, and disposes that extra instance afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ResourcesDLL;
using ResourcesDLL.Properties;

namespace Pue7
{
    /// <summary>
    /// All behaviour goes through static members; the constructor is private, so instances come
    /// only from ReadPue7MessageBox, the ShowSingle and ShowProcessing methods, and Create.
    /// </summary>
    public class Pue7MessageBox : FormPue7Background
    {
        #region private fields
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelMsg;
        /// <summary>
        /// Auto-close timer whose Tick is wired to buttonCancel_Click, so an expired timeout acts
        /// as a Cancel press: it sets canceled and yields DialogResult.Cancel.
        /// </summary>
        private Timer timer;
        private ExtButton buttonCancel;
        private ExtButton buttonOK;
        /// <summary>
        /// Icon box at x=10, 100 wide; when it is shown the label is narrowed from 550 to 440 and
        /// moved from x=5 to x=110 so the two do not overlap.
        /// </summary>
        private System.Windows.Forms.PictureBox Image;
        /// <summary>
        /// Set by every Cancel press or timeout on any instance and cleared only by ShowProcessing,
        /// so isWndCanceled reports on the most recent processing window.
        /// </summary>
        private static bool canceled;

        /// <summary>
        /// The instance reused by every static entry point; Dispose sets it back to null, after
        /// which the next call builds a new one.
        /// </summary>
        private static Pue7MessageBox formSingle;
        #endregion

        #region protected methods
        protected override void Dispose(bool disposing)
        {
            // Clearing the shared field keeps the static methods from reusing a disposed form;
            // they create a fresh one when they find null.
            if (formSingle == this)
                formSingle = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout for a 560x286 form: label 550x146 at (5,67), Cancel at (152,218) and OK
        /// at (285,218), each button 127x61. SetDefaultMessageBox restores exactly these values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pue7MessageBox));
            this.labelMsg = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer();
            this.buttonCancel = new Pue7.ExtButton();
            this.buttonOK = new Pue7.ExtButton();
            this.Image = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // labelMsg
            // 
            this.labelMsg.Font = new System.Drawing.Font("Arial", 19F, System.Drawing.FontStyle.Regular);
            this.labelMsg.Location = new System.Drawing.Point(5, 67);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(550, 146);
            this.labelMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
            this.buttonCancel.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageActive")));
            this.buttonCancel.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageDisabled")));
            this.buttonCancel.Location = new System.Drawing.Point(152, 218);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Repeat = false;
            this.buttonCancel.Size = new System.Drawing.Size(127, 61);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
            this.buttonOK.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageActive")));
            this.buttonOK.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageDisabled")));
            this.buttonOK.Location = new System.Drawing.Point(285, 218);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Repeat = false;
            this.buttonOK.Size = new System.Drawing.Size(127, 61);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // Image
            // 
            this.Image.Image = ((System.Drawing.Image)(resources.GetObject("Image.Image")));
            this.Image.Location = new System.Drawing.Point(10, 67);
            this.Image.Name = "Image";
            this.Image.Size = new System.Drawing.Size(100, 100);
            this.Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Image.Visible = false;
            // 
            // Pue7MessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(560, 286);
            this.ControlBox = false;
            this.Controls.Add(this.Image);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Pue7MessageBox";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Tworzy z góry okienko komunikatu, aby było gotowe do wyświetlenia.
        /// </summary>
        public static void ReadPue7MessageBox()
        {
            // Builds the shared instance ahead of use so the first message needs no construction;
            // whatever the field held before is replaced.
            formSingle = new Pue7MessageBox();
        }

        private Pue7MessageBox()
        {
            InitializeComponent();
            // SetFont applies to formSingle, which is not yet this instance while the constructor
            // runs; if formSingle is still null, its empty catch absorbs the exception.
            SetFont();
            this.Size = new Size(560, 286);
            // (640-560)/2 = 40 centres the form in a 640-pixel width, and 480-(286+12) = 182
            // leaves 12 pixels between its bottom edge and y=480.
            this.Location = new Point((640 - this.Size.Width) / 2, 480 - (this.Size.Height + 12));
            Image.Visible = false;
        }
        /// <summary>
        /// To przywraca ustawienia MessageBox
        /// </summary>
        private static void SetDefaultMessageBox()
        {
            // Undoes what an earlier call may have changed on the shared form: icon visibility,
            // size, button visibility and positions, label geometry and text colour. It needs
            // formSingle to be non-null and leaves Image.Image, the text and the timer as they
            // were.
            formSingle.Image.Visible = false;
            formSingle.Size = new Size(560, 286);
            formSingle.buttonCancel.Visible = true;
            formSingle.buttonOK.Visible = true;
            formSingle.Location = new Point((640 - formSingle.Size.Width) / 2, 480 - (formSingle.Size.Height + 12));
            formSingle.labelMsg.Size = new System.Drawing.Size(550, 146);
            formSingle.labelMsg.Location = new System.Drawing.Point(5, 67);
            formSingle.buttonOK.Location = new System.Drawing.Point(285, 218);
            formSingle.buttonCancel.Location = new System.Drawing.Point(152, 218);
            // Text colour goes back to the form's own ForeColor, undoing the coloured-text
            // overload.
            formSingle.labelMsg.ForeColor = formSingle.ForeColor;

        }
        

        /// <summary>
        /// To ustawia font
        /// </summary>
        private static void SetFont()
        {
            Font f = new Font("Arial",  18F, FontStyle.Regular);
            // CreateFont comes from the base class, and Create passes it the same arguments. The
            // result goes to the shared instance only, and the empty catch absorbs the failure
            // when formSingle is null.
            f = CreateFont(f, 1.0f, 1.55f, 0.72f);
            try
            {
                (formSingle.labelMsg).Font = f;
                formSingle.Font = f;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Left empty, so a UI update requested through the base class changes nothing on this
        /// form.
        /// </summary>
        public override void UpdateUI()
        {
        }

        /// <summary>
        /// Pokazuje okienko na ekranie. 
        /// Nie zamyka się samoistnie. Trzeba je samemu zamknąc za pomocą metody CloseSingle.
        /// </summary>
        /// <param name="txt">Treść komunikatu</param>
        static public void ShowSingle(Etxt txt)
        {
            // A timeout of 0 leaves the timer off, so the message stays until CloseSingle, a
            // button press or a key.
            ShowSingle(Txt.Get(txt), 0);
        }
        static public void ShowSingle(Etxt txt, int timeout_ms)
        {
            ShowSingle(Txt.Get(txt), timeout_ms);
        }

        public static void ShowSingle(Etxt caption, string text, MessagoBoxImage img2show)
        {
            ShowSingle(caption, text, img2show, 0);
        }
        public static void ShowSingle(Etxt caption, string text, MessagoBoxImage img2show, int timeout)
        {

            // Creates or resets the shared form before the icon is chosen, so Image.Image is set
            // on the instance the inner call will show.
            if (formSingle == null)
            {
                formSingle = new Pue7MessageBox();
            }
            else
            {
                SetDefaultMessageBox();
            }


            formSingle.Image.Visible = true;
            Image image;
            // Aliases share the underlying values, so Stop and ERROR land on the error case; none,
            // ask and ok fall through to the default resource.
            switch (img2show)
            {
                case MessagoBoxImage.error:
                    image = ResourcesDLL.Properties.Resources.image_error;
                    break;
                case MessagoBoxImage.info:
                    image = ResourcesDLL.Properties.Resources.image_info;
                    break;
                case MessagoBoxImage.warning:
                    image = ResourcesDLL.Properties.Resources.image_warning;
                    break;
                default:
                    image = ResourcesDLL.Properties.Resources.None;
                    break;
            }

            // Image.Image survives the reset in the next call, because SetDefaultMessageBox
            // changes only the icon's visibility.
            formSingle.Image.Image = image;
            // The call that follows runs SetDefaultMessageBox, which hides the icon and widens the
            // label, so the icon layout is applied again after it.
            ShowSingle(Txt.Get(caption), text, timeout, false);
            // These lines run after the form has been shown, so it appears first with the
            // full-width label and is then laid out for the icon.
            formSingle.Image.Visible = true;
            formSingle.labelMsg.Size = new System.Drawing.Size(440, 146);
            formSingle.labelMsg.Location = new System.Drawing.Point(110, 67);
        }


        public static void ShowSingle(Etxt caption, Etxt text, MessagoBoxImage img2show)
        {
            ShowSingle(Txt.Get(caption), Txt.Get(text), img2show, 0);
        }
        public static void ShowSingle(Etxt caption, Etxt text, MessagoBoxImage img2show, int timeout)
        {
            ShowSingle(Txt.Get(caption), Txt.Get(text), img2show, timeout);
        }
        public static void ShowSingle(string caption, string text, MessagoBoxImage img2show)
        {
            ShowSingle(caption, text, img2show, 0);
        }
        /// <summary>
        /// To jest metoda pozwalająca na pokazanie na ekranie obrazka
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="text"></param>
        /// <param name="img2show"></param>
        public static void ShowSingle(string caption, string text, MessagoBoxImage img2show, int timeout)
        {

            // Same steps as the overload taking an Etxt caption, with the caption already a
            // string.
            if (formSingle == null)
            {
                formSingle = new Pue7MessageBox();
            }
            else
            {
                SetDefaultMessageBox();
            }


            formSingle.Image.Visible = true;
            Image image;
            switch (img2show)
            {
                case MessagoBoxImage.error:
                    image = ResourcesDLL.Properties.Resources.image_error;
                    break;
                case MessagoBoxImage.info:
                    image = ResourcesDLL.Properties.Resources.image_info;
                    break;
                case MessagoBoxImage.warning:
                    image = ResourcesDLL.Properties.Resources.image_warning;
                    break;
                default:
                    image = ResourcesDLL.Properties.Resources.None;
                    break;
            }

            formSingle.Image.Image = image;
            // The inner call resets the layout again and shows the form; the three lines below
            // restore the icon and the narrowed label afterwards.
            ShowSingle(caption, text, timeout, false);
            formSingle.Image.Visible = true;
            formSingle.labelMsg.Size = new System.Drawing.Size(440, 146);
            formSingle.labelMsg.Location = new System.Drawing.Point(110, 67);
        }
        static public void ShowSingle(string msg)
        {
            ShowSingle(msg, 0);
        }
        /// <summary>
        /// Zamyka okienko komunikatu, które wczesniej było wywołane.
        /// Można w ten sposób zamknąc komunikat wyświetlany za pomocą metody ShowSingle
        /// </summary>
        public static void CloseSingle()
        {
            // Hides rather than closes, so the instance stays in formSingle for reuse. If
            // formSingle is being shown modally by Show, setting DialogResult ends its ShowDialog
            // with OK. Disabling the timer stops a pending timeout from running the Cancel handler
            // on the hidden form.
            if (formSingle != null)
            {
                formSingle.DialogResult = DialogResult.OK;
                formSingle.Hide();
                formSingle.timer.Enabled = false;
            }
        }
        /// <summary>
        /// Pokazuje okienko na ekranie. 
        /// Okienko zamyka się samoistnie jeżeli podamy czas zamykania "timeout_ms". 
        /// </summary>
        /// <param name="msg">Treść komunikatu</param>
        /// <param name="timeout_ms">Czas (w ms) po upływie którego komunikat zostanie automatycznie skasowany
        /// Jeżeli nie podamy tego parametru, komunikat nie skasuje się 
        /// i trzeba będzie zamknąc go samemu wywołując metodę CloseSingle</param>
        static public void ShowSingle(string msg, int timeout_ms)
        {
            // Passes an empty caption; the caption only goes into Text, and with no border style
            // there is no title bar to show it.
            ShowSingle("", msg, timeout_ms, false);
        }
        public static void ShowSingle(string msg, int timeout_ms, bool noButtons)
        {
            ShowSingle("", msg, timeout_ms, noButtons); ;
        }
        public static void ShowSingle(string caption, string msg, int timeout_ms, bool noButtons)
        {
            // Core of the modeless path: most ShowSingle overloads end here. It returns right
            // after Show without waiting for the user.
            if (formSingle == null)
            {
                formSingle = new Pue7MessageBox();
            }
            else
            {
                SetDefaultMessageBox();
            }
            SetFont();
            formSingle.Text = caption;
            // The timer is stopped before the new text goes in, so a timeout left over from an
            // earlier message cannot close this one; it is restarted below only for a positive
            // timeout.
            formSingle.timer.Enabled = false;
            formSingle.labelMsg.Text = msg;
            formSingle.buttonCancel.Visible = false;
            // Only OK can appear here, so it is centred: (560-127)/2 = 216 with integer division,
            // keeping y=218.
            formSingle.buttonOK.Location = new System.Drawing.Point((formSingle.Size.Width - formSingle.buttonOK.Size.Width) / 2, formSingle.buttonOK.Location.Y);
            if (timeout_ms > 0)
            {
                formSingle.timer.Interval = timeout_ms;
                formSingle.timer.Enabled = true;
            }
            // With noButtons true neither button is visible, so Enter and Escape do nothing and
            // only the timer or CloseSingle removes the message.
            formSingle.buttonOK.Visible = !noButtons;
            // Show is modeless: a later button press calls Close, which disposes this form and,
            // through Dispose, clears formSingle.
            formSingle.Show();
        }
        //komunikat okno z komunikatem w kolorze
        public static void ShowSingle(string caption, string msg, int timeout_ms, bool noButtons, MessagoBoxImage img2show , int textColor)
        {
            
            if (formSingle == null)
            {
                formSingle = new Pue7MessageBox();
            }
            else
            {
                SetDefaultMessageBox();
            }
            // Color.FromArgb(int) reads the value as 32-bit ARGB with alpha in the highest byte;
            // for example 0x00FF0000 gives red 255 with alpha 0. The next SetDefaultMessageBox
            // restores the normal colour.
            formSingle.labelMsg.ForeColor = Color.FromArgb(textColor);

            Image image;
            switch (img2show)
            {
                case MessagoBoxImage.error:
                    image = ResourcesDLL.Properties.Resources.image_error;
                    break;
                case MessagoBoxImage.info:
                    image = ResourcesDLL.Properties.Resources.image_info;
                    break;
                case MessagoBoxImage.warning:
                    image = ResourcesDLL.Properties.Resources.image_warning;
                    break;
                default:
                    // The fallback here is the empty resource, whereas the other icon overloads
                    // fall back to None.
                    image = ResourcesDLL.Properties.Resources.empty;
                    break;
            }

            // Unlike the icon overloads above, the icon layout is set before the form is shown and
            // nothing resets it afterwards.
            formSingle.Image.Visible = true;
            formSingle.Image.Image = image;
            formSingle.labelMsg.Size = new System.Drawing.Size(440, 146);
            formSingle.labelMsg.Location = new System.Drawing.Point(110, 67);
            SetFont();
            formSingle.Text = caption;
            formSingle.timer.Enabled = false;
            formSingle.labelMsg.Text = msg;
            formSingle.buttonCancel.Visible = false;
            formSingle.buttonOK.Location = new System.Drawing.Point((formSingle.Size.Width - formSingle.buttonOK.Size.Width) / 2, formSingle.buttonOK.Location.Y);
            if (timeout_ms > 0)
            {
                formSingle.timer.Interval = timeout_ms;
                formSingle.timer.Enabled = true;
            }
            formSingle.buttonOK.Visible = !noButtons;
            formSingle.Show();
        }
        /// <summary>
        /// Pokazuje okienko na ekranie. Nie zamyka się samoistnie. Trzeba je samemu zamknąc za pomocą metody CloseSingle.
        /// </summary>
        /// <param name="msg">Treść komunikatu</param>
        public static void ShowProcessing(Etxt caption, Etxt msg, int timeout_ms)
        {
            ShowProcessing(Txt.Get(caption), Txt.Get(msg), timeout_ms);
        }

        /// <summary>
        /// Pokazuje okienko na ekranie. Nie zamyka się samoistnie. Trzeba je samemu zamknąc za pomocą metody CloseSingle.
        /// </summary>
        /// <param name="msg">Treść komunikatu</param>
        public static void ShowProcessing(string caption, string msg, int timeout_ms)
        {

            // Resets the layout inline instead of calling SetDefaultMessageBox; OK's position is
            // not touched because OK is hidden below.
            if (formSingle == null)
                formSingle = new Pue7MessageBox();
            formSingle.Image.Visible = false;
            formSingle.Size = new Size(560, 286);
            formSingle.Location = new Point((640 - formSingle.Size.Width) / 2, 480 - (formSingle.Size.Height + 12));
            formSingle.labelMsg.Size = new System.Drawing.Size(550, 146);
            formSingle.labelMsg.Location = new System.Drawing.Point(5, 67);
            formSingle.labelMsg.ForeColor = formSingle.ForeColor;
            // Clears any cancel recorded earlier, so isWndCanceled answers for this window only; a
            // Cancel press or a timeout sets it again.
            canceled = false;
            SetFont();
            formSingle.Text = caption;
            formSingle.timer.Enabled = false;
            formSingle.labelMsg.Text = msg;
            formSingle.buttonCancel.Visible = false;
            // Centres Cancel at x = (560-127)/2 = 216; it is made visible a few lines down, after
            // the timer is set.
            formSingle.buttonCancel.Location = new Point((formSingle.Size.Width - formSingle.buttonCancel.Size.Width) / 2, formSingle.buttonCancel.Location.Y);
            if (timeout_ms > 0)
            {
                formSingle.timer.Interval = timeout_ms;
                formSingle.timer.Enabled = true;
            }
            formSingle.buttonCancel.Visible = true;
            formSingle.buttonOK.Visible = false;
            formSingle.Show();
        }
        /// <summary>
        /// Meant to be polled together with isProcessingWndVisible after ShowProcessing.
        /// </summary>
        public static bool isWndCanceled()
        {
            return canceled;
        }
        public static bool isProcessingWndVisible()
        {
            if (formSingle == null)
                return false;
            // DoEvents lets pending clicks and timer ticks run, so a loop polling this method
            // keeps the window responsive. A Cancel press handled here closes the modeless form,
            // and its Dispose clears formSingle, hence the second null check. Any visible
            // formSingle counts, including a ShowSingle message.
            Application.DoEvents();
            if (formSingle == null)
                return false;
            return formSingle.Visible;
        }

        public static void ShowImagesNiedziala(string caption, string msg, int timeout_ms, bool noButtons, bool ShowCancel)
        {

            // Like the core ShowSingle, but with ShowCancel true both buttons keep their reset
            // positions (152,218) and (285,218). noButtons hides only OK, so Cancel can remain as
            // the sole button.
            if (formSingle == null)
            {
                formSingle = new Pue7MessageBox();
            }
            else
            {
                SetDefaultMessageBox();
            }
            SetFont();
            formSingle.Text = caption;
            formSingle.timer.Enabled = false;
            formSingle.labelMsg.Text = msg;
            if (!ShowCancel)
            {
                formSingle.buttonCancel.Visible = false;
                formSingle.buttonOK.Location = new System.Drawing.Point((formSingle.Size.Width - formSingle.buttonOK.Size.Width) / 2, formSingle.buttonOK.Location.Y);
            }
            if (timeout_ms > 0)
            {
                formSingle.timer.Interval = timeout_ms;
                formSingle.timer.Enabled = true;
            }
            formSingle.buttonOK.Visible = !noButtons;
            formSingle.Show();
        }
        /// <summary>
        /// Pokazuje na ekranie MessageBox.
        /// </summary>
        /// <param name="msg">Treść komunikatu</param>
        public static void Show(string msg)
        {
            // Modal path: blocks until a button, Enter, Escape or the timeout ends ShowDialog; the
            // void overloads discard the result.
            Show("", msg, MessageBoxButtons.OK, 0);
        }
        public static void Show(Etxt txt)
        {
            Show(txt, MessageBoxButtons.OK, 0);
        }

        public static void Show(string msg, int timeout_ms)
        {
            Show("", msg, MessageBoxButtons.OK, timeout_ms);
        }
        public static void Show(Etxt txt, int timeout_ms)
        {
            Show(txt, MessageBoxButtons.OK, timeout_ms);
        }
        public static DialogResult Show(string msg, MessageBoxButtons buttons)
        {
            return Show("", msg, buttons, 0); ;
        }

        /// <summary>
        /// Size selects one of the layouts in the sized Create; Show adds no timeout.
        /// </summary>
        public static DialogResult Show(string msg, MessageBoxButtons buttons, EControlSize size)
        {
            return Show("", msg, buttons, 0, size);
        }

        public static DialogResult Show(string caption, string msg, MessageBoxButtons buttons, EControlSize size)
        {
            return Show(caption, msg, buttons, 0, size); 
        }

        public static DialogResult Show(string caption, string msg)
        {
            return Show(caption, msg, MessageBoxButtons.OK, 0);
        }
        public static DialogResult Show(Etxt txt, MessageBoxButtons buttons)
        {
            return Show(txt, buttons, 0);
        }
        public static DialogResult Show(string caption, string msg, MessageBoxButtons buttons)
        {
            return Show(caption, msg, buttons, 0);
        }
        /// <summary>
        /// To jest metoda, która pozwala wyświetlić komunikat, ale również pokazuje obrazek
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="msg"></param>
        /// <param name="buttons"></param>
        /// <param name="img2show"></param>
        /// <returns></returns>
        public static DialogResult Show(Etxt caption, Etxt msg, MessageBoxButtons buttons, MessagoBoxImage img2show)
        {
            // Goes through the string overload with no timeout and, unlike the overload below,
            // does not call Pue7Util.PlayEtxt.
            return Show(Txt.Get(caption), Txt.Get(msg), buttons, img2show);
        }
        public static DialogResult Show(Etxt caption, Etxt msg, MessageBoxButtons buttons, MessagoBoxImage img2show, int timeout)
        {
            // Hands the message id to Pue7Util.PlayEtxt before the dialog opens; this happens even
            // when Create then throws for an unsupported button set.
            Pue7Util.PlayEtxt(msg);
            return Show(Txt.Get(caption), Txt.Get(msg), buttons, img2show, timeout);
        }
        public static DialogResult Show(string caption, string msg, MessageBoxButtons buttons, MessagoBoxImage img2show)
        {
            return Show(caption, msg, buttons, img2show, 0);
        }
        public static DialogResult Show(string caption, string msg, MessageBoxButtons buttons, MessagoBoxImage img2show, int timeout)
        {
            // Create returns formSingle unless that form is already visible; in that case a fresh
            // instance is shown on top and disposed at the end.
            Pue7MessageBox msgbox = Create(caption, msg, buttons, timeout);
            msgbox.Image.Visible = true;
            Image image;
            switch (img2show)
            {
                case MessagoBoxImage.error:
                    image = ResourcesDLL.Properties.Resources.image_error;
                    break;
                case MessagoBoxImage.info:
                    image = ResourcesDLL.Properties.Resources.image_info;
                    break;
                case MessagoBoxImage.warning:
                    image = ResourcesDLL.Properties.Resources.image_warning;
                    break;
                default:
                    image = ResourcesDLL.Properties.Resources.None;
                    break;
            }

            msgbox.Image.Image = image;
            msgbox.labelMsg.Size = new System.Drawing.Size(440, 146);
            msgbox.labelMsg.Location = new System.Drawing.Point(110, 67) ;
            // SetFont changes formSingle only; when msgbox is a separate instance it keeps the
            // fonts from InitializeComponent.
            SetFont();
            // ShowDialog returns once DialogResult is set by a button, key or timer tick. A modal
            // form is hidden, not disposed, when it closes, so formSingle stays usable and only
            // the extra instance is disposed.
            DialogResult result = msgbox.ShowDialog();
            if (msgbox != formSingle)
                msgbox.Dispose();
            return result;
        }


        private static DialogResult Show(Etxt txt, MessageBoxButtons buttons, int timeout)
        {
            return Show("", Txt.Get(txt), buttons, timeout);
        }
        /// <summary>
        /// Pokazuje na ekranie Pmz MessageBox.
        /// </summary>
        /// <param name="msg">Treść komunikatu</param>
        /// <param name="buttons">Przyciski jakie mają być dostępne. Można wybrać MessageBoxButtons.OK lub MessageBoxButtons.OKCancel</param>
        /// <returns>Zwraca DialogResult, jaki jest wybrany we wczesniej wymienionym oknie dialogowym</returns>
        private static DialogResult Show(string caption, string msg, MessageBoxButtons buttons, int timeout)
        {
            // Same flow as the icon overload, without an icon; the label keeps its full width.
            Pue7MessageBox msgbox = Create(caption, msg, buttons, timeout);
            SetFont();
            DialogResult result = msgbox.ShowDialog();
            if (msgbox != formSingle)
                msgbox.Dispose();
            return result;
        }

        private static DialogResult Show(string caption, string msg, MessageBoxButtons buttons, int timeout, EControlSize size)
        {
            Pue7MessageBox msgbox = Create(caption, msg, buttons, timeout, size);
            SetFont();
            DialogResult result = msgbox.ShowDialog();
            if (msgbox != formSingle)
                msgbox.Dispose();
            return result;
        }

        /// <summary>
        /// Przygotowuje okienko komunikatu o podanym rozmiarze.
        /// </summary>
        /// <returns></returns>
        public static Pue7MessageBox Create(string caption, string msg, MessageBoxButtons buttons, int timeout, EControlSize size)
        {
            // The shared form is reset first, even when the next line decides to build a new
            // instance instead.
            if (formSingle == null)
            {
                formSingle = new Pue7MessageBox();
            }
            else
            {
                SetDefaultMessageBox();
            }
            // A visible formSingle, such as a ShowSingle message still on screen, is left alone
            // and a separate form is built for this dialog.
            Pue7MessageBox msgbox = formSingle.Visible ? new Pue7MessageBox() : formSingle;
            // Duza gives 560x400 with the label height doubled from 146 to 292; Srednia gives
            // 560x350 with 146*1.5 = 219. The width is multiplied by 1.0 and stays 550.
            switch (size)
            {
                case EControlSize.Duza:
                    msgbox.Size = new Size(560, 400);
                    msgbox.SetCenterPosition();
                    msgbox.labelMsg.Size = new System.Drawing.Size((int)(msgbox.labelMsg.Size.Width * 1.0f), (msgbox.labelMsg.Size.Height * 2));
                    break;
                case EControlSize.Srednia:
                    msgbox.Size = new Size(560, 350);
                    msgbox.SetCenterPosition();
                    msgbox.labelMsg.Size = new System.Drawing.Size((int)(msgbox.labelMsg.Size.Width * 1.0f), (int)(msgbox.labelMsg.Size.Height * 1.5));
                    break;
                default:
                    msgbox.Size = new Size(560, 286);
                    msgbox.SetCenterPosition();
                    break;
            }
            SetFont();
            msgbox.Text = caption;
            msgbox.labelMsg.Text = msg;
            // Fonts are set on msgbox directly because SetFont only reaches formSingle, which is
            // not msgbox when a separate instance was built.
            Font f = new Font("Arial", 18F, FontStyle.Regular);
            f = CreateFont(f, 1.0f, 1.55f, 0.72f);
            msgbox.labelMsg.Font = f;
            msgbox.Font = f;
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    msgbox.buttonCancel.Visible = false;
                    // Buttons are placed from the form's height: 61*1.3 = 79.3 is cast to 79, so
                    // the row sits at y=321 for height 400, 271 for 350 and 207 for 286. OK alone
                    // is centred at x=216.
                    msgbox.buttonOK.Location = new Point((msgbox.Size.Width - msgbox.buttonOK.Size.Width) / 2, msgbox.Size.Height - (int)(msgbox.buttonOK.Height * 1.3));
                    break;
                case MessageBoxButtons.OKCancel:
                    // OK starts 5 pixels right of the centre line at x=285, and Cancel ends 5
                    // pixels left of it at x = 280-127-5 = 148.
                    msgbox.buttonOK.Location = new Point((msgbox.Size.Width / 2) + 5, msgbox.Size.Height - (int)(msgbox.buttonOK.Height * 1.3));
                    msgbox.buttonCancel.Location = new Point((msgbox.Size.Width / 2) - msgbox.buttonCancel.Width - 5, msgbox.Size.Height - (int)(msgbox.buttonOK.Height * 1.3));
                    break;
                default:
                    // Any other MessageBoxButtons value throws here, after the shared form has
                    // been reset but before anything is shown.
                    throw new NotSupportedException("Pue7MessageBox nie obsługuje takiego zestawu przycisków: " + buttons);
            }
            // A positive timeout closes the dialog through the Cancel handler, so ShowDialog then
            // returns DialogResult.Cancel.
            if (timeout > 0)
            {
                msgbox.timer.Interval = timeout;
                msgbox.timer.Enabled = true;
            }
            return msgbox;
        }


        /// <summary>
        /// Przygotowuje okienko komunikatu o domyślnym rozmiarze.
        /// </summary>
        /// <returns></returns>
        public static Pue7MessageBox Create(string caption, string msg, MessageBoxButtons buttons, int timeout)
        {
            // Same instance choice as the sized overload, but the size stays as the reset or the
            // designer left it (560x286), and both buttons' visibility is set explicitly.
            if (formSingle == null)
            {
                formSingle = new Pue7MessageBox();
            }
            else
            {
                SetDefaultMessageBox();
            }
            Pue7MessageBox msgbox = formSingle.Visible ? new Pue7MessageBox() : formSingle;
            SetFont();
            msgbox.Text = caption;
            msgbox.labelMsg.Text = msg;
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    msgbox.buttonCancel.Visible = false;
                    msgbox.buttonOK.Visible = true;
                    // (560-127)/2 = 216; y keeps the reset value 218.
                    msgbox.buttonOK.Location = new Point((msgbox.Size.Width - msgbox.buttonOK.Size.Width) / 2, msgbox.buttonOK.Location.Y);
                    break;
                case MessageBoxButtons.OKCancel:
                    msgbox.buttonCancel.Visible = true;
                    msgbox.buttonOK.Visible = true;
                    // These fixed positions match the designer layout that SetDefaultMessageBox
                    // restores.
                    msgbox.buttonOK.Location = new Point(285, 218);
                    msgbox.buttonCancel.Location = new Point(152, 218);
                    break;
                default:
                    throw new NotSupportedException("Pue7MessageBox nie obsługuje takiego zestawu przycisków: " + buttons);
            }
            if (timeout > 0)
            {
                msgbox.timer.Interval = timeout;
                msgbox.timer.Enabled = true;
            }
            return msgbox;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Stopping the timer first keeps a pending tick from running the Cancel handler after
            // OK was chosen.
            timer.Enabled = false;
            // For a modal form this alone ends ShowDialog with OK, which is all a separate
            // instance needs.
            this.DialogResult = DialogResult.OK;
            if (formSingle != null)
            {
                // formSingle's size is restored even when the clicked form is a separate instance.
                // The position uses this form's size; when this is formSingle that is the 560x286
                // just set, giving (40,182).
                formSingle.Size = new Size(560, 286);
                formSingle.Location = new Point((640 - this.Size.Width) / 2, 480 - (this.Size.Height + 12));
            }
            // Only the shared form is closed here: if modal it is hidden and kept, if modeless it
            // is disposed and Dispose clears formSingle.
            if (formSingle == this)
                this.Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Set first, also when reached from the timer, so polling code sees a timeout as a
            // cancel.
            canceled = true;
            timer.Enabled = false;
            this.DialogResult = DialogResult.Cancel;
            if (formSingle != null)
            {
                formSingle.Size = new Size(560, 286);
                formSingle.Location = new Point((640 - this.Size.Width) / 2, 480 - (this.Size.Height + 12));
            }
            if (formSingle == this)
                this.Close();
        }
        public class MessagoBoxImageE : EnumEdit<MessagoBoxImage>
        {
            /// <summary>
            /// Shared instance, so callers do not need to build their own adapter.
            /// </summary>
            public static MessagoBoxImageE I = new MessagoBoxImageE();

            /// <summary>
            /// The three Etxt labels are handed to EnumEdit, which decides how they relate to the
            /// values.
            /// </summary>
            public MessagoBoxImageE()
                : base(new Etxt[] { Etxt.msgInfo, Etxt.msgWarning, Etxt.msgError })
            {
            }

            public override MessagoBoxImage Convert(uint value)
            {
                // The byte cast keeps only the low 8 bits: 1 and 257 both give info, and 6 or more
                // gives a value with no named member, which the icon switches treat as the
                // default.
                return (MessagoBoxImage)(byte)value;
            }

            public override uint Convert(MessagoBoxImage value)
            {
                // Widens the byte back to uint, so any named member maps to its value 0 to 5.
                return (byte)value;
            }
        }
        /// <summary>
        /// To jest lista obrazków, które mogą być zaladowane.
        /// </summary>
        public enum MessagoBoxImage : byte
        {
            /// <summary>
            /// none=0, info=1, warning=2, error=3, ask=4, ok=5; the aliases below reuse these
            /// values and add none of their own.
            /// </summary>
            none,
            info,
            warning,
            error,
            ask,
            ok,
            /// <summary>Names under which the callers read these members.</summary>
            Error = error,
            ERROR = error,
            Information = info,
            information = info,
            Info = info,
            Warr = warning,
            Warning = warning,
            exclamation = warning,
            Stop = error,
            Question = ask,
            Ok = ok
        }

        protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter confirms only while OK is visible, so it does nothing in a processing
                // window or a no-button message.
                case System.Windows.Forms.Keys.Enter:
                    if (buttonOK.Visible)
                        buttonOK_Click(this, EventArgs.Empty);
                    break;
                // Escape cancels when Cancel is visible and otherwise falls back to OK, so in an
                // OK-only box it returns DialogResult.OK rather than Cancel.
                case System.Windows.Forms.Keys.Escape:
                    if (buttonCancel.Visible)
                        buttonCancel_Click(this, EventArgs.Empty);
                    else if (buttonOK.Visible)
                        buttonOK_Click(this, EventArgs.Empty);
                    break;
            }
            // The base class still receives every key after this form's own handling.
            base.OnKeyUp(e);
        }
    }
}
