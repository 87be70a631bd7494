/*
 * Shows a modal levelling screen for a weighing module. One timer polls module.GetLevel and passes
 * each reading to the poziomiczka control. A 250 ms timer blinks eight picture boxes, an UP and a
 * DN one for each of LT, LP, PT and PP. Each blink step turns the X/Y reading into an angle, and
 * Nozki maps that angle, according to the module's LevelRegulationType, onto eight flags, one per
 * picture box. The disposed flag stops both timers once the form is torn down.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace Pue7
{
    public class FormLevel : FormPue7Background
    {
        /// <summary>
        /// The hint counter runs 0..23, so one cycle is 24 ticks of 250 ms, six seconds.
        /// </summary>
        private const int COUNTER_PODPOWIEDZ_MAX = 24;

        private ILeveledWeighingModule module;
        private Nozki nozki;
        /// <summary>
        /// Latest reading; it stays null until a module reports one, and always when there is no
        /// module.
        /// </summary>
        private Level? level = null;
        private bool disposed = false;
        private int counterPodpowiedz = 0;

        public static void Show(ILeveledWeighingModule module)
        {
            // Blocks until OK closes the dialog, then disposes it, which also sets disposed.
            FormLevel form = new FormLevel(module);
            form.ShowDialog();
            form.Dispose();
        }

        private FormLevel(ILeveledWeighingModule module)
        {
            this.module = module;
            if (module != null)
            {
                // nozki is a struct field, so Typ is set on the field itself and is kept for later
                // ticks.
                nozki.Typ = module.LevelRegulationType;
            }
            InitializeComponent();
            Size = new Size(640, 480);
            // Takes the first reading at once and starts polling; without a module the interval
            // timer is never enabled.
            timerInterval_Tick(this, EventArgs.Empty);
        }

        public override void UpdateUI()
        {
            Text = Txt.Get(Etxt.menuPoziomowanie);
        }

        private void extButtonOK_Click(object sender, EventArgs e)
        {
            // Both timers stop before the dialog closes, so no tick touches the controls during
            // teardown.
            timerInterval.Enabled = false;
            timerPodpowiedz.Enabled = false;
            DialogResult = DialogResult.OK;
        }

        private void timerInterval_Tick(object sender, EventArgs e)
        {
            // The timer stays off while GetLevel runs and is turned back on only afterwards, so
            // polls never overlap and stop once the form is disposed.
            timerInterval.Enabled = false;
            if (module != null)
            {
                level = module.GetLevel();
                if (!disposed)
                {
                    poziomiczka.SetLevel(level);
                    timerInterval.Enabled = true;
                }
            }
        }

        private void timerPodpowiedz_Tick(object sender, EventArgs e)
        {
            if (disposed)
            {
                timerPodpowiedz.Enabled = false;
                return;
            }
            // Flags are cleared on every tick and set only on odd counts, so the pictures blink:
            // shown for one 250 ms tick, hidden for the next.
            nozki.Clear();
            if (level.HasValue && (counterPodpowiedz % 2) > 0)
            {
                double x = level.Value.X;
                double y = level.Value.Y;
                int angle = CoordinatesToAngle(x, y);
                double odleglosc = Math.Sqrt(x * x + y * y);
                // Hints appear only when the distance from the centre exceeds half of
                // ThresholdLeveled. Example: x 3 and y 4 give 5, which shows hints for a threshold
                // of 8 but not for a threshold of 10.
                if (odleglosc > level.Value.ThresholdLeveled / 2f)
                {
                    // The second argument is true for the first 12 ticks of the cycle and false
                    // for the rest, which switches the pair chosen for even sectors in Wszystkie
                    // mode.
                    nozki.Set(angle, counterPodpowiedz < 12);
                }
            }
            pictureBox_LT_DN.Visible = nozki.LT_Down;
            pictureBox_LT_UP.Visible = nozki.LT_Up;
            pictureBox_LP_DN.Visible = nozki.LP_Down;
            pictureBox_LP_UP.Visible = nozki.LP_Up;
            pictureBox_PT_DN.Visible = nozki.PT_Down;
            pictureBox_PT_UP.Visible = nozki.PT_Up;
            pictureBox_PP_DN.Visible = nozki.PP_Down;
            pictureBox_PP_UP.Visible = nozki.PP_Up;
            counterPodpowiedz++;
            if (counterPodpowiedz >= COUNTER_PODPOWIEDZ_MAX) { counterPodpowiedz = 0; }
        }

        /// <summary>
        /// Angle of (x, y) in whole degrees, 0..359, counted from the positive X axis toward
        /// positive Y. Example: (0, 1) gives 90, and (0, -1) gives -90 plus 360, which is 270.
        /// </summary>
        private int CoordinatesToAngle(double x, double y)
        {
            double a = Math.Atan2(y, x);
            double ad = (a * 180.0d / Math.PI);
            int d = (int)Math.Round(ad);
            if (d < 0)
            {
                d += 360;
            }
            return d;
        }

        protected override void Dispose(bool disposing)
        {
            // Set first so a tick that arrives during or after disposal leaves the controls alone.
            disposed = true;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private ExtButton extButtonOK;
        private System.Windows.Forms.Timer timerInterval;
        private Poziomiczka poziomiczka;
        private System.Windows.Forms.Timer timerPodpowiedz;
        private PictureBox pictureBoxPlatforma;
        private PictureBox pictureBox_LT_UP;
        private PictureBox pictureBox_LT_DN;
        private PictureBox pictureBox_LP_UP;
        private PictureBox pictureBox_LP_DN;
        private PictureBox pictureBox_PT_UP;
        private PictureBox pictureBox_PT_DN;
        private PictureBox pictureBox_PP_UP;
        private PictureBox pictureBox_PP_DN;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLevel));
            this.timerInterval = new System.Windows.Forms.Timer();
            this.timerPodpowiedz = new System.Windows.Forms.Timer();
            this.pictureBoxPlatforma = new System.Windows.Forms.PictureBox();
            this.pictureBox_LT_UP = new System.Windows.Forms.PictureBox();
            this.pictureBox_LT_DN = new System.Windows.Forms.PictureBox();
            this.pictureBox_LP_UP = new System.Windows.Forms.PictureBox();
            this.pictureBox_LP_DN = new System.Windows.Forms.PictureBox();
            this.pictureBox_PT_UP = new System.Windows.Forms.PictureBox();
            this.pictureBox_PT_DN = new System.Windows.Forms.PictureBox();
            this.pictureBox_PP_UP = new System.Windows.Forms.PictureBox();
            this.pictureBox_PP_DN = new System.Windows.Forms.PictureBox();
            this.poziomiczka = new Pue7.Poziomiczka();
            this.extButtonOK = new Pue7.ExtButton();
            this.SuspendLayout();
            // 
            // timerInterval
            // 
            this.timerInterval.Tick += new System.EventHandler(this.timerInterval_Tick);
            // 
            // timerPodpowiedz
            // 
            this.timerPodpowiedz.Enabled = true;
            this.timerPodpowiedz.Interval = 250;
            this.timerPodpowiedz.Tick += new System.EventHandler(this.timerPodpowiedz_Tick);
            // 
            // pictureBoxPlatforma
            // 
            this.pictureBoxPlatforma.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPlatforma.Image")));
            this.pictureBoxPlatforma.Location = new System.Drawing.Point(84, 96);
            this.pictureBoxPlatforma.Name = "pictureBoxPlatforma";
            this.pictureBoxPlatforma.Size = new System.Drawing.Size(145, 297);
            // 
            // pictureBox_LT_UP
            // 
            this.pictureBox_LT_UP.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_LT_UP.Image")));
            this.pictureBox_LT_UP.Location = new System.Drawing.Point(30, 96);
            this.pictureBox_LT_UP.Name = "pictureBox_LT_UP";
            this.pictureBox_LT_UP.Size = new System.Drawing.Size(48, 70);
            // 
            // pictureBox_LT_DN
            // 
            this.pictureBox_LT_DN.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_LT_DN.Image")));
            this.pictureBox_LT_DN.Location = new System.Drawing.Point(30, 96);
            this.pictureBox_LT_DN.Name = "pictureBox_LT_DN";
            this.pictureBox_LT_DN.Size = new System.Drawing.Size(48, 70);
            // 
            // pictureBox_LP_UP
            // 
            this.pictureBox_LP_UP.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_LP_UP.Image")));
            this.pictureBox_LP_UP.Location = new System.Drawing.Point(30, 213);
            this.pictureBox_LP_UP.Name = "pictureBox_LP_UP";
            this.pictureBox_LP_UP.Size = new System.Drawing.Size(48, 70);
            // 
            // pictureBox_LP_DN
            // 
            this.pictureBox_LP_DN.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_LP_DN.Image")));
            this.pictureBox_LP_DN.Location = new System.Drawing.Point(30, 213);
            this.pictureBox_LP_DN.Name = "pictureBox_LP_DN";
            this.pictureBox_LP_DN.Size = new System.Drawing.Size(48, 70);
            // 
            // pictureBox_PT_UP
            // 
            this.pictureBox_PT_UP.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_PT_UP.Image")));
            this.pictureBox_PT_UP.Location = new System.Drawing.Point(236, 96);
            this.pictureBox_PT_UP.Name = "pictureBox_PT_UP";
            this.pictureBox_PT_UP.Size = new System.Drawing.Size(48, 70);
            // 
            // pictureBox_PT_DN
            // 
            this.pictureBox_PT_DN.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_PT_DN.Image")));
            this.pictureBox_PT_DN.Location = new System.Drawing.Point(236, 96);
            this.pictureBox_PT_DN.Name = "pictureBox_PT_DN";
            this.pictureBox_PT_DN.Size = new System.Drawing.Size(48, 70);
            // 
            // pictureBox_PP_UP
            // 
            this.pictureBox_PP_UP.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_PP_UP.Image")));
            this.pictureBox_PP_UP.Location = new System.Drawing.Point(235, 213);
            this.pictureBox_PP_UP.Name = "pictureBox_PP_UP";
            this.pictureBox_PP_UP.Size = new System.Drawing.Size(48, 70);
            // 
            // pictureBox_PP_DN
            // 
            this.pictureBox_PP_DN.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_PP_DN.Image")));
            this.pictureBox_PP_DN.Location = new System.Drawing.Point(235, 213);
            this.pictureBox_PP_DN.Name = "pictureBox_PP_DN";
            this.pictureBox_PP_DN.Size = new System.Drawing.Size(48, 70);
            // 
            // poziomiczka
            // 
            this.poziomiczka.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.poziomiczka.BubbleSize = 0.2F;
            this.poziomiczka.Location = new System.Drawing.Point(366, 132);
            this.poziomiczka.Name = "poziomiczka";
            this.poziomiczka.ShowAxes = true;
            this.poziomiczka.Size = new System.Drawing.Size(200, 200);
            this.poziomiczka.TabIndex = 1;
            this.poziomiczka.Visible = false;
            // 
            // extButtonOK
            // 
            this.extButtonOK.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonOK.ImageActive")));
            this.extButtonOK.Location = new System.Drawing.Point(270, 416);
            this.extButtonOK.Name = "extButtonOK";
            this.extButtonOK.Size = new System.Drawing.Size(100, 50);
            this.extButtonOK.TabIndex = 0;
            this.extButtonOK.Click += new System.EventHandler(this.extButtonOK_Click);
            // 
            // FormLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox_PP_DN);
            this.Controls.Add(this.pictureBox_PP_UP);
            this.Controls.Add(this.pictureBox_PT_DN);
            this.Controls.Add(this.pictureBox_PT_UP);
            this.Controls.Add(this.pictureBox_LP_DN);
            this.Controls.Add(this.pictureBox_LP_UP);
            this.Controls.Add(this.pictureBox_LT_DN);
            this.Controls.Add(this.pictureBox_LT_UP);
            this.Controls.Add(this.pictureBoxPlatforma);
            this.Controls.Add(this.poziomiczka);
            this.Controls.Add(this.extButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormLevel";
            this.Text = "FormLevel";
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// Eight up/down flags, one per picture box, plus the mode that decides how an angle maps onto
    /// them.
    /// </summary>
    struct Nozki
    {
        public bool LT_Up;
        public bool LT_Down;
        public bool LP_Up;
        public bool LP_Down;
        public bool PT_Up;
        public bool PT_Down;
        public bool PP_Up;
        public bool PP_Down;

        public NozkiRegulacyjneRodzaj Typ;

        public void Clear()
        {
            LT_Up = false;
            LT_Down = false;
            LP_Up = false;
            LP_Down = false;
            PT_Up = false;
            PT_Down = false;
            PP_Up = false;
            PP_Down = false;
        }

        /// <summary>
        /// Adds 23 to the angle and splits the circle into eight 45-degree sectors, so sector 0
        /// covers angles 337..359 and 0..21, sector 1 covers 22..66, and so on. Example: 90 becomes
        /// 113, which is sector 2. A Typ other than the three listed sets no flag.
        /// </summary>
        public void Set(int angle, bool parzyste)
        {
            angle += 23;
            angle %= 360;
            int sekcja = (angle) / 45;
            switch (Typ)
            {
                case NozkiRegulacyjneRodzaj.Przednie:
                    NozkiPrzednieSet(sekcja);
                    break;
                case NozkiRegulacyjneRodzaj.Tylne:
                    NozkiTylneSet(sekcja);
                    break;
                case NozkiRegulacyjneRodzaj.Wszystkie:
                    NozkiWszystkieSet(sekcja, parzyste);
                    break;
            }
        }

        /// <summary>
        /// Uses only the LP and PP flags, setting one or both of them in each sector.
        /// </summary>
        private void NozkiPrzednieSet(int sekcja)
        {
            switch (sekcja)
            {
                case 0:
                    LP_Up = true;
                    PP_Down = true;
                    break;
                case 1:
                    PP_Down = true;
                    break;
                case 2:
                    LP_Down = true;
                    PP_Down = true;
                    break;
                case 3:
                    LP_Down = true;
                    break;
                case 4:
                    LP_Down = true;
                    PP_Up = true;
                    break;
                case 5:
                    PP_Up = true;
                    break;
                case 6:
                    LP_Up = true;
                    PP_Up = true;
                    break;
                case 7:
                    LP_Up = true;
                    break;
            }
        }

        /// <summary>
        /// Uses only the LT and PT flags, in the same one-or-two-per-sector pattern.
        /// </summary>
        private void NozkiTylneSet(int sekcja)
        {
            switch (sekcja)
            {
                case 0:
                    LT_Up = true;
                    PT_Down = true;
                    break;
                case 1:
                    LT_Up = true;
                    break;
                case 2:
                    LT_Up = true;
                    PT_Up = true;
                    break;
                case 3:
                    PT_Up = true;
                    break;
                case 4:
                    LT_Down = true;
                    PT_Up = true;
                    break;
                case 5:
                    LT_Down = true;
                    break;
                case 6:
                    LT_Down = true;
                    PT_Down = true;
                    break;
                case 7:
                    PT_Down = true;
                    break;
            }
        }

        /// <summary>
        /// Even sectors set one of two pairs depending on parzyste, so over a 24-tick cycle the
        /// hint alternates between the two pairs. Odd sectors set the same pair every time, in the
        /// switch at the end.
        /// </summary>
        private void NozkiWszystkieSet(int sekcja, bool parzyste)
        {
            if (parzyste)
            {
                switch (sekcja)
                {
                    case 0:
                        LP_Up = true;
                        LT_Up = true;
                        break;
                    case 2:
                        LP_Down = true;
                        PP_Down = true;
                        break;
                    case 4:
                        LT_Down = true;
                        LP_Down = true;
                        break;
                    case 6:
                        LP_Up = true;
                        PP_Up = true;
                        break;
                }
            }
            else
            {
                switch (sekcja)
                {
                    case 0:
                        PT_Down = true;
                        PP_Down = true;
                        break;
                    case 2:
                        LT_Up = true;
                        PT_Up = true;
                        break;
                    case 4:
                        PT_Up = true;
                        PP_Up = true;
                        break;
                    case 6:
                        LT_Down = true;
                        PT_Down = true;
                        break;
                }
            }
            // Odd sectors match neither switch above and are set here.
            switch (sekcja)
            {
                case 1:
                    PP_Down = true;
                    LT_Up = true;
                    break;
                case 3:
                    LP_Down = true;
                    PT_Up = true;
                    break;
                case 5:
                    LT_Down = true;
                    PP_Up = true;
                    break;
                case 7:
                    LP_Up = true;
                    PT_Down = true;
                    break;
            }
        }
    }
}
