using System.Windows.Forms;
using Display.Controler;
using Display.Static;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Mask;

namespace Display.PUEHY
{
    public partial class PUEHY_Urzadzenia : PUEHY_BasicPanel
    {
        #region Private
#if PUEHY_URZADZENIA_REPEATED_FIELDS // repeat left out: PUEHY_Urzadzenia.cs declares these same fields
        private XtraTabPage xtraTabPageDrukarka2;
        private XtraTabPage xtraTabPageDrukarka3;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuWazeniaK;
        private MiroVex.KBComboControl kbComboControlPortK;
        private MiroVex.KBTextControl kbTextControlAdresK;
        private MiroVex.KBTextControl kbTextControlStronaKodowa1;
        private MiroVex.KBComboControl kbComboControlPort1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuSamochodu1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuWazeniaKontrolnego1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuBiletuWyjazdowego1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuBiletuWjazdowego1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuGestosci1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuSredniejTary1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuKtp1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuSkladnikaReceptury1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuReceptury1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuDozowania1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuOpakowania1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuMagazynu1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuKontrahenta1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuOperatora1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuTowaru1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuKalibracji1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuZbiorczej1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuWazen1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuWazenia1;
        private MiroVex.KBTextControl kbTextControlStronaKodowa2;
        private MiroVex.KBComboControl kbComboControlPort2;
        private MiroVex.KBTextControl kbTextControlStronaKodowa3;
        private MiroVex.KBComboControl kbComboControlPort3;
        private MiroVex.KBComboControl kbComboControlPortKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduTowarKK;
        private MiroVex.KBTextControl kbTextControlOffsetTowarKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieTowarKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduKontrahentKK;
        private MiroVex.KBTextControl kbTextControlOffsetKontrahentKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieKontrahentKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduOpakowanieKK;
        private MiroVex.KBTextControl kbTextControlOffsetOpakowanieKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieOpakowanieKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduMagazynZrodlowyKK;
        private MiroVex.KBTextControl kbTextControlOffsetMagazynZrodlowyKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieMagazynZrodlowyKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduMagazynDocelowyKK;
        private MiroVex.KBTextControl kbTextControlOffsetMagazynDocelowyKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieMagazynDocelowyKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduProcesDozowaniaKK;
        private MiroVex.KBTextControl kbTextControlOffsetProcesDozowaniaKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieProcesDozowaniaKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduRecepturaKK;
        private MiroVex.KBTextControl kbTextControlOffsetRecepturaKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieRecepturaKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduNSeriiKK;
        private MiroVex.KBTextControl kbTextControlOffsetNSeriiKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduRSkladnikKK;
        private MiroVex.KBTextControl kbTextControlOffsetRSkladnikKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieRSkladnikKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduNPartiiKK;
        private MiroVex.KBTextControl kbTextControlOffsetNPartiiKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduZmU1;
        private MiroVex.KBTextControl kbTextControlOffsetZmU1;
        private MiroVex.KBComboControl kbComboControlFiltrowanieZmU1;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduZmU2;
        private MiroVex.KBTextControl kbTextControlOffsetZmU2;
        private MiroVex.KBComboControl kbComboControlFiltrowanieZmU2;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduZmU3;
        private MiroVex.KBTextControl kbTextControlOffsetZmU3;
        private MiroVex.KBComboControl kbComboControlFiltrowanieZmU3;
        private MiroVex.KBComboControl kbComboControlPortKT;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWD;
        private MiroVex.KBComboControl kbComboControlPortWD;
        private MiroVex.KBTextControl kbTextControlAdresMRTU;
        private MiroVex.KBComboControl kbComboControlPortMRTU;
        private MiroVex.KBComboControl kbComboControlLiczbaDrukarekZ;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuSqc1;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWydrukuRaportuTransakcji1;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduOperatorKK;
        private MiroVex.KBTextControl kbTextControlOffsetOperatorKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieOperatorKK;
#endif

        /// <summary>
        /// Wires every control on the device settings page: port lists, digit-only masks, template
        /// edit and check buttons, and configuration-change handlers. It attaches handlers with +=
        /// and never detaches them, so it must run once per panel instance. Calling it again would
        /// stack duplicate subscriptions on the shared Device.Parameters objects.
        /// </summary>
        private void SetBindings()
        {
            kbComboControlPortK.Values<EPcPorts>(KomputerPorts());
            // Several handlers are attached to the same ExtModuleCfg.PropertyChanged event: this
            // one and those for the printer port, barcode COM port, card reader, external display
            // and Modbus. Each handler has to check the property name itself, because every change
            // in ExtModuleCfg reaches all of them.
            Device.Parameters.ExtModuleCfg.PropertyChanged += ExtModuleCfg_KomunikacjaKojakowaChanged;
            // The address mask allows digits only, with no length limit. An empty address, or one
            // longer than the target numeric type can hold, is not blocked here.
            kbTextControlAdresK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlAdresK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            // Button1 opens the variable picker bound to this template field. Button2 runs
            // Device.Verify on the current text and shows the result in a new non-modal window, so
            // each click opens another window.
            kbMemoControlWzorzecWydrukuWazeniaK.Button1.Click += (s, e) =>
            {
                ZmienneWindow.ShowWindow(kbMemoControlWzorzecWydrukuWazeniaK, Device);
            };
            kbMemoControlWzorzecWydrukuWazeniaK.Button2.Click += (s, e) =>
            {
                new PoprawnoscWindow(Device.Slownik, Device.Verify(kbMemoControlWzorzecWydrukuWazeniaK.TextValue)).Show();
            };
            Device.Parameters.ExtModuleCfg.PropertyChanged += ExtModuleCfg_NumerPortuDrukarkaChanged;
            kbComboControlPort1.Values<EPrinterPorts>(PrinterPorts());
            kbTextControlStronaKodowa1.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlStronaKodowa1.TextEditBox.Properties.Mask.EditMask = @"\d*";
            // SetWydrukiButtons gives each printer 1 template field the same edit and check
            // buttons. A new template control added to printer 1 needs its own call here, or its
            // buttons do nothing.
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuWazenia1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuRaportuWazen1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuZbiorczej1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuKalibracji1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuTowaru1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuOperatora1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuKontrahenta1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuMagazynu1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuOpakowania1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuRaportuDozowania1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuRaportuReceptury1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuSkladnikaReceptury1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuGestosci1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuRaportuKtp1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuRaportuSredniejTary1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuBiletuWjazdowego1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuBiletuWyjazdowego1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuWazeniaKontrolnego1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuSamochodu1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuRaportuTransakcji1);
            SetWydrukiButtons(kbMemoControlWzorzecWydrukuRaportuSqc1);
            
            // The printer 2 and 3 ports use the same PrinterPorts list as printer 1. No template
            // buttons are attached for those printers here.
            kbComboControlPort2.Values<EPrinterPorts>(PrinterPorts());

            kbTextControlStronaKodowa2.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlStronaKodowa2.TextEditBox.Properties.Mask.EditMask = @"\d*";

            kbComboControlPort3.Values<EPrinterPorts>(PrinterPorts());

            kbTextControlStronaKodowa3.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlStronaKodowa3.TextEditBox.Properties.Mask.EditMask = @"\d*";

            Device.Parameters.DevicesAdvancedSettings.PropertyChanged += DevicesAdvancedSettings_LiczbaDrukarekChanged;

            // The number of printers is read through a byte cast of LiczbaDrukarek, so the
            // comparisons work on its raw numeric value. The second printer tab is visible when
            // that value is above 0, and the third when it is above 1. For example, a value of 1
            // shows tabs 1 and 2 and hides tab 3. This only sets the starting visibility. Later
            // changes are handled by DevicesAdvancedSettings_LiczbaDrukarekChanged, which is
            // subscribed just above, so the subscription is in place before this first read.
            xtraTabPageDrukarka2.PageVisible = (byte)Device.Parameters.DevicesAdvancedSettings.LiczbaDrukarek > 0;
            xtraTabPageDrukarka3.PageVisible = (byte)Device.Parameters.DevicesAdvancedSettings.LiczbaDrukarek > 1;

            kbComboControlPortKK.Values<EBarCodeReaderPorts>(BarCodePorts());
            
            Device.Parameters.ExtModuleCfg.PropertyChanged += ExtModuleCfg_ComPortChanged;

            // Offset and code-length fields accept only digits through a RegEx mask of \d*. The
            // mask also allows an empty value, so whatever reads these fields must handle an empty
            // string as well as a number.
            kbComboControlFiltrowanieTowarKK.Values<EBarCodeReaderWybor>(this.Enum_Texts<EBarCodeReaderWybor>());
            kbTextControlOffsetTowarKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetTowarKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduTowarKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduTowarKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbComboControlFiltrowanieOperatorKK.Values<EBarCodeReaderWybor>(BarCodeReaderWybor(false));
            kbTextControlOffsetOperatorKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetOperatorKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduOperatorKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduOperatorKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbComboControlFiltrowanieKontrahentKK.Values<EBarCodeReaderWybor>(BarCodeReaderWybor(false));
            kbTextControlOffsetKontrahentKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetKontrahentKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduKontrahentKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduKontrahentKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbComboControlFiltrowanieOpakowanieKK.Values<EBarCodeReaderWybor>(BarCodeReaderWybor(false));
            kbTextControlOffsetOpakowanieKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetOpakowanieKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduOpakowanieKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduOpakowanieKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbComboControlFiltrowanieMagazynZrodlowyKK.Values<EBarCodeReaderWybor>(BarCodeReaderWybor(false));
            kbTextControlOffsetMagazynZrodlowyKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetMagazynZrodlowyKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduMagazynZrodlowyKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduMagazynZrodlowyKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbComboControlFiltrowanieMagazynDocelowyKK.Values<EBarCodeReaderWybor>(BarCodeReaderWybor(false));
            kbTextControlOffsetMagazynDocelowyKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetMagazynDocelowyKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduMagazynDocelowyKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduMagazynDocelowyKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbComboControlFiltrowanieProcesDozowaniaKK.Values<EBarCodeReaderWybor>(BarCodeReaderWybor(false));
            kbTextControlOffsetProcesDozowaniaKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetProcesDozowaniaKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduProcesDozowaniaKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduProcesDozowaniaKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbComboControlFiltrowanieRecepturaKK.Values<EBarCodeReaderWybor>(BarCodeReaderWybor(false));
            kbTextControlOffsetRecepturaKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetRecepturaKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduRecepturaKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduRecepturaKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            // The part, universal-variable and other late fields pass true to BarCodeReaderWybor,
            // while the earlier fields pass false. The flag selects a different set of filter
            // choices per field, so keep it matched when adding a field. The product field instead
            // uses the full enum text list through Enum_Texts.
            kbComboControlFiltrowanieRSkladnikKK.Values<EBarCodeReaderWybor>(BarCodeReaderWybor(true));
            kbTextControlOffsetRSkladnikKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetRSkladnikKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduRSkladnikKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduRSkladnikKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbComboControlFiltrowanieZmU1.Values<EBarCodeReaderWybor>(BarCodeReaderWybor(true));
            kbTextControlOffsetZmU1.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetZmU1.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduZmU1.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduZmU1.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbComboControlFiltrowanieZmU2.Values<EBarCodeReaderWybor>(BarCodeReaderWybor(true));
            kbTextControlOffsetZmU2.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetZmU2.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduZmU2.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduZmU2.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbComboControlFiltrowanieZmU3.Values<EBarCodeReaderWybor>(BarCodeReaderWybor(true));
            kbTextControlOffsetZmU3.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetZmU3.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduZmU3.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduZmU3.TextEditBox.Properties.Mask.EditMask = @"\d*";

            kbTextControlOffsetNSeriiKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetNSeriiKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduNSeriiKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduNSeriiKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlOffsetNPartiiKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlOffsetNPartiiKK.TextEditBox.Properties.Mask.EditMask = @"\d*";
            kbTextControlDlugoscKoduNPartiiKK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlDlugoscKoduNPartiiKK.TextEditBox.Properties.Mask.EditMask = @"\d*";

            kbComboControlPortKT.Values<ECardReaderPorts>(CardReaderPorts());
            Device.Parameters.ExtModuleCfg.PropertyChanged += ExtModuleCfg_ComPortCardReaderChanged;

            kbComboControlPortWD.Values<EDisplayPorts>(DisplayPorts());
            Device.Parameters.ExtModuleCfg.PropertyChanged += ExtModuleCfg_ComPortExtDisplayChanged;

            // The external display template gets the same edit and check button pair as the
            // printer templates. It is wired inline because it is a single control.
            kbMemoControlWzorzecWD.Button1.Click += (s, e) =>
            {
                ZmienneWindow.ShowWindow(kbMemoControlWzorzecWD, Device);
            };
            kbMemoControlWzorzecWD.Button2.Click += (s, e) =>
            {
                new PoprawnoscWindow(Device.Slownik, Device.Verify(kbMemoControlWzorzecWD.TextValue)).Show();
            };

            // The Modbus port and the card reader, display and barcode ports each get their own
            // enum and port list, so one list cannot be reused for another device.
            kbComboControlPortMRTU.Values<EModbusPorts>(ModbusPorts());
            Device.Parameters.ExtModuleCfg.PropertyChanged += ExtModuleCfg_ComPortModbusReaderChanged;
            kbTextControlAdresMRTU.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlAdresMRTU.TextEditBox.Properties.Mask.EditMask = @"\d*";

            // The printer count combo offers the ELiczbaDrukarek enum texts. Choosing a value
            // changes the configuration, and the subscribed handler then updates the visibility of
            // the second and third printer tabs.
            kbComboControlLiczbaDrukarekZ.Values<ELiczbaDrukarek>(this.Enum_Texts<ELiczbaDrukarek>());

            // Keeps the three universal-variable filter combos in step with the single
            // BarCode.WyborZmienneUniw value. All three combos show that one setting, so a change
            // from any source is copied to each of them.
            Device.Parameters.BarCode.PropertyChanged += (sender, e) =>
            {
                // The handler filters on the property name as a literal string. Renaming
                // WyborZmienneUniw without updating this string silently stops the combos from
                // following the setting.
                if (e.PropertyName == "WyborZmienneUniw")
                {
                    // ReportChanging is switched off while the three combos are written and back
                    // on afterwards. Each EditValue assignment would otherwise be reported as a
                    // new configuration change. If an assignment throws, the flag stays false,
                    // because there is no try/finally around it.
                    Device.Parameters.BarCode.ReportChanging = false;
                    kbComboControlFiltrowanieZmU1.EditValue = Device.Parameters.BarCode.WyborZmienneUniw;
                    kbComboControlFiltrowanieZmU2.EditValue = Device.Parameters.BarCode.WyborZmienneUniw;
                    kbComboControlFiltrowanieZmU3.EditValue = Device.Parameters.BarCode.WyborZmienneUniw;
                    Device.Parameters.BarCode.ReportChanging = true;
                }
                // The source and destination warehouse groups show the one offset and length: a
                // value written from one group is shown in the other too.
                else if (e.PropertyName == "OffsetMagazyn")
                    kbTextControlOffsetMagazynZrodlowyKK.TextValue = kbTextControlOffsetMagazynDocelowyKK.TextValue = Device.Parameters.BarCode.OffsetMagazyn.ToString();
                else if (e.PropertyName == "LengthMagazyn")
                    kbTextControlDlugoscKoduMagazynZrodlowyKK.TextValue = kbTextControlDlugoscKoduMagazynDocelowyKK.TextValue = Device.Parameters.BarCode.LengthMagazyn.ToString();
            };
        
            // The order at the end matters. Texts and combo contents are set first, then Reload
            // fills the controls from the configuration, and only then are the save functions
            // attached. Attaching the save functions before Reload could write loaded values
            // straight back as user edits.
            UpdateTexts();
            Reload();
            SetSaveFunctions();
        }
        #endregion
    }
}
