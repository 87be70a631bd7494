/*
 * Round level indicator that draws a bubble on a white disc. The bubble is green when the point
 * (X, Y) lies within the threshold distance of the centre, and red otherwise. X and Y from -1 to 1
 * span the bubble's full travel from edge to edge. OnResize keeps the control square and
 * recomputes the bubble size and the scale factor that Recalculate uses to place it. SetLevel
 * feeds new readings and hides the control when given null.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pue7 {
  public struct Level {
    public float X, Y, ThresholdLeveled;
    public Level(float x, float y, float threshold) {
      X = x;
      Y = y;
      ThresholdLeveled = threshold;
    }
  }
  public class Poziomiczka : UserControl {
    #region pola prywatne
    private System.ComponentModel.IContainer components;
    private SolidBrush
      brushGreen = new SolidBrush(Color.FromArgb(0, 255, 0)),
      brushRed = new SolidBrush(Color.Red),
      brushWhite = new SolidBrush(Color.White);
    private Pen penRings = new Pen(Color.Black);
    /// <summary>
    /// mnoznik is half of the bubble's free travel. At Width 100 and bubbleSize 0.2 the bubble is
    /// 20 wide and mnoznik is 40, so x = 0 places it at 40 (centred) and x = 1 places it at 80
    /// (touching the right edge).
    /// </summary>
    private float bubbleSize = 0.2F, mnoznik, x, y, progWypoziomowana = 0.2F;
    private Rectangle bubble;
    private bool leveled = true, showAxes;
    #endregion
    //-----------------------------------------------------------------------
    public Poziomiczka() {
      InitializeComponent();
      // A default Level centres the bubble and sets the threshold to 0.
      SetLevel(new Level());
    }//---------------------------------------------------------------------
    public bool Leveled {
      get { return leveled; }
    }//---------------------------------------------------------------------
    public bool ShowAxes {
      get { return showAxes; }
      set { showAxes = value; }
    }//---------------------------------------------------------------------
    public float BubbleSize {
      get { return bubbleSize; }
      set {
        // Clamped to 0..1, where the value is the fraction of the control width used as the bubble
        // diameter.
        if (value < 0) bubbleSize = 0;
        else if (value > 1) bubbleSize = 1;
        else bubbleSize = value; 
        bubble.Height = bubble.Width = (int)(Width * bubbleSize);
        mnoznik = (Width - bubble.Width) / 2F;
        Invalidate();
        Recalculate();
      }
    }//---------------------------------------------------------------------
    private float ThresholdLeveled {
      set {
        // Equal values return early, so an unchanged threshold causes no full repaint.
        if (value == progWypoziomowana) return;
        if (value < 0) progWypoziomowana = 0f;
        else if (value > 1) progWypoziomowana = 1f;
        else progWypoziomowana = value;
        Refresh();
      }
      get { return progWypoziomowana; }
    }//---------------------------------------------------------------------
    public void SetLevel(Level? level) {
      if (level != null) {
        var l = (Level)level;
        // Only a changed reading recalculates and repaints. Visibility is still enforced on every
        // call.
        if (l.X != x || l.Y != y || l.ThresholdLeveled != ThresholdLeveled) {
          ThresholdLeveled = l.ThresholdLeveled;
          x = l.X;
          y = l.Y;
          Recalculate();
        }
        if (!Visible) Visible = true;
      } else if (Visible) Visible = false;
    }//---------------------------------------------------------------------
    private void Recalculate() {
      var newBubble = bubble;
      newBubble.X = (int)((x + 1) * mnoznik);
      newBubble.Y = (int)((y + 1) * mnoznik);
      bool oldLeveled = leveled;
      // Leveled is judged by the straight-line distance from the centre. For example, (0.1, 0.1)
      // gives about 0.141, which is green at threshold 0.2.
      leveled = (float)Math.Sqrt(x * x + y * y) <= progWypoziomowana;
      if (newBubble != bubble || leveled != oldLeveled) {
        // The old and new bubble areas are each enlarged by one pixel so their right and bottom
        // edge pixels are redrawn. Update then paints them at once.
        var rect = bubble;
        ++rect.Width;
        ++rect.Height;
        Invalidate(rect);
        bubble = newBubble;
        rect = bubble;
        ++rect.Width;
        ++rect.Height;
        Invalidate(rect);
        Update();
      }
    }//---------------------------------------------------------------------
    protected override void OnResize(EventArgs e) {
      base.OnResize(e);
      // The control is forced square, with Width as the master dimension.
      if (Height != Width) Height = Width;
      bubble.Height = bubble.Width = (int)(Width * bubbleSize);
      mnoznik = (Width - bubble.Width) / 2F;
      Recalculate();
    }//---------------------------------------------------------------------
    protected override void OnPaint(PaintEventArgs e) {
      base.OnPaint(e);
      var gfx = e.Graphics;
      gfx.FillEllipse(brushWhite, 0, 0, Width - 1, Height - 1);
      var brushBubble = leveled ? brushGreen : brushRed;
      gfx.FillEllipse(brushBubble, bubble);
      if (showAxes) {
        // Short axis marks run from each edge inward by half the bubble's free travel.
        int margin = (Width - bubble.Width) / 2, middle = Width / 2;
        gfx.DrawLine(penRings, 0, middle, margin, middle);
        gfx.DrawLine(penRings, Width - margin, middle, Width, middle);
        gfx.DrawLine(penRings, middle, 0, middle, margin);
        gfx.DrawLine(penRings, middle, Width - margin, middle, Width);
      }
      // The threshold ring's diameter equals the distance the bubble edge reaches at the
      // threshold. At Width 100, bubble 20 and threshold 0.2, that gives 36, drawn at (32, 32).
      int thresholdWidth = (int)((Width - bubble.Width) * progWypoziomowana) + 
                            bubble.Width;
      gfx.DrawEllipse(penRings, 0, 0, Width - 1, Height - 1);
      gfx.DrawEllipse(penRings, (Width - thresholdWidth) / 2, 
                      (Height - thresholdWidth) / 2, 
                      thresholdWidth, thresholdWidth);
    }//---------------------------------------------------------------------
    protected override void Dispose(bool disposing) {
      // The container is disposed only on explicit disposal; the brushes and pen are released in
      // either case.
      if (disposing) components.Dispose();
      brushGreen.Dispose();
      brushRed.Dispose();
      brushWhite.Dispose();
      penRings.Dispose();
      base.Dispose(disposing);
    }//---------------------------------------------------------------------
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      AutoScaleMode = AutoScaleMode.Dpi;
    }//--------00--------00--------00--------00--------00--------00--------0
  }//*************************************************************************
}
