/*
 * Runs a full-screen 640x480 power-saving screen that either sets the display brightness to zero,
 * bounces a date-and-time label around the screen, or shows a slide show of pictures from the
 * folder at G.PendrivePath. ShowClock picks the mode from the global power-saving setting, turns
 * the beacon LED on and shows the form modally. One timer then drives UpdateTime, which refreshes
 * the label text, moves it one step through MoveClock and, in slide-show mode, swaps in the next
 * image. PokazSlajdow must run before the first ShowNextImage so that the file list is filled and
 * the timer is slowed to five seconds. Any key release, mouse release or click on the label calls
 * CloseClock, which closes the form and restores brightness and the LED.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Pue7.Menu;
using Pue7.MultiDeviceCommunication;
using ResourcesDLL.Properties;
using static Pue7.Config;

#endregion

namespace Pue7
{
    /// <summary>
    ///     Screen saver form with a moving clock or a slide show.
    /// </summary>
    public class FormClock : FormPue7
    {
        #region Constants and Fields

        private System.ComponentModel.IContainer components;

        private MainMenu mainMenu1;

        /// <summary>
        /// Two-line label with the date on the first line and the time on the second; its Location
        /// is rewritten on every move step.
        /// </summary>
        private TwoLineLabel clock;

        /// <summary>
        /// Drives all animation: 30 ms per tick for the moving clock, 5000 ms once PokazSlajdow has
        /// run.
        /// </summary>
        private Timer timer1;

        /// <summary>
        /// Top-left position of the clock label in form coordinates; MoveClock changes it by _speed
        /// per tick and copies it to the label.
        /// </summary>
        private int _x;

        private int _y;

        /// <summary>
        /// Label size captured in the constructor; MoveClock subtracts it from the screen size so
        /// that the label's far edge, not its corner, triggers the bounce at the bottom and right.
        /// </summary>
        private int _height;

        private int _width;

        private Direction _clockDirection;

        private int _speed;

        private Bitmap _currentRender;

        private Graphics _currentRenderGraphics;

        private Font font;

        private readonly Pue7Device device = Pue7Device.Instance;

        private readonly SolidBrush brush = new SolidBrush(Color.Black);

        private readonly StringFormat format = new StringFormat();

        /// <summary>
        /// Picture area covering the whole 640x480 client area; OnPaint draws it only once an image
        /// is loaded.
        /// </summary>
        private readonly SimpleImageBox imgBox = new SimpleImageBox(new Rectangle(0, 0, 640, 480), true);

        /// <summary>
        /// Full paths of the pictures found by PokazSlajdow, shown in directory listing order.
        /// </summary>
        private readonly List<string> ImagePath = new List<string>();

        /// <summary>
        /// Index of the next ImagePath entry to show; ShowNextImage wraps it to zero at the end of
        /// the list.
        /// </summary>
        private int lastImageIndex = 0;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     Constructor
        /// </summary>
        public FormClock()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.clock.Font = new Font("LcdD", 50, FontStyle.Bold);
            // The 50-point bold font is rescaled by CreateFont: height 50*1*1.7=85 and width
            // 50*1*0.62=31, rounded up to the even 32, giving tall narrow digits.
            this.clock.Font = CreateFont(this.clock.Font, 1, 1.7f, 0.62f);
            this.clock.ForeColor = Color.GreenYellow;
            this.clock.BackColor = Color.Black;
            this.clock.HorizontalAlignment = StringAlignment.Center;


            // Starting at (100,100) and heading up-left, the label reaches the top-left corner
            // after 100 ticks of one pixel each.
            this._x = 100;
            this._y = 100;
            // Read after InitializeComponent, so the bounce limits use the size
            // InitializeComponent gave the label.
            this._height = this.clock.Height;
            this._width = this.clock.Width;
            this._clockDirection = Direction.UP_LEFT;
            this._speed = 1;
            this._currentRender = new Bitmap(this.Width, this.Height);
            this._currentRenderGraphics = Graphics.FromImage(this._currentRender);
        }

        /// <summary>
        ///     direction
        /// </summary>
        public enum Direction
        {
            /// <summary>
            ///     On left
            /// </summary>
            LEFT, 

            /// <summary>
            ///     ON right
            /// </summary>
            RIGHT, 

            /// <summary>
            ///     On UP
            /// </summary>
            UP, 

            /// <summary>
            ///     ON Down
            /// </summary>
            DOWN, 

            /// <summary>
            ///     On left oUP
            /// </summary>
            UP_LEFT, 

            /// <summary>
            ///     On right up
            /// </summary>
            UP_RIGHT, 

            /// <summary>
            ///     On left down
            /// </summary>
            DOWN_LEFT, 

            /// <summary>
            ///     On right down
            /// </summary>
            DOWN_RIGHT
        }

        #endregion

        // Form overrides dispose to clean up the component list.

        #region Public Methods

        /// <summary>
        ///     Pokaz slajdow
        /// </summary>
        private void PokazSlajdow()
        {
                // di stays null when the path cannot be read, which is how the method detects a
                // missing or unreadable folder.
                DirectoryInfo di = null;
            try
            {
                di = new DirectoryInfo(G.PendrivePath);
                // Listing the files inside the try makes an unreadable folder fail here rather
                // than in the foreach below.
                var files = di.GetFiles();
            }
            catch
            {
                di = null;
            }

            // The slow interval is set even when no folder is found, so the built-in images also
            // change every five seconds.
            timer1.Interval = 5000;
            clock.Visible = false;
            // With no folder, ImagePath stays empty and ShowNextImage falls back to
            // GetRandomStandardImage.
            if (di == null)
            {
                return;
            }

            foreach (var fi in di.GetFiles())
            {
                // The extension is lower-cased so that names like PHOTO.JPG also match; other file
                // types are ignored.
                if (fi.Extension.ToLower() == ".jpg" || fi.Extension.ToLower() == ".png"
                    || fi.Extension.ToLower() == ".bmp")
                {
                    this.ImagePath.Add(fi.FullName);
                }
            }
        }

        /// <summary>
        ///     shoUPS mext image
        /// </summary>
        private void ShowNextImage()
        {
            Image img = null;
            // Uses the file at lastImageIndex when any pictures were found, otherwise a random
            // built-in picture.
            if (this.ImagePath.Count > 0)
            {
                img = this.GetImage(this.ImagePath[this.lastImageIndex]);
            }
            else
            {
                img = this.GetRandomStandardImage();
            }

            // The index advances even when the load fails, so the next tick moves on past an
            // unreadable file; with an empty list the check 0 >= 0 resets it to 0 each time.
            this.lastImageIndex++;
            if (this.lastImageIndex >= this.ImagePath.Count)
            {
                this.lastImageIndex = 0;
            }

            // A failed load leaves the previous image on screen.
            if (img == null)
            {
                return;
            }

            this.imgBox.Image = img;

            // Invalidate leads to OnPaint, which draws imgBox with the new image.
            this.Invalidate();
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Dispose
        /// </summary>
        /// <param name="disposing">
        ///     bool
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     This method is required for Windows Form designer support. Do not change the method contents inside the source
        ///     code editor. The Forms designer might not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.clock = new TwoLineLabel();
            this.timer1 = new Timer();
            this.SuspendLayout();

            // clock
            this.clock.Location = new Point(54, 65);
            this.clock.Name = "clock";
            this.clock.Size = new Size(378, 179);
            this.clock.TabIndex = 0;
            this.clock.Click += this.clock_Click;

            // timer1
            this.timer1.Enabled = true;
            this.timer1.Interval = 30;
            this.timer1.Tick += this.timer1_Tick;

            // FormClock
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;



            this.BackColor = SystemColors.ControlText;
            this.ClientSize = new Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.clock);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormClock";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Random.Next(4) yields 0 to 3; values 1 to 3 map to the first three images and 0 falls to
        /// the default, so each of the four can appear.
        /// </summary>
        private Image GetRandomStandardImage()
        {
            var r = new Random();
            int t = r.Next(4);
            switch (t)
            {
                case 1:
                    return Resources.screensaver1;

                case 2:
                    return Resources.screensaver2;

                case 3:
                    return Resources.screensaver3;

                default:
                    return Resources.screensaver4;
            }
        }

        /// <summary>
        ///     get image
        /// </summary>
        /// <param name="path">
        ///     image
        /// </param>
        /// <returns>
        ///     image
        /// </returns>
        public Image GetImage(string path)
        {
            // Any load error, such as a missing or undecodable file, returns null, which
            // ShowNextImage treats as keeping the current image.
            try
            {
                return new Bitmap(path);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        ///     Creates a font scaled in height and width
        /// </summary>
        /// <param name="src">
        ///     source font
        /// </param>
        /// <param name="mul">
        ///     size multiplier
        /// </param>
        /// <param name="wysokosc">
        ///     height factor
        /// </param>
        /// <param name="szerokosc">
        ///     width factor
        /// </param>
        /// <returns>
        ///     font
        /// </returns>
        public static Font CreateFont(Font src, float mul, float wysokosc, float szerokosc)
        {
            // Only face name, height, width, bold and italic are taken from src; the other LogFont
            // fields are defaults with anti-aliasing, and Pue7Util.FontFromLogFont turns the
            // result into a Font.
            var logFont = new LogFont();
            logFont.CharSet = LogFontCharSet.Default;
            logFont.ClipPrecision = LogFontClipPrecision.Default;
            logFont.Escapement = 0;
            logFont.FaceName = src.Name;
            // The product is truncated toward zero by the int cast, e.g. 50*1*1.7 gives 85.
            logFont.Height = (int)(src.Size * mul * wysokosc);
            logFont.Italic = (byte)((src.Style & FontStyle.Italic) == FontStyle.Italic ? 1 : 0);
            logFont.Orientation = 0;
            logFont.OutPrecision = LogFontPrecision.Default;
            logFont.PitchAndFamily = LogFontPitchAndFamily.Default;
            logFont.Quality = LogFontQuality.AntiAliased;
            logFont.StrikeOut = 0;
            logFont.Underline = 0;
            logFont.Weight = (src.Style & FontStyle.Bold) == FontStyle.Bold ? LogFontWeight.Bold : LogFontWeight.Normal;
            logFont.Width = (int)(src.Size * mul * szerokosc);
            // An odd width is rounded up by one, e.g. 31 becomes 32; even widths are kept as they
            // are.
            if (logFont.Width % 2 != 0)
            {
                logFont.Width++;
            }

            Font result = Pue7Util.FontFromLogFont(logFont);
            return result;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.UpdateTime();
        }

        private void UpdateTime()
        {
            // Date and time come from one DateTime read so that both lines agree.
            var t = DateTime.Now;
            var date = Pue7Util.FormatDate(t);
            var time = Pue7Util.FormatTime(t);
            // CRLF splits the text across the label's two lines.
            this.clock.Text = date + "\r\n" + time;

            // Height comes first: 480 by 640 matches the 640x480 client size set in
            // InitializeComponent. The clock moves on every tick in every mode, even while hidden.
            this.MoveClock(480, 640);

            // Because the timer runs at 5000 ms in slide-show mode, each tick shows one new
            // picture.
            if (Global.TrybOszczednosciEnergii == ETrybOszczednosciEnergii.enumPokazSlajdow)
            {
                this.ShowNextImage();
            }
        }

        /// <summary>
        ///     Move clock
        /// </summary>
        /// <param name="screenHeight">
        ///     screen height
        /// </param>
        /// <param name="screenWidth">
        ///     screen width
        /// </param>
        public void MoveClock(int screenHeight, int screenWidth)
        {
            // The position is stepped first and the edges are tested afterwards; each diagonal
            // direction moves both coordinates by _speed.
            switch (this._clockDirection)
            {
                case Direction.UP:
                    this._y -= this._speed;
                    break;
                case Direction.DOWN:
                    this._y += this._speed;
                    break;
                case Direction.LEFT:
                    this._x -= this._speed;
                    break;
                case Direction.RIGHT:
                    this._x += this._speed;
                    break;
                case Direction.DOWN_RIGHT:
                    this._x += this._speed;
                    this._y += this._speed;
                    break;
                case Direction.UP_LEFT:
                    this._x -= this._speed;
                    this._y -= this._speed;
                    break;
                case Direction.UP_RIGHT:
                    this._x += this._speed;
                    this._y -= this._speed;
                    break;
                case Direction.DOWN_LEFT:
                    this._x -= this._speed;
                    this._y += this._speed;
                    break;
            }

            // Each edge check flips only the vertical or the horizontal part of the direction and
            // keeps the other. At a corner two checks can fire in one call, e.g. at (0,0) UP_LEFT
            // becomes DOWN_LEFT here and then DOWN_RIGHT in the left-edge check.
            if (this._y <= 0)
            {
                switch (this._clockDirection)
                {
                    case Direction.UP:
                        this._clockDirection = Direction.DOWN;
                        break;
                    case Direction.UP_RIGHT:
                        this._clockDirection = Direction.DOWN_RIGHT;
                        break;
                    case Direction.UP_LEFT:
                        this._clockDirection = Direction.DOWN_LEFT;
                        break;
                }
            }

            // For example, a 179-pixel-high label on a 480-pixel screen turns back at y = 301.
            if (this._y >= screenHeight - this._height)
            {
                switch (this._clockDirection)
                {
                    case Direction.DOWN:
                        this._clockDirection = Direction.UP;
                        break;
                    case Direction.DOWN_RIGHT:
                        this._clockDirection = Direction.UP_RIGHT;
                        break;
                    case Direction.DOWN_LEFT:
                        this._clockDirection = Direction.UP_LEFT;
                        break;
                }
            }

            // For example, a 378-pixel-wide label on a 640-pixel screen turns back at x = 262.
            if (this._x >= screenWidth - this._width)
            {
                switch (this._clockDirection)
                {
                    case Direction.RIGHT:
                        this._clockDirection = Direction.LEFT;
                        break;
                    case Direction.UP_RIGHT:
                        this._clockDirection = Direction.UP_LEFT;
                        break;
                    case Direction.DOWN_RIGHT:
                        this._clockDirection = Direction.DOWN_LEFT;
                        break;
                }
            }

            if (this._x <= 0)
            {
                switch (this._clockDirection)
                {
                    case Direction.LEFT:
                        this._clockDirection = Direction.RIGHT;
                        break;
                    case Direction.DOWN_LEFT:
                        this._clockDirection = Direction.DOWN_RIGHT;
                        break;
                    case Direction.UP_LEFT:
                        this._clockDirection = Direction.UP_RIGHT;
                        break;
                }
            }

            var main = FormBase.Instance;

            // Only here does the label actually move; the fields hold the position between ticks.
            this.clock.Location = new Point(this._x, this._y);
        }

        /// <summary>
        ///     Mouse UP
        /// </summary>
        /// <param name="e">
        ///     MouseEventArgs
        /// </param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Any touch release ends the screen saver.
            this.CloseClock();
        }

        private void clock_Click(object sender, EventArgs e)
        {
            this.CloseClock();
        }

        /// <summary>
        ///     Close clock
        /// </summary>
        public void CloseClock()
        {
            // Close ends the modal ShowDialog started in ShowClock. Brightness is restored from
            // Config.Display.Brightness, undoing the zero set in dimming mode, and the LED turned
            // on in ShowClock is switched off.
            this.Close();
            Pue7Device.Instance.Brightness(Config.Display.Brightness);
            Pue7Device.Instance.LEDBeaconOff();
        }

        /// <summary>
        ///     Key UP
        /// </summary>
        /// <param name="e">
        ///     KeyEventArgs
        /// </param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            this.CloseClock();
        }

        /// <summary>
        ///     on paint
        /// </summary>
        /// <param name="e">
        ///     PaintEventArgs
        /// </param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Until the first image is loaded, only the form background is painted.
            if (this.imgBox.isImageLoaded())
            {
                this.imgBox.Draw(e.Graphics);
            }
        }

        /// <summary>
        ///     Show clock
        /// </summary>
        public void ShowClock()
        {
            // Any other mode leaves visibility unchanged and still shows the form.
            switch (Global.TrybOszczednosciEnergii)
            {
                case ETrybOszczednosciEnergii.enumWyciemnienie:
                    // Dimming mode hides both the clock and the picture area and sets brightness
                    // to zero; the timer keeps running at its current interval.
                    Pue7Device.Instance.Brightness(0);
                    this.clock.Visible = false;
                    this.imgBox.Visible = false;
                    break;
                case ETrybOszczednosciEnergii.enumWygaszacz:
                    this.clock.Visible = true;
                    this.imgBox.Visible = false;
                    // Restores the fast animation interval.
                    this.timer1.Interval = 30;
                    break;
                case ETrybOszczednosciEnergii.enumPokazSlajdow:
                    this.clock.Visible = false;
                    this.imgBox.Visible = true;
                    // PokazSlajdow must come first so that ShowNextImage sees the filled list; the
                    // first picture then appears at once instead of after the first five-second
                    // tick.
                    this.PokazSlajdow();
                    this.ShowNextImage();
                    break;
            }

            // The LED is turned on before ShowDialog because ShowDialog blocks until CloseClock
            // closes the form.
            Pue7Device.Instance.LEDBeaconOn();

            this.ShowDialog();
        }

        #endregion
    }
}
