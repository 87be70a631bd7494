/*
 * Draws a horizontal bar for a Bargraf model: a background strip, a value bar whose length is the
 * model's Value scaled between Zero and Range, and small square markers at threshold positions.
 * SetConfig turns configured EColors entries into brushes through SetColors, which also renders
 * gradient bitmaps for three of the colour slots. SetConfig must run with a non-null config before
 * NewData does anything. NewData compares the model's Value, Min, Max, Zero, Range and Stab with
 * the copies kept from its previous call, and on any change CalculateRectangles builds a new
 * DrawingData snapshot. model.Refresh is called only when that snapshot differs from the stored
 * one, and Paint then draws from the stored snapshot and the brush fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pue7XXXX;

namespace Pue7
{
	/// <summary>
    /// Wyświetla właściwie zawartośc klasy Bargraf jako kolorowy pasek
    /// postępu, pojawiający się i znikający z prawej strony w miarę
    /// zmian Value.
	/// </summary>
    class ThresholdBargrafView : BargrafView
	{

        #region Private members
        /// <summary>
        /// Width and height scale factors, set by CalculateRectangles from WIDTH against 640 and
        /// HEIGHT against 39; the rectangle geometry itself is computed from model.Width.
        /// </summary>
        private double wscale;
        private double hscale;
        /// <summary>
        /// Holds everything Paint needs for one frame: the background and value rectangles, the
        /// brush chosen for the value bar, the Stab flag and the rectangle of each threshold
        /// marker. CalculateRectangles fills a fresh instance and compares it with the stored one
        /// to decide whether a repaint is needed.
        /// </summary>
        struct DrawingData
        {
            public Rectangle rBackGround;
            public Rectangle rValue;
            /// <summary>
            /// Held by reference, so Equals treats a brush object replaced by SetColors as a change
            /// even when its colour is the same.
            /// </summary>
            public Brush brushValueCurrent;
            public bool IsStab;
            public Rectangle rectProg2Min;
            public Rectangle rectProgMin;
            public Rectangle rectProgOk;
            public Rectangle rectProgMax;
            public Rectangle rectProg2Max;
            public Rectangle rectProgTMin;
            public Rectangle rectProgTMax;

            //porównuje wszystkie pola
            //nie porównuje przeźroczystości
            public override bool Equals(object obj)
            {
                if (obj is DrawingData)
                {
                    DrawingData dd = (DrawingData)obj;
                    // Rectangles are compared by location and size; the brush comparison is by
                    // reference.
                    return this.rBackGround.Equals(dd.rBackGround) &&
                        this.rValue.Equals(dd.rValue) &&
                        this.brushValueCurrent == dd.brushValueCurrent &&
                        this.IsStab == dd.IsStab &&
                        this.rectProg2Min == dd.rectProg2Min &&
                        this.rectProgMin == dd.rectProgMin &&
                        this.rectProgOk == dd.rectProgOk &&
                        this.rectProgMax == dd.rectProgMax &&
                        this.rectProg2Max == dd.rectProg2Max &&
                        this.rectProgTMin == dd.rectProgTMin &&
                        this.rectProgTMax == dd.rectProgTMax;
                }
                return false;
            }
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }

        /// <summary>
        /// Drawing surfaces for BackGroundMin, BackGroundMax and BackGroundOK.
        /// DrawBajerInBackground creates a new one each time it repaints the matching bitmap.
        /// </summary>
        private Graphics BackGroundMinGraphics;
        private Graphics BackGroundMaxGraphics;
        private Graphics BackGroundOKGraphics;

        /// <summary>
        /// Model values seen on the previous NewData call; a field that differs from the model
        /// marks the layout for recalculation.
        /// </summary>
        public double lastValue = 0;
        public double lastMin = 0;
        public double lastMax = 0;
        public double lastZero = 0;
        public double lastRange = 0;
        /// <summary>
        /// Last EColors applied to each colour slot by SetConfig. They start at the enum's zero
        /// value, so on the first call a configured colour equal to that value is not applied. The
        /// brush then keeps the colour set by the constructor or by its field initialiser.
        /// </summary>
        private EColors lastBrushValueCorrect;
        private EColors lastBrushProgTMin;
        private EColors lastBrushProgTMax;
        private EColors lastBrushValueTMin;
        private EColors lastBrushValueTMax;
        private EColors lastBrushProg2Min;
        private EColors lastBrushProgMin;
        private EColors lastBrushProgOk;
        private EColors lastBrushProgMax;
        private EColors lastBrushProg2Max;
        private EColors lastBrushValue2Min;
        private EColors lastBrushValueMin;
        private EColors lastBrushValueOk;
        private EColors lastBrushValueMax;
        private EColors lastBrushValue2Max;

        public bool lastStab = false;
        /// <summary>
        /// Set when any colour or model value changes. NewData clears it at its start, so only
        /// changes found within that call trigger CalculateRectangles.
        /// </summary>
        private bool calcRect = false;
        /// <summary>
        /// Stays false until SetConfig receives a non-null config; until then NewData returns at
        /// once.
        /// </summary>
        private bool isConfigured = false;

        /// <summary>
        /// When Yes, Paint stretches the BasicBackGround bitmap over the value rectangle instead of
        /// filling it with a solid brush.
        /// </summary>
        private ENoYes drawBajer = ENoYes.No;
        /// <summary>
        /// True when CalculateRectangles placed at least one of the Min/Max limit markers at a
        /// positive x. It switches both Paint and the bar colour between the Min/Max limit scheme
        /// and the five-threshold scheme.
        /// </summary>
        private bool trybMinMax = false;

        private Brush BrushBackGround = new SolidBrush(Color.LightCyan);
        /// <summary>
        /// Starts at byte.MaxValue cast to EColors, so the first SetConfig applies the configured
        /// background unless the config holds that same value.
        /// </summary>
        public EColors lastbrushBackGround = (EColors)byte.MaxValue;
        private Brush BrushOK = new SolidBrush(Color.FromArgb(210, 255, 255));
        private Pen borderPen = new Pen(Color.Black, 1);
        /// <summary>
        /// 100 by 39 gradient bitmaps rendered by DrawBajerInBackground for colour slots 2, 3 and
        /// 4. BasicBackGround is the one Paint draws when drawBajer is Yes, and CalculateRectangles
        /// points it at BackGroundMin for values at or above progMax.
        /// </summary>
        private Bitmap BackGroundMin = new Bitmap(100, 39);
        private Bitmap BackGroundMax = new Bitmap(100, 39);
        private Bitmap BackGroundOK = new Bitmap(100, 39);
        private Bitmap BasicBackGround = new Bitmap(100, 39);

        private Brush BrushValueCorrect = new SolidBrush(Color.Lime);
        private Brush BrushProgTMin = new SolidBrush(Color.Red);
        private Brush BrushProgTMax = new SolidBrush(Color.Red);
        private Brush BrushValueTMin = new SolidBrush(Color.Red);
        private Brush BrushValueTMax = new SolidBrush(Color.Red);
        private Brush BrushProg2Min = new SolidBrush(Color.Red);
        private Brush BrushProgMin = new SolidBrush(Color.LightGreen);
        private Brush BrushProgOk = new SolidBrush(Color.Blue);
        private Brush BrushProgMax = new SolidBrush(Color.Yellow);
        private Brush BrushProg2Max = new SolidBrush(Color.Violet);
        private Brush BrushValue2Min = new SolidBrush(Color.OrangeRed);
        private Brush BrushValueMin = new SolidBrush(Color.OrangeRed);
        private Brush BrushValueOk = new SolidBrush(Color.Cyan);
        private Brush BrushValueMax = new SolidBrush(Color.OrangeRed);
        private Brush BrushValue2Max = new SolidBrush(Color.OrangeRed);

        /// <summary>
        /// Vertical layout in pixels: the bar and its border start at y = margines (5) and are
        /// drawHeight - 3 - margines = 9 pixels tall. The top-left drawWidth by drawHeight area of
        /// a gradient bitmap is what Paint stretches onto the value bar.
        /// </summary>
        private int margines      = 5;
        private int drawHeight    = 17;
        private int drawWidth     = 100;
        #endregion

        #region Public members
        
        /// <summary>
        /// Setting the size stores it in WIDTH and HEIGHT and recomputes the layout at once, so the
        /// model must already be available when the setter runs.
        /// </summary>
        override public Size ViewSize
        {
            get { return new Size(WIDTH, HEIGHT); }
            set { WIDTH = value.Width; HEIGHT = value.Height; CalculateRectangles(); }
        }

        /// <summary>
        /// Initial size matches DefaultSize.
        /// </summary>
        public int WIDTH = 540;
        public int HEIGHT = 22;
        /// <summary>
        /// Suggested SIZE for postbox view
        /// </summary>
        override public Size DefaultSize
        {
            get { return new Size(540, 22); }
        }

        /// <summary>
        /// The snapshot Paint draws from. Only CalculateRectangles replaces it, and only when its
        /// new snapshot differs.
        /// </summary>
        private DrawingData dd = new DrawingData();
        #endregion

        #region Initialize
        /// <summary>
        /// Creates new class instance
        /// </summary>
        public ThresholdBargrafView(Bargraf model)
            : base(model)
        {
            // Slots 0 to 4 start black, replacing their field initialisers: background, BrushOK,
            // the two limit markers and the in-limit value colour. Slots 2 to 4 also get their
            // gradient bitmaps rendered. CalculateRectangles reads model, so it runs only after
            // the base constructor has received it.
            SetColors(EColors.Color_000000, 0);
            SetColors(EColors.Color_000000, 1);
            SetColors(EColors.Color_000000, 2);
            SetColors(EColors.Color_000000, 3);
            SetColors(EColors.Color_000000, 4);
            CalculateRectangles();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Odświeża ustawienia wyglądu - kolory.
        /// </summary>
        public override void SetConfig(BargrafConfig cfg)
        {
            // A null config leaves the view unconfigured, so NewData keeps ignoring data.
            if (cfg == null)
            {
                return;
            }

            isConfigured = true;

            // Each colour is applied only when it differs from the last one applied. The second
            // argument of SetColors selects the brush slot: 0 background, 2 and 3 limit markers, 4
            // in-limit value, 5 and 6 out-of-limit values, 7 to 11 threshold markers, 12 to 16
            // threshold value colours. Most branches also call model.Refresh; the branches for
            // slots 2 to 6 do not.
            if (lastbrushBackGround != cfg.ThresholdBargraf.brushBackGround)
            {
                lastbrushBackGround = cfg.ThresholdBargraf.brushBackGround;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushBackGround, 0);
                model.Refresh();
            }

            // Slots 2 and 3 also redraw BackGroundMin and BackGroundMax through
            // DrawBajerInBackground, and slot 4 below redraws BackGroundOK.
            if (lastBrushProgTMin != cfg.ThresholdBargraf.brushProgTMin)
            {
                lastBrushProgTMin = cfg.ThresholdBargraf.brushProgTMin;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushProgTMin, 2);
            }
            if (lastBrushProgTMax != cfg.ThresholdBargraf.brushProgTMax)
            {
                lastBrushProgTMax = cfg.ThresholdBargraf.brushProgTMax;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushProgTMax, 3);
            }
            if (lastBrushValueCorrect != cfg.ThresholdBargraf.brushValueCorrect)
            {
                lastBrushValueCorrect = cfg.ThresholdBargraf.brushValueCorrect;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushValueCorrect, 4);
            }
            // The value-bar brushes replaced here reach the screen only through the brush
            // CalculateRectangles copies into dd, whereas Paint reads the marker brushes straight
            // from their fields.
            if (lastBrushValueTMin != cfg.ThresholdBargraf.brushValueTMin)
            {
                lastBrushValueTMin = cfg.ThresholdBargraf.brushValueTMin;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushValueTMin, 5);
            }
            if (lastBrushValueTMax != cfg.ThresholdBargraf.brushValueTMax)
            {
                lastBrushValueTMax = cfg.ThresholdBargraf.brushValueTMax;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushValueTMax, 6);
            }

            if (lastBrushProg2Min != cfg.ThresholdBargraf.brushProg2Min)
            {
                lastBrushProg2Min = cfg.ThresholdBargraf.brushProg2Min;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushProg2Min, 7);
                model.Refresh();
            }
            if (lastBrushProgMin != cfg.ThresholdBargraf.brushProgMin)
            {
                lastBrushProgMin = cfg.ThresholdBargraf.brushProgMin;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushProgMin, 8);
                model.Refresh();
            }
            if (lastBrushProgOk != cfg.ThresholdBargraf.brushProgOk)
            {
                lastBrushProgOk = cfg.ThresholdBargraf.brushProgOk;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushProgOk, 9);
                model.Refresh();
            }
            if (lastBrushProgMax != cfg.ThresholdBargraf.brushProgMax)
            {
                lastBrushProgMax = cfg.ThresholdBargraf.brushProgMax;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushProgMax, 10);
                model.Refresh();
            }
            if (lastBrushProg2Max != cfg.ThresholdBargraf.brushProg2Max)
            {
                lastBrushProg2Max = cfg.ThresholdBargraf.brushProg2Max;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushProg2Max, 11);
                model.Refresh();
            }
            if (lastBrushValue2Min != cfg.ThresholdBargraf.brushValue2Min)
            {
                lastBrushValue2Min = cfg.ThresholdBargraf.brushValue2Min;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushValue2Min, 12);
                model.Refresh();
            }
            if (lastBrushValueMin != cfg.ThresholdBargraf.brushValueMin)
            {
                lastBrushValueMin = cfg.ThresholdBargraf.brushValueMin;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushValueMin, 13);
                model.Refresh();
            }
            if (lastBrushValueOk != cfg.ThresholdBargraf.brushValueOk)
            {
                lastBrushValueOk = cfg.ThresholdBargraf.brushValueOk;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushValueOk, 14);
                model.Refresh();
            }
            if (lastBrushValueMax != cfg.ThresholdBargraf.brushValueMax)
            {
                lastBrushValueMax = cfg.ThresholdBargraf.brushValueMax;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushValueMax, 15);
                model.Refresh();
            }
            if (lastBrushValue2Max != cfg.ThresholdBargraf.brushValue2Max)
            {
                lastBrushValue2Max = cfg.ThresholdBargraf.brushValue2Max;
                calcRect = true;
                SetColors(cfg.ThresholdBargraf.brushValue2Max, 16);
                model.Refresh();
            }
        }

        /// <summary>
        /// Gdy pojawią się jakieś nowe dane dla modelu, należy skalkulować
        /// jak mają się one rozmieścić na obszarze rysunkowym, wywołuje
        /// metodę <see cref="CalculateRectangles"/>, gdy tylko wykryje jakieś
        /// zmiany w stosunku do poprzedniej wersji danych.
        /// </summary>
        public override void NewData()
        {
            // Data arriving before the first non-null SetConfig is dropped, and the last* copies
            // keep their old values.
            if (!isConfigured)
            {
                return;
            }

            // Cleared so that only the comparisons below decide whether to recalculate.
            calcRect = false;

            // Exact double comparison: any change in the value, however small, triggers a
            // recalculation.
            if(lastValue != model.Value)
            {
                lastValue = model.Value;
                calcRect = true;
            }
            if(lastMin != model.Min)
            {
                lastMin = model.Min;
                calcRect = true;
            }
            if(lastMax != model.Max)
            {
                lastMax = model.Max;
                calcRect = true;
            }
            if(lastZero != model.Zero)
            {
                lastZero = model.Zero;
                calcRect = true;
            }
            if(lastRange != model.Range)
            {
                lastRange = model.Range;
                calcRect = true;
            }
            if(lastStab != model.Stab)
            {
                lastStab = model.Stab;
                calcRect = true;
            }
            // CalculateRectangles calls model.Refresh only if the resulting snapshot changed. With
            // Width 542, Zero 0 and Range 100, for example, values 50.0 and 50.1 both give a
            // 270-pixel bar, so such a change repaints nothing unless the colour changes.
            if (calcRect)
            {
                CalculateRectangles();
            }
        }

        /// <summary>
        /// Renders the gradient bitmap for colour slot 2 (BackGroundMin), 3 (BackGroundMax) or 4
        /// (BackGroundOK); other slots are ignored. The colour comes from the EColors name: its
        /// first six characters are dropped and the rest is parsed as hexadecimal RRGGBB, so a name
        /// with no hex digits there makes Convert.ToInt32 throw.
        /// </summary>
        private void DrawBajerInBackground(EColors color, int costam)
        {
            if(costam==2 || costam==3 || costam == 4)
            {
                string name = color.ToString();

                switch (costam)
                {
                    case 2:
                        BackGroundMinGraphics = Graphics.FromImage(BackGroundMin);
                        break;
                    case 3:
                        BackGroundMaxGraphics = Graphics.FromImage(BackGroundMax);
                        break;
                    case 4:
                        BackGroundOKGraphics = Graphics.FromImage(BackGroundOK);
                        break;
                }

                string hex = name.Remove(0, 6);

                int value = Convert.ToInt32(hex, 16);
                // Integer mask and divide split out the channels before they become doubles; for a
                // hex part of FF8000 this gives red 255, green 128 and blue 0.
                double red = (value & 0xFF0000) / 0x10000;
                double green = (value & 0x00FF00) / 0x100;
                double blue = (value & 0x0000FF) / 0x1;


                SolidBrush brush = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
  
                switch (costam)
                {
                    case 2:
                        // The bitmap is cleared to white. A band drawWidth (100) wide and
                        // drawHeight - margines + 1 = 13 tall is then filled with the base colour
                        // from y = 5.
                        BackGroundMinGraphics.FillRectangle(new SolidBrush(Color.White), 0, 0, BackGroundMin.Width, BackGroundMin.Height);
                        BackGroundMinGraphics.FillRectangle(brush, 0, margines, drawWidth, drawHeight - margines + 1);
                        break;
                    case 3:
                        BackGroundMaxGraphics.FillRectangle(new SolidBrush(Color.White), 0, 0, BackGroundMax.Width, BackGroundMax.Height);
                        BackGroundMaxGraphics.FillRectangle(brush, 0, margines, drawWidth, drawHeight - margines + 1);
                        break;
                    case 4:
                        BackGroundOKGraphics.FillRectangle(new SolidBrush(Color.White), 0, 0, BackGroundOK.Width, BackGroundOK.Height);
                        BackGroundOKGraphics.FillRectangle(brush, 0, margines, drawWidth, drawHeight - margines + 1);
                        break;

                }
                

                Pen pen = new Pen(Color.FromArgb((int)red, (int)green, (int)blue), (float)2.0);

                // With the default layout i is 12, so j runs from 0 to 11. (i - 1)² = 121
                // normalises j², which makes each gradient quadratic and brings it to its end
                // colour exactly at j = 11.
                for (int i = drawHeight - margines, j = 0; j < i; j++)
                {
                    double j1 = (double)j;
                    

                    // Lighter shade moving towards white: each channel is c + j²(255 - c)/121. For
                    // c = 200 and j = 5 that is 200 + 25·55/121 ≈ 211, and at j = 11 it is 255.
                    // The division is done in double arithmetic because the channels are doubles.
                    double red_powyzej = red + j1 * j1 * ((255 - red) / (i - 1)) / (i - 1);
                    double green_powyzej = green + j1 * j1 * ((255 - green) / (i - 1)) / (i - 1);
                    double blue_powyzej = blue + j1 * j1 * ((255 - blue) / (i - 1)) / (i - 1);

                    // The clamp keeps Color.FromArgb, which rejects channel values outside 0 to
                    // 255, from throwing.
                    if (red_powyzej > 255) { red_powyzej = 255; }
                    if (green_powyzej > 255) { green_powyzej = 255; }
                    if (blue_powyzej > 255) { blue_powyzej = 255; }
                    

                    pen.Color = Color.FromArgb((int)red_powyzej, (int)green_powyzej, (int)blue_powyzej);


                    switch (costam)
                    {
                        case 2:
                            // Diagonal from (drawHeight - j, margines) to (0, drawHeight - j). j =
                            // 0 gives (17,5)-(0,17) and j = 11 gives (6,5)-(0,6), so the light
                            // strokes fill the top-left corner of the band.
                            BackGroundMinGraphics.DrawLine(pen,
                                                    (drawHeight - j),
                                                    margines,
                                                    0,
                                                    (drawHeight - j));

                            break;
                        case 3:
                            BackGroundMaxGraphics.DrawLine(pen,
                                                    (drawHeight - j),
                                                    margines,
                                                    0,
                                                    (drawHeight - j));

                            break;
                        case 4:
                            BackGroundOKGraphics.DrawLine(pen,
                                                    (drawHeight - j),
                                                    margines,
                                                    0,
                                                    (drawHeight - j));

                            break;
                    }






                    // Darker shade moving towards black: c - j²·c/121. For c = 200 this falls to
                    // about 158 at j = 5 and to 0 at j = 11.
                    double red_ponizej = red - j1 * j1 * ((red) / (i - 1)) / (i - 1);
                    double green_ponizej = green - j1 * j1 * ((green) / (i - 1)) / (i - 1);
                    double blue_ponizej = blue - j1 * j1 * ((blue) / (i - 1)) / (i - 1);

                    // For j up to i - 1 the formula stays at or above 0, so this only catches
                    // rounding below zero.
                    if (red_ponizej < 0) { red_ponizej = 1; }
                    if (green_ponizej < 0) { green_ponizej = 1; }
                    if (blue_ponizej < 0) { blue_ponizej = 1; }

                    pen.Color = Color.FromArgb((int)red_ponizej, (int)green_ponizej, (int)blue_ponizej);

                
                    switch (costam)
                    {
                        case 2:
                            // Diagonal from (drawWidth - drawHeight + j, drawHeight) to
                            // (drawWidth, margines + j). j = 0 gives (83,17)-(100,5) and j = 11
                            // gives (94,17)-(100,16), so the dark strokes fill the bottom-right
                            // corner.
                            BackGroundMinGraphics.DrawLine(pen,
                                                    (drawWidth - drawHeight) + j,
                                                    drawHeight,
                                                    drawWidth,
                                                    margines + j);

                            break;
                        case 3:
                            BackGroundMaxGraphics.DrawLine(pen,
                                                    (drawWidth - drawHeight) + j,
                                                    drawHeight,
                                                    drawWidth,
                                                    margines + j);

                            break;
                        case 4:
                            BackGroundOKGraphics.DrawLine(pen,
                                                    (drawWidth - drawHeight) + j,
                                                    drawHeight,
                                                    drawWidth,
                                                    margines + j);

                            break;
                    }

                        
                }

                switch (costam)
                {
                    case 2:
                        BackGroundMinGraphics.DrawImage(BackGroundMin, 0, 0);
                        break;
                    case 3:
                        BackGroundMaxGraphics.DrawImage(BackGroundMax, 0, 0);
                        break;
                    case 4:
                        BackGroundOKGraphics.DrawImage(BackGroundOK, 0, 0);
                        break;
                }
            }//if(costam==2 || costam==3 || costam == 4)
        }

        /// <summary>
        /// Turns an EColors value into the brush for one slot from 0 to 16; other numbers change
        /// nothing. Only names starting with Color are used, parsed as in DrawBajerInBackground,
        /// which runs first so slots 2 to 4 also get their bitmap; any other name leaves the
        /// current brush in place. Each call creates a new SolidBrush, so the next
        /// CalculateRectangles snapshot differs if that brush is the value colour.
        /// </summary>
        private void SetColors(EColors color, int costam)
        {
            if (color.ToString().StartsWith("Color")) { DrawBajerInBackground(color, costam); }

            string name = color.ToString();

            if (name.StartsWith("Color"))
            {
                string hex = name.Remove(0, 6);

                int value = Convert.ToInt32(hex, 16);
                double red = (value & 0xFF0000) / 0x10000;
                double green = (value & 0x00FF00) / 0x100;
                double blue = (value & 0x0000FF) / 0x1;

                switch (costam)
                {
                    case 0:
                        BrushBackGround = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 1:
                        BrushOK = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 2:
                        BrushProgTMin = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 3:
                        BrushProgTMax = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 4:
                        BrushValueCorrect = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 5:
                        BrushValueTMin = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 6:
                        BrushValueTMax = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 7:
                        BrushProg2Min = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 8:
                        BrushProgMin = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 9:
                        BrushProgOk = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 10:
                        BrushProgMax = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 11:
                        BrushProg2Max = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 12:
                        BrushValue2Min = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 13:
                        BrushValueMin = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 14:
                        BrushValueOk = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 15:
                        BrushValueMax = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                    case 16:
                        BrushValue2Max = new SolidBrush(Color.FromArgb((int)red, (int)green, (int)blue));
                        break;
                }
            }
        }
       


        /// <summary>
        /// Rysowanie widoku w komponencie
        /// </summary>
        public override void Paint(PaintEventArgs e)
        {
            // Draws the border, then clears the model's whole area to white, which paints over it;
            // the border is drawn again after the bar so it stays visible.
            DrawBorders(e.Graphics);

            e.Graphics.FillRectangle(new SolidBrush(Color.White), 0, 0, model.Width, model.Height);

            //rysujemy tło paska
            e.Graphics.FillRectangle(BrushBackGround, dd.rBackGround);

            //jesli mamy bajer to tutaj lecimy z obrazkiem w tle
            if (drawBajer == ENoYes.Yes)
            {

                // The top-left drawWidth by drawHeight pixels of the bitmap are stretched to the
                // size of the value rectangle.
                e.Graphics.DrawImage(BasicBackGround, dd.rValue,
                   new Rectangle(0, 0, drawWidth, drawHeight), GraphicsUnit.Pixel);
            }
            //tutaj gdy nie mamy bajera
            else
            {
                // brushValueCurrent is null only in the default snapshot, before
                // CalculateRectangles first replaces it.
                if (dd.brushValueCurrent != null)
                {
                    e.Graphics.FillRectangle(dd.brushValueCurrent, dd.rValue);
                }
            }

            //jeszcze raz dorysujemy ramke
            DrawBorders(e.Graphics);

            // Limit mode shows only the Min and Max limit markers. Otherwise the five threshold
            // markers are drawn, leaving out the two upper ones when model.onlyMin is set. Markers
            // come last so they sit over the bar and its border.
            if (trybMinMax)
            {
                DrawMarker(BrushProgTMin, dd.rectProgTMin, e.Graphics);
                DrawMarker(BrushProgTMax, dd.rectProgTMax, e.Graphics);
            }
            else
            {
                DrawMarker(BrushProg2Min, dd.rectProg2Min, e.Graphics);
                DrawMarker(BrushProgMin, dd.rectProgMin, e.Graphics);
                DrawMarker(BrushProgOk, dd.rectProgOk, e.Graphics);
                if (!model.onlyMin)
                {
                    DrawMarker(BrushProgMax, dd.rectProgMax, e.Graphics);
                    DrawMarker(BrushProg2Max, dd.rectProg2Max, e.Graphics);
                }
            }
        }

        /// <summary>
        /// Rysuje znacznik nastawy progu.
        /// </summary>
        void DrawMarker(Brush brush, Rectangle rectangle, Graphics g)
        {
            // Filled first and then outlined in black, so the outline stays on top. The 1-pixel
            // outline extends one pixel past the rectangle's right and bottom edges.
            g.FillRectangle(brush, rectangle);
            g.DrawRectangle(new Pen(Color.Black), rectangle);
        }

        /// <summary>
        /// Rysuje komórkę pustą, poziomy wskaźnik bez zakolorowania.
        /// </summary>
        /// <param name="g">obiekt GDI+ do rysowania</param>
        void DrawEmpty(Graphics g)
        {
            // Covers the model area from y = 1, leaving out the two rightmost columns and the
            // bottom two rows, then draws the standard border over it.
            Rectangle rect = new Rectangle(0, 1, model.Width - 2, model.Height - 3);
            g.FillRectangle(BrushBackGround, rect);
            DrawBorders(g);
        }


        /// <summary>
        /// Rysuje ramkę w kontekście graficznym.
        /// </summary>
        /// <param name="g">obiekt GDI+ do rysowania</param>
        void DrawBorders(Graphics g)
        {
            // Same band as the value bar: from y = margines (5) and 9 pixels tall. The width is
            // model.Width - 1 because DrawRectangle outlines one pixel past the given width, which
            // keeps the right edge inside the control.
            Rectangle rect = new Rectangle(0, margines, model.Width - 1, drawHeight-3-margines);
            g.DrawRectangle(borderPen, rect);
        }


        /// <summary>
        /// Wyznacza parametry graficzne dla obszarów do narysowania.
        /// </summary>
        void CalculateRectangles()
        {
            wscale = (double)WIDTH / (double)640;
            hscale = (double)HEIGHT / (double)39;


            // Built from scratch on each call and compared with dd at the end. MinX and MaxX
            // default to the bar's two ends and every threshold position to 0.
            DrawingData ddal = new DrawingData();

            int MinX = 0;
            int MaxX = model.Width - 2;
            int ProgX = 0;
            int Prog2Min = 0;
            int ProgMin = 0;
            int ProgOk = 0;
            int ProgMax = 0;
            int Prog2Max = 0;
            
            // Cleared on each call; it becomes true again only if a limit marker lands at a
            // positive x below.
            trybMinMax = false;

            // All positions divide by the span Range - Zero, which must be positive. Otherwise the
            // bar has zero width, every threshold marker sits at x = 0 and MaxX stays at the right
            // end.
            if (model.Range > model.Zero)
            {
                //jesli mamy ustawiony dolny prog to robimy pasek

                if (model.Min <= model.Max)
                {
                    if (model.Min > model.Zero)
                    {
                        // The fraction of the span is multiplied by the usable width model.Width -
                        // 2. With Width 542, Zero 0, Range 100 and Min 20, MinX = 540 · 0.2 = 108.
                        double valmin = (model.Min - model.Zero) / (model.Range - model.Zero);
                        MinX = Math.Max((int)((model.Width - 2) * valmin), 0);

                        if (MinX > 0) 
                            {  trybMinMax = true;  }
                    }

                    //jesli mamy ustawiony gorny prog to robimy pasek
                    if (model.Max < model.Range)
                    {
                        double valmax = (model.Max - model.Zero) / (model.Range - model.Zero);
                        // In the same example, Max 80 gives MaxX = 432, and Math.Min keeps it
                        // within the bar. Any positive MaxX turns on limit mode, so a Max inside
                        // the span is enough even when Min is not set.
                        MaxX = Math.Min((int)((model.Width - 2) * valmax), model.Width - 2);

                        if (MaxX > 0) 
                            { trybMinMax = true; }
                    }
                }
                // The value is clamped to [Zero, Range] for the bar length only; colour selection
                // below still uses the unclamped model.Value. In the example, Value 150 gives a
                // full 540-pixel bar and Value -5 a zero-width bar.
                double value = model.Value;
                if (value > model.Range) { value = model.Range; }
                if (value < model.Zero) { value = model.Zero; }

                //jedziemy
                double val = (value - model.Zero) / (model.Range - model.Zero);
                ddal.rValue.Width = (int)((model.Width - 2) * val);

                

                // Each threshold is placed only when it is above Zero. Its position is floored at
                // 0 but not capped, so a threshold above Range lands beyond the right end of the
                // bar; with the example span, prog2Max 120 gives x = 648.
                if (model.prog2Min > model.Zero)
                {
                    double val2 = (model.prog2Min - model.Zero) / (model.Range - model.Zero);
                    Prog2Min = Math.Max((int)((model.Width - 2) * val2), 0); 
                }
                

                if (model.progMin > model.Zero)
                {
                    double val2 = (model.progMin - model.Zero) / (model.Range - model.Zero);
                    ProgMin = Math.Max((int)((model.Width - 2) * val2), 0);
                }


                if (model.progOk > model.Zero)
                {
                    double val2 = (model.progOk - model.Zero) / (model.Range - model.Zero);
                    ProgOk = Math.Max((int)((model.Width - 2) * val2), 0);
                }


                if (model.progMax > model.Zero)
                {
                    double val2 = (model.progMax - model.Zero) / (model.Range - model.Zero);
                    ProgMax = Math.Max((int)((model.Width - 2) * val2), 0);
                }


                if (model.prog2Max > model.Zero)
                {
                    double val2 = (model.prog2Max - model.Zero) / (model.Range - model.Zero);
                    Prog2Max = Math.Max((int)((model.Width - 2) * val2), 0);
                }
                
            }

            ddal.IsStab = model.Stab; 
            // Rebuilt with the width computed above. The value bar starts at y = margines and the
            // background one pixel lower, and both are 9 pixels tall.
            ddal.rValue = new Rectangle(0, margines, ddal.rValue.Width, (drawHeight - 3 - margines));
            ddal.rBackGround = new Rectangle(0, 1 + margines, model.Width,
                                            (drawHeight - margines - 3));

            // In limit mode the colour depends only on Min and Max: below Min uses the TMin value
            // brush, above Max the TMax brush, and anything between, limits included,
            // BrushValueCorrect.
            if (trybMinMax)
            {
                if (model.Value < model.Min) { ddal.brushValueCurrent = BrushValueTMin; }
                else if (model.Value > model.Max) { ddal.brushValueCurrent = BrushValueTMax; }
                else { ddal.brushValueCurrent = BrushValueCorrect; }
            }
            else
            {
                    // Without limits the first true comparison wins, so the chain assumes prog2Min
                    // <= progMin <= progOk <= progMax <= prog2Max. With thresholds 10, 20, 30, 40
                    // and 50, values from 20 up to 40 get BrushValueOk, 45 gets BrushValueMax, and
                    // 50 or more gets BrushValue2Max.
                    if (model.Value < model.prog2Min) { ddal.brushValueCurrent = BrushValue2Min; }
                    else if (model.Value < model.progMin) { ddal.brushValueCurrent = BrushValueMin; }
                    else if (model.Value < model.progOk) { ddal.brushValueCurrent = BrushValueOk; }
                    else if (model.Value < model.progMax) { ddal.brushValueCurrent = BrushValueOk; }
                    else if (model.Value < model.prog2Max) 
                    {
                        ddal.brushValueCurrent = BrushValueMax;
                        // Values at or above progMax also set BasicBackGround, the bitmap Paint
                        // uses when drawBajer is Yes, to BackGroundMin. No other branch sets it
                        // back, so it stays even after the value drops.
                        BasicBackGround = BackGroundMin;
                    }
                    else
                    {
                        ddal.brushValueCurrent = BrushValue2Max;
                        BasicBackGround = BackGroundMin;
                    }
            }
            
            // Markers are 8 by 16 rectangles from y = 2 whose left edge is the computed x, so each
            // one extends 8 pixels to the right of its threshold position.
            ddal.rectProg2Min = new Rectangle(Prog2Min, 2, 8, 16);
            ddal.rectProgMin = new Rectangle(ProgMin, 2, 8, 16);
            ddal.rectProgOk = new Rectangle(ProgOk, 2, 8, 16);
            ddal.rectProgMax = new Rectangle(ProgMax, 2, 8, 16);
            ddal.rectProg2Max = new Rectangle(Prog2Max, 2, 8, 16);
            ddal.rectProgTMin = new Rectangle(MinX, 2, 8, 16);
            ddal.rectProgTMax = new Rectangle(MaxX, 2, 8, 16);
            
            // Only a changed snapshot is stored and repainted, so unchanged data causes no
            // Refresh. Brushes compare by reference, so a brush recreated by SetColors counts as a
            // change.
            if (!ddal.Equals(dd))
            {
                dd = ddal;
                model.Refresh();
            }
        }
        #endregion
    }

}
