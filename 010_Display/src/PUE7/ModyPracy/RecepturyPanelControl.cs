/*
 * Builds a settings panel whose rows are check boxes, each tied to one yes/no option of the recipe
 * settings in a scale's parameter object. The parameterized constructor first runs the default one
 * to create and style the inner list control. It then adds one labeled check box per option, and
 * each box has a callback that writes its state back into the parameters and sets the shared
 * Transmited entry for the recipe part to false. All rows go to the inner control in a single call
 * at the end, in the order of the blocks below.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevicesControls;
using Rendatro.Devices.Database.Parameters;

namespace Display.PUE7.ModyPracy
{
  /// <summary>
  /// Klasa odpowiada panelowi z mode pracy receptury
  /// </summary>
  public class RecepturyPanelControl : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// Parameter set that supplies each box's starting state and receives every change; stays null
    /// when only the default constructor is used.
    /// </summary>
    private Rendatro.Devices.Database.Parameters.Parameters waga;
    private CustomListEditControl customListEditControl1;
    private IContainer components = null;

    /// <summary>
    /// Konstruktor domyślny
    /// </summary>
    public RecepturyPanelControl()
    {
      // The inner list control has to exist before its main group can be restyled, so this call
      // comes first.
      InitializeComponent();
      ( (DevExpress.XtraLayout.LayoutGroup) customListEditControl1.MainGroup ).GroupBordersVisible = false;
    }

    /// <summary>
    /// Konstruktor budujący listę ustawień receptur dla podanych parametrów wagi
    /// </summary>
    public RecepturyPanelControl( Parameters waga ) : this()
    {
      // The field is assigned either way, but a null argument leaves the panel with an empty list
      // and no callbacks.
      if( ( this.waga = waga ) == null ) return;
      List<CustomEditControl> listEditControls = new List<CustomEditControl>();

      {
        LabeledCheckEditControl labeled = new LabeledCheckEditControl();
        labeled.LabelText = Translations.TransDict.Slownik.Translate( "ID.RecepturyPanelControl.Pytaj o mnożnik:", false );
        // The box starts checked only when the stored value is exactly ENoYes.Yes; any other
        // stored value shows as unchecked.
        labeled.SetData( this.waga.Params.RecepturyProste.PytajOMnoznik == ENoYes.Yes, "Checked", ( ( object x ) =>
        {
          // The bool becomes a byte, true giving 1 and false giving 0, and that number is cast
          // straight to ENoYes.
          this.waga.Params.RecepturyProste.PytajOMnoznik = (ENoYes)Convert.ToByte( (bool)x );
          // Every edit sets the Receptury entry of the shared Transmited table to false, even one
          // that restores the earlier value; the six blocks below repeat this pattern for their
          // own option.
          PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Receptury] = false;
        } ), null, null );
        listEditControls.Add( labeled );
      }

      {
        LabeledCheckEditControl labeled = new LabeledCheckEditControl();
        labeled.LabelText = Translations.TransDict.Slownik.Translate( "ID.RecepturyPanelControl.Pytaj o liczbę cykli:", false );
        labeled.SetData( this.waga.Params.RecepturyProste.PytajOLiczbeCykli == ENoYes.Yes, "Checked", ( ( object x ) =>
        {
          this.waga.Params.RecepturyProste.PytajOLiczbeCykli = (ENoYes)Convert.ToByte( (bool)x );
          PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Receptury] = false;
        } ), null, null );
        listEditControls.Add( labeled );
      }

      {
        LabeledCheckEditControl labeled = new LabeledCheckEditControl();
        labeled.LabelText = Translations.TransDict.Slownik.Translate( "ID.RecepturyPanelControl.Potwierdzaj składniki dozowane ręcznie:", false );
        labeled.SetData( this.waga.Params.RecepturyProste.PotwiedzajSkladnikiDozowaneRecznie == ENoYes.Yes, "Checked", ( ( object x ) =>
        {
          this.waga.Params.RecepturyProste.PotwiedzajSkladnikiDozowaneRecznie = (ENoYes)Convert.ToByte( (bool)x );
          PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Receptury] = false;
        } ), null, null );
        listEditControls.Add( labeled );
      }

      {
        LabeledCheckEditControl labeled = new LabeledCheckEditControl();
        labeled.LabelText = Translations.TransDict.Slownik.Translate( "ID.RecepturyPanelControl.Tara automatyczna:", false );
        labeled.SetData( this.waga.Params.RecepturyProste.ZawszeTaruj == ENoYes.Yes, "Checked", ( ( object x ) =>
        {
          this.waga.Params.RecepturyProste.ZawszeTaruj = (ENoYes)Convert.ToByte( (bool)x );
          PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Receptury] = false;
        } ), null, null );
        listEditControls.Add( labeled );
      }

      {
        LabeledCheckEditControl labeled = new LabeledCheckEditControl();
        labeled.LabelText = Translations.TransDict.Slownik.Translate( "ID.RecepturyPanelControl.Kontrola składnika:", false );
        labeled.SetData( this.waga.Params.RecepturyProste.Kontrola == ENoYes.Yes, "Checked", ( ( object x ) =>
        {
          this.waga.Params.RecepturyProste.Kontrola = (ENoYes)Convert.ToByte( (bool)x );
          PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Receptury] = false;
        } ), null, null );
        listEditControls.Add( labeled );
      }

      {
        LabeledCheckEditControl labeled = new LabeledCheckEditControl();
        labeled.LabelText = Translations.TransDict.Slownik.Translate( "ID.RecepturyPanelControl.Ważenie porcji:", false );
        labeled.SetData( this.waga.Params.RecepturyProste.Nawazka == ENoYes.Yes, "Checked", ( ( object x ) =>
        {
          this.waga.Params.RecepturyProste.Nawazka = (ENoYes)Convert.ToByte( (bool)x );
          PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Receptury] = false;
        } ), null, null );
        listEditControls.Add( labeled );
      }

      {
        LabeledCheckEditControl labeled = new LabeledCheckEditControl();
        labeled.LabelText = Translations.TransDict.Slownik.Translate( "ID.RecepturyPanelControl.Wydruk raportu:", false );
        labeled.SetData( this.waga.Params.RecepturyProste.DrukujRaport == ENoYes.Yes, "Checked", ( ( object x ) =>
        {
          this.waga.Params.RecepturyProste.DrukujRaport = (ENoYes)Convert.ToByte( (bool)x );
          PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Receptury] = false;
        } ), null, null );
        listEditControls.Add( labeled );
      }

      // Passes all seven rows in one call, after every row and its callback have been built.
      customListEditControl1.SetDataList( listEditControls );
    }

    protected override void Dispose( bool disposing )
    {
      // Designer components are released only on an explicit dispose; base disposal, which also
      // disposes child controls such as the list, runs in both cases.
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Docks the list control to fill the panel; layout is suspended while properties are set and
    /// resumed without forcing an immediate layout pass.
    /// </summary>
    private void InitializeComponent()
    {
      this.customListEditControl1 = new CustomListEditControl();
      this.SuspendLayout();
      this.customListEditControl1.Dock = DockStyle.Fill;
      this.customListEditControl1.Location = new System.Drawing.Point( 0, 0 );
      this.customListEditControl1.Name = "customListEditControl1";
      this.customListEditControl1.Size = new System.Drawing.Size( 10, 10 );
      this.customListEditControl1.TabIndex = 0;
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add( this.customListEditControl1 );
      this.DoubleBuffered = true;
      this.Name = "RecepturyPanelControl";
      this.Size = new System.Drawing.Size( 10, 10 );
      this.ResumeLayout( false );
    }
  }
}
