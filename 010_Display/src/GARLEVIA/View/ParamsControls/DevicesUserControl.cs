/*
 * Binds a device's settings to editor controls on six tabs: computer link, printer, barcode
 * reader, transponder card reader, additional display and environment module. The constructor
 * builds the controls, runs each tab's init helper, hides the headers of combo boxes, and
 * subscribes to Load and to tab changes. Whenever a tab is shown, or on Load or RefreshControls,
 * that tab's Select method detaches its change handlers, copies values from the shared _config
 * into the editors, then reattaches the handlers. From then on, each user edit is written straight
 * back into _config by a handler.
 */
using MiroVex.Helpers.KBExtensions;
using Pue7;
using System;
using System.Linq;

namespace Display.GARLEVIA.View.ParamsControls
{
    public partial class DevicesUserControl : View.BaseControl.BaseControl
    {
        /// <summary>
        /// The selected page index of this control picks the loader in
        /// devicesXtraTabControl_SelectedPageChanged: 0 is computer, 1 printer, 2 barcode reader, 3
        /// card reader, 4 additional display and 5 environment module. Reordering its pages changes
        /// which loader runs for which tab.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl devicesXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage computerXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage printerXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage barcodeReaderXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage transponderCardReaderXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage additionalDisplayerXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage enviromentModuleXtraTabPage;
        private MiroVex.KBPanel kbPanel1;
        /// <summary>
        /// Holds the computer address. The constructor limits it to digits and makes it read-only.
        /// Its TextChanged handler stores the text only when it parses as a byte.
        /// </summary>
        private MiroVex.KBTextControl kbTextControlAdres;
        private MiroVex.KBComboControl kbComboControlPort;
        private MiroVex.KBMemoControl kbMemoControlProjektWydrukuWazenia;
        private MiroVex.KBComboControl kbComboControlTransmisjaCiagla;
        private MiroVex.KBComboControl kbComboControlBlokujWyborTowaru;
        private MiroVex.KBComboControl kbComboControlSystemAktywny;
        private MiroVex.KBPanel kbPanel2;
        private MiroVex.KBTextControl kbTextControlDrukarkaPortIp;
        private MiroVex.KBTextControl kbTextControlDrukarkaAdresIp;
        private MiroVex.KBComboControl kbComboControlDrukarkaPort;
        private MiroVex.KBTextControl kbTextControlDrukarkaStronaKodowa;
        private MiroVex.KBComboControl kbComboControlDrukarkaUtrzymajPolaczenieTCP;
        private MiroVex.KBTextControl kbTextControlDrukarkaKodySterujace;
        private DevExpress.XtraEditors.GroupControl groupControlDrukarkaWydruki;
        private MiroVex.KBPanel kbPanel3;
        private MiroVex.KBMemoControl kbMemoControlPW_Pipety;
        private MiroVex.KBMemoControl kbMemoControlPW_Receptury;
        private MiroVex.KBMemoControl kbMemoControlPW_WarunkowSrodowiskowych;
        private MiroVex.KBMemoControl kbMemoControlPW_Opakowania;
        private MiroVex.KBMemoControl kbMemoControlPW_Magazynu;
        private MiroVex.KBMemoControl kbMemoControlPW_Klienta;
        private MiroVex.KBMemoControl kbMemoControlPW_Uzytkownika;
        private MiroVex.KBMemoControl kbMemoControlPW_Towaru;
        private MiroVex.KBPanel kbPanel4;
        private MiroVex.KBTextControl kbTextControlSufix;
        private MiroVex.KBTextControl kbTextControlPrefix;
        private MiroVex.KBComboControl kbComboControlBCPort;
        private DevExpress.XtraEditors.GroupControl groupControlWyborPola;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlBCFields;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTowar;
        private MiroVex.KBPanel kbPanelTowarKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaTowarKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuTowarKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduTowarKK;
        private MiroVex.KBTextControl kbTextControlOffsetTowarKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieTowarKK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOperator;
        private MiroVex.KBPanel kbPanelOperatorKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaOperatorKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuOperatorKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduOperatorKK;
        private MiroVex.KBTextControl kbTextControlOffsetOperatorKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieOperatorKK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKontrahent;
        private MiroVex.KBPanel kbPanelKontrahentKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaKontrahentKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuKontrahentKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduKontrahentKK;
        private MiroVex.KBTextControl kbTextControlOffsetKontrahentKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieKontrahentKK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOpakowanie;
        private MiroVex.KBPanel kbPanelOpakowanieKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaOpakowanieKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuOpakowanieKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduOpakowanieKK;
        private MiroVex.KBTextControl kbTextControlOffsetOpakowanieKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieOpakowanieKK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMagazyn;
        private MiroVex.KBPanel kbPanelMagazynZrodlowyKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaMagazynZrodlowyKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuMagazynZrodlowyKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduMagazynZrodlowyKK;
        private MiroVex.KBTextControl kbTextControlOffsetMagazynZrodlowyKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieMagazynZrodlowyKK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReceptura;
        private MiroVex.KBPanel kbPanelRecepturaKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaRecepturaKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuRecepturaKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduRecepturaKK;
        private MiroVex.KBTextControl kbTextControlOffsetRecepturaKK;
        private MiroVex.KBComboControl kbComboControlFiltrowanieRecepturaKK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePipeta;
        private MiroVex.KBPanel kbPanelMagazynDocelowyKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaPpipetaKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuPpipetaKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKodunPpipetaKK;
        private MiroVex.KBTextControl kbTextControlOffsetPpipetaKK;
        private MiroVex.KBComboControl kbComboControlFiltrowaniePpipetaKK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSeria;
        private MiroVex.KBPanel kbPanelNumerSeriiKK;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaNSeriiKK;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuNSeriiKK;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduNSeriiKK;
        private MiroVex.KBTextControl kbTextControlOffsetNSeriiKK;
        private MiroVex.KBComboControl kbCheckEditFiltrowanieNSeriiKK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZmienneUniwersalne;
        private MiroVex.KBPanel kbPanelZmienneUniwersalneKK;
        private DevExpress.XtraEditors.GroupControl groupControlZmU4;
        private MiroVex.KBPanel kbPanel5;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaZmU4;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuZmU4;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduZmU4;
        private MiroVex.KBTextControl kbTextControlOffsetZmU4;
        private MiroVex.KBComboControl kbComboControlFiltrowanieZmU4;
        private DevExpress.XtraEditors.GroupControl groupControlZmU5;
        private MiroVex.KBPanel kbPanel6;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaZmU5;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuZmU5;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduZmU5;
        private MiroVex.KBTextControl kbTextControlOffsetZmU5;
        private MiroVex.KBComboControl kbComboControlFiltrowanieZmU5;
        private DevExpress.XtraEditors.GroupControl groupControlZmU1;
        private MiroVex.KBPanel kbPanelZmU1;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaZmU1;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuZmU1;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduZmU1;
        private MiroVex.KBTextControl kbTextControlOffsetZmU1;
        private MiroVex.KBComboControl kbComboControlFiltrowanieZmU1;
        private DevExpress.XtraEditors.GroupControl groupControlZmU2;
        private MiroVex.KBPanel kbPanelZmU2;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaZmU2;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuZmU2;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduZmU2;
        private MiroVex.KBTextControl kbTextControlOffsetZmU2;
        private MiroVex.KBComboControl kbComboControlFiltrowanieZmU2;
        private DevExpress.XtraEditors.GroupControl groupControlZmU3;
        private MiroVex.KBPanel kbPanelZmU3;
        private MiroVex.KBTextControl kbTextControlZnacznikKoncaZmU3;
        private MiroVex.KBTextControl kbTextControlZnacznikPoczatkuZmU3;
        private MiroVex.KBTextControl kbTextControlDlugoscKoduZmU3;
        private MiroVex.KBTextControl kbTextControlOffsetZmU3;
        private MiroVex.KBComboControl kbComboControlFiltrowanieZmU3;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiTowar;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiOperator;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiKontrahent;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiOpakowanie;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiMagazyn;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiReceptura;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiPipeta;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiSeria;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiZU4;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiZU5;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiZU1;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiZU2;
        private MiroVex.KBComboControl kbComboControlPominZnacznikiZU3;
        private MiroVex.KBPanel kbPanelCzytnikKartTransponderowych;
        private MiroVex.KBComboControl kbComboControlPortKT;
        private MiroVex.KBPanel kbPanelWyswietlaczDodatkowy;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWD;
        private MiroVex.KBComboControl kbComboControlPortWD;
        private MiroVex.KBPanel kbPanel7;
        private MiroVex.KBTextControl kbTextControlAdresModulSrodowiskowy;
        private MiroVex.KBComboControl kbComboControlPortModulSrodowiskowy;
        /// <summary>
        /// Component container used by the designer-generated InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The device goes to the base constructor. InitializeComponent must run first, because
        /// every control field used below is null until it has created them.
        /// </summary>
        public DevicesUserControl(Display.Controler.Device device)
            : base(device)
        {
            InitializeComponent();
            // The RegEx mask \d* accepts any run of digits, including none. Values above 255 are
            // not blocked here; TextEditBoxAdres_TextChanged drops them instead.
            kbTextControlAdres.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            kbTextControlAdres.TextEditBox.Properties.Mask.EditMask = @"\d*";

            // Only the first button of the weighing print template memo is used.
            kbMemoControlProjektWydrukuWazenia.Button2.Visible = false;
            kbMemoControlProjektWydrukuWazenia.Button1.Click += (s, e) =>
            {
                // Passes the memo control and _device to PUEHY.ZmienneWindow.ShowWindow when the
                // first button is clicked.
                PUEHY.ZmienneWindow.ShowWindow(kbMemoControlProjektWydrukuWazenia, _device);
            };

            /// Inicjalizacja controli
            BarcodeScanerInitTextBoxes();
            // These init helpers run before the header-hiding loops below, so those loops also
            // reach any combo boxes the helpers place directly in the listed panels.
            ExternalDisplayerInit();
            EnviromentModuleInit();
            PrinterInit();
            /// Ukrycie headerów kontrolek
            foreach (var control in kbPanel1.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            // Controls.OfType enumerates only the panel's direct children. A combo box nested
            // inside another container within these panels keeps its header, and each panel that
            // holds combo boxes needs its own loop.
            foreach (var control in kbPanel2.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanel4.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelTowarKK.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelOperatorKK.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelKontrahentKK.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelOpakowanieKK.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelMagazynZrodlowyKK.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelRecepturaKK.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelMagazynDocelowyKK.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelNumerSeriiKK.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelZmU1.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelZmU2.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelZmU3.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanel5.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanel6.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelCzytnikKartTransponderowych.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanelWyswietlaczDodatkowy.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();
            foreach (var control in kbPanel7.Controls.OfType<MiroVex.KBComboControl>())
                control.HideHeader();

            /// Text edit tylko do odczytu
            kbTextControlAdres.TextEditBox.Properties.ReadOnly = true;

            /// Wczytanie tłumaczeń i ustawienie języka
            Load += DevicesUserControl_Load;

            /// Zmiana zakładki
            devicesXtraTabControl.SelectedPageChanged += devicesXtraTabControl_SelectedPageChanged;
            // The field sub-tab control of the barcode reader page gets its own handler, separate
            // from the device tab handler.
            xtraTabControlBCFields.SelectedPageChanged += xtraTabControlBCFields_SelectedPageChanged;
        }

        /// <summary>
        /// Only SelectedTabPageIndex is read, never e, which is why InitializeControls can call
        /// this with a null argument. An index outside 0 to 5 loads nothing.
        /// </summary>
        private void devicesXtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            switch (devicesXtraTabControl.SelectedTabPageIndex)
            {
                case 0:
                    /// Komputer
                    PcTabSelect();
                    break;
                case 1:
                    /// Drukarka
                    PrinterTabSelect();
                    break;
                case 2:
                    /// Czytnik Kodów BC
                    BarcodeScanerSelect();
                    break;
                case 3:
                    /// Czytnik Kart Tranponderowych
                    CardReaderSelect();
                    break;
                case 4:
                    /// Wyświetlacz Dodatkowy
                    ExternalDisplayerSelect();
                    break;
                case 5:
                    /// Moduł Środowiskowy
                    EnviromentModuleSelect();
                    break;
            }
        }

        /// <summary>
        /// The two language updates run before InitializeControls, so the visible tab is filled
        /// only after the data and labels have been switched to the current language.
        /// </summary>
        private void DevicesUserControl_Load(object sender, EventArgs e)
        {
            UpdateDataLanguage();
            UpdateLanguage();
            InitializeControls();
        }

        /// <summary>
        /// After the base refresh, the currently visible tab is reloaded from _config, so the
        /// editors show any changes made to the configuration elsewhere.
        /// </summary>
        public override void RefreshControls()
        {
            base.RefreshControls();
            InitializeControls();
        }

        /// <summary>
        /// Reuses the tab-change handler so that Load and RefreshControls fill the current tab
        /// exactly as a user tab switch does.
        /// </summary>
        private void InitializeControls()
        {
            devicesXtraTabControl_SelectedPageChanged(this, null);
        }

        /// Komputer
        private void PcTabSelect()
        {
            // Handlers are detached first because setting ItemIndex or text fires EditValueChanged
            // or TextChanged. Left attached, they would write each value back into _config while
            // it is still being loaded. Detaching also keeps the += in SetPcEvents(true) from
            // stacking a second subscription on every tab visit.
            SetPcEvents(false);
            // EPcPortsE.I.Convert turns the stored port into a list position. The combo's item
            // order must match that conversion, or the wrong port is shown and later saved.
            kbComboControlPort.LookUpBox.ItemIndex = (int)EPcPortsE.I.Convert(_config.Pc.Port);
            // The address is shown as plain decimal text, which fits the digits-only mask.
            kbTextControlAdres.TextValue = _config.Pc.Address.ToString();
            kbComboControlTransmisjaCiagla.LookUpBox.ItemIndex = (int)ENoYesE.I.Convert(_config.Pc.TransmisjaCiagla);
            // A null template is shown as an empty memo. Once the handler is reattached, an edit
            // stores the memo's text, never null.
            kbMemoControlProjektWydrukuWazenia.MemoEditBox.Text = _config.Pc.WzorzecWydrukuWazenia ?? string.Empty;
            kbComboControlSystemAktywny.LookUpBox.ItemIndex = (int)ENoYesE.I.Convert(_config.Pc.E2rEnabled);
            kbComboControlBlokujWyborTowaru.LookUpBox.ItemIndex = (int)ENoYesE.I.Convert(_config.Pc.E2rBlokujTowar);
            SetPcEvents(true);
        }
        
        /// Drukarka
        private void PrinterTabSelect()
        {
            // Same detach, load and reattach pattern as PcTabSelect, for the same reason: loading
            // must not trigger the printer's write-back handlers.
            SetPrinterEvents(false);
            kbComboControlDrukarkaPort.LookUpBox.ItemIndex = (int)EPrinterPortsE.I.Convert(_config.Printer.Port);
            byte[] Bytes = BitConverter.GetBytes(_config.Printer.AddressIP);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(Bytes);
            // Each byte is printed in decimal and joined with dots, giving dotted-quad text.
            kbTextControlDrukarkaAdresIp.TextValue = string.Join(".", Bytes.Select(n => n.ToString()));
            kbTextControlDrukarkaPortIp.TextValue = _config.Printer.PortTCP.ToString();
            kbComboControlDrukarkaUtrzymajPolaczenieTCP.LookUpBox.ItemIndex = (int)ENoYesE.I.Convert(_config.Printer.utrzymujAktywnePolaczenie);
            kbTextControlDrukarkaStronaKodowa.TextValue = _config.Printer.CodePage.ToString();

            // BitConverter.ToString renders the command bytes as dash-separated uppercase hex
            // pairs. Removing the dashes turns 1B-40 into "1B40", two hex digits per byte. The
            // array must not be null here, because BitConverter.ToString throws
            // ArgumentNullException on null.
            string PrePrintCommands = BitConverter.ToString(_config.Printer.PrinterPrePrintCommands).Replace("-", "");
            kbTextControlDrukarkaKodySterujace.TextValue = PrePrintCommands;

            // Each print template in the printer's configuration falls back to an empty string
            // when it is null, so the memos never receive null.
            kbMemoControlPW_Towaru.TextValue = _config.Printer.WzorzecWydrukuTowaru ?? String.Empty;
            kbMemoControlPW_Uzytkownika.TextValue = _config.Printer.WzorzecWydrukuOperatora ?? String.Empty;
            kbMemoControlPW_Klienta.TextValue = _config.Printer.WzorzecWydrukuKontrahenta ?? String.Empty;
            kbMemoControlPW_Magazynu.TextValue = _config.Printer.WzorzecWydrukuMagazynu ?? String.Empty;
            kbMemoControlPW_Opakowania.TextValue = _config.Printer.WzorzecWydrukuOpakowania ?? String.Empty;
            kbMemoControlPW_WarunkowSrodowiskowych.TextValue = _config.Printer.WzorzecWydrukuWarunkowSrodowiskowych ?? String.Empty;
            kbMemoControlPW_Receptury.TextValue = _config.Printer.WzorzecWydrukuReceptury ?? String.Empty;
            kbMemoControlPW_Pipety.TextValue = _config.Printer.WzorzecWydrukuPipety ?? String.Empty;

            // This runs while the printer handlers are still detached, so any control changes it
            // makes do not reach _config.
            SetControlsForPort();
            SetPrinterEvents(true);
        }

        #region Komputer

        /// <summary>
        /// true subscribes and false unsubscribes the same six handlers. Calls must alternate,
        /// because two true calls in a row would subscribe each handler twice and write every edit
        /// twice. Removing a handler that is not subscribed does nothing in .NET, so an extra false
        /// call is harmless.
        /// </summary>
        private void SetPcEvents(bool setStatus)
        {
            if (setStatus)
            {
                kbComboControlPort.LookUpBox.EditValueChanged += LookUpBoxPort_EditValueChanged;
                kbTextControlAdres.TextEditBox.TextChanged += TextEditBoxAdres_TextChanged;
                kbComboControlTransmisjaCiagla.LookUpBox.EditValueChanged += LookUpBoxTransmisjaCiagla_EditValueChanged;
                kbMemoControlProjektWydrukuWazenia.MemoEditBox.TextChanged += MemoEditBoxProjektWydrukuWazenia_TextChanged;
                kbComboControlSystemAktywny.LookUpBox.EditValueChanged += LookUpBoxSystemAktywny_EditValueChanged;
                kbComboControlBlokujWyborTowaru.LookUpBox.EditValueChanged += LookUpBoxBlokujWyborTowaru_EditValueChanged;
            }
            else
            {
                kbComboControlPort.LookUpBox.EditValueChanged -= LookUpBoxPort_EditValueChanged;
                kbTextControlAdres.TextEditBox.TextChanged -= TextEditBoxAdres_TextChanged;
                kbComboControlTransmisjaCiagla.LookUpBox.EditValueChanged -= LookUpBoxTransmisjaCiagla_EditValueChanged;
                kbMemoControlProjektWydrukuWazenia.MemoEditBox.TextChanged -= MemoEditBoxProjektWydrukuWazenia_TextChanged;
                kbComboControlSystemAktywny.LookUpBox.EditValueChanged -= LookUpBoxSystemAktywny_EditValueChanged;
                kbComboControlBlokujWyborTowaru.LookUpBox.EditValueChanged -= LookUpBoxBlokujWyborTowaru_EditValueChanged;
            }
        }

        /// <summary>
        /// Each combo handler here casts sender to LookUpEdit and returns without change if the
        /// cast fails. Otherwise it converts the selected list position back into the enum value
        /// and stores it in the matching _config.Pc field.
        /// </summary>
        private void LookUpBoxBlokujWyborTowaru_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit senderLookUpBox = sender as DevExpress.XtraEditors.LookUpEdit;
            if (senderLookUpBox == null)
                return;
            // ENoYesE.I.Convert is the reverse of the conversion PcTabSelect uses to choose the
            // index, so the item order must match in both directions.
            _config.Pc.E2rBlokujTowar = ENoYesE.I.Convert((uint)senderLookUpBox.ItemIndex);
        }

        private void LookUpBoxSystemAktywny_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit senderLookUpBox = sender as DevExpress.XtraEditors.LookUpEdit;
            if (senderLookUpBox == null)
                return;
            _config.Pc.E2rEnabled = ENoYesE.I.Convert((uint)senderLookUpBox.ItemIndex);
        }

        /// <summary>
        /// Reads the memo's TextValue rather than the sender, so the template stored is whatever
        /// the memo control reports as its value.
        /// </summary>
        private void MemoEditBoxProjektWydrukuWazenia_TextChanged(object sender, EventArgs e)
        {
            _config.Pc.WzorzecWydrukuWazenia = kbMemoControlProjektWydrukuWazenia.TextValue;
        }

        private void LookUpBoxTransmisjaCiagla_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit senderLookUpBox = sender as DevExpress.XtraEditors.LookUpEdit;
            if (senderLookUpBox == null)
                return;
            _config.Pc.TransmisjaCiagla = ENoYesE.I.Convert((uint)senderLookUpBox.ItemIndex);
        }
        
        /// <summary>
        /// Stores the text only when Byte.TryParse accepts it. For example, "255" is stored, while
        /// "256", an empty string or a value with a sign leaves _config.Pc.Address at its last
        /// valid value, with no message to the user.
        /// </summary>
        private void TextEditBoxAdres_TextChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit senderTextEdit = sender as DevExpress.XtraEditors.TextEdit;
            byte tempAddres = 0;
            if (Byte.TryParse(senderTextEdit.Text, out tempAddres))
            {
                _config.Pc.Address = tempAddres;
            }
        }

        /// <summary>
        /// Maps the selected list position back to the port through EPcPortsE.I.Convert, the
        /// reverse of the mapping PcTabSelect uses to show it.
        /// </summary>
        private void LookUpBoxPort_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit senderLookUpBox = sender as DevExpress.XtraEditors.LookUpEdit;
            if (senderLookUpBox == null)
                return;
            _config.Pc.Port = EPcPortsE.I.Convert((uint)senderLookUpBox.ItemIndex);
        }

        #endregion

    }
}
