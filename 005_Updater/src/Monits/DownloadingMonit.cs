/*
 * Progress window for a download, built on ProgressMonit. Other threads write the counters through
 * Total and Done, and a Windows Forms timer running from Load to FormClosing copies them into the
 * byte text and the progress bar on the UI thread. Assigning Slownik translates every label under
 * the "DownloadingMonit" section and notifies SlownikChanged subscribers. The cancel button only
 * closes the form. The explicit IMonit members forward to the Form base, so a caller holding only
 * the interface can show, close and observe the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using taldaNia;

namespace Updater.Monits
{
  /// <summary>
  /// Klasa okna pobierania plików
  /// </summary>
  public class DownloadingMonit : ProgressMonit, Interfaces.IMonit, ITranslatable
  {
    /// <summary>
    /// Kontruktor okna pobierania plików
    /// </summary>
    public DownloadingMonit() : this("") { }

    /// <summary>
    /// Kontruktor okna pobierania plików
    /// </summary>
    /// <param name="path"></param>
    public DownloadingMonit(string path)
    {
      // Creates timer1 and wires the Load, FormClosing and Tick handlers used below.
      InitializeComponent();

      Button.Text = String.Empty;
      // Cancelling goes through Close, which raises FormClosed, the event a Downloader treats as
      // cancellation.
      Button.Click += new EventHandler(ButtonCancelClick);
      // The Slownik setter fills all texts, including the byte line, before the counters are reset
      // to zero.
      Slownik = new Lang(path);
      total = 0;
      done = 0;
    }

    /// <summary>
    /// Rozmiar pobieranego pliku w bajtach
    /// </summary>
    public int Total
    {
      // Setting Total or Done only stores the number; the screen changes on the next timer tick.
      get { return total; }
      set { total = value; }
    }

    /// <summary>
    /// Rozmiar aktualnie pobranej ilości danych w bajtach
    /// </summary>
    public int Done
    {
      get { return done; }
      set { done = value; }
    }

    private OnSlownikChange usedStaticTags;
    public event OnSlownikChange SlownikChanged
    {
      add
      {
        OnSlownikChange art = usedStaticTags;
        OnSlownikChange prew;
        do
        {
          prew = art;
          OnSlownikChange next = (OnSlownikChange)Delegate.Combine(prew, value);
          art = System.Threading.Interlocked.CompareExchange(ref usedStaticTags, next, prew);
        }
        while (art != prew);
      }
      remove
      {
        OnSlownikChange art = usedStaticTags;
        OnSlownikChange prew;
        do
        {
          prew = art;
          OnSlownikChange next = (OnSlownikChange)Delegate.Remove(prew, value);
          art = System.Threading.Interlocked.CompareExchange(ref usedStaticTags, next, prew);
        }
        while (art != prew);
      }
    }

    protected Lang slownik;
    public virtual Lang Slownik
    {
      get { return slownik; }
      set
      {
        slownik = value;
        // Texts are set one after another; SetText uses whatever Done and Total hold at that
        // moment.
        MainText = Translate("Downloading", "Pobieranie ...");
        SetText();
        CaptionText = Translate("Downloading.Caption", "Pobieranie");
        Button.Text = Translate("CancelButton", "Anuluj");

        // Subscribers are notified after the labels have been updated.
        if (usedStaticTags != null)
          usedStaticTags(this, Slownik);

      }
    }

    public virtual string SlownikSection { get { return "DownloadingMonit"; } }

    public virtual string Translate(string key)
    {
      return Translate(key, key);
    }

    public virtual string Translate(string key, string def)
    {
      return Slownik.Translation(SlownikSection, key, def);
    }

    /// <summary>
    /// Tekst wiersza pierwszego okna
    /// </summary>
    public string MainText
    {
      get { return TopLabel.Text; }
      set { TopLabel.Text = value; }
    }

    /// <summary>
    /// Tekst wiersza drugiego okna
    /// </summary>
    public string SecondText
    {
      get { return BottomLabel.Text; }
      set { BottomLabel.Text = value; }
    }

    #region Events

    public void ButtonCancelClick(object sender, EventArgs e)
    {
      Close();
    }

    #endregion Events

    /// <summary>
    /// Volatile because progress callbacks on other threads write these while the timer reads them
    /// on the UI thread.
    /// </summary>
    protected volatile int total;
    protected volatile int done;


    protected void Monit_Load(object sender, EventArgs e)
    {
      // No Interval is set, so the timer ticks at the Windows Forms default of 100 ms.
      timer1.Start();
    }

    protected void Monit_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Stopping the timer at FormClosing stops ticks from reaching the labels after the window is
      // closed.
      timer1.Stop();
    }

    protected void timer_Tick(object sender, EventArgs e)
    {
      SetText();
      // The guard prevents division by zero and skips negative totals; for example, Done 512 and
      // Total 2048 give a bar value of 25.
      if (Total > 0)
        ProgresBar.Value = (int)(((double)Done / (double)Total) * 100);
    }

    protected virtual void SetText()
    {
      // The translated words join the two sizes produced by the inherited FormatBytes into a
      // single line.
      SecondText =
        Translate("Downloaded", "Pobrano") + " " + FormatBytes(Done, 1, true) + " " +
        Translate("From", "z") + " " + FormatBytes(Total, 1, true);
    }
    #region InitForm
    /// <summary> 
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Timer timer1;

    /// <summary> 
    /// Wyczyść wszystkie używane zasoby.
    /// </summary>
    /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
    protected override void Dispose(bool disposing)
    {
      // Disposing components also disposes timer1, which was created inside that container.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Kod generowany przez Projektanta formularzy Windows

    /// <summary> 
    /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
    /// jej zawartości w edytorze kodu.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadingMonit));
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // timer1
      // 
      this.timer1.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // DownloadingMonit
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CaptionText = "Monit";
      this.ClientSize = new System.Drawing.Size(459, 161);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "DownloadingMonit";
      this.ShowIcon = true;
      this.Text = "Monit";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Monit_FormClosing);
      this.Load += new System.EventHandler(this.Monit_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    /// <summary>
    /// These explicit members forward to Form, so calls made through IMonit reach the real window
    /// behaviour.
    /// </summary>
    void Interfaces.IMonit.Show()
    {
      base.Show();
    }

    void Interfaces.IMonit.Show(IWin32Window owner)
    {
      base.Show(owner);
    }

    DialogResult Interfaces.IMonit.ShowDialog()
    {
      return base.ShowDialog();
    }

    DialogResult Interfaces.IMonit.ShowDialog(IWin32Window owner)
    {
      return base.ShowDialog(owner);
    }

    /// <summary>
    /// Interface subscribers are attached to Form.FormClosed itself, so they see every close,
    /// including one from the cancel button.
    /// </summary>
    event FormClosedEventHandler Interfaces.IMonit.FormClosed
    {
      add
      {
        base.FormClosed += value;
      }
      remove
      {
        base.FormClosed -= value;
      }
    }

    void Interfaces.IMonit.Close()
    {
      base.Close();
    }

    bool Interfaces.IMonit.IsDisposed
    {
      get { return base.IsDisposed; }
    }

    System.Windows.Forms.DialogResult Interfaces.IMonit.DialogResult
    {
      get
      {
        return base.DialogResult;
      }
      set
      {
        base.DialogResult = value;
      }
    }

    #endregion


    #endregion
  }
}
