namespace Display.GARLEVIA.View.ParamsControls
{
    partial class FactoryUserControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlFactory = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageUstawienia = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelUstawienia = new MiroVex.KBPanel();
            this.kbComboControlUstawieniaFiltrZeraKomparatora = new MiroVex.KBComboControl();
            this.kbComboControlUstaweiniaRuchomyZakres = new MiroVex.KBComboControl();
            this.kbComboControlUstawieniaKontrolaMasyStartowej = new MiroVex.KBComboControl();
            this.kbComboControlUstawieniaCzasAutozera = new MiroVex.KBComboControl();
            this.kbComboControlUstawieniaZakresAutozera = new MiroVex.KBComboControl();
            this.kbComboControlUstawieniaCzasStabilnosci = new MiroVex.KBComboControl();
            this.kbComboControlUstawieniaZakresStabilnosci = new MiroVex.KBComboControl();
            this.kbComboControlUstawieniaJednostkaKalib = new MiroVex.KBComboControl();
            this.kbComboControlUstawieniaMaterialOdwaznikaWew = new MiroVex.KBComboControl();
            this.kbTextControlUstawieniaPoprawkaOdwaznikaWew = new MiroVex.KBTextControl();
            this.kbTextControlUstawieniaMasaOdwaznikaWew2 = new MiroVex.KBTextControl();
            this.kbTextControlUstawieniaMasaOdwaznikaWew1 = new MiroVex.KBTextControl();
            this.kbTextControlUstawieniaMasaOdwaznikaKalib = new MiroVex.KBTextControl();
            this.kbTextControlUstawieniaZakresUjemny = new MiroVex.KBTextControl();
            this.kbTextControlUstawieniaZakres2 = new MiroVex.KBTextControl();
            this.kbTextControlUstawieniaZakres = new MiroVex.KBTextControl();
            this.kbComboControlUstawieniaZnacznikCyfry = new MiroVex.KBComboControl();
            this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2 = new MiroVex.KBComboControl();
            this.kbComboControlUstawieniaDzialkaZakresu2 = new MiroVex.KBComboControl();
            this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1 = new MiroVex.KBComboControl();
            this.kbComboControlUstwaieniaDzialkaZakresu1 = new MiroVex.KBComboControl();
            this.kbComboControlUstawieniaTyp = new MiroVex.KBComboControl();
            this.kbComboControlUstawieniaSeria = new MiroVex.KBComboControl();
            this.xtraTabPageUstawieniaSerwisowe = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanel1 = new MiroVex.KBPanel();
            this.kbTextControlUSProgMasyStartowej = new MiroVex.KBTextControl();
            this.kbTextControlUSWykladniczyAlfaSredni = new MiroVex.KBTextControl();
            this.kbTextControlUSRegulacjaDomykaniaDrzwiczek = new MiroVex.KBTextControl();
            this.kbTextControlUSDlugoscFiltruADC = new MiroVex.KBTextControl();
            this.kbTextControlUSDzielnikFp = new MiroVex.KBTextControl();
            this.kbTextControlUSLiczbaPaczek = new MiroVex.KBTextControl();
            this.kbTextControlUSKryteriumPrzelaczaniaFiltru = new MiroVex.KBTextControl();
            this.kbTextControlUSFiltrKaskadowy = new MiroVex.KBTextControl();
            this.kbTextControlUSPWMSilownikaMnoznik = new MiroVex.KBTextControl();
            this.kbTextControlUSPWMSilownikaNMax = new MiroVex.KBTextControl();
            this.kbComboControlUSPredkoscPrzetwornika = new MiroVex.KBComboControl();
            this.kbComboControlUSTypPrzetwornika = new MiroVex.KBComboControl();
            this.kbTextControlUSF2 = new MiroVex.KBTextControl();
            this.kbTextControlUSF1 = new MiroVex.KBTextControl();
            this.kbTextControlUSI3 = new MiroVex.KBTextControl();
            this.kbTextControlUSI2 = new MiroVex.KBTextControl();
            this.kbTextControlUSI1 = new MiroVex.KBTextControl();
            this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi = new MiroVex.KBComboControl();
            this.kbTextControlMnoznikFiltruWykladniczegoGorny = new MiroVex.KBTextControl();
            this.kbTextControlMnoznikFltruWykladniczegoDolny = new MiroVex.KBTextControl();
            this.kbTextControlUSWykladniczyAlfaMin = new MiroVex.KBTextControl();
            this.kbTextControlUSWykladniczyAlfaMax = new MiroVex.KBTextControl();
            this.kbTextControlUSProgDolnyRozpianiaFiltru = new MiroVex.KBTextControl();
            this.kbTextControlUSProgGornyRozpinaniaFiltru = new MiroVex.KBTextControl();
            this.kbTextControlUSProgDolnyZapinaniaFiltru = new MiroVex.KBTextControl();
            this.kbTextControlUSProgGornyZapinaniaFiltru = new MiroVex.KBTextControl();
            this.kbTextControlUSMnoznikWypelnienaFiltruDolny = new MiroVex.KBTextControl();
            this.kbTextControlUSMnoznikWypelnieeiaFiltruGorny = new MiroVex.KBTextControl();
            this.kbTextControlUSZakresDolnyFiltru = new MiroVex.KBTextControl();
            this.kbTextControlUSOpuznienieZapinaniaFiltru = new MiroVex.KBTextControl();
            this.kbTextControlUSFiltrSygDoObserwacji = new MiroVex.KBTextControl();
            this.kbTextControlUSMaxDlugoscFiltruDolny = new MiroVex.KBTextControl();
            this.kbTextControlUSMaxDlugoscFiltruGorny = new MiroVex.KBTextControl();
            this.kbTextControlUSSredniaDlugoscFiltruDolny = new MiroVex.KBTextControl();
            this.kbTextControlUSSredniaDlugoscFiltruGorny = new MiroVex.KBTextControl();
            this.kbTextControlUSMinDlugoscFiltru = new MiroVex.KBTextControl();
            this.kbComboControlUSFiltrMedianowy = new MiroVex.KBComboControl();
            this.kbComboControlUSCzasAutozera = new MiroVex.KBComboControl();
            this.kbComboControlUSZakresAutozera = new MiroVex.KBComboControl();
            this.kbComboControlUSCzasStabilnosci = new MiroVex.KBComboControl();
            this.kbComboControlUSZakresStabilnosci = new MiroVex.KBComboControl();
            this.kbTextControlUSZakrestabilnosciKalibracji = new MiroVex.KBTextControl();
            this.kbTextControlUSMnoznikDzialek = new MiroVex.KBTextControl();
            this.kbComboControlUSFiltrDefiniowalny = new MiroVex.KBComboControl();
            this.xtraTabPageInfo = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageKalibracja = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanel2 = new MiroVex.KBPanel();
            this.kbComboControlKalibLiczbaKalib = new MiroVex.KBComboControl();
            this.kbComboControlKalibRozbiegKalibWew = new MiroVex.KBComboControl();
            this.kbTextControlKalibWspKalibFabryczny = new MiroVex.KBTextControl();
            this.kbTextControlKalibMasaStartowaFab = new MiroVex.KBTextControl();
            this.kbTextControlKalibWilgotnoscKalib = new MiroVex.KBTextControl();
            this.kbTextControlKalibCisnienieKalib = new MiroVex.KBTextControl();
            this.kbTextControlKalibTempKalib2 = new MiroVex.KBTextControl();
            this.kbTextControlKalibTempKalib1 = new MiroVex.KBTextControl();
            this.kbTextControlKalibWspKalibracyjny = new MiroVex.KBTextControl();
            this.kbTextControlKalibMasaStartowa = new MiroVex.KBTextControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.kbPanel3 = new MiroVex.KBPanel();
            this.kbTextControlKalibCzasWymuszonejKalib3 = new MiroVex.KBTextControl();
            this.kbTextControlKalibCzasWymuszonejKalib2 = new MiroVex.KBTextControl();
            this.kbTextControlKalibCzasWymuszonejKalib1 = new MiroVex.KBTextControl();
            this.kbComboControlKalibCzasKalibAuto = new MiroVex.KBComboControl();
            this.kbComboControlKalibTempKalibAuto = new MiroVex.KBComboControl();
            this.kbComboControlKabilAutomatycna = new MiroVex.KBComboControl();
            this.xtraTabPageKorekcjaParaboli = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanel4 = new MiroVex.KBPanel();
            this.kbTextControlKPMnoznikParaboli = new MiroVex.KBTextControl();
            this.kbTextControlKBProgMnoznikaParaboli = new MiroVex.KBTextControl();
            this.kbTextControlKPWspB = new MiroVex.KBTextControl();
            this.kbTextControlKPWspA = new MiroVex.KBTextControl();
            this.kbComboControlKPHistereza = new MiroVex.KBComboControl();
            this.xtraTabPageKorekcjaOdcinkowa = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageKompensacjaTemperaturowa = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanel5 = new MiroVex.KBPanel();
            this.kbTextControlKTOffsetDzialek = new MiroVex.KBTextControl();
            this.kbTextControlKTWspCParaboli = new MiroVex.KBTextControl();
            this.kbTextControlKTWspBParaboli = new MiroVex.KBTextControl();
            this.kbTextControlKTWspAParaboli = new MiroVex.KBTextControl();
            this.kbTextControlKTOffsetT4 = new MiroVex.KBTextControl();
            this.kbTextControlKTWspT4 = new MiroVex.KBTextControl();
            this.kbComboControlKTDrugiCzujnikTemp = new MiroVex.KBComboControl();
            this.kbTextControlKTOffsetT3 = new MiroVex.KBTextControl();
            this.kbTextControlKTWspT3 = new MiroVex.KBTextControl();
            this.kbTextControlKTOffsetT2 = new MiroVex.KBTextControl();
            this.kbTextControlKTWspT2 = new MiroVex.KBTextControl();
            this.kbTextControlKTOffsetT1 = new MiroVex.KBTextControl();
            this.kbTextControlKTWspT1 = new MiroVex.KBTextControl();
            this.kbTextControlKTPunktTemp2 = new MiroVex.KBTextControl();
            this.kbTextControlKTPunktTemp1 = new MiroVex.KBTextControl();
            this.kbTextControlKTWspC2 = new MiroVex.KBTextControl();
            this.kbTextControlKTWspTempC = new MiroVex.KBTextControl();
            this.kbTextControlKTWspTempZ = new MiroVex.KBTextControl();
            this.xtraTabPageKompensacjaCisnieniowa = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanel6 = new MiroVex.KBPanel();
            this.kbTextControlKCOffsetH = new MiroVex.KBTextControl();
            this.kbTextControlKCOffsetP = new MiroVex.KBTextControl();
            this.kbComboControlKCKempensacjaCisnienia = new MiroVex.KBComboControl();
            this.xtraTabPageTKL = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanel7 = new MiroVex.KBPanel();
            this.kbTextControlTKLProgTDolny = new MiroVex.KBTextControl();
            this.kbTextControlTKLProgTGorny = new MiroVex.KBTextControl();
            this.kbTextControlTKLProgT0 = new MiroVex.KBTextControl();
            this.kbTextControlTKLPoprawkaDolna = new MiroVex.KBTextControl();
            this.kbTextControlTKLPoprawkaGorna = new MiroVex.KBTextControl();
            this.kbComboControlTKL = new MiroVex.KBComboControl();
            this.xtraTabPageTKO = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanel8 = new MiroVex.KBPanel();
            this.kbTextControlTKOPopWazOdwazWew = new MiroVex.KBTextControl();
            this.kbTextControlTKOPopOdwazWewT35 = new MiroVex.KBTextControl();
            this.kbTextControlTKOPopOdwaWewT15 = new MiroVex.KBTextControl();
            this.xtraTabPagePoziomowanie = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanel9 = new MiroVex.KBPanel();
            this.kbTextControlPoziomCzasUspienia = new MiroVex.KBTextControl();
            this.kbTextControlPoziomProg = new MiroVex.KBTextControl();
            this.kbComboControlPoziomObrot = new MiroVex.KBComboControl();
            this.kbComboControlPoziomKontorlaPoziomu = new MiroVex.KBComboControl();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFactory)).BeginInit();
            this.xtraTabControlFactory.SuspendLayout();
            this.xtraTabPageUstawienia.SuspendLayout();
            this.kbPanelUstawienia.SuspendLayout();
            this.xtraTabPageUstawieniaSerwisowe.SuspendLayout();
            this.kbPanel1.SuspendLayout();
            this.xtraTabPageKalibracja.SuspendLayout();
            this.kbPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.kbPanel3.SuspendLayout();
            this.xtraTabPageKorekcjaParaboli.SuspendLayout();
            this.kbPanel4.SuspendLayout();
            this.xtraTabPageKorekcjaOdcinkowa.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.xtraTabPageKompensacjaTemperaturowa.SuspendLayout();
            this.kbPanel5.SuspendLayout();
            this.xtraTabPageKompensacjaCisnieniowa.SuspendLayout();
            this.kbPanel6.SuspendLayout();
            this.xtraTabPageTKL.SuspendLayout();
            this.kbPanel7.SuspendLayout();
            this.xtraTabPageTKO.SuspendLayout();
            this.kbPanel8.SuspendLayout();
            this.xtraTabPagePoziomowanie.SuspendLayout();
            this.kbPanel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControlFactory);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(846, 653);
            this.panelControl1.TabIndex = 0;
            // 
            // xtraTabControlFactory
            // 
            this.xtraTabControlFactory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlFactory.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControlFactory.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControlFactory.Name = "xtraTabControlFactory";
            this.xtraTabControlFactory.Padding = new System.Windows.Forms.Padding(10);
            this.xtraTabControlFactory.SelectedTabPage = this.xtraTabPageUstawienia;
            this.xtraTabControlFactory.Size = new System.Drawing.Size(842, 649);
            this.xtraTabControlFactory.TabIndex = 0;
            this.xtraTabControlFactory.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageUstawienia,
            this.xtraTabPageUstawieniaSerwisowe,
            this.xtraTabPageInfo,
            this.xtraTabPageKalibracja,
            this.xtraTabPageKorekcjaParaboli,
            this.xtraTabPageKorekcjaOdcinkowa,
            this.xtraTabPageKompensacjaTemperaturowa,
            this.xtraTabPageKompensacjaCisnieniowa,
            this.xtraTabPageTKL,
            this.xtraTabPageTKO,
            this.xtraTabPagePoziomowanie,
            this.xtraTabPage12});
            // 
            // xtraTabPageUstawienia
            // 
            this.xtraTabPageUstawienia.Controls.Add(this.kbPanelUstawienia);
            this.xtraTabPageUstawienia.Name = "xtraTabPageUstawienia";
            this.xtraTabPageUstawienia.Size = new System.Drawing.Size(836, 599);
            this.xtraTabPageUstawienia.Text = "Ustawienia";
            // 
            // kbPanelUstawienia
            // 
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaFiltrZeraKomparatora);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstaweiniaRuchomyZakres);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaKontrolaMasyStartowej);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaCzasAutozera);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaZakresAutozera);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaCzasStabilnosci);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaZakresStabilnosci);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaJednostkaKalib);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaMaterialOdwaznikaWew);
            this.kbPanelUstawienia.Controls.Add(this.kbTextControlUstawieniaPoprawkaOdwaznikaWew);
            this.kbPanelUstawienia.Controls.Add(this.kbTextControlUstawieniaMasaOdwaznikaWew2);
            this.kbPanelUstawienia.Controls.Add(this.kbTextControlUstawieniaMasaOdwaznikaWew1);
            this.kbPanelUstawienia.Controls.Add(this.kbTextControlUstawieniaMasaOdwaznikaKalib);
            this.kbPanelUstawienia.Controls.Add(this.kbTextControlUstawieniaZakresUjemny);
            this.kbPanelUstawienia.Controls.Add(this.kbTextControlUstawieniaZakres2);
            this.kbPanelUstawienia.Controls.Add(this.kbTextControlUstawieniaZakres);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaZnacznikCyfry);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaDzialkaZakresu2);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstwaieniaDzialkaZakresu1);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaTyp);
            this.kbPanelUstawienia.Controls.Add(this.kbComboControlUstawieniaSeria);
            this.kbPanelUstawienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelUstawienia.Location = new System.Drawing.Point(0, 0);
            this.kbPanelUstawienia.Name = "kbPanelUstawienia";
            this.kbPanelUstawienia.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelUstawienia.Size = new System.Drawing.Size(836, 599);
            this.kbPanelUstawienia.SpacingX = 6;
            this.kbPanelUstawienia.SpacingY = 6;
            this.kbPanelUstawienia.TabIndex = 0;
            // 
            // kbComboControlUstawieniaFiltrZeraKomparatora
            // 
            this.kbComboControlUstawieniaFiltrZeraKomparatora.ControlHeight = 20;
            this.kbComboControlUstawieniaFiltrZeraKomparatora.ControlWidth = 150;
            this.kbComboControlUstawieniaFiltrZeraKomparatora.EditValue = null;
            this.kbComboControlUstawieniaFiltrZeraKomparatora.LabelText = "filtr zera komparatora";
            this.kbComboControlUstawieniaFiltrZeraKomparatora.Location = new System.Drawing.Point(356, 10);
            this.kbComboControlUstawieniaFiltrZeraKomparatora.MinimumSize = new System.Drawing.Size(267, 20);
            this.kbComboControlUstawieniaFiltrZeraKomparatora.Name = "kbComboControlUstawieniaFiltrZeraKomparatora";
            this.kbComboControlUstawieniaFiltrZeraKomparatora.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaFiltrZeraKomparatora.TabIndex = 22;
            this.kbComboControlUstawieniaFiltrZeraKomparatora.TextValue = "---";
            // 
            // kbComboControlUstaweiniaRuchomyZakres
            // 
            this.kbComboControlUstaweiniaRuchomyZakres.ControlHeight = 20;
            this.kbComboControlUstaweiniaRuchomyZakres.ControlWidth = 150;
            this.kbComboControlUstaweiniaRuchomyZakres.EditValue = null;
            this.kbComboControlUstaweiniaRuchomyZakres.LabelText = "ruchomy zakres";
            this.kbComboControlUstaweiniaRuchomyZakres.Location = new System.Drawing.Point(10, 556);
            this.kbComboControlUstaweiniaRuchomyZakres.MinimumSize = new System.Drawing.Size(238, 20);
            this.kbComboControlUstaweiniaRuchomyZakres.Name = "kbComboControlUstaweiniaRuchomyZakres";
            this.kbComboControlUstaweiniaRuchomyZakres.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstaweiniaRuchomyZakres.TabIndex = 21;
            this.kbComboControlUstaweiniaRuchomyZakres.TextValue = "---";
            // 
            // kbComboControlUstawieniaKontrolaMasyStartowej
            // 
            this.kbComboControlUstawieniaKontrolaMasyStartowej.ControlHeight = 20;
            this.kbComboControlUstawieniaKontrolaMasyStartowej.ControlWidth = 150;
            this.kbComboControlUstawieniaKontrolaMasyStartowej.EditValue = null;
            this.kbComboControlUstawieniaKontrolaMasyStartowej.LabelText = "kontrola masy startowej";
            this.kbComboControlUstawieniaKontrolaMasyStartowej.Location = new System.Drawing.Point(10, 530);
            this.kbComboControlUstawieniaKontrolaMasyStartowej.MinimumSize = new System.Drawing.Size(279, 20);
            this.kbComboControlUstawieniaKontrolaMasyStartowej.Name = "kbComboControlUstawieniaKontrolaMasyStartowej";
            this.kbComboControlUstawieniaKontrolaMasyStartowej.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaKontrolaMasyStartowej.TabIndex = 20;
            this.kbComboControlUstawieniaKontrolaMasyStartowej.TextValue = "---";
            // 
            // kbComboControlUstawieniaCzasAutozera
            // 
            this.kbComboControlUstawieniaCzasAutozera.ControlHeight = 20;
            this.kbComboControlUstawieniaCzasAutozera.ControlWidth = 150;
            this.kbComboControlUstawieniaCzasAutozera.EditValue = null;
            this.kbComboControlUstawieniaCzasAutozera.LabelText = "Czas autozera";
            this.kbComboControlUstawieniaCzasAutozera.Location = new System.Drawing.Point(10, 504);
            this.kbComboControlUstawieniaCzasAutozera.MinimumSize = new System.Drawing.Size(229, 20);
            this.kbComboControlUstawieniaCzasAutozera.Name = "kbComboControlUstawieniaCzasAutozera";
            this.kbComboControlUstawieniaCzasAutozera.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaCzasAutozera.TabIndex = 19;
            this.kbComboControlUstawieniaCzasAutozera.TextValue = "---";
            // 
            // kbComboControlUstawieniaZakresAutozera
            // 
            this.kbComboControlUstawieniaZakresAutozera.ControlHeight = 20;
            this.kbComboControlUstawieniaZakresAutozera.ControlWidth = 150;
            this.kbComboControlUstawieniaZakresAutozera.EditValue = null;
            this.kbComboControlUstawieniaZakresAutozera.LabelText = "zakres autozera";
            this.kbComboControlUstawieniaZakresAutozera.Location = new System.Drawing.Point(10, 478);
            this.kbComboControlUstawieniaZakresAutozera.MinimumSize = new System.Drawing.Size(238, 20);
            this.kbComboControlUstawieniaZakresAutozera.Name = "kbComboControlUstawieniaZakresAutozera";
            this.kbComboControlUstawieniaZakresAutozera.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaZakresAutozera.TabIndex = 18;
            this.kbComboControlUstawieniaZakresAutozera.TextValue = "---";
            // 
            // kbComboControlUstawieniaCzasStabilnosci
            // 
            this.kbComboControlUstawieniaCzasStabilnosci.ControlHeight = 20;
            this.kbComboControlUstawieniaCzasStabilnosci.ControlWidth = 150;
            this.kbComboControlUstawieniaCzasStabilnosci.EditValue = null;
            this.kbComboControlUstawieniaCzasStabilnosci.LabelText = "czas stabilnosci";
            this.kbComboControlUstawieniaCzasStabilnosci.Location = new System.Drawing.Point(10, 452);
            this.kbComboControlUstawieniaCzasStabilnosci.MinimumSize = new System.Drawing.Size(236, 20);
            this.kbComboControlUstawieniaCzasStabilnosci.Name = "kbComboControlUstawieniaCzasStabilnosci";
            this.kbComboControlUstawieniaCzasStabilnosci.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaCzasStabilnosci.TabIndex = 17;
            this.kbComboControlUstawieniaCzasStabilnosci.TextValue = "---";
            // 
            // kbComboControlUstawieniaZakresStabilnosci
            // 
            this.kbComboControlUstawieniaZakresStabilnosci.ControlHeight = 20;
            this.kbComboControlUstawieniaZakresStabilnosci.ControlWidth = 150;
            this.kbComboControlUstawieniaZakresStabilnosci.EditValue = null;
            this.kbComboControlUstawieniaZakresStabilnosci.LabelText = "zakres stabilnosci";
            this.kbComboControlUstawieniaZakresStabilnosci.Location = new System.Drawing.Point(10, 426);
            this.kbComboControlUstawieniaZakresStabilnosci.MinimumSize = new System.Drawing.Size(246, 20);
            this.kbComboControlUstawieniaZakresStabilnosci.Name = "kbComboControlUstawieniaZakresStabilnosci";
            this.kbComboControlUstawieniaZakresStabilnosci.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaZakresStabilnosci.TabIndex = 16;
            this.kbComboControlUstawieniaZakresStabilnosci.TextValue = "---";
            // 
            // kbComboControlUstawieniaJednostkaKalib
            // 
            this.kbComboControlUstawieniaJednostkaKalib.ControlHeight = 20;
            this.kbComboControlUstawieniaJednostkaKalib.ControlWidth = 150;
            this.kbComboControlUstawieniaJednostkaKalib.EditValue = null;
            this.kbComboControlUstawieniaJednostkaKalib.LabelText = "jednostka kalibracyjna";
            this.kbComboControlUstawieniaJednostkaKalib.Location = new System.Drawing.Point(10, 400);
            this.kbComboControlUstawieniaJednostkaKalib.MinimumSize = new System.Drawing.Size(270, 20);
            this.kbComboControlUstawieniaJednostkaKalib.Name = "kbComboControlUstawieniaJednostkaKalib";
            this.kbComboControlUstawieniaJednostkaKalib.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaJednostkaKalib.TabIndex = 15;
            this.kbComboControlUstawieniaJednostkaKalib.TextValue = "---";
            // 
            // kbComboControlUstawieniaMaterialOdwaznikaWew
            // 
            this.kbComboControlUstawieniaMaterialOdwaznikaWew.ControlHeight = 20;
            this.kbComboControlUstawieniaMaterialOdwaznikaWew.ControlWidth = 150;
            this.kbComboControlUstawieniaMaterialOdwaznikaWew.EditValue = null;
            this.kbComboControlUstawieniaMaterialOdwaznikaWew.LabelText = "material odwaznika wewnetrzengo";
            this.kbComboControlUstawieniaMaterialOdwaznikaWew.Location = new System.Drawing.Point(10, 374);
            this.kbComboControlUstawieniaMaterialOdwaznikaWew.MinimumSize = new System.Drawing.Size(332, 20);
            this.kbComboControlUstawieniaMaterialOdwaznikaWew.Name = "kbComboControlUstawieniaMaterialOdwaznikaWew";
            this.kbComboControlUstawieniaMaterialOdwaznikaWew.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaMaterialOdwaznikaWew.TabIndex = 14;
            this.kbComboControlUstawieniaMaterialOdwaznikaWew.TextValue = "---";
            // 
            // kbTextControlUstawieniaPoprawkaOdwaznikaWew
            // 
            this.kbTextControlUstawieniaPoprawkaOdwaznikaWew.ControlHeight = 20;
            this.kbTextControlUstawieniaPoprawkaOdwaznikaWew.ControlWidth = 150;
            this.kbTextControlUstawieniaPoprawkaOdwaznikaWew.LabelText = "poprawka odwaznika wewnetrznego";
            this.kbTextControlUstawieniaPoprawkaOdwaznikaWew.Location = new System.Drawing.Point(10, 348);
            this.kbTextControlUstawieniaPoprawkaOdwaznikaWew.MinimumSize = new System.Drawing.Size(340, 20);
            this.kbTextControlUstawieniaPoprawkaOdwaznikaWew.Name = "kbTextControlUstawieniaPoprawkaOdwaznikaWew";
            this.kbTextControlUstawieniaPoprawkaOdwaznikaWew.Size = new System.Drawing.Size(340, 20);
            this.kbTextControlUstawieniaPoprawkaOdwaznikaWew.TabIndex = 13;
            this.kbTextControlUstawieniaPoprawkaOdwaznikaWew.TextValue = "---";
            this.kbTextControlUstawieniaPoprawkaOdwaznikaWew.Visible = false;
            // 
            // kbTextControlUstawieniaMasaOdwaznikaWew2
            // 
            this.kbTextControlUstawieniaMasaOdwaznikaWew2.ControlHeight = 20;
            this.kbTextControlUstawieniaMasaOdwaznikaWew2.ControlWidth = 150;
            this.kbTextControlUstawieniaMasaOdwaznikaWew2.LabelText = "masa odwaznika wewnetrznego 2";
            this.kbTextControlUstawieniaMasaOdwaznikaWew2.Location = new System.Drawing.Point(10, 322);
            this.kbTextControlUstawieniaMasaOdwaznikaWew2.MinimumSize = new System.Drawing.Size(327, 20);
            this.kbTextControlUstawieniaMasaOdwaznikaWew2.Name = "kbTextControlUstawieniaMasaOdwaznikaWew2";
            this.kbTextControlUstawieniaMasaOdwaznikaWew2.Size = new System.Drawing.Size(340, 20);
            this.kbTextControlUstawieniaMasaOdwaznikaWew2.TabIndex = 12;
            this.kbTextControlUstawieniaMasaOdwaznikaWew2.TextValue = "---";
            // 
            // kbTextControlUstawieniaMasaOdwaznikaWew1
            // 
            this.kbTextControlUstawieniaMasaOdwaznikaWew1.ControlHeight = 20;
            this.kbTextControlUstawieniaMasaOdwaznikaWew1.ControlWidth = 150;
            this.kbTextControlUstawieniaMasaOdwaznikaWew1.LabelText = "masa odwaznika wewnetrznego";
            this.kbTextControlUstawieniaMasaOdwaznikaWew1.Location = new System.Drawing.Point(10, 296);
            this.kbTextControlUstawieniaMasaOdwaznikaWew1.MinimumSize = new System.Drawing.Size(318, 20);
            this.kbTextControlUstawieniaMasaOdwaznikaWew1.Name = "kbTextControlUstawieniaMasaOdwaznikaWew1";
            this.kbTextControlUstawieniaMasaOdwaznikaWew1.Size = new System.Drawing.Size(340, 20);
            this.kbTextControlUstawieniaMasaOdwaznikaWew1.TabIndex = 11;
            this.kbTextControlUstawieniaMasaOdwaznikaWew1.TextValue = "---";
            // 
            // kbTextControlUstawieniaMasaOdwaznikaKalib
            // 
            this.kbTextControlUstawieniaMasaOdwaznikaKalib.ControlHeight = 20;
            this.kbTextControlUstawieniaMasaOdwaznikaKalib.ControlWidth = 150;
            this.kbTextControlUstawieniaMasaOdwaznikaKalib.LabelText = "masa odwaznika kalibracyjnego";
            this.kbTextControlUstawieniaMasaOdwaznikaKalib.Location = new System.Drawing.Point(10, 270);
            this.kbTextControlUstawieniaMasaOdwaznikaKalib.MinimumSize = new System.Drawing.Size(317, 20);
            this.kbTextControlUstawieniaMasaOdwaznikaKalib.Name = "kbTextControlUstawieniaMasaOdwaznikaKalib";
            this.kbTextControlUstawieniaMasaOdwaznikaKalib.Size = new System.Drawing.Size(340, 20);
            this.kbTextControlUstawieniaMasaOdwaznikaKalib.TabIndex = 10;
            this.kbTextControlUstawieniaMasaOdwaznikaKalib.TextValue = "---";
            // 
            // kbTextControlUstawieniaZakresUjemny
            // 
            this.kbTextControlUstawieniaZakresUjemny.ControlHeight = 20;
            this.kbTextControlUstawieniaZakresUjemny.ControlWidth = 150;
            this.kbTextControlUstawieniaZakresUjemny.LabelText = "zakres ujemny";
            this.kbTextControlUstawieniaZakresUjemny.Location = new System.Drawing.Point(10, 244);
            this.kbTextControlUstawieniaZakresUjemny.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlUstawieniaZakresUjemny.Name = "kbTextControlUstawieniaZakresUjemny";
            this.kbTextControlUstawieniaZakresUjemny.Size = new System.Drawing.Size(340, 20);
            this.kbTextControlUstawieniaZakresUjemny.TabIndex = 9;
            this.kbTextControlUstawieniaZakresUjemny.TextValue = "---";
            // 
            // kbTextControlUstawieniaZakres2
            // 
            this.kbTextControlUstawieniaZakres2.ControlHeight = 20;
            this.kbTextControlUstawieniaZakres2.ControlWidth = 150;
            this.kbTextControlUstawieniaZakres2.LabelText = "zakres 2";
            this.kbTextControlUstawieniaZakres2.Location = new System.Drawing.Point(10, 218);
            this.kbTextControlUstawieniaZakres2.MinimumSize = new System.Drawing.Size(201, 20);
            this.kbTextControlUstawieniaZakres2.Name = "kbTextControlUstawieniaZakres2";
            this.kbTextControlUstawieniaZakres2.Size = new System.Drawing.Size(340, 20);
            this.kbTextControlUstawieniaZakres2.TabIndex = 8;
            this.kbTextControlUstawieniaZakres2.TextValue = "---";
            // 
            // kbTextControlUstawieniaZakres
            // 
            this.kbTextControlUstawieniaZakres.ControlHeight = 20;
            this.kbTextControlUstawieniaZakres.ControlWidth = 150;
            this.kbTextControlUstawieniaZakres.LabelText = "zakres";
            this.kbTextControlUstawieniaZakres.Location = new System.Drawing.Point(10, 192);
            this.kbTextControlUstawieniaZakres.MinimumSize = new System.Drawing.Size(191, 20);
            this.kbTextControlUstawieniaZakres.Name = "kbTextControlUstawieniaZakres";
            this.kbTextControlUstawieniaZakres.Size = new System.Drawing.Size(340, 20);
            this.kbTextControlUstawieniaZakres.TabIndex = 7;
            this.kbTextControlUstawieniaZakres.TextValue = "---";
            // 
            // kbComboControlUstawieniaZnacznikCyfry
            // 
            this.kbComboControlUstawieniaZnacznikCyfry.ControlHeight = 20;
            this.kbComboControlUstawieniaZnacznikCyfry.ControlWidth = 150;
            this.kbComboControlUstawieniaZnacznikCyfry.EditValue = null;
            this.kbComboControlUstawieniaZnacznikCyfry.LabelText = "znacznik cyfry";
            this.kbComboControlUstawieniaZnacznikCyfry.Location = new System.Drawing.Point(10, 166);
            this.kbComboControlUstawieniaZnacznikCyfry.MinimumSize = new System.Drawing.Size(229, 20);
            this.kbComboControlUstawieniaZnacznikCyfry.Name = "kbComboControlUstawieniaZnacznikCyfry";
            this.kbComboControlUstawieniaZnacznikCyfry.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaZnacznikCyfry.TabIndex = 6;
            this.kbComboControlUstawieniaZnacznikCyfry.TextValue = "---";
            // 
            // kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2
            // 
            this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.ControlHeight = 20;
            this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.ControlWidth = 150;
            this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.EditValue = null;
            this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.LabelText = "dzialka legalizacyjna zakresu 2";
            this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.MinimumSize = new System.Drawing.Size(311, 20);
            this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.Name = "kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2";
            this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.TabIndex = 5;
            this.kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.TextValue = "---";
            // 
            // kbComboControlUstawieniaDzialkaZakresu2
            // 
            this.kbComboControlUstawieniaDzialkaZakresu2.ControlHeight = 20;
            this.kbComboControlUstawieniaDzialkaZakresu2.ControlWidth = 150;
            this.kbComboControlUstawieniaDzialkaZakresu2.EditValue = null;
            this.kbComboControlUstawieniaDzialkaZakresu2.LabelText = "dzialka zakresu 2";
            this.kbComboControlUstawieniaDzialkaZakresu2.Location = new System.Drawing.Point(10, 114);
            this.kbComboControlUstawieniaDzialkaZakresu2.MinimumSize = new System.Drawing.Size(244, 20);
            this.kbComboControlUstawieniaDzialkaZakresu2.Name = "kbComboControlUstawieniaDzialkaZakresu2";
            this.kbComboControlUstawieniaDzialkaZakresu2.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaDzialkaZakresu2.TabIndex = 4;
            this.kbComboControlUstawieniaDzialkaZakresu2.TextValue = "---";
            // 
            // kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1
            // 
            this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.ControlHeight = 20;
            this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.ControlWidth = 150;
            this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.EditValue = null;
            this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.LabelText = "dzialka legalizacyjna zakresu 1";
            this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.MinimumSize = new System.Drawing.Size(311, 20);
            this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.Name = "kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1";
            this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.TabIndex = 3;
            this.kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.TextValue = "---";
            // 
            // kbComboControlUstwaieniaDzialkaZakresu1
            // 
            this.kbComboControlUstwaieniaDzialkaZakresu1.ControlHeight = 20;
            this.kbComboControlUstwaieniaDzialkaZakresu1.ControlWidth = 150;
            this.kbComboControlUstwaieniaDzialkaZakresu1.EditValue = null;
            this.kbComboControlUstwaieniaDzialkaZakresu1.LabelText = "dzialka zakresu 1";
            this.kbComboControlUstwaieniaDzialkaZakresu1.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlUstwaieniaDzialkaZakresu1.MinimumSize = new System.Drawing.Size(244, 20);
            this.kbComboControlUstwaieniaDzialkaZakresu1.Name = "kbComboControlUstwaieniaDzialkaZakresu1";
            this.kbComboControlUstwaieniaDzialkaZakresu1.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstwaieniaDzialkaZakresu1.TabIndex = 2;
            this.kbComboControlUstwaieniaDzialkaZakresu1.TextValue = "---";
            // 
            // kbComboControlUstawieniaTyp
            // 
            this.kbComboControlUstawieniaTyp.ControlHeight = 20;
            this.kbComboControlUstawieniaTyp.ControlWidth = 150;
            this.kbComboControlUstawieniaTyp.EditValue = null;
            this.kbComboControlUstawieniaTyp.LabelText = "typ";
            this.kbComboControlUstawieniaTyp.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlUstawieniaTyp.MinimumSize = new System.Drawing.Size(175, 20);
            this.kbComboControlUstawieniaTyp.Name = "kbComboControlUstawieniaTyp";
            this.kbComboControlUstawieniaTyp.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaTyp.TabIndex = 1;
            this.kbComboControlUstawieniaTyp.TextValue = "---";
            // 
            // kbComboControlUstawieniaSeria
            // 
            this.kbComboControlUstawieniaSeria.ControlHeight = 20;
            this.kbComboControlUstawieniaSeria.ControlWidth = 150;
            this.kbComboControlUstawieniaSeria.EditValue = null;
            this.kbComboControlUstawieniaSeria.LabelText = "seria";
            this.kbComboControlUstawieniaSeria.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlUstawieniaSeria.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlUstawieniaSeria.Name = "kbComboControlUstawieniaSeria";
            this.kbComboControlUstawieniaSeria.Size = new System.Drawing.Size(340, 20);
            this.kbComboControlUstawieniaSeria.TabIndex = 0;
            this.kbComboControlUstawieniaSeria.TextValue = "---";
            // 
            // xtraTabPageUstawieniaSerwisowe
            // 
            this.xtraTabPageUstawieniaSerwisowe.Controls.Add(this.kbPanel1);
            this.xtraTabPageUstawieniaSerwisowe.Name = "xtraTabPageUstawieniaSerwisowe";
            this.xtraTabPageUstawieniaSerwisowe.Size = new System.Drawing.Size(836, 599);
            this.xtraTabPageUstawieniaSerwisowe.Text = "Ustawienia serwisowe";
            // 
            // kbPanel1
            // 
            this.kbPanel1.Controls.Add(this.kbTextControlUSProgMasyStartowej);
            this.kbPanel1.Controls.Add(this.kbTextControlUSWykladniczyAlfaSredni);
            this.kbPanel1.Controls.Add(this.kbTextControlUSRegulacjaDomykaniaDrzwiczek);
            this.kbPanel1.Controls.Add(this.kbTextControlUSDlugoscFiltruADC);
            this.kbPanel1.Controls.Add(this.kbTextControlUSDzielnikFp);
            this.kbPanel1.Controls.Add(this.kbTextControlUSLiczbaPaczek);
            this.kbPanel1.Controls.Add(this.kbTextControlUSKryteriumPrzelaczaniaFiltru);
            this.kbPanel1.Controls.Add(this.kbTextControlUSFiltrKaskadowy);
            this.kbPanel1.Controls.Add(this.kbTextControlUSPWMSilownikaMnoznik);
            this.kbPanel1.Controls.Add(this.kbTextControlUSPWMSilownikaNMax);
            this.kbPanel1.Controls.Add(this.kbComboControlUSPredkoscPrzetwornika);
            this.kbPanel1.Controls.Add(this.kbComboControlUSTypPrzetwornika);
            this.kbPanel1.Controls.Add(this.kbTextControlUSF2);
            this.kbPanel1.Controls.Add(this.kbTextControlUSF1);
            this.kbPanel1.Controls.Add(this.kbTextControlUSI3);
            this.kbPanel1.Controls.Add(this.kbTextControlUSI2);
            this.kbPanel1.Controls.Add(this.kbTextControlUSI1);
            this.kbPanel1.Controls.Add(this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi);
            this.kbPanel1.Controls.Add(this.kbTextControlMnoznikFiltruWykladniczegoGorny);
            this.kbPanel1.Controls.Add(this.kbTextControlMnoznikFltruWykladniczegoDolny);
            this.kbPanel1.Controls.Add(this.kbTextControlUSWykladniczyAlfaMin);
            this.kbPanel1.Controls.Add(this.kbTextControlUSWykladniczyAlfaMax);
            this.kbPanel1.Controls.Add(this.kbTextControlUSProgDolnyRozpianiaFiltru);
            this.kbPanel1.Controls.Add(this.kbTextControlUSProgGornyRozpinaniaFiltru);
            this.kbPanel1.Controls.Add(this.kbTextControlUSProgDolnyZapinaniaFiltru);
            this.kbPanel1.Controls.Add(this.kbTextControlUSProgGornyZapinaniaFiltru);
            this.kbPanel1.Controls.Add(this.kbTextControlUSMnoznikWypelnienaFiltruDolny);
            this.kbPanel1.Controls.Add(this.kbTextControlUSMnoznikWypelnieeiaFiltruGorny);
            this.kbPanel1.Controls.Add(this.kbTextControlUSZakresDolnyFiltru);
            this.kbPanel1.Controls.Add(this.kbTextControlUSOpuznienieZapinaniaFiltru);
            this.kbPanel1.Controls.Add(this.kbTextControlUSFiltrSygDoObserwacji);
            this.kbPanel1.Controls.Add(this.kbTextControlUSMaxDlugoscFiltruDolny);
            this.kbPanel1.Controls.Add(this.kbTextControlUSMaxDlugoscFiltruGorny);
            this.kbPanel1.Controls.Add(this.kbTextControlUSSredniaDlugoscFiltruDolny);
            this.kbPanel1.Controls.Add(this.kbTextControlUSSredniaDlugoscFiltruGorny);
            this.kbPanel1.Controls.Add(this.kbTextControlUSMinDlugoscFiltru);
            this.kbPanel1.Controls.Add(this.kbComboControlUSFiltrMedianowy);
            this.kbPanel1.Controls.Add(this.kbComboControlUSCzasAutozera);
            this.kbPanel1.Controls.Add(this.kbComboControlUSZakresAutozera);
            this.kbPanel1.Controls.Add(this.kbComboControlUSCzasStabilnosci);
            this.kbPanel1.Controls.Add(this.kbComboControlUSZakresStabilnosci);
            this.kbPanel1.Controls.Add(this.kbTextControlUSZakrestabilnosciKalibracji);
            this.kbPanel1.Controls.Add(this.kbTextControlUSMnoznikDzialek);
            this.kbPanel1.Controls.Add(this.kbComboControlUSFiltrDefiniowalny);
            this.kbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel1.Location = new System.Drawing.Point(0, 0);
            this.kbPanel1.Name = "kbPanel1";
            this.kbPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel1.Size = new System.Drawing.Size(836, 599);
            this.kbPanel1.SpacingX = 6;
            this.kbPanel1.SpacingY = 6;
            this.kbPanel1.TabIndex = 0;
            // 
            // kbTextControlUSProgMasyStartowej
            // 
            this.kbTextControlUSProgMasyStartowej.ControlHeight = 20;
            this.kbTextControlUSProgMasyStartowej.ControlWidth = 150;
            this.kbTextControlUSProgMasyStartowej.LabelText = "ProgMasyStartowej";
            this.kbTextControlUSProgMasyStartowej.Location = new System.Drawing.Point(393, 556);
            this.kbTextControlUSProgMasyStartowej.MinimumSize = new System.Drawing.Size(255, 20);
            this.kbTextControlUSProgMasyStartowej.Name = "kbTextControlUSProgMasyStartowej";
            this.kbTextControlUSProgMasyStartowej.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSProgMasyStartowej.TabIndex = 43;
            this.kbTextControlUSProgMasyStartowej.TextValue = "---";
            // 
            // kbTextControlUSWykladniczyAlfaSredni
            // 
            this.kbTextControlUSWykladniczyAlfaSredni.ControlHeight = 20;
            this.kbTextControlUSWykladniczyAlfaSredni.ControlWidth = 150;
            this.kbTextControlUSWykladniczyAlfaSredni.LabelText = "WykladniczyAlfaSredni";
            this.kbTextControlUSWykladniczyAlfaSredni.Location = new System.Drawing.Point(393, 530);
            this.kbTextControlUSWykladniczyAlfaSredni.MinimumSize = new System.Drawing.Size(271, 20);
            this.kbTextControlUSWykladniczyAlfaSredni.Name = "kbTextControlUSWykladniczyAlfaSredni";
            this.kbTextControlUSWykladniczyAlfaSredni.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSWykladniczyAlfaSredni.TabIndex = 42;
            this.kbTextControlUSWykladniczyAlfaSredni.TextValue = "---";
            // 
            // kbTextControlUSRegulacjaDomykaniaDrzwiczek
            // 
            this.kbTextControlUSRegulacjaDomykaniaDrzwiczek.ControlHeight = 20;
            this.kbTextControlUSRegulacjaDomykaniaDrzwiczek.ControlWidth = 150;
            this.kbTextControlUSRegulacjaDomykaniaDrzwiczek.LabelText = "RegulacjaDomykaniaDrzwiczek";
            this.kbTextControlUSRegulacjaDomykaniaDrzwiczek.Location = new System.Drawing.Point(393, 504);
            this.kbTextControlUSRegulacjaDomykaniaDrzwiczek.MinimumSize = new System.Drawing.Size(313, 20);
            this.kbTextControlUSRegulacjaDomykaniaDrzwiczek.Name = "kbTextControlUSRegulacjaDomykaniaDrzwiczek";
            this.kbTextControlUSRegulacjaDomykaniaDrzwiczek.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSRegulacjaDomykaniaDrzwiczek.TabIndex = 41;
            this.kbTextControlUSRegulacjaDomykaniaDrzwiczek.TextValue = "---";
            // 
            // kbTextControlUSDlugoscFiltruADC
            // 
            this.kbTextControlUSDlugoscFiltruADC.ControlHeight = 20;
            this.kbTextControlUSDlugoscFiltruADC.ControlWidth = 150;
            this.kbTextControlUSDlugoscFiltruADC.LabelText = "DlugoscFiltruADC";
            this.kbTextControlUSDlugoscFiltruADC.Location = new System.Drawing.Point(393, 478);
            this.kbTextControlUSDlugoscFiltruADC.MinimumSize = new System.Drawing.Size(245, 20);
            this.kbTextControlUSDlugoscFiltruADC.Name = "kbTextControlUSDlugoscFiltruADC";
            this.kbTextControlUSDlugoscFiltruADC.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSDlugoscFiltruADC.TabIndex = 40;
            this.kbTextControlUSDlugoscFiltruADC.TextValue = "---";
            // 
            // kbTextControlUSDzielnikFp
            // 
            this.kbTextControlUSDzielnikFp.ControlHeight = 20;
            this.kbTextControlUSDzielnikFp.ControlWidth = 150;
            this.kbTextControlUSDzielnikFp.LabelText = "DzielnikFp";
            this.kbTextControlUSDzielnikFp.Location = new System.Drawing.Point(393, 452);
            this.kbTextControlUSDzielnikFp.MinimumSize = new System.Drawing.Size(210, 20);
            this.kbTextControlUSDzielnikFp.Name = "kbTextControlUSDzielnikFp";
            this.kbTextControlUSDzielnikFp.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSDzielnikFp.TabIndex = 39;
            this.kbTextControlUSDzielnikFp.TextValue = "---";
            // 
            // kbTextControlUSLiczbaPaczek
            // 
            this.kbTextControlUSLiczbaPaczek.ControlHeight = 20;
            this.kbTextControlUSLiczbaPaczek.ControlWidth = 150;
            this.kbTextControlUSLiczbaPaczek.LabelText = "LiczbaPaczek";
            this.kbTextControlUSLiczbaPaczek.Location = new System.Drawing.Point(393, 426);
            this.kbTextControlUSLiczbaPaczek.MinimumSize = new System.Drawing.Size(224, 20);
            this.kbTextControlUSLiczbaPaczek.Name = "kbTextControlUSLiczbaPaczek";
            this.kbTextControlUSLiczbaPaczek.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSLiczbaPaczek.TabIndex = 38;
            this.kbTextControlUSLiczbaPaczek.TextValue = "---";
            // 
            // kbTextControlUSKryteriumPrzelaczaniaFiltru
            // 
            this.kbTextControlUSKryteriumPrzelaczaniaFiltru.ControlHeight = 20;
            this.kbTextControlUSKryteriumPrzelaczaniaFiltru.ControlWidth = 150;
            this.kbTextControlUSKryteriumPrzelaczaniaFiltru.LabelText = "KryteriumPrzelaczaniaFiltru";
            this.kbTextControlUSKryteriumPrzelaczaniaFiltru.Location = new System.Drawing.Point(393, 400);
            this.kbTextControlUSKryteriumPrzelaczaniaFiltru.MinimumSize = new System.Drawing.Size(294, 20);
            this.kbTextControlUSKryteriumPrzelaczaniaFiltru.Name = "kbTextControlUSKryteriumPrzelaczaniaFiltru";
            this.kbTextControlUSKryteriumPrzelaczaniaFiltru.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSKryteriumPrzelaczaniaFiltru.TabIndex = 37;
            this.kbTextControlUSKryteriumPrzelaczaniaFiltru.TextValue = "---";
            // 
            // kbTextControlUSFiltrKaskadowy
            // 
            this.kbTextControlUSFiltrKaskadowy.ControlHeight = 20;
            this.kbTextControlUSFiltrKaskadowy.ControlWidth = 150;
            this.kbTextControlUSFiltrKaskadowy.LabelText = "Filtr kaskadowy";
            this.kbTextControlUSFiltrKaskadowy.Location = new System.Drawing.Point(393, 374);
            this.kbTextControlUSFiltrKaskadowy.MinimumSize = new System.Drawing.Size(236, 20);
            this.kbTextControlUSFiltrKaskadowy.Name = "kbTextControlUSFiltrKaskadowy";
            this.kbTextControlUSFiltrKaskadowy.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSFiltrKaskadowy.TabIndex = 36;
            this.kbTextControlUSFiltrKaskadowy.TextValue = "---";
            // 
            // kbTextControlUSPWMSilownikaMnoznik
            // 
            this.kbTextControlUSPWMSilownikaMnoznik.ControlHeight = 20;
            this.kbTextControlUSPWMSilownikaMnoznik.ControlWidth = 150;
            this.kbTextControlUSPWMSilownikaMnoznik.LabelText = "pwm silownika - mnoznik";
            this.kbTextControlUSPWMSilownikaMnoznik.Location = new System.Drawing.Point(393, 348);
            this.kbTextControlUSPWMSilownikaMnoznik.MinimumSize = new System.Drawing.Size(285, 20);
            this.kbTextControlUSPWMSilownikaMnoznik.Name = "kbTextControlUSPWMSilownikaMnoznik";
            this.kbTextControlUSPWMSilownikaMnoznik.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSPWMSilownikaMnoznik.TabIndex = 35;
            this.kbTextControlUSPWMSilownikaMnoznik.TextValue = "---";
            // 
            // kbTextControlUSPWMSilownikaNMax
            // 
            this.kbTextControlUSPWMSilownikaNMax.ControlHeight = 20;
            this.kbTextControlUSPWMSilownikaNMax.ControlWidth = 150;
            this.kbTextControlUSPWMSilownikaNMax.LabelText = "pwm silownika - n max";
            this.kbTextControlUSPWMSilownikaNMax.Location = new System.Drawing.Point(393, 322);
            this.kbTextControlUSPWMSilownikaNMax.MinimumSize = new System.Drawing.Size(274, 20);
            this.kbTextControlUSPWMSilownikaNMax.Name = "kbTextControlUSPWMSilownikaNMax";
            this.kbTextControlUSPWMSilownikaNMax.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSPWMSilownikaNMax.TabIndex = 34;
            this.kbTextControlUSPWMSilownikaNMax.TextValue = "---";
            // 
            // kbComboControlUSPredkoscPrzetwornika
            // 
            this.kbComboControlUSPredkoscPrzetwornika.ControlHeight = 20;
            this.kbComboControlUSPredkoscPrzetwornika.ControlWidth = 150;
            this.kbComboControlUSPredkoscPrzetwornika.EditValue = null;
            this.kbComboControlUSPredkoscPrzetwornika.LabelText = "predkosc przetwornika";
            this.kbComboControlUSPredkoscPrzetwornika.Location = new System.Drawing.Point(393, 296);
            this.kbComboControlUSPredkoscPrzetwornika.MinimumSize = new System.Drawing.Size(272, 20);
            this.kbComboControlUSPredkoscPrzetwornika.Name = "kbComboControlUSPredkoscPrzetwornika";
            this.kbComboControlUSPredkoscPrzetwornika.Size = new System.Drawing.Size(377, 20);
            this.kbComboControlUSPredkoscPrzetwornika.TabIndex = 33;
            this.kbComboControlUSPredkoscPrzetwornika.TextValue = "---";
            // 
            // kbComboControlUSTypPrzetwornika
            // 
            this.kbComboControlUSTypPrzetwornika.ControlHeight = 20;
            this.kbComboControlUSTypPrzetwornika.ControlWidth = 150;
            this.kbComboControlUSTypPrzetwornika.EditValue = null;
            this.kbComboControlUSTypPrzetwornika.LabelText = "typ przetwornika";
            this.kbComboControlUSTypPrzetwornika.Location = new System.Drawing.Point(393, 270);
            this.kbComboControlUSTypPrzetwornika.MinimumSize = new System.Drawing.Size(243, 20);
            this.kbComboControlUSTypPrzetwornika.Name = "kbComboControlUSTypPrzetwornika";
            this.kbComboControlUSTypPrzetwornika.Size = new System.Drawing.Size(377, 20);
            this.kbComboControlUSTypPrzetwornika.TabIndex = 32;
            this.kbComboControlUSTypPrzetwornika.TextValue = "---";
            // 
            // kbTextControlUSF2
            // 
            this.kbTextControlUSF2.ControlHeight = 20;
            this.kbTextControlUSF2.ControlWidth = 150;
            this.kbTextControlUSF2.LabelText = "f2";
            this.kbTextControlUSF2.Location = new System.Drawing.Point(393, 244);
            this.kbTextControlUSF2.MinimumSize = new System.Drawing.Size(169, 20);
            this.kbTextControlUSF2.Name = "kbTextControlUSF2";
            this.kbTextControlUSF2.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSF2.TabIndex = 31;
            this.kbTextControlUSF2.TextValue = "---";
            // 
            // kbTextControlUSF1
            // 
            this.kbTextControlUSF1.ControlHeight = 20;
            this.kbTextControlUSF1.ControlWidth = 150;
            this.kbTextControlUSF1.LabelText = "f1";
            this.kbTextControlUSF1.Location = new System.Drawing.Point(393, 218);
            this.kbTextControlUSF1.MinimumSize = new System.Drawing.Size(169, 20);
            this.kbTextControlUSF1.Name = "kbTextControlUSF1";
            this.kbTextControlUSF1.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSF1.TabIndex = 30;
            this.kbTextControlUSF1.TextValue = "---";
            // 
            // kbTextControlUSI3
            // 
            this.kbTextControlUSI3.ControlHeight = 20;
            this.kbTextControlUSI3.ControlWidth = 150;
            this.kbTextControlUSI3.LabelText = "l3";
            this.kbTextControlUSI3.Location = new System.Drawing.Point(393, 192);
            this.kbTextControlUSI3.MinimumSize = new System.Drawing.Size(168, 20);
            this.kbTextControlUSI3.Name = "kbTextControlUSI3";
            this.kbTextControlUSI3.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSI3.TabIndex = 29;
            this.kbTextControlUSI3.TextValue = "---";
            // 
            // kbTextControlUSI2
            // 
            this.kbTextControlUSI2.ControlHeight = 20;
            this.kbTextControlUSI2.ControlWidth = 150;
            this.kbTextControlUSI2.LabelText = "l2";
            this.kbTextControlUSI2.Location = new System.Drawing.Point(393, 166);
            this.kbTextControlUSI2.MinimumSize = new System.Drawing.Size(168, 20);
            this.kbTextControlUSI2.Name = "kbTextControlUSI2";
            this.kbTextControlUSI2.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSI2.TabIndex = 28;
            this.kbTextControlUSI2.TextValue = "---";
            // 
            // kbTextControlUSI1
            // 
            this.kbTextControlUSI1.ControlHeight = 20;
            this.kbTextControlUSI1.ControlWidth = 150;
            this.kbTextControlUSI1.LabelText = "l1";
            this.kbTextControlUSI1.Location = new System.Drawing.Point(393, 140);
            this.kbTextControlUSI1.MinimumSize = new System.Drawing.Size(168, 20);
            this.kbTextControlUSI1.Name = "kbTextControlUSI1";
            this.kbTextControlUSI1.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSI1.TabIndex = 27;
            this.kbTextControlUSI1.TextValue = "---";
            // 
            // kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi
            // 
            this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.ControlHeight = 20;
            this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.ControlWidth = 150;
            this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.EditValue = null;
            this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.LabelText = "wypelnienie filtru wartosciami userdnionymi";
            this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.Location = new System.Drawing.Point(393, 114);
            this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.MinimumSize = new System.Drawing.Size(377, 20);
            this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.Name = "kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi";
            this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.Size = new System.Drawing.Size(377, 20);
            this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.TabIndex = 26;
            this.kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.TextValue = "---";
            // 
            // kbTextControlMnoznikFiltruWykladniczegoGorny
            // 
            this.kbTextControlMnoznikFiltruWykladniczegoGorny.ControlHeight = 20;
            this.kbTextControlMnoznikFiltruWykladniczegoGorny.ControlWidth = 150;
            this.kbTextControlMnoznikFiltruWykladniczegoGorny.LabelText = "mnoznik filtru wykladniczego gorny";
            this.kbTextControlMnoznikFiltruWykladniczegoGorny.Location = new System.Drawing.Point(393, 88);
            this.kbTextControlMnoznikFiltruWykladniczegoGorny.MinimumSize = new System.Drawing.Size(335, 20);
            this.kbTextControlMnoznikFiltruWykladniczegoGorny.Name = "kbTextControlMnoznikFiltruWykladniczegoGorny";
            this.kbTextControlMnoznikFiltruWykladniczegoGorny.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlMnoznikFiltruWykladniczegoGorny.TabIndex = 25;
            this.kbTextControlMnoznikFiltruWykladniczegoGorny.TextValue = "---";
            // 
            // kbTextControlMnoznikFltruWykladniczegoDolny
            // 
            this.kbTextControlMnoznikFltruWykladniczegoDolny.ControlHeight = 20;
            this.kbTextControlMnoznikFltruWykladniczegoDolny.ControlWidth = 150;
            this.kbTextControlMnoznikFltruWykladniczegoDolny.LabelText = "mnoznik filtru wykladniczego dolny";
            this.kbTextControlMnoznikFltruWykladniczegoDolny.Location = new System.Drawing.Point(393, 62);
            this.kbTextControlMnoznikFltruWykladniczegoDolny.MinimumSize = new System.Drawing.Size(333, 20);
            this.kbTextControlMnoznikFltruWykladniczegoDolny.Name = "kbTextControlMnoznikFltruWykladniczegoDolny";
            this.kbTextControlMnoznikFltruWykladniczegoDolny.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlMnoznikFltruWykladniczegoDolny.TabIndex = 24;
            this.kbTextControlMnoznikFltruWykladniczegoDolny.TextValue = "---";
            // 
            // kbTextControlUSWykladniczyAlfaMin
            // 
            this.kbTextControlUSWykladniczyAlfaMin.ControlHeight = 20;
            this.kbTextControlUSWykladniczyAlfaMin.ControlWidth = 150;
            this.kbTextControlUSWykladniczyAlfaMin.LabelText = "wykladniczy alfa min";
            this.kbTextControlUSWykladniczyAlfaMin.Location = new System.Drawing.Point(393, 36);
            this.kbTextControlUSWykladniczyAlfaMin.MinimumSize = new System.Drawing.Size(262, 20);
            this.kbTextControlUSWykladniczyAlfaMin.Name = "kbTextControlUSWykladniczyAlfaMin";
            this.kbTextControlUSWykladniczyAlfaMin.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSWykladniczyAlfaMin.TabIndex = 23;
            this.kbTextControlUSWykladniczyAlfaMin.TextValue = "---";
            // 
            // kbTextControlUSWykladniczyAlfaMax
            // 
            this.kbTextControlUSWykladniczyAlfaMax.ControlHeight = 20;
            this.kbTextControlUSWykladniczyAlfaMax.ControlWidth = 150;
            this.kbTextControlUSWykladniczyAlfaMax.LabelText = "wykladniczy alfa max";
            this.kbTextControlUSWykladniczyAlfaMax.Location = new System.Drawing.Point(393, 10);
            this.kbTextControlUSWykladniczyAlfaMax.MinimumSize = new System.Drawing.Size(265, 20);
            this.kbTextControlUSWykladniczyAlfaMax.Name = "kbTextControlUSWykladniczyAlfaMax";
            this.kbTextControlUSWykladniczyAlfaMax.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSWykladniczyAlfaMax.TabIndex = 22;
            this.kbTextControlUSWykladniczyAlfaMax.TextValue = "---";
            // 
            // kbTextControlUSProgDolnyRozpianiaFiltru
            // 
            this.kbTextControlUSProgDolnyRozpianiaFiltru.ControlHeight = 20;
            this.kbTextControlUSProgDolnyRozpianiaFiltru.ControlWidth = 150;
            this.kbTextControlUSProgDolnyRozpianiaFiltru.LabelText = "prog dolny rozpinania filtru";
            this.kbTextControlUSProgDolnyRozpianiaFiltru.Location = new System.Drawing.Point(10, 556);
            this.kbTextControlUSProgDolnyRozpianiaFiltru.MinimumSize = new System.Drawing.Size(294, 20);
            this.kbTextControlUSProgDolnyRozpianiaFiltru.Name = "kbTextControlUSProgDolnyRozpianiaFiltru";
            this.kbTextControlUSProgDolnyRozpianiaFiltru.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSProgDolnyRozpianiaFiltru.TabIndex = 21;
            this.kbTextControlUSProgDolnyRozpianiaFiltru.TextValue = "---";
            // 
            // kbTextControlUSProgGornyRozpinaniaFiltru
            // 
            this.kbTextControlUSProgGornyRozpinaniaFiltru.ControlHeight = 20;
            this.kbTextControlUSProgGornyRozpinaniaFiltru.ControlWidth = 150;
            this.kbTextControlUSProgGornyRozpinaniaFiltru.LabelText = "prog gorny rozpinania filtru";
            this.kbTextControlUSProgGornyRozpinaniaFiltru.Location = new System.Drawing.Point(10, 530);
            this.kbTextControlUSProgGornyRozpinaniaFiltru.MinimumSize = new System.Drawing.Size(295, 20);
            this.kbTextControlUSProgGornyRozpinaniaFiltru.Name = "kbTextControlUSProgGornyRozpinaniaFiltru";
            this.kbTextControlUSProgGornyRozpinaniaFiltru.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSProgGornyRozpinaniaFiltru.TabIndex = 20;
            this.kbTextControlUSProgGornyRozpinaniaFiltru.TextValue = "---";
            // 
            // kbTextControlUSProgDolnyZapinaniaFiltru
            // 
            this.kbTextControlUSProgDolnyZapinaniaFiltru.ControlHeight = 20;
            this.kbTextControlUSProgDolnyZapinaniaFiltru.ControlWidth = 150;
            this.kbTextControlUSProgDolnyZapinaniaFiltru.LabelText = "prog dolny zapinania filtru";
            this.kbTextControlUSProgDolnyZapinaniaFiltru.Location = new System.Drawing.Point(10, 504);
            this.kbTextControlUSProgDolnyZapinaniaFiltru.MinimumSize = new System.Drawing.Size(289, 20);
            this.kbTextControlUSProgDolnyZapinaniaFiltru.Name = "kbTextControlUSProgDolnyZapinaniaFiltru";
            this.kbTextControlUSProgDolnyZapinaniaFiltru.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSProgDolnyZapinaniaFiltru.TabIndex = 19;
            this.kbTextControlUSProgDolnyZapinaniaFiltru.TextValue = "---";
            // 
            // kbTextControlUSProgGornyZapinaniaFiltru
            // 
            this.kbTextControlUSProgGornyZapinaniaFiltru.ControlHeight = 20;
            this.kbTextControlUSProgGornyZapinaniaFiltru.ControlWidth = 150;
            this.kbTextControlUSProgGornyZapinaniaFiltru.LabelText = "prog gorny zapinania filtru";
            this.kbTextControlUSProgGornyZapinaniaFiltru.Location = new System.Drawing.Point(10, 478);
            this.kbTextControlUSProgGornyZapinaniaFiltru.MinimumSize = new System.Drawing.Size(291, 20);
            this.kbTextControlUSProgGornyZapinaniaFiltru.Name = "kbTextControlUSProgGornyZapinaniaFiltru";
            this.kbTextControlUSProgGornyZapinaniaFiltru.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSProgGornyZapinaniaFiltru.TabIndex = 18;
            this.kbTextControlUSProgGornyZapinaniaFiltru.TextValue = "---";
            // 
            // kbTextControlUSMnoznikWypelnienaFiltruDolny
            // 
            this.kbTextControlUSMnoznikWypelnienaFiltruDolny.ControlHeight = 20;
            this.kbTextControlUSMnoznikWypelnienaFiltruDolny.ControlWidth = 150;
            this.kbTextControlUSMnoznikWypelnienaFiltruDolny.LabelText = "mnoznik wypelnienia filtru dolny";
            this.kbTextControlUSMnoznikWypelnienaFiltruDolny.Location = new System.Drawing.Point(10, 452);
            this.kbTextControlUSMnoznikWypelnienaFiltruDolny.MinimumSize = new System.Drawing.Size(320, 20);
            this.kbTextControlUSMnoznikWypelnienaFiltruDolny.Name = "kbTextControlUSMnoznikWypelnienaFiltruDolny";
            this.kbTextControlUSMnoznikWypelnienaFiltruDolny.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSMnoznikWypelnienaFiltruDolny.TabIndex = 17;
            this.kbTextControlUSMnoznikWypelnienaFiltruDolny.TextValue = "---";
            // 
            // kbTextControlUSMnoznikWypelnieeiaFiltruGorny
            // 
            this.kbTextControlUSMnoznikWypelnieeiaFiltruGorny.ControlHeight = 20;
            this.kbTextControlUSMnoznikWypelnieeiaFiltruGorny.ControlWidth = 150;
            this.kbTextControlUSMnoznikWypelnieeiaFiltruGorny.LabelText = "mnoznik wypelnienia fltru gorny";
            this.kbTextControlUSMnoznikWypelnieeiaFiltruGorny.Location = new System.Drawing.Point(10, 426);
            this.kbTextControlUSMnoznikWypelnieeiaFiltruGorny.MinimumSize = new System.Drawing.Size(319, 20);
            this.kbTextControlUSMnoznikWypelnieeiaFiltruGorny.Name = "kbTextControlUSMnoznikWypelnieeiaFiltruGorny";
            this.kbTextControlUSMnoznikWypelnieeiaFiltruGorny.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSMnoznikWypelnieeiaFiltruGorny.TabIndex = 16;
            this.kbTextControlUSMnoznikWypelnieeiaFiltruGorny.TextValue = "---";
            // 
            // kbTextControlUSZakresDolnyFiltru
            // 
            this.kbTextControlUSZakresDolnyFiltru.ControlHeight = 20;
            this.kbTextControlUSZakresDolnyFiltru.ControlWidth = 150;
            this.kbTextControlUSZakresDolnyFiltru.LabelText = "zakres dolny filtru";
            this.kbTextControlUSZakresDolnyFiltru.Location = new System.Drawing.Point(10, 400);
            this.kbTextControlUSZakresDolnyFiltru.MinimumSize = new System.Drawing.Size(248, 20);
            this.kbTextControlUSZakresDolnyFiltru.Name = "kbTextControlUSZakresDolnyFiltru";
            this.kbTextControlUSZakresDolnyFiltru.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSZakresDolnyFiltru.TabIndex = 15;
            this.kbTextControlUSZakresDolnyFiltru.TextValue = "---";
            // 
            // kbTextControlUSOpuznienieZapinaniaFiltru
            // 
            this.kbTextControlUSOpuznienieZapinaniaFiltru.ControlHeight = 20;
            this.kbTextControlUSOpuznienieZapinaniaFiltru.ControlWidth = 150;
            this.kbTextControlUSOpuznienieZapinaniaFiltru.LabelText = "opuznienie zapinania filtru";
            this.kbTextControlUSOpuznienieZapinaniaFiltru.Location = new System.Drawing.Point(10, 374);
            this.kbTextControlUSOpuznienieZapinaniaFiltru.MinimumSize = new System.Drawing.Size(290, 20);
            this.kbTextControlUSOpuznienieZapinaniaFiltru.Name = "kbTextControlUSOpuznienieZapinaniaFiltru";
            this.kbTextControlUSOpuznienieZapinaniaFiltru.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSOpuznienieZapinaniaFiltru.TabIndex = 14;
            this.kbTextControlUSOpuznienieZapinaniaFiltru.TextValue = "---";
            // 
            // kbTextControlUSFiltrSygDoObserwacji
            // 
            this.kbTextControlUSFiltrSygDoObserwacji.ControlHeight = 20;
            this.kbTextControlUSFiltrSygDoObserwacji.ControlWidth = 150;
            this.kbTextControlUSFiltrSygDoObserwacji.LabelText = "filtr syg do obserwacji";
            this.kbTextControlUSFiltrSygDoObserwacji.Location = new System.Drawing.Point(10, 348);
            this.kbTextControlUSFiltrSygDoObserwacji.MinimumSize = new System.Drawing.Size(269, 20);
            this.kbTextControlUSFiltrSygDoObserwacji.Name = "kbTextControlUSFiltrSygDoObserwacji";
            this.kbTextControlUSFiltrSygDoObserwacji.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSFiltrSygDoObserwacji.TabIndex = 13;
            this.kbTextControlUSFiltrSygDoObserwacji.TextValue = "---";
            // 
            // kbTextControlUSMaxDlugoscFiltruDolny
            // 
            this.kbTextControlUSMaxDlugoscFiltruDolny.ControlHeight = 20;
            this.kbTextControlUSMaxDlugoscFiltruDolny.ControlWidth = 150;
            this.kbTextControlUSMaxDlugoscFiltruDolny.LabelText = "max dlugosc filtru - dolny";
            this.kbTextControlUSMaxDlugoscFiltruDolny.Location = new System.Drawing.Point(10, 322);
            this.kbTextControlUSMaxDlugoscFiltruDolny.MinimumSize = new System.Drawing.Size(286, 20);
            this.kbTextControlUSMaxDlugoscFiltruDolny.Name = "kbTextControlUSMaxDlugoscFiltruDolny";
            this.kbTextControlUSMaxDlugoscFiltruDolny.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSMaxDlugoscFiltruDolny.TabIndex = 12;
            this.kbTextControlUSMaxDlugoscFiltruDolny.TextValue = "---";
            // 
            // kbTextControlUSMaxDlugoscFiltruGorny
            // 
            this.kbTextControlUSMaxDlugoscFiltruGorny.ControlHeight = 20;
            this.kbTextControlUSMaxDlugoscFiltruGorny.ControlWidth = 150;
            this.kbTextControlUSMaxDlugoscFiltruGorny.LabelText = "max dlugosc filtru - gorny";
            this.kbTextControlUSMaxDlugoscFiltruGorny.Location = new System.Drawing.Point(10, 296);
            this.kbTextControlUSMaxDlugoscFiltruGorny.MinimumSize = new System.Drawing.Size(288, 20);
            this.kbTextControlUSMaxDlugoscFiltruGorny.Name = "kbTextControlUSMaxDlugoscFiltruGorny";
            this.kbTextControlUSMaxDlugoscFiltruGorny.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSMaxDlugoscFiltruGorny.TabIndex = 11;
            this.kbTextControlUSMaxDlugoscFiltruGorny.TextValue = "---";
            // 
            // kbTextControlUSSredniaDlugoscFiltruDolny
            // 
            this.kbTextControlUSSredniaDlugoscFiltruDolny.ControlHeight = 20;
            this.kbTextControlUSSredniaDlugoscFiltruDolny.ControlWidth = 150;
            this.kbTextControlUSSredniaDlugoscFiltruDolny.LabelText = "srednia dlugosc filtru dolny";
            this.kbTextControlUSSredniaDlugoscFiltruDolny.Location = new System.Drawing.Point(10, 270);
            this.kbTextControlUSSredniaDlugoscFiltruDolny.MinimumSize = new System.Drawing.Size(294, 20);
            this.kbTextControlUSSredniaDlugoscFiltruDolny.Name = "kbTextControlUSSredniaDlugoscFiltruDolny";
            this.kbTextControlUSSredniaDlugoscFiltruDolny.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSSredniaDlugoscFiltruDolny.TabIndex = 10;
            this.kbTextControlUSSredniaDlugoscFiltruDolny.TextValue = "---";
            // 
            // kbTextControlUSSredniaDlugoscFiltruGorny
            // 
            this.kbTextControlUSSredniaDlugoscFiltruGorny.ControlHeight = 20;
            this.kbTextControlUSSredniaDlugoscFiltruGorny.ControlWidth = 150;
            this.kbTextControlUSSredniaDlugoscFiltruGorny.LabelText = "srednia dlugosc filtru - gorny";
            this.kbTextControlUSSredniaDlugoscFiltruGorny.Location = new System.Drawing.Point(10, 244);
            this.kbTextControlUSSredniaDlugoscFiltruGorny.MinimumSize = new System.Drawing.Size(303, 20);
            this.kbTextControlUSSredniaDlugoscFiltruGorny.Name = "kbTextControlUSSredniaDlugoscFiltruGorny";
            this.kbTextControlUSSredniaDlugoscFiltruGorny.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSSredniaDlugoscFiltruGorny.TabIndex = 9;
            this.kbTextControlUSSredniaDlugoscFiltruGorny.TextValue = "---";
            // 
            // kbTextControlUSMinDlugoscFiltru
            // 
            this.kbTextControlUSMinDlugoscFiltru.ControlHeight = 20;
            this.kbTextControlUSMinDlugoscFiltru.ControlWidth = 150;
            this.kbTextControlUSMinDlugoscFiltru.LabelText = "min dlugosc filtru";
            this.kbTextControlUSMinDlugoscFiltru.Location = new System.Drawing.Point(10, 218);
            this.kbTextControlUSMinDlugoscFiltru.MinimumSize = new System.Drawing.Size(246, 20);
            this.kbTextControlUSMinDlugoscFiltru.Name = "kbTextControlUSMinDlugoscFiltru";
            this.kbTextControlUSMinDlugoscFiltru.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSMinDlugoscFiltru.TabIndex = 8;
            this.kbTextControlUSMinDlugoscFiltru.TextValue = "---";
            // 
            // kbComboControlUSFiltrMedianowy
            // 
            this.kbComboControlUSFiltrMedianowy.ControlHeight = 20;
            this.kbComboControlUSFiltrMedianowy.ControlWidth = 150;
            this.kbComboControlUSFiltrMedianowy.EditValue = null;
            this.kbComboControlUSFiltrMedianowy.LabelText = "filtr medialny";
            this.kbComboControlUSFiltrMedianowy.Location = new System.Drawing.Point(10, 192);
            this.kbComboControlUSFiltrMedianowy.MinimumSize = new System.Drawing.Size(224, 20);
            this.kbComboControlUSFiltrMedianowy.Name = "kbComboControlUSFiltrMedianowy";
            this.kbComboControlUSFiltrMedianowy.Size = new System.Drawing.Size(377, 20);
            this.kbComboControlUSFiltrMedianowy.TabIndex = 7;
            this.kbComboControlUSFiltrMedianowy.TextValue = "---";
            // 
            // kbComboControlUSCzasAutozera
            // 
            this.kbComboControlUSCzasAutozera.ControlHeight = 20;
            this.kbComboControlUSCzasAutozera.ControlWidth = 150;
            this.kbComboControlUSCzasAutozera.EditValue = null;
            this.kbComboControlUSCzasAutozera.LabelText = "czas autozera";
            this.kbComboControlUSCzasAutozera.Location = new System.Drawing.Point(10, 166);
            this.kbComboControlUSCzasAutozera.MinimumSize = new System.Drawing.Size(227, 20);
            this.kbComboControlUSCzasAutozera.Name = "kbComboControlUSCzasAutozera";
            this.kbComboControlUSCzasAutozera.Size = new System.Drawing.Size(377, 20);
            this.kbComboControlUSCzasAutozera.TabIndex = 6;
            this.kbComboControlUSCzasAutozera.TextValue = "---";
            // 
            // kbComboControlUSZakresAutozera
            // 
            this.kbComboControlUSZakresAutozera.ControlHeight = 20;
            this.kbComboControlUSZakresAutozera.ControlWidth = 150;
            this.kbComboControlUSZakresAutozera.EditValue = null;
            this.kbComboControlUSZakresAutozera.LabelText = "zakres autozera";
            this.kbComboControlUSZakresAutozera.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlUSZakresAutozera.MinimumSize = new System.Drawing.Size(238, 20);
            this.kbComboControlUSZakresAutozera.Name = "kbComboControlUSZakresAutozera";
            this.kbComboControlUSZakresAutozera.Size = new System.Drawing.Size(377, 20);
            this.kbComboControlUSZakresAutozera.TabIndex = 5;
            this.kbComboControlUSZakresAutozera.TextValue = "---";
            // 
            // kbComboControlUSCzasStabilnosci
            // 
            this.kbComboControlUSCzasStabilnosci.ControlHeight = 20;
            this.kbComboControlUSCzasStabilnosci.ControlWidth = 150;
            this.kbComboControlUSCzasStabilnosci.EditValue = null;
            this.kbComboControlUSCzasStabilnosci.LabelText = "czas stabilnosci";
            this.kbComboControlUSCzasStabilnosci.Location = new System.Drawing.Point(10, 114);
            this.kbComboControlUSCzasStabilnosci.MinimumSize = new System.Drawing.Size(236, 20);
            this.kbComboControlUSCzasStabilnosci.Name = "kbComboControlUSCzasStabilnosci";
            this.kbComboControlUSCzasStabilnosci.Size = new System.Drawing.Size(377, 20);
            this.kbComboControlUSCzasStabilnosci.TabIndex = 4;
            this.kbComboControlUSCzasStabilnosci.TextValue = "---";
            // 
            // kbComboControlUSZakresStabilnosci
            // 
            this.kbComboControlUSZakresStabilnosci.ControlHeight = 20;
            this.kbComboControlUSZakresStabilnosci.ControlWidth = 150;
            this.kbComboControlUSZakresStabilnosci.EditValue = null;
            this.kbComboControlUSZakresStabilnosci.LabelText = "zakres stabilnosci";
            this.kbComboControlUSZakresStabilnosci.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlUSZakresStabilnosci.MinimumSize = new System.Drawing.Size(246, 20);
            this.kbComboControlUSZakresStabilnosci.Name = "kbComboControlUSZakresStabilnosci";
            this.kbComboControlUSZakresStabilnosci.Size = new System.Drawing.Size(377, 20);
            this.kbComboControlUSZakresStabilnosci.TabIndex = 3;
            this.kbComboControlUSZakresStabilnosci.TextValue = "---";
            // 
            // kbTextControlUSZakrestabilnosciKalibracji
            // 
            this.kbTextControlUSZakrestabilnosciKalibracji.ControlHeight = 20;
            this.kbTextControlUSZakrestabilnosciKalibracji.ControlWidth = 150;
            this.kbTextControlUSZakrestabilnosciKalibracji.LabelText = "zakres stabilnosci kalibracji";
            this.kbTextControlUSZakrestabilnosciKalibracji.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlUSZakrestabilnosciKalibracji.MinimumSize = new System.Drawing.Size(294, 20);
            this.kbTextControlUSZakrestabilnosciKalibracji.Name = "kbTextControlUSZakrestabilnosciKalibracji";
            this.kbTextControlUSZakrestabilnosciKalibracji.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSZakrestabilnosciKalibracji.TabIndex = 2;
            this.kbTextControlUSZakrestabilnosciKalibracji.TextValue = "---";
            // 
            // kbTextControlUSMnoznikDzialek
            // 
            this.kbTextControlUSMnoznikDzialek.ControlHeight = 20;
            this.kbTextControlUSMnoznikDzialek.ControlWidth = 150;
            this.kbTextControlUSMnoznikDzialek.LabelText = "mnoznik dzialek";
            this.kbTextControlUSMnoznikDzialek.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlUSMnoznikDzialek.MinimumSize = new System.Drawing.Size(238, 20);
            this.kbTextControlUSMnoznikDzialek.Name = "kbTextControlUSMnoznikDzialek";
            this.kbTextControlUSMnoznikDzialek.Size = new System.Drawing.Size(377, 20);
            this.kbTextControlUSMnoznikDzialek.TabIndex = 1;
            this.kbTextControlUSMnoznikDzialek.TextValue = "---";
            // 
            // kbComboControlUSFiltrDefiniowalny
            // 
            this.kbComboControlUSFiltrDefiniowalny.ControlHeight = 20;
            this.kbComboControlUSFiltrDefiniowalny.ControlWidth = 150;
            this.kbComboControlUSFiltrDefiniowalny.EditValue = null;
            this.kbComboControlUSFiltrDefiniowalny.LabelText = "filtr definiowalny";
            this.kbComboControlUSFiltrDefiniowalny.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlUSFiltrDefiniowalny.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlUSFiltrDefiniowalny.Name = "kbComboControlUSFiltrDefiniowalny";
            this.kbComboControlUSFiltrDefiniowalny.Size = new System.Drawing.Size(377, 20);
            this.kbComboControlUSFiltrDefiniowalny.TabIndex = 0;
            this.kbComboControlUSFiltrDefiniowalny.TextValue = "---";
            // 
            // xtraTabPageInfo
            // 
            this.xtraTabPageInfo.Name = "xtraTabPageInfo";
            this.xtraTabPageInfo.PageVisible = false;
            this.xtraTabPageInfo.Size = new System.Drawing.Size(836, 599);
            this.xtraTabPageInfo.Text = "Informacje";
            // 
            // xtraTabPageKalibracja
            // 
            this.xtraTabPageKalibracja.Controls.Add(this.kbPanel2);
            this.xtraTabPageKalibracja.Controls.Add(this.groupControl1);
            this.xtraTabPageKalibracja.Name = "xtraTabPageKalibracja";
            this.xtraTabPageKalibracja.Size = new System.Drawing.Size(836, 599);
            this.xtraTabPageKalibracja.Text = "Kalibracja";
            // 
            // kbPanel2
            // 
            this.kbPanel2.Controls.Add(this.kbComboControlKalibLiczbaKalib);
            this.kbPanel2.Controls.Add(this.kbComboControlKalibRozbiegKalibWew);
            this.kbPanel2.Controls.Add(this.kbTextControlKalibWspKalibFabryczny);
            this.kbPanel2.Controls.Add(this.kbTextControlKalibMasaStartowaFab);
            this.kbPanel2.Controls.Add(this.kbTextControlKalibWilgotnoscKalib);
            this.kbPanel2.Controls.Add(this.kbTextControlKalibCisnienieKalib);
            this.kbPanel2.Controls.Add(this.kbTextControlKalibTempKalib2);
            this.kbPanel2.Controls.Add(this.kbTextControlKalibTempKalib1);
            this.kbPanel2.Controls.Add(this.kbTextControlKalibWspKalibracyjny);
            this.kbPanel2.Controls.Add(this.kbTextControlKalibMasaStartowa);
            this.kbPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kbPanel2.Location = new System.Drawing.Point(0, 0);
            this.kbPanel2.Name = "kbPanel2";
            this.kbPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel2.Size = new System.Drawing.Size(836, 150);
            this.kbPanel2.SpacingX = 6;
            this.kbPanel2.SpacingY = 6;
            this.kbPanel2.TabIndex = 0;
            // 
            // kbComboControlKalibLiczbaKalib
            // 
            this.kbComboControlKalibLiczbaKalib.ControlHeight = 20;
            this.kbComboControlKalibLiczbaKalib.ControlWidth = 150;
            this.kbComboControlKalibLiczbaKalib.EditValue = null;
            this.kbComboControlKalibLiczbaKalib.LabelText = "liczba kalibracji";
            this.kbComboControlKalibLiczbaKalib.Location = new System.Drawing.Point(354, 114);
            this.kbComboControlKalibLiczbaKalib.MinimumSize = new System.Drawing.Size(234, 20);
            this.kbComboControlKalibLiczbaKalib.Name = "kbComboControlKalibLiczbaKalib";
            this.kbComboControlKalibLiczbaKalib.Size = new System.Drawing.Size(338, 20);
            this.kbComboControlKalibLiczbaKalib.TabIndex = 9;
            this.kbComboControlKalibLiczbaKalib.TextValue = "---";
            // 
            // kbComboControlKalibRozbiegKalibWew
            // 
            this.kbComboControlKalibRozbiegKalibWew.ControlHeight = 20;
            this.kbComboControlKalibRozbiegKalibWew.ControlWidth = 150;
            this.kbComboControlKalibRozbiegKalibWew.EditValue = null;
            this.kbComboControlKalibRozbiegKalibWew.LabelText = "rozbieg kalibracji wewnetrzenj";
            this.kbComboControlKalibRozbiegKalibWew.Location = new System.Drawing.Point(354, 88);
            this.kbComboControlKalibRozbiegKalibWew.MinimumSize = new System.Drawing.Size(310, 20);
            this.kbComboControlKalibRozbiegKalibWew.Name = "kbComboControlKalibRozbiegKalibWew";
            this.kbComboControlKalibRozbiegKalibWew.Size = new System.Drawing.Size(338, 20);
            this.kbComboControlKalibRozbiegKalibWew.TabIndex = 8;
            this.kbComboControlKalibRozbiegKalibWew.TextValue = "---";
            // 
            // kbTextControlKalibWspKalibFabryczny
            // 
            this.kbTextControlKalibWspKalibFabryczny.ControlHeight = 20;
            this.kbTextControlKalibWspKalibFabryczny.ControlWidth = 150;
            this.kbTextControlKalibWspKalibFabryczny.LabelText = "wspolczynnik kalibracyjny fabryczny";
            this.kbTextControlKalibWspKalibFabryczny.Location = new System.Drawing.Point(354, 62);
            this.kbTextControlKalibWspKalibFabryczny.MinimumSize = new System.Drawing.Size(338, 20);
            this.kbTextControlKalibWspKalibFabryczny.Name = "kbTextControlKalibWspKalibFabryczny";
            this.kbTextControlKalibWspKalibFabryczny.Size = new System.Drawing.Size(338, 20);
            this.kbTextControlKalibWspKalibFabryczny.TabIndex = 7;
            this.kbTextControlKalibWspKalibFabryczny.TextValue = "---";
            // 
            // kbTextControlKalibMasaStartowaFab
            // 
            this.kbTextControlKalibMasaStartowaFab.ControlHeight = 20;
            this.kbTextControlKalibMasaStartowaFab.ControlWidth = 150;
            this.kbTextControlKalibMasaStartowaFab.LabelText = "masa startowa fabryczna";
            this.kbTextControlKalibMasaStartowaFab.Location = new System.Drawing.Point(354, 36);
            this.kbTextControlKalibMasaStartowaFab.MinimumSize = new System.Drawing.Size(284, 20);
            this.kbTextControlKalibMasaStartowaFab.Name = "kbTextControlKalibMasaStartowaFab";
            this.kbTextControlKalibMasaStartowaFab.Size = new System.Drawing.Size(338, 20);
            this.kbTextControlKalibMasaStartowaFab.TabIndex = 6;
            this.kbTextControlKalibMasaStartowaFab.TextValue = "---";
            // 
            // kbTextControlKalibWilgotnoscKalib
            // 
            this.kbTextControlKalibWilgotnoscKalib.ControlHeight = 20;
            this.kbTextControlKalibWilgotnoscKalib.ControlWidth = 150;
            this.kbTextControlKalibWilgotnoscKalib.LabelText = "wilgotnosc kalibracji";
            this.kbTextControlKalibWilgotnoscKalib.Location = new System.Drawing.Point(354, 10);
            this.kbTextControlKalibWilgotnoscKalib.MinimumSize = new System.Drawing.Size(259, 20);
            this.kbTextControlKalibWilgotnoscKalib.Name = "kbTextControlKalibWilgotnoscKalib";
            this.kbTextControlKalibWilgotnoscKalib.Size = new System.Drawing.Size(338, 20);
            this.kbTextControlKalibWilgotnoscKalib.TabIndex = 5;
            this.kbTextControlKalibWilgotnoscKalib.TextValue = "---";
            // 
            // kbTextControlKalibCisnienieKalib
            // 
            this.kbTextControlKalibCisnienieKalib.ControlHeight = 20;
            this.kbTextControlKalibCisnienieKalib.ControlWidth = 150;
            this.kbTextControlKalibCisnienieKalib.LabelText = "cisnienie kalibracji";
            this.kbTextControlKalibCisnienieKalib.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlKalibCisnienieKalib.MinimumSize = new System.Drawing.Size(249, 20);
            this.kbTextControlKalibCisnienieKalib.Name = "kbTextControlKalibCisnienieKalib";
            this.kbTextControlKalibCisnienieKalib.Size = new System.Drawing.Size(338, 20);
            this.kbTextControlKalibCisnienieKalib.TabIndex = 4;
            this.kbTextControlKalibCisnienieKalib.TextValue = "---";
            // 
            // kbTextControlKalibTempKalib2
            // 
            this.kbTextControlKalibTempKalib2.ControlHeight = 20;
            this.kbTextControlKalibTempKalib2.ControlWidth = 150;
            this.kbTextControlKalibTempKalib2.LabelText = "temo kalibracji 2";
            this.kbTextControlKalibTempKalib2.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlKalibTempKalib2.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbTextControlKalibTempKalib2.Name = "kbTextControlKalibTempKalib2";
            this.kbTextControlKalibTempKalib2.Size = new System.Drawing.Size(338, 20);
            this.kbTextControlKalibTempKalib2.TabIndex = 3;
            this.kbTextControlKalibTempKalib2.TextValue = "---";
            // 
            // kbTextControlKalibTempKalib1
            // 
            this.kbTextControlKalibTempKalib1.ControlHeight = 20;
            this.kbTextControlKalibTempKalib1.ControlWidth = 150;
            this.kbTextControlKalibTempKalib1.LabelText = "temp kalibracji 1";
            this.kbTextControlKalibTempKalib1.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlKalibTempKalib1.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbTextControlKalibTempKalib1.Name = "kbTextControlKalibTempKalib1";
            this.kbTextControlKalibTempKalib1.Size = new System.Drawing.Size(338, 20);
            this.kbTextControlKalibTempKalib1.TabIndex = 2;
            this.kbTextControlKalibTempKalib1.TextValue = "---";
            // 
            // kbTextControlKalibWspKalibracyjny
            // 
            this.kbTextControlKalibWspKalibracyjny.ControlHeight = 20;
            this.kbTextControlKalibWspKalibracyjny.ControlWidth = 150;
            this.kbTextControlKalibWspKalibracyjny.LabelText = "wspolczynnik kalibracyjny";
            this.kbTextControlKalibWspKalibracyjny.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlKalibWspKalibracyjny.MinimumSize = new System.Drawing.Size(287, 20);
            this.kbTextControlKalibWspKalibracyjny.Name = "kbTextControlKalibWspKalibracyjny";
            this.kbTextControlKalibWspKalibracyjny.Size = new System.Drawing.Size(338, 20);
            this.kbTextControlKalibWspKalibracyjny.TabIndex = 1;
            this.kbTextControlKalibWspKalibracyjny.TextValue = "---";
            // 
            // kbTextControlKalibMasaStartowa
            // 
            this.kbTextControlKalibMasaStartowa.ControlHeight = 20;
            this.kbTextControlKalibMasaStartowa.ControlWidth = 150;
            this.kbTextControlKalibMasaStartowa.LabelText = "Masa startowa";
            this.kbTextControlKalibMasaStartowa.Location = new System.Drawing.Point(10, 10);
            this.kbTextControlKalibMasaStartowa.MinimumSize = new System.Drawing.Size(232, 20);
            this.kbTextControlKalibMasaStartowa.Name = "kbTextControlKalibMasaStartowa";
            this.kbTextControlKalibMasaStartowa.Size = new System.Drawing.Size(338, 20);
            this.kbTextControlKalibMasaStartowa.TabIndex = 0;
            this.kbTextControlKalibMasaStartowa.TextValue = "---";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.kbPanel3);
            this.groupControl1.Location = new System.Drawing.Point(0, 156);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(836, 445);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Kalibracja automatyczna";
            // 
            // kbPanel3
            // 
            this.kbPanel3.Controls.Add(this.kbTextControlKalibCzasWymuszonejKalib3);
            this.kbPanel3.Controls.Add(this.kbTextControlKalibCzasWymuszonejKalib2);
            this.kbPanel3.Controls.Add(this.kbTextControlKalibCzasWymuszonejKalib1);
            this.kbPanel3.Controls.Add(this.kbComboControlKalibCzasKalibAuto);
            this.kbPanel3.Controls.Add(this.kbComboControlKalibTempKalibAuto);
            this.kbPanel3.Controls.Add(this.kbComboControlKabilAutomatycna);
            this.kbPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel3.Location = new System.Drawing.Point(2, 20);
            this.kbPanel3.Name = "kbPanel3";
            this.kbPanel3.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel3.Size = new System.Drawing.Size(832, 423);
            this.kbPanel3.SpacingX = 6;
            this.kbPanel3.SpacingY = 6;
            this.kbPanel3.TabIndex = 0;
            // 
            // kbTextControlKalibCzasWymuszonejKalib3
            // 
            this.kbTextControlKalibCzasWymuszonejKalib3.ControlHeight = 20;
            this.kbTextControlKalibCzasWymuszonejKalib3.ControlWidth = 150;
            this.kbTextControlKalibCzasWymuszonejKalib3.LabelText = "czas wymuszonej kalib 3";
            this.kbTextControlKalibCzasWymuszonejKalib3.Location = new System.Drawing.Point(10, 140);
            this.kbTextControlKalibCzasWymuszonejKalib3.MinimumSize = new System.Drawing.Size(282, 20);
            this.kbTextControlKalibCzasWymuszonejKalib3.Name = "kbTextControlKalibCzasWymuszonejKalib3";
            this.kbTextControlKalibCzasWymuszonejKalib3.Size = new System.Drawing.Size(282, 20);
            this.kbTextControlKalibCzasWymuszonejKalib3.TabIndex = 5;
            this.kbTextControlKalibCzasWymuszonejKalib3.TextValue = "---";
            // 
            // kbTextControlKalibCzasWymuszonejKalib2
            // 
            this.kbTextControlKalibCzasWymuszonejKalib2.ControlHeight = 20;
            this.kbTextControlKalibCzasWymuszonejKalib2.ControlWidth = 150;
            this.kbTextControlKalibCzasWymuszonejKalib2.LabelText = "czas wymuszonej kalib 2";
            this.kbTextControlKalibCzasWymuszonejKalib2.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlKalibCzasWymuszonejKalib2.MinimumSize = new System.Drawing.Size(282, 20);
            this.kbTextControlKalibCzasWymuszonejKalib2.Name = "kbTextControlKalibCzasWymuszonejKalib2";
            this.kbTextControlKalibCzasWymuszonejKalib2.Size = new System.Drawing.Size(282, 20);
            this.kbTextControlKalibCzasWymuszonejKalib2.TabIndex = 4;
            this.kbTextControlKalibCzasWymuszonejKalib2.TextValue = "---";
            // 
            // kbTextControlKalibCzasWymuszonejKalib1
            // 
            this.kbTextControlKalibCzasWymuszonejKalib1.ControlHeight = 20;
            this.kbTextControlKalibCzasWymuszonejKalib1.ControlWidth = 150;
            this.kbTextControlKalibCzasWymuszonejKalib1.LabelText = "czas wymuszonej kalib1";
            this.kbTextControlKalibCzasWymuszonejKalib1.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlKalibCzasWymuszonejKalib1.MinimumSize = new System.Drawing.Size(278, 20);
            this.kbTextControlKalibCzasWymuszonejKalib1.Name = "kbTextControlKalibCzasWymuszonejKalib1";
            this.kbTextControlKalibCzasWymuszonejKalib1.Size = new System.Drawing.Size(282, 20);
            this.kbTextControlKalibCzasWymuszonejKalib1.TabIndex = 3;
            this.kbTextControlKalibCzasWymuszonejKalib1.TextValue = "---";
            // 
            // kbComboControlKalibCzasKalibAuto
            // 
            this.kbComboControlKalibCzasKalibAuto.ControlHeight = 20;
            this.kbComboControlKalibCzasKalibAuto.ControlWidth = 150;
            this.kbComboControlKalibCzasKalibAuto.EditValue = null;
            this.kbComboControlKalibCzasKalibAuto.LabelText = "czas kalibauto";
            this.kbComboControlKalibCzasKalibAuto.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlKalibCzasKalibAuto.MinimumSize = new System.Drawing.Size(229, 20);
            this.kbComboControlKalibCzasKalibAuto.Name = "kbComboControlKalibCzasKalibAuto";
            this.kbComboControlKalibCzasKalibAuto.Size = new System.Drawing.Size(282, 20);
            this.kbComboControlKalibCzasKalibAuto.TabIndex = 2;
            this.kbComboControlKalibCzasKalibAuto.TextValue = "---";
            // 
            // kbComboControlKalibTempKalibAuto
            // 
            this.kbComboControlKalibTempKalibAuto.ControlHeight = 20;
            this.kbComboControlKalibTempKalibAuto.ControlWidth = 150;
            this.kbComboControlKalibTempKalibAuto.EditValue = null;
            this.kbComboControlKalibTempKalibAuto.LabelText = "temp kalibracji automa";
            this.kbComboControlKalibTempKalibAuto.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlKalibTempKalibAuto.MinimumSize = new System.Drawing.Size(274, 20);
            this.kbComboControlKalibTempKalibAuto.Name = "kbComboControlKalibTempKalibAuto";
            this.kbComboControlKalibTempKalibAuto.Size = new System.Drawing.Size(282, 20);
            this.kbComboControlKalibTempKalibAuto.TabIndex = 1;
            this.kbComboControlKalibTempKalibAuto.TextValue = "---";
            // 
            // kbComboControlKabilAutomatycna
            // 
            this.kbComboControlKabilAutomatycna.ControlHeight = 20;
            this.kbComboControlKabilAutomatycna.ControlWidth = 150;
            this.kbComboControlKabilAutomatycna.EditValue = null;
            this.kbComboControlKabilAutomatycna.LabelText = "kalibracja automatyczna";
            this.kbComboControlKabilAutomatycna.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlKabilAutomatycna.MinimumSize = new System.Drawing.Size(280, 20);
            this.kbComboControlKabilAutomatycna.Name = "kbComboControlKabilAutomatycna";
            this.kbComboControlKabilAutomatycna.Size = new System.Drawing.Size(282, 20);
            this.kbComboControlKabilAutomatycna.TabIndex = 0;
            this.kbComboControlKabilAutomatycna.TextValue = "---";
            // 
            // xtraTabPageKorekcjaParaboli
            // 
            this.xtraTabPageKorekcjaParaboli.Controls.Add(this.kbPanel4);
            this.xtraTabPageKorekcjaParaboli.Name = "xtraTabPageKorekcjaParaboli";
            this.xtraTabPageKorekcjaParaboli.Size = new System.Drawing.Size(836, 599);
            this.xtraTabPageKorekcjaParaboli.Text = "Korekcja paraboliczna";
            // 
            // kbPanel4
            // 
            this.kbPanel4.Controls.Add(this.kbTextControlKPMnoznikParaboli);
            this.kbPanel4.Controls.Add(this.kbTextControlKBProgMnoznikaParaboli);
            this.kbPanel4.Controls.Add(this.kbTextControlKPWspB);
            this.kbPanel4.Controls.Add(this.kbTextControlKPWspA);
            this.kbPanel4.Controls.Add(this.kbComboControlKPHistereza);
            this.kbPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel4.Location = new System.Drawing.Point(0, 0);
            this.kbPanel4.Name = "kbPanel4";
            this.kbPanel4.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel4.Size = new System.Drawing.Size(836, 599);
            this.kbPanel4.SpacingX = 6;
            this.kbPanel4.SpacingY = 6;
            this.kbPanel4.TabIndex = 0;
            // 
            // kbTextControlKPMnoznikParaboli
            // 
            this.kbTextControlKPMnoznikParaboli.ControlHeight = 20;
            this.kbTextControlKPMnoznikParaboli.ControlWidth = 150;
            this.kbTextControlKPMnoznikParaboli.LabelText = "mnoznik paraboli";
            this.kbTextControlKPMnoznikParaboli.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlKPMnoznikParaboli.MinimumSize = new System.Drawing.Size(244, 20);
            this.kbTextControlKPMnoznikParaboli.Name = "kbTextControlKPMnoznikParaboli";
            this.kbTextControlKPMnoznikParaboli.Size = new System.Drawing.Size(276, 20);
            this.kbTextControlKPMnoznikParaboli.TabIndex = 4;
            this.kbTextControlKPMnoznikParaboli.TextValue = "---";
            // 
            // kbTextControlKBProgMnoznikaParaboli
            // 
            this.kbTextControlKBProgMnoznikaParaboli.ControlHeight = 20;
            this.kbTextControlKBProgMnoznikaParaboli.ControlWidth = 150;
            this.kbTextControlKBProgMnoznikaParaboli.LabelText = "prog mnoznika paraboli";
            this.kbTextControlKBProgMnoznikaParaboli.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlKBProgMnoznikaParaboli.MinimumSize = new System.Drawing.Size(276, 20);
            this.kbTextControlKBProgMnoznikaParaboli.Name = "kbTextControlKBProgMnoznikaParaboli";
            this.kbTextControlKBProgMnoznikaParaboli.Size = new System.Drawing.Size(276, 20);
            this.kbTextControlKBProgMnoznikaParaboli.TabIndex = 3;
            this.kbTextControlKBProgMnoznikaParaboli.TextValue = "---";
            // 
            // kbTextControlKPWspB
            // 
            this.kbTextControlKPWspB.ControlHeight = 20;
            this.kbTextControlKPWspB.ControlWidth = 150;
            this.kbTextControlKPWspB.LabelText = "wsp b";
            this.kbTextControlKPWspB.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlKPWspB.MinimumSize = new System.Drawing.Size(189, 20);
            this.kbTextControlKPWspB.Name = "kbTextControlKPWspB";
            this.kbTextControlKPWspB.Size = new System.Drawing.Size(276, 20);
            this.kbTextControlKPWspB.TabIndex = 2;
            this.kbTextControlKPWspB.TextValue = "---";
            // 
            // kbTextControlKPWspA
            // 
            this.kbTextControlKPWspA.ControlHeight = 20;
            this.kbTextControlKPWspA.ControlWidth = 150;
            this.kbTextControlKPWspA.LabelText = "wsp a";
            this.kbTextControlKPWspA.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlKPWspA.MinimumSize = new System.Drawing.Size(188, 20);
            this.kbTextControlKPWspA.Name = "kbTextControlKPWspA";
            this.kbTextControlKPWspA.Size = new System.Drawing.Size(276, 20);
            this.kbTextControlKPWspA.TabIndex = 1;
            this.kbTextControlKPWspA.TextValue = "---";
            // 
            // kbComboControlKPHistereza
            // 
            this.kbComboControlKPHistereza.ControlHeight = 20;
            this.kbComboControlKPHistereza.ControlWidth = 150;
            this.kbComboControlKPHistereza.EditValue = null;
            this.kbComboControlKPHistereza.LabelText = "histereza";
            this.kbComboControlKPHistereza.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlKPHistereza.MinimumSize = new System.Drawing.Size(204, 20);
            this.kbComboControlKPHistereza.Name = "kbComboControlKPHistereza";
            this.kbComboControlKPHistereza.Size = new System.Drawing.Size(276, 20);
            this.kbComboControlKPHistereza.TabIndex = 0;
            this.kbComboControlKPHistereza.TextValue = "---";
            // 
            // xtraTabPageKorekcjaOdcinkowa
            // 
            this.xtraTabPageKorekcjaOdcinkowa.Controls.Add(this.xtraScrollableControl1);
            this.xtraTabPageKorekcjaOdcinkowa.Name = "xtraTabPageKorekcjaOdcinkowa";
            this.xtraTabPageKorekcjaOdcinkowa.Size = new System.Drawing.Size(836, 599);
            this.xtraTabPageKorekcjaOdcinkowa.Text = "Korekcja odcinkowa";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.labelControl);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Padding = new System.Windows.Forms.Padding(10);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(836, 599);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // labelControl
            // 
            this.labelControl.Location = new System.Drawing.Point(13, 13);
            this.labelControl.Name = "labelControl";
            this.labelControl.Size = new System.Drawing.Size(143, 13);
            this.labelControl.TabIndex = 0;
            this.labelControl.Text = "Poprawki -> Masa : Poprawka";
            // 
            // xtraTabPageKompensacjaTemperaturowa
            // 
            this.xtraTabPageKompensacjaTemperaturowa.Controls.Add(this.kbPanel5);
            this.xtraTabPageKompensacjaTemperaturowa.Name = "xtraTabPageKompensacjaTemperaturowa";
            this.xtraTabPageKompensacjaTemperaturowa.Size = new System.Drawing.Size(836, 599);
            this.xtraTabPageKompensacjaTemperaturowa.Text = "Kompensacja temperaturowa";
            // 
            // kbPanel5
            // 
            this.kbPanel5.Controls.Add(this.kbTextControlKTOffsetDzialek);
            this.kbPanel5.Controls.Add(this.kbTextControlKTWspCParaboli);
            this.kbPanel5.Controls.Add(this.kbTextControlKTWspBParaboli);
            this.kbPanel5.Controls.Add(this.kbTextControlKTWspAParaboli);
            this.kbPanel5.Controls.Add(this.kbTextControlKTOffsetT4);
            this.kbPanel5.Controls.Add(this.kbTextControlKTWspT4);
            this.kbPanel5.Controls.Add(this.kbComboControlKTDrugiCzujnikTemp);
            this.kbPanel5.Controls.Add(this.kbTextControlKTOffsetT3);
            this.kbPanel5.Controls.Add(this.kbTextControlKTWspT3);
            this.kbPanel5.Controls.Add(this.kbTextControlKTOffsetT2);
            this.kbPanel5.Controls.Add(this.kbTextControlKTWspT2);
            this.kbPanel5.Controls.Add(this.kbTextControlKTOffsetT1);
            this.kbPanel5.Controls.Add(this.kbTextControlKTWspT1);
            this.kbPanel5.Controls.Add(this.kbTextControlKTPunktTemp2);
            this.kbPanel5.Controls.Add(this.kbTextControlKTPunktTemp1);
            this.kbPanel5.Controls.Add(this.kbTextControlKTWspC2);
            this.kbPanel5.Controls.Add(this.kbTextControlKTWspTempC);
            this.kbPanel5.Controls.Add(this.kbTextControlKTWspTempZ);
            this.kbPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel5.Location = new System.Drawing.Point(0, 0);
            this.kbPanel5.Name = "kbPanel5";
            this.kbPanel5.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel5.Size = new System.Drawing.Size(836, 599);
            this.kbPanel5.SpacingX = 6;
            this.kbPanel5.SpacingY = 6;
            this.kbPanel5.TabIndex = 0;
            // 
            // kbTextControlKTOffsetDzialek
            // 
            this.kbTextControlKTOffsetDzialek.ControlHeight = 20;
            this.kbTextControlKTOffsetDzialek.ControlWidth = 150;
            this.kbTextControlKTOffsetDzialek.LabelText = "offsetdzialek";
            this.kbTextControlKTOffsetDzialek.Location = new System.Drawing.Point(10, 452);
            this.kbTextControlKTOffsetDzialek.MinimumSize = new System.Drawing.Size(221, 20);
            this.kbTextControlKTOffsetDzialek.Name = "kbTextControlKTOffsetDzialek";
            this.kbTextControlKTOffsetDzialek.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTOffsetDzialek.TabIndex = 17;
            this.kbTextControlKTOffsetDzialek.TextValue = "---";
            // 
            // kbTextControlKTWspCParaboli
            // 
            this.kbTextControlKTWspCParaboli.ControlHeight = 20;
            this.kbTextControlKTWspCParaboli.ControlWidth = 150;
            this.kbTextControlKTWspCParaboli.LabelText = "Wspcparaboli";
            this.kbTextControlKTWspCParaboli.Location = new System.Drawing.Point(10, 426);
            this.kbTextControlKTWspCParaboli.MinimumSize = new System.Drawing.Size(226, 20);
            this.kbTextControlKTWspCParaboli.Name = "kbTextControlKTWspCParaboli";
            this.kbTextControlKTWspCParaboli.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTWspCParaboli.TabIndex = 16;
            this.kbTextControlKTWspCParaboli.TextValue = "---";
            // 
            // kbTextControlKTWspBParaboli
            // 
            this.kbTextControlKTWspBParaboli.ControlHeight = 20;
            this.kbTextControlKTWspBParaboli.ControlWidth = 150;
            this.kbTextControlKTWspBParaboli.LabelText = "wspbparaboli";
            this.kbTextControlKTWspBParaboli.Location = new System.Drawing.Point(10, 400);
            this.kbTextControlKTWspBParaboli.MinimumSize = new System.Drawing.Size(225, 20);
            this.kbTextControlKTWspBParaboli.Name = "kbTextControlKTWspBParaboli";
            this.kbTextControlKTWspBParaboli.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTWspBParaboli.TabIndex = 15;
            this.kbTextControlKTWspBParaboli.TextValue = "---";
            // 
            // kbTextControlKTWspAParaboli
            // 
            this.kbTextControlKTWspAParaboli.ControlHeight = 20;
            this.kbTextControlKTWspAParaboli.ControlWidth = 150;
            this.kbTextControlKTWspAParaboli.LabelText = "wsp paraboli";
            this.kbTextControlKTWspAParaboli.Location = new System.Drawing.Point(10, 374);
            this.kbTextControlKTWspAParaboli.MinimumSize = new System.Drawing.Size(222, 20);
            this.kbTextControlKTWspAParaboli.Name = "kbTextControlKTWspAParaboli";
            this.kbTextControlKTWspAParaboli.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTWspAParaboli.TabIndex = 14;
            this.kbTextControlKTWspAParaboli.TextValue = "---";
            // 
            // kbTextControlKTOffsetT4
            // 
            this.kbTextControlKTOffsetT4.ControlHeight = 20;
            this.kbTextControlKTOffsetT4.ControlWidth = 150;
            this.kbTextControlKTOffsetT4.LabelText = "offset T4";
            this.kbTextControlKTOffsetT4.Location = new System.Drawing.Point(10, 348);
            this.kbTextControlKTOffsetT4.MinimumSize = new System.Drawing.Size(204, 20);
            this.kbTextControlKTOffsetT4.Name = "kbTextControlKTOffsetT4";
            this.kbTextControlKTOffsetT4.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTOffsetT4.TabIndex = 13;
            this.kbTextControlKTOffsetT4.TextValue = "---";
            this.kbTextControlKTOffsetT4.Visible = false;
            // 
            // kbTextControlKTWspT4
            // 
            this.kbTextControlKTWspT4.ControlHeight = 20;
            this.kbTextControlKTWspT4.ControlWidth = 150;
            this.kbTextControlKTWspT4.LabelText = "wsp T4";
            this.kbTextControlKTWspT4.Location = new System.Drawing.Point(10, 322);
            this.kbTextControlKTWspT4.MinimumSize = new System.Drawing.Size(195, 20);
            this.kbTextControlKTWspT4.Name = "kbTextControlKTWspT4";
            this.kbTextControlKTWspT4.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTWspT4.TabIndex = 12;
            this.kbTextControlKTWspT4.TextValue = "---";
            this.kbTextControlKTWspT4.Visible = false;
            // 
            // kbComboControlKTDrugiCzujnikTemp
            // 
            this.kbComboControlKTDrugiCzujnikTemp.ControlHeight = 20;
            this.kbComboControlKTDrugiCzujnikTemp.ControlWidth = 150;
            this.kbComboControlKTDrugiCzujnikTemp.EditValue = null;
            this.kbComboControlKTDrugiCzujnikTemp.LabelText = "drugi czujnik temp";
            this.kbComboControlKTDrugiCzujnikTemp.Location = new System.Drawing.Point(10, 296);
            this.kbComboControlKTDrugiCzujnikTemp.MinimumSize = new System.Drawing.Size(252, 20);
            this.kbComboControlKTDrugiCzujnikTemp.Name = "kbComboControlKTDrugiCzujnikTemp";
            this.kbComboControlKTDrugiCzujnikTemp.Size = new System.Drawing.Size(252, 20);
            this.kbComboControlKTDrugiCzujnikTemp.TabIndex = 11;
            this.kbComboControlKTDrugiCzujnikTemp.TextValue = "---";
            // 
            // kbTextControlKTOffsetT3
            // 
            this.kbTextControlKTOffsetT3.ControlHeight = 20;
            this.kbTextControlKTOffsetT3.ControlWidth = 150;
            this.kbTextControlKTOffsetT3.LabelText = "offset T3";
            this.kbTextControlKTOffsetT3.Location = new System.Drawing.Point(10, 270);
            this.kbTextControlKTOffsetT3.MinimumSize = new System.Drawing.Size(204, 20);
            this.kbTextControlKTOffsetT3.Name = "kbTextControlKTOffsetT3";
            this.kbTextControlKTOffsetT3.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTOffsetT3.TabIndex = 10;
            this.kbTextControlKTOffsetT3.TextValue = "---";
            // 
            // kbTextControlKTWspT3
            // 
            this.kbTextControlKTWspT3.ControlHeight = 20;
            this.kbTextControlKTWspT3.ControlWidth = 150;
            this.kbTextControlKTWspT3.LabelText = "wsp T3";
            this.kbTextControlKTWspT3.Location = new System.Drawing.Point(10, 244);
            this.kbTextControlKTWspT3.MinimumSize = new System.Drawing.Size(195, 20);
            this.kbTextControlKTWspT3.Name = "kbTextControlKTWspT3";
            this.kbTextControlKTWspT3.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTWspT3.TabIndex = 9;
            this.kbTextControlKTWspT3.TextValue = "---";
            // 
            // kbTextControlKTOffsetT2
            // 
            this.kbTextControlKTOffsetT2.ControlHeight = 20;
            this.kbTextControlKTOffsetT2.ControlWidth = 150;
            this.kbTextControlKTOffsetT2.LabelText = "offset T2";
            this.kbTextControlKTOffsetT2.Location = new System.Drawing.Point(10, 218);
            this.kbTextControlKTOffsetT2.MinimumSize = new System.Drawing.Size(204, 20);
            this.kbTextControlKTOffsetT2.Name = "kbTextControlKTOffsetT2";
            this.kbTextControlKTOffsetT2.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTOffsetT2.TabIndex = 8;
            this.kbTextControlKTOffsetT2.TextValue = "---";
            // 
            // kbTextControlKTWspT2
            // 
            this.kbTextControlKTWspT2.ControlHeight = 20;
            this.kbTextControlKTWspT2.ControlWidth = 150;
            this.kbTextControlKTWspT2.LabelText = "wsp T2";
            this.kbTextControlKTWspT2.Location = new System.Drawing.Point(10, 192);
            this.kbTextControlKTWspT2.MinimumSize = new System.Drawing.Size(195, 20);
            this.kbTextControlKTWspT2.Name = "kbTextControlKTWspT2";
            this.kbTextControlKTWspT2.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTWspT2.TabIndex = 7;
            this.kbTextControlKTWspT2.TextValue = "---";
            // 
            // kbTextControlKTOffsetT1
            // 
            this.kbTextControlKTOffsetT1.ControlHeight = 20;
            this.kbTextControlKTOffsetT1.ControlWidth = 150;
            this.kbTextControlKTOffsetT1.LabelText = "offset T1";
            this.kbTextControlKTOffsetT1.Location = new System.Drawing.Point(10, 166);
            this.kbTextControlKTOffsetT1.MinimumSize = new System.Drawing.Size(204, 20);
            this.kbTextControlKTOffsetT1.Name = "kbTextControlKTOffsetT1";
            this.kbTextControlKTOffsetT1.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTOffsetT1.TabIndex = 6;
            this.kbTextControlKTOffsetT1.TextValue = "---";
            // 
            // kbTextControlKTWspT1
            // 
            this.kbTextControlKTWspT1.ControlHeight = 20;
            this.kbTextControlKTWspT1.ControlWidth = 150;
            this.kbTextControlKTWspT1.LabelText = "wsp T1";
            this.kbTextControlKTWspT1.Location = new System.Drawing.Point(10, 140);
            this.kbTextControlKTWspT1.MinimumSize = new System.Drawing.Size(195, 20);
            this.kbTextControlKTWspT1.Name = "kbTextControlKTWspT1";
            this.kbTextControlKTWspT1.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTWspT1.TabIndex = 5;
            this.kbTextControlKTWspT1.TextValue = "---";
            // 
            // kbTextControlKTPunktTemp2
            // 
            this.kbTextControlKTPunktTemp2.ControlHeight = 20;
            this.kbTextControlKTPunktTemp2.ControlWidth = 150;
            this.kbTextControlKTPunktTemp2.LabelText = "Punky temp 2";
            this.kbTextControlKTPunktTemp2.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlKTPunktTemp2.MinimumSize = new System.Drawing.Size(228, 20);
            this.kbTextControlKTPunktTemp2.Name = "kbTextControlKTPunktTemp2";
            this.kbTextControlKTPunktTemp2.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTPunktTemp2.TabIndex = 4;
            this.kbTextControlKTPunktTemp2.TextValue = "---";
            // 
            // kbTextControlKTPunktTemp1
            // 
            this.kbTextControlKTPunktTemp1.ControlHeight = 20;
            this.kbTextControlKTPunktTemp1.ControlWidth = 150;
            this.kbTextControlKTPunktTemp1.LabelText = "punkt temp 1";
            this.kbTextControlKTPunktTemp1.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlKTPunktTemp1.MinimumSize = new System.Drawing.Size(226, 20);
            this.kbTextControlKTPunktTemp1.Name = "kbTextControlKTPunktTemp1";
            this.kbTextControlKTPunktTemp1.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTPunktTemp1.TabIndex = 3;
            this.kbTextControlKTPunktTemp1.TextValue = "---";
            // 
            // kbTextControlKTWspC2
            // 
            this.kbTextControlKTWspC2.ControlHeight = 20;
            this.kbTextControlKTWspC2.ControlWidth = 150;
            this.kbTextControlKTWspC2.LabelText = "Wsp temp C2";
            this.kbTextControlKTWspC2.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlKTWspC2.MinimumSize = new System.Drawing.Size(226, 20);
            this.kbTextControlKTWspC2.Name = "kbTextControlKTWspC2";
            this.kbTextControlKTWspC2.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTWspC2.TabIndex = 2;
            this.kbTextControlKTWspC2.TextValue = "---";
            // 
            // kbTextControlKTWspTempC
            // 
            this.kbTextControlKTWspTempC.ControlHeight = 20;
            this.kbTextControlKTWspTempC.ControlWidth = 150;
            this.kbTextControlKTWspTempC.LabelText = "Wsp temp C";
            this.kbTextControlKTWspTempC.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlKTWspTempC.MinimumSize = new System.Drawing.Size(220, 20);
            this.kbTextControlKTWspTempC.Name = "kbTextControlKTWspTempC";
            this.kbTextControlKTWspTempC.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTWspTempC.TabIndex = 1;
            this.kbTextControlKTWspTempC.TextValue = "---";
            // 
            // kbTextControlKTWspTempZ
            // 
            this.kbTextControlKTWspTempZ.ControlHeight = 20;
            this.kbTextControlKTWspTempZ.ControlWidth = 150;
            this.kbTextControlKTWspTempZ.LabelText = "Wsp temp Z";
            this.kbTextControlKTWspTempZ.Location = new System.Drawing.Point(10, 10);
            this.kbTextControlKTWspTempZ.MinimumSize = new System.Drawing.Size(220, 20);
            this.kbTextControlKTWspTempZ.Name = "kbTextControlKTWspTempZ";
            this.kbTextControlKTWspTempZ.Size = new System.Drawing.Size(252, 20);
            this.kbTextControlKTWspTempZ.TabIndex = 0;
            this.kbTextControlKTWspTempZ.TextValue = "---";
            // 
            // xtraTabPageKompensacjaCisnieniowa
            // 
            this.xtraTabPageKompensacjaCisnieniowa.Controls.Add(this.kbPanel6);
            this.xtraTabPageKompensacjaCisnieniowa.Name = "xtraTabPageKompensacjaCisnieniowa";
            this.xtraTabPageKompensacjaCisnieniowa.Size = new System.Drawing.Size(836, 599);
            this.xtraTabPageKompensacjaCisnieniowa.Text = "Kompensacja ciśnienia";
            // 
            // kbPanel6
            // 
            this.kbPanel6.Controls.Add(this.kbTextControlKCOffsetH);
            this.kbPanel6.Controls.Add(this.kbTextControlKCOffsetP);
            this.kbPanel6.Controls.Add(this.kbComboControlKCKempensacjaCisnienia);
            this.kbPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel6.Location = new System.Drawing.Point(0, 0);
            this.kbPanel6.Name = "kbPanel6";
            this.kbPanel6.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel6.Size = new System.Drawing.Size(836, 599);
            this.kbPanel6.SpacingX = 6;
            this.kbPanel6.SpacingY = 6;
            this.kbPanel6.TabIndex = 0;
            // 
            // kbTextControlKCOffsetH
            // 
            this.kbTextControlKCOffsetH.ControlHeight = 20;
            this.kbTextControlKCOffsetH.ControlWidth = 150;
            this.kbTextControlKCOffsetH.LabelText = "offset h";
            this.kbTextControlKCOffsetH.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlKCOffsetH.MinimumSize = new System.Drawing.Size(197, 20);
            this.kbTextControlKCOffsetH.Name = "kbTextControlKCOffsetH";
            this.kbTextControlKCOffsetH.Size = new System.Drawing.Size(271, 20);
            this.kbTextControlKCOffsetH.TabIndex = 2;
            this.kbTextControlKCOffsetH.TextValue = "---";
            // 
            // kbTextControlKCOffsetP
            // 
            this.kbTextControlKCOffsetP.ControlHeight = 20;
            this.kbTextControlKCOffsetP.ControlWidth = 150;
            this.kbTextControlKCOffsetP.LabelText = "offset p";
            this.kbTextControlKCOffsetP.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlKCOffsetP.MinimumSize = new System.Drawing.Size(197, 20);
            this.kbTextControlKCOffsetP.Name = "kbTextControlKCOffsetP";
            this.kbTextControlKCOffsetP.Size = new System.Drawing.Size(271, 20);
            this.kbTextControlKCOffsetP.TabIndex = 1;
            this.kbTextControlKCOffsetP.TextValue = "---";
            // 
            // kbComboControlKCKempensacjaCisnienia
            // 
            this.kbComboControlKCKempensacjaCisnienia.ControlHeight = 20;
            this.kbComboControlKCKempensacjaCisnienia.ControlWidth = 150;
            this.kbComboControlKCKempensacjaCisnienia.EditValue = null;
            this.kbComboControlKCKempensacjaCisnienia.LabelText = "kompensacja cisnienia";
            this.kbComboControlKCKempensacjaCisnienia.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlKCKempensacjaCisnienia.MinimumSize = new System.Drawing.Size(271, 20);
            this.kbComboControlKCKempensacjaCisnienia.Name = "kbComboControlKCKempensacjaCisnienia";
            this.kbComboControlKCKempensacjaCisnienia.Size = new System.Drawing.Size(271, 20);
            this.kbComboControlKCKempensacjaCisnienia.TabIndex = 0;
            this.kbComboControlKCKempensacjaCisnienia.TextValue = "---";
            // 
            // xtraTabPageTKL
            // 
            this.xtraTabPageTKL.Controls.Add(this.kbPanel7);
            this.xtraTabPageTKL.Name = "xtraTabPageTKL";
            this.xtraTabPageTKL.Size = new System.Drawing.Size(836, 599);
            this.xtraTabPageTKL.Text = "TKL";
            // 
            // kbPanel7
            // 
            this.kbPanel7.Controls.Add(this.kbTextControlTKLProgTDolny);
            this.kbPanel7.Controls.Add(this.kbTextControlTKLProgTGorny);
            this.kbPanel7.Controls.Add(this.kbTextControlTKLProgT0);
            this.kbPanel7.Controls.Add(this.kbTextControlTKLPoprawkaDolna);
            this.kbPanel7.Controls.Add(this.kbTextControlTKLPoprawkaGorna);
            this.kbPanel7.Controls.Add(this.kbComboControlTKL);
            this.kbPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel7.Location = new System.Drawing.Point(0, 0);
            this.kbPanel7.Name = "kbPanel7";
            this.kbPanel7.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel7.Size = new System.Drawing.Size(836, 599);
            this.kbPanel7.SpacingX = 6;
            this.kbPanel7.SpacingY = 6;
            this.kbPanel7.TabIndex = 0;
            // 
            // kbTextControlTKLProgTDolny
            // 
            this.kbTextControlTKLProgTDolny.ControlHeight = 20;
            this.kbTextControlTKLProgTDolny.ControlWidth = 150;
            this.kbTextControlTKLProgTDolny.LabelText = "progtdolny";
            this.kbTextControlTKLProgTDolny.Location = new System.Drawing.Point(10, 140);
            this.kbTextControlTKLProgTDolny.MinimumSize = new System.Drawing.Size(213, 20);
            this.kbTextControlTKLProgTDolny.Name = "kbTextControlTKLProgTDolny";
            this.kbTextControlTKLProgTDolny.Size = new System.Drawing.Size(240, 20);
            this.kbTextControlTKLProgTDolny.TabIndex = 5;
            this.kbTextControlTKLProgTDolny.TextValue = "---";
            // 
            // kbTextControlTKLProgTGorny
            // 
            this.kbTextControlTKLProgTGorny.ControlHeight = 20;
            this.kbTextControlTKLProgTGorny.ControlWidth = 150;
            this.kbTextControlTKLProgTGorny.LabelText = "prog tgorny";
            this.kbTextControlTKLProgTGorny.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlTKLProgTGorny.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbTextControlTKLProgTGorny.Name = "kbTextControlTKLProgTGorny";
            this.kbTextControlTKLProgTGorny.Size = new System.Drawing.Size(240, 20);
            this.kbTextControlTKLProgTGorny.TabIndex = 4;
            this.kbTextControlTKLProgTGorny.TextValue = "---";
            // 
            // kbTextControlTKLProgT0
            // 
            this.kbTextControlTKLProgT0.ControlHeight = 20;
            this.kbTextControlTKLProgT0.ControlWidth = 150;
            this.kbTextControlTKLProgT0.LabelText = "progt0";
            this.kbTextControlTKLProgT0.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlTKLProgT0.MinimumSize = new System.Drawing.Size(192, 20);
            this.kbTextControlTKLProgT0.Name = "kbTextControlTKLProgT0";
            this.kbTextControlTKLProgT0.Size = new System.Drawing.Size(240, 20);
            this.kbTextControlTKLProgT0.TabIndex = 3;
            this.kbTextControlTKLProgT0.TextValue = "---";
            // 
            // kbTextControlTKLPoprawkaDolna
            // 
            this.kbTextControlTKLPoprawkaDolna.ControlHeight = 20;
            this.kbTextControlTKLPoprawkaDolna.ControlWidth = 150;
            this.kbTextControlTKLPoprawkaDolna.LabelText = "poprawka dolna";
            this.kbTextControlTKLPoprawkaDolna.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlTKLPoprawkaDolna.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlTKLPoprawkaDolna.Name = "kbTextControlTKLPoprawkaDolna";
            this.kbTextControlTKLPoprawkaDolna.Size = new System.Drawing.Size(240, 20);
            this.kbTextControlTKLPoprawkaDolna.TabIndex = 2;
            this.kbTextControlTKLPoprawkaDolna.TextValue = "---";
            // 
            // kbTextControlTKLPoprawkaGorna
            // 
            this.kbTextControlTKLPoprawkaGorna.ControlHeight = 20;
            this.kbTextControlTKLPoprawkaGorna.ControlWidth = 150;
            this.kbTextControlTKLPoprawkaGorna.LabelText = "poprawka gorna";
            this.kbTextControlTKLPoprawkaGorna.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlTKLPoprawkaGorna.MinimumSize = new System.Drawing.Size(240, 20);
            this.kbTextControlTKLPoprawkaGorna.Name = "kbTextControlTKLPoprawkaGorna";
            this.kbTextControlTKLPoprawkaGorna.Size = new System.Drawing.Size(240, 20);
            this.kbTextControlTKLPoprawkaGorna.TabIndex = 1;
            this.kbTextControlTKLPoprawkaGorna.TextValue = "---";
            // 
            // kbComboControlTKL
            // 
            this.kbComboControlTKL.ControlHeight = 20;
            this.kbComboControlTKL.ControlWidth = 150;
            this.kbComboControlTKL.EditValue = null;
            this.kbComboControlTKL.LabelText = "tkl";
            this.kbComboControlTKL.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlTKL.MinimumSize = new System.Drawing.Size(171, 20);
            this.kbComboControlTKL.Name = "kbComboControlTKL";
            this.kbComboControlTKL.Size = new System.Drawing.Size(240, 20);
            this.kbComboControlTKL.TabIndex = 0;
            this.kbComboControlTKL.TextValue = "---";
            // 
            // xtraTabPageTKO
            // 
            this.xtraTabPageTKO.Controls.Add(this.kbPanel8);
            this.xtraTabPageTKO.Name = "xtraTabPageTKO";
            this.xtraTabPageTKO.Size = new System.Drawing.Size(836, 599);
            this.xtraTabPageTKO.Text = "TKO";
            // 
            // kbPanel8
            // 
            this.kbPanel8.Controls.Add(this.kbTextControlTKOPopWazOdwazWew);
            this.kbPanel8.Controls.Add(this.kbTextControlTKOPopOdwazWewT35);
            this.kbPanel8.Controls.Add(this.kbTextControlTKOPopOdwaWewT15);
            this.kbPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel8.Location = new System.Drawing.Point(0, 0);
            this.kbPanel8.Name = "kbPanel8";
            this.kbPanel8.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel8.Size = new System.Drawing.Size(836, 599);
            this.kbPanel8.SpacingX = 6;
            this.kbPanel8.SpacingY = 6;
            this.kbPanel8.TabIndex = 0;
            // 
            // kbTextControlTKOPopWazOdwazWew
            // 
            this.kbTextControlTKOPopWazOdwazWew.ControlHeight = 20;
            this.kbTextControlTKOPopWazOdwazWew.ControlWidth = 150;
            this.kbTextControlTKOPopWazOdwazWew.LabelText = "labelControl1";
            this.kbTextControlTKOPopWazOdwazWew.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlTKOPopWazOdwazWew.MinimumSize = new System.Drawing.Size(225, 20);
            this.kbTextControlTKOPopWazOdwazWew.Name = "kbTextControlTKOPopWazOdwazWew";
            this.kbTextControlTKOPopWazOdwazWew.Size = new System.Drawing.Size(310, 20);
            this.kbTextControlTKOPopWazOdwazWew.TabIndex = 2;
            this.kbTextControlTKOPopWazOdwazWew.TextValue = "---";
            // 
            // kbTextControlTKOPopOdwazWewT35
            // 
            this.kbTextControlTKOPopOdwazWewT35.ControlHeight = 20;
            this.kbTextControlTKOPopOdwazWewT35.ControlWidth = 150;
            this.kbTextControlTKOPopOdwazWewT35.LabelText = "poprawka odwaznika wew t35";
            this.kbTextControlTKOPopOdwazWewT35.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlTKOPopOdwazWewT35.MinimumSize = new System.Drawing.Size(310, 20);
            this.kbTextControlTKOPopOdwazWewT35.Name = "kbTextControlTKOPopOdwazWewT35";
            this.kbTextControlTKOPopOdwazWewT35.Size = new System.Drawing.Size(310, 20);
            this.kbTextControlTKOPopOdwazWewT35.TabIndex = 1;
            this.kbTextControlTKOPopOdwazWewT35.TextValue = "---";
            // 
            // kbTextControlTKOPopOdwaWewT15
            // 
            this.kbTextControlTKOPopOdwaWewT15.ControlHeight = 20;
            this.kbTextControlTKOPopOdwaWewT15.ControlWidth = 150;
            this.kbTextControlTKOPopOdwaWewT15.LabelText = "poprawka odwaznika wew t15";
            this.kbTextControlTKOPopOdwaWewT15.Location = new System.Drawing.Point(10, 10);
            this.kbTextControlTKOPopOdwaWewT15.MinimumSize = new System.Drawing.Size(310, 20);
            this.kbTextControlTKOPopOdwaWewT15.Name = "kbTextControlTKOPopOdwaWewT15";
            this.kbTextControlTKOPopOdwaWewT15.Size = new System.Drawing.Size(310, 20);
            this.kbTextControlTKOPopOdwaWewT15.TabIndex = 0;
            this.kbTextControlTKOPopOdwaWewT15.TextValue = "---";
            // 
            // xtraTabPagePoziomowanie
            // 
            this.xtraTabPagePoziomowanie.Controls.Add(this.kbPanel9);
            this.xtraTabPagePoziomowanie.Name = "xtraTabPagePoziomowanie";
            this.xtraTabPagePoziomowanie.Size = new System.Drawing.Size(836, 599);
            this.xtraTabPagePoziomowanie.Text = "Poziomownie";
            // 
            // kbPanel9
            // 
            this.kbPanel9.Controls.Add(this.kbTextControlPoziomCzasUspienia);
            this.kbPanel9.Controls.Add(this.kbTextControlPoziomProg);
            this.kbPanel9.Controls.Add(this.kbComboControlPoziomObrot);
            this.kbPanel9.Controls.Add(this.kbComboControlPoziomKontorlaPoziomu);
            this.kbPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanel9.Location = new System.Drawing.Point(0, 0);
            this.kbPanel9.Name = "kbPanel9";
            this.kbPanel9.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanel9.Size = new System.Drawing.Size(836, 599);
            this.kbPanel9.SpacingX = 6;
            this.kbPanel9.SpacingY = 6;
            this.kbPanel9.TabIndex = 0;
            // 
            // kbTextControlPoziomCzasUspienia
            // 
            this.kbTextControlPoziomCzasUspienia.ControlHeight = 20;
            this.kbTextControlPoziomCzasUspienia.ControlWidth = 150;
            this.kbTextControlPoziomCzasUspienia.LabelText = "czas uspienia";
            this.kbTextControlPoziomCzasUspienia.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlPoziomCzasUspienia.MinimumSize = new System.Drawing.Size(225, 20);
            this.kbTextControlPoziomCzasUspienia.Name = "kbTextControlPoziomCzasUspienia";
            this.kbTextControlPoziomCzasUspienia.Size = new System.Drawing.Size(245, 20);
            this.kbTextControlPoziomCzasUspienia.TabIndex = 3;
            this.kbTextControlPoziomCzasUspienia.TextValue = "---";
            // 
            // kbTextControlPoziomProg
            // 
            this.kbTextControlPoziomProg.ControlHeight = 20;
            this.kbTextControlPoziomProg.ControlWidth = 150;
            this.kbTextControlPoziomProg.LabelText = "prog";
            this.kbTextControlPoziomProg.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlPoziomProg.MinimumSize = new System.Drawing.Size(182, 20);
            this.kbTextControlPoziomProg.Name = "kbTextControlPoziomProg";
            this.kbTextControlPoziomProg.Size = new System.Drawing.Size(245, 20);
            this.kbTextControlPoziomProg.TabIndex = 2;
            this.kbTextControlPoziomProg.TextValue = "---";
            // 
            // kbComboControlPoziomObrot
            // 
            this.kbComboControlPoziomObrot.ControlHeight = 20;
            this.kbComboControlPoziomObrot.ControlWidth = 150;
            this.kbComboControlPoziomObrot.EditValue = null;
            this.kbComboControlPoziomObrot.LabelText = "obrot";
            this.kbComboControlPoziomObrot.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlPoziomObrot.MinimumSize = new System.Drawing.Size(186, 20);
            this.kbComboControlPoziomObrot.Name = "kbComboControlPoziomObrot";
            this.kbComboControlPoziomObrot.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlPoziomObrot.TabIndex = 1;
            this.kbComboControlPoziomObrot.TextValue = "---";
            // 
            // kbComboControlPoziomKontorlaPoziomu
            // 
            this.kbComboControlPoziomKontorlaPoziomu.ControlHeight = 20;
            this.kbComboControlPoziomKontorlaPoziomu.ControlWidth = 150;
            this.kbComboControlPoziomKontorlaPoziomu.EditValue = null;
            this.kbComboControlPoziomKontorlaPoziomu.LabelText = "kontrola poziomu";
            this.kbComboControlPoziomKontorlaPoziomu.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPoziomKontorlaPoziomu.MinimumSize = new System.Drawing.Size(245, 20);
            this.kbComboControlPoziomKontorlaPoziomu.Name = "kbComboControlPoziomKontorlaPoziomu";
            this.kbComboControlPoziomKontorlaPoziomu.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlPoziomKontorlaPoziomu.TabIndex = 0;
            this.kbComboControlPoziomKontorlaPoziomu.TextValue = "---";
            // 
            // xtraTabPage12
            // 
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.PageVisible = false;
            this.xtraTabPage12.Size = new System.Drawing.Size(836, 599);
            this.xtraTabPage12.Text = "Dane i archiwizacja";
            // 
            // FactoryUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "FactoryUserControl";
            this.Size = new System.Drawing.Size(846, 653);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFactory)).EndInit();
            this.xtraTabControlFactory.ResumeLayout(false);
            this.xtraTabPageUstawienia.ResumeLayout(false);
            this.kbPanelUstawienia.ResumeLayout(false);
            this.xtraTabPageUstawieniaSerwisowe.ResumeLayout(false);
            this.kbPanel1.ResumeLayout(false);
            this.xtraTabPageKalibracja.ResumeLayout(false);
            this.kbPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.kbPanel3.ResumeLayout(false);
            this.xtraTabPageKorekcjaParaboli.ResumeLayout(false);
            this.kbPanel4.ResumeLayout(false);
            this.xtraTabPageKorekcjaOdcinkowa.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.xtraTabPageKompensacjaTemperaturowa.ResumeLayout(false);
            this.kbPanel5.ResumeLayout(false);
            this.xtraTabPageKompensacjaCisnieniowa.ResumeLayout(false);
            this.kbPanel6.ResumeLayout(false);
            this.xtraTabPageTKL.ResumeLayout(false);
            this.kbPanel7.ResumeLayout(false);
            this.xtraTabPageTKO.ResumeLayout(false);
            this.kbPanel8.ResumeLayout(false);
            this.xtraTabPagePoziomowanie.ResumeLayout(false);
            this.kbPanel9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
