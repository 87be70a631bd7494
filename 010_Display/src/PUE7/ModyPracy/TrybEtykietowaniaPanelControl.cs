/*
 * Builds a panel of label settings for a scale: three whole-number fields for label counts, each
 * limited to 1 through 100, and two buttons that each open a popup editor for an automatic label
 * trigger. Every editor writes straight into the Ewidencja section of the scale's parameters and
 * then sets the shared Transmited entry for that section to false. The button handlers read the
 * parameters at click time and build a new two-row editor on each click. They show it through
 * Static.Okno.ButtonClicked, passing Target as the first argument.
 */
using DevicesControls;
using Display.Static;
using Rendatro.Devices.Database.Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Display.PUE7.ModyPracy
{
  public class TrybEtykietowaniaPanelControl : DevExpress.XtraEditors.XtraUserControl
  {
    private Rendatro.Devices.Database.Parameters.Parameters waga;
    /// <summary>
    /// Public so a caller can set it; both button handlers pass it as the first argument to
    /// Static.Okno.ButtonClicked.
    /// </summary>
    public Control Target = null;
    private CustomListEditControl customListEditControl1;
    private IContainer components = null;

    /// <summary>
    /// Konstruktor domyślny
    /// </summary>
    public TrybEtykietowaniaPanelControl()
    {
      InitializeComponent();
      ( (DevExpress.XtraLayout.LayoutGroup) customListEditControl1.MainGroup ).GroupBordersVisible = false;
      // A control that has just been constructed is not yet in any container, so Parent is null
      // here and Target stays null unless it is assigned from outside.
      Target = Parent;
    }

    /// <summary>
    /// Konstruktor budujący listę ustawień etykietowania dla podanych parametrów wagi
    /// </summary>
    public TrybEtykietowaniaPanelControl( Parameters waga ) : this()
    {
      // With a null argument the panel keeps an empty list and no buttons are wired, so neither
      // button handler can run against a null waga.
      if( ( this.waga = waga ) == null ) return;
      List<CustomEditControl> listEditControls = new List<CustomEditControl>();

      {
        int val = this.waga.Params.Ewidencja.LiczbaEtykiet[0];
        LabeledEditControl labeled = LabeledEditControl.SetIntEditControl( val, ( object x ) =>
        {
          this.waga.Params.Ewidencja.LiczbaEtykiet[0] = Convert.ToInt32( x );
          PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Ewidencja] = false;
        }, Translations.TransDict.Slownik.Translate( "ID.TrybEtykietowaniaPanelControl.Liczba etykiet:", false ) );
        // The Parse handler limits the value on its way back to the data source, so 0 becomes 1,
        // 250 becomes 100 and 42 is kept.
        labeled.Bind.Parse += new ConvertEventHandler( ( object s, ConvertEventArgs e ) =>
        {
          if( (int)e.Value < 1 ) e.Value = 1;
          if( (int)e.Value > 100 ) e.Value = 100;
        } );
        listEditControls.Add( labeled as CustomEditControl );
      }

      {
        int val = this.waga.Params.Ewidencja.LiczbaEtykiet[1];
        LabeledEditControl labeled = LabeledEditControl.SetIntEditControl( val, ( object x ) =>
        {
          this.waga.Params.Ewidencja.LiczbaEtykiet[1] = Convert.ToInt32( x );
          PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Ewidencja] = false;
        }, Translations.TransDict.Slownik.Translate( "ID.TrybEtykietowaniaPanelControl.Liczba etykiet zbiorczych:", false ) );
        labeled.Bind.Parse += new ConvertEventHandler( ( object s, ConvertEventArgs e ) =>
        {
          if( (int)e.Value < 1 ) e.Value = 1;
          if( (int)e.Value > 100 ) e.Value = 100;
        } );
        listEditControls.Add( labeled as CustomEditControl );
      }

      {
        int val = this.waga.Params.Ewidencja.LiczbaEtykiet[2];
        LabeledEditControl labeled = LabeledEditControl.SetIntEditControl( val, ( object x ) =>
        {
          this.waga.Params.Ewidencja.LiczbaEtykiet[2] = Convert.ToInt32( x );
          PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Ewidencja] = false;
        }, Translations.TransDict.Slownik.Translate( "ID.TrybEtykietowaniaPanelControl.Liczba etykiet zbiorczych ze zbiorczych:", false ) );
        labeled.Bind.Parse += new ConvertEventHandler( ( object s, ConvertEventArgs e ) =>
        {
          if( (int)e.Value < 1 ) e.Value = 1;
          if( (int)e.Value > 100 ) e.Value = 100;
        } );
        listEditControls.Add( labeled as CustomEditControl );
      }

      {
        // The button holds no value of its own; clicking it runs button_ButtonClickedZ, which
        // opens the trigger editor for the Z labels.
        ButtonEditControl buttonEdit = new ButtonEditControl();
        buttonEdit.LabelText = Translations.TransDict.Slownik.Translate( "ID.TrybEtykietowaniaPanelControl.Automatyczne wyzwalanie etykiet Z:", false );
        buttonEdit.ButtonClicked += button_ButtonClickedZ;

        listEditControls.Add( buttonEdit );
      }

      {
        ButtonEditControl buttonEdit = new ButtonEditControl();
        buttonEdit.LabelText = Translations.TransDict.Slownik.Translate( "ID.TrybEtykietowaniaPanelControl.Automatyczne wyzwalania etykiet ZZ:", false );
        buttonEdit.ButtonClicked += button_ButtonClickedZZ;

        listEditControls.Add( buttonEdit );
      }

      // All five rows get the same editor width of 100 before they are handed to the list control.
      foreach( CustomEditControl c in listEditControls ) c.ControlWidth = 100;
      customListEditControl1.SetDataList( listEditControls );
    }

    /// <summary>
    /// Opens a popup for the ZZ trigger with a mode selector, whose choices are labelled by
    /// WazeniePanelControl.TranslationETrybWyzwalaniaEtykiet(), and a float threshold field. Both
    /// start from the values stored when the button is clicked and write back directly into
    /// WyzwalanieEtykietyZZ.
    /// </summary>
    private void button_ButtonClickedZZ( object sender, EventArgs e )
    {
      List<CustomEditControl> listGroup = new List<CustomEditControl>();

      listGroup.Add( EnumEditControl.SetEnumByteControl( waga.Params.Ewidencja.WyzwalanieEtykietyZZ.Tryb, ( ( object x ) =>
      {
        // The selection is parsed by its text straight into the stored field; if parsing fails,
        // Enum.TryParse sets the field to the enum's default value, and the section is marked
        // either way.
        Enum.TryParse( x.ToString(), out waga.Params.Ewidencja.WyzwalanieEtykietyZZ.Tryb );
        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Ewidencja] = false;
      } ), Translations.TransDict.Slownik.Translate( "ID.TrybEtykietowaniaPanelControl.Tryb:", false ), WazeniePanelControl.TranslationETrybWyzwalaniaEtykiet() ) );

      listGroup.Add( LabeledEditControl.SetFloatEditControl( waga.Params.Ewidencja.WyzwalanieEtykietyZZ.Prog, ( object x ) =>
        {
          waga.Params.Ewidencja.WyzwalanieEtykietyZZ.Prog = Convert.ToSingle( x );
          PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Ewidencja] = false;
        }, Translations.TransDict.Slownik.Translate( "ID.TrybEtykietowaniaPanelControl.Próg:", false ) ) );

      CustomListEditControl newControl = new CustomListEditControl();
      ( (DevExpress.XtraLayout.LayoutGroup) newControl.MainGroup ).GroupBordersVisible = false;
      newControl.SetDataList( listGroup );
      // The height is read after SetDataList so that it covers both rows plus 20 pixels; the width
      // is 210 here and 200 in the Z handler.
      newControl.MinimumSize = new System.Drawing.Size( 210, newControl.MainGroup.Size.Height + 20 );

      // A new list control is built on every click, so values changed elsewhere since the last
      // click appear in the popup.
      Static.Okno.ButtonClicked( Target, newControl, Translations.TransDict.Slownik.Translate( "ID.TrybEtykietowaniaPanelControl.Automatyczne wyzwalanie etykiet ZZ", false ), null );
    }

    /// <summary>
    /// Works like the ZZ handler, but is bound to WyzwalanieEtykietyZ and uses a minimum width of
    /// 200.
    /// </summary>
    private void button_ButtonClickedZ( object sender, EventArgs e )
    {
      List<CustomEditControl> listGroup = new List<CustomEditControl>();

      listGroup.Add( EnumEditControl.SetEnumByteControl( waga.Params.Ewidencja.WyzwalanieEtykietyZ.Tryb, ( ( object x ) =>
      {
        Enum.TryParse( x.ToString(), out waga.Params.Ewidencja.WyzwalanieEtykietyZ.Tryb );
        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Ewidencja] = false;
      } ), Translations.TransDict.Slownik.Translate( "ID.TrybEtykietowaniaPanelControl.Tryb:", false ), WazeniePanelControl.TranslationETrybWyzwalaniaEtykiet() ) );

      listGroup.Add( LabeledEditControl.SetFloatEditControl( waga.Params.Ewidencja.WyzwalanieEtykietyZ.Prog, ( object x ) =>
      {
        waga.Params.Ewidencja.WyzwalanieEtykietyZ.Prog = Convert.ToSingle( x );
        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Ewidencja] = false;
      }, Translations.TransDict.Slownik.Translate( "ID.TrybEtykietowaniaPanelControl.Próg:", false ) ) );

      CustomListEditControl newControl = new CustomListEditControl();
      ( (DevExpress.XtraLayout.LayoutGroup) newControl.MainGroup ).GroupBordersVisible = false;
      newControl.SetDataList( listGroup );
      newControl.MinimumSize = new System.Drawing.Size( 200, newControl.MainGroup.Size.Height + 20 );

      Static.Okno.ButtonClicked( Target, newControl, Translations.TransDict.Slownik.Translate( "ID.TrybEtykietowaniaPanelControl.Automatyczne wyzwalanie etykiet Z", false ), null );
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// The list fills the control, and layout is suspended while the list is configured.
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
      this.Name = "TrybEtykietowaniaPanelControl";
      this.Size = new System.Drawing.Size( 10, 10 );
      this.ResumeLayout( false );
    }
  }
}
