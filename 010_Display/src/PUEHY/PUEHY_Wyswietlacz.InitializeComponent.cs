namespace Display.PUEHY
{
    public partial class PUEHY_Wyswietlacz
    {
        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageElementyEkranu = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlModPracEE = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControlElementyEkranu = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWazenieEE = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlElementyEkranuMod = new DevExpress.XtraEditors.PanelControl();
            this.kbPanelWEE2 = new MiroVex.KBPanel();
            this.groupControlWEE4 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelWE4 = new MiroVex.KBPanel();
            this.kbCheckEditGrafikiWEE4 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWykresWEE4 = new MiroVex.KBCheckEdit();
            this.kbCheckEditPrzyciskiWEE4 = new MiroVex.KBCheckEdit();
            this.kbCheckEditObszarRoboczyWEE4 = new MiroVex.KBCheckEdit();
            this.kbCheckEditBargrafWEE4 = new MiroVex.KBCheckEdit();
            this.kbCheckEditMasa2WEE4 = new MiroVex.KBCheckEdit();
            this.kbCheckEditMasaWEE4 = new MiroVex.KBCheckEdit();
            this.groupControlWEE2 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelWE2 = new MiroVex.KBPanel();
            this.kbCheckEditBazyDanychWEE2 = new MiroVex.KBCheckEdit();
            this.kbCheckEditGrafikiWEE2 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWykresWEE2 = new MiroVex.KBCheckEdit();
            this.kbCheckEditPrzyciskiWEE2 = new MiroVex.KBCheckEdit();
            this.kbCheckEditObszarRoboczyWEE2 = new MiroVex.KBCheckEdit();
            this.kbCheckEditBargrafWEE2 = new MiroVex.KBCheckEdit();
            this.kbCheckEditMasa2WEE2 = new MiroVex.KBCheckEdit();
            this.kbCheckEditMasaWEE2 = new MiroVex.KBCheckEdit();
            this.groupControlWEE3 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelWE3 = new MiroVex.KBPanel();
            this.kbCheckEditGrafikiWEE3 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWykresWEE3 = new MiroVex.KBCheckEdit();
            this.kbCheckEditPrzyciskiWEE3 = new MiroVex.KBCheckEdit();
            this.kbCheckEditObszarRoboczyWEE3 = new MiroVex.KBCheckEdit();
            this.kbCheckEditBargrafWEE3 = new MiroVex.KBCheckEdit();
            this.kbCheckEditMasa2WEE3 = new MiroVex.KBCheckEdit();
            this.kbCheckEditMasaWEE3 = new MiroVex.KBCheckEdit();
            this.groupControlWEE1 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelWE1 = new MiroVex.KBPanel();
            this.kbCheckEditBazyDanychWEE1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditGrafikiWEE1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWykresWEE1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditPrzyciskiWEE1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditObszarRoboczyWEE1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditBargrafWEE1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditMasa2WEE1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditMasaWEE1 = new MiroVex.KBCheckEdit();
            this.kbPanelWEE = new MiroVex.KBPanel();
            this.kbButtonControlUstawDomyslneWEE = new MiroVex.KBButtonControl();
            this.xtraTabPageLiczenieSztukEE = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageOdchylkiEE = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDozowanieEE = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageRecepturyEE = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageKtpEE = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageGestoscEE = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageWazenieZwierzatEE = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageWagaSamochodowaEE = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageTransakcjeEE = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSqcEE = new DevExpress.XtraTab.XtraTabPage();
            this.kbCheckEditEkranStandardowyEESqc = new MiroVex.KBCheckEdit();
            this.xtraTabPageInformacjeTekstowe = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControlIT = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControlModPracyIT = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControlInformacjeTekstowe = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWazenieIT = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelWazenieIT = new MiroVex.KBPanel();
            this.kbButtonControlDomyslneWazenieIT = new MiroVex.KBButtonControl();
            this.kbMemoControlPrawyWzorzecWyswietlaniaW = new MiroVex.KBMemoControl();
            this.kbMemoControlLewyWzorzecWyswietlaniaW = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWyswietlaniaW = new MiroVex.KBMemoControl();
            this.xtraTabPageLiczenieSztukIT = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageOdchylkiIT = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDozowanieIT = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageRecepturyIT = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageKtpIT = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageGestoscIT = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageWazenieZwierzatIT = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageWagaSamochodowaIT = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageTransakcjeIT = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSqcIT = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlSpaceIT = new DevExpress.XtraEditors.PanelControl();
            this.groupControlCzcionka = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelCzcionka = new MiroVex.KBPanel();
            this.kbCheckEditPochylenie = new MiroVex.KBCheckEdit();
            this.kbCheckEditPogrubienie = new MiroVex.KBCheckEdit();
            this.kbComboControlWielkosc = new MiroVex.KBComboControl();
            this.kbComboControlTyp = new MiroVex.KBComboControl();
            this.kbComboControlKolor = new MiroVex.KBComboControl();
            this.kbComboControlKolorTla = new MiroVex.KBComboControl();
            this.kbPanelDomyslneCzcionka = new MiroVex.KBPanel();
            this.kbButtonControlUstawDomyslneCzcionka = new MiroVex.KBButtonControl();
            this.xtraTabPageFunkcjePrzyciskow = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlModPracyFP = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControlFunkcjePrzyciskow = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWazenie = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelPrzyciskiHYFP = new MiroVex.KBPanel();
            this.kbButtonControlUstawDomyslnePF = new MiroVex.KBButtonControl();
            this.kbComboControlPFP0 = new MiroVex.KBComboControl();
            this.kbComboControlPFP9 = new MiroVex.KBComboControl();
            this.kbComboControlPFP8 = new MiroVex.KBComboControl();
            this.kbComboControlPFP7 = new MiroVex.KBComboControl();
            this.kbComboControlPFP6 = new MiroVex.KBComboControl();
            this.kbComboControlPFP5 = new MiroVex.KBComboControl();
            this.kbComboControlPFP4 = new MiroVex.KBComboControl();
            this.kbComboControlPFP3 = new MiroVex.KBComboControl();
            this.kbComboControlPFP2 = new MiroVex.KBComboControl();
            this.kbComboControlPFP1 = new MiroVex.KBComboControl();
            this.kbPanelPUE71Przyciski = new MiroVex.KBPanel();
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo = new MiroVex.KBComboControl();
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWLewo = new MiroVex.KBComboControl();
            this.kbComboControlPUE71CzujnikZblizeniowyPrawy = new MiroVex.KBComboControl();
            this.kbComboControlPUE71CzujnikZblizeniowyLewy = new MiroVex.KBComboControl();
            this.kbComboControlPUE71PrzyciskEkranowy9 = new MiroVex.KBComboControl();
            this.kbComboControlPUE71PrzyciskEkranowy8 = new MiroVex.KBComboControl();
            this.kbButtonControlPUE71PrzyciskiDomyslne = new MiroVex.KBButtonControl();
            this.kbComboControlPUE71PrzyciskEkranowy7 = new MiroVex.KBComboControl();
            this.kbComboControlPUE71PrzyciskEkranowy6 = new MiroVex.KBComboControl();
            this.kbComboControlPUE71PrzyciskEkranowy5 = new MiroVex.KBComboControl();
            this.kbComboControlPUE71PrzyciskEkranowy4 = new MiroVex.KBComboControl();
            this.kbComboControlPUE71PrzyciskEkranowy3 = new MiroVex.KBComboControl();
            this.kbComboControlPUE71PrzyciskEkranowy2 = new MiroVex.KBComboControl();
            this.kbComboControlPUE71PrzyciskEkranowy1 = new MiroVex.KBComboControl();
            this.kbComboControlPUE71PrzyciskF3 = new MiroVex.KBComboControl();
            this.kbComboControlPUE71PrzyciskF2 = new MiroVex.KBComboControl();
            this.kbComboControlPUE71PrzyciskF1 = new MiroVex.KBComboControl();
            this.xtraTabControlFunkcjePrzyciskowEkranu = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageFPE1 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelHYFPE1 = new MiroVex.KBPanel();
            this.kbComboControlEPFP16 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP15 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP14 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP13 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP12 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP11 = new MiroVex.KBComboControl();
            this.xtraTabPageFPE2 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelFPE2 = new MiroVex.KBPanel();
            this.kbComboControlEPFP26 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP25 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP24 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP23 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP22 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP21 = new MiroVex.KBComboControl();
            this.xtraTabPageFPE3 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelFPE3 = new MiroVex.KBPanel();
            this.kbComboControlEPFP36 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP35 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP34 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP33 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP32 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP31 = new MiroVex.KBComboControl();
            this.xtraTabPageFPE4 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelFPE4 = new MiroVex.KBPanel();
            this.kbComboControlEPFP46 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP45 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP44 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP43 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP42 = new MiroVex.KBComboControl();
            this.kbComboControlEPFP41 = new MiroVex.KBComboControl();
            this.xtraTabPageLiczenieSztuk = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageOdchylki = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDozowanie = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageReceptury = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageKtp = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlFunkcjePrzyciskowKtp = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageKtp1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageKtp2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageKtp3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageGestosc = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageWazenieZwierzat = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageWagaSamochodowa = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageTransakcje = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSqc = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlFunkcjePrzyciskowSqc = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageSqc1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSqc2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSqc3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageBargraf = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControlBargraf = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraTabControlBargraf = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage24 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelSzybkieWazenie = new MiroVex.KBPanel();
            this.kbComboControlKolorRamkiSWB = new MiroVex.KBComboControl();
            this.kbComboControlKolorTlaSWB = new MiroVex.KBComboControl();
            this.kbCheckEditGradientSWB = new MiroVex.KBCheckEdit();
            this.kbComboControlKolorMaxSWB = new MiroVex.KBComboControl();
            this.kbComboControlKolorOKSWB = new MiroVex.KBComboControl();
            this.kbComboControlKolorMinSWB = new MiroVex.KBComboControl();
            this.kbComboControlTrybOKSWB = new MiroVex.KBComboControl();
            this.kbComboControlTrybMinMaxSW = new MiroVex.KBComboControl();
            this.xtraTabPage25 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelSygnalizacjaProgowDowazania = new MiroVex.KBPanel();
            this.kbComboControlKolorRamkiDB = new MiroVex.KBComboControl();
            this.kbComboControlKolorTlaDB = new MiroVex.KBComboControl();
            this.kbCheckEditGradientDB = new MiroVex.KBCheckEdit();
            this.kbComboControlKolorMaxDB = new MiroVex.KBComboControl();
            this.kbComboControlKolorOKDB = new MiroVex.KBComboControl();
            this.kbComboControlKolorMinDB = new MiroVex.KBComboControl();
            this.kbComboControlTrybOKDB = new MiroVex.KBComboControl();
            this.kbComboControlMinMaxDB = new MiroVex.KBComboControl();
            this.xtraTabPage26 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelLiniowy = new MiroVex.KBPanel();
            this.kbComboControlTloZakresuLB = new MiroVex.KBComboControl();
            this.kbComboControlTloMinMaxLB = new MiroVex.KBComboControl();
            this.kbCheckEditGradientLB = new MiroVex.KBCheckEdit();
            this.kbComboControlKolorMaxLB = new MiroVex.KBComboControl();
            this.kbComboControlKolorOKLB = new MiroVex.KBComboControl();
            this.kbComboControlKolorMinLB = new MiroVex.KBComboControl();
            this.xtraTabPageObszarRoboczyB = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelObszarRoboczyB = new MiroVex.KBPanel();
            this.kbComboControlKolorSygnalizacjiProguMaxORB = new MiroVex.KBComboControl();
            this.kbComboControlKolorSygnalizacjiProguOKORB = new MiroVex.KBComboControl();
            this.kbComboControlKolorSygnalizacjiProguMinORB = new MiroVex.KBComboControl();
            this.kbPanelBargraf = new MiroVex.KBPanel();
            this.kbButtonControlUstawDomyslneB = new MiroVex.KBButtonControl();
            this.kbComboControlTypBargrafu = new MiroVex.KBComboControl();
            this.xtraTabPageWykresPomiarow = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl4 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.kbPanelWykresPomiarow = new MiroVex.KBPanel();
            this.kbCheckEditRozmiarWykresu5 = new MiroVex.KBCheckEdit();
            this.kbCheckEditRozmiarWykresu4 = new MiroVex.KBCheckEdit();
            this.kbCheckEditRozmiarWykresu3 = new MiroVex.KBCheckEdit();
            this.kbCheckEditRozmiarWykresu2 = new MiroVex.KBCheckEdit();
            this.kbCheckEditRozmiarWykresu1 = new MiroVex.KBCheckEdit();
            this.kbButtonControlUstawDomyslneWP = new MiroVex.KBButtonControl();
            this.kbComboControlKolorRamkiWP = new MiroVex.KBComboControl();
            this.kbComboControlKolorTlaWP = new MiroVex.KBComboControl();
            this.kbComboControlKolorSygnalizacjiProguMax2 = new MiroVex.KBComboControl();
            this.kbComboControlKolorSygnalizacjiProguMin2 = new MiroVex.KBComboControl();
            this.kbComboControlKolorSygnalizacjiProguMax = new MiroVex.KBComboControl();
            this.kbComboControlKolorSygnalizacjiProguMin = new MiroVex.KBComboControl();
            this.kbComboControlKolorSredniej = new MiroVex.KBComboControl();
            this.kbComboControlKolorPomiarow = new MiroVex.KBComboControl();
            this.kbCheckEditWykresPomiarow = new MiroVex.KBCheckEdit();
            this.panel_EE = new KolektorPanel();
            this.panel_IT = new KolektorPanel();
            this.Preview_EnergyPrinting = new PrintPreview();
            this.Preview_TemperaturePrinting = new PrintPreview();
            this.chartControlWP = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageElementyEkranu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlModPracEE)).BeginInit();
            this.groupControlModPracEE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlElementyEkranu)).BeginInit();
            this.xtraTabControlElementyEkranu.SuspendLayout();
            this.xtraTabPageWazenieEE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlElementyEkranuMod)).BeginInit();
            this.panelControlElementyEkranuMod.SuspendLayout();
            this.kbPanelWEE2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWEE4)).BeginInit();
            this.groupControlWEE4.SuspendLayout();
            this.kbPanelWE4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWEE2)).BeginInit();
            this.groupControlWEE2.SuspendLayout();
            this.kbPanelWE2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWEE3)).BeginInit();
            this.groupControlWEE3.SuspendLayout();
            this.kbPanelWE3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWEE1)).BeginInit();
            this.groupControlWEE1.SuspendLayout();
            this.kbPanelWE1.SuspendLayout();
            this.kbPanelWEE.SuspendLayout();
            this.xtraTabPageInformacjeTekstowe.SuspendLayout();
            this.xtraScrollableControlIT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlModPracyIT)).BeginInit();
            this.groupControlModPracyIT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlInformacjeTekstowe)).BeginInit();
            this.xtraTabControlInformacjeTekstowe.SuspendLayout();
            this.xtraTabPageWazenieIT.SuspendLayout();
            this.kbPanelWazenieIT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCzcionka)).BeginInit();
            this.groupControlCzcionka.SuspendLayout();
            this.kbPanelCzcionka.SuspendLayout();
            this.kbPanelDomyslneCzcionka.SuspendLayout();
            this.xtraTabPageFunkcjePrzyciskow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlModPracyFP)).BeginInit();
            this.groupControlModPracyFP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFunkcjePrzyciskow)).BeginInit();
            this.xtraTabControlFunkcjePrzyciskow.SuspendLayout();
            this.xtraTabPageWazenie.SuspendLayout();
            this.kbPanelPrzyciskiHYFP.SuspendLayout();
            this.kbPanelPUE71Przyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFunkcjePrzyciskowEkranu)).BeginInit();
            this.xtraTabControlFunkcjePrzyciskowEkranu.SuspendLayout();
            this.xtraTabPageFPE1.SuspendLayout();
            this.kbPanelHYFPE1.SuspendLayout();
            this.xtraTabPageFPE2.SuspendLayout();
            this.kbPanelFPE2.SuspendLayout();
            this.xtraTabPageFPE3.SuspendLayout();
            this.kbPanelFPE3.SuspendLayout();
            this.xtraTabPageFPE4.SuspendLayout();
            this.kbPanelFPE4.SuspendLayout();
            this.xtraTabPageKtp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFunkcjePrzyciskowKtp)).BeginInit();
            this.xtraTabControlFunkcjePrzyciskowKtp.SuspendLayout();
            this.xtraTabPageSqc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFunkcjePrzyciskowSqc)).BeginInit();
            this.xtraTabControlFunkcjePrzyciskowSqc.SuspendLayout();
            this.xtraTabPageBargraf.SuspendLayout();
            this.xtraScrollableControlBargraf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlBargraf)).BeginInit();
            this.xtraTabControlBargraf.SuspendLayout();
            this.xtraTabPage24.SuspendLayout();
            this.kbPanelSzybkieWazenie.SuspendLayout();
            this.xtraTabPage25.SuspendLayout();
            this.kbPanelSygnalizacjaProgowDowazania.SuspendLayout();
            this.xtraTabPage26.SuspendLayout();
            this.kbPanelLiniowy.SuspendLayout();
            this.xtraTabPageObszarRoboczyB.SuspendLayout();
            this.kbPanelObszarRoboczyB.SuspendLayout();
            this.kbPanelBargraf.SuspendLayout();
            this.xtraTabPageWykresPomiarow.SuspendLayout();
            this.xtraScrollableControl4.SuspendLayout();
            this.kbPanelWykresPomiarow.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageElementyEkranu;
            this.xtraTabControl1.Size = new System.Drawing.Size(902, 739);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageElementyEkranu,
            this.xtraTabPageInformacjeTekstowe,
            this.xtraTabPageFunkcjePrzyciskow,
            this.xtraTabPageBargraf,
            this.xtraTabPageWykresPomiarow});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // xtraTabPageElementyEkranu
            // 
            this.xtraTabPageElementyEkranu.Controls.Add(this.groupControlModPracEE);
            this.xtraTabPageElementyEkranu.Controls.Add(this.kbCheckEditEkranStandardowyEESqc);
            this.xtraTabPageElementyEkranu.Name = "xtraTabPageElementyEkranu";
            this.xtraTabPageElementyEkranu.Size = new System.Drawing.Size(900, 712);
            this.xtraTabPageElementyEkranu.Text = "Elementy ekranu";
            // 
            // groupControlModPracEE
            // 
            this.groupControlModPracEE.Controls.Add(this.xtraTabControlElementyEkranu);
            this.groupControlModPracEE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlModPracEE.Location = new System.Drawing.Point(0, 0);
            this.groupControlModPracEE.MinimumSize = new System.Drawing.Size(0, 150);
            this.groupControlModPracEE.Name = "groupControlModPracEE";
            this.groupControlModPracEE.Size = new System.Drawing.Size(900, 712);
            this.groupControlModPracEE.TabIndex = 1;
            this.groupControlModPracEE.Text = "Mod pracy:";
            // 
            // xtraTabControlElementyEkranu
            // 
            this.xtraTabControlElementyEkranu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlElementyEkranu.Location = new System.Drawing.Point(2, 21);
            this.xtraTabControlElementyEkranu.Name = "xtraTabControlElementyEkranu";
            this.xtraTabControlElementyEkranu.SelectedTabPage = this.xtraTabPageWazenieEE;
            this.xtraTabControlElementyEkranu.Size = new System.Drawing.Size(896, 689);
            this.xtraTabControlElementyEkranu.TabIndex = 0;
            this.xtraTabControlElementyEkranu.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWazenieEE,
            this.xtraTabPageLiczenieSztukEE,
            this.xtraTabPageOdchylkiEE,
            this.xtraTabPageDozowanieEE,
            this.xtraTabPageRecepturyEE,
            this.xtraTabPageKtpEE,
            this.xtraTabPageGestoscEE,
            this.xtraTabPageWazenieZwierzatEE,
            this.xtraTabPageWagaSamochodowaEE,
            this.xtraTabPageTransakcjeEE,
            this.xtraTabPageSqcEE});
            this.xtraTabControlElementyEkranu.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControlElementyEkranu.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControlElementyEkranu_SelectedPageChanging);
            // 
            // xtraTabPageWazenieEE
            // 
            this.xtraTabPageWazenieEE.Controls.Add(this.panelControlElementyEkranuMod);
            this.xtraTabPageWazenieEE.Name = "xtraTabPageWazenieEE";
            this.xtraTabPageWazenieEE.Size = new System.Drawing.Size(894, 662);
            this.xtraTabPageWazenieEE.Text = "Ważenie";
            // 
            // panelControlElementyEkranuMod
            // 
            this.panelControlElementyEkranuMod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlElementyEkranuMod.Controls.Add(this.kbPanelWEE2);
            this.panelControlElementyEkranuMod.Controls.Add(this.kbPanelWEE);
            this.panelControlElementyEkranuMod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlElementyEkranuMod.Location = new System.Drawing.Point(0, 0);
            this.panelControlElementyEkranuMod.Name = "panelControlElementyEkranuMod";
            this.panelControlElementyEkranuMod.Size = new System.Drawing.Size(894, 662);
            this.panelControlElementyEkranuMod.TabIndex = 6;
            // 
            // kbPanelWEE2
            // 
            this.kbPanelWEE2.Controls.Add(this.groupControlWEE4);
            this.kbPanelWEE2.Controls.Add(this.groupControlWEE2);
            this.kbPanelWEE2.Controls.Add(this.groupControlWEE3);
            this.kbPanelWEE2.Controls.Add(this.groupControlWEE1);
            this.kbPanelWEE2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWEE2.Location = new System.Drawing.Point(0, 40);
            this.kbPanelWEE2.Name = "kbPanelWEE2";
            this.kbPanelWEE2.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWEE2.Size = new System.Drawing.Size(894, 622);
            this.kbPanelWEE2.SpacingX = 6;
            this.kbPanelWEE2.SpacingY = 6;
            this.kbPanelWEE2.TabIndex = 1;
            // 
            // groupControlWEE4
            // 
            this.groupControlWEE4.Controls.Add(this.kbPanelWE4);
            this.groupControlWEE4.Location = new System.Drawing.Point(166, 266);
            this.groupControlWEE4.MinimumSize = new System.Drawing.Size(150, 220);
            this.groupControlWEE4.Name = "groupControlWEE4";
            this.groupControlWEE4.Size = new System.Drawing.Size(150, 220);
            this.groupControlWEE4.TabIndex = 3;
            this.groupControlWEE4.Text = "Elementy ekranu 4";
            // 
            // kbPanelWE4
            // 
            this.kbPanelWE4.Controls.Add(this.kbCheckEditGrafikiWEE4);
            this.kbPanelWE4.Controls.Add(this.kbCheckEditWykresWEE4);
            this.kbPanelWE4.Controls.Add(this.kbCheckEditPrzyciskiWEE4);
            this.kbPanelWE4.Controls.Add(this.kbCheckEditObszarRoboczyWEE4);
            this.kbPanelWE4.Controls.Add(this.kbCheckEditBargrafWEE4);
            this.kbPanelWE4.Controls.Add(this.kbCheckEditMasa2WEE4);
            this.kbPanelWE4.Controls.Add(this.kbCheckEditMasaWEE4);
            this.kbPanelWE4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWE4.Location = new System.Drawing.Point(2, 21);
            this.kbPanelWE4.Name = "kbPanelWE4";
            this.kbPanelWE4.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWE4.Size = new System.Drawing.Size(146, 197);
            this.kbPanelWE4.SpacingX = 6;
            this.kbPanelWE4.SpacingY = 6;
            this.kbPanelWE4.TabIndex = 2;
            // 
            // kbCheckEditGrafikiWEE4
            // 
            this.kbCheckEditGrafikiWEE4.Checked = false;
            this.kbCheckEditGrafikiWEE4.ControlHeight = 20;
            this.kbCheckEditGrafikiWEE4.ControlWidth = 20;
            this.kbCheckEditGrafikiWEE4.LabelText = "Grafiki:";
            this.kbCheckEditGrafikiWEE4.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditGrafikiWEE4.MinimumSize = new System.Drawing.Size(65, 20);
            this.kbCheckEditGrafikiWEE4.Name = "kbCheckEditGrafikiWEE4";
            this.kbCheckEditGrafikiWEE4.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditGrafikiWEE4.TabIndex = 16;
            // 
            // kbCheckEditWykresWEE4
            // 
            this.kbCheckEditWykresWEE4.Checked = false;
            this.kbCheckEditWykresWEE4.ControlHeight = 20;
            this.kbCheckEditWykresWEE4.ControlWidth = 20;
            this.kbCheckEditWykresWEE4.LabelText = "Wykres:";
            this.kbCheckEditWykresWEE4.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditWykresWEE4.MinimumSize = new System.Drawing.Size(70, 20);
            this.kbCheckEditWykresWEE4.Name = "kbCheckEditWykresWEE4";
            this.kbCheckEditWykresWEE4.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditWykresWEE4.TabIndex = 15;
            // 
            // kbCheckEditPrzyciskiWEE4
            // 
            this.kbCheckEditPrzyciskiWEE4.Checked = false;
            this.kbCheckEditPrzyciskiWEE4.ControlHeight = 20;
            this.kbCheckEditPrzyciskiWEE4.ControlWidth = 20;
            this.kbCheckEditPrzyciskiWEE4.LabelText = "Przyciski:";
            this.kbCheckEditPrzyciskiWEE4.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditPrzyciskiWEE4.MinimumSize = new System.Drawing.Size(75, 20);
            this.kbCheckEditPrzyciskiWEE4.Name = "kbCheckEditPrzyciskiWEE4";
            this.kbCheckEditPrzyciskiWEE4.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditPrzyciskiWEE4.TabIndex = 14;
            // 
            // kbCheckEditObszarRoboczyWEE4
            // 
            this.kbCheckEditObszarRoboczyWEE4.Checked = false;
            this.kbCheckEditObszarRoboczyWEE4.ControlHeight = 20;
            this.kbCheckEditObszarRoboczyWEE4.ControlWidth = 20;
            this.kbCheckEditObszarRoboczyWEE4.LabelText = "Obszar roboczy:";
            this.kbCheckEditObszarRoboczyWEE4.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditObszarRoboczyWEE4.MinimumSize = new System.Drawing.Size(110, 20);
            this.kbCheckEditObszarRoboczyWEE4.Name = "kbCheckEditObszarRoboczyWEE4";
            this.kbCheckEditObszarRoboczyWEE4.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditObszarRoboczyWEE4.TabIndex = 13;
            // 
            // kbCheckEditBargrafWEE4
            // 
            this.kbCheckEditBargrafWEE4.Checked = false;
            this.kbCheckEditBargrafWEE4.ControlHeight = 20;
            this.kbCheckEditBargrafWEE4.ControlWidth = 20;
            this.kbCheckEditBargrafWEE4.LabelText = "Bargraf:";
            this.kbCheckEditBargrafWEE4.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditBargrafWEE4.MinimumSize = new System.Drawing.Size(70, 20);
            this.kbCheckEditBargrafWEE4.Name = "kbCheckEditBargrafWEE4";
            this.kbCheckEditBargrafWEE4.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditBargrafWEE4.TabIndex = 12;
            // 
            // kbCheckEditMasa2WEE4
            // 
            this.kbCheckEditMasa2WEE4.Checked = false;
            this.kbCheckEditMasa2WEE4.ControlHeight = 20;
            this.kbCheckEditMasa2WEE4.ControlWidth = 20;
            this.kbCheckEditMasa2WEE4.LabelText = "Masa 2:";
            this.kbCheckEditMasa2WEE4.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditMasa2WEE4.MinimumSize = new System.Drawing.Size(69, 20);
            this.kbCheckEditMasa2WEE4.Name = "kbCheckEditMasa2WEE4";
            this.kbCheckEditMasa2WEE4.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditMasa2WEE4.TabIndex = 11;
            // 
            // kbCheckEditMasaWEE4
            // 
            this.kbCheckEditMasaWEE4.Checked = false;
            this.kbCheckEditMasaWEE4.ControlHeight = 20;
            this.kbCheckEditMasaWEE4.ControlWidth = 20;
            this.kbCheckEditMasaWEE4.LabelText = "Masa:";
            this.kbCheckEditMasaWEE4.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditMasaWEE4.MinimumSize = new System.Drawing.Size(59, 20);
            this.kbCheckEditMasaWEE4.Name = "kbCheckEditMasaWEE4";
            this.kbCheckEditMasaWEE4.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditMasaWEE4.TabIndex = 10;
            // 
            // groupControlWEE2
            // 
            this.groupControlWEE2.Controls.Add(this.kbPanelWE2);
            this.groupControlWEE2.Location = new System.Drawing.Point(166, 10);
            this.groupControlWEE2.MinimumSize = new System.Drawing.Size(150, 250);
            this.groupControlWEE2.Name = "groupControlWEE2";
            this.groupControlWEE2.Size = new System.Drawing.Size(150, 250);
            this.groupControlWEE2.TabIndex = 2;
            this.groupControlWEE2.Text = "Elementy ekranu 2";
            // 
            // kbPanelWE2
            // 
            this.kbPanelWE2.Controls.Add(this.kbCheckEditBazyDanychWEE2);
            this.kbPanelWE2.Controls.Add(this.kbCheckEditGrafikiWEE2);
            this.kbPanelWE2.Controls.Add(this.kbCheckEditWykresWEE2);
            this.kbPanelWE2.Controls.Add(this.kbCheckEditPrzyciskiWEE2);
            this.kbPanelWE2.Controls.Add(this.kbCheckEditObszarRoboczyWEE2);
            this.kbPanelWE2.Controls.Add(this.kbCheckEditBargrafWEE2);
            this.kbPanelWE2.Controls.Add(this.kbCheckEditMasa2WEE2);
            this.kbPanelWE2.Controls.Add(this.kbCheckEditMasaWEE2);
            this.kbPanelWE2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWE2.Location = new System.Drawing.Point(2, 21);
            this.kbPanelWE2.Name = "kbPanelWE2";
            this.kbPanelWE2.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWE2.Size = new System.Drawing.Size(146, 227);
            this.kbPanelWE2.SpacingX = 6;
            this.kbPanelWE2.SpacingY = 6;
            this.kbPanelWE2.TabIndex = 1;
            // 
            // kbCheckEditBazyDanychWEE2
            // 
            this.kbCheckEditBazyDanychWEE2.Checked = false;
            this.kbCheckEditBazyDanychWEE2.ControlHeight = 20;
            this.kbCheckEditBazyDanychWEE2.ControlWidth = 20;
            this.kbCheckEditBazyDanychWEE2.LabelText = "Bazy danych:";
            this.kbCheckEditBazyDanychWEE2.Location = new System.Drawing.Point(10, 192);
            this.kbCheckEditBazyDanychWEE2.MinimumSize = new System.Drawing.Size(96, 20);
            this.kbCheckEditBazyDanychWEE2.Name = "kbCheckEditBazyDanychWEE2";
            this.kbCheckEditBazyDanychWEE2.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditBazyDanychWEE2.TabIndex = 17;
            // 
            // kbCheckEditGrafikiWEE2
            // 
            this.kbCheckEditGrafikiWEE2.Checked = false;
            this.kbCheckEditGrafikiWEE2.ControlHeight = 20;
            this.kbCheckEditGrafikiWEE2.ControlWidth = 20;
            this.kbCheckEditGrafikiWEE2.LabelText = "Grafiki:";
            this.kbCheckEditGrafikiWEE2.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditGrafikiWEE2.MinimumSize = new System.Drawing.Size(65, 20);
            this.kbCheckEditGrafikiWEE2.Name = "kbCheckEditGrafikiWEE2";
            this.kbCheckEditGrafikiWEE2.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditGrafikiWEE2.TabIndex = 16;
            // 
            // kbCheckEditWykresWEE2
            // 
            this.kbCheckEditWykresWEE2.Checked = false;
            this.kbCheckEditWykresWEE2.ControlHeight = 20;
            this.kbCheckEditWykresWEE2.ControlWidth = 20;
            this.kbCheckEditWykresWEE2.LabelText = "Wykres:";
            this.kbCheckEditWykresWEE2.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditWykresWEE2.MinimumSize = new System.Drawing.Size(70, 20);
            this.kbCheckEditWykresWEE2.Name = "kbCheckEditWykresWEE2";
            this.kbCheckEditWykresWEE2.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditWykresWEE2.TabIndex = 15;
            // 
            // kbCheckEditPrzyciskiWEE2
            // 
            this.kbCheckEditPrzyciskiWEE2.Checked = false;
            this.kbCheckEditPrzyciskiWEE2.ControlHeight = 20;
            this.kbCheckEditPrzyciskiWEE2.ControlWidth = 20;
            this.kbCheckEditPrzyciskiWEE2.LabelText = "Przyciski:";
            this.kbCheckEditPrzyciskiWEE2.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditPrzyciskiWEE2.MinimumSize = new System.Drawing.Size(75, 20);
            this.kbCheckEditPrzyciskiWEE2.Name = "kbCheckEditPrzyciskiWEE2";
            this.kbCheckEditPrzyciskiWEE2.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditPrzyciskiWEE2.TabIndex = 14;
            // 
            // kbCheckEditObszarRoboczyWEE2
            // 
            this.kbCheckEditObszarRoboczyWEE2.Checked = false;
            this.kbCheckEditObszarRoboczyWEE2.ControlHeight = 20;
            this.kbCheckEditObszarRoboczyWEE2.ControlWidth = 20;
            this.kbCheckEditObszarRoboczyWEE2.LabelText = "Obszar roboczy:";
            this.kbCheckEditObszarRoboczyWEE2.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditObszarRoboczyWEE2.MinimumSize = new System.Drawing.Size(110, 20);
            this.kbCheckEditObszarRoboczyWEE2.Name = "kbCheckEditObszarRoboczyWEE2";
            this.kbCheckEditObszarRoboczyWEE2.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditObszarRoboczyWEE2.TabIndex = 13;
            // 
            // kbCheckEditBargrafWEE2
            // 
            this.kbCheckEditBargrafWEE2.Checked = false;
            this.kbCheckEditBargrafWEE2.ControlHeight = 20;
            this.kbCheckEditBargrafWEE2.ControlWidth = 20;
            this.kbCheckEditBargrafWEE2.LabelText = "Bargraf:";
            this.kbCheckEditBargrafWEE2.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditBargrafWEE2.MinimumSize = new System.Drawing.Size(70, 20);
            this.kbCheckEditBargrafWEE2.Name = "kbCheckEditBargrafWEE2";
            this.kbCheckEditBargrafWEE2.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditBargrafWEE2.TabIndex = 12;
            // 
            // kbCheckEditMasa2WEE2
            // 
            this.kbCheckEditMasa2WEE2.Checked = false;
            this.kbCheckEditMasa2WEE2.ControlHeight = 20;
            this.kbCheckEditMasa2WEE2.ControlWidth = 20;
            this.kbCheckEditMasa2WEE2.LabelText = "Masa 2:";
            this.kbCheckEditMasa2WEE2.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditMasa2WEE2.MinimumSize = new System.Drawing.Size(69, 20);
            this.kbCheckEditMasa2WEE2.Name = "kbCheckEditMasa2WEE2";
            this.kbCheckEditMasa2WEE2.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditMasa2WEE2.TabIndex = 11;
            // 
            // kbCheckEditMasaWEE2
            // 
            this.kbCheckEditMasaWEE2.Checked = false;
            this.kbCheckEditMasaWEE2.ControlHeight = 20;
            this.kbCheckEditMasaWEE2.ControlWidth = 20;
            this.kbCheckEditMasaWEE2.LabelText = "Masa:";
            this.kbCheckEditMasaWEE2.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditMasaWEE2.MinimumSize = new System.Drawing.Size(59, 20);
            this.kbCheckEditMasaWEE2.Name = "kbCheckEditMasaWEE2";
            this.kbCheckEditMasaWEE2.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditMasaWEE2.TabIndex = 10;
            // 
            // groupControlWEE3
            // 
            this.groupControlWEE3.Controls.Add(this.kbPanelWE3);
            this.groupControlWEE3.Location = new System.Drawing.Point(10, 266);
            this.groupControlWEE3.MinimumSize = new System.Drawing.Size(150, 220);
            this.groupControlWEE3.Name = "groupControlWEE3";
            this.groupControlWEE3.Size = new System.Drawing.Size(150, 220);
            this.groupControlWEE3.TabIndex = 1;
            this.groupControlWEE3.Text = "Elementy ekranu 3";
            // 
            // kbPanelWE3
            // 
            this.kbPanelWE3.Controls.Add(this.kbCheckEditGrafikiWEE3);
            this.kbPanelWE3.Controls.Add(this.kbCheckEditWykresWEE3);
            this.kbPanelWE3.Controls.Add(this.kbCheckEditPrzyciskiWEE3);
            this.kbPanelWE3.Controls.Add(this.kbCheckEditObszarRoboczyWEE3);
            this.kbPanelWE3.Controls.Add(this.kbCheckEditBargrafWEE3);
            this.kbPanelWE3.Controls.Add(this.kbCheckEditMasa2WEE3);
            this.kbPanelWE3.Controls.Add(this.kbCheckEditMasaWEE3);
            this.kbPanelWE3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWE3.Location = new System.Drawing.Point(2, 21);
            this.kbPanelWE3.Name = "kbPanelWE3";
            this.kbPanelWE3.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWE3.Size = new System.Drawing.Size(146, 197);
            this.kbPanelWE3.SpacingX = 6;
            this.kbPanelWE3.SpacingY = 6;
            this.kbPanelWE3.TabIndex = 2;
            // 
            // kbCheckEditGrafikiWEE3
            // 
            this.kbCheckEditGrafikiWEE3.Checked = false;
            this.kbCheckEditGrafikiWEE3.ControlHeight = 20;
            this.kbCheckEditGrafikiWEE3.ControlWidth = 20;
            this.kbCheckEditGrafikiWEE3.LabelText = "Grafiki:";
            this.kbCheckEditGrafikiWEE3.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditGrafikiWEE3.MinimumSize = new System.Drawing.Size(65, 20);
            this.kbCheckEditGrafikiWEE3.Name = "kbCheckEditGrafikiWEE3";
            this.kbCheckEditGrafikiWEE3.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditGrafikiWEE3.TabIndex = 16;
            // 
            // kbCheckEditWykresWEE3
            // 
            this.kbCheckEditWykresWEE3.Checked = false;
            this.kbCheckEditWykresWEE3.ControlHeight = 20;
            this.kbCheckEditWykresWEE3.ControlWidth = 20;
            this.kbCheckEditWykresWEE3.LabelText = "Wykres:";
            this.kbCheckEditWykresWEE3.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditWykresWEE3.MinimumSize = new System.Drawing.Size(70, 20);
            this.kbCheckEditWykresWEE3.Name = "kbCheckEditWykresWEE3";
            this.kbCheckEditWykresWEE3.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditWykresWEE3.TabIndex = 15;
            // 
            // kbCheckEditPrzyciskiWEE3
            // 
            this.kbCheckEditPrzyciskiWEE3.Checked = false;
            this.kbCheckEditPrzyciskiWEE3.ControlHeight = 20;
            this.kbCheckEditPrzyciskiWEE3.ControlWidth = 20;
            this.kbCheckEditPrzyciskiWEE3.LabelText = "Przyciski:";
            this.kbCheckEditPrzyciskiWEE3.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditPrzyciskiWEE3.MinimumSize = new System.Drawing.Size(75, 20);
            this.kbCheckEditPrzyciskiWEE3.Name = "kbCheckEditPrzyciskiWEE3";
            this.kbCheckEditPrzyciskiWEE3.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditPrzyciskiWEE3.TabIndex = 14;
            // 
            // kbCheckEditObszarRoboczyWEE3
            // 
            this.kbCheckEditObszarRoboczyWEE3.Checked = false;
            this.kbCheckEditObszarRoboczyWEE3.ControlHeight = 20;
            this.kbCheckEditObszarRoboczyWEE3.ControlWidth = 20;
            this.kbCheckEditObszarRoboczyWEE3.LabelText = "Obszar roboczy:";
            this.kbCheckEditObszarRoboczyWEE3.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditObszarRoboczyWEE3.MinimumSize = new System.Drawing.Size(110, 20);
            this.kbCheckEditObszarRoboczyWEE3.Name = "kbCheckEditObszarRoboczyWEE3";
            this.kbCheckEditObszarRoboczyWEE3.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditObszarRoboczyWEE3.TabIndex = 13;
            // 
            // kbCheckEditBargrafWEE3
            // 
            this.kbCheckEditBargrafWEE3.Checked = false;
            this.kbCheckEditBargrafWEE3.ControlHeight = 20;
            this.kbCheckEditBargrafWEE3.ControlWidth = 20;
            this.kbCheckEditBargrafWEE3.LabelText = "Bargraf:";
            this.kbCheckEditBargrafWEE3.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditBargrafWEE3.MinimumSize = new System.Drawing.Size(70, 20);
            this.kbCheckEditBargrafWEE3.Name = "kbCheckEditBargrafWEE3";
            this.kbCheckEditBargrafWEE3.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditBargrafWEE3.TabIndex = 12;
            // 
            // kbCheckEditMasa2WEE3
            // 
            this.kbCheckEditMasa2WEE3.Checked = false;
            this.kbCheckEditMasa2WEE3.ControlHeight = 20;
            this.kbCheckEditMasa2WEE3.ControlWidth = 20;
            this.kbCheckEditMasa2WEE3.LabelText = "Masa 2:";
            this.kbCheckEditMasa2WEE3.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditMasa2WEE3.MinimumSize = new System.Drawing.Size(69, 20);
            this.kbCheckEditMasa2WEE3.Name = "kbCheckEditMasa2WEE3";
            this.kbCheckEditMasa2WEE3.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditMasa2WEE3.TabIndex = 11;
            // 
            // kbCheckEditMasaWEE3
            // 
            this.kbCheckEditMasaWEE3.Checked = false;
            this.kbCheckEditMasaWEE3.ControlHeight = 20;
            this.kbCheckEditMasaWEE3.ControlWidth = 20;
            this.kbCheckEditMasaWEE3.LabelText = "Masa:";
            this.kbCheckEditMasaWEE3.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditMasaWEE3.MinimumSize = new System.Drawing.Size(59, 20);
            this.kbCheckEditMasaWEE3.Name = "kbCheckEditMasaWEE3";
            this.kbCheckEditMasaWEE3.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditMasaWEE3.TabIndex = 10;
            // 
            // groupControlWEE1
            // 
            this.groupControlWEE1.Controls.Add(this.kbPanelWE1);
            this.groupControlWEE1.Location = new System.Drawing.Point(10, 10);
            this.groupControlWEE1.MinimumSize = new System.Drawing.Size(150, 250);
            this.groupControlWEE1.Name = "groupControlWEE1";
            this.groupControlWEE1.Size = new System.Drawing.Size(150, 250);
            this.groupControlWEE1.TabIndex = 0;
            this.groupControlWEE1.Text = "Elementy ekranu 1";
            // 
            // kbPanelWE1
            // 
            this.kbPanelWE1.Controls.Add(this.kbCheckEditBazyDanychWEE1);
            this.kbPanelWE1.Controls.Add(this.kbCheckEditGrafikiWEE1);
            this.kbPanelWE1.Controls.Add(this.kbCheckEditWykresWEE1);
            this.kbPanelWE1.Controls.Add(this.kbCheckEditPrzyciskiWEE1);
            this.kbPanelWE1.Controls.Add(this.kbCheckEditObszarRoboczyWEE1);
            this.kbPanelWE1.Controls.Add(this.kbCheckEditBargrafWEE1);
            this.kbPanelWE1.Controls.Add(this.kbCheckEditMasa2WEE1);
            this.kbPanelWE1.Controls.Add(this.kbCheckEditMasaWEE1);
            this.kbPanelWE1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWE1.Location = new System.Drawing.Point(2, 21);
            this.kbPanelWE1.Name = "kbPanelWE1";
            this.kbPanelWE1.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWE1.Size = new System.Drawing.Size(146, 227);
            this.kbPanelWE1.SpacingX = 6;
            this.kbPanelWE1.SpacingY = 6;
            this.kbPanelWE1.TabIndex = 0;
            // 
            // kbCheckEditBazyDanychWEE1
            // 
            this.kbCheckEditBazyDanychWEE1.Checked = false;
            this.kbCheckEditBazyDanychWEE1.ControlHeight = 20;
            this.kbCheckEditBazyDanychWEE1.ControlWidth = 20;
            this.kbCheckEditBazyDanychWEE1.LabelText = "Bazy danych:";
            this.kbCheckEditBazyDanychWEE1.Location = new System.Drawing.Point(10, 192);
            this.kbCheckEditBazyDanychWEE1.MinimumSize = new System.Drawing.Size(96, 20);
            this.kbCheckEditBazyDanychWEE1.Name = "kbCheckEditBazyDanychWEE1";
            this.kbCheckEditBazyDanychWEE1.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditBazyDanychWEE1.TabIndex = 8;
            // 
            // kbCheckEditGrafikiWEE1
            // 
            this.kbCheckEditGrafikiWEE1.Checked = false;
            this.kbCheckEditGrafikiWEE1.ControlHeight = 20;
            this.kbCheckEditGrafikiWEE1.ControlWidth = 20;
            this.kbCheckEditGrafikiWEE1.LabelText = "Grafiki:";
            this.kbCheckEditGrafikiWEE1.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditGrafikiWEE1.MinimumSize = new System.Drawing.Size(65, 20);
            this.kbCheckEditGrafikiWEE1.Name = "kbCheckEditGrafikiWEE1";
            this.kbCheckEditGrafikiWEE1.Size = new System.Drawing.Size(110, 20);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
