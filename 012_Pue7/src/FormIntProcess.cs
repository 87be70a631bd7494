/*
 * Shows a borderless modal window with four buttons that switch the device to one of four submodes
 * (indexes 0 to 3), plus Continue and Stop buttons. The static field form holds the last window
 * created. Show always builds a new window for the given submode. StartupShow shows a window once
 * after SetShowOnStartup has raised the showOnStartup flag, reusing the stored window or creating
 * one with submode -1. A submode button sends its action to FormBase.Instance.Mod and closes the
 * window only if the active submode then differs from the one the window was opened with.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
  /// <summary>
  /// Okno inteligentnego procesu wyświetlane na wypadek pracy na innym niż standardowy submodzie
  /// </summary>
  public class FormIntProcess : System.Windows.Forms.Form
  {
    #region Private Windows Controls

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label labelContinue;
    private System.Windows.Forms.Label labelStop;
    private Pue7.ExtButton extKontrola1;
    private Pue7.ExtButton extKontrola2;
    private Pue7.ExtButton extKontrola3;
    private Pue7.ExtButton extKontrola4;
    private Pue7.ExtButton extContinue;
    private Pue7.ExtButton extStop;
    #endregion

    /// <summary>
    /// Shared by Show and StartupShow, so StartupShow can show again the last window that Show
    /// created, keeping that window's submode.
    /// </summary>
    static private FormIntProcess form;
    /// <summary>
    /// Raised by SetShowOnStartup and cleared by StartupShow before it shows anything, so each
    /// raise leads to at most one display.
    /// </summary>
    static private bool showOnStartup;
    /// <summary>
    /// Submode the window was opened for: 0 to 3 disables the matching button, and -1 (from
    /// StartupShow) leaves all four enabled.
    /// </summary>
    private int aktSubMod;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }
    /// <summary>
    /// Metoda inicjująca widok oraz kontrolki 
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIntProcess));
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.labelContinue = new System.Windows.Forms.Label();
      this.labelStop = new System.Windows.Forms.Label();
      this.extKontrola1 = new Pue7.ExtButton();
      this.extKontrola2 = new Pue7.ExtButton();
      this.extKontrola3 = new Pue7.ExtButton();
      this.extKontrola4 = new Pue7.ExtButton();
      this.extContinue = new Pue7.ExtButton();
      this.extStop = new Pue7.ExtButton();
      this.SuspendLayout();
      // 
      // pictureBox1
      // 
      this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(0, 0);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(450, 282);
      // 
      // labelContinue
      // 
      this.labelContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
      this.labelContinue.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
      this.labelContinue.ForeColor = System.Drawing.Color.White;
      this.labelContinue.Location = new System.Drawing.Point(71, 148);
      this.labelContinue.Name = "labelContinue";
      this.labelContinue.Size = new System.Drawing.Size(136, 28);
      this.labelContinue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // labelStop
      // 
      this.labelStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
      this.labelStop.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
      this.labelStop.ForeColor = System.Drawing.Color.White;
      this.labelStop.Location = new System.Drawing.Point(251, 148);
      this.labelStop.Name = "labelStop";
      this.labelStop.Size = new System.Drawing.Size(136, 28);
      this.labelStop.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // extKontrola1
      // 
      this.extKontrola1.ImageActive = null;
      this.extKontrola1.ImageDisabled = null;
      this.extKontrola1.Location = new System.Drawing.Point(41, 197);
      this.extKontrola1.Name = "extKontrola1";
      this.extKontrola1.Repeat = false;
      this.extKontrola1.Size = new System.Drawing.Size(65, 65);
      this.extKontrola1.SpecialColor = System.Drawing.Color.Empty;
      this.extKontrola1.TabIndex = 8;
      this.extKontrola1.Click += new System.EventHandler(this.extKontrola1_Click);
      // 
      // extKontrola2
      // 
      this.extKontrola2.ImageActive = null;
      this.extKontrola2.ImageDisabled = null;
      this.extKontrola2.Location = new System.Drawing.Point(142, 197);
      this.extKontrola2.Name = "extKontrola2";
      this.extKontrola2.Repeat = false;
      this.extKontrola2.Size = new System.Drawing.Size(65, 65);
      this.extKontrola2.SpecialColor = System.Drawing.Color.Empty;
      this.extKontrola2.TabIndex = 9;
      this.extKontrola2.Click += new System.EventHandler(this.extKontrola2_Click);
      // 
      // extKontrola3
      // 
      this.extKontrola3.ImageActive = null;
      this.extKontrola3.ImageDisabled = null;
      this.extKontrola3.Location = new System.Drawing.Point(251, 197);
      this.extKontrola3.Name = "extKontrola3";
      this.extKontrola3.Repeat = false;
      this.extKontrola3.Size = new System.Drawing.Size(65, 65);
      this.extKontrola3.SpecialColor = System.Drawing.Color.Empty;
      this.extKontrola3.TabIndex = 10;
      this.extKontrola3.Click += new System.EventHandler(this.extKontrola3_Click);
      // 
      // extKontrola4
      // 
      this.extKontrola4.ImageActive = null;
      this.extKontrola4.ImageDisabled = null;
      this.extKontrola4.Location = new System.Drawing.Point(351, 197);
      this.extKontrola4.Name = "extKontrola4";
      this.extKontrola4.Repeat = false;
      this.extKontrola4.Size = new System.Drawing.Size(65, 65);
      this.extKontrola4.SpecialColor = System.Drawing.Color.Empty;
      this.extKontrola4.TabIndex = 11;
      this.extKontrola4.Click += new System.EventHandler(this.extKontrola4_Click);
      // 
      // extContinue
      // 
      this.extContinue.ImageActive = null;
      this.extContinue.ImageDisabled = null;
      this.extContinue.Location = new System.Drawing.Point(104, 71);
      this.extContinue.Name = "extContinue";
      this.extContinue.Repeat = false;
      this.extContinue.Size = new System.Drawing.Size(65, 65);
      this.extContinue.SpecialColor = System.Drawing.Color.Empty;
      this.extContinue.TabIndex = 12;
      this.extContinue.Click += new System.EventHandler(this.extContinue_Click);
      // 
      // extStop
      // 
      this.extStop.ImageActive = null;
      this.extStop.ImageDisabled = null;
      this.extStop.Location = new System.Drawing.Point(291, 71);
      this.extStop.Name = "extStop";
      this.extStop.Repeat = false;
      this.extStop.Size = new System.Drawing.Size(65, 65);
      this.extStop.SpecialColor = System.Drawing.Color.Empty;
      this.extStop.TabIndex = 13;
      this.extStop.Click += new System.EventHandler(this.extStop_Click);
      // 
      // FormIntProcess
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(450, 282);
      this.ControlBox = false;
      this.Controls.Add(this.extStop);
      this.Controls.Add(this.extContinue);
      this.Controls.Add(this.extKontrola4);
      this.Controls.Add(this.extKontrola3);
      this.Controls.Add(this.extKontrola2);
      this.Controls.Add(this.extKontrola1);
      this.Controls.Add(this.labelStop);
      this.Controls.Add(this.labelContinue);
      this.Controls.Add(this.pictureBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(95, 110);
      this.Name = "FormIntProcess";
      this.Text = "FormClose";
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Statyczna metoda wyświetlająca ekran inteligentnego procesu do usera
    /// </summary>
    /// <param name="aktSubMod">Identyfikator submodu na którym się znajdujemy</param>
    static public void Show(int aktSubMod)
    {
      // Replaces any stored window with a new one; ShowDialog blocks the caller until the window
      // is closed.
      FormIntProcess.form= new FormIntProcess(aktSubMod);
      FormIntProcess.form.ShowDialog();
    }

    /// <summary>
    /// Statyczna metoda wyświetlająca ekran inteligentnego procesu do usera;
    /// jeżeli showOnStartup == true tzn. pojawiła się przerwa w zasilaniu
    /// </summary>
    static public void StartupShow()
    {
      if (FormIntProcess.showOnStartup == false) { return; }

      // Cleared before showing, so a second StartupShow call returns at once until
      // SetShowOnStartup is called again.
      FormIntProcess.showOnStartup = false;
      if (FormIntProcess.form == null)
      {
        // Submode -1 matches none of 0 to 3, so all four submode buttons stay enabled while
        // Continue and Stop are disabled in the constructor.
        FormIntProcess.form = new FormIntProcess(-1);
      }

      FormIntProcess.form.ShowDialog();
    }

    static public void SetShowOnStartup()
    {
      FormIntProcess.showOnStartup = true;
    }

    private FormIntProcess(int aktSubMod)
    {
      this.aktSubMod = aktSubMod;

      this.InitializeComponent();

      this.Size = new System.Drawing.Size(450, 282);

      this.labelStop.Text = Txt.Get(Etxt.msgPrzerwij);
      this.labelContinue.Text = Txt.Get(Etxt.msgKontynuuj);

      Image oImageActiv;

      // Each button image is looked up by the action's name; when none is found the empty resource
      // image is used instead, and the same image serves as both the active and the disabled
      // picture.
      oImageActiv = Pue7Util.GetImage(EAction.ActionSetKontrola1.ToString());
      if (oImageActiv == null)
      {
        oImageActiv = global::ResourcesDLL.Properties.Resources.empty;
      }
      this.extKontrola1.ImageActive = oImageActiv;
      this.extKontrola1.ImageDisabled = oImageActiv;
      // The button for the current submode is disabled and shown gray. For example, aktSubMod 2
      // disables only extKontrola3.
      this.extKontrola1.Enabled = this.aktSubMod != 0;
      this.extKontrola1.SpecialColor = (this.aktSubMod == 0 ? Color.Gray : Color.Empty);

      oImageActiv = Pue7Util.GetImage(EAction.ActionSetKontrola2.ToString());
      if (oImageActiv == null)
      {
        oImageActiv = global::ResourcesDLL.Properties.Resources.empty;
      }
      this.extKontrola2.ImageActive = oImageActiv;
      this.extKontrola2.ImageDisabled = oImageActiv;
      this.extKontrola2.Enabled = this.aktSubMod != 1;
      this.extKontrola2.SpecialColor = (this.aktSubMod == 1 ? Color.Gray : Color.Empty);

      oImageActiv = Pue7Util.GetImage(EAction.ActionSetKontrola3.ToString());
      if (oImageActiv == null)
      {
        oImageActiv = global::ResourcesDLL.Properties.Resources.empty;
      }
      this.extKontrola3.ImageActive = oImageActiv;
      this.extKontrola3.ImageDisabled = oImageActiv;
      this.extKontrola3.Enabled = this.aktSubMod != 2;
      this.extKontrola3.SpecialColor = (this.aktSubMod == 2 ? Color.Gray : Color.Empty);

      oImageActiv = Pue7Util.GetImage(EAction.ActionSetKontrola4.ToString());
      if (oImageActiv == null)
      {
        oImageActiv = global::ResourcesDLL.Properties.Resources.empty;
      }
      this.extKontrola4.ImageActive = oImageActiv;
      this.extKontrola4.ImageDisabled = oImageActiv;
      this.extKontrola4.Enabled = this.aktSubMod != 3;
      this.extKontrola4.SpecialColor = (this.aktSubMod == 3 ? Color.Gray : Color.Empty);


      oImageActiv = Pue7Util.GetImage(EAction.ActionStart.ToString());
      if (oImageActiv == null)
      {
        oImageActiv = global::ResourcesDLL.Properties.Resources.empty;
      }
      this.extContinue.ImageActive = oImageActiv;
      this.extContinue.ImageDisabled = oImageActiv;
      oImageActiv = Pue7Util.GetImage(EAction.ActionStop.ToString());
      if (oImageActiv == null)
      {
        oImageActiv = global::ResourcesDLL.Properties.Resources.empty;
      }
      this.extStop.ImageActive = oImageActiv;
      this.extStop.ImageDisabled = oImageActiv;

      // A window opened with -1 disables and grays both Continue and Stop together with their
      // labels.
      if (this.aktSubMod == -1)
      {
        this.extContinue.Enabled = false;
        this.extContinue.SpecialColor = Color.Gray;
        this.labelContinue.ForeColor = Color.Gray;
        this.extStop.Enabled = false;
        this.extStop.SpecialColor = Color.Gray;
        this.labelStop.ForeColor = Color.Gray;
      }

    }

    protected override void OnKeyUp(KeyEventArgs e)
    {
      base.OnKeyUp(e);
    }

    private void extKontrola1_Click(object sender, EventArgs e)
    {
      // The action is dispatched first and the active submode is read back afterwards, so the
      // window stays open if the switch did not take effect.
      FormBase.Instance.Mod.OnAction(EAction.ActionSetKontrola1);
      if (this.aktSubMod != FormBase.Instance.Mod.GetAktywnySubMod())
      {
        this.Close();
      }
    }

    private void extKontrola2_Click(object sender, EventArgs e)
    {
      FormBase.Instance.Mod.OnAction(EAction.ActionSetKontrola2);
      if (this.aktSubMod != FormBase.Instance.Mod.GetAktywnySubMod())
      {
        this.Close();
      }
    }

    private void extKontrola3_Click(object sender, EventArgs e)
    {
      FormBase.Instance.Mod.OnAction(EAction.ActionSetKontrola3);
      if (this.aktSubMod != FormBase.Instance.Mod.GetAktywnySubMod())
      {
        this.Close();
      }
      
    }

    private void extKontrola4_Click(object sender, EventArgs e)
    {
      FormBase.Instance.Mod.OnAction(EAction.ActionSetKontrola4);
      if (this.aktSubMod != FormBase.Instance.Mod.GetAktywnySubMod())
      {
        this.Close();
      }
    }

    private void extContinue_Click(object sender, EventArgs e)
    {

    }

    private void extStop_Click(object sender, EventArgs e)
    {
      // Stop sends ActionAwaria and closes the window whatever the outcome.
      FormBase.Instance.Mod.OnAction(EAction.ActionAwaria);
      this.Close();
    }
  }
}
