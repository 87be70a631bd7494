/*
 * Full-screen form for editing multi-line text with an on-screen keyboard. A static EditMultiLine
 * call builds the form. The constructor records the form in a static field, chooses the keyboard
 * layout from the language, fills the text box and shows the window without blocking. The edited
 * text reaches the caller only through the callback when OK is pressed; Cancel and Escape just
 * close the form. Text can be loaded from a chosen .lb file, or saved as a UTF-8 .lb file under
 * G.PendrivePath.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;


namespace Pue7
{
    /// <summary>
    /// Okno do pobierania tekstu wielowierszowego.
    /// </summary>
    public class FormEditMultiLine : FormPue7Background
    {
        /// <summary>
        /// Funkcja zwrotna.
        /// </summary>
        private SetData<string> callback;
        /// <summary>
        /// Set by every constructor and cleared nowhere in this class, so Instance returns the most
        /// recently created editor, even after it has closed.
        /// </summary>
        private static FormEditMultiLine form;
        private System.ComponentModel.IContainer components = null;
        private Keyboard keyboard1;
        private ExtButton buttonClear;
        private ExtButton buttonKeyboard;
        private ExtButton buttonOK;
        private ExtButton buttonCancel;
        private TextBox textBox;
        private ExtButton extButtonVars;
        private ExtButton extButtonSelectFile;
        private ExtButton extButtonSaveToFile;

        public static FormEditMultiLine Instance { get { return form; } }
        /// <summary>
        /// Statyczna funkcja do edycji tekstu wielowierszowego.
        /// </summary>
        public static void EditMultiLine(Etxt title, string text, SetData<string> callback)
        {
            EditMultiLine(Txt.Get(title), text, callback);
        }

        public static void EditMultiLine(string title, string text, SetData<string> callback)
        {
            FormEditMultiLine f = new FormEditMultiLine(title, text, callback);
            // This runs after the constructor has already shown the form, and replaces the form's
            // Arial 12 font with a scaled Arial 10. The text box keeps the Arial 12 font that was
            // assigned to it directly.
            Font font = new Font("Arial", 10, FontStyle.Regular);
            font = CreateFont(font, 1.6f, 1.4f, 0.5f);
            f.Font = font;
        }

        /// <summary>
        /// Tworzynie komponentów tego okna.
        /// </summary>
        /// <param name="title">Tytuł okna.</param>
        /// <param name="text">Edytowany test.</param>
        /// <param name="callback">Funckja zwrotna ustawiająca tę wartość.</param>
        private FormEditMultiLine(string title, string text, SetData<string> callback)
        {
            InitializeComponent();
            form = this;
            // Russian, Thai and Greek use the Cyrylica layout; every other language uses
            // LacinaWWW.
            keyboard1.KeybSite = Config.Global.Jezyk == ELanguage.LanguageRosyjski ||
                Config.Global.Jezyk == ELanguage.LanguageTajski ||
                Config.Global.Jezyk == ELanguage.LanguageGrecki ?
                EKeybSite.Cyrylica : EKeybSite.LacinaWWW;

            this.callback = callback;
            // The text box height depends on the shared keyboard setting, so it is sized before
            // the form appears.
            SetTextBoxSize();
            Font font = new Font("Arial", 12, FontStyle.Regular);
            font = CreateFont(font, 1.6f, 1.4f, 0.5f);            
            Font = font;
            Text = title;
            textBox.Font = font;
            textBox.Text = text;
            textBox.Focus();
            // Focus() is lost on a window not shown yet (Mono); ActiveControl gives the field the focus when it shows
            ActiveControl = textBox;
            // Show is non-modal, so EditMultiLine returns at once and the result arrives later
            // through the callback.
            Show();
        }

        /// <summary>
        /// Aktualizacja wszystkich napisów.
        /// </summary>
        public override void UpdateUI()
        {
        }

        /// <summary>
        /// Zdarzenie kliknięcia na przycisk do czyszczenia okna.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            textBox.Text = "";
            textBox.Focus();
        }

        /// <summary>
        /// Zdarzenie kliknięcia na przycisk do wyłączanie klawiatury.
        /// </summary>
        private void buttonKeyboard_Click(object sender, EventArgs e)
        {
            // Flips the global Config.Global.Keyboard setting, so the choice carries over to later
            // editors, then resizes the text box to match.
            Config.Global.Keyboard = !Config.Global.Keyboard;
            SetTextBoxSize();
        }

        /// <summary>
        /// Ustawienie wysokości edytora tekstu.
        /// </summary>
        private void SetTextBoxSize()
        {
            bool keyb = Config.Global.Keyboard;
            // The text box top is at 48. With the keyboard, 48 + 149 = 197, which is the
            // keyboard's top edge. Without it, 48 + 376 = 424, just above the button row at 427.
            textBox.Height = keyb ? 149 : 376;
            textBox.Focus();
        }

        /// <summary>
        /// Zdarzenie kliknięcia na przycisk potwierdzenia wyboru.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A null callback is allowed; OK then only closes the form.
            if (callback != null) callback(textBox.Text);
            Close();
        }

        /// <summary>
        /// Zdarzenie kliknięcia na przycisk anulowania wyboru.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void extButtonVars_Click(object sender, EventArgs e)
        {
            VarCatalog.OpenMenuForSelect(this);
        }

        private void extButtonSelectFile_Click(object sender, EventArgs e)
        {
            // A null file name means nothing was chosen, and the current text stays unchanged.
            string fileName = FileSelector.SelectFile(this, "*.lb");
            if (fileName != null)
            {
                try
                {
                    using (StreamReader sr = File.OpenText(fileName))
                    {
                        // Replaces the whole text. Any read error is swallowed, leaving the
                        // previous text in place.
                        textBox.Text = sr.ReadToEnd();
                    }
                }
                catch (Exception) { }
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape behaves exactly like the Cancel button: the form closes and the callback
                // is not called.
                buttonCancel_Click(this, EventArgs.Empty);
            }
            base.OnKeyUp(e);
        }

        private void extButtonSaveToFile_Click(object sender, EventArgs e)
        {
            string fileName = "";
            // The name starts empty. The .lb extension is appended here, so the user types only
            // the base name.
            if (FormEdit.EditText(Etxt.uniwNazwa, ref fileName, false) == DialogResult.OK)
            {
                try
                {
                    // File.Create overwrites an existing file of the same name. Any failure while
                    // creating or writing shows the generic operation-error message.
                    using (FileStream fs = File.Create(G.PendrivePath + fileName + ".lb"))
                    {
                        // Written as UTF-8, which File.OpenText in the loader reads back as UTF-8.
                        using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                        {
                            sw.Write(textBox.Text);
                        }
                    }
                }
                catch (Exception)
                {
                    Pue7MessageBox.Show(Etxt.msgBladOperacji);
                }
            }
        }

        /// <summary>
        /// Zniszczenie kontrolki.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tworzenie komponentów.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditMultiLine));
            this.keyboard1 = new Pue7.Keyboard();
            this.buttonClear = new Pue7.ExtButton();
            this.buttonKeyboard = new Pue7.ExtButton();
            this.buttonOK = new Pue7.ExtButton();
            this.buttonCancel = new Pue7.ExtButton();
            this.textBox = new System.Windows.Forms.TextBox();
            this.extButtonVars = new Pue7.ExtButton();
            this.extButtonSelectFile = new Pue7.ExtButton();
            this.extButtonSaveToFile = new Pue7.ExtButton();
            this.SuspendLayout();
            // 
            // keyboard1
            // 
            this.keyboard1.Location = new System.Drawing.Point(3, 197);
            this.keyboard1.Name = "keyboard1";
            this.keyboard1.Size = new System.Drawing.Size(634, 224);
            this.keyboard1.TabIndex = 21;
            // 
            // buttonClear
            // 
            this.buttonClear.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonClear.ImageActive")));
            this.buttonClear.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonClear.ImageDisabled")));
            this.buttonClear.Location = new System.Drawing.Point(587, 427);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Repeat = false;
            this.buttonClear.Size = new System.Drawing.Size(50, 50);
            this.buttonClear.TabIndex = 26;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonKeyboard
            // 
            this.buttonKeyboard.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonKeyboard.ImageActive")));
            this.buttonKeyboard.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonKeyboard.ImageDisabled")));
            this.buttonKeyboard.Location = new System.Drawing.Point(3, 427);
            this.buttonKeyboard.Name = "buttonKeyboard";
            this.buttonKeyboard.Repeat = false;
            this.buttonKeyboard.Size = new System.Drawing.Size(50, 50);
            this.buttonKeyboard.TabIndex = 25;
            this.buttonKeyboard.Click += new System.EventHandler(this.buttonKeyboard_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageActive")));
            this.buttonOK.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageDisabled")));
            this.buttonOK.Location = new System.Drawing.Point(319, 427);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Repeat = false;
            this.buttonOK.Size = new System.Drawing.Size(100, 50);
            this.buttonOK.TabIndex = 24;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageActive")));
            this.buttonCancel.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageDisabled")));
            this.buttonCancel.Location = new System.Drawing.Point(205, 427);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Repeat = false;
            this.buttonCancel.Size = new System.Drawing.Size(100, 50);
            this.buttonCancel.TabIndex = 23;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textBox
            // 
            this.textBox.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
            this.textBox.Location = new System.Drawing.Point(3, 48);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox.Size = new System.Drawing.Size(634, 149);
            this.textBox.TabIndex = 27;
            this.textBox.WordWrap = false;
            // 
            // extButtonVars
            // 
            this.extButtonVars.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonVars.ImageActive")));
            this.extButtonVars.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonVars.ImageDisabled")));
            this.extButtonVars.Location = new System.Drawing.Point(512, 427);
            this.extButtonVars.Name = "extButtonVars";
            this.extButtonVars.Repeat = false;
            this.extButtonVars.Size = new System.Drawing.Size(50, 50);
            this.extButtonVars.TabIndex = 28;
            this.extButtonVars.Click += new System.EventHandler(this.extButtonVars_Click);
            // 
            // extButtonSelectFile
            // 
            this.extButtonSelectFile.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonSelectFile.ImageActive")));
            this.extButtonSelectFile.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonSelectFile.ImageDisabled")));
            this.extButtonSelectFile.Location = new System.Drawing.Point(71, 427);
            this.extButtonSelectFile.Name = "extButtonSelectFile";
            this.extButtonSelectFile.Repeat = false;
            this.extButtonSelectFile.Size = new System.Drawing.Size(50, 50);
            this.extButtonSelectFile.TabIndex = 29;
            this.extButtonSelectFile.Click += new System.EventHandler(this.extButtonSelectFile_Click);
            // 
            // extButtonSaveToFile
            // 
            this.extButtonSaveToFile.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonSaveToFile.ImageActive")));
            this.extButtonSaveToFile.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonSaveToFile.ImageDisabled")));
            this.extButtonSaveToFile.Location = new System.Drawing.Point(138, 427);
            this.extButtonSaveToFile.Name = "extButtonSaveToFile";
            this.extButtonSaveToFile.Repeat = false;
            this.extButtonSaveToFile.Size = new System.Drawing.Size(50, 50);
            this.extButtonSaveToFile.TabIndex = 30;
            this.extButtonSaveToFile.Click += new System.EventHandler(this.extButtonSaveToFile_Click);
            // 
            // FormEditMultiLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.extButtonSaveToFile);
            this.Controls.Add(this.extButtonSelectFile);
            this.Controls.Add(this.extButtonVars);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonKeyboard);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.keyboard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormEditMultiLine";
            this.ResumeLayout(false);

        }
    }
}
