using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
    partial class FormSerwis
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSerwis));
            this.buttonOK = new ExtButton();
            this.checkBoxOut1 = new CheckBox();
            this.checkBoxOut2 = new CheckBox();
            this.checkBoxOut3 = new CheckBox();
            this.checkBoxOut4 = new CheckBox();
            this.labelWyjscia = new Label();
            this.checkBoxOut8 = new CheckBox();
            this.checkBoxOut7 = new CheckBox();
            this.checkBoxOut6 = new CheckBox();
            this.checkBoxOut5 = new CheckBox();
            this.checkBoxOut12 = new CheckBox();
            this.checkBoxOut11 = new CheckBox();
            this.checkBoxOut10 = new CheckBox();
            this.checkBoxOut9 = new CheckBox();
            this.checkBoxIn12 = new CheckBox();
            this.checkBoxIn11 = new CheckBox();
            this.checkBoxIn10 = new CheckBox();
            this.checkBoxIn9 = new CheckBox();
            this.checkBoxIn8 = new CheckBox();
            this.checkBoxIn7 = new CheckBox();
            this.checkBoxIn6 = new CheckBox();
            this.checkBoxIn5 = new CheckBox();
            this.checkBoxIn4 = new CheckBox();
            this.checkBoxIn3 = new CheckBox();
            this.checkBoxIn2 = new CheckBox();
            this.checkBoxIn1 = new CheckBox();
            this.labelWejscia = new Label();
            this.labelPrzycisk = new Label();
            this.timerPrzycisk = new System.Windows.Forms.Timer();
            this.labelPetlaAnalogowa = new Label();
            this.ANButton0 = new Button();
            this.ANButton1 = new Button();
            this.ANButton2 = new Button();
            this.ANButton3 = new Button();
            this.ANButton4 = new Button();
            this.ANButton5 = new Button();
            this.ANButton6 = new Button();
            this.ANButton7 = new Button();
            this.ANButton8 = new Button();
            this.ANButton9 = new Button();
            this.ANButton10 = new Button();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new Font("Arial", 16F, FontStyle.Regular);
            this.buttonOK.ImageActive = ((Image)(resources.GetObject("buttonOK.ImageActive")));
            this.buttonOK.ImageDisabled = ((Image)(resources.GetObject("buttonOK.ImageDisabled")));
            this.buttonOK.Location = new Point(258, 406);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Repeat = false;
            this.buttonOK.Size = new Size(127, 61);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // checkBoxOut1
            // 
            this.checkBoxOut1.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxOut1.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxOut1.Location = new Point(592, 169);
            this.checkBoxOut1.Name = "checkBoxOut1";
            this.checkBoxOut1.Size = new Size(40, 35);
            this.checkBoxOut1.TabIndex = 4;
            this.checkBoxOut1.Text = "1";
            this.checkBoxOut1.CheckStateChanged += new EventHandler(this.checkBoxOutsStateChanged);
            // 
            // checkBoxOut2
            // 
            this.checkBoxOut2.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxOut2.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxOut2.Location = new Point(539, 169);
            this.checkBoxOut2.Name = "checkBoxOut2";
            this.checkBoxOut2.Size = new Size(40, 35);
            this.checkBoxOut2.TabIndex = 5;
            this.checkBoxOut2.Text = "2";
            this.checkBoxOut2.CheckStateChanged += new EventHandler(this.checkBoxOutsStateChanged);
            // 
            // checkBoxOut3
            // 
            this.checkBoxOut3.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxOut3.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxOut3.Location = new Point(486, 169);
            this.checkBoxOut3.Name = "checkBoxOut3";
            this.checkBoxOut3.Size = new Size(40, 35);
            this.checkBoxOut3.TabIndex = 6;
            this.checkBoxOut3.Text = "3";
            this.checkBoxOut3.CheckStateChanged += new EventHandler(this.checkBoxOutsStateChanged);
            // 
            // checkBoxOut4
            // 
            this.checkBoxOut4.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxOut4.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxOut4.Location = new Point(433, 169);
            this.checkBoxOut4.Name = "checkBoxOut4";
            this.checkBoxOut4.Size = new Size(40, 35);
            this.checkBoxOut4.TabIndex = 7;
            this.checkBoxOut4.Text = "4";
            this.checkBoxOut4.CheckStateChanged += new EventHandler(this.checkBoxOutsStateChanged);
            // 
            // labelWyjscia
            // 
            this.labelWyjscia.BackColor = Color.FromArgb(227, 227, 227);
            this.labelWyjscia.Font = new Font("Arial", 16F, FontStyle.Regular);
            this.labelWyjscia.Location = new Point(3, 139);
            this.labelWyjscia.Name = "labelWyjscia";
            this.labelWyjscia.Size = new Size(629, 27);
            this.labelWyjscia.Text = "labelWyjscia";
            // 
            // checkBoxOut8
            // 
            this.checkBoxOut8.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxOut8.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxOut8.Location = new Point(221, 169);
            this.checkBoxOut8.Name = "checkBoxOut8";
            this.checkBoxOut8.Size = new Size(40, 35);
            this.checkBoxOut8.TabIndex = 11;
            this.checkBoxOut8.Text = "8";
            this.checkBoxOut8.CheckStateChanged += new EventHandler(this.checkBoxOutsStateChanged);
            // 
            // checkBoxOut7
            // 
            this.checkBoxOut7.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxOut7.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxOut7.Location = new Point(274, 169);
            this.checkBoxOut7.Name = "checkBoxOut7";
            this.checkBoxOut7.Size = new Size(40, 35);
            this.checkBoxOut7.TabIndex = 10;
            this.checkBoxOut7.Text = "7";
            this.checkBoxOut7.CheckStateChanged += new EventHandler(this.checkBoxOutsStateChanged);
            // 
            // checkBoxOut6
            // 
            this.checkBoxOut6.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxOut6.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxOut6.Location = new Point(327, 169);
            this.checkBoxOut6.Name = "checkBoxOut6";
            this.checkBoxOut6.Size = new Size(40, 35);
            this.checkBoxOut6.TabIndex = 9;
            this.checkBoxOut6.Text = "6";
            this.checkBoxOut6.CheckStateChanged += new EventHandler(this.checkBoxOutsStateChanged);
            // 
            // checkBoxOut5
            // 
            this.checkBoxOut5.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxOut5.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxOut5.Location = new Point(380, 169);
            this.checkBoxOut5.Name = "checkBoxOut5";
            this.checkBoxOut5.Size = new Size(40, 35);
            this.checkBoxOut5.TabIndex = 8;
            this.checkBoxOut5.Text = "5";
            this.checkBoxOut5.CheckStateChanged += new EventHandler(this.checkBoxOutsStateChanged);
            // 
            // checkBoxOut12
            // 
            this.checkBoxOut12.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxOut12.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxOut12.Location = new Point(3, 169);
            this.checkBoxOut12.Name = "checkBoxOut12";
            this.checkBoxOut12.Size = new Size(47, 35);
            this.checkBoxOut12.TabIndex = 15;
            this.checkBoxOut12.Text = "12";
            this.checkBoxOut12.CheckStateChanged += new EventHandler(this.checkBoxOutsStateChanged);
            // 
            // checkBoxOut11
            // 
            this.checkBoxOut11.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxOut11.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxOut11.Location = new Point(56, 169);
            this.checkBoxOut11.Name = "checkBoxOut11";
            this.checkBoxOut11.Size = new Size(50, 35);
            this.checkBoxOut11.TabIndex = 14;
            this.checkBoxOut11.Text = "11";
            this.checkBoxOut11.CheckStateChanged += new EventHandler(this.checkBoxOutsStateChanged);
            // 
            // checkBoxOut10
            // 
            this.checkBoxOut10.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxOut10.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxOut10.Location = new Point(112, 169);
            this.checkBoxOut10.Name = "checkBoxOut10";
            this.checkBoxOut10.Size = new Size(50, 35);
            this.checkBoxOut10.TabIndex = 13;
            this.checkBoxOut10.Text = "10";
            this.checkBoxOut10.CheckStateChanged += new EventHandler(this.checkBoxOutsStateChanged);
            // 
            // checkBoxOut9
            // 
            this.checkBoxOut9.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxOut9.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxOut9.Location = new Point(168, 169);
            this.checkBoxOut9.Name = "checkBoxOut9";
            this.checkBoxOut9.Size = new Size(40, 35);
            this.checkBoxOut9.TabIndex = 12;
            this.checkBoxOut9.Text = "9";
            this.checkBoxOut9.CheckStateChanged += new EventHandler(this.checkBoxOutsStateChanged);
            // 
            // checkBoxIn12
            // 
            this.checkBoxIn12.AutoCheck = false;
            this.checkBoxIn12.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxIn12.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxIn12.Location = new Point(3, 83);
            this.checkBoxIn12.Name = "checkBoxIn12";
            this.checkBoxIn12.Size = new Size(47, 35);
            this.checkBoxIn12.TabIndex = 28;
            this.checkBoxIn12.Text = "12";
            // 
            // checkBoxIn11
            // 
            this.checkBoxIn11.AutoCheck = false;
            this.checkBoxIn11.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxIn11.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxIn11.Location = new Point(56, 83);
            this.checkBoxIn11.Name = "checkBoxIn11";
            this.checkBoxIn11.Size = new Size(50, 35);
            this.checkBoxIn11.TabIndex = 27;
            this.checkBoxIn11.Text = "11";
            // 
            // checkBoxIn10
            // 
            this.checkBoxIn10.AutoCheck = false;
            this.checkBoxIn10.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxIn10.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxIn10.Location = new Point(112, 83);
            this.checkBoxIn10.Name = "checkBoxIn10";
            this.checkBoxIn10.Size = new Size(50, 35);
            this.checkBoxIn10.TabIndex = 26;
            this.checkBoxIn10.Text = "10";
            // 
            // checkBoxIn9
            // 
            this.checkBoxIn9.AutoCheck = false;
            this.checkBoxIn9.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxIn9.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxIn9.Location = new Point(168, 83);
            this.checkBoxIn9.Name = "checkBoxIn9";
            this.checkBoxIn9.Size = new Size(40, 35);
            this.checkBoxIn9.TabIndex = 25;
            this.checkBoxIn9.Text = "9";
            // 
            // checkBoxIn8
            // 
            this.checkBoxIn8.AutoCheck = false;
            this.checkBoxIn8.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxIn8.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxIn8.Location = new Point(221, 83);
            this.checkBoxIn8.Name = "checkBoxIn8";
            this.checkBoxIn8.Size = new Size(40, 35);
            this.checkBoxIn8.TabIndex = 24;
            this.checkBoxIn8.Text = "8";
            // 
            // checkBoxIn7
            // 
            this.checkBoxIn7.AutoCheck = false;
            this.checkBoxIn7.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxIn7.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxIn7.Location = new Point(274, 83);
            this.checkBoxIn7.Name = "checkBoxIn7";
            this.checkBoxIn7.Size = new Size(40, 35);
            this.checkBoxIn7.TabIndex = 23;
            this.checkBoxIn7.Text = "7";
            // 
            // checkBoxIn6
            // 
            this.checkBoxIn6.AutoCheck = false;
            this.checkBoxIn6.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxIn6.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxIn6.Location = new Point(327, 83);
            this.checkBoxIn6.Name = "checkBoxIn6";
            this.checkBoxIn6.Size = new Size(40, 35);
            this.checkBoxIn6.TabIndex = 22;
            this.checkBoxIn6.Text = "6";
            // 
            // checkBoxIn5
            // 
            this.checkBoxIn5.AutoCheck = false;
            this.checkBoxIn5.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxIn5.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxIn5.Location = new Point(380, 83);
            this.checkBoxIn5.Name = "checkBoxIn5";
            this.checkBoxIn5.Size = new Size(40, 35);
            this.checkBoxIn5.TabIndex = 21;
            this.checkBoxIn5.Text = "5";
            // 
            // checkBoxIn4
            // 
            this.checkBoxIn4.AutoCheck = false;
            this.checkBoxIn4.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxIn4.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxIn4.Location = new Point(433, 83);
            this.checkBoxIn4.Name = "checkBoxIn4";
            this.checkBoxIn4.Size = new Size(40, 35);
            this.checkBoxIn4.TabIndex = 20;
            this.checkBoxIn4.Text = "4";
            // 
            // checkBoxIn3
            // 
            this.checkBoxIn3.AutoCheck = false;
            this.checkBoxIn3.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxIn3.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxIn3.Location = new Point(486, 83);
            this.checkBoxIn3.Name = "checkBoxIn3";
            this.checkBoxIn3.Size = new Size(40, 35);
            this.checkBoxIn3.TabIndex = 19;
            this.checkBoxIn3.Text = "3";
            // 
            // checkBoxIn2
            // 
            this.checkBoxIn2.AutoCheck = false;
            this.checkBoxIn2.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxIn2.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxIn2.Location = new Point(539, 83);
            this.checkBoxIn2.Name = "checkBoxIn2";
            this.checkBoxIn2.Size = new Size(40, 35);
            this.checkBoxIn2.TabIndex = 18;
            this.checkBoxIn2.Text = "2";
            // 
            // checkBoxIn1
            // 
            this.checkBoxIn1.AutoCheck = false;
            this.checkBoxIn1.BackColor = Color.FromArgb(227, 227, 227);
            this.checkBoxIn1.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.checkBoxIn1.Location = new Point(592, 83);
            this.checkBoxIn1.Name = "checkBoxIn1";
            this.checkBoxIn1.Size = new Size(40, 35);
            this.checkBoxIn1.TabIndex = 17;
            this.checkBoxIn1.Text = "1";
            // 
            // labelWejscia
            // 
            this.labelWejscia.BackColor = Color.FromArgb(227, 227, 227);
            this.labelWejscia.Font = new Font("Arial", 16F, FontStyle.Regular);
            this.labelWejscia.Location = new Point(3, 53);
            this.labelWejscia.Name = "labelWejscia";
            this.labelWejscia.Size = new Size(629, 27);
            this.labelWejscia.Text = "labelWejscia";
            // 
            // labelPrzycisk
            // 
            this.labelPrzycisk.BackColor = Color.FromArgb(227, 227, 227);
            this.labelPrzycisk.Font = new Font("Arial", 16F, FontStyle.Regular);
            this.labelPrzycisk.Location = new Point(3, 228);
            this.labelPrzycisk.Name = "labelPrzycisk";
            this.labelPrzycisk.Size = new Size(629, 27);
            // 
            // timerPrzycisk
            // 
            this.timerPrzycisk.Interval = 3000;
            this.timerPrzycisk.Tick += new EventHandler(this.timerPrzycisk_Tick);
            // 
            // labelPetlaAnalogowa
            // 
            this.labelPetlaAnalogowa.BackColor = Color.FromArgb(227, 227, 227);
            this.labelPetlaAnalogowa.Font = new Font("Arial", 16F, FontStyle.Regular);
            this.labelPetlaAnalogowa.Location = new Point(3, 300);
            this.labelPetlaAnalogowa.Name = "labelPetlaAnalogowa";
            this.labelPetlaAnalogowa.Size = new Size(629, 27);
            this.labelPetlaAnalogowa.Text = "labelPetlaAnalogowa";
            // 
            // ANButton0
            // 
            this.ANButton0.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.ANButton0.Location = new Point(583, 340);
            this.ANButton0.Name = "ANButton0";
            this.ANButton0.Size = new Size(50, 50);
            this.ANButton0.TabIndex = 49;
            this.ANButton0.Text = "0%";
            this.ANButton0.Click += new EventHandler(this.ButtonANClicked);
            // 
            // ANButton1
            // 
            this.ANButton1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.ANButton1.Location = new Point(525, 340);
            this.ANButton1.Name = "ANButton1";
            this.ANButton1.Size = new Size(50, 50);
            this.ANButton1.TabIndex = 50;
            this.ANButton1.Text = "10%";
            this.ANButton1.Click += new EventHandler(this.ButtonANClicked);
            // 
            // ANButton2
            // 
            this.ANButton2.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.ANButton2.Location = new Point(467, 340);
            this.ANButton2.Name = "ANButton2";
            this.ANButton2.Size = new Size(50, 50);
            this.ANButton2.TabIndex = 51;
            this.ANButton2.Text = "20%";
            this.ANButton2.Click += new EventHandler(this.ButtonANClicked);
            // 
            // ANButton3
            // 
            this.ANButton3.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.ANButton3.Location = new Point(409, 340);
            this.ANButton3.Name = "ANButton3";
            this.ANButton3.Size = new Size(50, 50);
            this.ANButton3.TabIndex = 52;
            this.ANButton3.Text = "30%";
            this.ANButton3.Click += new EventHandler(this.ButtonANClicked);
            // 
            // ANButton4
            // 
            this.ANButton4.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.ANButton4.Location = new Point(351, 340);
            this.ANButton4.Name = "ANButton4";
            this.ANButton4.Size = new Size(50, 50);
            this.ANButton4.TabIndex = 53;
            this.ANButton4.Text = "40%";
            this.ANButton4.Click += new EventHandler(this.ButtonANClicked);
            // 
            // ANButton5
            // 
            this.ANButton5.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.ANButton5.Location = new Point(293, 340);
            this.ANButton5.Name = "ANButton5";
            this.ANButton5.Size = new Size(50, 50);
            this.ANButton5.TabIndex = 54;
            this.ANButton5.Text = "50%";
            this.ANButton5.Click += new EventHandler(this.ButtonANClicked);
            // 
            // ANButton6
            // 
            this.ANButton6.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.ANButton6.Location = new Point(235, 340);
            this.ANButton6.Name = "ANButton6";
            this.ANButton6.Size = new Size(50, 50);
            this.ANButton6.TabIndex = 55;
            this.ANButton6.Text = "60%";
            this.ANButton6.Click += new EventHandler(this.ButtonANClicked);
            // 
            // ANButton7
            // 
            this.ANButton7.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.ANButton7.Location = new Point(177, 340);
            this.ANButton7.Name = "ANButton7";
            this.ANButton7.Size = new Size(50, 50);
            this.ANButton7.TabIndex = 56;
            this.ANButton7.Text = "70%";
            this.ANButton7.Click += new EventHandler(this.ButtonANClicked);
            // 
            // ANButton8
            // 
            this.ANButton8.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.ANButton8.Location = new Point(119, 340);
            this.ANButton8.Name = "ANButton8";
            this.ANButton8.Size = new Size(50, 50);
            this.ANButton8.TabIndex = 57;
            this.ANButton8.Text = "80%";
            this.ANButton8.Click += new EventHandler(this.ButtonANClicked);
            // 
            // ANButton9
            // 
            this.ANButton9.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.ANButton9.Location = new Point(61, 340);
            this.ANButton9.Name = "ANButton9";
            this.ANButton9.Size = new Size(50, 50);
            this.ANButton9.TabIndex = 58;
            this.ANButton9.Text = "90%";
            this.ANButton9.Click += new EventHandler(this.ButtonANClicked);
            // 
            // ANButton10
            // 
            this.ANButton10.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.ANButton10.Location = new Point(3, 340);
            this.ANButton10.Name = "ANButton10";
            this.ANButton10.Size = new Size(50, 50);
            this.ANButton10.TabIndex = 59;
            this.ANButton10.Text = "100%";
            this.ANButton10.Click += new EventHandler(this.ButtonANClicked);
            // 
            // FormSerwis
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.ANButton10);
            this.Controls.Add(this.ANButton9);
            this.Controls.Add(this.ANButton8);
            this.Controls.Add(this.ANButton7);
            this.Controls.Add(this.ANButton6);
            this.Controls.Add(this.ANButton5);
            this.Controls.Add(this.ANButton4);
            this.Controls.Add(this.ANButton3);
            this.Controls.Add(this.ANButton2);
            this.Controls.Add(this.ANButton1);
            this.Controls.Add(this.ANButton0);
            this.Controls.Add(this.labelPetlaAnalogowa);
            this.Controls.Add(this.labelPrzycisk);
            this.Controls.Add(this.labelWejscia);
            this.Controls.Add(this.checkBoxIn12);
            this.Controls.Add(this.checkBoxIn11);
            this.Controls.Add(this.checkBoxIn10);
            this.Controls.Add(this.checkBoxIn9);
            this.Controls.Add(this.checkBoxIn8);
            this.Controls.Add(this.checkBoxIn7);
            this.Controls.Add(this.checkBoxIn6);
            this.Controls.Add(this.checkBoxIn5);
            this.Controls.Add(this.checkBoxIn4);
            this.Controls.Add(this.checkBoxIn3);
            this.Controls.Add(this.checkBoxIn2);
            this.Controls.Add(this.checkBoxIn1);
            this.Controls.Add(this.checkBoxOut12);
            this.Controls.Add(this.checkBoxOut11);
            this.Controls.Add(this.checkBoxOut10);
            this.Controls.Add(this.checkBoxOut9);
            this.Controls.Add(this.checkBoxOut8);
            this.Controls.Add(this.checkBoxOut7);
            this.Controls.Add(this.checkBoxOut6);
            this.Controls.Add(this.checkBoxOut5);
            this.Controls.Add(this.labelWyjscia);
            this.Controls.Add(this.checkBoxOut4);
            this.Controls.Add(this.checkBoxOut3);
            this.Controls.Add(this.checkBoxOut2);
            this.Controls.Add(this.checkBoxOut1);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSerwis";
            this.Text = "FormSerwis";
            this.ResumeLayout(false);
        }

        private ExtButton buttonOK;
        private CheckBox checkBoxOut1;
        private CheckBox checkBoxOut2;
        private CheckBox checkBoxOut3;
        private CheckBox checkBoxOut4;
        private Label labelWyjscia;
        private CheckBox checkBoxOut8;
        private CheckBox checkBoxOut7;
        private CheckBox checkBoxOut6;
        private CheckBox checkBoxOut5;
        private CheckBox checkBoxOut12;
        private CheckBox checkBoxOut11;
        private CheckBox checkBoxOut10;
        private CheckBox checkBoxOut9;
        private CheckBox checkBoxIn12;
        private CheckBox checkBoxIn11;
        private CheckBox checkBoxIn10;
        private CheckBox checkBoxIn9;
        private CheckBox checkBoxIn8;
        private CheckBox checkBoxIn7;
        private CheckBox checkBoxIn6;
        private CheckBox checkBoxIn5;
        private CheckBox checkBoxIn4;
        private CheckBox checkBoxIn3;
        private CheckBox checkBoxIn2;
        private CheckBox checkBoxIn1;
        private Label labelWejscia;
        private Label labelPrzycisk;
        private System.Windows.Forms.Timer timerPrzycisk;
        private Label labelPetlaAnalogowa;
        private Button ANButton0;
        private Button ANButton1;
        private Button ANButton2;
        private Button ANButton3;
        private Button ANButton4;
        private Button ANButton5;
        private Button ANButton6;
        private Button ANButton7;
        private Button ANButton8;
        private Button ANButton9;
        private Button ANButton10;
    }
}
