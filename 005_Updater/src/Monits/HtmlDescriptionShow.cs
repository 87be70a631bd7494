/*
 * Shows an HTML description in an embedded browser above a bottom bar holding a version label and
 * two buttons. The Aktualizuj button sets DialogResult to OK and the Anuluj button sets it to
 * Cancel. The result starts as Cancel. A Lang dictionary is kept, and replacing it raises
 * SlownikChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using taldaNia;

namespace Updater.Monits
{
    public class HtmlDescriptionShow : Form, ITranslatable
    {
        private IContainer components;
        public Panel panelPrzyciski;
        public Button buttonAnuluj;
        public Button buttonAktualizuj;
        public WebBrowser webBrowserOpis;
        public Label labelVersion;

        private Lang _slownik = new Lang("");

        public HtmlDescriptionShow(Lang slownik)
        {
            InitializeComponent();
            DialogResult = DialogResult.Cancel;
            // A null argument keeps the default Lang built in the field initializer, so _slownik
            // is never null after construction.
            if (slownik != null)
            {
                _slownik = slownik;
            }
        }

        private void buttonAktualizuj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void buttonAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        public Lang Slownik
        {
            get
            {
                return _slownik;
            }
            set
            {
                // Assigning the same dictionary again returns early, so listeners are notified
                // only on a real change.
                if (_slownik == value) return;
                _slownik = value;
                if (SlownikChanged != null) SlownikChanged(this, _slownik);
            }
        }

        public string SlownikSection
        {
            get
            {
                // Uses GetType, so a subclass reports its own full name rather than this class's.
                return this.GetType().FullName;
            }
        }

        public event OnSlownikChange SlownikChanged;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panelPrzyciski = new Panel();
            labelVersion = new Label();
            buttonAnuluj = new Button();
            buttonAktualizuj = new Button();
            webBrowserOpis = new WebBrowser();
            panelPrzyciski.SuspendLayout();
            SuspendLayout();
            panelPrzyciski.Controls.Add(labelVersion);
            panelPrzyciski.Controls.Add(buttonAnuluj);
            panelPrzyciski.Controls.Add(buttonAktualizuj);
            panelPrzyciski.Dock = DockStyle.Bottom;
            panelPrzyciski.Location = new System.Drawing.Point(0, 393);
            panelPrzyciski.Name = "panelPrzyciski";
            panelPrzyciski.Size = new System.Drawing.Size(634, 59);
            panelPrzyciski.TabIndex = 1;
            labelVersion.AutoSize = true;
            labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            labelVersion.Location = new System.Drawing.Point(12, 8);
            labelVersion.Name = "labelVersion";
            labelVersion.Size = new System.Drawing.Size(41, 13);
            labelVersion.TabIndex = 3;
            labelVersion.Text = "label1";
            buttonAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonAnuluj.Location = new System.Drawing.Point(376, 26);
            buttonAnuluj.Name = "buttonAnuluj";
            buttonAnuluj.Size = new System.Drawing.Size(120, 23);
            buttonAnuluj.TabIndex = 1;
            buttonAnuluj.Text = "Anuluj";
            buttonAnuluj.UseVisualStyleBackColor = true;
            buttonAnuluj.Click += new System.EventHandler(buttonAnuluj_Click);
            buttonAktualizuj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonAktualizuj.Location = new System.Drawing.Point(502, 26);
            buttonAktualizuj.Name = "buttonAktualizuj";
            buttonAktualizuj.Size = new System.Drawing.Size(120, 23);
            buttonAktualizuj.TabIndex = 0;
            buttonAktualizuj.Text = "Aktualizuj";
            buttonAktualizuj.UseVisualStyleBackColor = true;
            buttonAktualizuj.Click += new System.EventHandler(buttonAktualizuj_Click);
            webBrowserOpis.Dock = DockStyle.Fill;
            webBrowserOpis.Location = new System.Drawing.Point(0, 0);
            webBrowserOpis.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowserOpis.Name = "webBrowserOpis";
            webBrowserOpis.ScriptErrorsSuppressed = true;
            webBrowserOpis.Size = new System.Drawing.Size(634, 393);
            webBrowserOpis.TabIndex = 2;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(634, 452);
            Controls.Add(webBrowserOpis);
            Controls.Add(panelPrzyciski);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimumSize = new System.Drawing.Size(640, 480);
            Name = "HtmlDescriptionShow";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "HtmlDescriptionShow";
            WindowState = FormWindowState.Maximized;
            panelPrzyciski.ResumeLayout(false);
            panelPrzyciski.PerformLayout();
            ResumeLayout(false);
        }
    }
}
