/*
 * Shows a status window with a caption, a stage text, a detail line and a progress bar.
 * ShowCondition replaces all of these at once: while the work runs the bar is a marquee, and once
 * the work is finished it becomes a filled block bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Updater.Monits
{
  /// <summary>
  /// Okno stanu aktualizacji: pokazuje bieżący etap (ECondition) i jego szczegóły
  /// </summary>
  public class ProgressWindow : Form
  {
    private Label labelCondition;
    private Label labelDetails;
    private ProgressBar progressBar;

    public ProgressWindow()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Pokazuje etap i szczegóły; wywoływane z wątku okna
    /// </summary>
    /// <param name="caption">Tytuł okna</param>
    /// <param name="condition">Przetłumaczony opis etapu</param>
    /// <param name="details">Szczegóły (np. treść błędu)</param>
    /// <param name="finished">Czy praca się skończyła</param>
    public void ShowCondition(string caption, string condition, string details, bool finished)
    {
      Text = caption;
      labelCondition.Text = condition;
      labelDetails.Text = details;
      // A marquee shows movement without an amount, so only a finished state gets a bar filled to
      // Maximum.
      progressBar.Style = finished ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
      progressBar.Value = finished ? progressBar.Maximum : 0;
    }

    private void InitializeComponent()
    {
      labelCondition = new Label();
      labelDetails = new Label();
      progressBar = new ProgressBar();
      SuspendLayout();
      labelCondition.Dock = DockStyle.Top;
      labelCondition.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
      labelCondition.Name = "labelCondition";
      labelCondition.Size = new Size(429, 40);
      labelCondition.TextAlign = ContentAlignment.MiddleCenter;
      labelDetails.Dock = DockStyle.Fill;
      labelDetails.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
      labelDetails.Name = "labelDetails";
      labelDetails.TextAlign = ContentAlignment.MiddleCenter;
      progressBar.Dock = DockStyle.Bottom;
      progressBar.Name = "progressBar";
      progressBar.Size = new Size(429, 23);
      progressBar.Style = ProgressBarStyle.Marquee;
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.White;
      ClientSize = new Size(459, 130);
      Controls.Add(labelDetails);
      Controls.Add(progressBar);
      Controls.Add(labelCondition);
      FormBorderStyle = FormBorderStyle.FixedToolWindow;
      Name = "ProgressWindow";
      Padding = new Padding(15, 5, 15, 10);
      StartPosition = FormStartPosition.CenterScreen;
      Text = "Updater";
      ResumeLayout(false);
    }
  }
}
