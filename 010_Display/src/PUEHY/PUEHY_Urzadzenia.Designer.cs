namespace Display.PUEHY {
    public partial class PUEHY_Urzadzenia : PUEHY_BasicPanel {
        private void InitializeComponent() {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelKomputer = new MiroVex.KBPanel();
            this.kbTextControlHasloAutoryzacyjneK = new MiroVex.KBTextControl();
            this.groupControlE2RK = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelE2RK = new MiroVex.KBPanel();
            this.kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji = new MiroVex.KBCheckEdit();
            this.kbCheckEditBlokuWyborTowaruK = new MiroVex.KBCheckEdit();
            this.kbCheckEditSystemAktywnyK = new MiroVex.KBCheckEdit();
            this.kbMemoControlWzorzecWydrukuWazeniaK = new MiroVex.KBMemoControl();
            this.kbCheckEditTransmisjaCiaglaK = new MiroVex.KBCheckEdit();
            this.kbComboControlPortK = new MiroVex.KBComboControl();
            this.kbTextControlAdresK = new MiroVex.KBTextControl();
            this.xtraTabPageDrukarka1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControlDrukarka1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWydruki1 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelWydruki1 = new MiroVex.KBPanel();
            this.kbMemoControlWzorzecWydrukuRaportuSqc1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuRaportuTransakcji1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuSamochodu1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuGestosci1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuRaportuKtp1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuRaportuReceptury1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuRaportuDozowania1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuOpakowania1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuMagazynu1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuKontrahenta1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuOperatora1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuTowaru1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuKalibracji1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuZbiorczej1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuRaportuWazen1 = new MiroVex.KBMemoControl();
            this.kbMemoControlWzorzecWydrukuWazenia1 = new MiroVex.KBMemoControl();
            this.xtraTabPageAktywacjaWydrukow1 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelAktywacjaWydrukow1 = new MiroVex.KBPanel();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.kbCheckEditWzorzecWydrukuRaportuSqc1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuRaportuTransakcji1 = new MiroVex.KBCheckEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.kbCheckEditWzorzecWydrukuSamochodu1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuBiletuWyjazdowego1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuBiletuWjazdowego1 = new MiroVex.KBCheckEdit();
            this.panelControlSpaceKK5 = new DevExpress.XtraEditors.PanelControl();
            this.kbCheckEditWzorzecWydrukuGestosci1 = new MiroVex.KBCheckEdit();
            this.panelControlSpaceKK4 = new DevExpress.XtraEditors.PanelControl();
            this.kbCheckEditWzorzecWydrukuRaportuSredniejTary1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuRaportuKtp1 = new MiroVex.KBCheckEdit();
            this.panelControlSpaceKK3 = new DevExpress.XtraEditors.PanelControl();
            this.kbCheckEditWzorzecWydrukuSkladnikaReceptury1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuRaportuReceptury1 = new MiroVex.KBCheckEdit();
            this.panelControlSpaceKK2 = new DevExpress.XtraEditors.PanelControl();
            this.kbCheckEditWzorzecWydrukuRaportuDozowania1 = new MiroVex.KBCheckEdit();
            this.panelControlSpaceKK1 = new DevExpress.XtraEditors.PanelControl();
            this.kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuOpakowania1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuMagazynu1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuKontrahenta1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuOperatora1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuTowaru1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuKalibracji1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuZbiorczej1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuRaportuWazen1 = new MiroVex.KBCheckEdit();
            this.kbCheckEditWzorzecWydrukuWazenia1 = new MiroVex.KBCheckEdit();
            this.kbPanelDrukarka1 = new MiroVex.KBPanel();
            this.kbTextControlStronaKodowa1 = new MiroVex.KBTextControl();
            this.kbComboControlPort1 = new MiroVex.KBComboControl();
            this.xtraTabPageDrukarka2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControlDrukarka2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.kbPanelDrukarka2 = new MiroVex.KBPanel();
            this.kbTextControlStronaKodowa2 = new MiroVex.KBTextControl();
            this.kbComboControlPort2 = new MiroVex.KBComboControl();
            this.xtraTabPageDrukarka3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControlDrukarka3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.kbPanelDrukarka3 = new MiroVex.KBPanel();
            this.kbTextControlStronaKodowa3 = new MiroVex.KBTextControl();
            this.kbComboControlPort3 = new MiroVex.KBComboControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControlCzytnikKodowKreskowych = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControlWyborPola = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl5 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage14 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelTowarKK = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaTowarKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuTowarKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduTowarKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetTowarKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieTowarKK = new MiroVex.KBComboControl();
            this.xtraTabPage24 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelOperatorKK = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaOperatorKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuOperatorKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduOperatorKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetOperatorKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieOperatorKK = new MiroVex.KBComboControl();
            this.xtraTabPage15 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelKontrahentKK = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaKontrahentKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuKontrahentKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduKontrahentKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetKontrahentKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieKontrahentKK = new MiroVex.KBComboControl();
            this.xtraTabPage16 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelOpakowanieKK = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaOpakowanieKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuOpakowanieKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduOpakowanieKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetOpakowanieKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieOpakowanieKK = new MiroVex.KBComboControl();
            this.xtraTabPage17 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelMagazynZrodlowyKK = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetMagazynZrodlowyKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieMagazynZrodlowyKK = new MiroVex.KBComboControl();
            this.xtraTabPage18 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelMagazynDocelowyKK = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaMagazynDocelowyKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuMagazynDocelowyKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduMagazynDocelowyKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetMagazynDocelowyKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieMagazynDocelowyKK = new MiroVex.KBComboControl();
            this.xtraTabPage19 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelProcesDozowaniaKK = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaProcesDozowaniaKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuProcesDozowaniaKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduProcesDozowaniaKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetProcesDozowaniaKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieProcesDozowaniaKK = new MiroVex.KBComboControl();
            this.xtraTabPage20 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelRecepturaKK = new MiroVex.KBPanel();
            this.groupControlRecepturaKK = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelRSkladnikKK = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaRSkladnikKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuRSkladnikKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduRSkladnikKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetRSkladnikKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieRSkladnikKK = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaRecepturaKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuRecepturaKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduRecepturaKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetRecepturaKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieRecepturaKK = new MiroVex.KBComboControl();
            this.xtraTabPage21 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelZmienneUniwersalneKK = new MiroVex.KBPanel();
            this.groupControlZmU1 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelZmU1 = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaZmU1 = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuZmU1 = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduZmU1 = new MiroVex.KBTextControl();
            this.kbTextControlOffsetZmU1 = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieZmU1 = new MiroVex.KBComboControl();
            this.groupControlZmU2 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelZmU2 = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaZmU2 = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuZmU2 = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduZmU2 = new MiroVex.KBTextControl();
            this.kbTextControlOffsetZmU2 = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieZmU2 = new MiroVex.KBComboControl();
            this.groupControlZmU3 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelZmU3 = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaZmU3 = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuZmU3 = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduZmU3 = new MiroVex.KBTextControl();
            this.kbTextControlOffsetZmU3 = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieZmU3 = new MiroVex.KBComboControl();
            this.xtraTabPage22 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelNumerSeriiKK = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaNSeriiKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuNSeriiKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduNSeriiKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetNSeriiKK = new MiroVex.KBTextControl();
            this.kbCheckEditFiltrowanieNSeriiKK = new MiroVex.KBCheckEdit();
            this.xtraTabPage23 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelNumerPartiiKK = new MiroVex.KBPanel();
            this.kbTextControlZnacznikKoncaNPartiiKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuNPartiiKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduNPartiiKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetNPartiiKK = new MiroVex.KBTextControl();
            this.kbCheckEditFiltrowanieNPartiiKK = new MiroVex.KBCheckEdit();
            this.kbPanelCzytnikKodowKreskowych = new MiroVex.KBPanel();
            this.kbTextControlPrefiksKK = new MiroVex.KBTextControl();
            this.kbComboControlPortKK = new MiroVex.KBComboControl();
            this.kbTextControlSufiksKK = new MiroVex.KBTextControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelCzytnikKartTransponderowych = new MiroVex.KBPanel();
            this.kbComboControlPortKT = new MiroVex.KBComboControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelWyswietlaczDodatkowy = new MiroVex.KBPanel();
            this.kbMemoControlWzorzecWD = new MiroVex.KBMemoControl();
            this.kbComboControlPortWD = new MiroVex.KBComboControl();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelModbusRTU = new MiroVex.KBPanel();
            this.kbTextControlAdresMRTU = new MiroVex.KBTextControl();
            this.kbComboControlPortMRTU = new MiroVex.KBComboControl();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelUstawieniaZaawansowane = new MiroVex.KBPanel();
            this.kbComboControlLiczbaDrukarekZ = new MiroVex.KBComboControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.kbPanelKomputer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlE2RK)).BeginInit();
            this.groupControlE2RK.SuspendLayout();
            this.kbPanelE2RK.SuspendLayout();
            this.xtraTabPageDrukarka1.SuspendLayout();
            this.xtraScrollableControlDrukarka1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPageWydruki1.SuspendLayout();
            this.kbPanelWydruki1.SuspendLayout();
            this.xtraTabPageAktywacjaWydrukow1.SuspendLayout();
            this.kbPanelAktywacjaWydrukow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceKK5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceKK4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceKK3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceKK2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceKK1)).BeginInit();
            this.kbPanelDrukarka1.SuspendLayout();
            this.xtraTabPageDrukarka2.SuspendLayout();
            this.xtraScrollableControlDrukarka2.SuspendLayout();
            this.kbPanelDrukarka2.SuspendLayout();
            this.xtraTabPageDrukarka3.SuspendLayout();
            this.xtraScrollableControlDrukarka3.SuspendLayout();
            this.kbPanelDrukarka3.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.xtraScrollableControlCzytnikKodowKreskowych.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWyborPola)).BeginInit();
            this.groupControlWyborPola.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).BeginInit();
            this.xtraTabControl5.SuspendLayout();
            this.xtraTabPage14.SuspendLayout();
            this.kbPanelTowarKK.SuspendLayout();
            this.xtraTabPage24.SuspendLayout();
            this.kbPanelOperatorKK.SuspendLayout();
            this.xtraTabPage15.SuspendLayout();
            this.kbPanelKontrahentKK.SuspendLayout();
            this.xtraTabPage16.SuspendLayout();
            this.kbPanelOpakowanieKK.SuspendLayout();
            this.xtraTabPage17.SuspendLayout();
            this.kbPanelMagazynZrodlowyKK.SuspendLayout();
            this.xtraTabPage18.SuspendLayout();
            this.kbPanelMagazynDocelowyKK.SuspendLayout();
            this.xtraTabPage19.SuspendLayout();
            this.kbPanelProcesDozowaniaKK.SuspendLayout();
            this.xtraTabPage20.SuspendLayout();
            this.kbPanelRecepturaKK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRecepturaKK)).BeginInit();
            this.groupControlRecepturaKK.SuspendLayout();
            this.kbPanelRSkladnikKK.SuspendLayout();
            this.xtraTabPage21.SuspendLayout();
            this.kbPanelZmienneUniwersalneKK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU1)).BeginInit();
            this.groupControlZmU1.SuspendLayout();
            this.kbPanelZmU1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU2)).BeginInit();
            this.groupControlZmU2.SuspendLayout();
            this.kbPanelZmU2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU3)).BeginInit();
            this.groupControlZmU3.SuspendLayout();
            this.kbPanelZmU3.SuspendLayout();
            this.xtraTabPage22.SuspendLayout();
            this.kbPanelNumerSeriiKK.SuspendLayout();
            this.xtraTabPage23.SuspendLayout();
            this.kbPanelNumerPartiiKK.SuspendLayout();
            this.kbPanelCzytnikKodowKreskowych.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.kbPanelCzytnikKartTransponderowych.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.kbPanelWyswietlaczDodatkowy.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            this.kbPanelModbusRTU.SuspendLayout();
            this.xtraTabPage9.SuspendLayout();
            this.kbPanelUstawieniaZaawansowane.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(923, 2866);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPageDrukarka1,
            this.xtraTabPageDrukarka2,
            this.xtraTabPageDrukarka3,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage9});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.kbPanelKomputer);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(917, 2838);
            this.xtraTabPage1.Text = "Komputer";
            // 
            // kbPanelKomputer
            // 
            this.kbPanelKomputer.Controls.Add(this.kbTextControlHasloAutoryzacyjneK);
            this.kbPanelKomputer.Controls.Add(this.groupControlE2RK);
            this.kbPanelKomputer.Controls.Add(this.kbMemoControlWzorzecWydrukuWazeniaK);
            this.kbPanelKomputer.Controls.Add(this.kbCheckEditTransmisjaCiaglaK);
            this.kbPanelKomputer.Controls.Add(this.kbComboControlPortK);
            this.kbPanelKomputer.Controls.Add(this.kbTextControlAdresK);
            this.kbPanelKomputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelKomputer.Location = new System.Drawing.Point(0, 0);
            this.kbPanelKomputer.Name = "kbPanelKomputer";
            this.kbPanelKomputer.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelKomputer.Size = new System.Drawing.Size(917, 2838);
            this.kbPanelKomputer.SpacingX = 6;
            this.kbPanelKomputer.SpacingY = 6;
            this.kbPanelKomputer.TabIndex = 0;
            // 
            // kbTextControlHasloAutoryzacyjneK
            // 
            this.kbTextControlHasloAutoryzacyjneK.ControlHeight = 20;
            this.kbTextControlHasloAutoryzacyjneK.ControlWidth = 250;
            this.kbTextControlHasloAutoryzacyjneK.LabelText = "Hasło autoryzacyjne:";
            this.kbTextControlHasloAutoryzacyjneK.Location = new System.Drawing.Point(10, 300);
            this.kbTextControlHasloAutoryzacyjneK.MinimumSize = new System.Drawing.Size(364, 20);
            this.kbTextControlHasloAutoryzacyjneK.Name = "kbTextControlHasloAutoryzacyjneK";
            this.kbTextControlHasloAutoryzacyjneK.Size = new System.Drawing.Size(395, 20);
            this.kbTextControlHasloAutoryzacyjneK.TabIndex = 5;
            this.kbTextControlHasloAutoryzacyjneK.TextValue = "---";
            // 
            // groupControlE2RK
            // 
            this.groupControlE2RK.Controls.Add(this.kbPanelE2RK);
            this.groupControlE2RK.Location = new System.Drawing.Point(10, 194);
            this.groupControlE2RK.Name = "groupControlE2RK";
            this.groupControlE2RK.Size = new System.Drawing.Size(395, 100);
            this.groupControlE2RK.TabIndex = 4;
            this.groupControlE2RK.Text = "E2R System";
            // 
            // kbPanelE2RK
            // 
            this.kbPanelE2RK.Controls.Add(this.kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji);
            this.kbPanelE2RK.Controls.Add(this.kbCheckEditBlokuWyborTowaruK);
            this.kbPanelE2RK.Controls.Add(this.kbCheckEditSystemAktywnyK);
            this.kbPanelE2RK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelE2RK.Location = new System.Drawing.Point(2, 21);
            this.kbPanelE2RK.Name = "kbPanelE2RK";
            this.kbPanelE2RK.Size = new System.Drawing.Size(391, 77);
            this.kbPanelE2RK.SpacingX = 6;
            this.kbPanelE2RK.SpacingY = 6;
            this.kbPanelE2RK.TabIndex = 2;
            // 
            // kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji
            // 
            this.kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.Checked = false;
            this.kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.ControlHeight = 20;
            this.kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.ControlWidth = 20;
            this.kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.LabelText = "Blokada synchronizacji procesów identyfikacji:";
            this.kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.Location = new System.Drawing.Point(0, 52);
            this.kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.MinimumSize = new System.Drawing.Size(259, 20);
            this.kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.Name = "kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji";
            this.kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.Size = new System.Drawing.Size(259, 20);
            this.kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.TabIndex = 2;
            // 
            // kbCheckEditBlokuWyborTowaruK
            // 
            this.kbCheckEditBlokuWyborTowaruK.Checked = false;
            this.kbCheckEditBlokuWyborTowaruK.ControlHeight = 20;
            this.kbCheckEditBlokuWyborTowaruK.ControlWidth = 20;
            this.kbCheckEditBlokuWyborTowaruK.LabelText = "Blokuj wybór towaru:";
            this.kbCheckEditBlokuWyborTowaruK.Location = new System.Drawing.Point(0, 26);
            this.kbCheckEditBlokuWyborTowaruK.MinimumSize = new System.Drawing.Size(136, 20);
            this.kbCheckEditBlokuWyborTowaruK.Name = "kbCheckEditBlokuWyborTowaruK";
            this.kbCheckEditBlokuWyborTowaruK.Size = new System.Drawing.Size(259, 20);
            this.kbCheckEditBlokuWyborTowaruK.TabIndex = 1;
            // 
            // kbCheckEditSystemAktywnyK
            // 
            this.kbCheckEditSystemAktywnyK.Checked = false;
            this.kbCheckEditSystemAktywnyK.ControlHeight = 20;
            this.kbCheckEditSystemAktywnyK.ControlWidth = 20;
            this.kbCheckEditSystemAktywnyK.LabelText = "System aktywny:";
            this.kbCheckEditSystemAktywnyK.Location = new System.Drawing.Point(0, 0);
            this.kbCheckEditSystemAktywnyK.MinimumSize = new System.Drawing.Size(114, 20);
            this.kbCheckEditSystemAktywnyK.Name = "kbCheckEditSystemAktywnyK";
            this.kbCheckEditSystemAktywnyK.Size = new System.Drawing.Size(259, 20);
            this.kbCheckEditSystemAktywnyK.TabIndex = 0;
            // 
            // kbMemoControlWzorzecWydrukuWazeniaK
            // 
            this.kbMemoControlWzorzecWydrukuWazeniaK.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuWazeniaK.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuWazeniaK.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuWazeniaK.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuWazeniaK.LabelText = "Wzorzec wydruku ważenia:";
            this.kbMemoControlWzorzecWydrukuWazeniaK.Location = new System.Drawing.Point(10, 88);
            this.kbMemoControlWzorzecWydrukuWazeniaK.MinimumSize = new System.Drawing.Size(395, 100);
            this.kbMemoControlWzorzecWydrukuWazeniaK.Name = "kbMemoControlWzorzecWydrukuWazeniaK";
            this.kbMemoControlWzorzecWydrukuWazeniaK.Size = new System.Drawing.Size(395, 100);
            this.kbMemoControlWzorzecWydrukuWazeniaK.TabIndex = 3;
            this.kbMemoControlWzorzecWydrukuWazeniaK.TextValue = "";
            // 
            // kbCheckEditTransmisjaCiaglaK
            // 
            this.kbCheckEditTransmisjaCiaglaK.Checked = false;
            this.kbCheckEditTransmisjaCiaglaK.ControlHeight = 20;
            this.kbCheckEditTransmisjaCiaglaK.ControlWidth = 250;
            this.kbCheckEditTransmisjaCiaglaK.LabelText = "Transmisja ciągła:";
            this.kbCheckEditTransmisjaCiaglaK.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditTransmisjaCiaglaK.MinimumSize = new System.Drawing.Size(350, 20);
            this.kbCheckEditTransmisjaCiaglaK.Name = "kbCheckEditTransmisjaCiaglaK";
            this.kbCheckEditTransmisjaCiaglaK.Size = new System.Drawing.Size(395, 20);
            this.kbCheckEditTransmisjaCiaglaK.TabIndex = 2;
            // 
            // kbComboControlPortK
            // 
            this.kbComboControlPortK.ControlHeight = 20;
            this.kbComboControlPortK.ControlWidth = 250;
            this.kbComboControlPortK.EditValue = null;
            this.kbComboControlPortK.LabelText = "Port:";
            this.kbComboControlPortK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPortK.MinimumSize = new System.Drawing.Size(283, 20);
            this.kbComboControlPortK.Name = "kbComboControlPortK";
            this.kbComboControlPortK.Size = new System.Drawing.Size(395, 20);
            this.kbComboControlPortK.TabIndex = 0;
            this.kbComboControlPortK.TextValue = "---";
            // 
            // kbTextControlAdresK
            // 
            this.kbTextControlAdresK.ControlHeight = 20;
            this.kbTextControlAdresK.ControlWidth = 250;
            this.kbTextControlAdresK.LabelText = "Adres:";
            this.kbTextControlAdresK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlAdresK.MinimumSize = new System.Drawing.Size(291, 20);
            this.kbTextControlAdresK.Name = "kbTextControlAdresK";
            this.kbTextControlAdresK.Size = new System.Drawing.Size(395, 20);
            this.kbTextControlAdresK.TabIndex = 0;
            this.kbTextControlAdresK.TextValue = "---";
            // 
            // xtraTabPageDrukarka1
            // 
            this.xtraTabPageDrukarka1.Controls.Add(this.xtraScrollableControlDrukarka1);
            this.xtraTabPageDrukarka1.Name = "xtraTabPageDrukarka1";
            this.xtraTabPageDrukarka1.Size = new System.Drawing.Size(917, 2838);
            this.xtraTabPageDrukarka1.Text = "Drukarka 1";
            // 
            // xtraScrollableControlDrukarka1
            // 
            this.xtraScrollableControlDrukarka1.Controls.Add(this.xtraTabControl2);
            this.xtraScrollableControlDrukarka1.Controls.Add(this.kbPanelDrukarka1);
            this.xtraScrollableControlDrukarka1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControlDrukarka1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControlDrukarka1.Name = "xtraScrollableControlDrukarka1";
            this.xtraScrollableControlDrukarka1.Size = new System.Drawing.Size(917, 2838);
            this.xtraScrollableControlDrukarka1.TabIndex = 1;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 42);
            this.xtraTabControl2.MinimumSize = new System.Drawing.Size(0, 100);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPageWydruki1;
            this.xtraTabControl2.Size = new System.Drawing.Size(917, 2796);
            this.xtraTabControl2.TabIndex = 3;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWydruki1,
            this.xtraTabPageAktywacjaWydrukow1});
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl2.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // xtraTabPageWydruki1
            // 
            this.xtraTabPageWydruki1.Controls.Add(this.kbPanelWydruki1);
            this.xtraTabPageWydruki1.Name = "xtraTabPageWydruki1";
            this.xtraTabPageWydruki1.Size = new System.Drawing.Size(911, 2768);
            this.xtraTabPageWydruki1.Text = "Wydruki";
            // 
            // kbPanelWydruki1
            // 
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuRaportuSqc1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuRaportuTransakcji1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuSamochodu1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuGestosci1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuRaportuKtp1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuRaportuReceptury1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuRaportuDozowania1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuOpakowania1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuMagazynu1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuKontrahenta1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuOperatora1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuTowaru1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuKalibracji1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuZbiorczej1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuRaportuWazen1);
            this.kbPanelWydruki1.Controls.Add(this.kbMemoControlWzorzecWydrukuWazenia1);
            this.kbPanelWydruki1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWydruki1.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWydruki1.Name = "kbPanelWydruki1";
            this.kbPanelWydruki1.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWydruki1.Size = new System.Drawing.Size(911, 2768);
            this.kbPanelWydruki1.SpacingX = 6;
            this.kbPanelWydruki1.SpacingY = 6;
            this.kbPanelWydruki1.TabIndex = 1;
            // 
            // kbMemoControlWzorzecWydrukuRaportuSqc1
            // 
            this.kbMemoControlWzorzecWydrukuRaportuSqc1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuRaportuSqc1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuRaportuSqc1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuRaportuSqc1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuRaportuSqc1.LabelText = "Wzorzec wydruku raportu SQC:";
            this.kbMemoControlWzorzecWydrukuRaportuSqc1.Location = new System.Drawing.Point(10, 2448);
            this.kbMemoControlWzorzecWydrukuRaportuSqc1.MinimumSize = new System.Drawing.Size(416, 100);
            this.kbMemoControlWzorzecWydrukuRaportuSqc1.Name = "kbMemoControlWzorzecWydrukuRaportuSqc1";
            this.kbMemoControlWzorzecWydrukuRaportuSqc1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuRaportuSqc1.TabIndex = 23;
            this.kbMemoControlWzorzecWydrukuRaportuSqc1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuRaportuTransakcji1
            // 
            this.kbMemoControlWzorzecWydrukuRaportuTransakcji1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuRaportuTransakcji1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuRaportuTransakcji1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuRaportuTransakcji1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuRaportuTransakcji1.LabelText = "Wzorzec wydruku raportu transakcji:";
            this.kbMemoControlWzorzecWydrukuRaportuTransakcji1.Location = new System.Drawing.Point(10, 2342);
            this.kbMemoControlWzorzecWydrukuRaportuTransakcji1.MinimumSize = new System.Drawing.Size(443, 100);
            this.kbMemoControlWzorzecWydrukuRaportuTransakcji1.Name = "kbMemoControlWzorzecWydrukuRaportuTransakcji1";
            this.kbMemoControlWzorzecWydrukuRaportuTransakcji1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuRaportuTransakcji1.TabIndex = 22;
            this.kbMemoControlWzorzecWydrukuRaportuTransakcji1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuSamochodu1
            // 
            this.kbMemoControlWzorzecWydrukuSamochodu1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuSamochodu1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuSamochodu1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuSamochodu1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuSamochodu1.LabelText = "Wzorzec wydruku samochodu:";
            this.kbMemoControlWzorzecWydrukuSamochodu1.Location = new System.Drawing.Point(10, 2236);
            this.kbMemoControlWzorzecWydrukuSamochodu1.MinimumSize = new System.Drawing.Size(412, 100);
            this.kbMemoControlWzorzecWydrukuSamochodu1.Name = "kbMemoControlWzorzecWydrukuSamochodu1";
            this.kbMemoControlWzorzecWydrukuSamochodu1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuSamochodu1.TabIndex = 21;
            this.kbMemoControlWzorzecWydrukuSamochodu1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1
            // 
            this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.LabelText = "Wzorzec wydruku raportu wagi samochodowej:";
            this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.Location = new System.Drawing.Point(10, 2130);
            this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.MinimumSize = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.Name = "kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1";
            this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.TabIndex = 20;
            this.kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuWazeniaKontrolnego1
            // 
            this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.LabelText = "Wzorzec wydruku ważenia kontrolnego:";
            this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.Location = new System.Drawing.Point(10, 2024);
            this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.MinimumSize = new System.Drawing.Size(458, 100);
            this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.Name = "kbMemoControlWzorzecWydrukuWazeniaKontrolnego1";
            this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.TabIndex = 19;
            this.kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuBiletuWyjazdowego1
            // 
            this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.LabelText = "Wzorzec wydruku biletu wyjazdowego:";
            this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.Location = new System.Drawing.Point(10, 1918);
            this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.MinimumSize = new System.Drawing.Size(453, 100);
            this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.Name = "kbMemoControlWzorzecWydrukuBiletuWyjazdowego1";
            this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.TabIndex = 18;
            this.kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuBiletuWjazdowego1
            // 
            this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1.LabelText = "Wzorzec wydruku biletu wjazdowego:";
            this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1.Location = new System.Drawing.Point(10, 1812);
            this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1.MinimumSize = new System.Drawing.Size(447, 100);
            this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1.Name = "kbMemoControlWzorzecWydrukuBiletuWjazdowego1";
            this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1.TabIndex = 17;
            this.kbMemoControlWzorzecWydrukuBiletuWjazdowego1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuGestosci1
            // 
            this.kbMemoControlWzorzecWydrukuGestosci1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuGestosci1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuGestosci1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuGestosci1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuGestosci1.LabelText = "Wzorzec wydruku gęstości:";
            this.kbMemoControlWzorzecWydrukuGestosci1.Location = new System.Drawing.Point(10, 1706);
            this.kbMemoControlWzorzecWydrukuGestosci1.MinimumSize = new System.Drawing.Size(395, 100);
            this.kbMemoControlWzorzecWydrukuGestosci1.Name = "kbMemoControlWzorzecWydrukuGestosci1";
            this.kbMemoControlWzorzecWydrukuGestosci1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuGestosci1.TabIndex = 16;
            this.kbMemoControlWzorzecWydrukuGestosci1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuRaportuSredniejTary1
            // 
            this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1.LabelText = "Wzorzec wydruku raportu średniej tary:";
            this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1.Location = new System.Drawing.Point(10, 1600);
            this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1.MinimumSize = new System.Drawing.Size(457, 100);
            this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1.Name = "kbMemoControlWzorzecWydrukuRaportuSredniejTary1";
            this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1.TabIndex = 15;
            this.kbMemoControlWzorzecWydrukuRaportuSredniejTary1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuRaportuKtp1
            // 
            this.kbMemoControlWzorzecWydrukuRaportuKtp1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuRaportuKtp1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuRaportuKtp1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuRaportuKtp1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuRaportuKtp1.LabelText = "Wzorzec wydruku raportu KTP:";
            this.kbMemoControlWzorzecWydrukuRaportuKtp1.Location = new System.Drawing.Point(10, 1494);
            this.kbMemoControlWzorzecWydrukuRaportuKtp1.MinimumSize = new System.Drawing.Size(414, 100);
            this.kbMemoControlWzorzecWydrukuRaportuKtp1.Name = "kbMemoControlWzorzecWydrukuRaportuKtp1";
            this.kbMemoControlWzorzecWydrukuRaportuKtp1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuRaportuKtp1.TabIndex = 14;
            this.kbMemoControlWzorzecWydrukuRaportuKtp1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuSkladnikaReceptury1
            // 
            this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1.LabelText = "Wzorzec wydruku składnika receptury:";
            this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1.Location = new System.Drawing.Point(10, 1388);
            this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1.MinimumSize = new System.Drawing.Size(452, 100);
            this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1.Name = "kbMemoControlWzorzecWydrukuSkladnikaReceptury1";
            this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1.TabIndex = 13;
            this.kbMemoControlWzorzecWydrukuSkladnikaReceptury1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuRaportuReceptury1
            // 
            this.kbMemoControlWzorzecWydrukuRaportuReceptury1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuRaportuReceptury1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuRaportuReceptury1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuRaportuReceptury1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuRaportuReceptury1.LabelText = "Wzorzec wydruku raportu receptury:";
            this.kbMemoControlWzorzecWydrukuRaportuReceptury1.Location = new System.Drawing.Point(10, 1282);
            this.kbMemoControlWzorzecWydrukuRaportuReceptury1.MinimumSize = new System.Drawing.Size(442, 100);
            this.kbMemoControlWzorzecWydrukuRaportuReceptury1.Name = "kbMemoControlWzorzecWydrukuRaportuReceptury1";
            this.kbMemoControlWzorzecWydrukuRaportuReceptury1.Size = new System.Drawing.Size(496, 100);
            this.kbMemoControlWzorzecWydrukuRaportuReceptury1.TabIndex = 12;
            this.kbMemoControlWzorzecWydrukuRaportuReceptury1.TextValue = "";
            // 
            // kbMemoControlWzorzecWydrukuRaportuDozowania1
            // 
            this.kbMemoControlWzorzecWydrukuRaportuDozowania1.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuRaportuDozowania1.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuRaportuDozowania1.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuRaportuDozowania1.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuRaportuDozowania1.LabelText = "Wzorzec wydruku raportu dozowania:";
            this.kbMemoControlWzorzecWydrukuRaportuDozowania1.Location = new System.Drawing.Point(10, 1176);
            this.kbMemoControlWzorzecWydrukuRaportuDozowania1.MinimumSize = new System.Drawing.Size(448, 100);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
