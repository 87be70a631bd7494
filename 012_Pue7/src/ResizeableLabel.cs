/*
 * Draws a label whose text can slide sideways between three stored strings, using two cached
 * bitmaps. RenderBackGround paints the configured background colour and optional position markers.
 * RenderFrontGround copies that background, then draws the selected string, its neighbours offset
 * by FormBase.Instance.ShiftX, and any Text on top. OnPaint only copies the foreground bitmap to
 * the screen, so the background must be rendered before the foreground, and Refresh or
 * RefreshLabel shows the result. Colours come from Config.Display enum values whose names carry a
 * hex RGB value, and the font size follows the control's height.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace Pue7
{
    /// <summary>
    /// Pole informacyjne na dole ekranu, u³atwiaj¹ce edycjê pól. Mo¿liwoœci pola:
    /// 
    /// - Dynamiczne dostosowywanie wysokoœci czcionki do wielkoœci pola
    /// - Mo¿liwoœæ wywietlania sta³ych tekstów po lewej i/lub prawej stronie pola
    /// </summary>
    public class ResizeableLabel : UserControl
    {
        #region Public Fields
        /// <summary>
        /// Index, 0 to 2, of the string in Texts drawn in the centre; with the default -1,
        /// RenderFrontGround draws no slot text.
        /// </summary>
        public int sideNumber = -1;

        /// <summary>
        /// Texts holds the three slot strings; TextsTmp is the copy taken at the last foreground
        /// render, compared to skip renders when nothing changed.
        /// </summary>
        public string[] Texts = new string[3];
        public string[] TextsTmp = new string[3];
        #endregion

        #region Private Fields
        /// <summary>
        /// Font size as a fraction of the control height, before FormBase adjusts it; a 40 pixel
        /// high label starts from a size of 20.
        /// </summary>
        private const float MULTIPLY = 0.5f;

        static Brush brush;

        /// <summary>
        /// Shared by every label; centres text vertically inside each drawing rectangle, while
        /// horizontal placement comes from the rectangle's X.
        /// </summary>
        static StringFormat format;

        /// <summary>
        /// Full client rectangle, recalculated on each resize.
        /// </summary>
        private RectangleF rect;

        /// <summary>
        /// Foreground bitmap that OnPaint copies to the screen; rebuilt when its height no longer
        /// matches the control.
        /// </summary>
        private Bitmap currentRender;

        private Graphics currentRenderGraphics;

        /// <summary>
        /// Background layer copied into currentRender at the start of each foreground render.
        /// </summary>
        private Bitmap BackGroundRender;

        private Graphics BackGroundRenderGraphics;

        /// <summary>
        /// ShiftX at the last foreground render, used with TextsTmp to tell whether anything
        /// changed.
        /// </summary>
        private int shiftX;

        /// <summary>
        /// Adds the three markers at the top and makes the edge lines start below them.
        /// </summary>
        public bool DrawSideNotification;

        /// <summary>
        /// Copy of Text taken at the last foreground render.
        /// </summary>
        private string text;

        /// <summary>
        /// Colours used by the last background render, so setting SideNumber re-renders when the
        /// configured colours changed even if the value did not.
        /// </summary>
        private EColors backcolorTMP;

        private EColors frontcolorTMP;

        /// <summary>
        /// When true, no edge lines are drawn during a slide.
        /// </summary>
        public bool SingleLine;
        #endregion
		
		
		#region Static methods
        static ResizeableLabel()
        {
            brush = new SolidBrush(Color.Black);
            format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
        }
        #endregion
		
        #region Construction and Termination
        public ResizeableLabel()
            : base()
        {
            // Sizes the font from the initial height straight away.
            UpdateAfterResize();
        }
        #endregion
		
		
		#region Public properties
        /// <summary>
        /// Wybór trybu wyœwietlania sta³ych wartoœci po lewej/prawej stronie pola informacyjnego
        /// </summary>
        public int SideNumber
        {
            get
            {
                return sideNumber;
            }
            set
            {
                if (sideNumber == value && backcolorTMP == Config.Display.TextLabelBackGround && frontcolorTMP == Config.Display.FontColor)
                {
                    return;
                }

                sideNumber = value;

                RenderBackGround();
            }
        }

        /// <summary>
        /// W³aœciwoœæ Text kontrolki
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                if (base.Text == value)
                {
                    return;
                }

                base.Text = value;

                // The new Text appears only after the next RenderFrontGround, which draws it over
                // this background.
                RenderBackGround();
            }
        }
		
        /// <summary>
        /// Set by RenderFrontGround; false means nothing changed, and because the background is
        /// never erased, OnPaint then leaves the existing pixels.
        /// </summary>
        public bool Draw = true;
        #endregion

		
		#region Public methods
        public void RefreshLabel()
        {
            // Refresh invalidates and repaints at once, so OnPaint runs with the current
            // foreground bitmap.
            this.Refresh();
        }
        #endregion
		
		
		#region Private methods
        private void UpdateAfterResize()
        {
            // The new size comes from the height alone; the current font family and style are
            // kept.
            Font = new Font(Font.Name, this.Height * MULTIPLY, Font.Style);

            if (FormBase.Instance != null)
            {
                // When the main form exists, it rescales the font further with its own factors.
                Font = FormBase.Instance.CreateFont(Font, 1.0f, 1.55f, 0.72f); 
            }

            rect = new RectangleF(0, 0, Width, Height);
        }
        #endregion
		
		
		#region Control's methods
        /// <summary> 
        /// Wyzwalana podczas zmiany rozmiaru kontrolki
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateAfterResize();            
        }
        #endregion		
		
        #region Renderer
        /// <summary>
        /// Rysuje pole informacyjne 
        /// </summary>
        public void RenderBackGround()
        {
            // A height change discards the cached bitmap; otherwise the same bitmap is reused.
            if (BackGroundRender != null && BackGroundRender.Height != this.Height)
            {
                BackGroundRender = null;
            }
            if (BackGroundRender == null)
            {
                BackGroundRender = new Bitmap(this.Width, this.Height);
                BackGroundRenderGraphics = Graphics.FromImage(BackGroundRender);
            }

            // Colours are converted first because the fill and the markers below use BackColor and
            // ForeColor.
            SetColors(Config.Display.FontColor, 0);
            SetColors(Config.Display.TextLabelBackGround, 1);
            backcolorTMP = Config.Display.TextLabelBackGround;
            frontcolorTMP = Config.Display.FontColor;

            // Passes the same background colour on to the main form.
            FormBase.Instance.SetPanelLabelsColor(this.BackColor);

            BackGroundRenderGraphics.FillRectangle(
                new SolidBrush(this.BackColor),
                0, 0,
                this.Width,
                this.Height
            );

            // Painting a small notification drawings
            if (DrawSideNotification)
            {
                //drwing top side rectangles
                double posX1 = this.Width / 3.55;
                double posX2 = this.Width / 2.28;
                double posX3 = this.Width / 1.68;
                double sizeWidth = this.Width / 8d;
                // The three markers sit at fixed fractions of the width, each one eighth of it
                // wide; the marker for the current SideNumber is filled 8 pixels high and the
                // others are outlined 5 pixels high. Example: a 480 pixel wide label gives X
                // positions 135, 210 and 285 and a width of 60.
                if (SideNumber == 0)
                    BackGroundRenderGraphics.FillRectangle(new SolidBrush(this.ForeColor), (int)posX1, 2, (int)sizeWidth, 8);
                else
                    BackGroundRenderGraphics.DrawRectangle(new Pen(this.ForeColor), (int)posX1, 2, (int)sizeWidth, 5);

                if (SideNumber == 1)
                    BackGroundRenderGraphics.FillRectangle(new SolidBrush(this.ForeColor), (int)posX2, 2, (int)sizeWidth, 8);
                else
                    BackGroundRenderGraphics.DrawRectangle(new Pen(this.ForeColor), (int)posX2, 2, (int)sizeWidth, 5);

                if (SideNumber == 2)
                    BackGroundRenderGraphics.FillRectangle(new SolidBrush(this.ForeColor), (int)posX3, 2, (int)sizeWidth, 8);
                else
                    BackGroundRenderGraphics.DrawRectangle(new Pen(this.ForeColor), (int)posX3, 2, (int)sizeWidth, 5);
            }
        }

        /// <summary>
        /// Rysuje pole informacyjne, zale¿nie od aktualnej pozycji shiftX jest to pozycja przejœciowa miêdzy stanami zapisanymi
        /// w Texts
        /// </summary>
        public void RenderFrontGround()
        {
            // Skips the render, setting Draw to false, only when the shift and all three texts
            // equal the last snapshot and Text is null; otherwise everything is redrawn from the
            // background.
            if (shiftX == FormBase.Instance.ShiftX &&
                Texts[0] == TextsTmp[0] &&
                Texts[1] == TextsTmp[1] &&
                Texts[2] == TextsTmp[2] &&
                this.Text == null)
            {
                Draw = false;
                return;
            }
            else
            {
                Draw = true;
            }

            if (currentRender != null && currentRender.Height != this.Height)
            {
                currentRender = null;
            }
            if (currentRender == null)
            {
                currentRender = new Bitmap(this.Width, this.Height);
                currentRenderGraphics = Graphics.FromImage(currentRender);
            }

            // Starting from a copy of the background erases the previous frame's text.
            currentRenderGraphics.DrawImage(BackGroundRender, 0, 0);

            // This snapshot is taken before drawing and is used by the skip test on the next call.
            shiftX = FormBase.Instance.ShiftX;
            Texts.CopyTo(TextsTmp, 0);
            this.text = this.Text;

            // While the text slides by more than 5 pixels, edge lines mark the page boundaries, 20
            // pixels left of the shifted left edge and 10 pixels right of the shifted right edge.
            // With markers shown, the lines start at y 12, below the markers.
            if (Math.Abs(shiftX) > 5 && SingleLine == false)
            {
                if (DrawSideNotification)
                {
                    currentRenderGraphics.DrawLine(new Pen(this.ForeColor, 2), -20 + shiftX, 12, -20 + shiftX, this.Height);
                    currentRenderGraphics.DrawLine(new Pen(this.ForeColor, 2), this.Width + 10 + shiftX, 12, this.Width + 10 + shiftX, this.Height);
                }
                else
                {
                    currentRenderGraphics.DrawLine(new Pen(this.ForeColor, 2), -20 + shiftX, 0, -20 + shiftX, this.Height);
                    currentRenderGraphics.DrawLine(new Pen(this.ForeColor, 2), this.Width + 10 + shiftX, 0, this.Width + 10 + shiftX, this.Height);
                }
            }

            string shiftedText = "";
            string text = "";
            string unShiftedText = "";

            // The centre string is Texts[SideNumber]; shiftedText is its left neighbour and
            // unShiftedText its right one, empty at either end.
            if (SideNumber == 0)
            {
                shiftedText = "";
                text = Texts[0];
                unShiftedText = Texts[1];
            }
            else if (SideNumber == 1)
            {
                shiftedText = Texts[0];
                text = Texts[1];
                unShiftedText = Texts[2];
            }
            else if (SideNumber == 2)
            {
                shiftedText = Texts[1];
                text = Texts[2];
                unShiftedText = "";
            }

            // Neighbours are drawn 660 pixels to either side of the centre string: the left one
            // only while shiftX exceeds 5, the right one only while it is below 5. Example:
            // SideNumber 1 with shiftX 100 draws Texts[0] at x -560 and Texts[1] at x 100.
            if (shiftX > 5 && SideNumber != 0)
            {
                currentRenderGraphics.DrawString(shiftedText,
                this.Font,
                new SolidBrush(this.ForeColor),
                new RectangleF(shiftX - 660, 2, this.Width, this.Height), 
                format);
            }

            currentRenderGraphics.DrawString(text,
            this.Font,
            new SolidBrush(this.ForeColor),
            new RectangleF(shiftX, 2, this.Width, this.Height), 
            format);

            if (shiftX < 5 && SideNumber != 2)
            {
                currentRenderGraphics.DrawString(unShiftedText,
                this.Font,
                new SolidBrush(this.ForeColor),
                new RectangleF(shiftX + 660, 2, this.Width, this.Height), 
                format);
            }

            // Text is drawn unshifted over the slot strings.
            if (this.Text != string.Empty)
            {
                currentRenderGraphics.DrawString(this.Text,
                this.Font,
                new SolidBrush(this.ForeColor),
                new RectangleF(0, -1, this.Width, this.Height),
                format);
            }
        }

        /// <summary>
        /// Wyœwietla wyrenderowaneny tekst
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Draw == false)
            {
                return;
            }

            // Before the first foreground render there is no bitmap, so the area is filled with
            // the configured background colour instead.
            if (currentRender != null)
            {
                e.Graphics.DrawImage(currentRender, 0, 0);
            }
            else
            {
                SetColors(Config.Display.TextLabelBackGround, 1);

                e.Graphics.FillRectangle(
                    new SolidBrush(this.BackColor),
                    0, 0,
                    this.Width,
                    this.Height);
            }

            base.OnPaint(e);
        }

        /// <summary>
        /// Konwertuje bie¿¹cy wybór w oknie ustawieñ na ustawienia tych kolorów, u¿ywane w Render
        /// </summary>
        /// <param name="color"></param>
        private void SetColors(EColors color, int costam)
        {
            // Colour enum names starting with Color carry a hex RGB value after their first six
            // characters; other names leave the colours unchanged. Example: for a name such as
            // Color_FF8000, the value 0xFF8000 gives red 255, green 128 and blue 0. costam 1 sets
            // BackColor, 0 sets ForeColor, and any other value sets nothing.
            string result1 = color.ToString();
            if (result1.StartsWith("Color"))
            {
                string wynik = result1.Remove(0, 6);
                int ColorHEX = Convert.ToInt32(wynik, 16);
                double iRed = (ColorHEX & (0xFF0000)) / 0x10000;
                double iGreen = (ColorHEX & (0x00FF00)) / 0x100;
                double iBlue = (ColorHEX & 0x0000FF) / 0x1;
                switch (costam)
                {
                    case 1:
                        this.BackColor = Color.FromArgb((int)iRed, (int)iGreen, (int)iBlue);
                        break;
                    case 0:
                        this.ForeColor = Color.FromArgb((int)iRed, (int)iGreen, (int)iBlue);
                        break;
                }
            }
        }

        /// <summary>
        /// Nie wywo³uje standardowego rysowania t³a
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
        #endregion
    }
}
