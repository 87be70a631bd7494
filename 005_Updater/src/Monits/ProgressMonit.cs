/*
 * Shows a resizable progress window with a large top label, a bottom status label, a progress bar
 * and an optional panel holding one button. Callers drive the window through properties that
 * expose these controls and the caption. OnResize runs on Load and on every Resize. It sizes the
 * top label so that it takes up the height the bottom-docked controls leave free. Subclasses can
 * use FormatBytes to turn byte counts into text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Updater.Monits
{
    public class ProgressMonit : Form
    {
        private IContainer components;

        protected System.Windows.Forms.Label Toplbl;

        protected System.Windows.Forms.Panel panel1;

        protected System.Windows.Forms.Button button1;

        protected System.Windows.Forms.Label Bottomlbl;

        protected System.Windows.Forms.ProgressBar progressBar1;

        public ProgressMonit()
        {
            InitializeComponent();
        }

        public string CaptionText
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value;
            }
        }

        public Label TopLabel
        {
            get
            {
                return Toplbl;
            }
        }

        public Label BottomLabel
        {
            get
            {
                return Bottomlbl;
            }
        }

        public ProgressBar ProgresBar
        {
            get
            {
                return progressBar1;
            }
        }

        /// <summary>
        /// No Click handler is wired to this button inside the form, so the caller attaches its
        /// own.
        /// </summary>
        public Button Button
        {
            get
            {
                return button1;
            }
        }

        public void OnResize(object sender, EventArgs e)
        {
            SuspendLayout();
            // With the designer sizes, the width is 459 - 15 - 15 = 429, which keeps the status
            // text as wide as the padded client area.
            Bottomlbl.MinimumSize = new Size(ClientSize.Width - Padding.Left - Padding.Right, Bottomlbl.MinimumSize.Height);
            // Adds up the space used by the bottom-docked controls. With the designer sizes this
            // is 30 + 23 + 5 + 0 = 58, or 99 once the visible 41-pixel panel is added, which
            // leaves the top label 161 - 99 = 62.
            int y = Bottomlbl.Height + progressBar1.Height + Padding.Top + Padding.Bottom;
            // A hidden button panel takes no space, so the top label grows into it.
            if (panel1.Visible)
            {
                y += panel1.Size.Height;
            }
            Toplbl.MinimumSize = new Size(Bottomlbl.MinimumSize.Width, ClientSize.Height - y);
            ResumeLayout();
        }

        protected string FormatBytes(long newBytes, int decimalPlaces, bool showByteType)
        {
            string str = "{0";
            string unit = "B";
            // Zero and negative counts also fall here and stay in bytes.
            if (newBytes <= 1024)
            {
                unit = "B";
            }
            else if (newBytes > 1024 && newBytes < 1048576)
            {
                // Integer division drops the remainder. For example, 5000 becomes 4, and with two
                // decimal places the text is "4.00KB".
                newBytes /= 1024;
                unit = "KB";
            }
            else if (newBytes <= 1048576 || newBytes >= 1073741824)
            {
                newBytes /= 1073741824;
                unit = "GB";
            }
            else
            {
                newBytes /= 1048576;
                unit = "MB";
            }
            // Builds a pattern such as "{0:0.00}" for two places. Zero or negative places give a
            // plain "{0}".
            if (decimalPlaces > 0)
            {
                str = string.Concat(str, ":0.");
            }
            for (int i = 0; i < decimalPlaces; i++)
            {
                str = string.Concat(str, "0");
            }
            str = string.Concat(str, "}");
            if (showByteType)
            {
                str = string.Concat(str, unit);
            }
            return string.Format(str, newBytes);
        }

        private void ProgressMonit_Load(object sender, EventArgs e)
        {
            // Runs the same sizing once when the form loads, so the first layout already fits the
            // client area.
            OnResize(sender, e);
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProgressMonit));
            Toplbl = new Label();
            panel1 = new Panel();
            button1 = new Button();
            Bottomlbl = new Label();
            progressBar1 = new ProgressBar();
            panel1.SuspendLayout();
            SuspendLayout();
            Toplbl.AutoSize = true;
            Toplbl.Dock = DockStyle.Top;
            Toplbl.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            Toplbl.Location = new Point(15, 5);
            Toplbl.Name = "Toplbl";
            Toplbl.Size = new Size(42, 23);
            Toplbl.TabIndex = 0;
            Toplbl.Text = "Top";
            Toplbl.TextAlign = ContentAlignment.MiddleCenter;
            panel1.Controls.Add(button1);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(15, 120);
            panel1.Name = "panel1";
            panel1.Size = new Size(429, 41);
            panel1.TabIndex = 1;
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button1.BackColor = Color.WhiteSmoke;
            button1.FlatAppearance.BorderColor = Color.White;
            button1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            button1.Location = new Point(329, 6);
            button1.MinimumSize = new Size(100, 0);
            button1.Name = "button1";
            button1.Size = new Size(100, 23);
            button1.TabIndex = 0;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = false;
            Bottomlbl.AutoSize = true;
            Bottomlbl.Dock = DockStyle.Bottom;
            Bottomlbl.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            Bottomlbl.Location = new Point(15, 90);
            Bottomlbl.MinimumSize = new Size(0, 30);
            Bottomlbl.Name = "Bottomlbl";
            Bottomlbl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            Bottomlbl.Size = new Size(48, 30);
            Bottomlbl.TabIndex = 2;
            Bottomlbl.Text = "Bottom";
            Bottomlbl.TextAlign = ContentAlignment.MiddleCenter;
            progressBar1.Dock = DockStyle.Bottom;
            progressBar1.Location = new Point(15, 67);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(429, 23);
            progressBar1.TabIndex = 3;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(459, 161);
            Controls.Add(progressBar1);
            Controls.Add(Bottomlbl);
            Controls.Add(panel1);
            Controls.Add(Toplbl);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(475, 195);
            Name = "ProgressMonit";
            Padding = new System.Windows.Forms.Padding(15, 5, 15, 0);
            Text = "Form1";
            Load += new EventHandler(ProgressMonit_Load);
            Resize += new EventHandler(OnResize);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
