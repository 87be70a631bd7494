/*
 * Shows one shared modal edit window, kept in a static field, through which static Edit methods
 * let the user enter dates, integers, floating values, EAN/UPC codes, card ids, IP addresses, RGB
 * values, hex codes and free text by on-screen keyboard, barcode scanner or card reader. Each Edit
 * method calls Initialize to pick the entry type and reset per-call settings, fills the text box,
 * picks the keyboard layout, calls ChangeKeyboardState and then ShowDialog. buttonOK_Click parses
 * and checks the text by type, stores the result in i_data, d_data or ul_data, and sets
 * DialogResult only when the input is accepted; the Edit method then copies that field or the text
 * box back through its ref parameter. Methods that push a barcode or card reader handler rely on
 * the OK and Cancel handlers to pop it, so pushes and pops must stay paired per type. Because the
 * window is reused, a setting changed for one call has to be reset by Initialize or by the method
 * that changed it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
    /// <summary>
    /// Built only through the private constructor, by ReadFormEdit or lazily by Initialize; callers
    /// use the static Edit methods rather than an instance.
    /// </summary>
    public class FormEdit : FormPue7Background
    {
        #region Pola

        /// <summary>
        /// Released in Dispose when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The one entry field that every Edit method fills and buttonOK_Click parses; Initialize
        /// resets its PasswordChar and MaxLength on each call.
        /// </summary>
        private System.Windows.Forms.TextBox textBox;
        private Pue7.ExtButton buttonCancel;
        private Pue7.ExtButton buttonOK;
        private Pue7.ExtButton buttonKeyboard;
        private Pue7.ExtButton buttonClear;
        /// <summary>
        /// On-screen keyboard placed at y 178; each Edit method sets its layout through KeybSite,
        /// and ChangeKeyboardState hides it by making the window 178 pixels high.
        /// </summary>
        private Pue7.Keyboard keyboard1;

        /// <summary>
        /// Multiline field shown only during EditTestBarCode, where it receives the scanned code in
        /// hex form.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Shown only in EditTestBarCode, where textHEX and textASCII hold the fixed captions HEX:
        /// and ASCII:.
        /// </summary>
        private System.Windows.Forms.TextBox textHEX;
        private System.Windows.Forms.TextBox textASCII;
        /// <summary>
        /// Shows the barcode test result in EditTestBarCode.
        /// </summary>
        private System.Windows.Forms.Label texttest;
        #endregion

        #region Typy danych publicznych

        /// <summary>
        /// Validator for EditText: buttonOK_Click accepts the text only when it returns true, and a
        /// false result leaves the dialog open with no message from this class.
        /// </summary>
        public delegate bool CheckTextDelegate(string str);

        #endregion

        #region Pola prywatnej

        /// <summary>
        /// Single shared instance that all static methods read and write; it is created by
        /// ReadFormEdit or by the first Initialize, and nothing here sets it back to null.
        /// </summary>
        private static FormEdit form = null;

        public bool puste = false;

        /// <summary>
        /// Set by Initialize; it picks the parsing branch in buttonOK_Click and the device handler
        /// that buttonCancel_Click pops.
        /// </summary>
        private EFormEditType type;
        /// <summary>
        /// Result of Double entries, which buttonOK_Click writes; EditFloat and EditDouble read it
        /// after ShowDialog returns OK.
        /// </summary>
        private double d_data;
        /// <summary>
        /// Inclusive bounds for Double entries, where null means no bound. EditFloat and EditDouble
        /// set both on every call, so earlier bounds do not carry over.
        /// </summary>
        private double? d_min;
        private double? d_max;
        /// <summary>
        /// Result of Int, IP and RGB entries. For IP it holds the packed address, whose top byte
        /// can make it negative, so callers cast it to uint.
        /// </summary>
        private int i_data;
        /// <summary>
        /// Inclusive bounds for Int entries, null for none; EditInt sets them anew on every call.
        /// </summary>
        private int? i_min;
        private int? i_max;
        /// <summary>
        /// Parsed value of Ean and CardId entries; only EditEan hands it back to its caller.
        /// </summary>
        private UInt64 ul_data;
        /// <summary>
        /// Validator used only by the Text branch; EditText sets it, and several Edit methods clear
        /// it after their dialog.
        /// </summary>
        private CheckTextDelegate checkTextFunc = null;
        /// <summary>
        /// Set to true at the start of EditTestBarCode and to false once its dialog closes.
        /// </summary>
        public static Boolean TestMode = false;

        #endregion

        #region Funkcje

        /// <summary>
        /// Releases the components container, if there is one, before the base form disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEdit));
            this.textBox = new System.Windows.Forms.TextBox();
            this.keyboard1 = new Pue7.Keyboard();
            this.buttonClear = new ExtButton();
            this.buttonKeyboard = new ExtButton();
            this.buttonOK = new ExtButton();
            this.buttonCancel = new ExtButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textHEX = new System.Windows.Forms.TextBox();
            this.textASCII = new System.Windows.Forms.TextBox();
            this.texttest = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Regular);
            this.textBox.Location = new System.Drawing.Point(12, 60);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(611, 49);
            this.textBox.TabIndex = 1;
            // 
            // keyboard1
            // 
            this.keyboard1.Location = new System.Drawing.Point(10, 178);
            this.keyboard1.Name = "keyboard1";
            this.keyboard1.Size = new System.Drawing.Size(613, 288);
            this.keyboard1.TabIndex = 21;
            // 
            // buttonClear
            // 
            this.buttonClear.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonClear.ImageActive")));
            this.buttonClear.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonClear.ImageDisabled")));
            this.buttonClear.Location = new System.Drawing.Point(573, 115);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Repeat = false;
            this.buttonClear.Size = new System.Drawing.Size(50, 50);
            this.buttonClear.TabIndex = 19;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonKeyboard
            // 
            this.buttonKeyboard.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonKeyboard.ImageActive")));
            this.buttonKeyboard.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonKeyboard.ImageDisabled")));
            this.buttonKeyboard.Location = new System.Drawing.Point(12, 115);
            this.buttonKeyboard.Name = "buttonKeyboard";
            this.buttonKeyboard.Repeat = false;
            this.buttonKeyboard.Size = new System.Drawing.Size(50, 50);
            this.buttonKeyboard.TabIndex = 18;
            this.buttonKeyboard.Click += new System.EventHandler(this.buttonKeyboard_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageActive")));
            this.buttonOK.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageDisabled")));
            this.buttonOK.Location = new System.Drawing.Point(326, 115);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Repeat = false;
            this.buttonOK.Size = new System.Drawing.Size(100, 50);
            this.buttonOK.TabIndex = 17;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageActive")));
            this.buttonCancel.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageDisabled")));
            this.buttonCancel.Location = new System.Drawing.Point(212, 115);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Repeat = false;
            this.buttonCancel.Size = new System.Drawing.Size(100, 50);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
           
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular);
            this.textBox1.Location = new System.Drawing.Point(12, 187);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(611, 146);
            this.textBox1.TabIndex = 22;
            this.textBox1.Visible = false;
            // 
            // textHEX
            // 
            this.textHEX.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.textHEX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textHEX.Font = new System.Drawing.Font("Arial", 22F, System.Drawing.FontStyle.Regular);
            this.textHEX.Location = new System.Drawing.Point(12, 151);
            this.textHEX.Name = "textHEX";
            this.textHEX.Size = new System.Drawing.Size(611, 40);
            this.textHEX.TabIndex = 23;
            this.textHEX.Visible = false;
            // 
            // textASCII
            // 
            this.textASCII.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.textASCII.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textASCII.Font = new System.Drawing.Font("Arial", 22F, System.Drawing.FontStyle.Regular);
            this.textASCII.Location = new System.Drawing.Point(12, 66);
            this.textASCII.Name = "textASCII";
            this.textASCII.Size = new System.Drawing.Size(554, 40);
            this.textASCII.TabIndex = 24;
            this.textASCII.Visible = false;
            // 
            // texttest
            // 
            this.texttest.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.texttest.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular);
            this.texttest.Location = new System.Drawing.Point(10, 336);
            this.texttest.Name = "texttest";
            this.texttest.Size = new System.Drawing.Size(611, 40);
            this.texttest.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.texttest.Visible = false;
            // 
            // FormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.texttest);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textHEX);
            this.Controls.Add(this.keyboard1);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonKeyboard);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);

            this.Controls.Add(this.textBox);
            this.Controls.Add(this.textASCII);

            this.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FormEdit";
            this.Text = "FormEdit";
            this.ResumeLayout(false);
        }

        #endregion

        #region Funkcje publiczne statyczne

        /// <summary>
        /// Czytanie ekranu FormEdit.
        /// </summary>
        public static void ReadFormEdit()
        {
            // Replaces the shared instance with a new window; later Edit calls reuse it, because
            // Initialize only creates a window when the field is null.
            form = new FormEdit();
        }

        /// <summary>
        /// Makes the shared window's keyboard repaint at once through Update and Refresh. form must
        /// already exist, from ReadFormEdit or an earlier Edit call, or this throws
        /// NullReferenceException.
        /// </summary>
        public static void CreateKeyboard()
        {
            FormEdit.form.keyboard1.Update();
            FormEdit.form.keyboard1.Refresh();
        }

        /// <summary>
        /// Runs on every Initialize, so each dialog gets newly built fonts. The font derived from
        /// 18-point Arial goes to every text field and to the result label. The one from 20-point
        /// Arial becomes the form font, which controls without their own font inherit.
        /// </summary>
        private static void SetFont()
        {
            Font font = new Font("Arial", 18, FontStyle.Regular);
            font = CreateFont(font, 1.6f, 1.4f, 0.5f);

            Font font2 = new Font("Arial", 20, FontStyle.Regular);
            font2 = CreateFont(font2, 1.0f, 1.4f, 0.5f);

            form.textBox.Font = font;
            form.textASCII.Font = font;
            form.textBox1.Font = font;
            form.textHEX.Font = font;
            form.texttest.Font = font;

            form.Font = font2;
            
        }

        /// <summary>
        /// Edycja daty.
        /// </summary>
        /// <param name="dt">Data.</param>
        /// <param name="show">Wyświetlenie aktualnej wartości.</param>
        /// <param name="onlyDate">Tylko data.</param>
        public static DialogResult EditDateTime(ref DateTime dt, Boolean show, Boolean onlyDate)
        {
            // Asks for each part in turn in a separate Int dialog. A Cancel at any step returns
            // Cancel at once and leaves dt unchanged, because dt is only assigned after all steps
            // succeed.
            int year = dt.Year;

            int month = dt.Month;
            int day = dt.Day;
            // With onlyDate the time is not asked and becomes 00:00.
            int hour = onlyDate ? 0 : dt.Hour;
            int minute = onlyDate ? 0 : dt.Minute;

            if (EditInt(Etxt.msgPodajRok, ref year, show, 2000, 2100) != DialogResult.OK)
                return DialogResult.Cancel;

            if (EditInt(Etxt.msgPodajMiesiac, ref month, show, 1, 12) != DialogResult.OK)
                return DialogResult.Cancel;

            // The day range depends on the year and month just entered: 2024 and 2 give 29, so the
            // day must be 1 to 29. A day carried over from dt that is out of range, such as 31
            // after the month changes to 4, is rejected until the user corrects it.
            int daysInMonth = DateTime.DaysInMonth(year, month);

            if (EditInt(Etxt.msgPodajDzien, ref day, show, 1, daysInMonth) != DialogResult.OK)
                return DialogResult.Cancel;

            if (!onlyDate)
            {
                if (EditInt(Etxt.msgPodajGodzine, ref hour, show, 0, 23) != DialogResult.OK)
                    return DialogResult.Cancel;

                if (EditInt(Etxt.msgPodajMinute, ref minute, show, 0, 59) != DialogResult.OK)
                    return DialogResult.Cancel;
            }

            // Seconds are always 0, and the new value has Unspecified Kind whatever dt had.
            dt = new DateTime(year, month, day, hour, minute, 0);
            return DialogResult.OK;
        }

        /// <summary>
        /// Calls Pue7Util.PlayEtxt for the message and then uses its text from Txt.Get as the
        /// title; the other Etxt overloads work the same way.
        /// </summary>
        public static DialogResult EditEan(Etxt txt, ref UInt64 data,
            int offset, int length, int? maxLength)
        {
            Pue7Util.PlayEtxt(txt);
            return EditEan(Txt.Get(txt), ref data, offset, length, maxLength);
        }

        /// <summary>
        /// Edytowanie tytulu i danych.
        /// </summary>
        /// <param name="title">Tytul okna.</param>
        /// <param name="data">EAN/UPC.</param>
        /// <param name="length">Ilosc cyfr w kodzie EAN/UPC.</param>
        public static DialogResult EditEan(string txt, ref UInt64 data,
            int offset, int length, int? maxLength)
        {
            // Initialize resets MaxLength, and this call narrows it only when maxLength has a
            // value.
            Initialize(EFormEditType.Ean, txt);

            if (maxLength.HasValue == true)
                form.textBox.MaxLength = maxLength.Value;

            // UInt64 keeps no leading zeros, so a stored 0123 appears as 123.
            form.textBox.Text = data.ToString();
            form.textBox.SelectAll();
            form.keyboard1.KeybSite = EKeybSite.Digits;
            form.ChangeKeyboardState();

            // The handler is pushed for the lifetime of this dialog and popped in buttonOK_Click
            // or buttonCancel_Click. The scanned code is cut first at offset and then to length.
            // For example, offset 1 and length 12 turn "5901234123457" into "901234123457". A
            // length of 0 or less keeps the rest. A code shorter than offset is ignored.
            BaseDevice.BarCode.Push(delegate(string code)
            {
                if (offset > code.Length)
                    return;
                code = code.Substring(offset, code.Length - offset);
                
                if (length > 0 && code.Length > length)
                    code = code.Substring(0, length);
                form.textBox.Text = code;
            });

            DialogResult dr = form.ShowDialog();

            // ul_data comes from buttonOK_Click parsing the text box, so a scanned code reaches
            // data only through that parse.
            if (dr == DialogResult.OK)
                data = form.ul_data;

            return dr;
        }

        public static DialogResult EditCardId(Etxt txt, ref string data)
        {
            Pue7Util.PlayEtxt(txt);
            return EditCardId(Txt.Get(txt), ref data);
        }

        /// <summary>
        /// Edytowanie tytulu i danych.
        /// </summary>
        /// <param name="title">Tytul okna.</param>
        /// <param name="data">Identyfikator karty.</param>
        public static DialogResult EditCardId(string txt, ref string data)
        {
            // Uses the CardId type, so buttonOK_Click accepts only text that parses as UInt64, yet
            // the value handed back is the text itself and not ul_data.
            Initialize(EFormEditType.CardId, txt);
            form.textBox.Text = data.ToString();
            form.textBox.SelectAll();
            form.keyboard1.KeybSite = EKeybSite.Digits;
            form.ChangeKeyboardState();

            // Each card read replaces the text box content. buttonOK_Click pops this handler after
            // a valid entry, and buttonCancel_Click pops it on Cancel.
            BaseDevice.CardReader.Push(delegate(string cardId)
                {
                    form.textBox.Text = cardId.ToString();
                });

            DialogResult dr = form.ShowDialog();

            if (dr == DialogResult.OK)
                data = form.textBox.Text;

            form.checkTextFunc = null;
            return dr;
        }

        /// <summary>
        /// Edytowanie danych adresu IP.
        /// </summary>
        /// <param name="title">Tytul okna.</param>
        /// <param name="data">Adres IP.</param>
        public static DialogResult EditIP(string txt, ref uint data)
        {
            Initialize(EFormEditType.IP, txt);
            uint ip = data;

            // Splits data into bytes starting from the lowest: 0x0100A8C0 gives p1 192, p2 168, p3
            // 0, p4 1 and the text 192.168.0.1. buttonOK_Click packs the parts back in the same
            // order.
            byte p1 = (byte)ip; ip = ip >> 8;
            byte p2 = (byte)ip; ip = ip >> 8;
            byte p3 = (byte)ip; ip = ip >> 8;
            byte p4 = (byte)ip;

            form.textBox.Text = string.Format("{0}.{1}.{2}.{3}", p1, p2, p3, p4);
            form.textBox.SelectAll();
            form.keyboard1.KeybSite = EKeybSite.Digits;
            form.ChangeKeyboardState();

            DialogResult dr = form.ShowDialog();

            // i_data is negative when the last part is 128 or more, because 255 << 24 sets the
            // sign bit; the uint cast keeps the same bits.
            if (dr == DialogResult.OK)
                data = (uint)form.i_data;

            return dr;
        }

        /// <summary>
        /// Edytowanie wartosci koloru.
        /// </summary>
        /// <param name="title">Tytul okna.</param>
        /// <param name="data">Wartosc koloru.</param>
        public static DialogResult EditRGB(string txt, ref uint data)
        {
            Initialize(EFormEditType.RGB, txt);

            uint rgb = data;

            // Only the low three bytes are shown, lowest first: 0x00FF8000 gives 0.128.255. Any
            // top byte is lost on OK, because buttonOK_Click rebuilds only 24 bits.
            byte r = (byte)rgb; rgb = rgb >> 8;
            byte g = (byte)rgb; rgb = rgb >> 8;
            byte b = (byte)rgb;

            form.textBox.Text = string.Format("{0}.{1}.{2}", r, g, b);
            form.textBox.SelectAll();
            form.keyboard1.KeybSite = EKeybSite.Digits;
            form.ChangeKeyboardState();

            DialogResult dr = form.ShowDialog();

            if (dr == DialogResult.OK)
                data = (uint)form.i_data;

            return dr;
        }

        /// <summary>
        /// Edytowanie danych całkowitych.
        /// </summary>
        /// <param name="txt">Tytuł okna.</param>
        /// <param name="data">Liczba całkowita.</param>
        /// <param name="show">Wyświetlenie aktualnej wartości.</param>
        /// <param name="min">Minimum.</param>
        /// <param name="max">Maximum.</param>
        public static DialogResult EditInt(Etxt txt, ref int data, Boolean show, int? min, int? max)
        {
            Pue7Util.PlayEtxt(txt);
            return EditInt(Txt.Get(txt), ref data, show, min, max);
        }

        /// <summary>
        /// Edytowanie danych całkowitych.
        /// </summary>
        /// <param name="title">Tytuł okna.</param>
        /// <param name="data">Liczba całkowita.</param>
        /// <param name="show">Wyświetlenie aktualnej wartości.</param>
        /// <param name="min">Minimum.</param>
        /// <param name="max">Maximum.</param>
        public static DialogResult EditInt(string title, ref int data, Boolean show, int? min, int? max)
        {
            // EditDateTime uses this for each date part. With show false the field starts empty,
            // and OK fails until a value is typed, because int.Parse rejects empty text.
            Initialize(EFormEditType.Int, title);
            form.textBox.Text = show ? data.ToString() : "";
            form.textBox.SelectAll();
            // buttonOK_Click checks these bounds inclusively, and null leaves that side open.
            form.i_min = min;
            form.i_max = max;
            form.keyboard1.KeybSite = EKeybSite.Digits;
            form.ChangeKeyboardState();

            DialogResult dr = form.ShowDialog();

            if (dr == DialogResult.OK)
                data = form.i_data;

            return dr;
        }

        public static DialogResult EditFloat(Etxt txt, ref float data,
            Boolean show, float? min, float? max)
        {
            Pue7Util.PlayEtxt(txt);
            return EditFloat(Txt.Get(txt), ref data, show, min, max);
        }

        public static DialogResult EditFloat(string title, ref float data,
            Boolean show, float? min, float? max)
        {
            // Float values use the Double type: the bounds are widened to double, and the result
            // is narrowed back with a cast.
            Initialize(EFormEditType.Double, title);
            // The format keeps up to 12 decimals and drops trailing zeros, so 2.5 shows as 2.5.
            // ToString follows the current culture and may give a comma, which buttonOK_Click
            // turns into a dot before parsing.
            form.textBox.Text = show ? data.ToString("0.############") : "";
            form.textBox.SelectAll();
            form.d_min = min;
            form.d_max = max;
            form.keyboard1.KeybSite = EKeybSite.Digits;
            form.ChangeKeyboardState();

            DialogResult dr = form.ShowDialog();

            if (dr == DialogResult.OK)
                data = (float)form.d_data;

            return dr;
        }

        /// <summary>
        /// Edytowanie danych rzeczywistych.
        /// </summary>
        /// <param name="txt">Tytuł okna.</param>
        /// <param name="data">Liczba rzeczywista.</param>
        /// <param name="show">Wyświetlenie aktualnej wartości.</param>
        /// <param name="min">Minimum.</param>
        /// <param name="max">Maximum.</param>
        public static DialogResult EditDouble(Etxt txt, ref double data,
            EViewFormat show, double? min, double? max)
        {
            Pue7Util.PlayEtxt(txt);
            return EditDouble(Txt.Get(txt), ref data, show, min, max);
        }

        /// <summary>
        /// Edytowanie danych rzeczywistych.
        /// </summary>
        /// <param name="title">Tytuł okna.</param>
        /// <param name="data">Liczba rzeczywista.</param>
        /// <param name="show">Wyświetlenie aktualnej wartości.</param>
        /// <param name="min">Minimum.</param>
        /// <param name="max">Maximum.</param>
        public static DialogResult EditDouble(string title, ref double data,
            EViewFormat show, double? min, double? max)
        {
            Initialize(EFormEditType.Double, title);
            // Default shows up to 12 decimals. Scientific shows a mantissa with up to 9 decimals,
            // so 12345.678 appears as 1.2345678E+4, which the double.Parse in buttonOK_Click reads
            // back. Any other EViewFormat starts with an empty field.
            switch (show)
            {
                case EViewFormat.Default:
                    form.textBox.Text = data.ToString("0.############");
                    break;

                case EViewFormat.Scientific:
                    form.textBox.Text = data.ToString("0.#########E+0");
                    break;

                default:
                    form.textBox.Text = "";
                    break;
            }
            form.textBox.SelectAll();
            form.d_min = min;
            form.d_max = max;
            form.keyboard1.KeybSite = EKeybSite.Digits;
            form.ChangeKeyboardState();

            DialogResult dr = form.ShowDialog();

            if (dr == DialogResult.OK)
                data = form.d_data;

            return dr;
        }

        /// <summary>
        /// Edytowanie tekstu.
        /// </summary>
        /// <param name="txt">Tytuł okna.</param>
        /// <param name="text">Ciąg znaków.</param>
        /// <param name="show">Wyświetlenie aktualnego tekstu.</param>
        /// <param name="maxLength">Maksymalna długość.</param>
        /// <param name="password">True - wyświetlanie *.</param>
        public static DialogResult EditText(Etxt txt, ref string text, Boolean show, int? maxLength, Boolean password)
        {
            Pue7Util.PlayEtxt(txt);
            return EditText(Txt.Get(txt), ref text, show, maxLength, null, password);
        }

        /// <summary>
        /// Edytowanie tekstu.
        /// </summary>
        /// <param name="title">Tytuł okna.</param>
        /// <param name="text">Ciąg znaków.</param>
        /// <param name="show">Wyświetlenie aktualnego tekstu.</param>
        /// <param name="maxLength">Maksymalna długość.</param>
        /// <param name="password">True - wyświetlanie *.</param>
        public static DialogResult EditText(string title, ref string text, Boolean show, int? maxLength, Boolean password)
        {
            return EditText(title, ref text, show, maxLength, null, password);
        }

        /// <summary>
        /// Edytowanie tekstu.
        /// </summary>
        /// <param name="txt">Tytuł okna.</param>
        /// <param name="text">Ciąg znaków.</param>
        /// <param name="show">Wyświetlenie aktualnego tekstu.</param>
        /// <param name="maxLength">Maksymalna długość.</param>
        /// <param name="checkFunc">Funkcja sprawdzająca ciąg znaków.</param>
        /// <param name="password">True - wyświetlanie *.</param>
        public static DialogResult EditText(Etxt txt, ref string text, Boolean show, int? maxLength,
            CheckTextDelegate checkFunc, Boolean password)
        {
            Pue7Util.PlayEtxt(txt);
            return EditText(Txt.Get(txt), ref text, show, maxLength, checkFunc, password);
        }

        /// <summary>
        /// Edytowanie tekstu.
        /// </summary>
        /// <param name="title">Tytuł okna.</param>
        /// <param name="text">Ciąg znaków.</param>
        /// <param name="show">Wyświetlenie aktualnego tekstu.</param>
        /// <param name="maxLength">Maksymalna długość.</param>
        /// <param name="checkFunc">Funkcja sprawdzająca ciąg znaków.</param>
        /// <param name="password">True - wyświetlanie *.</param>
        public static DialogResult EditText(string title, ref string text, Boolean show, int? maxLength,
            CheckTextDelegate checkFunc, Boolean password)
        {
            // Initialize clears PasswordChar and resets MaxLength, so masking and the length limit
            // apply only to this call.
            Initialize(EFormEditType.Text, title);
            form.checkTextFunc = checkFunc;

            if (password == true)
                form.textBox.PasswordChar = '*';

            if (maxLength.HasValue == true)
                form.textBox.MaxLength = maxLength.Value;

            // A null text, or show set to false, starts the field empty.
            form.textBox.Text = show && text != null ? text : "";
            form.textBox.SelectAll();
            // When Config.Global.Jezyk is LanguageRosyjski, LanguageTajski or LanguageGrecki the
            // keyboard gets CapitalLettersCyrillic, otherwise Default.
            form.keyboard1.KeybSite = (Config.Global.Jezyk == ELanguage.LanguageRosyjski ||
                Config.Global.Jezyk == ELanguage.LanguageTajski ||
                Config.Global.Jezyk == ELanguage.LanguageGrecki) ?
                EKeybSite.CapitalLettersCyrillic : EKeybSite.Default;
            form.ChangeKeyboardState();

            DialogResult dr = form.ShowDialog();

            // OK is only possible here once checkTextFunc, if set, has returned true for this
            // text.
            if (dr == DialogResult.OK)
                text = form.textBox.Text;

            // Cleared so the shared form does not keep holding the caller's validator after this
            // call.
            form.checkTextFunc = null;
            return dr;
        }

        /// <summary>
        /// Forwards with no upper bound.
        /// </summary>
        public static DialogResult EditDouble(string title, ref double data, EViewFormat show, double? min)
        {
            return EditDouble(title, ref data, show, min, null);
        }

        /// <summary>
        /// Forwards with the Default format and no bounds.
        /// </summary>
        public static DialogResult EditDouble(Etxt txt, ref double data)
        {
            return EditDouble(txt, ref data, EViewFormat.Default, null, null);
        }

        /// <summary>
        /// These overloads forward with no length limit or the given one, no validator and no
        /// password masking.
        /// </summary>
        public static DialogResult EditText(string title, ref string text, Boolean show)
        {
            return EditText(title, ref text, show, null, false);
        }

        public static DialogResult EditText(string title, ref string text, Boolean show, int? maxLength)
        {
            return EditText(title, ref text, show, maxLength, false);
        }

        public static DialogResult EditText(Etxt txt, ref string text, Boolean show)
        {
            return EditText(txt, ref text, show, null, false);
        }

        public static DialogResult EditText(Etxt txt, ref string text, Boolean show, int? maxLength)
        {
            return EditText(txt, ref text, show, maxLength, false);
        }

        public static DialogResult EditTextWithBarcode(string title, ref string text,
            int? maxLength, int offset, int length, Boolean keyboardVisible, Boolean autoEnter)
        {
            // The Data type accepts any text on OK and pops the barcode handler there or on
            // Cancel.
            Initialize(EFormEditType.Data, title);

            if (maxLength.HasValue == true)
                form.textBox.MaxLength = maxLength.Value;

            form.textBox.Text = text;
            form.textBox.SelectAll();
            form.keyboard1.KeybSite = (Config.Global.Jezyk == ELanguage.LanguageRosyjski ||
                Config.Global.Jezyk == ELanguage.LanguageTajski ||
                Config.Global.Jezyk == ELanguage.LanguageGrecki) ?
                EKeybSite.CapitalLettersCyrillic : EKeybSite.Default;
            // Hides the keyboard for this dialog through the global setting; after the dialog the
            // setting is set back to true.
            if (!keyboardVisible)
                Config.Global.Keyboard = false;
            form.ChangeKeyboardState();

            // Cuts the code at offset and length as EditEan does: offset 2 and length 0 turn
            // ABC123 into C123.
            BaseDevice.BarCode.Push(delegate(string code)
            {
                if (offset > code.Length)
                    return;
                code = code.Substring(offset, code.Length - offset);
                if (length > 0 && code.Length > length)
                    code = code.Substring(0, length);

                form.textBox.Text = code;

                // With autoEnter the code stays visible for one second. Then buttonOK_Click
                // accepts it as if OK were pressed, which also pops this handler.
                if (autoEnter)
                {
                    System.Threading.Thread.Sleep(1000);
                    form.buttonOK_Click(form.buttonOK, EventArgs.Empty);
                   
                }
            });
            DialogResult dr = form.ShowDialog();

            if (dr == DialogResult.OK)
                text = form.textBox.Text;

            form.checkTextFunc = null;
            if (!keyboardVisible)
                Config.Global.Keyboard = true;
            return dr;
        }

        public static DialogResult EditHEX(string title, ref string text, int? maxLength)
        {
            // buttonOK_Click accepts empty text or a hex number from 0 to FFFF without a 0x
            // prefix: 41 passes, while 1FFFF fails because 131071 is beyond the char range.
            Initialize(EFormEditType.HEX, title);

            if (maxLength.HasValue == true)
                form.textBox.MaxLength = maxLength.Value;

            form.textBox.Text = text;
            form.textBox.SelectAll();
            form.keyboard1.KeybSite = EKeybSite.Qwerty;
            form.ChangeKeyboardState();

            DialogResult dr = form.ShowDialog();

            // The text is returned as typed, not as the parsed number.
            if (dr == DialogResult.OK)
                text = form.textBox.Text;

            form.checkTextFunc = null;
            return dr;
        }

        public static DialogResult EditTestBarCode(string title, ref string text, Boolean show, int? maxLength, CheckTextDelegate checkFunc, Boolean password)
        {
            // Config.Global.Keyboard is forced on while the keyboard control itself is hidden
            // below, so ChangeKeyboardState keeps the full 480-pixel height for the test layout.
            TestMode = true;
            Config.Global.Keyboard = true;
            Initialize(EFormEditType.Data, title);
            
            // With Cancel and Keyboard hidden, the dialog ends by OK, or by Escape when the reader
            // port is not USB (see OnKeyUp).
            form.buttonCancel.Visible = false;
            form.buttonKeyboard.Visible = false;

            form.textASCII.Visible = true;
            form.textHEX.Visible = true;
            form.texttest.Visible = true;

            form.textHEX.Text = "HEX:";
            form.textASCII.Text = "ASCII:";
            form.texttest.Text = Txt.Get(Etxt.msgWynikTestu);

            // The entry field becomes multiline and moves to y 100; these and the other layout
            // changes are undone after ShowDialog.
            form.textBox.Multiline = true;
            form.textBox.ScrollBars = ScrollBars.Vertical;


            form.textBox.Location = new System.Drawing.Point(12, 100);
            form.buttonOK.Location = new System.Drawing.Point(256, 395);
            
            // The lower-cased copies are also the pattern that each scanned hex text is matched
            // against.
            string tmpprefiks = Config.BarCode.Prefiks.ToLower();
            string tmpsufiks = Config.BarCode.Sufiks.ToLower();
            // For readers not on USB, the configured prefix and suffix are emptied during the
            // test. The lower-cased copies are written back when the dialog ends.
            if (Config.BarCode.Port != EBarCodeReaderPorts.USB)
            {
                 Config.BarCode.Prefiks = "";
                 Config.BarCode.Sufiks = "";
            }           
            
            form.textBox1.Visible = true;
            form.buttonClear.Visible = false;

            if (maxLength.HasValue == true)
                form.textBox.MaxLength = maxLength.Value;

            form.textBox.Text = "";
            form.textBox1.Text = ""; 
            form.keyboard1.Visible = false;
            form.ChangeKeyboardState();

            BaseDevice.BarCode.Push(delegate(string code)
            {
                // Each scan shows the full code from Config.BarCode.FullBarCode and its hex form,
                // then compares them with spaces removed: prefix 02 and suffix 0d match hex 02 41
                // 42 0d, which becomes 0241420d. An empty prefix and suffix match any code, since
                // StartsWith and EndsWith of an empty string are true.
                form.textBox.Text = Config.BarCode.FullBarCode;
                form.textBox1.Text = BaseDevice.BarCode.HexBarcode;
                string txtbase = form.textBox1.Text.Replace(" ", "");
                if(tmpprefiks == null) tmpprefiks = "" ;
                if(tmpsufiks == null) tmpsufiks = "";
                if (txtbase.StartsWith(tmpprefiks) && txtbase.EndsWith(tmpsufiks))
                {
                    form.texttest.Text = Txt.Get(Etxt.msgWynikTestu) + " " + Txt.Get(Etxt.uniwPozytywny);
                }
                else
                form.texttest.Text = Txt.Get(Etxt.msgWynikTestu) + " " + Txt.Get(Etxt.uniwNegatywny);
            });

            DialogResult dr = form.ShowDialog();

            // The test layout, the Cancel and Keyboard buttons, TestMode and the prefix and suffix
            // are restored on every result (OK, Cancel or Escape).
            {
                TestMode = false;
                form.buttonCancel.Visible = true;
                form.buttonKeyboard.Visible = true;
                form.buttonOK.Location = new System.Drawing.Point(326, 115);
                form.textBox1.Visible = false;
                form.keyboard1.Visible = true;
                form.textBox.ScrollBars = ScrollBars.None;

                form.buttonClear.Visible = true;

                form.textASCII.Visible = false;
                form.texttest.Visible = false;
                form.textHEX.Visible = false;
                form.textBox.Multiline = false;

                form.textBox.Location = new System.Drawing.Point(12, 55);

                Config.BarCode.Prefiks = tmpprefiks;
                Config.BarCode.Sufiks = tmpsufiks;
            }

            form.checkTextFunc = null;
            return dr;
        }

        #endregion

        #region Funkcje prywatne

        /// <summary>
        /// Writes each char's code as at least two lowercase hex digits followed by a space. AB
        /// gives 41 42 with a trailing space, and a char above FF gives more digits, such as 100
        /// for code 256. An empty input gives an empty string.
        /// </summary>
        public static string ConvertToHex(string asciiString)
        {
            string hex = "";
            foreach (char c in asciiString)
            {
                // The code is turned into decimal text and parsed back, which gives the same
                // number for the format.
                int tmp = c;
                // there is a leading zero and then the string value added
                hex += String.Format("{0:x2}", (uint)System.Convert.ToUInt32(tmp.ToString())) + " ";
            }
            return hex;
        }

        /// <summary>
        /// Prywatny konstruktor okna.
        /// </summary>
        private FormEdit()
        {
            // Private, so instances come only from ReadFormEdit and Initialize; the window is
            // sized to 640x480 and then to its client size from the designer layout.
            this.InitializeComponent();
            this.Size = new System.Drawing.Size(640, 480);
            this.Size = this.ClientSize;
        }

        /// <summary>
        /// Wstepna inicjalizacja.
        /// </summary>
        /// <param name="type">Typ wpisywanych danych.</param>
        /// <param name="title">Tytul okna.</param>
        private static void Initialize(EFormEditType type, string title)
        {
            // Creates the window lazily for callers that never called ReadFormEdit.
            if (form == null)
                form = new FormEdit();
            form.type = type;
            SetFont();
            form.Text = title;
            // Per-call settings are reset here because the window is shared: '\0' turns masking
            // off, and MaxLength goes back to 16 * 1024 = 16384 characters, so a password or limit
            // from an earlier call does not carry over.
            form.textBox.PasswordChar = '\0';
            form.textBox.MaxLength = 16 * 1024;
            form.textBox.Focus();
            form.textBox.SelectAll();
        }

        #endregion

        #region Metody prywatne

        public override void UpdateUI()
        {

        }

        /// <summary>
        /// Validates textBox by type and sets DialogResult only when the entry is accepted; setting
        /// it on a modal form closes the form. Rejected input leaves the dialog open with a
        /// message, or silently when a Text validator fails. OnKeyUp calls this on Return, and so
        /// does the autoEnter barcode handler.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            switch (type)
            {
                case EFormEditType.Text:
                    if (checkTextFunc == null || checkTextFunc(textBox.Text) == true)
                        DialogResult = DialogResult.OK;
                    break;
                // Data accepts any text, even an empty one.
                case EFormEditType.Data:
                    DialogResult = DialogResult.OK;
                    BaseDevice.BarCode.Pop();
                    break;
                case EFormEditType.HEX:
                    if (textBox.Text == string.Empty)
                    {
                        DialogResult = DialogResult.OK;
                        break;
                    }
                    try
                    {
                        // The parsed char is discarded; the call only checks that the hex value
                        // fits a char, and it throws otherwise.
                        Convert.ToChar(Int32.Parse(textBox.Text, System.Globalization.NumberStyles.AllowHexSpecifier));
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception)
                    {
                        Pue7MessageBox.Show(Etxt.msgBlednaWartosc);
                    }
                    break;

                case EFormEditType.Double:
                    try
                    {
                        // Commas become dots and parsing uses the invariant culture, so 3,5 and
                        // 3.5 both give 3.5 whatever the system culture.
                        string value = textBox.Text.Replace(',', '.');
                        d_data = double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);

                        // The bounds are inclusive. A rejected value stays in d_data, but break
                        // leaves DialogResult unset, so the Edit method never reads it.
                        if (d_min.HasValue == true && d_data < d_min.Value)
                        {
                            Pue7MessageBox.Show(Etxt.msgWartoscZbytMala);
                            break;
                        }
                        if (d_max.HasValue == true && d_data > d_max.Value)
                        {
                            Pue7MessageBox.Show(Etxt.msgWartoscZbytDuza);
                            break;
                        }

                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception)
                    {
                        Pue7MessageBox.Show(Etxt.msgBlednaWartosc);
                    }
                    break;

                case EFormEditType.Int:
                    try
                    {
                        // int.Parse rejects empty text, decimals and values outside Int32 such as
                        // 3000000000, and the catch reports all of them as a wrong value.
                        i_data = int.Parse(textBox.Text);

                        if (i_min.HasValue == true && i_data < i_min.Value)
                        {
                            Pue7MessageBox.Show(Etxt.msgWartoscZbytMala);
                            break;
                        }
                        if (i_max.HasValue == true && i_data > i_max.Value)
                        {
                            Pue7MessageBox.Show(Etxt.msgWartoscZbytDuza);
                            break;
                        }

                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception)
                    {
                        Pue7MessageBox.Show(Etxt.msgBlednaWartosc);
                    }
                    break;

                case EFormEditType.Ean:
                    try
                    {
                        // The handler is popped only after a successful parse, so scanning still
                        // works while the user corrects a wrong entry.
                        ul_data = UInt64.Parse(textBox.Text);
                        DialogResult = DialogResult.OK;
                        BaseDevice.BarCode.Pop();
                    }
                    catch (Exception)
                    {
                        Pue7MessageBox.Show(Etxt.msgBlednaWartosc);
                    }
                    break;

                case EFormEditType.CardId:
                    try
                    {
                        // The card id must be digits that fit in UInt64; the number only serves as
                        // a check, because EditCardId returns the text.
                        ul_data = UInt64.Parse(textBox.Text);
                        DialogResult = DialogResult.OK;
                        BaseDevice.CardReader.Pop();
                    }
                    catch (Exception)
                    {
                        Pue7MessageBox.Show(Etxt.msgBlednaWartosc);
                    }
                    break;

                case EFormEditType.IP:
                    try
                    {
                        string[] tmp = textBox.Text.Split('.');

                        if (tmp.Length > 4)
                            throw new ArgumentException();

                        i_data = byte.Parse(tmp[0]) | (byte.Parse(tmp[1]) << 8) | (byte.Parse(tmp[2]) << 16) | (byte.Parse(tmp[3]) << 24);
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception)
                    {
                        Pue7MessageBox.Show(Etxt.msgBlednaWartosc);
                    }
                    break;

                case EFormEditType.RGB:
                    try
                    {
                        // Exactly three parts from 0 to 255 are needed, with the first part in the
                        // lowest byte: 0.128.255 gives 0x00FF8000.
                        string[] tmp = textBox.Text.Split('.');

                        if (tmp.Length > 3)
                            throw new ArgumentException();

                        i_data = byte.Parse(tmp[0]) | (byte.Parse(tmp[1]) << 8) | (byte.Parse(tmp[2]) << 16);
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception)
                    {
                        Pue7MessageBox.Show(Etxt.msgBlednaWartosc);
                    }
                    break;
            }
            // Focus returns to the field, which the user needs when a rejected entry keeps the
            // dialog open.
            textBox.Focus();
        }

        /// <summary>
        /// Pops the handler pushed for the matching type: Ean by EditEan, CardId by EditCardId, and
        /// Data by EditTextWithBarcode and EditTestBarCode. The other types push nothing.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            if (type == EFormEditType.Ean)
            {
                BaseDevice.BarCode.Pop();
            }
            else if (type == EFormEditType.CardId)
            {
                BaseDevice.CardReader.Pop();
            }
            else if (type == EFormEditType.Data)
            {
                BaseDevice.BarCode.Pop();
            }
            textBox.Focus();
        }

        /// <summary>
        /// Clears the field but keeps the dialog open.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            textBox.Text = "";
            textBox.Focus();
        }

        /// <summary>
        /// Toggles the global keyboard setting, so the choice carries over to later dialogs, and
        /// then resizes the window to match.
        /// </summary>
        private void buttonKeyboard_Click(object sender, EventArgs e)
        {
            Config.Global.Keyboard = !Config.Global.Keyboard;
            ChangeKeyboardState();
        }

        private void ChangeKeyboardState()
        {
            Boolean keyb = Config.Global.Keyboard;

            // 480 shows the whole window. 178 is the top edge of keyboard1, so the shorter window
            // cuts the keyboard off and keeps the field and buttons, which end at y 165.
            this.Size = new System.Drawing.Size(640, keyb ? 480 : 178);

            this.SetCenterPosition();
            this.textBox.Focus();
            // Focus() is lost on a window not shown yet (Mono); ActiveControl gives the field the focus when it shows
            ActiveControl = textBox;
        }

        /// <summary>
        /// KeyPreview is on, so key releases in the text box also arrive here. Return acts as OK
        /// and Escape as Cancel only when the barcode reader is not on the USB port; with USB these
        /// keys trigger neither.
        /// </summary>
        protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
        {
            if (Config.BarCode.Port != EBarCodeReaderPorts.USB)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        buttonOK_Click(this, EventArgs.Empty);
                        break;

                    case Keys.Escape:
                        buttonCancel_Click(this, EventArgs.Empty);
                        break;
                }
            }
            base.OnKeyUp(e);
        }
        #endregion

        /// <summary>
        /// Entry kind kept in type. Text, Data and HEX return the text; Int, IP and RGB return
        /// i_data; Double returns d_data for both float and double; Ean returns ul_data, while
        /// CardId is checked as UInt64 but returns the text.
        /// </summary>
        private enum EFormEditType
        {
            Text,
            Double,
            Int,
            Ean,
            CardId,
            IP,
            HEX,
            Data,
            RGB,
        }
    }
}
