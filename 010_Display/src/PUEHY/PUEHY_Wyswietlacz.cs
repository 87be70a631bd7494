/*
 * Builds a DevExpress and WinForms settings panel for a PUEHY_Device's display, with tab pages for
 * text information, key functions, bar graphs, the measurement chart and screen elements, most of
 * them split again by work mode. The device constructor hands the device to PUEHY_BasicPanel,
 * creates the controls through InitializeComponent, changes the docking of three containers and
 * only then calls SetBindings, so every control exists and is laid out before anything is bound to
 * it. UpdateTexts sends tab pages, group boxes and the child controls of each settings panel to
 * AutoTranslate in three batches, then calls SetSizes, and swallows any exception raised along the
 * way.
 */
using System.Windows.Forms;
using Display.Static;
using DevicesControls;

namespace Display.PUEHY
{
    public partial class PUEHY_Wyswietlacz : PUEHY_BasicPanel
    {
        /// <summary>
        /// Root tab control of the panel; the first-level pages whose captions UpdateTexts
        /// translates are xtraTabPageInformacjeTekstowe, xtraTabPageFunkcjePrzyciskow,
        /// xtraTabPageBargraf, xtraTabPageWykresPomiarow, xtraTabPageElementyEkranu,
        /// xtraTabPageDozowanie and xtraTabPageTransakcje.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInformacjeTekstowe;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlIT;
        private DevExpress.XtraEditors.PanelControl panelControlSpaceIT;
        private MiroVex.KBPanel kbPanelDomyslneCzcionka;
        private MiroVex.KBButtonControl kbButtonControlUstawDomyslneCzcionka;
        private DevExpress.XtraEditors.GroupControl groupControlModPracyIT;
        /// <summary>
        /// Font settings group: the two check edits and four combo controls declared after
        /// kbPanelCzcionka get their texts translated by passing kbPanelCzcionka.Controls to
        /// AutoTranslate, while the defaults button goes through kbPanelDomyslneCzcionka.Controls.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControlCzcionka;
        private MiroVex.KBPanel kbPanelCzcionka;
        private MiroVex.KBCheckEdit kbCheckEditPochylenie;
        private MiroVex.KBCheckEdit kbCheckEditPogrubienie;
        private MiroVex.KBComboControl kbComboControlWielkosc;
        private MiroVex.KBComboControl kbComboControlTyp;
        private MiroVex.KBComboControl kbComboControlKolor;
        private MiroVex.KBComboControl kbComboControlKolorTla;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFunkcjePrzyciskow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBargraf;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlBargraf;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWykresPomiarow;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl4;
        private DevExpress.XtraEditors.GroupControl groupControlModPracyFP;
        /// <summary>
        /// Nested tab control for key functions, with one page per work mode declared after it; the
        /// Transakcje and Sqc pages are declared further down but still reach AutoTranslate in the
        /// first batch of UpdateTexts.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlFunkcjePrzyciskow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWazenie;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLiczenieSztuk;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOdchylki;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKtp;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWagaSamochodowa;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDozowanie;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWazenieZwierzat;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGestosc;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReceptury;
        private MiroVex.KBPanel kbPanelPrzyciskiHYFP;
        private MiroVex.KBButtonControl kbButtonControlUstawDomyslnePF;
        /// <summary>
        /// Ten combo controls, PFP0 to PFP9, declared after kbPanelPrzyciskiHYFP; the device
        /// constructor docks that panel to Fill, overriding whatever docking InitializeComponent
        /// gave it.
        /// </summary>
        private MiroVex.KBComboControl kbComboControlPFP0;
        private MiroVex.KBComboControl kbComboControlPFP9;
        private MiroVex.KBComboControl kbComboControlPFP8;
        private MiroVex.KBComboControl kbComboControlPFP7;
        private MiroVex.KBComboControl kbComboControlPFP6;
        private MiroVex.KBComboControl kbComboControlPFP5;
        private MiroVex.KBComboControl kbComboControlPFP4;
        private MiroVex.KBComboControl kbComboControlPFP3;
        private MiroVex.KBComboControl kbComboControlPFP2;
        private MiroVex.KBComboControl kbComboControlPFP1;
        /// <summary>
        /// Bar-graph tab control; its three pages, xtraTabPage24, xtraTabPage25 and xtraTabPage26,
        /// are passed to AutoTranslate together and marked with the "bargraf" comment there.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlBargraf;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage24;
        private MiroVex.KBPanel kbPanelSzybkieWazenie;
        /// <summary>
        /// Controls ending in SWB (and the one ending in SW) follow kbPanelSzybkieWazenie, those
        /// ending in DB follow kbPanelSygnalizacjaProgowDowazania and those ending in LB follow
        /// kbPanelLiniowy; UpdateTexts translates each group through its panel's Controls
        /// collection, so a control moved out of its panel would lose translation.
        /// </summary>
        private MiroVex.KBComboControl kbComboControlKolorRamkiSWB;
        private MiroVex.KBComboControl kbComboControlKolorTlaSWB;
        private MiroVex.KBCheckEdit kbCheckEditGradientSWB;
        private MiroVex.KBComboControl kbComboControlKolorMaxSWB;
        private MiroVex.KBComboControl kbComboControlKolorOKSWB;
        private MiroVex.KBComboControl kbComboControlKolorMinSWB;
        private MiroVex.KBComboControl kbComboControlTrybOKSWB;
        private MiroVex.KBComboControl kbComboControlTrybMinMaxSW;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage25;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage26;
        private MiroVex.KBPanel kbPanelBargraf;
        private MiroVex.KBComboControl kbComboControlTypBargrafu;
        private MiroVex.KBPanel kbPanelSygnalizacjaProgowDowazania;
        private MiroVex.KBComboControl kbComboControlKolorRamkiDB;
        private MiroVex.KBComboControl kbComboControlKolorTlaDB;
        private MiroVex.KBCheckEdit kbCheckEditGradientDB;
        private MiroVex.KBComboControl kbComboControlKolorMaxDB;
        private MiroVex.KBComboControl kbComboControlKolorOKDB;
        private MiroVex.KBComboControl kbComboControlKolorMinDB;
        private MiroVex.KBComboControl kbComboControlTrybOKDB;
        private MiroVex.KBComboControl kbComboControlMinMaxDB;
        private MiroVex.KBPanel kbPanelLiniowy;
        private MiroVex.KBComboControl kbComboControlTloZakresuLB;
        private MiroVex.KBComboControl kbComboControlTloMinMaxLB;
        private MiroVex.KBCheckEdit kbCheckEditGradientLB;
        private MiroVex.KBComboControl kbComboControlKolorMaxLB;
        private MiroVex.KBComboControl kbComboControlKolorOKLB;
        private MiroVex.KBComboControl kbComboControlKolorMinLB;
        private MiroVex.KBPanel kbPanelWykresPomiarow;
        /// <summary>
        /// Measurement-chart settings: eight combo controls and the kbCheckEditWykresPomiarow check
        /// edit, declared after kbPanelWykresPomiarow and translated through that panel's Controls
        /// collection.
        /// </summary>
        private MiroVex.KBComboControl kbComboControlKolorRamkiWP;
        private MiroVex.KBComboControl kbComboControlKolorTlaWP;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguMax2;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguMin2;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguMax;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguMin;
        private MiroVex.KBComboControl kbComboControlKolorSredniej;
        private MiroVex.KBComboControl kbComboControlKolorPomiarow;
        private MiroVex.KBCheckEdit kbCheckEditWykresPomiarow;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageElementyEkranu;
        private MiroVex.KBCheckEdit kbCheckEditEkranStandardowyEESqc;
        private DevExpress.XtraEditors.GroupControl groupControlModPracEE;
        /// <summary>
        /// Screen-element tab control with eleven per-mode pages, from xtraTabPageWazenieEE to
        /// xtraTabPageSqcEE, all listed in the first AutoTranslate batch.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlElementyEkranu;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWazenieEE;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLiczenieSztukEE;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOdchylkiEE;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDozowanieEE;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRecepturyEE;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKtpEE;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGestoscEE;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWazenieZwierzatEE;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWagaSamochodowaEE;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTransakcjeEE;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSqcEE;
        private MiroVex.KBPanel kbPanelWEE2;
        /// <summary>
        /// Four group boxes, WEE1 to WEE4, each paired with a KBPanel named WE1 to WE4; the WEE1
        /// and WEE2 sets have eight check edits because they add a BazyDanych option, while WEE3
        /// and WEE4 have seven.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControlWEE4;
        private MiroVex.KBPanel kbPanelWE4;
        private MiroVex.KBCheckEdit kbCheckEditGrafikiWEE4;
        private MiroVex.KBCheckEdit kbCheckEditWykresWEE4;
        private MiroVex.KBCheckEdit kbCheckEditPrzyciskiWEE4;
        private MiroVex.KBCheckEdit kbCheckEditObszarRoboczyWEE4;
        private MiroVex.KBCheckEdit kbCheckEditBargrafWEE4;
        private MiroVex.KBCheckEdit kbCheckEditMasa2WEE4;
        private MiroVex.KBCheckEdit kbCheckEditMasaWEE4;
        private DevExpress.XtraEditors.GroupControl groupControlWEE2;
        private MiroVex.KBPanel kbPanelWE2;
        private MiroVex.KBCheckEdit kbCheckEditBazyDanychWEE2;
        private MiroVex.KBCheckEdit kbCheckEditGrafikiWEE2;
        private MiroVex.KBCheckEdit kbCheckEditWykresWEE2;
        private MiroVex.KBCheckEdit kbCheckEditPrzyciskiWEE2;
        private MiroVex.KBCheckEdit kbCheckEditObszarRoboczyWEE2;
        private MiroVex.KBCheckEdit kbCheckEditBargrafWEE2;
        private MiroVex.KBCheckEdit kbCheckEditMasa2WEE2;
        private MiroVex.KBCheckEdit kbCheckEditMasaWEE2;
        private DevExpress.XtraEditors.GroupControl groupControlWEE3;
        private MiroVex.KBPanel kbPanelWE3;
        private MiroVex.KBCheckEdit kbCheckEditGrafikiWEE3;
        private MiroVex.KBCheckEdit kbCheckEditWykresWEE3;
        private MiroVex.KBCheckEdit kbCheckEditPrzyciskiWEE3;
        private MiroVex.KBCheckEdit kbCheckEditObszarRoboczyWEE3;
        private MiroVex.KBCheckEdit kbCheckEditBargrafWEE3;
        private MiroVex.KBCheckEdit kbCheckEditMasa2WEE3;
        private MiroVex.KBCheckEdit kbCheckEditMasaWEE3;
        private DevExpress.XtraEditors.GroupControl groupControlWEE1;
        private MiroVex.KBPanel kbPanelWE1;
        private MiroVex.KBCheckEdit kbCheckEditBazyDanychWEE1;
        private MiroVex.KBCheckEdit kbCheckEditGrafikiWEE1;
        private MiroVex.KBCheckEdit kbCheckEditWykresWEE1;
        private MiroVex.KBCheckEdit kbCheckEditPrzyciskiWEE1;
        private MiroVex.KBCheckEdit kbCheckEditObszarRoboczyWEE1;
        private MiroVex.KBCheckEdit kbCheckEditBargrafWEE1;
        private MiroVex.KBCheckEdit kbCheckEditMasa2WEE1;
        private MiroVex.KBCheckEdit kbCheckEditMasaWEE1;
        private MiroVex.KBPanel kbPanelWEE;
        private MiroVex.KBButtonControl kbButtonControlUstawDomyslneWEE;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTransakcje;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSqc;
        /// <summary>
        /// Screen key-function tab control with four pages, FPE1 to FPE4; their captions are
        /// translated in the last AutoTranslate batch, not the first.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlFunkcjePrzyciskowEkranu;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFPE1;
        private MiroVex.KBPanel kbPanelHYFPE1;
        /// <summary>
        /// Six combo controls per page follow each of xtraTabPageFPE1 to xtraTabPageFPE4; the first
        /// digit of the EPFP number matches the FPE page they are declared under, for example
        /// EPFP23 comes after xtraTabPageFPE2 and EPFP41 after xtraTabPageFPE4.
        /// </summary>
        private MiroVex.KBComboControl kbComboControlEPFP16;
        private MiroVex.KBComboControl kbComboControlEPFP15;
        private MiroVex.KBComboControl kbComboControlEPFP14;
        private MiroVex.KBComboControl kbComboControlEPFP13;
        private MiroVex.KBComboControl kbComboControlEPFP12;
        private MiroVex.KBComboControl kbComboControlEPFP11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFPE2;
        private MiroVex.KBPanel kbPanelFPE2;
        private MiroVex.KBComboControl kbComboControlEPFP26;
        private MiroVex.KBComboControl kbComboControlEPFP25;
        private MiroVex.KBComboControl kbComboControlEPFP24;
        private MiroVex.KBComboControl kbComboControlEPFP23;
        private MiroVex.KBComboControl kbComboControlEPFP22;
        private MiroVex.KBComboControl kbComboControlEPFP21;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFPE3;
        private MiroVex.KBPanel kbPanelFPE3;
        private MiroVex.KBComboControl kbComboControlEPFP36;
        private MiroVex.KBComboControl kbComboControlEPFP35;
        private MiroVex.KBComboControl kbComboControlEPFP34;
        private MiroVex.KBComboControl kbComboControlEPFP33;
        private MiroVex.KBComboControl kbComboControlEPFP32;
        private MiroVex.KBComboControl kbComboControlEPFP31;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFPE4;
        private MiroVex.KBPanel kbPanelFPE4;
        private MiroVex.KBComboControl kbComboControlEPFP46;
        private MiroVex.KBComboControl kbComboControlEPFP45;
        private MiroVex.KBComboControl kbComboControlEPFP44;
        private MiroVex.KBComboControl kbComboControlEPFP43;
        private MiroVex.KBComboControl kbComboControlEPFP42;
        private MiroVex.KBComboControl kbComboControlEPFP41;
        /// <summary>
        /// Ktp and Sqc key functions each get their own tab control with three pages, translated
        /// together with the FPE pages at the end of UpdateTexts.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlFunkcjePrzyciskowKtp;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKtp1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKtp2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKtp3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlFunkcjePrzyciskowSqc;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSqc1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSqc2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSqc3;
        private MiroVex.KBButtonControl kbButtonControlUstawDomyslneB;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageObszarRoboczyB;
        private MiroVex.KBPanel kbPanelObszarRoboczyB;
        /// <summary>
        /// Three combo controls for the ORB work-area thresholds (Max, OK, Min), translated through
        /// kbPanelObszarRoboczyB.Controls; their tab page, xtraTabPageObszarRoboczyB, is translated
        /// in the last batch.
        /// </summary>
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguMaxORB;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguOKORB;
        private MiroVex.KBComboControl kbComboControlKolorSygnalizacjiProguMinORB;
        /// <summary>
        /// Text-information tab control with eleven per-mode pages; only the Wazenie page has
        /// controls declared here, a defaults button and three memo controls, reached by
        /// translation through kbPanelWazenieIT.Controls.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlInformacjeTekstowe;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWazenieIT;
        private MiroVex.KBPanel kbPanelWazenieIT;
        private MiroVex.KBButtonControl kbButtonControlDomyslneWazenieIT;
        private MiroVex.KBMemoControl kbMemoControlPrawyWzorzecWyswietlaniaW;
        private MiroVex.KBMemoControl kbMemoControlLewyWzorzecWyswietlaniaW;
        private MiroVex.KBMemoControl kbMemoControlWzorzecWyswietlaniaW;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLiczenieSztukIT;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOdchylkiIT;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDozowanieIT;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRecepturyIT;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKtpIT;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGestoscIT;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWazenieZwierzatIT;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWagaSamochodowaIT;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTransakcjeIT;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSqcIT;
        private MiroVex.KBButtonControl kbButtonControlUstawDomyslneWP;
        private KolektorPanel panel_EE;
        private KolektorPanel panel_IT;
        private PrintPreview Preview_EnergyPrinting;
        private PrintPreview Preview_TemperaturePrinting;
        private DevExpress.XtraCharts.ChartControl chartControlWP;
        /// <summary>
        /// PUE71 key set: a defaults button and sixteen combo controls, nine for Ekranowy 1 to 9,
        /// three for F1 to F3 and four for CzujnikZblizeniowy; the device constructor docks
        /// kbPanelPUE71Przyciski to Fill.
        /// </summary>
        private MiroVex.KBPanel kbPanelPUE71Przyciski;
        private MiroVex.KBButtonControl kbButtonControlPUE71PrzyciskiDomyslne;
        private MiroVex.KBComboControl kbComboControlPUE71PrzyciskEkranowy7;
        private MiroVex.KBComboControl kbComboControlPUE71PrzyciskEkranowy6;
        private MiroVex.KBComboControl kbComboControlPUE71PrzyciskEkranowy5;
        private MiroVex.KBComboControl kbComboControlPUE71PrzyciskEkranowy4;
        private MiroVex.KBComboControl kbComboControlPUE71PrzyciskEkranowy3;
        private MiroVex.KBComboControl kbComboControlPUE71PrzyciskEkranowy2;
        private MiroVex.KBComboControl kbComboControlPUE71PrzyciskEkranowy1;
        private MiroVex.KBComboControl kbComboControlPUE71PrzyciskF3;
        private MiroVex.KBComboControl kbComboControlPUE71PrzyciskF2;
        private MiroVex.KBComboControl kbComboControlPUE71PrzyciskF1;
        private MiroVex.KBComboControl kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo;
        private MiroVex.KBComboControl kbComboControlPUE71CzujnikZblizeniowyRuchWLewo;
        private MiroVex.KBComboControl kbComboControlPUE71CzujnikZblizeniowyPrawy;
        private MiroVex.KBComboControl kbComboControlPUE71CzujnikZblizeniowyLewy;
        private MiroVex.KBComboControl kbComboControlPUE71PrzyciskEkranowy9;
        private MiroVex.KBComboControl kbComboControlPUE71PrzyciskEkranowy8;
        /// <summary>
        /// Five check edits, RozmiarWykresu1 to RozmiarWykresu5, declared as separate fields rather
        /// than as an array.
        /// </summary>
        private MiroVex.KBCheckEdit kbCheckEditRozmiarWykresu5;
        private MiroVex.KBCheckEdit kbCheckEditRozmiarWykresu4;
        private MiroVex.KBCheckEdit kbCheckEditRozmiarWykresu3;
        private MiroVex.KBCheckEdit kbCheckEditRozmiarWykresu2;
        private MiroVex.KBCheckEdit kbCheckEditRozmiarWykresu1;
        private DevExpress.XtraEditors.PanelControl panelControlElementyEkranuMod;

        /// <summary>
        /// Starts every instance in EMode.Ważenie, whichever constructor runs.
        /// </summary>
        private EMode mode = EMode.Ważenie;

        int numer = 0;

        /// <summary>
        /// Starts null; in the usual WinForms designer pattern this field holds the components
        /// created by designer code so that they can be disposed with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls without a device: it runs the base class's parameterless constructor
        /// and InitializeComponent only, so the docking changes and SetBindings of the device
        /// constructor are not applied.
        /// </summary>
        public PUEHY_Wyswietlacz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor: PUEHY_BasicPanel receives the device first, so whatever the base class
        /// stores from it is in place before SetBindings runs at the end of this body.
        /// </summary>
        public PUEHY_Wyswietlacz(PUEHY_Device device)
            : base(device)
        {
            // Must come first, because the docking lines and SetBindings dereference fields that
            // InitializeComponent creates; if they ran first, those fields would still be null.
            InitializeComponent();

            // Overrides the docking set during initialization: the two key panels fill their
            // parents and the screen key-function tab control sits at the top of its own.
            kbPanelPrzyciskiHYFP.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControlFunkcjePrzyciskowEkranu.Dock = System.Windows.Forms.DockStyle.Top;
            kbPanelPUE71Przyciski.Dock = DockStyle.Fill;
            // Runs last, after every control exists and has its final docking.
            SetBindings();
        }

        /// <summary>
        /// Replaces the visible texts in three batches: tab pages and group boxes passed one by
        /// one, then the Controls collections of the settings panels, then the nested key-function,
        /// Ktp, Sqc and work-area pages. Some items appear in more than one batch, such as
        /// xtraTabPageTransakcjeEE and kbPanelHYFPE1.Controls, which makes them go through
        /// AutoTranslate again.
        /// </summary>
        protected override void UpdateTexts()
        {
            // The empty catch means an exception in any batch skips every later step, including
            // SetSizes, and the caller never sees it, so texts can end up only partly translated.
            try
            {
                this.AutoTranslate(xtraTabPageInformacjeTekstowe, xtraTabPageFunkcjePrzyciskow, xtraTabPageBargraf, xtraTabPageDozowanie,
                    xtraTabPageTransakcje, xtraTabPageWykresPomiarow, 
                    xtraTabPageWazenieIT, xtraTabPageLiczenieSztukIT, xtraTabPageOdchylkiIT, xtraTabPageKtpIT, xtraTabPageWagaSamochodowaIT, xtraTabPageDozowanieIT,
                    xtraTabPageWazenieZwierzatIT, xtraTabPageGestoscIT, xtraTabPageRecepturyIT,  xtraTabPageTransakcjeIT, xtraTabPageSqcIT,
                    xtraTabPageWazenie, xtraTabPageLiczenieSztuk, xtraTabPageOdchylki, xtraTabPageKtp, xtraTabPageWagaSamochodowa,
                    xtraTabPageWazenieZwierzat, xtraTabPageGestosc, xtraTabPageReceptury,
                    xtraTabPage24, xtraTabPage25,xtraTabPage26,            // bargraf
                    xtraTabPageElementyEkranu, xtraTabPageWazenieEE, xtraTabPageLiczenieSztukEE, xtraTabPageOdchylkiEE, xtraTabPageDozowanieEE,
                    xtraTabPageRecepturyEE, xtraTabPageKtpEE, xtraTabPageGestoscEE, xtraTabPageWazenieZwierzatEE, xtraTabPageWagaSamochodowaEE,
                    xtraTabPageTransakcjeEE, xtraTabPageSqcEE, xtraTabPageTransakcjeEE, xtraTabPageSqcEE,
                    groupControlCzcionka, groupControlModPracyIT, groupControlModPracyFP, groupControlModPracEE, groupControlWEE1, groupControlWEE2,
                    groupControlWEE3, groupControlWEE4);

                // Passing a panel's Controls collection covers whatever children that panel holds
                // at call time, so a control added to one of these panels is picked up without
                // editing this list.
                this.AutoTranslate(kbPanelCzcionka.Controls);
                this.AutoTranslate(kbPanelDomyslneCzcionka.Controls);
                this.AutoTranslate(kbPanelWazenieIT.Controls);
                this.AutoTranslate(kbPanelPrzyciskiHYFP.Controls);
                this.AutoTranslate(kbPanelHYFPE1.Controls);
                this.AutoTranslate(kbPanelFPE2.Controls);
                this.AutoTranslate(kbPanelFPE3.Controls);
                this.AutoTranslate(kbPanelFPE4.Controls);
                this.AutoTranslate(kbPanelBargraf.Controls);
                this.AutoTranslate(kbPanelSzybkieWazenie.Controls);
                this.AutoTranslate(kbPanelSygnalizacjaProgowDowazania.Controls);
                this.AutoTranslate(kbPanelLiniowy.Controls);
                this.AutoTranslate(kbPanelObszarRoboczyB.Controls);
                this.AutoTranslate(kbPanelWykresPomiarow.Controls);
                this.AutoTranslate(kbPanelWE1.Controls);
                this.AutoTranslate(kbPanelWE2.Controls);
                this.AutoTranslate(kbPanelWE3.Controls);
                this.AutoTranslate(kbPanelWE4.Controls);
                this.AutoTranslate(kbPanelWEE.Controls);
                this.AutoTranslate(kbPanelWEE2.Controls);
                this.AutoTranslate(kbPanelHYFPE1.Controls);
                this.AutoTranslate(kbPanelFPE2.Controls);
                this.AutoTranslate(kbPanelFPE3.Controls);
                this.AutoTranslate(kbPanelFPE4.Controls);

                // Pages of the nested tab controls (FPE1 to FPE4, Ktp1 to Ktp3, Sqc1 to Sqc3) and
                // the bar-graph work-area page; none of them is in the first batch.
                this.AutoTranslate(xtraTabPageFPE1, xtraTabPageFPE2, xtraTabPageFPE3, xtraTabPageFPE4,
                    xtraTabPageKtp1, xtraTabPageKtp2, xtraTabPageKtp3, xtraTabPageSqc1, xtraTabPageSqc2, xtraTabPageSqc3, xtraTabPageObszarRoboczyB);

                // Called after every AutoTranslate call, so any sizing it does sees the translated
                // texts rather than those set at initialization.
                SetSizes();
            }
            catch
            {
            }
        }
    }
}
