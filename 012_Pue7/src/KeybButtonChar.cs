/*
 * Keyboard button whose label is one character, chosen from its string by the keyboard's current
 * site and upper-cased while shift is on. It adds centred text on top of the base bevel. The text
 * shifts one pixel down and right while pressed. The font is static, so resizing any one button
 * replaces the font that every button of this class draws with.
 */
using System;
using System.Linq;
using System.Drawing;

namespace Pue7 {
  /// <summary>
  /// Przycisk mog¹cy przyj¹æ postaæ liter: XYZ lub [-_\].
  /// </summary>
  class KeybButtonChar : KeybButton{
    const float FONT_SIZE = 14;
    static StringFormat sFormat = new StringFormat();
    static Brush brushText = new SolidBrush(Color.Black);
    /// <summary>
    /// Shared by all instances; each Resize overwrites it.
    /// </summary>
    static Font font = new Font("Arial", FONT_SIZE, FontStyle.Bold);
    string chars;
    //-----------------------------------------------------------------------
    static KeybButtonChar() {
      sFormat.Alignment = StringAlignment.Center;
      sFormat.LineAlignment = StringAlignment.Center;
    }//---------------------------------------------------------------------
    public KeybButtonChar(Keyboard keyboard, Rectangle rect, string text)
      : base(keyboard, rect) {
      this.chars = text;
    }//---------------------------------------------------------------------
    public override void Resize(float mulX, float mulY) {
      // The smaller scale factor is used, so text fits both dimensions. The size is always rebuilt
      // from FONT_SIZE, not from the current font size, so it does not compound. At mul 1 the
      // result has Height 23 and Width 12.
      float mul = Math.Min(mulX, mulY);
      font = new Font(font.Name, mul * FONT_SIZE, font.Style);
      font = CreateFont(font, 1.2f, 1.4f, 0.7f);
      base.Resize(mulX, mulY);
    }//---------------------------------------------------------------------
    /// <summary>
    /// Wartoœæ definiuje znak, którego wygenerowanie zajcnie po klikniêciu
    /// przycisku.
    /// </summary>
    public char Znak {
      get {
        // The keyboard's site value is used directly as the index into chars, except on the
        // National site, which uses Keyboard.Layout plus 2. An index of 1 on chars "xyz" yields
        // 'y'.
        int indeks = (int)(keyboard.KeybSite == EKeybSite.National 
             ? (EKeybSite)((int)Keyboard.Layout + 2) : keyboard.KeybSite);
        // An index past the end of chars yields '\0', which Paint treats as having no label to
        // draw.
        char znak = indeks < chars.Length ? chars[indeks] : '\0';
        if (keyboard.ShiftEnabled) znak = Char.ToUpper(znak);
        return znak;
      }
    }//---------------------------------------------------------------------
    public override void Paint(Graphics g) {
      base.Paint(g);
      char znak = Znak;
      if (znak == 0) return;
      string txt = znak.ToString();
      RectangleF rect; 
      // The pressed rectangle starts one pixel further right and down than the raised one, so the
      // label moves with the sunken bevel.
      if (pressed) rect = new RectangleF(actRect.X + MARGINES + 3, 
                                         actRect.Y + MARGINES + 3, 
                                         actRect.Width - 9, actRect.Height - 9);
      else rect = new RectangleF(actRect.X + MARGINES + 2, actRect.Y + MARGINES + 2, 
                                 actRect.Width - 9, actRect.Height - 9); 
      g.DrawString(txt, font, brushText, rect, sFormat);
    }//--------00--------00--------00--------00--------00--------00--------0
  }//*************************************************************************
}
