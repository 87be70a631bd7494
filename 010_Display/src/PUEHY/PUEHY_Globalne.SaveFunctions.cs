/*
 * Pushes edits made on the global settings panel back into the device parameter model.
 * SetSaveFunctions attaches one handler per control: text boxes commit when they lose focus,
 * checkboxes on CheckedChanged and lookup combos on EditValueChanged. Each handler hands the
 * control, a target object taken from Device.Parameters (Global, BottomPlate, ExtModuleCfg or a
 * PlatformConfig entry) and a property name to a Bind helper, or hands keys and the control to
 * SetValueD or SetValueMD. The platform-count box is handled inline because its displayed count is
 * one higher than the stored count and the stored count can be capped. GetValueMD and SetValueMD
 * move one mode flag between a checkbox and the Mastermoddost list in opposite directions, indexed
 * by the EMode value.
 */
using DevExpress.XtraEditors;
using Display.Model;
using Display.Static;
using MiroVex;
using System;
using System.Security.Policy;
using System.Windows.Forms;
using Etxt = Pue7.Etxt;

namespace Display.PUEHY
{
  public partial class PUEHY_Globalne : PUEHY_BasicPanel
  {
    /// <summary>
    /// Must run once, after every kb control exists: each call adds another subscription, so a
    /// second call would make every edit commit twice. The handlers read this.Device.Parameters
    /// when they fire, not when they are attached, so they write into whatever parameter object the
    /// panel holds at that moment. Text boxes reach the model only when focus leaves them;
    /// checkboxes and combos reach it on every change.
    /// </summary>
    private void SetSaveFunctions()
    {
      // The target property is named by a string, so the compiler cannot check it against the
      // target's type; a misspelt name compiles and shows up only at run time.
      this.kbTextControlFolderAktualizacjiG.TextEditBox.LostFocus += delegate(object s, EventArgs e){ Display.Static.Bind.SetText(this.kbTextControlFolderAktualizacjiG.TextEditBox, this.Device.Parameters.Global, "Updatefilefolder"); };
      // Handled inline rather than through Bind because the box shows the platform count one
      // higher than the stored Liczba_Platform value, and the stored value may be capped depending
      // on the module.
      this.kbTextControlLiczbaPlatformG.TextEditBox.LostFocus += delegate(object s, EventArgs e)
      {
        // Reads the stored count by name through reflection and adds one to get the displayed
        // count; for example, a stored 1 is shown as 2.
        int old = (int)this.Device.Parameters.BottomPlate.GetType().GetProperty("Liczba_Platform").GetValue(Device.Parameters.BottomPlate, null) + 1;
        // older keeps the displayed count from before the edit, because TryParse below overwrites
        // old even when parsing fails (it sets it to 0).
        int older = old;
        // Text that is not an integer is replaced by the previous displayed count and the model is
        // left untouched; for example, typing abc over a stored 2 puts 3 back in the box.
        if (!Int32.TryParse(this.kbTextControlLiczbaPlatformG.TextValue, out old)) this.kbTextControlLiczbaPlatformG.TextValue = older.ToString();
        else
        {
          // Writes only when the number changed. For any module other than HY10, a typed value
          // above 3 is stored as 3 (shown as 4); otherwise the typed value minus one is stored.
          // Typing 6 on PUE71 stores 3, typing 6 on HY10 stores 5, typing 2 on either stores 1.
          if (old != older) this.Device.Parameters.BottomPlate.GetType().GetProperty("Liczba_Platform").SetValue(this.Device.Parameters.BottomPlate, old >3 && this.Device.Parameters.ModuleName != ModuleParameters.EModuleName.HY10 ? 3 : old-1, null);
          // Rereads the stored value instead of trusting what was just written, so the comparison
          // below uses exactly what the model now holds, including the cap.
          older = (int)this.Device.Parameters.BottomPlate.GetType().GetProperty("Liczba_Platform").GetValue(Device.Parameters.BottomPlate, null) + 1;
          // Rewrites the box only when it differs from what was typed. Continuing the example,
          // typing 6 on PUE71 gives older 4, so the box becomes 4; typing 4 stores 3, rereads 4
          // and leaves the box alone.
          if (older != old) this.kbTextControlLiczbaPlatformG.TextValue = older.ToString();
        }
      };
      // The flag follows the checkbox at each change rather than when the control is left, unlike
      // the text boxes.
      this.kbCheckEditLegalizowanaG.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) =>{ Display.Static.Bind.SetBool(this.kbCheckEditLegalizowanaG.CheckBox, this.Device.Parameters.BottomPlate, "Legalizowana"); });
      // The lookup's edit value is handed to SetEnumByte with BottomPlate and the property name on
      // every EditValueChanged, so each pick in the list commits immediately.
      this.kbComboControlPredkoscPrzetwornikaG.LookUpBox.EditValueChanged += delegate(object s, EventArgs e) { Display.Static.Bind.SetEnumByte(this.kbComboControlPredkoscPrzetwornikaG.LookUpBox, this.Device.Parameters.BottomPlate, "Predkosc_Przetwornika"); };
      // Ir_Gesture_Timeout is written only for PUE71 and HY10 modules; for any other module,
      // losing focus changes nothing in the model and the box keeps whatever was typed.
      this.kbTextControlTimeoutCzujnikaZblizeniowegoG.TextEditBox.LostFocus += delegate(object s, EventArgs e) { if (this.Device.Parameters.ModuleName == ModuleParameters.EModuleName.PUE71 || this.Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10) Display.Static.Bind.SetInt(this.kbTextControlTimeoutCzujnikaZblizeniowegoG.TextEditBox, this.Device.Parameters.BottomPlate, "Ir_Gesture_Timeout"); };
      // Gcor is the one field in this method committed through SetFloat; the neighbouring numeric
      // fields go through SetInt.
      this.kbTextControlGcor.TextEditBox.LostFocus += delegate(object s, EventArgs e) { Display.Static.Bind.SetFloat(this.kbTextControlGcor.TextEditBox, this.Device.Parameters.BottomPlate, "Gcor"); };
      this.kbTextControlNumerFabrycznyG.TextEditBox.LostFocus += delegate(object s, EventArgs e) { Display.Static.Bind.SetInt(this.kbTextControlNumerFabrycznyG.TextEditBox, this.Device.Parameters.BottomPlate, "Nr_Fabryczny"); };
      this.kbTextControlOkresPrzechowywaniaWazenG.TextEditBox.LostFocus += delegate(object s, EventArgs e) { Display.Static.Bind.SetInt(this.kbTextControlOkresPrzechowywaniaWazenG.TextEditBox, this.Device.Parameters.Global, "Minimumdaysfordatastorage"); };
      this.kbCheckEditJednostkiDodatkoweG.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { Display.Static.Bind.SetBool(this.kbCheckEditJednostkiDodatkoweG.CheckBox, this.Device.Parameters.Global, "Wyborjednostek"); });
      this.kbCheckEditTrybZaokraglonejTaryG.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { Display.Static.Bind.SetBool(this.kbCheckEditTrybZaokraglonejTaryG.CheckBox, this.Device.Parameters.Global, "Nettowdzialcewagi"); });
      this.kbCheckEditBlokadaTaryG.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { Display.Static.Bind.SetBool(this.kbCheckEditBlokadaTaryG.CheckBox, this.Device.Parameters.Global, "Blokadatary"); });
      this.kbCheckEditAktywacjaBG.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { Display.Static.Bind.SetBool(this.kbCheckEditAktywacjaBG.CheckBox, this.Device.Parameters.Global, "MetrologiaNaBelce"); });
      // The same SetEnumByte call serves Global as well as BottomPlate; only the target object
      // passed in differs.
      this.kbComboControlTypWagiBG.LookUpBox.EditValueChanged += delegate(object s, EventArgs e) { Display.Static.Bind.SetEnumByte(this.kbComboControlTypWagiBG.LookUpBox, this.Device.Parameters.Global, "TypTerminala"); };
      this.kbTextControlNazwaWagiBG.TextEditBox.LostFocus += delegate(object s, EventArgs e) { Display.Static.Bind.SetText(this.kbTextControlNazwaWagiBG.TextEditBox, this.Device.Parameters.Global, "Nazwawagi"); };
      // The extension-module switches and the address target ExtModuleCfg, with lower-case
      // property names such as moduleprofibus passed exactly as written here.
      this.kbCheckEditProfibus.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { Display.Static.Bind.SetBool(this.kbCheckEditProfibus.CheckBox, this.Device.Parameters.ExtModuleCfg, "moduleprofibus"); });
      this.kbCheckEditRs485.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { Display.Static.Bind.SetBool(this.kbCheckEditRs485.CheckBox, this.Device.Parameters.ExtModuleCfg, "modulers485"); });
      this.kbCheckEditModulAnalogowy.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { Display.Static.Bind.SetBool(this.kbCheckEditModulAnalogowy.CheckBox, this.Device.Parameters.ExtModuleCfg, "moduleAN"); });
      this.kbTextControlAdresMK.TextEditBox.LostFocus += delegate(object s, EventArgs e) { Display.Static.Bind.SetInt(this.kbTextControlAdresMK.TextEditBox, this.Device.Parameters.ExtModuleCfg, "address"); };
      this.kbCheckEditRs232_3.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { Display.Static.Bind.SetBool(this.kbCheckEditRs232_3.CheckBox, this.Device.Parameters.ExtModuleCfg, "modulers232_3"); });
      // The six combos map in order to PlatformConfig entries 0 to 5. The index is evaluated when
      // a combo changes, so PlatformConfig needs at least as many entries as that combo's
      // position, for example six for the sixth combo.
      this.kbComboControlTypModuluWagowego1.LookUpBox.EditValueChanged += delegate(object s, EventArgs e) { Display.Static.Bind.SetEnumByte(this.kbComboControlTypModuluWagowego1.LookUpBox, this.Device.Parameters.PlatformConfig[0],"Type"); };
      this.kbComboControlTypModuluWagowego2.LookUpBox.EditValueChanged += delegate(object s, EventArgs e) { Display.Static.Bind.SetEnumByte(this.kbComboControlTypModuluWagowego2.LookUpBox, this.Device.Parameters.PlatformConfig[1], "Type"); };
      this.kbComboControlTypModuluWagowego3.LookUpBox.EditValueChanged += delegate(object s, EventArgs e) { Display.Static.Bind.SetEnumByte(this.kbComboControlTypModuluWagowego3.LookUpBox, this.Device.Parameters.PlatformConfig[2], "Type"); };
      this.kbComboControlTypModuluWagowego4.LookUpBox.EditValueChanged += delegate(object s, EventArgs e) { Display.Static.Bind.SetEnumByte(this.kbComboControlTypModuluWagowego4.LookUpBox, this.Device.Parameters.PlatformConfig[3], "Type"); };
      this.kbComboControlTypModuluWagowego5.LookUpBox.EditValueChanged += delegate(object s, EventArgs e) { Display.Static.Bind.SetEnumByte(this.kbComboControlTypModuluWagowego5.LookUpBox, this.Device.Parameters.PlatformConfig[4], "Type"); };
      this.kbComboControlTypModuluWagowego6.LookUpBox.EditValueChanged += delegate(object s, EventArgs e) { Display.Static.Bind.SetEnumByte(this.kbComboControlTypModuluWagowego6.LookUpBox, this.Device.Parameters.PlatformConfig[5], "Type"); };
      // Table toggles call SetValueD with Etxt.uniwTabela as the first key and the table's menu
      // key as the second, passing the checkbox itself rather than its state.
      this.kbCheckEditTowaryBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaTowarow, this.kbCheckEditTowaryBD); });
      this.kbCheckEditOperatorzyBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaOperatorow, this.kbCheckEditOperatorzyBD); });
      this.kbCheckEditKontrahenciBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaKontrahentow, this.kbCheckEditKontrahenciBD); });
      this.kbCheckEditProcesyDozowanBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuDozownik, this.kbCheckEditProcesyDozowanBD); });
      this.kbCheckEditRecepturyBazyBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaReceptur, this.kbCheckEditRecepturyBazyBD); });
      this.kbCheckEditOpakowaniaBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaOpakowan, this.kbCheckEditOpakowaniaBD); });
      this.kbCheckEditMagazynyBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaMagazynow, this.kbCheckEditMagazynyBD); });
      this.kbCheckEditEtykietyBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaEtykiet, this.kbCheckEditEtykietyBD); });
      this.kbCheckEditZmienneUniwersalneBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuZmienneUniwersalne, this.kbCheckEditZmienneUniwersalneBD); });
      this.kbCheckEditZmienneDodatkoweBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaZmiennychDodatkowych, this.kbCheckEditZmienneDodatkoweBD); });
      this.kbCheckEditSamochodyBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaSamochodow, this.kbCheckEditSamochodyBD); });
      this.kbCheckEditGrafikiBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaGrafik, this.kbCheckEditGrafikiBD); });
      this.kbCheckEditProcesyIdentyfikacjiBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaTraceability, this.kbCheckEditProcesyIdentyfikacjiBD); });
      this.kbCheckEditTlumaczeniaUzytkownikaBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuCustomTranslations, this.kbCheckEditTlumaczeniaUzytkownikaBD); });
      this.kbCheckEditHarmonogramyKtpBD.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuHarmonogramyKTP, this.kbCheckEditHarmonogramyKtpBD); });
      // Report tables use the same uniwTabela key shape as the database tables above; only the
      // menu key differs.
      this.kbCheckEditWazeniaRaportRP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaWazen, this.kbCheckEditWazeniaRaportRP); });
      this.kbCheckEditRaportyDozowanRP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuRaportyDozownika, this.kbCheckEditRaportyDozowanRP); });
      this.kbCheckEditRaportyRecepturRP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaRaportowReceptur, this.kbCheckEditRaportyRecepturRP); });
      this.kbCheckEditRaportyGestosciRP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaGestosci, this.kbCheckEditRaportyGestosciRP); });
      this.kbCheckEditRaportyKontroliRP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaKontroli, this.kbCheckEditRaportyKontroliRP); });
      this.kbCheckEditRaportySrednichTarRP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaSredniaTara, this.kbCheckEditRaportySrednichTarRP); });
      this.kbCheckEditRaportyWagiSamRP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaRaportowSamochodowych, this.kbCheckEditRaportyWagiSamRP); });
      this.kbCheckEditRaportyWazenRoznicowychRP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuRaportWazenRoznicowych, this.kbCheckEditRaportyWazenRoznicowychRP); });
      this.kbCheckEditRaportyTransakcjiRP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTabela, Etxt.menuBazaTransakcji, this.kbCheckEditRaportyTransakcjiRP); });
      // Field toggles for the goods table: the first key names the field (uniw, param or enum
      // entries of Etxt) and the second is Etxt.menuBazaTowarow for every line down to the
      // currency field.
      this.kbCheckEditNazwaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwNazwa, Etxt.menuBazaTowarow, this.kbCheckEditNazwaT); });
      this.kbCheckEditOpisT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwOpis, Etxt.menuBazaTowarow, this.kbCheckEditOpisT); });
      this.kbCheckEditKodT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwKod, Etxt.menuBazaTowarow, this.kbCheckEditKodT); });
      this.kbCheckEditKodEANT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwKodEan, Etxt.menuBazaTowarow, this.kbCheckEditKodEANT); });
      this.kbCheckEditMasaSztukiT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.paramMasaSztuki, Etxt.menuBazaTowarow, this.kbCheckEditMasaSztukiT); });
      this.kbCheckEditMasaWzorcaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwMasaWzorca, Etxt.menuBazaTowarow, this.kbCheckEditMasaWzorcaT); });
      this.kbCheckEditMasaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.enumMasa, Etxt.menuBazaTowarow, this.kbCheckEditMasaT); });
      this.kbCheckEditMasaDozowaniaSzybkiegoT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.paramMasaDozowSzybkiego, Etxt.menuBazaTowarow, this.kbCheckEditMasaDozowaniaSzybkiegoT); });
      this.kbCheckEditWyjsciaDozowaniaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.paramWyjsciaDozowania, Etxt.menuBazaTowarow, this.kbCheckEditWyjsciaDozowaniaT); });
      this.kbCheckEditWyjsciaDozowaniaSzybkiegoT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.paramWyjsciaDozowaniaSzybkiego, Etxt.menuBazaTowarow, this.kbCheckEditWyjsciaDozowaniaSzybkiegoT); });
      this.kbCheckEditPoprawkaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwPoprawka, Etxt.menuBazaTowarow, this.kbCheckEditPoprawkaT); });
      this.kbCheckEditPoprawkaMaksymalnaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.paramPoprawkaMax, Etxt.menuBazaTowarow, this.kbCheckEditPoprawkaMaksymalnaT); });
      this.kbCheckEditTypOdchylkiT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.paramTypOdchylki, Etxt.menuBazaTowarow, this.kbCheckEditTypOdchylkiT); });
      this.kbCheckEditOdchylkaDolnaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.paramOdchylkaDolna, Etxt.menuBazaTowarow, this.kbCheckEditOdchylkaDolnaT); });
      this.kbCheckEditOdchylkaGornaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.paramOdchylkaGorna, Etxt.menuBazaTowarow, this.kbCheckEditOdchylkaGornaT); });
      this.kbCheckEditMinT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwMin, Etxt.menuBazaTowarow, this.kbCheckEditMinT); });
      this.kbCheckEditMaxT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwMax, Etxt.menuBazaTowarow, this.kbCheckEditMaxT); });
      this.kbCheckEditTaraT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTara, Etxt.menuBazaTowarow, this.kbCheckEditTaraT); });
      this.kbCheckEditCenaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwCena, Etxt.menuBazaTowarow, this.kbCheckEditCenaT); });
      this.kbCheckEditKTPT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.enumKTP, Etxt.menuBazaTowarow, this.kbCheckEditKTPT); });
      this.kbCheckEditLiczbaDniWaznosciT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwLiczbaDniWaznosci, Etxt.menuBazaTowarow, this.kbCheckEditLiczbaDniWaznosciT); });
      this.kbCheckEditDataT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwData, Etxt.menuBazaTowarow, this.kbCheckEditDataT); });
      this.kbCheckEditVatT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwVat, Etxt.menuBazaTowarow, this.kbCheckEditVatT); });
      this.kbCheckEditSkladnikiT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwSkladniki, Etxt.menuBazaTowarow, this.kbCheckEditSkladnikiT); });
      this.kbCheckEditEtykietaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwEtykieta, Etxt.menuBazaTowarow, this.kbCheckEditEtykietaT); });
      this.kbCheckEditEtykietaZT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwEtykietaZ, Etxt.menuBazaTowarow, this.kbCheckEditEtykietaZT); });
      this.kbCheckEditEtykietaZZT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwEtykietaZZ, Etxt.menuBazaTowarow, this.kbCheckEditEtykietaZZT); });
      this.kbCheckEditGrafikaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwCustomImg, Etxt.menuBazaTowarow, this.kbCheckEditGrafikaT); });
      this.kbCheckEditKategoriaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.paramCategory, Etxt.menuBazaTowarow, this.kbCheckEditKategoriaT); });
      this.kbCheckEditProcesIdentyfikacjiT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTraceability, Etxt.menuBazaTowarow, this.kbCheckEditProcesIdentyfikacjiT); });
      this.kbCheckEditWalutaT.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwWaluta, Etxt.menuBazaTowarow, this.kbCheckEditWalutaT); });
      // Operator fields pair their field key with Etxt.menuBazaOperatorow; the work-mode toggle
      // passes Etxt.menuModyPracy as its field key.
      this.kbCheckEditNazwaO.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwNazwa, Etxt.menuBazaOperatorow, this.kbCheckEditNazwaO); });
      this.kbCheckEditKodO.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwKod, Etxt.menuBazaOperatorow, this.kbCheckEditKodO); });
      this.kbCheckEditHasloO.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwHaslo, Etxt.menuBazaOperatorow, this.kbCheckEditHasloO); });
      this.kbCheckEditUprawnieniaO.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwUprawnienia, Etxt.menuBazaOperatorow, this.kbCheckEditUprawnieniaO); });
      this.kbCheckEditNumerKartyO.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwNrKarty, Etxt.menuBazaOperatorow, this.kbCheckEditNumerKartyO); });
      this.kbCheckEditModyPracyO.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.menuModyPracy, Etxt.menuBazaOperatorow, this.kbCheckEditModyPracyO); });
      this.kbCheckEditProcesIdentyfikacjiO.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwTraceability, Etxt.menuBazaOperatorow, this.kbCheckEditProcesIdentyfikacjiO); });
      // Contractor fields pair their field key with Etxt.menuBazaKontrahentow. uniwNazwa, uniwKod
      // and uniwEtykieta also appear in the goods or operator groups, so these calls differ from
      // those only in the second key.
      this.kbCheckEditNazwaK.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwNazwa, Etxt.menuBazaKontrahentow, this.kbCheckEditNazwaK); });
      this.kbCheckEditKodK.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwKod, Etxt.menuBazaKontrahentow, this.kbCheckEditKodK); });
      this.kbCheckEditNipK.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwNIP, Etxt.menuBazaKontrahentow, this.kbCheckEditNipK); });
      this.kbCheckEditAdresK.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwAdres, Etxt.menuBazaKontrahentow, this.kbCheckEditAdresK); });
      this.kbCheckEditKodPocztowyK.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwKodPocztowy, Etxt.menuBazaKontrahentow, this.kbCheckEditKodPocztowyK); });
      this.kbCheckEditMiejscowoscK.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwMiejscowosc, Etxt.menuBazaKontrahentow, this.kbCheckEditMiejscowoscK); });
      this.kbCheckEditRabatK.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwRabat, Etxt.menuBazaKontrahentow, this.kbCheckEditRabatK); });
      this.kbCheckEditEtykietaK.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => { SetValueD(Etxt.uniwEtykieta, Etxt.menuBazaKontrahentow, this.kbCheckEditEtykietaK); });
      // Mode checkboxes go through SetValueMD, which indexes Mastermoddost by the EMode value cast
      // to byte. Each checkbox is therefore tied to its mode's numeric value, not to its place in
      // this list.
      this.kbCheckEditWazenieMP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => {SetValueMD(EMode.Ważenie, this.kbCheckEditWazenieMP); });
      this.kbCheckEditLiczenieSztukMP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => {SetValueMD(EMode.Liczenie_sztuk, this.kbCheckEditLiczenieSztukMP); });
      this.kbCheckEditOdchylkiMP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => {SetValueMD(EMode.Odchyłki, this.kbCheckEditOdchylkiMP); });
      this.kbCheckEditDozowanieMP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => {SetValueMD(EMode.Dozowanie, this.kbCheckEditDozowanieMP); });
      this.kbCheckEditRecepturyMP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => {SetValueMD(EMode.Receptury, this.kbCheckEditRecepturyMP); });
      this.kbCheckEditWazenieZwierzatMP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => {SetValueMD(EMode.Ważenie_zwierząt, this.kbCheckEditWazenieZwierzatMP); });
      this.kbCheckEditGestoscMP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => {SetValueMD(EMode.Gęstość, this.kbCheckEditGestoscMP); });
      this.kbCheckEditKtpMP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => {SetValueMD(EMode.Ktp, this.kbCheckEditKtpMP); });
      this.kbCheckEditSqcMP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => {SetValueMD(EMode.Sqc, this.kbCheckEditSqcMP); });
      this.kbCheckEditTransakcjeMP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => {SetValueMD(EMode.Transakcje, this.kbCheckEditTransakcjeMP); });
      this.kbCheckEditWagaSamochodowaMP.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) => {SetValueMD(EMode.Waga_samochodowa, this.kbCheckEditWagaSamochodowaMP); });
      // WiFi and AktualizacjaWidoczna are further Global booleans, wired like the ones above.
      this.kbCheckEditWifiG.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) =>{ Display.Static.Bind.SetBool(this.kbCheckEditWifiG.CheckBox, this.Device.Parameters.Global, "WiFi"); });
      this.kbCheckEditAktualizacja.CheckBox.CheckedChanged += new EventHandler((object s, EventArgs e) =>{ Display.Static.Bind.SetBool(this.kbCheckEditAktualizacja.CheckBox, this.Device.Parameters.Global, "AktualizacjaWidoczna"); });
      // The click hands PotwierdzDomyslne a string key and the UstawDomyslneGlobal method group
      // without calling that method here; whether and when the defaults are applied is decided
      // inside PotwierdzDomyslne.
      this.kbButtonControlUstawDomyslnaKonfiguracjeG.Button.Click += (s, e) => PotwierdzDomyslne("DomyślneGlobal", UstawDomyslneGlobal);
      // Same shape for the bottom-plate defaults, with its own key and UstawDomyslneBottomPlate.
      this.kbButtonControlUstawDomyślneG.Button.Click += (s, e) => PotwierdzDomyslne("DomyślneBottomPlate", UstawDomyslneBottomPlate);
    }
    /// <summary>
    /// Copies one mode flag from the model into a checkbox, the reverse of SetValueMD. If the list
    /// is not longer than the mode's byte value, nothing happens; for example, with 5 entries, a
    /// mode whose value is 7 leaves the checkbox as it is.
    /// </summary>
    private void GetValueMD(EMode mod, MiroVex.KBCheckEdit control)
    {
      // Any exception, for example from a null Display or Mastermoddost, is caught and dropped, so
      // the caller sees no error.
      try
      {
        // Checked is assigned only when it differs, so an unchanged flag triggers no change. If
        // the assignment leads to the SetValueMD handler running, that call finds the two values
        // equal and writes nothing, so the pair does not loop.
        if (this.Device.Parameters.Display.Mastermoddost.Count > (byte)mod)
          if (control.Checked != this.Device.Parameters.Display.Mastermoddost[(byte)mod])
            control.Checked = this.Device.Parameters.Display.Mastermoddost[(byte)mod];
      }
      catch (Exception ex)
      {
      }
    }
    /// <summary>
    /// Writes one checkbox state into Mastermoddost at the mode's byte index; it is called from the
    /// mode checkboxes' CheckedChanged handlers attached in SetSaveFunctions.
    /// </summary>
    private void SetValueMD(EMode mod, MiroVex.KBCheckEdit control)
    {
      // As in GetValueMD, any exception is caught and dropped; if the write fails, the checkbox
      // keeps the user's new state while the model keeps the old one.
      try
      {
        // Out-of-range modes are skipped silently, and the write happens only when the checkbox
        // and the stored flag differ. For example, unchecking a mode whose flag is true stores
        // false, while an event that leaves them equal stores nothing.
        if (this.Device.Parameters.Display.Mastermoddost.Count > (byte)mod)
          if (control.Checked != this.Device.Parameters.Display.Mastermoddost[(byte)mod])
          {
            // Only this one element is changed; the list's length is never altered here, so a mode
            // beyond its end cannot be set from this panel.
            this.Device.Parameters.Display.Mastermoddost[(byte)mod] = (control.Checked);
          }
      }
      catch(Exception e)
      { }
    }
  }
}
