namespace Display.GARLEVIA.View.ParamsControls
{
    public partial class DevicesUserControl : Display.GARLEVIA.View.BaseControl.BaseControl
    {
        private void InitializeComponent()
        {
            this.devicesXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.computerXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanel1 = new MiroVex.KBPanel();
            this.kbComboControlBlokujWyborTowaru = new MiroVex.KBComboControl();
            this.kbComboControlSystemAktywny = new MiroVex.KBComboControl();
            this.kbMemoControlProjektWydrukuWazenia = new MiroVex.KBMemoControl();
            this.kbComboControlTransmisjaCiagla = new MiroVex.KBComboControl();
            this.kbTextControlAdres = new MiroVex.KBTextControl();
            this.kbComboControlPort = new MiroVex.KBComboControl();
            this.printerXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanel2 = new MiroVex.KBPanel();
            this.kbTextControlDrukarkaKodySterujace = new MiroVex.KBTextControl();
            this.kbTextControlDrukarkaStronaKodowa = new MiroVex.KBTextControl();
            this.kbComboControlDrukarkaUtrzymajPolaczenieTCP = new MiroVex.KBComboControl();
            this.kbTextControlDrukarkaPortIp = new MiroVex.KBTextControl();
            this.kbTextControlDrukarkaAdresIp = new MiroVex.KBTextControl();
            this.kbComboControlDrukarkaPort = new MiroVex.KBComboControl();
            this.groupControlDrukarkaWydruki = new DevExpress.XtraEditors.GroupControl();
            this.kbPanel3 = new MiroVex.KBPanel();
            this.kbMemoControlPW_Pipety = new MiroVex.KBMemoControl();
            this.kbMemoControlPW_Receptury = new MiroVex.KBMemoControl();
            this.kbMemoControlPW_WarunkowSrodowiskowych = new MiroVex.KBMemoControl();
            this.kbMemoControlPW_Opakowania = new MiroVex.KBMemoControl();
            this.kbMemoControlPW_Magazynu = new MiroVex.KBMemoControl();
            this.kbMemoControlPW_Klienta = new MiroVex.KBMemoControl();
            this.kbMemoControlPW_Uzytkownika = new MiroVex.KBMemoControl();
            this.kbMemoControlPW_Towaru = new MiroVex.KBMemoControl();
            this.barcodeReaderXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanel4 = new MiroVex.KBPanel();
            this.kbTextControlSufix = new MiroVex.KBTextControl();
            this.kbTextControlPrefix = new MiroVex.KBTextControl();
            this.kbComboControlBCPort = new MiroVex.KBComboControl();
            this.groupControlWyborPola = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControlBCFields = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageTowar = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelTowarKK = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiTowar = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaTowarKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuTowarKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduTowarKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetTowarKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieTowarKK = new MiroVex.KBComboControl();
            this.xtraTabPageOperator = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelOperatorKK = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiOperator = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaOperatorKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuOperatorKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduOperatorKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetOperatorKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieOperatorKK = new MiroVex.KBComboControl();
            this.xtraTabPageKontrahent = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelKontrahentKK = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiKontrahent = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaKontrahentKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuKontrahentKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduKontrahentKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetKontrahentKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieKontrahentKK = new MiroVex.KBComboControl();
            this.xtraTabPageOpakowanie = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelOpakowanieKK = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiOpakowanie = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaOpakowanieKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuOpakowanieKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduOpakowanieKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetOpakowanieKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieOpakowanieKK = new MiroVex.KBComboControl();
            this.xtraTabPageMagazyn = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelMagazynZrodlowyKK = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiMagazyn = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetMagazynZrodlowyKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieMagazynZrodlowyKK = new MiroVex.KBComboControl();
            this.xtraTabPageReceptura = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelRecepturaKK = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiReceptura = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaRecepturaKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuRecepturaKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduRecepturaKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetRecepturaKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieRecepturaKK = new MiroVex.KBComboControl();
            this.xtraTabPagePipeta = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelMagazynDocelowyKK = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiPipeta = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaPpipetaKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuPpipetaKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKodunPpipetaKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetPpipetaKK = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowaniePpipetaKK = new MiroVex.KBComboControl();
            this.xtraTabPageSeria = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelNumerSeriiKK = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiSeria = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaNSeriiKK = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuNSeriiKK = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduNSeriiKK = new MiroVex.KBTextControl();
            this.kbTextControlOffsetNSeriiKK = new MiroVex.KBTextControl();
            this.kbCheckEditFiltrowanieNSeriiKK = new MiroVex.KBComboControl();
            this.xtraTabPageZmienneUniwersalne = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelZmienneUniwersalneKK = new MiroVex.KBPanel();
            this.groupControlZmU4 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanel5 = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiZU4 = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaZmU4 = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuZmU4 = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduZmU4 = new MiroVex.KBTextControl();
            this.kbTextControlOffsetZmU4 = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieZmU4 = new MiroVex.KBComboControl();
            this.groupControlZmU5 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanel6 = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiZU5 = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaZmU5 = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuZmU5 = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduZmU5 = new MiroVex.KBTextControl();
            this.kbTextControlOffsetZmU5 = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieZmU5 = new MiroVex.KBComboControl();
            this.groupControlZmU1 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelZmU1 = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiZU1 = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaZmU1 = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuZmU1 = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduZmU1 = new MiroVex.KBTextControl();
            this.kbTextControlOffsetZmU1 = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieZmU1 = new MiroVex.KBComboControl();
            this.groupControlZmU2 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelZmU2 = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiZU2 = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaZmU2 = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuZmU2 = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduZmU2 = new MiroVex.KBTextControl();
            this.kbTextControlOffsetZmU2 = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieZmU2 = new MiroVex.KBComboControl();
            this.groupControlZmU3 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelZmU3 = new MiroVex.KBPanel();
            this.kbComboControlPominZnacznikiZU3 = new MiroVex.KBComboControl();
            this.kbTextControlZnacznikKoncaZmU3 = new MiroVex.KBTextControl();
            this.kbTextControlZnacznikPoczatkuZmU3 = new MiroVex.KBTextControl();
            this.kbTextControlDlugoscKoduZmU3 = new MiroVex.KBTextControl();
            this.kbTextControlOffsetZmU3 = new MiroVex.KBTextControl();
            this.kbComboControlFiltrowanieZmU3 = new MiroVex.KBComboControl();
            this.transponderCardReaderXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelCzytnikKartTransponderowych = new MiroVex.KBPanel();
            this.kbComboControlPortKT = new MiroVex.KBComboControl();
            this.additionalDisplayerXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelWyswietlaczDodatkowy = new MiroVex.KBPanel();
            this.kbMemoControlWzorzecWD = new MiroVex.KBMemoControl();
            this.kbComboControlPortWD = new MiroVex.KBComboControl();
            this.enviromentModuleXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanel7 = new MiroVex.KBPanel();
            this.kbTextControlAdresModulSrodowiskowy = new MiroVex.KBTextControl();
            this.kbComboControlPortModulSrodowiskowy = new MiroVex.KBComboControl();
            ((System.ComponentModel.ISupportInitialize)(this.devicesXtraTabControl)).BeginInit();
            this.devicesXtraTabControl.SuspendLayout();
            this.computerXtraTabPage.SuspendLayout();
            this.kbPanel1.SuspendLayout();
            this.printerXtraTabPage.SuspendLayout();
            this.kbPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDrukarkaWydruki)).BeginInit();
            this.groupControlDrukarkaWydruki.SuspendLayout();
            this.kbPanel3.SuspendLayout();
            this.barcodeReaderXtraTabPage.SuspendLayout();
            this.kbPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWyborPola)).BeginInit();
            this.groupControlWyborPola.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlBCFields)).BeginInit();
            this.xtraTabControlBCFields.SuspendLayout();
            this.xtraTabPageTowar.SuspendLayout();
            this.kbPanelTowarKK.SuspendLayout();
            this.xtraTabPageOperator.SuspendLayout();
            this.kbPanelOperatorKK.SuspendLayout();
            this.xtraTabPageKontrahent.SuspendLayout();
            this.kbPanelKontrahentKK.SuspendLayout();
            this.xtraTabPageOpakowanie.SuspendLayout();
            this.kbPanelOpakowanieKK.SuspendLayout();
            this.xtraTabPageMagazyn.SuspendLayout();
            this.kbPanelMagazynZrodlowyKK.SuspendLayout();
            this.xtraTabPageReceptura.SuspendLayout();
            this.kbPanelRecepturaKK.SuspendLayout();
            this.xtraTabPagePipeta.SuspendLayout();
            this.kbPanelMagazynDocelowyKK.SuspendLayout();
            this.xtraTabPageSeria.SuspendLayout();
            this.kbPanelNumerSeriiKK.SuspendLayout();
            this.xtraTabPageZmienneUniwersalne.SuspendLayout();
            this.kbPanelZmienneUniwersalneKK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU4)).BeginInit();
            this.groupControlZmU4.SuspendLayout();
            this.kbPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU5)).BeginInit();
            this.groupControlZmU5.SuspendLayout();
            this.kbPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU1)).BeginInit();
            this.groupControlZmU1.SuspendLayout();
            this.kbPanelZmU1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU2)).BeginInit();
            this.groupControlZmU2.SuspendLayout();
            this.kbPanelZmU2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU3)).BeginInit();
            this.groupControlZmU3.SuspendLayout();
            this.kbPanelZmU3.SuspendLayout();
            this.transponderCardReaderXtraTabPage.SuspendLayout();
            this.kbPanelCzytnikKartTransponderowych.SuspendLayout();
            this.additionalDisplayerXtraTabPage.SuspendLayout();
            this.kbPanelWyswietlaczDodatkowy.SuspendLayout();
            this.enviromentModuleXtraTabPage.SuspendLayout();
            this.kbPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // devicesXtraTabControl
            // 
            this.devicesXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devicesXtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.devicesXtraTabControl.Name = "devicesXtraTabControl";
            this.devicesXtraTabControl.SelectedTabPage = this.computerXtraTabPage;
            this.devicesXtraTabControl.Size = new System.Drawing.Size(979, 746);
            this.devicesXtraTabControl.TabIndex = 0;
            this.devicesXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.computerXtraTabPage,
            this.printerXtraTabPage,
            this.barcodeReaderXtraTabPage,
            this.transponderCardReaderXtraTabPage,
            this.additionalDisplayerXtraTabPage,
            this.enviromentModuleXtraTabPage});
            // 
            // computerXtraTabPage
            // 
            this.computerXtraTabPage.Controls.Add(this.kbPanel1);
            this.computerXtraTabPage.Name = "computerXtraTabPage";
            this.computerXtraTabPage.Size = new System.Drawing.Size(973, 718);
            this.computerXtraTabPage.Text = "Komputer";
            // 
            // kbPanel1
            // 
            this.kbPanel1.Controls.Add(this.kbComboControlBlokujWyborTowaru);
            this.kbPanel1.Controls.Add(this.kbComboControlSystemAktywny);
            this.kbPanel1.Controls.Add(this.kbMemoControlProjektWydrukuWazenia);
            this.kbPanel1.Controls.Add(this.kbComboControlTransmisjaCiagla);
            this.kbPanel1.Controls.Add(this.kbTextControlAdres);
            this.kbPanel1.Controls.Add(this.kbComboControlPort);
            this.kbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel1.Location = new System.Drawing.Point(0, 0);
            this.kbPanel1.Name = "kbPanel1";
            this.kbPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel1.Size = new System.Drawing.Size(973, 718);
            this.kbPanel1.SpacingX = 6;
            this.kbPanel1.SpacingY = 6;
            this.kbPanel1.TabIndex = 0;
            // 
            // kbComboControlBlokujWyborTowaru
            // 
            this.kbComboControlBlokujWyborTowaru.ControlHeight = 20;
            this.kbComboControlBlokujWyborTowaru.ControlWidth = 150;
            this.kbComboControlBlokujWyborTowaru.EditValue = null;
            this.kbComboControlBlokujWyborTowaru.LabelText = "Blokuj wybór towaru:";
            this.kbComboControlBlokujWyborTowaru.Location = new System.Drawing.Point(10, 309);
            this.kbComboControlBlokujWyborTowaru.MinimumSize = new System.Drawing.Size(266, 20);
            this.kbComboControlBlokujWyborTowaru.Name = "kbComboControlBlokujWyborTowaru";
            this.kbComboControlBlokujWyborTowaru.Size = new System.Drawing.Size(288, 20);
            this.kbComboControlBlokujWyborTowaru.TabIndex = 5;
            this.kbComboControlBlokujWyborTowaru.TextValue = "---";
            // 
            // kbComboControlSystemAktywny
            // 
            this.kbComboControlSystemAktywny.ControlHeight = 20;
            this.kbComboControlSystemAktywny.ControlWidth = 150;
            this.kbComboControlSystemAktywny.EditValue = null;
            this.kbComboControlSystemAktywny.LabelText = "System aktywny:";
            this.kbComboControlSystemAktywny.Location = new System.Drawing.Point(10, 283);
            this.kbComboControlSystemAktywny.MinimumSize = new System.Drawing.Size(244, 20);
            this.kbComboControlSystemAktywny.Name = "kbComboControlSystemAktywny";
            this.kbComboControlSystemAktywny.Size = new System.Drawing.Size(288, 20);
            this.kbComboControlSystemAktywny.TabIndex = 4;
            this.kbComboControlSystemAktywny.TextValue = "---";
            // 
            // kbMemoControlProjektWydrukuWazenia
            // 
            this.kbMemoControlProjektWydrukuWazenia.Button1Text = "simpleButton1";
            this.kbMemoControlProjektWydrukuWazenia.Button2Text = "simpleButton2";
            this.kbMemoControlProjektWydrukuWazenia.ControlHeight = 189;
            this.kbMemoControlProjektWydrukuWazenia.ControlWidth = 150;
            this.kbMemoControlProjektWydrukuWazenia.LabelText = "Projekt wydruku ważenia:";
            this.kbMemoControlProjektWydrukuWazenia.Location = new System.Drawing.Point(10, 88);
            this.kbMemoControlProjektWydrukuWazenia.MinimumSize = new System.Drawing.Size(288, 189);
            this.kbMemoControlProjektWydrukuWazenia.Name = "kbMemoControlProjektWydrukuWazenia";
            this.kbMemoControlProjektWydrukuWazenia.Size = new System.Drawing.Size(288, 189);
            this.kbMemoControlProjektWydrukuWazenia.TabIndex = 3;
            this.kbMemoControlProjektWydrukuWazenia.TextValue = "";
            // 
            // kbComboControlTransmisjaCiagla
            // 
            this.kbComboControlTransmisjaCiagla.ControlHeight = 20;
            this.kbComboControlTransmisjaCiagla.ControlWidth = 150;
            this.kbComboControlTransmisjaCiagla.EditValue = null;
            this.kbComboControlTransmisjaCiagla.LabelText = "Transmisja ciągła:";
            this.kbComboControlTransmisjaCiagla.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlTransmisjaCiagla.MinimumSize = new System.Drawing.Size(250, 20);
            this.kbComboControlTransmisjaCiagla.Name = "kbComboControlTransmisjaCiagla";
            this.kbComboControlTransmisjaCiagla.Size = new System.Drawing.Size(288, 20);
            this.kbComboControlTransmisjaCiagla.TabIndex = 2;
            this.kbComboControlTransmisjaCiagla.TextValue = "---";
            // 
            // kbTextControlAdres
            // 
            this.kbTextControlAdres.ControlHeight = 20;
            this.kbTextControlAdres.ControlWidth = 150;
            this.kbTextControlAdres.LabelText = "Adres:";
            this.kbTextControlAdres.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlAdres.MinimumSize = new System.Drawing.Size(191, 20);
            this.kbTextControlAdres.Name = "kbTextControlAdres";
            this.kbTextControlAdres.Size = new System.Drawing.Size(288, 20);
            this.kbTextControlAdres.TabIndex = 1;
            this.kbTextControlAdres.TextValue = "---";
            // 
            // kbComboControlPort
            // 
            this.kbComboControlPort.ControlHeight = 20;
            this.kbComboControlPort.ControlWidth = 150;
            this.kbComboControlPort.EditValue = null;
            this.kbComboControlPort.LabelText = "Port:";
            this.kbComboControlPort.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPort.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlPort.Name = "kbComboControlPort";
            this.kbComboControlPort.Size = new System.Drawing.Size(288, 20);
            this.kbComboControlPort.TabIndex = 0;
            this.kbComboControlPort.TextValue = "---";
            // 
            // printerXtraTabPage
            // 
            this.printerXtraTabPage.Controls.Add(this.kbPanel2);
            this.printerXtraTabPage.Controls.Add(this.groupControlDrukarkaWydruki);
            this.printerXtraTabPage.Name = "printerXtraTabPage";
            this.printerXtraTabPage.Size = new System.Drawing.Size(973, 718);
            this.printerXtraTabPage.Text = "Drukarka";
            // 
            // kbPanel2
            // 
            this.kbPanel2.Controls.Add(this.kbTextControlDrukarkaKodySterujace);
            this.kbPanel2.Controls.Add(this.kbTextControlDrukarkaStronaKodowa);
            this.kbPanel2.Controls.Add(this.kbComboControlDrukarkaUtrzymajPolaczenieTCP);
            this.kbPanel2.Controls.Add(this.kbTextControlDrukarkaPortIp);
            this.kbPanel2.Controls.Add(this.kbTextControlDrukarkaAdresIp);
            this.kbPanel2.Controls.Add(this.kbComboControlDrukarkaPort);
            this.kbPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kbPanel2.Location = new System.Drawing.Point(0, 0);
            this.kbPanel2.Name = "kbPanel2";
            this.kbPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel2.Size = new System.Drawing.Size(973, 161);
            this.kbPanel2.SpacingX = 6;
            this.kbPanel2.SpacingY = 6;
            this.kbPanel2.TabIndex = 0;
            // 
            // kbTextControlDrukarkaKodySterujace
            // 
            this.kbTextControlDrukarkaKodySterujace.ControlHeight = 20;
            this.kbTextControlDrukarkaKodySterujace.ControlWidth = 150;
            this.kbTextControlDrukarkaKodySterujace.LabelText = "Kody sterujące:";
            this.kbTextControlDrukarkaKodySterujace.Location = new System.Drawing.Point(345, 10);
            this.kbTextControlDrukarkaKodySterujace.MinimumSize = new System.Drawing.Size(237, 20);
            this.kbTextControlDrukarkaKodySterujace.Name = "kbTextControlDrukarkaKodySterujace";
            this.kbTextControlDrukarkaKodySterujace.Size = new System.Drawing.Size(329, 20);
            this.kbTextControlDrukarkaKodySterujace.TabIndex = 5;
            this.kbTextControlDrukarkaKodySterujace.TextValue = "---";
            // 
            // kbTextControlDrukarkaStronaKodowa
            // 
            this.kbTextControlDrukarkaStronaKodowa.ControlHeight = 20;
            this.kbTextControlDrukarkaStronaKodowa.ControlWidth = 150;
            this.kbTextControlDrukarkaStronaKodowa.LabelText = "Strona kodowa:";
            this.kbTextControlDrukarkaStronaKodowa.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlDrukarkaStronaKodowa.MinimumSize = new System.Drawing.Size(238, 20);
            this.kbTextControlDrukarkaStronaKodowa.Name = "kbTextControlDrukarkaStronaKodowa";
            this.kbTextControlDrukarkaStronaKodowa.Size = new System.Drawing.Size(329, 20);
            this.kbTextControlDrukarkaStronaKodowa.TabIndex = 4;
            this.kbTextControlDrukarkaStronaKodowa.TextValue = "---";
            // 
            // kbComboControlDrukarkaUtrzymajPolaczenieTCP
            // 
            this.kbComboControlDrukarkaUtrzymajPolaczenieTCP.ControlHeight = 20;
            this.kbComboControlDrukarkaUtrzymajPolaczenieTCP.ControlWidth = 150;
            this.kbComboControlDrukarkaUtrzymajPolaczenieTCP.EditValue = null;
            this.kbComboControlDrukarkaUtrzymajPolaczenieTCP.LabelText = "Utzymuj aktywne połączenie TCP:";
            this.kbComboControlDrukarkaUtrzymajPolaczenieTCP.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlDrukarkaUtrzymajPolaczenieTCP.MinimumSize = new System.Drawing.Size(329, 20);
            this.kbComboControlDrukarkaUtrzymajPolaczenieTCP.Name = "kbComboControlDrukarkaUtrzymajPolaczenieTCP";
            this.kbComboControlDrukarkaUtrzymajPolaczenieTCP.Size = new System.Drawing.Size(329, 20);
            this.kbComboControlDrukarkaUtrzymajPolaczenieTCP.TabIndex = 3;
            this.kbComboControlDrukarkaUtrzymajPolaczenieTCP.TextValue = "---";
            // 
            // kbTextControlDrukarkaPortIp
            // 
            this.kbTextControlDrukarkaPortIp.ControlHeight = 20;
            this.kbTextControlDrukarkaPortIp.ControlWidth = 150;
            this.kbTextControlDrukarkaPortIp.LabelText = "Port IP:";
            this.kbTextControlDrukarkaPortIp.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDrukarkaPortIp.MinimumSize = new System.Drawing.Size(197, 20);
            this.kbTextControlDrukarkaPortIp.Name = "kbTextControlDrukarkaPortIp";
            this.kbTextControlDrukarkaPortIp.Size = new System.Drawing.Size(329, 20);
            this.kbTextControlDrukarkaPortIp.TabIndex = 2;
            this.kbTextControlDrukarkaPortIp.TextValue = "---";
            // 
            // kbTextControlDrukarkaAdresIp
            // 
            this.kbTextControlDrukarkaAdresIp.ControlHeight = 20;
            this.kbTextControlDrukarkaAdresIp.ControlWidth = 150;
            this.kbTextControlDrukarkaAdresIp.LabelText = "Adres IP:";
            this.kbTextControlDrukarkaAdresIp.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlDrukarkaAdresIp.MinimumSize = new System.Drawing.Size(205, 20);
            this.kbTextControlDrukarkaAdresIp.Name = "kbTextControlDrukarkaAdresIp";
            this.kbTextControlDrukarkaAdresIp.Size = new System.Drawing.Size(329, 20);
            this.kbTextControlDrukarkaAdresIp.TabIndex = 1;
            this.kbTextControlDrukarkaAdresIp.TextValue = "---";
            // 
            // kbComboControlDrukarkaPort
            // 
            this.kbComboControlDrukarkaPort.ControlHeight = 20;
            this.kbComboControlDrukarkaPort.ControlWidth = 150;
            this.kbComboControlDrukarkaPort.EditValue = null;
            this.kbComboControlDrukarkaPort.LabelText = "Port:";
            this.kbComboControlDrukarkaPort.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlDrukarkaPort.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlDrukarkaPort.Name = "kbComboControlDrukarkaPort";
            this.kbComboControlDrukarkaPort.Size = new System.Drawing.Size(329, 20);
            this.kbComboControlDrukarkaPort.TabIndex = 0;
            this.kbComboControlDrukarkaPort.TextValue = "---";
            // 
            // groupControlDrukarkaWydruki
            // 
            this.groupControlDrukarkaWydruki.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlDrukarkaWydruki.Controls.Add(this.kbPanel3);
            this.groupControlDrukarkaWydruki.Location = new System.Drawing.Point(0, 167);
            this.groupControlDrukarkaWydruki.Name = "groupControlDrukarkaWydruki";
            this.groupControlDrukarkaWydruki.Size = new System.Drawing.Size(976, 553);
            this.groupControlDrukarkaWydruki.TabIndex = 1;
            this.groupControlDrukarkaWydruki.Text = "Wydruki";
            // 
            // kbPanel3
            // 
            this.kbPanel3.Controls.Add(this.kbMemoControlPW_Pipety);
            this.kbPanel3.Controls.Add(this.kbMemoControlPW_Receptury);
            this.kbPanel3.Controls.Add(this.kbMemoControlPW_WarunkowSrodowiskowych);
            this.kbPanel3.Controls.Add(this.kbMemoControlPW_Opakowania);
            this.kbPanel3.Controls.Add(this.kbMemoControlPW_Magazynu);
            this.kbPanel3.Controls.Add(this.kbMemoControlPW_Klienta);
            this.kbPanel3.Controls.Add(this.kbMemoControlPW_Uzytkownika);
            this.kbPanel3.Controls.Add(this.kbMemoControlPW_Towaru);
            this.kbPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel3.Location = new System.Drawing.Point(2, 21);
            this.kbPanel3.Name = "kbPanel3";
            this.kbPanel3.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel3.Size = new System.Drawing.Size(972, 530);
            this.kbPanel3.SpacingX = 6;
            this.kbPanel3.SpacingY = 6;
            this.kbPanel3.TabIndex = 0;
            // 
            // kbMemoControlPW_Pipety
            // 
            this.kbMemoControlPW_Pipety.Button1Text = "simpleButton1";
            this.kbMemoControlPW_Pipety.Button2Text = "simpleButton2";
            this.kbMemoControlPW_Pipety.ControlHeight = 100;
            this.kbMemoControlPW_Pipety.ControlWidth = 150;
            this.kbMemoControlPW_Pipety.LabelText = "Projekt wydruku pipety:";
            this.kbMemoControlPW_Pipety.Location = new System.Drawing.Point(400, 328);
            this.kbMemoControlPW_Pipety.MinimumSize = new System.Drawing.Size(279, 100);
            this.kbMemoControlPW_Pipety.Name = "kbMemoControlPW_Pipety";
            this.kbMemoControlPW_Pipety.Size = new System.Drawing.Size(384, 100);
            this.kbMemoControlPW_Pipety.TabIndex = 7;
            this.kbMemoControlPW_Pipety.TextValue = "";
            // 
            // kbMemoControlPW_Receptury
            // 
            this.kbMemoControlPW_Receptury.Button1Text = "simpleButton1";
            this.kbMemoControlPW_Receptury.Button2Text = "simpleButton2";
            this.kbMemoControlPW_Receptury.ControlHeight = 100;
            this.kbMemoControlPW_Receptury.ControlWidth = 150;
            this.kbMemoControlPW_Receptury.LabelText = "Projekt wydruku receptury:";
            this.kbMemoControlPW_Receptury.Location = new System.Drawing.Point(400, 222);
            this.kbMemoControlPW_Receptury.MinimumSize = new System.Drawing.Size(295, 100);
            this.kbMemoControlPW_Receptury.Name = "kbMemoControlPW_Receptury";
            this.kbMemoControlPW_Receptury.Size = new System.Drawing.Size(384, 100);
            this.kbMemoControlPW_Receptury.TabIndex = 6;
            this.kbMemoControlPW_Receptury.TextValue = "";
            // 
            // kbMemoControlPW_WarunkowSrodowiskowych
            // 
            this.kbMemoControlPW_WarunkowSrodowiskowych.Button1Text = "simpleButton1";
            this.kbMemoControlPW_WarunkowSrodowiskowych.Button2Text = "simpleButton2";
            this.kbMemoControlPW_WarunkowSrodowiskowych.ControlHeight = 100;
            this.kbMemoControlPW_WarunkowSrodowiskowych.ControlWidth = 150;
            this.kbMemoControlPW_WarunkowSrodowiskowych.LabelText = "Projekt wydruku warunków środowiskowych:";
            this.kbMemoControlPW_WarunkowSrodowiskowych.Location = new System.Drawing.Point(400, 116);
            this.kbMemoControlPW_WarunkowSrodowiskowych.MinimumSize = new System.Drawing.Size(384, 100);
            this.kbMemoControlPW_WarunkowSrodowiskowych.Name = "kbMemoControlPW_WarunkowSrodowiskowych";
            this.kbMemoControlPW_WarunkowSrodowiskowych.Size = new System.Drawing.Size(384, 100);
            this.kbMemoControlPW_WarunkowSrodowiskowych.TabIndex = 5;
            this.kbMemoControlPW_WarunkowSrodowiskowych.TextValue = "";
            // 
            // kbMemoControlPW_Opakowania
            // 
            this.kbMemoControlPW_Opakowania.Button1Text = "simpleButton1";
            this.kbMemoControlPW_Opakowania.Button2Text = "simpleButton2";
            this.kbMemoControlPW_Opakowania.ControlHeight = 100;
            this.kbMemoControlPW_Opakowania.ControlWidth = 150;
            this.kbMemoControlPW_Opakowania.LabelText = "Projekt wydruku opakowania:";
            this.kbMemoControlPW_Opakowania.Location = new System.Drawing.Point(400, 10);
            this.kbMemoControlPW_Opakowania.MinimumSize = new System.Drawing.Size(307, 100);
            this.kbMemoControlPW_Opakowania.Name = "kbMemoControlPW_Opakowania";
            this.kbMemoControlPW_Opakowania.Size = new System.Drawing.Size(384, 100);
            this.kbMemoControlPW_Opakowania.TabIndex = 4;
            this.kbMemoControlPW_Opakowania.TextValue = "";
            // 
            // kbMemoControlPW_Magazynu
            // 
            this.kbMemoControlPW_Magazynu.Button1Text = "simpleButton1";
            this.kbMemoControlPW_Magazynu.Button2Text = "simpleButton2";
            this.kbMemoControlPW_Magazynu.ControlHeight = 100;
            this.kbMemoControlPW_Magazynu.ControlWidth = 150;
            this.kbMemoControlPW_Magazynu.LabelText = "Projekt wydruku magazynu:";
            this.kbMemoControlPW_Magazynu.Location = new System.Drawing.Point(10, 328);
            this.kbMemoControlPW_Magazynu.MinimumSize = new System.Drawing.Size(299, 100);
            this.kbMemoControlPW_Magazynu.Name = "kbMemoControlPW_Magazynu";
            this.kbMemoControlPW_Magazynu.Size = new System.Drawing.Size(384, 100);
            this.kbMemoControlPW_Magazynu.TabIndex = 3;
            this.kbMemoControlPW_Magazynu.TextValue = "";
            // 
            // kbMemoControlPW_Klienta
            // 
            this.kbMemoControlPW_Klienta.Button1Text = "simpleButton1";
            this.kbMemoControlPW_Klienta.Button2Text = "simpleButton2";
            this.kbMemoControlPW_Klienta.ControlHeight = 100;
            this.kbMemoControlPW_Klienta.ControlWidth = 150;
            this.kbMemoControlPW_Klienta.LabelText = "Projekt wydruku klienta:";
            this.kbMemoControlPW_Klienta.Location = new System.Drawing.Point(10, 222);
            this.kbMemoControlPW_Klienta.MinimumSize = new System.Drawing.Size(281, 100);
            this.kbMemoControlPW_Klienta.Name = "kbMemoControlPW_Klienta";
            this.kbMemoControlPW_Klienta.Size = new System.Drawing.Size(384, 100);
            this.kbMemoControlPW_Klienta.TabIndex = 2;
            this.kbMemoControlPW_Klienta.TextValue = "";
            // 
            // kbMemoControlPW_Uzytkownika
            // 
            this.kbMemoControlPW_Uzytkownika.Button1Text = "simpleButton1";
            this.kbMemoControlPW_Uzytkownika.Button2Text = "simpleButton2";
            this.kbMemoControlPW_Uzytkownika.ControlHeight = 100;
            this.kbMemoControlPW_Uzytkownika.ControlWidth = 150;
            this.kbMemoControlPW_Uzytkownika.LabelText = "Projekt wydruku użytkownika:";
            this.kbMemoControlPW_Uzytkownika.Location = new System.Drawing.Point(10, 116);
            this.kbMemoControlPW_Uzytkownika.MinimumSize = new System.Drawing.Size(309, 100);
            this.kbMemoControlPW_Uzytkownika.Name = "kbMemoControlPW_Uzytkownika";
            this.kbMemoControlPW_Uzytkownika.Size = new System.Drawing.Size(384, 100);
            this.kbMemoControlPW_Uzytkownika.TabIndex = 1;
            this.kbMemoControlPW_Uzytkownika.TextValue = "";
            // 
            // kbMemoControlPW_Towaru
            // 
            this.kbMemoControlPW_Towaru.Button1Text = "simpleButton1";
            this.kbMemoControlPW_Towaru.Button2Text = "simpleButton2";
            this.kbMemoControlPW_Towaru.ControlHeight = 100;
            this.kbMemoControlPW_Towaru.ControlWidth = 150;
            this.kbMemoControlPW_Towaru.LabelText = "Projekt wydruku towaru:";
            this.kbMemoControlPW_Towaru.Location = new System.Drawing.Point(10, 10);
            this.kbMemoControlPW_Towaru.MinimumSize = new System.Drawing.Size(283, 100);
            this.kbMemoControlPW_Towaru.Name = "kbMemoControlPW_Towaru";
            this.kbMemoControlPW_Towaru.Size = new System.Drawing.Size(384, 100);
            this.kbMemoControlPW_Towaru.TabIndex = 0;
            this.kbMemoControlPW_Towaru.TextValue = "";
            // 
            // barcodeReaderXtraTabPage
            // 
            this.barcodeReaderXtraTabPage.Controls.Add(this.kbPanel4);
            this.barcodeReaderXtraTabPage.Controls.Add(this.groupControlWyborPola);
            this.barcodeReaderXtraTabPage.Name = "barcodeReaderXtraTabPage";
            this.barcodeReaderXtraTabPage.Size = new System.Drawing.Size(973, 718);
            this.barcodeReaderXtraTabPage.Text = "Czytnik kodów kreskowych";
            // 
            // kbPanel4
            // 
            this.kbPanel4.Controls.Add(this.kbTextControlSufix);
            this.kbPanel4.Controls.Add(this.kbTextControlPrefix);
            this.kbPanel4.Controls.Add(this.kbComboControlBCPort);
            this.kbPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kbPanel4.Location = new System.Drawing.Point(0, 0);
            this.kbPanel4.Name = "kbPanel4";
            this.kbPanel4.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel4.Size = new System.Drawing.Size(973, 78);
            this.kbPanel4.SpacingX = 6;
            this.kbPanel4.SpacingY = 6;
            this.kbPanel4.TabIndex = 0;
            // 
            // kbTextControlSufix
            // 
            this.kbTextControlSufix.ControlHeight = 20;
            this.kbTextControlSufix.ControlWidth = 150;
            this.kbTextControlSufix.LabelText = "Sufiks:";
            this.kbTextControlSufix.Location = new System.Drawing.Point(209, 10);
            this.kbTextControlSufix.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlSufix.Name = "kbTextControlSufix";
            this.kbTextControlSufix.Size = new System.Drawing.Size(193, 20);
            this.kbTextControlSufix.TabIndex = 2;
            this.kbTextControlSufix.TextValue = "---";
            // 
            // kbTextControlPrefix
            // 
            this.kbTextControlPrefix.ControlHeight = 20;
            this.kbTextControlPrefix.ControlWidth = 150;
            this.kbTextControlPrefix.LabelText = "Prefix:";
            this.kbTextControlPrefix.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlPrefix.MinimumSize = new System.Drawing.Size(191, 20);
            this.kbTextControlPrefix.Name = "kbTextControlPrefix";
            this.kbTextControlPrefix.Size = new System.Drawing.Size(193, 20);
            this.kbTextControlPrefix.TabIndex = 1;
            this.kbTextControlPrefix.TextValue = "---";
            // 
            // kbComboControlBCPort
            // 
            this.kbComboControlBCPort.ControlHeight = 20;
            this.kbComboControlBCPort.ControlWidth = 150;
            this.kbComboControlBCPort.EditValue = null;
            this.kbComboControlBCPort.LabelText = "Port:";
            this.kbComboControlBCPort.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlBCPort.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlBCPort.Name = "kbComboControlBCPort";
            this.kbComboControlBCPort.Size = new System.Drawing.Size(193, 20);
            this.kbComboControlBCPort.TabIndex = 0;
            this.kbComboControlBCPort.TextValue = "---";
            // 
            // groupControlWyborPola
            // 
            this.groupControlWyborPola.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlWyborPola.Controls.Add(this.xtraTabControlBCFields);
            this.groupControlWyborPola.Location = new System.Drawing.Point(0, 80);
            this.groupControlWyborPola.Name = "groupControlWyborPola";
            this.groupControlWyborPola.Size = new System.Drawing.Size(973, 638);
            this.groupControlWyborPola.TabIndex = 1;
            this.groupControlWyborPola.Text = "Wybór pola";
            // 
            // xtraTabControlBCFields
            // 
            this.xtraTabControlBCFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlBCFields.Location = new System.Drawing.Point(2, 21);
            this.xtraTabControlBCFields.Name = "xtraTabControlBCFields";
            this.xtraTabControlBCFields.SelectedTabPage = this.xtraTabPageTowar;
            this.xtraTabControlBCFields.Size = new System.Drawing.Size(969, 615);
            this.xtraTabControlBCFields.TabIndex = 3;
            this.xtraTabControlBCFields.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageTowar,
            this.xtraTabPageOperator,
            this.xtraTabPageKontrahent,
            this.xtraTabPageOpakowanie,
            this.xtraTabPageMagazyn,
            this.xtraTabPageReceptura,
            this.xtraTabPagePipeta,
            this.xtraTabPageSeria,
            this.xtraTabPageZmienneUniwersalne});
            // 
            // xtraTabPageTowar
            // 
            this.xtraTabPageTowar.Controls.Add(this.kbPanelTowarKK);
            this.xtraTabPageTowar.Name = "xtraTabPageTowar";
            this.xtraTabPageTowar.Size = new System.Drawing.Size(963, 587);
            this.xtraTabPageTowar.Text = "Towar";
            // 
            // kbPanelTowarKK
            // 
            this.kbPanelTowarKK.Controls.Add(this.kbComboControlPominZnacznikiTowar);
            this.kbPanelTowarKK.Controls.Add(this.kbTextControlZnacznikKoncaTowarKK);
            this.kbPanelTowarKK.Controls.Add(this.kbTextControlZnacznikPoczatkuTowarKK);
            this.kbPanelTowarKK.Controls.Add(this.kbTextControlDlugoscKoduTowarKK);
            this.kbPanelTowarKK.Controls.Add(this.kbTextControlOffsetTowarKK);
            this.kbPanelTowarKK.Controls.Add(this.kbComboControlFiltrowanieTowarKK);
            this.kbPanelTowarKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelTowarKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelTowarKK.Name = "kbPanelTowarKK";
            this.kbPanelTowarKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelTowarKK.Size = new System.Drawing.Size(963, 587);
            this.kbPanelTowarKK.SpacingX = 6;
            this.kbPanelTowarKK.SpacingY = 6;
            this.kbPanelTowarKK.TabIndex = 0;
            // 
            // kbComboControlPominZnacznikiTowar
            // 
            this.kbComboControlPominZnacznikiTowar.ControlHeight = 20;
            this.kbComboControlPominZnacznikiTowar.ControlWidth = 150;
            this.kbComboControlPominZnacznikiTowar.EditValue = null;
            this.kbComboControlPominZnacznikiTowar.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiTowar.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlPominZnacznikiTowar.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiTowar.Name = "kbComboControlPominZnacznikiTowar";
            this.kbComboControlPominZnacznikiTowar.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiTowar.TabIndex = 5;
            this.kbComboControlPominZnacznikiTowar.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaTowarKK
            // 
            this.kbTextControlZnacznikKoncaTowarKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaTowarKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaTowarKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaTowarKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaTowarKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaTowarKK.Name = "kbTextControlZnacznikKoncaTowarKK";
            this.kbTextControlZnacznikKoncaTowarKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaTowarKK.TabIndex = 4;
            this.kbTextControlZnacznikKoncaTowarKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuTowarKK
            // 
            this.kbTextControlZnacznikPoczatkuTowarKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuTowarKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuTowarKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuTowarKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuTowarKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuTowarKK.Name = "kbTextControlZnacznikPoczatkuTowarKK";
            this.kbTextControlZnacznikPoczatkuTowarKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuTowarKK.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuTowarKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduTowarKK
            // 
            this.kbTextControlDlugoscKoduTowarKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduTowarKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduTowarKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduTowarKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduTowarKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduTowarKK.Name = "kbTextControlDlugoscKoduTowarKK";
            this.kbTextControlDlugoscKoduTowarKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduTowarKK.TabIndex = 2;
            this.kbTextControlDlugoscKoduTowarKK.TextValue = "---";
            // 
            // kbTextControlOffsetTowarKK
            // 
            this.kbTextControlOffsetTowarKK.ControlHeight = 20;
            this.kbTextControlOffsetTowarKK.ControlWidth = 150;
            this.kbTextControlOffsetTowarKK.LabelText = "Offset:";
            this.kbTextControlOffsetTowarKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetTowarKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetTowarKK.Name = "kbTextControlOffsetTowarKK";
            this.kbTextControlOffsetTowarKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetTowarKK.TabIndex = 1;
            this.kbTextControlOffsetTowarKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieTowarKK
            // 
            this.kbComboControlFiltrowanieTowarKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieTowarKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieTowarKK.EditValue = null;
            this.kbComboControlFiltrowanieTowarKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieTowarKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieTowarKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieTowarKK.Name = "kbComboControlFiltrowanieTowarKK";
            this.kbComboControlFiltrowanieTowarKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieTowarKK.TabIndex = 0;
            this.kbComboControlFiltrowanieTowarKK.TextValue = "---";
            // 
            // xtraTabPageOperator
            // 
            this.xtraTabPageOperator.Controls.Add(this.kbPanelOperatorKK);
            this.xtraTabPageOperator.Name = "xtraTabPageOperator";
            this.xtraTabPageOperator.Size = new System.Drawing.Size(963, 587);
            this.xtraTabPageOperator.Text = "Operator";
            // 
            // kbPanelOperatorKK
            // 
            this.kbPanelOperatorKK.Controls.Add(this.kbComboControlPominZnacznikiOperator);
            this.kbPanelOperatorKK.Controls.Add(this.kbTextControlZnacznikKoncaOperatorKK);
            this.kbPanelOperatorKK.Controls.Add(this.kbTextControlZnacznikPoczatkuOperatorKK);
            this.kbPanelOperatorKK.Controls.Add(this.kbTextControlDlugoscKoduOperatorKK);
            this.kbPanelOperatorKK.Controls.Add(this.kbTextControlOffsetOperatorKK);
            this.kbPanelOperatorKK.Controls.Add(this.kbComboControlFiltrowanieOperatorKK);
            this.kbPanelOperatorKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelOperatorKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelOperatorKK.Name = "kbPanelOperatorKK";
            this.kbPanelOperatorKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelOperatorKK.Size = new System.Drawing.Size(963, 587);
            this.kbPanelOperatorKK.SpacingX = 6;
            this.kbPanelOperatorKK.SpacingY = 6;
            this.kbPanelOperatorKK.TabIndex = 1;
            // 
            // kbComboControlPominZnacznikiOperator
            // 
            this.kbComboControlPominZnacznikiOperator.ControlHeight = 20;
            this.kbComboControlPominZnacznikiOperator.ControlWidth = 150;
            this.kbComboControlPominZnacznikiOperator.EditValue = null;
            this.kbComboControlPominZnacznikiOperator.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiOperator.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlPominZnacznikiOperator.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiOperator.Name = "kbComboControlPominZnacznikiOperator";
            this.kbComboControlPominZnacznikiOperator.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiOperator.TabIndex = 5;
            this.kbComboControlPominZnacznikiOperator.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaOperatorKK
            // 
            this.kbTextControlZnacznikKoncaOperatorKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaOperatorKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaOperatorKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaOperatorKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaOperatorKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaOperatorKK.Name = "kbTextControlZnacznikKoncaOperatorKK";
            this.kbTextControlZnacznikKoncaOperatorKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaOperatorKK.TabIndex = 4;
            this.kbTextControlZnacznikKoncaOperatorKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuOperatorKK
            // 
            this.kbTextControlZnacznikPoczatkuOperatorKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuOperatorKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuOperatorKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuOperatorKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuOperatorKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuOperatorKK.Name = "kbTextControlZnacznikPoczatkuOperatorKK";
            this.kbTextControlZnacznikPoczatkuOperatorKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuOperatorKK.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuOperatorKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduOperatorKK
            // 
            this.kbTextControlDlugoscKoduOperatorKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduOperatorKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduOperatorKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduOperatorKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduOperatorKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduOperatorKK.Name = "kbTextControlDlugoscKoduOperatorKK";
            this.kbTextControlDlugoscKoduOperatorKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduOperatorKK.TabIndex = 2;
            this.kbTextControlDlugoscKoduOperatorKK.TextValue = "---";
            // 
            // kbTextControlOffsetOperatorKK
            // 
            this.kbTextControlOffsetOperatorKK.ControlHeight = 20;
            this.kbTextControlOffsetOperatorKK.ControlWidth = 150;
            this.kbTextControlOffsetOperatorKK.LabelText = "Offset:";
            this.kbTextControlOffsetOperatorKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetOperatorKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetOperatorKK.Name = "kbTextControlOffsetOperatorKK";
            this.kbTextControlOffsetOperatorKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetOperatorKK.TabIndex = 1;
            this.kbTextControlOffsetOperatorKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieOperatorKK
            // 
            this.kbComboControlFiltrowanieOperatorKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieOperatorKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieOperatorKK.EditValue = null;
            this.kbComboControlFiltrowanieOperatorKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieOperatorKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieOperatorKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieOperatorKK.Name = "kbComboControlFiltrowanieOperatorKK";
            this.kbComboControlFiltrowanieOperatorKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieOperatorKK.TabIndex = 0;
            this.kbComboControlFiltrowanieOperatorKK.TextValue = "---";
            // 
            // xtraTabPageKontrahent
            // 
            this.xtraTabPageKontrahent.Controls.Add(this.kbPanelKontrahentKK);
            this.xtraTabPageKontrahent.Name = "xtraTabPageKontrahent";
            this.xtraTabPageKontrahent.Size = new System.Drawing.Size(963, 587);
            this.xtraTabPageKontrahent.Text = "Kontrahent";
            // 
            // kbPanelKontrahentKK
            // 
            this.kbPanelKontrahentKK.Controls.Add(this.kbComboControlPominZnacznikiKontrahent);
            this.kbPanelKontrahentKK.Controls.Add(this.kbTextControlZnacznikKoncaKontrahentKK);
            this.kbPanelKontrahentKK.Controls.Add(this.kbTextControlZnacznikPoczatkuKontrahentKK);
            this.kbPanelKontrahentKK.Controls.Add(this.kbTextControlDlugoscKoduKontrahentKK);
            this.kbPanelKontrahentKK.Controls.Add(this.kbTextControlOffsetKontrahentKK);
            this.kbPanelKontrahentKK.Controls.Add(this.kbComboControlFiltrowanieKontrahentKK);
            this.kbPanelKontrahentKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelKontrahentKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelKontrahentKK.Name = "kbPanelKontrahentKK";
            this.kbPanelKontrahentKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelKontrahentKK.Size = new System.Drawing.Size(963, 587);
            this.kbPanelKontrahentKK.SpacingX = 6;
            this.kbPanelKontrahentKK.SpacingY = 6;
            this.kbPanelKontrahentKK.TabIndex = 0;
            // 
            // kbComboControlPominZnacznikiKontrahent
            // 
            this.kbComboControlPominZnacznikiKontrahent.ControlHeight = 20;
            this.kbComboControlPominZnacznikiKontrahent.ControlWidth = 150;
            this.kbComboControlPominZnacznikiKontrahent.EditValue = null;
            this.kbComboControlPominZnacznikiKontrahent.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiKontrahent.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlPominZnacznikiKontrahent.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiKontrahent.Name = "kbComboControlPominZnacznikiKontrahent";
            this.kbComboControlPominZnacznikiKontrahent.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiKontrahent.TabIndex = 5;
            this.kbComboControlPominZnacznikiKontrahent.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaKontrahentKK
            // 
            this.kbTextControlZnacznikKoncaKontrahentKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaKontrahentKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaKontrahentKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaKontrahentKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaKontrahentKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaKontrahentKK.Name = "kbTextControlZnacznikKoncaKontrahentKK";
            this.kbTextControlZnacznikKoncaKontrahentKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaKontrahentKK.TabIndex = 4;
            this.kbTextControlZnacznikKoncaKontrahentKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuKontrahentKK
            // 
            this.kbTextControlZnacznikPoczatkuKontrahentKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuKontrahentKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuKontrahentKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuKontrahentKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuKontrahentKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuKontrahentKK.Name = "kbTextControlZnacznikPoczatkuKontrahentKK";
            this.kbTextControlZnacznikPoczatkuKontrahentKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuKontrahentKK.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuKontrahentKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduKontrahentKK
            // 
            this.kbTextControlDlugoscKoduKontrahentKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduKontrahentKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduKontrahentKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduKontrahentKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduKontrahentKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduKontrahentKK.Name = "kbTextControlDlugoscKoduKontrahentKK";
            this.kbTextControlDlugoscKoduKontrahentKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduKontrahentKK.TabIndex = 2;
            this.kbTextControlDlugoscKoduKontrahentKK.TextValue = "---";
            // 
            // kbTextControlOffsetKontrahentKK
            // 
            this.kbTextControlOffsetKontrahentKK.ControlHeight = 20;
            this.kbTextControlOffsetKontrahentKK.ControlWidth = 150;
            this.kbTextControlOffsetKontrahentKK.LabelText = "Offset:";
            this.kbTextControlOffsetKontrahentKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetKontrahentKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetKontrahentKK.Name = "kbTextControlOffsetKontrahentKK";
            this.kbTextControlOffsetKontrahentKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetKontrahentKK.TabIndex = 1;
            this.kbTextControlOffsetKontrahentKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieKontrahentKK
            // 
            this.kbComboControlFiltrowanieKontrahentKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieKontrahentKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieKontrahentKK.EditValue = null;
            this.kbComboControlFiltrowanieKontrahentKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieKontrahentKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieKontrahentKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieKontrahentKK.Name = "kbComboControlFiltrowanieKontrahentKK";
            this.kbComboControlFiltrowanieKontrahentKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieKontrahentKK.TabIndex = 0;
            this.kbComboControlFiltrowanieKontrahentKK.TextValue = "---";
            // 
            // xtraTabPageOpakowanie
            // 
            this.xtraTabPageOpakowanie.Controls.Add(this.kbPanelOpakowanieKK);
            this.xtraTabPageOpakowanie.Name = "xtraTabPageOpakowanie";
            this.xtraTabPageOpakowanie.Size = new System.Drawing.Size(963, 587);
            this.xtraTabPageOpakowanie.Text = "Opakowanie";
            // 
            // kbPanelOpakowanieKK
            // 
            this.kbPanelOpakowanieKK.Controls.Add(this.kbComboControlPominZnacznikiOpakowanie);
            this.kbPanelOpakowanieKK.Controls.Add(this.kbTextControlZnacznikKoncaOpakowanieKK);
            this.kbPanelOpakowanieKK.Controls.Add(this.kbTextControlZnacznikPoczatkuOpakowanieKK);
            this.kbPanelOpakowanieKK.Controls.Add(this.kbTextControlDlugoscKoduOpakowanieKK);
            this.kbPanelOpakowanieKK.Controls.Add(this.kbTextControlOffsetOpakowanieKK);
            this.kbPanelOpakowanieKK.Controls.Add(this.kbComboControlFiltrowanieOpakowanieKK);
            this.kbPanelOpakowanieKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelOpakowanieKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelOpakowanieKK.Name = "kbPanelOpakowanieKK";
            this.kbPanelOpakowanieKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelOpakowanieKK.Size = new System.Drawing.Size(963, 587);
            this.kbPanelOpakowanieKK.SpacingX = 6;
            this.kbPanelOpakowanieKK.SpacingY = 6;
            this.kbPanelOpakowanieKK.TabIndex = 0;
            // 
            // kbComboControlPominZnacznikiOpakowanie
            // 
            this.kbComboControlPominZnacznikiOpakowanie.ControlHeight = 20;
            this.kbComboControlPominZnacznikiOpakowanie.ControlWidth = 150;
            this.kbComboControlPominZnacznikiOpakowanie.EditValue = null;
            this.kbComboControlPominZnacznikiOpakowanie.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiOpakowanie.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlPominZnacznikiOpakowanie.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiOpakowanie.Name = "kbComboControlPominZnacznikiOpakowanie";
            this.kbComboControlPominZnacznikiOpakowanie.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiOpakowanie.TabIndex = 5;
            this.kbComboControlPominZnacznikiOpakowanie.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaOpakowanieKK
            // 
            this.kbTextControlZnacznikKoncaOpakowanieKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaOpakowanieKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaOpakowanieKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaOpakowanieKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaOpakowanieKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaOpakowanieKK.Name = "kbTextControlZnacznikKoncaOpakowanieKK";
            this.kbTextControlZnacznikKoncaOpakowanieKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaOpakowanieKK.TabIndex = 4;
            this.kbTextControlZnacznikKoncaOpakowanieKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuOpakowanieKK
            // 
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.Name = "kbTextControlZnacznikPoczatkuOpakowanieKK";
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduOpakowanieKK
            // 
            this.kbTextControlDlugoscKoduOpakowanieKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduOpakowanieKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduOpakowanieKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduOpakowanieKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduOpakowanieKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduOpakowanieKK.Name = "kbTextControlDlugoscKoduOpakowanieKK";
            this.kbTextControlDlugoscKoduOpakowanieKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduOpakowanieKK.TabIndex = 2;
            this.kbTextControlDlugoscKoduOpakowanieKK.TextValue = "---";
            // 
            // kbTextControlOffsetOpakowanieKK
            // 
            this.kbTextControlOffsetOpakowanieKK.ControlHeight = 20;
            this.kbTextControlOffsetOpakowanieKK.ControlWidth = 150;
            this.kbTextControlOffsetOpakowanieKK.LabelText = "Offset:";
            this.kbTextControlOffsetOpakowanieKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetOpakowanieKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetOpakowanieKK.Name = "kbTextControlOffsetOpakowanieKK";
            this.kbTextControlOffsetOpakowanieKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetOpakowanieKK.TabIndex = 1;
            this.kbTextControlOffsetOpakowanieKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieOpakowanieKK
            // 
            this.kbComboControlFiltrowanieOpakowanieKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieOpakowanieKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieOpakowanieKK.EditValue = null;
            this.kbComboControlFiltrowanieOpakowanieKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieOpakowanieKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieOpakowanieKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieOpakowanieKK.Name = "kbComboControlFiltrowanieOpakowanieKK";
            this.kbComboControlFiltrowanieOpakowanieKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieOpakowanieKK.TabIndex = 0;
            this.kbComboControlFiltrowanieOpakowanieKK.TextValue = "---";
            // 
            // xtraTabPageMagazyn
            // 
            this.xtraTabPageMagazyn.Controls.Add(this.kbPanelMagazynZrodlowyKK);
            this.xtraTabPageMagazyn.Name = "xtraTabPageMagazyn";
            this.xtraTabPageMagazyn.Size = new System.Drawing.Size(963, 587);
            this.xtraTabPageMagazyn.Text = "Magazyn";
            // 
            // kbPanelMagazynZrodlowyKK
            // 
            this.kbPanelMagazynZrodlowyKK.Controls.Add(this.kbComboControlPominZnacznikiMagazyn);
            this.kbPanelMagazynZrodlowyKK.Controls.Add(this.kbTextControlZnacznikKoncaMagazynZrodlowyKK);
            this.kbPanelMagazynZrodlowyKK.Controls.Add(this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK);
            this.kbPanelMagazynZrodlowyKK.Controls.Add(this.kbTextControlDlugoscKoduMagazynZrodlowyKK);
            this.kbPanelMagazynZrodlowyKK.Controls.Add(this.kbTextControlOffsetMagazynZrodlowyKK);
            this.kbPanelMagazynZrodlowyKK.Controls.Add(this.kbComboControlFiltrowanieMagazynZrodlowyKK);
            this.kbPanelMagazynZrodlowyKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelMagazynZrodlowyKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelMagazynZrodlowyKK.Name = "kbPanelMagazynZrodlowyKK";
            this.kbPanelMagazynZrodlowyKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelMagazynZrodlowyKK.Size = new System.Drawing.Size(963, 587);
            this.kbPanelMagazynZrodlowyKK.SpacingX = 6;
            this.kbPanelMagazynZrodlowyKK.SpacingY = 6;
            this.kbPanelMagazynZrodlowyKK.TabIndex = 0;
            // 
            // kbComboControlPominZnacznikiMagazyn
            // 
            this.kbComboControlPominZnacznikiMagazyn.ControlHeight = 20;
            this.kbComboControlPominZnacznikiMagazyn.ControlWidth = 150;
            this.kbComboControlPominZnacznikiMagazyn.EditValue = null;
            this.kbComboControlPominZnacznikiMagazyn.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiMagazyn.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlPominZnacznikiMagazyn.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiMagazyn.Name = "kbComboControlPominZnacznikiMagazyn";
            this.kbComboControlPominZnacznikiMagazyn.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiMagazyn.TabIndex = 5;
            this.kbComboControlPominZnacznikiMagazyn.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaMagazynZrodlowyKK
            // 
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.Name = "kbTextControlZnacznikKoncaMagazynZrodlowyKK";
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.TabIndex = 4;
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuMagazynZrodlowyKK
            // 
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.Name = "kbTextControlZnacznikPoczatkuMagazynZrodlowyKK";
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduMagazynZrodlowyKK
            // 
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.Name = "kbTextControlDlugoscKoduMagazynZrodlowyKK";
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.TabIndex = 2;
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.TextValue = "---";
            // 
            // kbTextControlOffsetMagazynZrodlowyKK
            // 
            this.kbTextControlOffsetMagazynZrodlowyKK.ControlHeight = 20;
            this.kbTextControlOffsetMagazynZrodlowyKK.ControlWidth = 150;
            this.kbTextControlOffsetMagazynZrodlowyKK.LabelText = "Offset:";
            this.kbTextControlOffsetMagazynZrodlowyKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetMagazynZrodlowyKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetMagazynZrodlowyKK.Name = "kbTextControlOffsetMagazynZrodlowyKK";
            this.kbTextControlOffsetMagazynZrodlowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetMagazynZrodlowyKK.TabIndex = 1;
            this.kbTextControlOffsetMagazynZrodlowyKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieMagazynZrodlowyKK
            // 
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.EditValue = null;
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.Name = "kbComboControlFiltrowanieMagazynZrodlowyKK";
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.TabIndex = 0;
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.TextValue = "---";
            // 
            // xtraTabPageReceptura
            // 
            this.xtraTabPageReceptura.Controls.Add(this.kbPanelRecepturaKK);
            this.xtraTabPageReceptura.Name = "xtraTabPageReceptura";
            this.xtraTabPageReceptura.Size = new System.Drawing.Size(963, 587);
            this.xtraTabPageReceptura.Text = "Receptura";
            // 
            // kbPanelRecepturaKK
            // 
            this.kbPanelRecepturaKK.Controls.Add(this.kbComboControlPominZnacznikiReceptura);
            this.kbPanelRecepturaKK.Controls.Add(this.kbTextControlZnacznikKoncaRecepturaKK);
            this.kbPanelRecepturaKK.Controls.Add(this.kbTextControlZnacznikPoczatkuRecepturaKK);
            this.kbPanelRecepturaKK.Controls.Add(this.kbTextControlDlugoscKoduRecepturaKK);
            this.kbPanelRecepturaKK.Controls.Add(this.kbTextControlOffsetRecepturaKK);
            this.kbPanelRecepturaKK.Controls.Add(this.kbComboControlFiltrowanieRecepturaKK);
            this.kbPanelRecepturaKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelRecepturaKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelRecepturaKK.Name = "kbPanelRecepturaKK";
            this.kbPanelRecepturaKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelRecepturaKK.Size = new System.Drawing.Size(963, 587);
            this.kbPanelRecepturaKK.SpacingX = 6;
            this.kbPanelRecepturaKK.SpacingY = 6;
            this.kbPanelRecepturaKK.TabIndex = 1;
            // 
            // kbComboControlPominZnacznikiReceptura
            // 
            this.kbComboControlPominZnacznikiReceptura.ControlHeight = 20;
            this.kbComboControlPominZnacznikiReceptura.ControlWidth = 150;
            this.kbComboControlPominZnacznikiReceptura.EditValue = null;
            this.kbComboControlPominZnacznikiReceptura.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiReceptura.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlPominZnacznikiReceptura.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiReceptura.Name = "kbComboControlPominZnacznikiReceptura";
            this.kbComboControlPominZnacznikiReceptura.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiReceptura.TabIndex = 5;
            this.kbComboControlPominZnacznikiReceptura.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaRecepturaKK
            // 
            this.kbTextControlZnacznikKoncaRecepturaKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaRecepturaKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaRecepturaKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaRecepturaKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaRecepturaKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaRecepturaKK.Name = "kbTextControlZnacznikKoncaRecepturaKK";
            this.kbTextControlZnacznikKoncaRecepturaKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaRecepturaKK.TabIndex = 4;
            this.kbTextControlZnacznikKoncaRecepturaKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuRecepturaKK
            // 
            this.kbTextControlZnacznikPoczatkuRecepturaKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuRecepturaKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuRecepturaKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuRecepturaKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuRecepturaKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuRecepturaKK.Name = "kbTextControlZnacznikPoczatkuRecepturaKK";
            this.kbTextControlZnacznikPoczatkuRecepturaKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuRecepturaKK.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuRecepturaKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduRecepturaKK
            // 
            this.kbTextControlDlugoscKoduRecepturaKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduRecepturaKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduRecepturaKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduRecepturaKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduRecepturaKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduRecepturaKK.Name = "kbTextControlDlugoscKoduRecepturaKK";
            this.kbTextControlDlugoscKoduRecepturaKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduRecepturaKK.TabIndex = 2;
            this.kbTextControlDlugoscKoduRecepturaKK.TextValue = "---";
            // 
            // kbTextControlOffsetRecepturaKK
            // 
            this.kbTextControlOffsetRecepturaKK.ControlHeight = 20;
            this.kbTextControlOffsetRecepturaKK.ControlWidth = 150;
            this.kbTextControlOffsetRecepturaKK.LabelText = "Offset:";
            this.kbTextControlOffsetRecepturaKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetRecepturaKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetRecepturaKK.Name = "kbTextControlOffsetRecepturaKK";
            this.kbTextControlOffsetRecepturaKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetRecepturaKK.TabIndex = 1;
            this.kbTextControlOffsetRecepturaKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieRecepturaKK
            // 
            this.kbComboControlFiltrowanieRecepturaKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieRecepturaKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieRecepturaKK.EditValue = null;
            this.kbComboControlFiltrowanieRecepturaKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieRecepturaKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieRecepturaKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieRecepturaKK.Name = "kbComboControlFiltrowanieRecepturaKK";
            this.kbComboControlFiltrowanieRecepturaKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieRecepturaKK.TabIndex = 0;
            this.kbComboControlFiltrowanieRecepturaKK.TextValue = "---";
            // 
            // xtraTabPagePipeta
            // 
            this.xtraTabPagePipeta.Controls.Add(this.kbPanelMagazynDocelowyKK);
            this.xtraTabPagePipeta.Name = "xtraTabPagePipeta";
            this.xtraTabPagePipeta.Size = new System.Drawing.Size(963, 587);
            this.xtraTabPagePipeta.Text = "Pipeta";
            // 
            // kbPanelMagazynDocelowyKK
            // 
            this.kbPanelMagazynDocelowyKK.Controls.Add(this.kbComboControlPominZnacznikiPipeta);
            this.kbPanelMagazynDocelowyKK.Controls.Add(this.kbTextControlZnacznikKoncaPpipetaKK);
            this.kbPanelMagazynDocelowyKK.Controls.Add(this.kbTextControlZnacznikPoczatkuPpipetaKK);
            this.kbPanelMagazynDocelowyKK.Controls.Add(this.kbTextControlDlugoscKodunPpipetaKK);
            this.kbPanelMagazynDocelowyKK.Controls.Add(this.kbTextControlOffsetPpipetaKK);
            this.kbPanelMagazynDocelowyKK.Controls.Add(this.kbComboControlFiltrowaniePpipetaKK);
            this.kbPanelMagazynDocelowyKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelMagazynDocelowyKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelMagazynDocelowyKK.Name = "kbPanelMagazynDocelowyKK";
            this.kbPanelMagazynDocelowyKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelMagazynDocelowyKK.Size = new System.Drawing.Size(963, 587);
            this.kbPanelMagazynDocelowyKK.SpacingX = 6;
            this.kbPanelMagazynDocelowyKK.SpacingY = 6;
            this.kbPanelMagazynDocelowyKK.TabIndex = 1;
            // 
            // kbComboControlPominZnacznikiPipeta
            // 
            this.kbComboControlPominZnacznikiPipeta.ControlHeight = 20;
            this.kbComboControlPominZnacznikiPipeta.ControlWidth = 150;
            this.kbComboControlPominZnacznikiPipeta.EditValue = null;
            this.kbComboControlPominZnacznikiPipeta.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiPipeta.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlPominZnacznikiPipeta.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiPipeta.Name = "kbComboControlPominZnacznikiPipeta";
            this.kbComboControlPominZnacznikiPipeta.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiPipeta.TabIndex = 5;
            this.kbComboControlPominZnacznikiPipeta.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaPpipetaKK
            // 
            this.kbTextControlZnacznikKoncaPpipetaKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaPpipetaKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaPpipetaKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaPpipetaKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaPpipetaKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaPpipetaKK.Name = "kbTextControlZnacznikKoncaPpipetaKK";
            this.kbTextControlZnacznikKoncaPpipetaKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaPpipetaKK.TabIndex = 4;
            this.kbTextControlZnacznikKoncaPpipetaKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuPpipetaKK
            // 
            this.kbTextControlZnacznikPoczatkuPpipetaKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuPpipetaKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuPpipetaKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuPpipetaKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuPpipetaKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuPpipetaKK.Name = "kbTextControlZnacznikPoczatkuPpipetaKK";
            this.kbTextControlZnacznikPoczatkuPpipetaKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuPpipetaKK.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuPpipetaKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKodunPpipetaKK
            // 
            this.kbTextControlDlugoscKodunPpipetaKK.ControlHeight = 20;
            this.kbTextControlDlugoscKodunPpipetaKK.ControlWidth = 150;
            this.kbTextControlDlugoscKodunPpipetaKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKodunPpipetaKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKodunPpipetaKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKodunPpipetaKK.Name = "kbTextControlDlugoscKodunPpipetaKK";
            this.kbTextControlDlugoscKodunPpipetaKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKodunPpipetaKK.TabIndex = 2;
            this.kbTextControlDlugoscKodunPpipetaKK.TextValue = "---";
            // 
            // kbTextControlOffsetPpipetaKK
            // 
            this.kbTextControlOffsetPpipetaKK.ControlHeight = 20;
            this.kbTextControlOffsetPpipetaKK.ControlWidth = 150;
            this.kbTextControlOffsetPpipetaKK.LabelText = "Offset:";
            this.kbTextControlOffsetPpipetaKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetPpipetaKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetPpipetaKK.Name = "kbTextControlOffsetPpipetaKK";
            this.kbTextControlOffsetPpipetaKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetPpipetaKK.TabIndex = 1;
            this.kbTextControlOffsetPpipetaKK.TextValue = "---";
            // 
            // kbComboControlFiltrowaniePpipetaKK
            // 
            this.kbComboControlFiltrowaniePpipetaKK.ControlHeight = 20;
            this.kbComboControlFiltrowaniePpipetaKK.ControlWidth = 150;
            this.kbComboControlFiltrowaniePpipetaKK.EditValue = null;
            this.kbComboControlFiltrowaniePpipetaKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowaniePpipetaKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowaniePpipetaKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowaniePpipetaKK.Name = "kbComboControlFiltrowaniePpipetaKK";
            this.kbComboControlFiltrowaniePpipetaKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowaniePpipetaKK.TabIndex = 0;
            this.kbComboControlFiltrowaniePpipetaKK.TextValue = "---";
            // 
            // xtraTabPageSeria
            // 
            this.xtraTabPageSeria.Controls.Add(this.kbPanelNumerSeriiKK);
            this.xtraTabPageSeria.Name = "xtraTabPageSeria";
            this.xtraTabPageSeria.Size = new System.Drawing.Size(963, 587);
            this.xtraTabPageSeria.Text = "Seria";
            // 
            // kbPanelNumerSeriiKK
            // 
            this.kbPanelNumerSeriiKK.Controls.Add(this.kbComboControlPominZnacznikiSeria);
            this.kbPanelNumerSeriiKK.Controls.Add(this.kbTextControlZnacznikKoncaNSeriiKK);
            this.kbPanelNumerSeriiKK.Controls.Add(this.kbTextControlZnacznikPoczatkuNSeriiKK);
            this.kbPanelNumerSeriiKK.Controls.Add(this.kbTextControlDlugoscKoduNSeriiKK);
            this.kbPanelNumerSeriiKK.Controls.Add(this.kbTextControlOffsetNSeriiKK);
            this.kbPanelNumerSeriiKK.Controls.Add(this.kbCheckEditFiltrowanieNSeriiKK);
            this.kbPanelNumerSeriiKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelNumerSeriiKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelNumerSeriiKK.Name = "kbPanelNumerSeriiKK";
            this.kbPanelNumerSeriiKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelNumerSeriiKK.Size = new System.Drawing.Size(963, 587);
            this.kbPanelNumerSeriiKK.SpacingX = 6;
            this.kbPanelNumerSeriiKK.SpacingY = 6;
            this.kbPanelNumerSeriiKK.TabIndex = 1;
            // 
            // kbComboControlPominZnacznikiSeria
            // 
            this.kbComboControlPominZnacznikiSeria.ControlHeight = 20;
            this.kbComboControlPominZnacznikiSeria.ControlWidth = 150;
            this.kbComboControlPominZnacznikiSeria.EditValue = null;
            this.kbComboControlPominZnacznikiSeria.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiSeria.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlPominZnacznikiSeria.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiSeria.Name = "kbComboControlPominZnacznikiSeria";
            this.kbComboControlPominZnacznikiSeria.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiSeria.TabIndex = 5;
            this.kbComboControlPominZnacznikiSeria.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaNSeriiKK
            // 
            this.kbTextControlZnacznikKoncaNSeriiKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaNSeriiKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaNSeriiKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaNSeriiKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaNSeriiKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaNSeriiKK.Name = "kbTextControlZnacznikKoncaNSeriiKK";
            this.kbTextControlZnacznikKoncaNSeriiKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaNSeriiKK.TabIndex = 4;
            this.kbTextControlZnacznikKoncaNSeriiKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuNSeriiKK
            // 
            this.kbTextControlZnacznikPoczatkuNSeriiKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuNSeriiKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuNSeriiKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuNSeriiKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuNSeriiKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuNSeriiKK.Name = "kbTextControlZnacznikPoczatkuNSeriiKK";
            this.kbTextControlZnacznikPoczatkuNSeriiKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuNSeriiKK.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuNSeriiKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduNSeriiKK
            // 
            this.kbTextControlDlugoscKoduNSeriiKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduNSeriiKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduNSeriiKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduNSeriiKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduNSeriiKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduNSeriiKK.Name = "kbTextControlDlugoscKoduNSeriiKK";
            this.kbTextControlDlugoscKoduNSeriiKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduNSeriiKK.TabIndex = 2;
            this.kbTextControlDlugoscKoduNSeriiKK.TextValue = "---";
            // 
            // kbTextControlOffsetNSeriiKK
            // 
            this.kbTextControlOffsetNSeriiKK.ControlHeight = 20;
            this.kbTextControlOffsetNSeriiKK.ControlWidth = 150;
            this.kbTextControlOffsetNSeriiKK.LabelText = "Offset:";
            this.kbTextControlOffsetNSeriiKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetNSeriiKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetNSeriiKK.Name = "kbTextControlOffsetNSeriiKK";
            this.kbTextControlOffsetNSeriiKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetNSeriiKK.TabIndex = 1;
            this.kbTextControlOffsetNSeriiKK.TextValue = "---";
            // 
            // kbCheckEditFiltrowanieNSeriiKK
            // 
            this.kbCheckEditFiltrowanieNSeriiKK.ControlHeight = 20;
            this.kbCheckEditFiltrowanieNSeriiKK.ControlWidth = 150;
            this.kbCheckEditFiltrowanieNSeriiKK.EditValue = null;
            this.kbCheckEditFiltrowanieNSeriiKK.LabelText = "Filtrowanie:";
            this.kbCheckEditFiltrowanieNSeriiKK.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditFiltrowanieNSeriiKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbCheckEditFiltrowanieNSeriiKK.Name = "kbCheckEditFiltrowanieNSeriiKK";
            this.kbCheckEditFiltrowanieNSeriiKK.Size = new System.Drawing.Size(254, 20);
            this.kbCheckEditFiltrowanieNSeriiKK.TabIndex = 0;
            this.kbCheckEditFiltrowanieNSeriiKK.TextValue = "---";
            // 
            // xtraTabPageZmienneUniwersalne
            // 
            this.xtraTabPageZmienneUniwersalne.Controls.Add(this.kbPanelZmienneUniwersalneKK);
            this.xtraTabPageZmienneUniwersalne.Name = "xtraTabPageZmienneUniwersalne";
            this.xtraTabPageZmienneUniwersalne.Size = new System.Drawing.Size(963, 587);
            this.xtraTabPageZmienneUniwersalne.Text = "Zmienne uniwersalne";
            // 
            // kbPanelZmienneUniwersalneKK
            // 
            this.kbPanelZmienneUniwersalneKK.Controls.Add(this.groupControlZmU4);
            this.kbPanelZmienneUniwersalneKK.Controls.Add(this.groupControlZmU5);
            this.kbPanelZmienneUniwersalneKK.Controls.Add(this.groupControlZmU1);
            this.kbPanelZmienneUniwersalneKK.Controls.Add(this.groupControlZmU2);
            this.kbPanelZmienneUniwersalneKK.Controls.Add(this.groupControlZmU3);
            this.kbPanelZmienneUniwersalneKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelZmienneUniwersalneKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelZmienneUniwersalneKK.Name = "kbPanelZmienneUniwersalneKK";
            this.kbPanelZmienneUniwersalneKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelZmienneUniwersalneKK.Size = new System.Drawing.Size(963, 587);
            this.kbPanelZmienneUniwersalneKK.SpacingX = 6;
            this.kbPanelZmienneUniwersalneKK.SpacingY = 6;
            this.kbPanelZmienneUniwersalneKK.TabIndex = 0;
            // 
            // groupControlZmU4
            // 
            this.groupControlZmU4.Controls.Add(this.kbPanel5);
            this.groupControlZmU4.Location = new System.Drawing.Point(306, 214);
            this.groupControlZmU4.MinimumSize = new System.Drawing.Size(290, 0);
            this.groupControlZmU4.Name = "groupControlZmU4";
            this.groupControlZmU4.Size = new System.Drawing.Size(290, 198);
            this.groupControlZmU4.TabIndex = 4;
            this.groupControlZmU4.Text = "Zmienna Uniwersalna 4";
            // 
            // kbPanel5
            // 
            this.kbPanel5.Controls.Add(this.kbComboControlPominZnacznikiZU4);
            this.kbPanel5.Controls.Add(this.kbTextControlZnacznikKoncaZmU4);
            this.kbPanel5.Controls.Add(this.kbTextControlZnacznikPoczatkuZmU4);
            this.kbPanel5.Controls.Add(this.kbTextControlDlugoscKoduZmU4);
            this.kbPanel5.Controls.Add(this.kbTextControlOffsetZmU4);
            this.kbPanel5.Controls.Add(this.kbComboControlFiltrowanieZmU4);
            this.kbPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel5.Location = new System.Drawing.Point(2, 21);
            this.kbPanel5.Name = "kbPanel5";
            this.kbPanel5.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kbPanel5.Size = new System.Drawing.Size(286, 175);
            this.kbPanel5.SpacingX = 6;
            this.kbPanel5.SpacingY = 6;
            this.kbPanel5.TabIndex = 0;
            // 
            // kbComboControlPominZnacznikiZU4
            // 
            this.kbComboControlPominZnacznikiZU4.ControlHeight = 20;
            this.kbComboControlPominZnacznikiZU4.ControlWidth = 150;
            this.kbComboControlPominZnacznikiZU4.EditValue = null;
            this.kbComboControlPominZnacznikiZU4.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiZU4.Location = new System.Drawing.Point(0, 140);
            this.kbComboControlPominZnacznikiZU4.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiZU4.Name = "kbComboControlPominZnacznikiZU4";
            this.kbComboControlPominZnacznikiZU4.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiZU4.TabIndex = 5;
            this.kbComboControlPominZnacznikiZU4.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaZmU4
            // 
            this.kbTextControlZnacznikKoncaZmU4.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaZmU4.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaZmU4.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaZmU4.Location = new System.Drawing.Point(0, 114);
            this.kbTextControlZnacznikKoncaZmU4.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaZmU4.Name = "kbTextControlZnacznikKoncaZmU4";
            this.kbTextControlZnacznikKoncaZmU4.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaZmU4.TabIndex = 4;
            this.kbTextControlZnacznikKoncaZmU4.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuZmU4
            // 
            this.kbTextControlZnacznikPoczatkuZmU4.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuZmU4.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuZmU4.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuZmU4.Location = new System.Drawing.Point(0, 88);
            this.kbTextControlZnacznikPoczatkuZmU4.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU4.Name = "kbTextControlZnacznikPoczatkuZmU4";
            this.kbTextControlZnacznikPoczatkuZmU4.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU4.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuZmU4.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduZmU4
            // 
            this.kbTextControlDlugoscKoduZmU4.ControlHeight = 20;
            this.kbTextControlDlugoscKoduZmU4.ControlWidth = 150;
            this.kbTextControlDlugoscKoduZmU4.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduZmU4.Location = new System.Drawing.Point(0, 62);
            this.kbTextControlDlugoscKoduZmU4.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduZmU4.Name = "kbTextControlDlugoscKoduZmU4";
            this.kbTextControlDlugoscKoduZmU4.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduZmU4.TabIndex = 2;
            this.kbTextControlDlugoscKoduZmU4.TextValue = "---";
            // 
            // kbTextControlOffsetZmU4
            // 
            this.kbTextControlOffsetZmU4.ControlHeight = 20;
            this.kbTextControlOffsetZmU4.ControlWidth = 150;
            this.kbTextControlOffsetZmU4.LabelText = "Offset:";
            this.kbTextControlOffsetZmU4.Location = new System.Drawing.Point(0, 36);
            this.kbTextControlOffsetZmU4.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetZmU4.Name = "kbTextControlOffsetZmU4";
            this.kbTextControlOffsetZmU4.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetZmU4.TabIndex = 1;
            this.kbTextControlOffsetZmU4.TextValue = "---";
            // 
            // kbComboControlFiltrowanieZmU4
            // 
            this.kbComboControlFiltrowanieZmU4.ControlHeight = 20;
            this.kbComboControlFiltrowanieZmU4.ControlWidth = 150;
            this.kbComboControlFiltrowanieZmU4.EditValue = null;
            this.kbComboControlFiltrowanieZmU4.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieZmU4.Location = new System.Drawing.Point(0, 10);
            this.kbComboControlFiltrowanieZmU4.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieZmU4.Name = "kbComboControlFiltrowanieZmU4";
            this.kbComboControlFiltrowanieZmU4.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieZmU4.TabIndex = 0;
            this.kbComboControlFiltrowanieZmU4.TextValue = "---";
            // 
            // groupControlZmU5
            // 
            this.groupControlZmU5.Controls.Add(this.kbPanel6);
            this.groupControlZmU5.Location = new System.Drawing.Point(602, 10);
            this.groupControlZmU5.MinimumSize = new System.Drawing.Size(290, 0);
            this.groupControlZmU5.Name = "groupControlZmU5";
            this.groupControlZmU5.Size = new System.Drawing.Size(290, 198);
            this.groupControlZmU5.TabIndex = 5;
            this.groupControlZmU5.Text = "Zmienna Uniwersalna 5";
            // 
            // kbPanel6
            // 
            this.kbPanel6.Controls.Add(this.kbComboControlPominZnacznikiZU5);
            this.kbPanel6.Controls.Add(this.kbTextControlZnacznikKoncaZmU5);
            this.kbPanel6.Controls.Add(this.kbTextControlZnacznikPoczatkuZmU5);
            this.kbPanel6.Controls.Add(this.kbTextControlDlugoscKoduZmU5);
            this.kbPanel6.Controls.Add(this.kbTextControlOffsetZmU5);
            this.kbPanel6.Controls.Add(this.kbComboControlFiltrowanieZmU5);
            this.kbPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel6.Location = new System.Drawing.Point(2, 21);
            this.kbPanel6.Name = "kbPanel6";
            this.kbPanel6.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kbPanel6.Size = new System.Drawing.Size(286, 175);
            this.kbPanel6.SpacingX = 6;
            this.kbPanel6.SpacingY = 6;
            this.kbPanel6.TabIndex = 0;
            // 
            // kbComboControlPominZnacznikiZU5
            // 
            this.kbComboControlPominZnacznikiZU5.ControlHeight = 20;
            this.kbComboControlPominZnacznikiZU5.ControlWidth = 150;
            this.kbComboControlPominZnacznikiZU5.EditValue = null;
            this.kbComboControlPominZnacznikiZU5.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiZU5.Location = new System.Drawing.Point(0, 140);
            this.kbComboControlPominZnacznikiZU5.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiZU5.Name = "kbComboControlPominZnacznikiZU5";
            this.kbComboControlPominZnacznikiZU5.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiZU5.TabIndex = 5;
            this.kbComboControlPominZnacznikiZU5.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaZmU5
            // 
            this.kbTextControlZnacznikKoncaZmU5.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaZmU5.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaZmU5.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaZmU5.Location = new System.Drawing.Point(0, 114);
            this.kbTextControlZnacznikKoncaZmU5.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaZmU5.Name = "kbTextControlZnacznikKoncaZmU5";
            this.kbTextControlZnacznikKoncaZmU5.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaZmU5.TabIndex = 4;
            this.kbTextControlZnacznikKoncaZmU5.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuZmU5
            // 
            this.kbTextControlZnacznikPoczatkuZmU5.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuZmU5.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuZmU5.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuZmU5.Location = new System.Drawing.Point(0, 88);
            this.kbTextControlZnacznikPoczatkuZmU5.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU5.Name = "kbTextControlZnacznikPoczatkuZmU5";
            this.kbTextControlZnacznikPoczatkuZmU5.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU5.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuZmU5.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduZmU5
            // 
            this.kbTextControlDlugoscKoduZmU5.ControlHeight = 20;
            this.kbTextControlDlugoscKoduZmU5.ControlWidth = 150;
            this.kbTextControlDlugoscKoduZmU5.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduZmU5.Location = new System.Drawing.Point(0, 62);
            this.kbTextControlDlugoscKoduZmU5.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduZmU5.Name = "kbTextControlDlugoscKoduZmU5";
            this.kbTextControlDlugoscKoduZmU5.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduZmU5.TabIndex = 2;
            this.kbTextControlDlugoscKoduZmU5.TextValue = "---";
            // 
            // kbTextControlOffsetZmU5
            // 
            this.kbTextControlOffsetZmU5.ControlHeight = 20;
            this.kbTextControlOffsetZmU5.ControlWidth = 150;
            this.kbTextControlOffsetZmU5.LabelText = "Offset:";
            this.kbTextControlOffsetZmU5.Location = new System.Drawing.Point(0, 36);
            this.kbTextControlOffsetZmU5.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetZmU5.Name = "kbTextControlOffsetZmU5";
            this.kbTextControlOffsetZmU5.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetZmU5.TabIndex = 1;
            this.kbTextControlOffsetZmU5.TextValue = "---";
            // 
            // kbComboControlFiltrowanieZmU5
            // 
            this.kbComboControlFiltrowanieZmU5.ControlHeight = 20;
            this.kbComboControlFiltrowanieZmU5.ControlWidth = 150;
            this.kbComboControlFiltrowanieZmU5.EditValue = null;
            this.kbComboControlFiltrowanieZmU5.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieZmU5.Location = new System.Drawing.Point(0, 10);
            this.kbComboControlFiltrowanieZmU5.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieZmU5.Name = "kbComboControlFiltrowanieZmU5";
            this.kbComboControlFiltrowanieZmU5.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieZmU5.TabIndex = 0;
            this.kbComboControlFiltrowanieZmU5.TextValue = "---";
            // 
            // groupControlZmU1
            // 
            this.groupControlZmU1.Controls.Add(this.kbPanelZmU1);
            this.groupControlZmU1.Location = new System.Drawing.Point(10, 10);
            this.groupControlZmU1.MinimumSize = new System.Drawing.Size(290, 0);
            this.groupControlZmU1.Name = "groupControlZmU1";
            this.groupControlZmU1.Size = new System.Drawing.Size(290, 198);
            this.groupControlZmU1.TabIndex = 1;
            this.groupControlZmU1.Text = "Zmienna Uniwersalna 1";
            // 
            // kbPanelZmU1
            // 
            this.kbPanelZmU1.Controls.Add(this.kbComboControlPominZnacznikiZU1);
            this.kbPanelZmU1.Controls.Add(this.kbTextControlZnacznikKoncaZmU1);
            this.kbPanelZmU1.Controls.Add(this.kbTextControlZnacznikPoczatkuZmU1);
            this.kbPanelZmU1.Controls.Add(this.kbTextControlDlugoscKoduZmU1);
            this.kbPanelZmU1.Controls.Add(this.kbTextControlOffsetZmU1);
            this.kbPanelZmU1.Controls.Add(this.kbComboControlFiltrowanieZmU1);
            this.kbPanelZmU1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelZmU1.Location = new System.Drawing.Point(2, 21);
            this.kbPanelZmU1.Name = "kbPanelZmU1";
            this.kbPanelZmU1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kbPanelZmU1.Size = new System.Drawing.Size(286, 175);
            this.kbPanelZmU1.SpacingX = 6;
            this.kbPanelZmU1.SpacingY = 6;
            this.kbPanelZmU1.TabIndex = 0;
            // 
            // kbComboControlPominZnacznikiZU1
            // 
            this.kbComboControlPominZnacznikiZU1.ControlHeight = 20;
            this.kbComboControlPominZnacznikiZU1.ControlWidth = 150;
            this.kbComboControlPominZnacznikiZU1.EditValue = null;
            this.kbComboControlPominZnacznikiZU1.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiZU1.Location = new System.Drawing.Point(0, 140);
            this.kbComboControlPominZnacznikiZU1.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiZU1.Name = "kbComboControlPominZnacznikiZU1";
            this.kbComboControlPominZnacznikiZU1.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiZU1.TabIndex = 5;
            this.kbComboControlPominZnacznikiZU1.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaZmU1
            // 
            this.kbTextControlZnacznikKoncaZmU1.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaZmU1.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaZmU1.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaZmU1.Location = new System.Drawing.Point(0, 114);
            this.kbTextControlZnacznikKoncaZmU1.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaZmU1.Name = "kbTextControlZnacznikKoncaZmU1";
            this.kbTextControlZnacznikKoncaZmU1.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaZmU1.TabIndex = 4;
            this.kbTextControlZnacznikKoncaZmU1.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuZmU1
            // 
            this.kbTextControlZnacznikPoczatkuZmU1.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuZmU1.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuZmU1.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuZmU1.Location = new System.Drawing.Point(0, 88);
            this.kbTextControlZnacznikPoczatkuZmU1.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU1.Name = "kbTextControlZnacznikPoczatkuZmU1";
            this.kbTextControlZnacznikPoczatkuZmU1.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU1.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuZmU1.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduZmU1
            // 
            this.kbTextControlDlugoscKoduZmU1.ControlHeight = 20;
            this.kbTextControlDlugoscKoduZmU1.ControlWidth = 150;
            this.kbTextControlDlugoscKoduZmU1.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduZmU1.Location = new System.Drawing.Point(0, 62);
            this.kbTextControlDlugoscKoduZmU1.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduZmU1.Name = "kbTextControlDlugoscKoduZmU1";
            this.kbTextControlDlugoscKoduZmU1.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduZmU1.TabIndex = 2;
            this.kbTextControlDlugoscKoduZmU1.TextValue = "---";
            // 
            // kbTextControlOffsetZmU1
            // 
            this.kbTextControlOffsetZmU1.ControlHeight = 20;
            this.kbTextControlOffsetZmU1.ControlWidth = 150;
            this.kbTextControlOffsetZmU1.LabelText = "Offset:";
            this.kbTextControlOffsetZmU1.Location = new System.Drawing.Point(0, 36);
            this.kbTextControlOffsetZmU1.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetZmU1.Name = "kbTextControlOffsetZmU1";
            this.kbTextControlOffsetZmU1.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetZmU1.TabIndex = 1;
            this.kbTextControlOffsetZmU1.TextValue = "---";
            // 
            // kbComboControlFiltrowanieZmU1
            // 
            this.kbComboControlFiltrowanieZmU1.ControlHeight = 20;
            this.kbComboControlFiltrowanieZmU1.ControlWidth = 150;
            this.kbComboControlFiltrowanieZmU1.EditValue = null;
            this.kbComboControlFiltrowanieZmU1.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieZmU1.Location = new System.Drawing.Point(0, 10);
            this.kbComboControlFiltrowanieZmU1.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieZmU1.Name = "kbComboControlFiltrowanieZmU1";
            this.kbComboControlFiltrowanieZmU1.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieZmU1.TabIndex = 0;
            this.kbComboControlFiltrowanieZmU1.TextValue = "---";
            // 
            // groupControlZmU2
            // 
            this.groupControlZmU2.Controls.Add(this.kbPanelZmU2);
            this.groupControlZmU2.Location = new System.Drawing.Point(10, 214);
            this.groupControlZmU2.MinimumSize = new System.Drawing.Size(290, 0);
            this.groupControlZmU2.Name = "groupControlZmU2";
            this.groupControlZmU2.Size = new System.Drawing.Size(290, 198);
            this.groupControlZmU2.TabIndex = 2;
            this.groupControlZmU2.Text = "Zmienna Uniwersalna 2";
            // 
            // kbPanelZmU2
            // 
            this.kbPanelZmU2.Controls.Add(this.kbComboControlPominZnacznikiZU2);
            this.kbPanelZmU2.Controls.Add(this.kbTextControlZnacznikKoncaZmU2);
            this.kbPanelZmU2.Controls.Add(this.kbTextControlZnacznikPoczatkuZmU2);
            this.kbPanelZmU2.Controls.Add(this.kbTextControlDlugoscKoduZmU2);
            this.kbPanelZmU2.Controls.Add(this.kbTextControlOffsetZmU2);
            this.kbPanelZmU2.Controls.Add(this.kbComboControlFiltrowanieZmU2);
            this.kbPanelZmU2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelZmU2.Location = new System.Drawing.Point(2, 21);
            this.kbPanelZmU2.Name = "kbPanelZmU2";
            this.kbPanelZmU2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kbPanelZmU2.Size = new System.Drawing.Size(286, 175);
            this.kbPanelZmU2.SpacingX = 6;
            this.kbPanelZmU2.SpacingY = 6;
            this.kbPanelZmU2.TabIndex = 0;
            // 
            // kbComboControlPominZnacznikiZU2
            // 
            this.kbComboControlPominZnacznikiZU2.ControlHeight = 20;
            this.kbComboControlPominZnacznikiZU2.ControlWidth = 150;
            this.kbComboControlPominZnacznikiZU2.EditValue = null;
            this.kbComboControlPominZnacznikiZU2.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiZU2.Location = new System.Drawing.Point(0, 140);
            this.kbComboControlPominZnacznikiZU2.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiZU2.Name = "kbComboControlPominZnacznikiZU2";
            this.kbComboControlPominZnacznikiZU2.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiZU2.TabIndex = 5;
            this.kbComboControlPominZnacznikiZU2.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaZmU2
            // 
            this.kbTextControlZnacznikKoncaZmU2.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaZmU2.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaZmU2.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaZmU2.Location = new System.Drawing.Point(0, 114);
            this.kbTextControlZnacznikKoncaZmU2.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaZmU2.Name = "kbTextControlZnacznikKoncaZmU2";
            this.kbTextControlZnacznikKoncaZmU2.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaZmU2.TabIndex = 4;
            this.kbTextControlZnacznikKoncaZmU2.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuZmU2
            // 
            this.kbTextControlZnacznikPoczatkuZmU2.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuZmU2.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuZmU2.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuZmU2.Location = new System.Drawing.Point(0, 88);
            this.kbTextControlZnacznikPoczatkuZmU2.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU2.Name = "kbTextControlZnacznikPoczatkuZmU2";
            this.kbTextControlZnacznikPoczatkuZmU2.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU2.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuZmU2.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduZmU2
            // 
            this.kbTextControlDlugoscKoduZmU2.ControlHeight = 20;
            this.kbTextControlDlugoscKoduZmU2.ControlWidth = 150;
            this.kbTextControlDlugoscKoduZmU2.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduZmU2.Location = new System.Drawing.Point(0, 62);
            this.kbTextControlDlugoscKoduZmU2.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduZmU2.Name = "kbTextControlDlugoscKoduZmU2";
            this.kbTextControlDlugoscKoduZmU2.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduZmU2.TabIndex = 2;
            this.kbTextControlDlugoscKoduZmU2.TextValue = "---";
            // 
            // kbTextControlOffsetZmU2
            // 
            this.kbTextControlOffsetZmU2.ControlHeight = 20;
            this.kbTextControlOffsetZmU2.ControlWidth = 150;
            this.kbTextControlOffsetZmU2.LabelText = "Offset:";
            this.kbTextControlOffsetZmU2.Location = new System.Drawing.Point(0, 36);
            this.kbTextControlOffsetZmU2.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetZmU2.Name = "kbTextControlOffsetZmU2";
            this.kbTextControlOffsetZmU2.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetZmU2.TabIndex = 1;
            this.kbTextControlOffsetZmU2.TextValue = "---";
            // 
            // kbComboControlFiltrowanieZmU2
            // 
            this.kbComboControlFiltrowanieZmU2.ControlHeight = 20;
            this.kbComboControlFiltrowanieZmU2.ControlWidth = 150;
            this.kbComboControlFiltrowanieZmU2.EditValue = null;
            this.kbComboControlFiltrowanieZmU2.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieZmU2.Location = new System.Drawing.Point(0, 10);
            this.kbComboControlFiltrowanieZmU2.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieZmU2.Name = "kbComboControlFiltrowanieZmU2";
            this.kbComboControlFiltrowanieZmU2.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieZmU2.TabIndex = 0;
            this.kbComboControlFiltrowanieZmU2.TextValue = "---";
            // 
            // groupControlZmU3
            // 
            this.groupControlZmU3.Controls.Add(this.kbPanelZmU3);
            this.groupControlZmU3.Location = new System.Drawing.Point(306, 10);
            this.groupControlZmU3.MinimumSize = new System.Drawing.Size(290, 0);
            this.groupControlZmU3.Name = "groupControlZmU3";
            this.groupControlZmU3.Size = new System.Drawing.Size(290, 198);
            this.groupControlZmU3.TabIndex = 3;
            this.groupControlZmU3.Text = "Zmienna Uniwersalna 3";
            // 
            // kbPanelZmU3
            // 
            this.kbPanelZmU3.Controls.Add(this.kbComboControlPominZnacznikiZU3);
            this.kbPanelZmU3.Controls.Add(this.kbTextControlZnacznikKoncaZmU3);
            this.kbPanelZmU3.Controls.Add(this.kbTextControlZnacznikPoczatkuZmU3);
            this.kbPanelZmU3.Controls.Add(this.kbTextControlDlugoscKoduZmU3);
            this.kbPanelZmU3.Controls.Add(this.kbTextControlOffsetZmU3);
            this.kbPanelZmU3.Controls.Add(this.kbComboControlFiltrowanieZmU3);
            this.kbPanelZmU3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelZmU3.Location = new System.Drawing.Point(2, 21);
            this.kbPanelZmU3.Name = "kbPanelZmU3";
            this.kbPanelZmU3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kbPanelZmU3.Size = new System.Drawing.Size(286, 175);
            this.kbPanelZmU3.SpacingX = 6;
            this.kbPanelZmU3.SpacingY = 6;
            this.kbPanelZmU3.TabIndex = 0;
            // 
            // kbComboControlPominZnacznikiZU3
            // 
            this.kbComboControlPominZnacznikiZU3.ControlHeight = 20;
            this.kbComboControlPominZnacznikiZU3.ControlWidth = 150;
            this.kbComboControlPominZnacznikiZU3.EditValue = null;
            this.kbComboControlPominZnacznikiZU3.LabelText = "Pomin znaczniki:";
            this.kbComboControlPominZnacznikiZU3.Location = new System.Drawing.Point(0, 140);
            this.kbComboControlPominZnacznikiZU3.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlPominZnacznikiZU3.Name = "kbComboControlPominZnacznikiZU3";
            this.kbComboControlPominZnacznikiZU3.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlPominZnacznikiZU3.TabIndex = 5;
            this.kbComboControlPominZnacznikiZU3.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaZmU3
            // 
            this.kbTextControlZnacznikKoncaZmU3.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaZmU3.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaZmU3.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaZmU3.Location = new System.Drawing.Point(0, 114);
            this.kbTextControlZnacznikKoncaZmU3.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaZmU3.Name = "kbTextControlZnacznikKoncaZmU3";
            this.kbTextControlZnacznikKoncaZmU3.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaZmU3.TabIndex = 4;
            this.kbTextControlZnacznikKoncaZmU3.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuZmU3
            // 
            this.kbTextControlZnacznikPoczatkuZmU3.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuZmU3.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuZmU3.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuZmU3.Location = new System.Drawing.Point(0, 88);
            this.kbTextControlZnacznikPoczatkuZmU3.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU3.Name = "kbTextControlZnacznikPoczatkuZmU3";
            this.kbTextControlZnacznikPoczatkuZmU3.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU3.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuZmU3.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduZmU3
            // 
            this.kbTextControlDlugoscKoduZmU3.ControlHeight = 20;
            this.kbTextControlDlugoscKoduZmU3.ControlWidth = 150;
            this.kbTextControlDlugoscKoduZmU3.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduZmU3.Location = new System.Drawing.Point(0, 62);
            this.kbTextControlDlugoscKoduZmU3.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduZmU3.Name = "kbTextControlDlugoscKoduZmU3";
            this.kbTextControlDlugoscKoduZmU3.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduZmU3.TabIndex = 2;
            this.kbTextControlDlugoscKoduZmU3.TextValue = "---";
            // 
            // kbTextControlOffsetZmU3
            // 
            this.kbTextControlOffsetZmU3.ControlHeight = 20;
            this.kbTextControlOffsetZmU3.ControlWidth = 150;
            this.kbTextControlOffsetZmU3.LabelText = "Offset:";
            this.kbTextControlOffsetZmU3.Location = new System.Drawing.Point(0, 36);
            this.kbTextControlOffsetZmU3.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetZmU3.Name = "kbTextControlOffsetZmU3";
            this.kbTextControlOffsetZmU3.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetZmU3.TabIndex = 1;
            this.kbTextControlOffsetZmU3.TextValue = "---";
            // 
            // kbComboControlFiltrowanieZmU3
            // 
            this.kbComboControlFiltrowanieZmU3.ControlHeight = 20;
            this.kbComboControlFiltrowanieZmU3.ControlWidth = 150;
            this.kbComboControlFiltrowanieZmU3.EditValue = null;
            this.kbComboControlFiltrowanieZmU3.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieZmU3.Location = new System.Drawing.Point(0, 10);
            this.kbComboControlFiltrowanieZmU3.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieZmU3.Name = "kbComboControlFiltrowanieZmU3";
            this.kbComboControlFiltrowanieZmU3.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieZmU3.TabIndex = 0;
            this.kbComboControlFiltrowanieZmU3.TextValue = "---";
            // 
            // transponderCardReaderXtraTabPage
            // 
            this.transponderCardReaderXtraTabPage.Controls.Add(this.kbPanelCzytnikKartTransponderowych);
            this.transponderCardReaderXtraTabPage.Name = "transponderCardReaderXtraTabPage";
            this.transponderCardReaderXtraTabPage.Size = new System.Drawing.Size(973, 718);
            this.transponderCardReaderXtraTabPage.Text = "Czytnik kart transponderowych";
            // 
            // kbPanelCzytnikKartTransponderowych
            // 
            this.kbPanelCzytnikKartTransponderowych.Controls.Add(this.kbComboControlPortKT);
            this.kbPanelCzytnikKartTransponderowych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelCzytnikKartTransponderowych.Location = new System.Drawing.Point(0, 0);
            this.kbPanelCzytnikKartTransponderowych.Name = "kbPanelCzytnikKartTransponderowych";
            this.kbPanelCzytnikKartTransponderowych.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelCzytnikKartTransponderowych.Size = new System.Drawing.Size(973, 718);
            this.kbPanelCzytnikKartTransponderowych.SpacingX = 6;
            this.kbPanelCzytnikKartTransponderowych.SpacingY = 6;
            this.kbPanelCzytnikKartTransponderowych.TabIndex = 2;
            // 
            // kbComboControlPortKT
            // 
            this.kbComboControlPortKT.ControlHeight = 20;
            this.kbComboControlPortKT.ControlWidth = 150;
            this.kbComboControlPortKT.EditValue = null;
            this.kbComboControlPortKT.LabelText = "Port:";
            this.kbComboControlPortKT.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPortKT.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlPortKT.Name = "kbComboControlPortKT";
            this.kbComboControlPortKT.Size = new System.Drawing.Size(183, 20);
            this.kbComboControlPortKT.TabIndex = 0;
            this.kbComboControlPortKT.TextValue = "---";
            // 
            // additionalDisplayerXtraTabPage
            // 
            this.additionalDisplayerXtraTabPage.Controls.Add(this.kbPanelWyswietlaczDodatkowy);
            this.additionalDisplayerXtraTabPage.Name = "additionalDisplayerXtraTabPage";
            this.additionalDisplayerXtraTabPage.Size = new System.Drawing.Size(973, 718);
            this.additionalDisplayerXtraTabPage.Text = "Wyświetlacz dodatkowy";
            // 
            // kbPanelWyswietlaczDodatkowy
            // 
            this.kbPanelWyswietlaczDodatkowy.Controls.Add(this.kbMemoControlWzorzecWD);
            this.kbPanelWyswietlaczDodatkowy.Controls.Add(this.kbComboControlPortWD);
            this.kbPanelWyswietlaczDodatkowy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWyswietlaczDodatkowy.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWyswietlaczDodatkowy.Name = "kbPanelWyswietlaczDodatkowy";
            this.kbPanelWyswietlaczDodatkowy.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWyswietlaczDodatkowy.Size = new System.Drawing.Size(973, 718);
            this.kbPanelWyswietlaczDodatkowy.SpacingX = 6;
            this.kbPanelWyswietlaczDodatkowy.SpacingY = 6;
            this.kbPanelWyswietlaczDodatkowy.TabIndex = 2;
            // 
            // kbMemoControlWzorzecWD
            // 
            this.kbMemoControlWzorzecWD.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWD.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWD.ControlHeight = 100;
            this.kbMemoControlWzorzecWD.ControlWidth = 250;
            this.kbMemoControlWzorzecWD.LabelText = "Wzorzec:";
            this.kbMemoControlWzorzecWD.Location = new System.Drawing.Point(10, 36);
            this.kbMemoControlWzorzecWD.MinimumSize = new System.Drawing.Size(345, 100);
            this.kbMemoControlWzorzecWD.Name = "kbMemoControlWzorzecWD";
            this.kbMemoControlWzorzecWD.Size = new System.Drawing.Size(345, 100);
            this.kbMemoControlWzorzecWD.TabIndex = 1;
            this.kbMemoControlWzorzecWD.TextValue = "";
            // 
            // kbComboControlPortWD
            // 
            this.kbComboControlPortWD.ControlHeight = 20;
            this.kbComboControlPortWD.ControlWidth = 250;
            this.kbComboControlPortWD.EditValue = null;
            this.kbComboControlPortWD.LabelText = "Port:";
            this.kbComboControlPortWD.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPortWD.MinimumSize = new System.Drawing.Size(283, 20);
            this.kbComboControlPortWD.Name = "kbComboControlPortWD";
            this.kbComboControlPortWD.Size = new System.Drawing.Size(345, 20);
            this.kbComboControlPortWD.TabIndex = 0;
            this.kbComboControlPortWD.TextValue = "---";
            // 
            // enviromentModuleXtraTabPage
            // 
            this.enviromentModuleXtraTabPage.Controls.Add(this.kbPanel7);
            this.enviromentModuleXtraTabPage.Name = "enviromentModuleXtraTabPage";
            this.enviromentModuleXtraTabPage.Size = new System.Drawing.Size(973, 718);
            this.enviromentModuleXtraTabPage.Text = "Moduł środowiskowy";
            // 
            // kbPanel7
            // 
            this.kbPanel7.Controls.Add(this.kbTextControlAdresModulSrodowiskowy);
            this.kbPanel7.Controls.Add(this.kbComboControlPortModulSrodowiskowy);
            this.kbPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel7.Location = new System.Drawing.Point(0, 0);
            this.kbPanel7.Name = "kbPanel7";
            this.kbPanel7.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel7.Size = new System.Drawing.Size(973, 718);
            this.kbPanel7.SpacingX = 6;
            this.kbPanel7.SpacingY = 6;
            this.kbPanel7.TabIndex = 3;
            // 
            // kbTextControlAdresModulSrodowiskowy
            // 
            this.kbTextControlAdresModulSrodowiskowy.ControlHeight = 20;
            this.kbTextControlAdresModulSrodowiskowy.ControlWidth = 150;
            this.kbTextControlAdresModulSrodowiskowy.LabelText = "Adres:";
            this.kbTextControlAdresModulSrodowiskowy.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlAdresModulSrodowiskowy.MinimumSize = new System.Drawing.Size(191, 20);
            this.kbTextControlAdresModulSrodowiskowy.Name = "kbTextControlAdresModulSrodowiskowy";
            this.kbTextControlAdresModulSrodowiskowy.Size = new System.Drawing.Size(191, 20);
            this.kbTextControlAdresModulSrodowiskowy.TabIndex = 1;
            this.kbTextControlAdresModulSrodowiskowy.TextValue = "---";
            // 
            // kbComboControlPortModulSrodowiskowy
            // 
            this.kbComboControlPortModulSrodowiskowy.ControlHeight = 20;
            this.kbComboControlPortModulSrodowiskowy.ControlWidth = 150;
            this.kbComboControlPortModulSrodowiskowy.EditValue = null;
            this.kbComboControlPortModulSrodowiskowy.LabelText = "Port:";
            this.kbComboControlPortModulSrodowiskowy.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPortModulSrodowiskowy.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlPortModulSrodowiskowy.Name = "kbComboControlPortModulSrodowiskowy";
            this.kbComboControlPortModulSrodowiskowy.Size = new System.Drawing.Size(191, 20);
            this.kbComboControlPortModulSrodowiskowy.TabIndex = 0;
            this.kbComboControlPortModulSrodowiskowy.TextValue = "---";
            // 
            // DevicesUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.devicesXtraTabControl);
            this.Name = "DevicesUserControl";
            this.Size = new System.Drawing.Size(979, 746);
            ((System.ComponentModel.ISupportInitialize)(this.devicesXtraTabControl)).EndInit();
            this.devicesXtraTabControl.ResumeLayout(false);
            this.computerXtraTabPage.ResumeLayout(false);
            this.kbPanel1.ResumeLayout(false);
            this.printerXtraTabPage.ResumeLayout(false);
            this.kbPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDrukarkaWydruki)).EndInit();
            this.groupControlDrukarkaWydruki.ResumeLayout(false);
            this.kbPanel3.ResumeLayout(false);
            this.barcodeReaderXtraTabPage.ResumeLayout(false);
            this.kbPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWyborPola)).EndInit();
            this.groupControlWyborPola.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlBCFields)).EndInit();
            this.xtraTabControlBCFields.ResumeLayout(false);
            this.xtraTabPageTowar.ResumeLayout(false);
            this.kbPanelTowarKK.ResumeLayout(false);
            this.xtraTabPageOperator.ResumeLayout(false);
            this.kbPanelOperatorKK.ResumeLayout(false);
            this.xtraTabPageKontrahent.ResumeLayout(false);
            this.kbPanelKontrahentKK.ResumeLayout(false);
            this.xtraTabPageOpakowanie.ResumeLayout(false);
            this.kbPanelOpakowanieKK.ResumeLayout(false);
            this.xtraTabPageMagazyn.ResumeLayout(false);
            this.kbPanelMagazynZrodlowyKK.ResumeLayout(false);
            this.xtraTabPageReceptura.ResumeLayout(false);
            this.kbPanelRecepturaKK.ResumeLayout(false);
            this.xtraTabPagePipeta.ResumeLayout(false);
            this.kbPanelMagazynDocelowyKK.ResumeLayout(false);
            this.xtraTabPageSeria.ResumeLayout(false);
            this.kbPanelNumerSeriiKK.ResumeLayout(false);
            this.xtraTabPageZmienneUniwersalne.ResumeLayout(false);
            this.kbPanelZmienneUniwersalneKK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU4)).EndInit();
            this.groupControlZmU4.ResumeLayout(false);
            this.kbPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU5)).EndInit();
            this.groupControlZmU5.ResumeLayout(false);
            this.kbPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU1)).EndInit();
            this.groupControlZmU1.ResumeLayout(false);
            this.kbPanelZmU1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU2)).EndInit();
            this.groupControlZmU2.ResumeLayout(false);
            this.kbPanelZmU2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU3)).EndInit();
            this.groupControlZmU3.ResumeLayout(false);
            this.kbPanelZmU3.ResumeLayout(false);
            this.transponderCardReaderXtraTabPage.ResumeLayout(false);
            this.kbPanelCzytnikKartTransponderowych.ResumeLayout(false);
            this.additionalDisplayerXtraTabPage.ResumeLayout(false);
            this.kbPanelWyswietlaczDodatkowy.ResumeLayout(false);
            this.enviromentModuleXtraTabPage.ResumeLayout(false);
            this.kbPanel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
