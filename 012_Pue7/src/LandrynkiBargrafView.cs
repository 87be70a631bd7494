/*
 * Shows one of three side-by-side cells, laid out on a 640x108 reference grid, for a state worked
 * out from the model's value, Min, Max and stability. SetConfig must run once before NewData does
 * anything. It turns the configured EColors into the brushes, pen and background color, and into
 * pre-drawn gradient bitmaps for the three cells. NewData recomputes the state through ObliczStan
 * and asks the model to repaint only when the state changes. Paint then clears the surface and
 * draws the selected cell, either solid or from its bitmap, and setting ViewSize rescales the
 * cells.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Pue7XXXX;


namespace Pue7
{
    class LandrynkiBargrafView : BargrafView
    {
        /// <summary>
        /// Ratios of the current size to the 640x108 reference; CreateRectangles multiplies every
        /// reference coordinate by them.
        /// </summary>
        private double wscale;
        private double hscale;

        private int WIDTH = 640;
        private int HEIGHT = 108;

        /// <summary>
        /// Left, middle and right cells for the Min, Ok and Max states, in reference coordinates
        /// until ViewSize is set.
        /// </summary>
        private Rectangle rect1 = new Rectangle(10, 10, 200, 88);
        private Rectangle rect2 = new Rectangle(220, 10, 200, 88);
        private Rectangle rect3 = new Rectangle(430, 10, 200, 88);
        /// <summary>
        /// Written only by NewData and read by Paint to pick the cell.
        /// </summary>
        private ELandrynkiState state;

        private Brush brushMin = new SolidBrush(Color.Yellow);
        private Brush brushMax = new SolidBrush(Color.Red);
        private Brush brushOK = new SolidBrush(Color.FromArgb(0, 255, 0));
        private Color ColorBackGround = Color.Black;
        private Pen pen = new Pen(Color.White, 2);

        /// <summary>
        /// The bitmaps match the unscaled 200x88 cell, and Paint stretches the whole 200x88 source
        /// into the cell rectangle, whatever its scaled size.
        /// </summary>
        private Bitmap BackGroundMin = new Bitmap(200, 88);
        private Bitmap BackGroundMax = new Bitmap(200, 88);
        private Bitmap BackGroundOK = new Bitmap(200, 88);
        /// <summary>
        /// Paint repoints this at the bitmap for the current state before drawing it.
        /// </summary>
        private Bitmap BasicBackGround = new Bitmap(200, 88);
        private Graphics BackGroundMinGraphics;
        private Graphics BackGroundMaxGraphics;
        private Graphics BackGroundOKGraphics;

        public override Size ViewSize
        {
            get
            {
                return new Size(WIDTH, HEIGHT);
            }
            set
            {
                WIDTH = value.Width;
                HEIGHT = value.Height;
                CreateRectangles();
            }
        }
        public override Size DefaultSize
        {
            get
            {
                return new Size(640, 108);
            }
        }

        private void CreateRectangles()
        {
            // Example: ViewSize 320x54 gives wscale 0.5 and hscale 0.5, so rect2 becomes (110, 5,
            // 100, 44); the int casts truncate any fractional pixel.
            wscale = WIDTH / 640.0;
            hscale = HEIGHT / 108.0;
            rect1 = new Rectangle((int)(10 * wscale), (int)(10 * hscale), (int)(200 * wscale), (int)(88 * hscale));
            rect2 = new Rectangle((int)(220 * wscale), (int)(10 * hscale), (int)(200 * wscale), (int)(88 * hscale));
            rect3 = new Rectangle((int)(430 * wscale), (int)(10 * hscale), (int)(200 * wscale), (int)(88 * hscale));
        }

        /// <summary>
        /// The last applied colors, kept so SetConfig redraws only those that changed.
        /// </summary>
        public EColors lastbrushMin;
        public EColors lastbrushMax;
        public EColors lastbrushOK;
        public EColors lastBackGround;
        public EColors lastPen;

        /// <summary>
        /// Until SetConfig has run, NewData returns early and the state never leaves its default.
        /// </summary>
        private bool isConfigured;
        private ENoYes drawBajer;
        EBargrafSygnalizacja waitForStableMinMax;
        EBargrafSygnalizacja waitForStableOK;

        public LandrynkiBargrafView(Bargraf model)
            : base(model)
        {
            wscale = WIDTH / 640.0;
            hscale = HEIGHT / 108.0;

        }

        public override void SetConfig(BargrafConfig cfg)
        {
            if (cfg == null) return;
            // On the first call every color is applied even if it equals the default value already
            // held in the last* fields.
            bool first = !isConfigured;
            isConfigured = true;

            if (first || lastbrushMin != cfg.DiodesBargraf.brushMin)
            {
                lastbrushMin = cfg.DiodesBargraf.brushMin;
                // The second argument picks the target: 0 background, 1 Min brush, 2 Max brush, 3
                // Ok brush, 4 pen; 1 to 3 also rebuild that state's gradient bitmap.
                SetColors(cfg.DiodesBargraf.brushMin, 1);
            }
            if (first || lastbrushMax != cfg.DiodesBargraf.brushMax)
            {
                lastbrushMax = cfg.DiodesBargraf.brushMax;
                SetColors(cfg.DiodesBargraf.brushMax, 2);
            }
            if (first || lastbrushOK != cfg.DiodesBargraf.brushOK)
            {
                lastbrushOK = cfg.DiodesBargraf.brushOK;
                SetColors(cfg.DiodesBargraf.brushOK, 3);
            }
            if (first || lastBackGround != cfg.DiodesBargraf.BackGround)
            {
                lastBackGround = cfg.DiodesBargraf.BackGround;
                SetColors(cfg.DiodesBargraf.BackGround, 0);
            }
            if (first || lastPen != cfg.DiodesBargraf.pen)
            {
                lastPen = cfg.DiodesBargraf.pen;
                SetColors(cfg.DiodesBargraf.pen, 4);
            }
            // These three settings only switch drawing mode and the stability rules, so they are
            // copied without redrawing anything.
            if (drawBajer != cfg.DiodesBargraf.bajer)
            {
                drawBajer = cfg.DiodesBargraf.bajer;
            }
            if (waitForStableMinMax != cfg.DiodesBargraf.WaitForStableMinMax)
            {
                waitForStableMinMax = cfg.DiodesBargraf.WaitForStableMinMax;
            }
            if (waitForStableOK != cfg.DiodesBargraf.WaitForStableOK)
            {
                waitForStableOK = cfg.DiodesBargraf.WaitForStableOK;
            }
        }

        public override void NewData()
        {
            if (!isConfigured) return;
            ELandrynkiState newstate = ObliczStan(model.Value, model.Stab);
            if (newstate != state)
            {
                state = newstate;
                // A new value that stays in the same state causes no repaint.
                model.Refresh();
            }
        }

        public override void Paint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // With a state that has no case below, r stays null and only the cleared background is
            // shown.
            g.Clear(ColorBackGround);

            Rectangle? r = null;
            Brush b = null;
            switch (state)
            {
                case ELandrynkiState.Min:
                    r = rect1;
                    b = brushMin;
                    BasicBackGround = BackGroundMin;
                    break;
                case ELandrynkiState.Ok:
                    r = rect2;
                    b = brushOK;
                    BasicBackGround = BackGroundOK;
                    break;
                case ELandrynkiState.Max:
                    r = rect3;
                    b = brushMax;
                    BasicBackGround = BackGroundMax;
                    break;
            }
            if (r != null)
            {
                if (drawBajer == ENoYes.Yes)
                    e.Graphics.DrawImage(BasicBackGround, r.Value, new Rectangle(0, 0, 200, 88), GraphicsUnit.Pixel);
                else g.FillRectangle(b, r.Value);
                // The outline uses the pen whose color comes from SetColors slot 4.
                g.DrawRectangle(pen, r.Value);
            }

        }

        /// <summary>
        /// NaN, BelowLO, or Min greater than Max give Brak at once. After that, each range test
        /// returns only if its stability rule passes: stabilny needs isStab, niestabilny accepts
        /// either. When the rule fails, the later tests do not match and the result falls to Brak.
        /// Example: Min 10, Max 20, value 25, waitForStableMinMax stabilny gives Max when isStab is
        /// true and Brak when it is false.
        /// </summary>
        private ELandrynkiState ObliczStan(double value, bool isStab)
        {
            if (double.IsNaN(value))
                return ELandrynkiState.Brak;

            if (model.BelowLO)
                return ELandrynkiState.Brak;

            if (model.Min > model.Max)
                return ELandrynkiState.Brak;

            if (model.Min == model.Max)
                if (value == model.Max)
                {
                    // && binds tighter than ||, so this reads (stabilny and stable) or
                    // niestabilny.
                    if ((waitForStableOK == EBargrafSygnalizacja.stabilny) && (isStab) ||
                        (waitForStableOK == EBargrafSygnalizacja.niestabilny))
                        return ELandrynkiState.Ok;
                }

            if (value < model.Min)
                if ((waitForStableMinMax == EBargrafSygnalizacja.stabilny) && (isStab) ||
                    waitForStableMinMax == EBargrafSygnalizacja.niestabilny)
                    return ELandrynkiState.Min;

            if (value <= model.Max && value >= model.Min)
                if ((waitForStableOK == EBargrafSygnalizacja.stabilny) && (isStab) ||
                    (waitForStableOK == EBargrafSygnalizacja.niestabilny))
                    return ELandrynkiState.Ok;

            if (value > model.Max)
                if ((waitForStableMinMax == EBargrafSygnalizacja.stabilny) && (isStab) ||
                    waitForStableMinMax == EBargrafSygnalizacja.niestabilny)
                    return ELandrynkiState.Max;
            return ELandrynkiState.Brak;
        }


        /// <summary>
        /// Runs only for slots 1 to 3 and names starting with "Color". It creates a Graphics on
        /// that slot's bitmap and fills it with the base color. It then draws 88 diagonal lines
        /// toward the top-left corner that fade toward white, and 88 toward the bottom-right corner
        /// that fade toward black.
        /// </summary>
        private void DrawBajerInBackground(EColors color, int costam)
        {
            if ((costam == 1 || costam == 2 || costam == 3) && color.ToString().StartsWith("Color"))
            {
                string test = color.ToString();
                switch (costam)
                {
                    case 1: BackGroundMinGraphics = Graphics.FromImage(BackGroundMin);
                        break;
                    case 2: BackGroundMaxGraphics = Graphics.FromImage(BackGroundMax);
                        break;
                    case 3: BackGroundOKGraphics = Graphics.FromImage(BackGroundOK);
                        break;
                }

                string kolor;
                kolor = test.Remove(0, 6);
                // The name after its first six characters is read as hex; for example, a name
                // ending "FF8000" gives c 0xFF8000, so R 255, G 128, B 0. Integer division happens
                // before conversion to double, so the parts are whole numbers.
                int c = Convert.ToInt32(kolor, 16);
                double R = (c & 0x00ff0000) / 0x00010000;
                double G = (c & 0x0000ff00) / 0x00000100;
                double B = (c & 0x000000ff) / 0x00000001;

                SolidBrush b = new SolidBrush(Color.FromArgb((int)R, (int)G, (int)B));
                switch (costam)
                {
                    case 1: BackGroundMinGraphics.FillRectangle(b, 0, 0, 200, 88);
                        break;
                    case 2: BackGroundMaxGraphics.FillRectangle(b, 0, 0, 200, 88);
                        break;
                    case 3: BackGroundOKGraphics.FillRectangle(b, 0, 0, 200, 88);
                        break;
                }

                Pen p = new Pen(Color.FromArgb((int)R, (int)G, (int)B), 2);
                for (int i = 0; i < 88; i++)
                {
                    double x = i;
                    // The blend grows with i squared: for R 0, i 0 keeps 0 and i 87 gives
                    // 87*87*(255/87)/87 = 255, so the line nearest the corner is lightest.
                    double R2 = R + ((x * x) * ((255 - R) / 87) / 87);
                    double G2 = G + ((x * x) * ((255 - G) / 87) / 87);
                    double B2 = B + ((x * x) * ((255 - B) / 87) / 87);

                    if (R2 > 255) R2 = 255;
                    if (G2 > 255) G2 = 255;
                    if (B2 > 255) B2 = 255;

                    p.Color = Color.FromArgb((int)R2, (int)G2, (int)B2);

                    switch (costam)
                    {
                        // i 0 draws from (88,0) to (0,88) in the base color; i 87 draws from (1,0)
                        // to (0,1), right at the corner.
                        case 1: BackGroundMinGraphics.DrawLine(p, (88 - i), 0, 0, (88 - i));
                            break;
                        case 2: BackGroundMaxGraphics.DrawLine(p, (88 - i), 0, 0, (88 - i));
                            break;
                        case 3: BackGroundOKGraphics.DrawLine(p, (88 - i), 0, 0, (88 - i));
                            break;
                    }
                    R2 = R - ((x * x) * (R / 87) / 87);
                    G2 = G - ((x * x) * (G / 87) / 87);
                    B2 = B - ((x * x) * (B / 87) / 87);

                    if (R2 < 0) R2 = 1;
                    if (G2 < 0) G2 = 1;
                    if (B2 < 0) B2 = 1;

                    p.Color = Color.FromArgb((int)R2, (int)G2, (int)B2);

                    switch (costam)
                    {
                        // i 0 runs from (112,88) to (200,0); i 87 from (199,88) to (200,87), the
                        // darkest line at the bottom-right corner.
                        case 1: BackGroundMinGraphics.DrawLine(p, 112 + i, 88, 200, i);
                            break;
                        case 2: BackGroundMaxGraphics.DrawLine(p, 112 + i, 88, 200, i);
                            break;
                        case 3: BackGroundOKGraphics.DrawLine(p, 112 + i, 88, 200, i);
                            break;
                    }
                }

                switch (costam)
                {
                    case 1: BackGroundMinGraphics.DrawImage(BackGroundMin, 0, 0);
                        break;
                    case 2: BackGroundMaxGraphics.DrawImage(BackGroundMax, 0, 0);
                        break;
                    case 3: BackGroundOKGraphics.DrawImage(BackGroundOK, 0, 0);
                        break;
                }
            }
        }


        /// <summary>
        /// The gradient bitmap is rebuilt before the brush is replaced. Names that do not start
        /// with "Color" leave every field unchanged.
        /// </summary>
        private void SetColors(EColors color, int costam)
        {
            DrawBajerInBackground(color, costam);
            string test = color.ToString();

            if (test.StartsWith("Color"))
            {
                string kolor;
                kolor = test.Remove(0, 6);
                int c = Convert.ToInt32(kolor, 16);
                double R = (c & 0x00ff0000) / 0x00010000;
                double G = (c & 0x0000ff00) / 0x00000100;
                double B = (c & 0x000000ff) / 0x00000001;
                switch (costam)
                {
                    case 0:
                        ColorBackGround = Color.FromArgb((int)R, (int)G, (int)B);
                        break;
                    case 1:
                        brushMin = new SolidBrush(Color.FromArgb((int)R, (int)G, (int)B));
                        break;
                    case 2:
                        brushMax = new SolidBrush(Color.FromArgb((int)R, (int)G, (int)B));
                        break;
                    case 3:
                        brushOK = new SolidBrush(Color.FromArgb((int)R, (int)G, (int)B));
                        break;
                    case 4:
                        pen.Color = Color.FromArgb((int)R, (int)G, (int)B);
                        break;
                }
            }
        }

    }
}
