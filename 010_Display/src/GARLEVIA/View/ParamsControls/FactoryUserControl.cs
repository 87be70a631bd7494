/*
 * Edits the configuration values in _config.Module through a tab control of combo and text
 * editors, with one group of editors per tab page. On first load it prepares the editors, sets
 * visibility for the module type, fills the combo lists and localized captions, and then loads the
 * values while the change handlers are detached. RefreshControls repeats the value loading and the
 * visibility step. Switching tabs runs the Select method mapped to the new page's index, so that
 * page re-reads the configuration. Change handlers write edited values straight back into
 * _config.Module, and the segment-correction page is built at run time as one row control per
 * Linearity entry.
 */
using System;
using Display.GARLEVIA.View.BaseControl;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Pue7;
using MiroVex;
using MiroVex.Helpers.KBExtensions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Display.GARLEVIA.View.BaseControl.Controls;
using System.Drawing;

namespace Display.GARLEVIA.View.ParamsControls
{
    public partial class FactoryUserControl : Display.GARLEVIA.View.BaseControl.BaseControl
    {
        private PanelControl panelControl1;
        /// <summary>
        /// Its SelectedTabPageIndex chooses the per-page refresh in
        /// xtraTabControlFactory_SelectedPageChanged, so the position of each page in its
        /// collection must match the case numbers there.
        /// </summary>
        private XtraTabControl xtraTabControlFactory;
        private XtraTabPage xtraTabPageUstawienia;
        private XtraTabPage xtraTabPageUstawieniaSerwisowe;
        private XtraTabPage xtraTabPageInfo;
        private XtraTabPage xtraTabPageKalibracja;
        private XtraTabPage xtraTabPageKorekcjaParaboli;
        private XtraTabPage xtraTabPageKorekcjaOdcinkowa;
        private XtraTabPage xtraTabPageKompensacjaTemperaturowa;
        private XtraTabPage xtraTabPageKompensacjaCisnieniowa;
        private XtraTabPage xtraTabPageTKL;
        private XtraTabPage xtraTabPageTKO;
        private XtraTabPage xtraTabPagePoziomowanie;
        private XtraTabPage xtraTabPage12;
        private KBPanel kbPanelUstawienia;
        private KBComboControl kbComboControlUstawieniaFiltrZeraKomparatora;
        private KBComboControl kbComboControlUstaweiniaRuchomyZakres;
        private KBComboControl kbComboControlUstawieniaKontrolaMasyStartowej;
        private KBComboControl kbComboControlUstawieniaCzasAutozera;
        private KBComboControl kbComboControlUstawieniaZakresAutozera;
        private KBComboControl kbComboControlUstawieniaCzasStabilnosci;
        private KBComboControl kbComboControlUstawieniaZakresStabilnosci;
        private KBComboControl kbComboControlUstawieniaJednostkaKalib;
        private KBComboControl kbComboControlUstawieniaMaterialOdwaznikaWew;
        private KBTextControl kbTextControlUstawieniaPoprawkaOdwaznikaWew;
        private KBTextControl kbTextControlUstawieniaMasaOdwaznikaWew2;
        private KBTextControl kbTextControlUstawieniaMasaOdwaznikaWew1;
        private KBTextControl kbTextControlUstawieniaMasaOdwaznikaKalib;
        private KBTextControl kbTextControlUstawieniaZakresUjemny;
        private KBTextControl kbTextControlUstawieniaZakres2;
        private KBTextControl kbTextControlUstawieniaZakres;
        private KBComboControl kbComboControlUstawieniaZnacznikCyfry;
        private KBComboControl kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2;
        private KBComboControl kbComboControlUstawieniaDzialkaZakresu2;
        private KBComboControl kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1;
        private KBComboControl kbComboControlUstwaieniaDzialkaZakresu1;
        private KBComboControl kbComboControlUstawieniaTyp;
        private KBComboControl kbComboControlUstawieniaSeria;
        private KBPanel kbPanel1;
        private KBTextControl kbTextControlUSPWMSilownikaMnoznik;
        private KBTextControl kbTextControlUSPWMSilownikaNMax;
        private KBComboControl kbComboControlUSPredkoscPrzetwornika;
        private KBComboControl kbComboControlUSTypPrzetwornika;
        private KBTextControl kbTextControlUSF2;
        private KBTextControl kbTextControlUSF1;
        private KBTextControl kbTextControlUSI3;
        private KBTextControl kbTextControlUSI2;
        private KBTextControl kbTextControlUSI1;
        private KBComboControl kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi;
        private KBTextControl kbTextControlMnoznikFiltruWykladniczegoGorny;
        private KBTextControl kbTextControlMnoznikFltruWykladniczegoDolny;
        private KBTextControl kbTextControlUSWykladniczyAlfaMin;
        private KBTextControl kbTextControlUSWykladniczyAlfaMax;
        private KBTextControl kbTextControlUSProgDolnyRozpianiaFiltru;
        private KBTextControl kbTextControlUSProgGornyRozpinaniaFiltru;
        private KBTextControl kbTextControlUSProgDolnyZapinaniaFiltru;
        private KBTextControl kbTextControlUSProgGornyZapinaniaFiltru;
        private KBTextControl kbTextControlUSMnoznikWypelnienaFiltruDolny;
        private KBTextControl kbTextControlUSMnoznikWypelnieeiaFiltruGorny;
        private KBTextControl kbTextControlUSZakresDolnyFiltru;
        private KBTextControl kbTextControlUSOpuznienieZapinaniaFiltru;
        private KBTextControl kbTextControlUSFiltrSygDoObserwacji;
        private KBTextControl kbTextControlUSMaxDlugoscFiltruDolny;
        private KBTextControl kbTextControlUSMaxDlugoscFiltruGorny;
        private KBTextControl kbTextControlUSSredniaDlugoscFiltruDolny;
        private KBTextControl kbTextControlUSSredniaDlugoscFiltruGorny;
        private KBTextControl kbTextControlUSMinDlugoscFiltru;
        private KBComboControl kbComboControlUSFiltrMedianowy;
        private KBComboControl kbComboControlUSCzasAutozera;
        private KBComboControl kbComboControlUSZakresAutozera;
        private KBComboControl kbComboControlUSCzasStabilnosci;
        private KBComboControl kbComboControlUSZakresStabilnosci;
        private KBTextControl kbTextControlUSZakrestabilnosciKalibracji;
        private KBTextControl kbTextControlUSMnoznikDzialek;
        private KBComboControl kbComboControlUSFiltrDefiniowalny;
        private KBTextControl kbTextControlUSKryteriumPrzelaczaniaFiltru;
        private KBTextControl kbTextControlUSFiltrKaskadowy;
        private KBTextControl kbTextControlUSWykladniczyAlfaSredni;
        private KBTextControl kbTextControlUSRegulacjaDomykaniaDrzwiczek;
        private KBTextControl kbTextControlUSDlugoscFiltruADC;
        private KBTextControl kbTextControlUSDzielnikFp;
        private KBTextControl kbTextControlUSLiczbaPaczek;
        private KBPanel kbPanel2;
        private KBComboControl kbComboControlKalibLiczbaKalib;
        private KBComboControl kbComboControlKalibRozbiegKalibWew;
        private KBTextControl kbTextControlKalibWspKalibFabryczny;
        private KBTextControl kbTextControlKalibMasaStartowaFab;
        private KBTextControl kbTextControlKalibWilgotnoscKalib;
        private KBTextControl kbTextControlKalibCisnienieKalib;
        private KBTextControl kbTextControlKalibTempKalib2;
        private KBTextControl kbTextControlKalibTempKalib1;
        private KBTextControl kbTextControlKalibWspKalibracyjny;
        private KBTextControl kbTextControlKalibMasaStartowa;
        private GroupControl groupControl1;
        private KBPanel kbPanel3;
        private KBTextControl kbTextControlKalibCzasWymuszonejKalib3;
        private KBTextControl kbTextControlKalibCzasWymuszonejKalib2;
        private KBTextControl kbTextControlKalibCzasWymuszonejKalib1;
        private KBComboControl kbComboControlKalibCzasKalibAuto;
        private KBComboControl kbComboControlKalibTempKalibAuto;
        private KBComboControl kbComboControlKabilAutomatycna;
        private KBTextControl kbTextControlUSProgMasyStartowej;
        private KBPanel kbPanel4;
        private KBTextControl kbTextControlKPMnoznikParaboli;
        private KBTextControl kbTextControlKBProgMnoznikaParaboli;
        private KBTextControl kbTextControlKPWspB;
        private KBTextControl kbTextControlKPWspA;
        private KBComboControl kbComboControlKPHistereza;
        private KBPanel kbPanel5;
        private KBTextControl kbTextControlKTOffsetT4;
        private KBTextControl kbTextControlKTWspT4;
        private KBComboControl kbComboControlKTDrugiCzujnikTemp;
        private KBTextControl kbTextControlKTOffsetT3;
        private KBTextControl kbTextControlKTWspT3;
        private KBTextControl kbTextControlKTOffsetT2;
        private KBTextControl kbTextControlKTWspT2;
        private KBTextControl kbTextControlKTOffsetT1;
        private KBTextControl kbTextControlKTWspT1;
        private KBTextControl kbTextControlKTPunktTemp2;
        private KBTextControl kbTextControlKTPunktTemp1;
        private KBTextControl kbTextControlKTWspC2;
        private KBTextControl kbTextControlKTWspTempC;
        private KBTextControl kbTextControlKTWspTempZ;
        private KBTextControl kbTextControlKTOffsetDzialek;
        private KBTextControl kbTextControlKTWspCParaboli;
        private KBTextControl kbTextControlKTWspBParaboli;
        private KBTextControl kbTextControlKTWspAParaboli;
        private KBPanel kbPanel6;
        private KBTextControl kbTextControlKCOffsetH;
        private KBTextControl kbTextControlKCOffsetP;
        private KBComboControl kbComboControlKCKempensacjaCisnienia;
        private KBPanel kbPanel7;
        private KBTextControl kbTextControlTKLProgTDolny;
        private KBTextControl kbTextControlTKLProgTGorny;
        private KBTextControl kbTextControlTKLProgT0;
        private KBTextControl kbTextControlTKLPoprawkaDolna;
        private KBTextControl kbTextControlTKLPoprawkaGorna;
        private KBComboControl kbComboControlTKL;
        private KBPanel kbPanel8;
        private KBTextControl kbTextControlTKOPopWazOdwazWew;
        private KBTextControl kbTextControlTKOPopOdwazWewT35;
        private KBTextControl kbTextControlTKOPopOdwaWewT15;
        private KBPanel kbPanel9;
        private KBTextControl kbTextControlPoziomCzasUspienia;
        private KBTextControl kbTextControlPoziomProg;
        private KBComboControl kbComboControlPoziomObrot;
        private KBComboControl kbComboControlPoziomKontorlaPoziomu;
        /// <summary>
        /// Holds the header labels and row controls that InitKorekcjOdcinkowa creates at run time;
        /// each successful rebuild replaces its contents.
        /// </summary>
        private XtraScrollableControl xtraScrollableControl1;
        private LabelControl labelControl;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Passes the device to BaseControl and builds the layout. It then subscribes to Load and
        /// to tab changes, so configuration values are first pushed into the editors when the
        /// control loads, not here.
        /// </summary>
        public FactoryUserControl(Display.Controler.Device device)
            : base(device)
        {
            InitializeComponent();
            this.Load += new EventHandler(FactoryUserControl_Load);
            this.xtraTabControlFactory.SelectedPageChanged += new TabPageChangedEventHandler(xtraTabControlFactory_SelectedPageChanged);
        }

        /// <summary>
        /// Refreshes only the page the user has just opened, picked by its index, so values changed
        /// elsewhere since the last load show up when that page is opened again.
        /// </summary>
        void xtraTabControlFactory_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            switch (xtraTabControlFactory.SelectedTabPageIndex)
            {
                case 0:
                    UstawieniaSelect();
                    break;
                case 1:
                    UstawieniaSerwisoweSelect();
                    break;
                // Index 2 triggers no refresh, so that page keeps whatever was last put into it.
                case 2:
                    break;
                case 3:
                    KalibracjaSelect();
                    break;
                case 4:
                    KorekcjaParaboliSelect();
                    break;
                case 5:
                    KorekcjaOdcinkowaSelect();
                    break;
                case 6:
                    KompenacjaTemperaturowaSelect();
                    break;
                case 7:
                    KompensacjaCisnieniowaSelect();
                    break;
                case 8:
                    TKLSelect();
                    break;
                case 9:
                    // TKO values are loaded only for an ME01 module, the same test that makes the
                    // TKO page visible and that guards its loading and event wiring in
                    // InitializeControls and SetAllEvents.
                    if (_config.Module is ME01)
                        TKOSelect();
                    break;
                case 10:
                    PoziomicaSelect();
                    break;
            }
        }
        /// <summary>
        /// Runs once, on load. Editors are prepared and visibility is set first, then combo item
        /// lists and captions are filled, and values are loaded last. The value step therefore runs
        /// after UpdateDataLanguage has attached the lists that the combos select from.
        /// </summary>
        void FactoryUserControl_Load(object sender, EventArgs e)
        {
            InitTextBoxesInUstawienia();
            InitTextBoxesInUstawieniaSerwisowe();
            InitTextBoxesInKalibracja();
            InitTextBoxesInKorekcjaParaboli();
            InitTextBoxesInKompensacjaTemeraturowa();
            InitTextBoxesInKompensacjaCisnieniowa();
            InitTextBoxesInTKL();
            InitTextBoxesInTKO();
            InitTextBoxwsInPoziomica();
            InitTextBoxesInKontrolaOdcinkowa();
            ShowAndHideControlsForModule();
            UpdateDataLanguage();
            UpdateLanguage();
            InitializeControls();
        }
        private void ShowAndHideControlsForModule()
        {
            // Chained assignment: the module-type test on the far right is evaluated once, and its
            // result flows leftward into every property in the chain. The TKO tab uses
            // PageVisible, the tab-page property, rather than Visible.
            kbComboControlUstawieniaFiltrZeraKomparatora.Visible = kbTextControlUSPWMSilownikaNMax.Visible = kbTextControlUSPWMSilownikaMnoznik.Visible = kbComboControlUSPredkoscPrzetwornika.Visible = kbComboControlUSTypPrzetwornika.Visible = kbComboControlUstawieniaKontrolaMasyStartowej.Visible = xtraTabPageTKO.PageVisible = _config.Module is ME01;
            kbTextControlUSWykladniczyAlfaSredni.Visible = kbTextControlUSLiczbaPaczek.Visible = kbTextControlUSFiltrKaskadowy.Visible = kbTextControlUSDzielnikFp.Visible = kbTextControlUSDlugoscFiltruADC.Visible = kbTextControlUSKryteriumPrzelaczaniaFiltru.Visible = kbTextControlUSRegulacjaDomykaniaDrzwiczek.Visible = _config.Module is MI01;
            kbTextControlUSKryteriumPrzelaczaniaFiltru.Visible = kbTextControlUSProgMasyStartowej.Visible = kbTextControlUSFiltrKaskadowy.Visible = _config.Module is HRP;
        }
        /// <summary>
        /// Re-runs the base refresh and reloads every page's values. Unlike the Load handler, it
        /// reapplies visibility after the values rather than before, and it does not rebuild the
        /// combo lists or captions.
        /// </summary>
        public override void RefreshControls()
        {
            base.RefreshControls();
            InitializeControls();
            ShowAndHideControlsForModule();
        }
        private void InitializeControls()
        {
            // Detaches all change handlers first, so that pushing configuration values into the
            // editors does not fire the handlers that write those same values back into
            // _config.Module. They are reattached only after every page is loaded.
            SetAllEvents(false);
            InitUstaienia();
            InitUstawieniaSerwisowe();
            InitKalibracja();
            InitKorekcjaParaboli();
            InitKompenacjaTemperaturowa();
            InitKompensacjaCisnieniowa();
            InitTKL();
            // The TKO page is loaded only for ME01, matching its visibility and the guarded event
            // wiring in SetAllEvents.
            if (_config.Module is ME01)
                InitTKO();
            InitPoziomica();
            InitKorekcjOdcinkowa();
            SetAllEvents(true);
        }

        /// <summary>
        /// Forwards the same flag to each page's event setter. TKO uses the same ME01 test as
        /// InitializeControls, so for a given module its handlers are removed and added in matching
        /// pairs.
        /// </summary>
        private void SetAllEvents(bool state)
        {
            SetUstawieniaEvents(state);
            SetUstawieniaServisoweEvents(state);
            SetKalibracjaEvents(state);
            SetKorekcjaParaboliEvents(state);
            SetKompensacjaTemperaturowaEvents(state);
            SetKompensacjaCisnieniowaEvents(state);
            SetTKLEvents(state);
            if (_config.Module is ME01)
                SetTKOEvents(state);
            SetPoziomicaEvents(state);
            SetKorekcjaOdcinkowaEvents(state);
        }
        /// <summary>
        /// Fetches display strings from each enum helper singleton and attaches them as combo data
        /// sources. Several arrays serve more than one combo: enumYesNo feeds every yes/no combo,
        /// and enumZakrStabil and enumCzasStabil each feed a stability combo and an autozero combo
        /// on two pages.
        /// </summary>
        protected override void UpdateDataLanguage()
        {
            base.UpdateDataLanguage();
            string[] enumESeriaWagi = ESeriaWagiE.I.GetStrings();
            string[] enumModule1 = ETypWagiLaboratoryjnejME01E.I.GetStrings();
            string[] enumModule2 = ETypWagiLaboratoryjnejMI01E.I.GetStrings();
            string[] enumModule3 = ETypWagiLaboratoryjnejHRPE.I.GetStrings();
            string[] enumDiv = EDivPrecE.I.GetStrings();
            string[] enumDivLegal = EDivLegalE.I.GetStrings();
            string[] enumUstawieniaZnacznikCyfry = EHighlightedDigitsE.I.GetStrings();
            string[] enumUstawieniaMaterialOdwaznika = ECalibrMassInternalMaterialTypeE.I.GetStrings();
            string[] enumUstawieniaJednostka = ECalibrUnitE.I.GetStrings();
            string[] enumZakrStabil = EZakrStabilDlugiE.I.GetStrings();
            string[] enumCzasStabil = ECzasStabilDlugiE.I.GetStrings();
            string[] enumYesNo = ENoYesE.I.GetStrings();
            string[] enumFiltrZeraKomparatora = EFiltrZeraKomparatoraE.I.GetStrings();
            string[] enumFiltrMediany = EFiltrMedianyExE.I.GetStrings();
            string[] enumTypPrzetwornika = EConverterTypeE.I.GetStrings();
            string[] enumPredkoscPrzetwornika = EConverterSpeedMW01E.I.GetStrings();
            string[] enumRozbiegKalibracji = ERozbiegKalibracjiWewnE.I.GetStrings();
            string[] enumTypKalAut = ETypKalAutE.I.GetStrings();
            string[] enumKalAutTemp = EKalAutOdchTempE.I.GetStrings();
            string[] enumKalAutCzas = EKalAutOdchCzasE.I.GetStrings();
            string[] enumLiczbakalib = ELiczbaKalibracjiE.I.GetStrings();
            string[] enumPoziomobrot = ELevelAngleE.I.GetStrings();
            string[] enumPoziomKontrolaPoziomu = ELevelWorkTypeE.I.GetStrings();

            this.kbComboControlUstawieniaSeria.AddDataSource(enumESeriaWagi);

            // The type list is chosen from the first platform entry's EModuleType, so
            // PlatformConfig needs at least one element. For any type other than ME01, MI01 or
            // HRP, this method gives the type combo no data source. Visibility elsewhere instead
            // tests the runtime class of _config.Module.
            if (_config.PlatformConfig[0].Type == EModuleType.ME01)
                this.kbComboControlUstawieniaTyp.AddDataSource(enumModule1);
            else if (_config.PlatformConfig[0].Type == EModuleType.MI01)
                this.kbComboControlUstawieniaTyp.AddDataSource(enumModule2);
            else if (_config.PlatformConfig[0].Type == EModuleType.HRP)
                this.kbComboControlUstawieniaTyp.AddDataSource(enumModule3);

            this.kbComboControlUstwaieniaDzialkaZakresu1.AddDataSource(enumDiv);
            this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.AddDataSource(enumDivLegal);
            this.kbComboControlUstawieniaDzialkaZakresu2.AddDataSource(enumDiv);
            this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.AddDataSource(enumDivLegal);
            this.kbComboControlUstawieniaZnacznikCyfry.AddDataSource(enumUstawieniaZnacznikCyfry);
            this.kbComboControlUstawieniaMaterialOdwaznikaWew.AddDataSource(enumUstawieniaMaterialOdwaznika);
            this.kbComboControlUstawieniaJednostkaKalib.AddDataSource(enumUstawieniaJednostka);
            this.kbComboControlUstawieniaZakresStabilnosci.AddDataSource(enumZakrStabil);
            this.kbComboControlUstawieniaCzasStabilnosci.AddDataSource(enumCzasStabil);
            this.kbComboControlUstawieniaZakresAutozera.AddDataSource(enumZakrStabil);
            this.kbComboControlUstawieniaCzasAutozera.AddDataSource(enumCzasStabil);
            this.kbComboControlUstawieniaKontrolaMasyStartowej.AddDataSource(enumYesNo);
            this.kbComboControlUstaweiniaRuchomyZakres.AddDataSource(enumYesNo);
            this.kbComboControlUstawieniaFiltrZeraKomparatora.AddDataSource(enumFiltrZeraKomparatora);
            this.kbComboControlUSFiltrDefiniowalny.AddDataSource(enumYesNo);
            this.kbComboControlUSZakresStabilnosci.AddDataSource(enumZakrStabil);
            this.kbComboControlUSCzasStabilnosci.AddDataSource(enumCzasStabil);
            this.kbComboControlUSZakresAutozera.AddDataSource(enumZakrStabil);
            this.kbComboControlUSCzasAutozera.AddDataSource(enumCzasStabil);
            this.kbComboControlUSFiltrMedianowy.AddDataSource(enumFiltrMediany);
            this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.AddDataSource(enumYesNo);
            this.kbComboControlUSTypPrzetwornika.AddDataSource(enumTypPrzetwornika);
            this.kbComboControlUSPredkoscPrzetwornika.AddDataSource(enumPredkoscPrzetwornika);
            this.kbComboControlKalibRozbiegKalibWew.AddDataSource(enumRozbiegKalibracji);
            this.kbComboControlKabilAutomatycna.AddDataSource(enumTypKalAut);
            this.kbComboControlKalibTempKalibAuto.AddDataSource(enumKalAutTemp);
            this.kbComboControlKalibCzasKalibAuto.AddDataSource(enumKalAutCzas);
            this.kbComboControlKalibLiczbaKalib.AddDataSource(enumLiczbakalib);
            this.kbComboControlKPHistereza.AddDataSource(enumYesNo);
            this.kbComboControlKTDrugiCzujnikTemp.AddDataSource(enumYesNo);
            this.kbComboControlKCKempensacjaCisnienia.AddDataSource(enumYesNo);
            this.kbComboControlTKL.AddDataSource(enumYesNo);
            this.kbComboControlPoziomKontorlaPoziomu.AddDataSource(enumPoziomKontrolaPoziomu);
            this.kbComboControlPoziomObrot.AddDataSource(enumPoziomobrot);
        }
        /// <summary>
        /// Applies localized captions page by page after the base captions. The TKO captions are
        /// set whatever the module type, even though that page is shown only for ME01.
        /// </summary>
        protected override void UpdateLanguage()
        {
            base.UpdateLanguage();
            UpdateLanguageUstawienia();
            UpdateLanguageUstawieniaSerwisowe();
            UpdateLanguageKalibracja();
            UpdateLanguageKorekcjaParaboli();
            UpdateLanguageKompensacjaTemperaturowa();
            UpdateLanguageKompensacjaCisnieniowa();
            UpdateLanguageTKL();
            UpdateLanguageTKO();
            UpdateLanguagePoziomica();
            UpdateLanguageKorekcjaOdcinkowa();
        }
        private void UpdateLanguageKorekcjaOdcinkowa()
        {
            // Only the tab caption is localized here. The column headers of this page take their
            // text from Txt when InitKorekcjOdcinkowa builds them.
            this.xtraTabPageKorekcjaOdcinkowa.Text = Txt.Get(Etxt.menuKorekcjaOdcinkowa);
        }
        private void SetKorekcjaOdcinkowaEvents(bool state)
        {

        }
        /// <summary>
        /// Rebuilds the segment-correction page from _config.Module.Linearity. It places two header
        /// labels at the top and then stacks one LinearPointUserControl per entry below them, each
        /// starting at the running y position. Every row writes its edits straight back into the
        /// entry it was built from.
        /// </summary>
        private void InitKorekcjOdcinkowa()
        {
            // With a null or empty Linearity array, it returns before the Clear below, so rows
            // from an earlier build stay on screen unchanged.
            if (_config.Module.Linearity == null || _config.Module.Linearity.Length == 0)
                return;

            int y = 0;
            // A byte loop counter limits the loop to at most 255 entries. At Length 256 or more, c
            // wraps from 255 back to 0 and never reaches Length.
            byte c;

            //naglowek
            int height = 2;
            // height is the vertical gap between stacked items, and height1 is the left offset of
            // each row control.
            int height1 = 1;
            LabelControl l1 = new LabelControl();
            l1.Text = Txt.Get(Etxt.enumMasa);

            LabelControl l2 = new LabelControl();
            l2.Text = Txt.Get(Etxt.uniwPoprawka);

            // Clears the old header and rows before adding new ones, so repeated page selections
            // do not pile up duplicate rows.
            this.xtraScrollableControl1.Controls.Clear();
            this.xtraScrollableControl1.Controls.AddRange(new Control[] { l1, l2 });

            l1.Location = new Point(33, y);
            l2.Location = new Point(150, y);

            // y moves below the header by its height plus the 2-pixel gap. For example, with a
            // 13-pixel label the first row starts at y = 15, and with 30-pixel rows the second row
            // starts at 15 + 32 = 47.
            y += l1.Height + height;

            for (c = 0; c < _config.Module.Linearity.Length; c++)
            {
                LinearPointUserControl linearPointUserControl = new LinearPointUserControl();
                
                linearPointUserControl.Mass = _config.Module.Linearity[c].Masa;
                linearPointUserControl.Correction = _config.Module.Linearity[c].Poprawka;
                // CountNumber is 1-based for display, while Tag keeps the 0-based array index that
                // the change handler uses.
                linearPointUserControl.CountNumber = (byte)(c + 1);
                // Tag holds c boxed as a byte, so the (byte) unboxing cast in the handler matches
                // that exact type.
                linearPointUserControl.Tag = c;
                // The handler finds its entry through the sender's Tag rather than through c, so
                // each row updates only its own Linearity element.
                linearPointUserControl.ValueChanged += delegate(object s, EventArgs e)
                {
                    LinearPointUserControl lc = s as LinearPointUserControl;
                    byte a = (byte)lc.Tag;

                    // Writes both values on every change, so Masa and Poprawka always match what
                    // the row shows. This happens immediately, with no confirmation step.
                    _config.Module.Linearity[a].Masa = lc.Mass;
                    _config.Module.Linearity[a].Poprawka = lc.Correction;
                };

                this.xtraScrollableControl1.Controls.Add(linearPointUserControl);
                linearPointUserControl.Location = new Point(height1, y);
                // Advances y by this row's height plus the gap, so rows of any height stack
                // without overlap.
                y += linearPointUserControl.Height + height;
            }

            // Requests a repaint after controls have been added and positioned programmatically.
            this.xtraScrollableControl1.Invalidate();
        }
        private void InitTextBoxesInKontrolaOdcinkowa()
        {

        }
        /// <summary>
        /// Rebuilds the rows on every visit, so the page reflects the current Linearity array,
        /// including edits made through other paths. Event detaching is wrapped around it in the
        /// same way as the other pages' Select methods.
        /// </summary>
        private void KorekcjaOdcinkowaSelect()
        {
            SetKorekcjaOdcinkowaEvents(false);
            InitKorekcjOdcinkowa();
            SetKorekcjaOdcinkowaEvents(true);
        }

        private void UpdateLanguagePoziomica()
        {
            // Sets the tab caption and then the label text of each editor on the page from its
            // Etxt key.
            this.xtraTabPagePoziomowanie.Text = Txt.Get(Etxt.menuPoziomowanie);
            PrepareLabelText(kbComboControlPoziomKontorlaPoziomu, Etxt.paramKontrolaPoziomu);
            PrepareLabelText(kbComboControlPoziomObrot, Etxt.paramObrot);
            PrepareLabelText(kbTextControlPoziomProg, Etxt.uniwProg);
            PrepareLabelText(kbTextControlPoziomCzasUspienia, Etxt.paramCzasUspienia);
        }
        private void SetPoziomicaEvents(bool state)
        {
            // Maps the flag to the add or remove mode used by every AddOrRemoveEventMethod call
            // below. The same method therefore both wires and unwires this page's handlers.
            EventMethodState s = state ? EventMethodState.Add : EventMethodState.Remove;

            kbComboControlPoziomKontorlaPoziomu.AddOrRemoveEventMethod((sender, e) =>
            {
                // The target is passed by ref, so it must be a field, and the helper assigns the
                // selected value directly into _config.Module. The enum helper instance converts
                // the chosen combo entry into an ELevelWorkType.
                SetValueFromLookUpEditSender<ELevelWorkType>(sender, ref _config.Module.PoziomicaKontrolaPoziomu,ELevelWorkTypeE.I);
            }, s);
            kbComboControlPoziomObrot.AddOrRemoveEventMethod((sender, e) => 
            {
                // Same pattern as above, converting the selection through ELevelAngleE.I and
                // storing it in PoziomicaObrot.
                SetValueFromLookUpEditSender<ELevelAngle>(sender, ref _config.Module.PoziomicaObrot, ELevelAngleE.I);
            }, s);
            kbTextControlPoziomProg.AddOrRemoveEventMethod((sender, e) =>
            {
                // Parses the text editor's content into the referenced module field.
                SetValueFromTextEditSender(sender, ref _config.Module.PoziomicaProg);
            }, s);
            kbTextControlPoziomCzasUspienia.AddOrRemoveEventMethod((sender, e) => 
            {
                // Writes the edited sleep-time text into PoziomicaCzasUspienia through the same
                // text-to-field helper used for the threshold.
                SetValueFromTextEditSender(sender, ref _config.Module.PoziomicaCzasUspienia);
            }, s);
        }
    }
}
