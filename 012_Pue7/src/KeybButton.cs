/*
 * Abstract base for one button of an on-screen keyboard: it keeps a design-size rectangle and a
 * scaled copy that is used for hit testing and painting. A mouse press inside the button marks it
 * pressed, repaints it at once and reports it to the owning keyboard. For repeating buttons, one
 * static timer shared by all buttons reports the same press again until mouse up. Paint draws a
 * grey face with a 3D bevel that inverts while pressed, and CreateFont builds a scaled font for
 * subclasses to draw labels with.
 */
using System;
using System.Drawing;
using Microsoft.WindowsCE.Forms;
using System.Windows.Forms;

namespace Pue7 {
  /// <summary>
  /// Klasa definiuje pojedynczy kwadratowy przycisk klawiatury z liter¹
  /// </summary>
  abstract class KeybButton {
    protected const int MARGINES = 2;
    /// <summary>
    /// One timer serves every button, so only the most recently pressed repeating button, held in
    /// butonRepeat, is reported again on each tick.
    /// </summary>
    private static Timer timerRepeat = new Timer();
    private static KeybButton butonRepeat = null;
    protected static Pen penRamki = new Pen(Color.FromArgb(127, 127, 127)),
      pen3DCiemny = new Pen(Color.Black), pen3DJasny = new Pen(Color.White);
    private static Brush brushTlo = new SolidBrush(Color.FromArgb(227, 227, 227));
    protected Keyboard keyboard;
    //region pól
    //-----------------------------------------------------------------------
    private bool repeat = true;
    /// <summary>
    /// Layout rectangle at design size; Resize always scales from this one, so repeated resizes do
    /// not build up rounding errors in actRect.
    /// </summary>
    private Rectangle srcRect;
    protected Rectangle actRect;
    protected bool pressed = false;

    public static Font fontC = new Font("Arial", 14, FontStyle.Bold);
    //endregion pól
    static KeybButton() {
      // MouseDown arms the timer with 500 ms, and the first tick cuts that to 100 ms. A held key
      // therefore repeats after half a second, then ten times a second.
      timerRepeat.Tick += delegate { 
        timerRepeat.Interval = 100;
        if (butonRepeat != null) 
          butonRepeat.keyboard.KeybButtonPressed(butonRepeat);
      };
    }
    //-----------------------------------------------------------------------
    public KeybButton(Keyboard keyboard, Rectangle rect) {
      this.keyboard = keyboard;
      srcRect = actRect = rect;
    }
    //---------0---------0---------0---------0---------0---------0---------0
    #region PROPERTIES


    /// <summary>
    /// Wartoœæ okreœla czy przycisk ma generowaæ powtórzenia pod spodem.
    /// </summary>
    public bool Repeat {
      get { return repeat; }
      set { repeat = value; }
    }
    public void Invalidate() {
      keyboard.Invalidate(actRect);
    }
    /// <summary>
    /// Returns the pressed flag. Invalidate plus Update repaints the sunken look before the
    /// keyboard is told about the press, so the feedback is visible even if handling the key takes
    /// time.
    /// </summary>
    public bool MouseDown(int x, int y) {
      if (actRect.Contains(x, y)) {
        pressed = true;
        if (repeat) {
          butonRepeat = this;
          timerRepeat.Interval = 500;
          timerRepeat.Enabled = true;
        }
        keyboard.Invalidate(actRect);
        keyboard.Update();
        keyboard.KeybButtonPressed(this);
      }
      return pressed;
    }
    /// <summary>
    /// Stops the repeat timer and reports the release only for a button that is pressed, so
    /// mouse-up calls that reach other buttons return false with no effect.
    /// </summary>
    public bool MouseUp() {
      if (pressed) {
        pressed = false;
        timerRepeat.Enabled = false;
        keyboard.Invalidate(actRect);
        keyboard.Update();
        keyboard.KeybButtonReleased(this);
        return true;
      }
      return false;
    }
    public virtual void Resize(float mulX, float mulY) {
      // Positions are truncated and sizes rounded up, so a scaled button is never smaller than its
      // exact size. For example, a (10, 0, 25, 25) rectangle at mulX 1.5 becomes X 15 and Width
      // 38.
      actRect = new Rectangle((int)(srcRect.X * mulX), (int)(srcRect.Y * mulY), (int)Math.Ceiling(srcRect.Width * mulX), (int)Math.Ceiling(srcRect.Height * mulY));
    }

    /// <summary>
    /// Wartoœæ mówi o tym czy przycisk posiada czêœæ wspóln¹ z danym obszarem.
    /// </summary>
    /// <param name="rect"></param>
    /// <returns></returns>
    public bool IntersectsWith(Rectangle rect) {
      return actRect.IntersectsWith(rect);
    }

    #endregion PROPERTIES
    //---------0---------0---------0---------0---------0---------0---------0
    /// <summary>
    /// Metoda odœwie¿a przyciski na klawiaturze powoduj¹c ¿e otrzymuje wygl¹d
    /// okreœlony przez system operacyjny WinCE.
    /// </summary>
    /// <param name="g"></param>
    public virtual void Paint(Graphics g) {
      g.FillRectangle(brushTlo, actRect.X, actRect.Y, 
                      actRect.Width, actRect.Height);
      g.DrawRectangle(penRamki, actRect.X + KeybButton.MARGINES, 
          actRect.Y + KeybButton.MARGINES, 
          actRect.Width - KeybButton.MARGINES - 3, 
          actRect.Height - KeybButton.MARGINES - 3);
      Pen pen1, pen2;
      // The left and top lines use pen1 and the right and bottom lines use pen2. Light at the
      // top-left looks raised, and swapping the pens while pressed makes the key look sunken.
      if (pressed) {
        pen1 = pen3DCiemny;
        pen2 = pen3DJasny;
      } else {
        pen1 = pen3DJasny;
        pen2 = pen3DCiemny;
      } 
      g.DrawLine(pen1, actRect.X + MARGINES + 1, actRect.Y + MARGINES + 1, 
                       actRect.X + MARGINES + 1, actRect.Bottom-MARGINES-2);
      g.DrawLine(pen1, actRect.X + MARGINES + 2, actRect.Y + MARGINES + 1, 
                       actRect.Right - MARGINES - 3, actRect.Y + MARGINES+1);
      g.DrawLine(pen2, actRect.Right - MARGINES - 2, actRect.Y + MARGINES + 1, 
                       actRect.Right - MARGINES - 2, actRect.Bottom-MARGINES-2);
      g.DrawLine(pen2, actRect.X + MARGINES + 2, actRect.Bottom - MARGINES - 2, 
                       actRect.Right - MARGINES - 3, actRect.Bottom-MARGINES-2);
    }
    public Font CreateFont(Font src, 
                    float mul, float wysokosc, float szerokosc) {
      var lf = new LogFont();
      lf.CharSet = LogFontCharSet.Default;
      lf.ClipPrecision = LogFontClipPrecision.Default;
      lf.Escapement = 0;
      lf.FaceName = src.Name;
      // Height and width scale separately. Size 14 with mul 1.2, wysokosc 1.4 and szerokosc 0.7
      // gives Height 23 (from 23.52) and Width 11 (from 11.76).
      lf.Height = (int)(src.Size * mul * wysokosc);
      lf.Italic = (byte)((src.Style & FontStyle.Italic) == FontStyle.Italic 
                         ? 1 : 0);
      lf.Orientation = 0;
      lf.OutPrecision = LogFontPrecision.Default;
      lf.PitchAndFamily = LogFontPitchAndFamily.Default | 
                          LogFontPitchAndFamily.DontCare;
      lf.Quality = LogFontQuality.AntiAliased;
      lf.StrikeOut = 0;
      lf.Underline = 0;
      lf.Weight = ((src.Style & FontStyle.Bold) == FontStyle.Bold) 
                  ? LogFontWeight.Bold : LogFontWeight.Normal;
      lf.Width = (int)(src.Size * mul * szerokosc);
      // An odd width is bumped to the next even value, so the width of 11 from the example becomes
      // 12.
      if (lf.Width % 2 != 0) lf.Width++;
      Font dst = (Font)Pue7Util.FontFromLogFont(lf);
      return dst;
    }
  }//*************************************************************************
}
