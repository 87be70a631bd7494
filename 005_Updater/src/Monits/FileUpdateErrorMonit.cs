/*
 * Builds the dialog that asks what to do with a file that could not be replaced. Each of the four
 * buttons closes the dialog with its own DialogResult: Retry, Ignore, Yes for ignore-all, and
 * Abort. The caller reads that result from ShowDialog. Setting Slownik relabels the caption and
 * the buttons, then raises SlownikChanged, so the constructor runs InitializeComponent before it
 * assigns the dictionary.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using taldaNia;
using Updater.Interfaces;

namespace Updater.Monits
{
  /// <summary>
  /// Okno pytające, co zrobić z plikiem, którego nie udało się zaktualizować:
  /// ponów (Retry), pomiń (Ignore), pomiń wszystkie (Yes), przerwij (Abort)
  /// </summary>
  public class FileUpdateErrorMonit : Form, IFileUpdateErrorMonit
  {
    private Label labelMain;
    private TextBox textError;
    private FlowLayoutPanel panelButtons;
    private Button button1;
    private Button button2;
    private Button button3;
    private Button button4;

    public FileUpdateErrorMonit(Lang slownik)
    {
      InitializeComponent();
      Slownik = slownik;
    }

    public Button Button1 { get { return button1; } }
    public Button Button2 { get { return button2; } }
    public Button Button3 { get { return button3; } }
    public Button Button4 { get { return button4; } }

    public string CaptionText
    {
      get { return Text; }
      set { Text = value; }
    }

    public string ErrorText
    {
      get { return textError.Text; }
      set { textError.Text = value; }
    }

    public string MainText
    {
      get { return labelMain.Text; }
      set { labelMain.Text = value; }
    }

    private Lang slownik;
    public Lang Slownik
    {
      get { return slownik; }
      set
      {
        slownik = value;
        CaptionText = this.Translate("Caption", "Błąd aktualizacji pliku");
        button1.Text = this.Translate("Retry", "Ponów");
        button2.Text = this.Translate("Ignore", "Pomiń");
        button3.Text = this.Translate("IgnoreAll", "Pomiń wszystkie");
        button4.Text = this.Translate("Abort", "Przerwij");
        if (SlownikChanged != null)
          SlownikChanged(this, slownik);
      }
    }

    public string SlownikSection { get { return "FileUpdateErrorMonit"; } }

    public event OnSlownikChange SlownikChanged;

    /// <summary>
    /// The buttons go into a right-to-left panel in reverse order, so from left to right they read
    /// Retry, Ignore, Ignore all, Abort.
    /// </summary>
    private void InitializeComponent()
    {
      labelMain = new Label();
      textError = new TextBox();
      panelButtons = new FlowLayoutPanel();
      button1 = new Button();
      button2 = new Button();
      button3 = new Button();
      button4 = new Button();
      panelButtons.SuspendLayout();
      SuspendLayout();
      labelMain.Dock = DockStyle.Top;
      labelMain.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      labelMain.Size = new Size(459, 45);
      labelMain.TextAlign = ContentAlignment.MiddleCenter;
      textError.Dock = DockStyle.Fill;
      textError.Multiline = true;
      textError.ReadOnly = true;
      textError.ScrollBars = ScrollBars.Vertical;
      panelButtons.Dock = DockStyle.Bottom;
      panelButtons.FlowDirection = FlowDirection.RightToLeft;
      panelButtons.Size = new Size(459, 35);
      foreach (var b in new[] { button4, button3, button2, button1 })
      {
        b.Size = new Size(105, 23);
        panelButtons.Controls.Add(b);
      }
      button1.DialogResult = DialogResult.Retry;
      button2.DialogResult = DialogResult.Ignore;
      button3.DialogResult = DialogResult.Yes;
      button4.DialogResult = DialogResult.Abort;
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(459, 161);
      Controls.Add(textError);
      Controls.Add(panelButtons);
      Controls.Add(labelMain);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "FileUpdateErrorMonit";
      StartPosition = FormStartPosition.CenterScreen;
      panelButtons.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
