/*
 * Builds the panel's nested tab pages of labelled checkboxes, text fields, combos and buttons.
 */
using MiroVex;
using System.Windows.Forms;

namespace Display.PUEHY
{
    public partial class PUEHY_Globalne : PUEHY_BasicPanel
    {
        /// <summary>
        /// Both tab controls share the same page-changing and page-changed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            kbPanelGlobalne = new MiroVex.KBPanel();
            kbCheckEditAktualizacja = new MiroVex.KBCheckEdit();
            kbTextControlGcor = new MiroVex.KBTextControl();
            kbTextControlWspolczynnikSynchronizacji = new MiroVex.KBTextControl();
            kbTextControlLiczbaPlatformG = new MiroVex.KBTextControl();
            kbCheckEditLegalizowanaG = new MiroVex.KBCheckEdit();
            kbComboControlPredkoscPrzetwornikaG = new MiroVex.KBComboControl();
            kbTextControlTimeoutCzujnikaZblizeniowegoG = new MiroVex.KBTextControl();
            kbTextControlNumerFabrycznyG = new MiroVex.KBTextControl();
            kbTextControlOkresPrzechowywaniaWazenG = new MiroVex.KBTextControl();
            kbCheckEditJednostkiDodatkoweG = new MiroVex.KBCheckEdit();
            kbCheckEditTrybZaokraglonejTaryG = new MiroVex.KBCheckEdit();
            kbCheckEditBlokadaTaryG = new MiroVex.KBCheckEdit();
            kbTextControlFolderAktualizacjiG = new MiroVex.KBTextControl();
            kbButtonControlUstawDomyślneG = new MiroVex.KBButtonControl();
            kbButtonControlUstawDomyslnaKonfiguracjeG = new MiroVex.KBButtonControl();
            kbCheckEditWifiG = new MiroVex.KBCheckEdit();
            xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            kbPanelBelkaGornaMetrologia = new MiroVex.KBPanel();
            kbCheckEditAktywacjaBG = new MiroVex.KBCheckEdit();
            kbTextControlNazwaWagiBG = new MiroVex.KBTextControl();
            kbComboControlTypWagiBG = new MiroVex.KBComboControl();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            kbPanelTypyModulowWagowych = new MiroVex.KBPanel();
            kbComboControlTypModuluWagowego1 = new MiroVex.KBComboControl();
            kbComboControlTypModuluWagowego2 = new MiroVex.KBComboControl();
            kbComboControlTypModuluWagowego3 = new MiroVex.KBComboControl();
            kbComboControlTypModuluWagowego4 = new MiroVex.KBComboControl();
            kbComboControlTypModuluWagowego5 = new MiroVex.KBComboControl();
            kbComboControlTypModuluWagowego6 = new MiroVex.KBComboControl();
            xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            kbPanelDodatkowyModulKomunikacyjny = new MiroVex.KBPanel();
            kbCheckEditRs232_3 = new MiroVex.KBCheckEdit();
            kbTextControlAdresMK = new MiroVex.KBTextControl();
            kbCheckEditRs485 = new MiroVex.KBCheckEdit();
            kbCheckEditModulAnalogowy = new MiroVex.KBCheckEdit();
            kbCheckEditProfibus = new MiroVex.KBCheckEdit();
            xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage13 = new DevExpress.XtraTab.XtraTabPage();
            kbPanelDostepnoscBazDanych = new MiroVex.KBPanel();
            kbCheckEditTowaryBD = new MiroVex.KBCheckEdit();
            kbCheckEditOperatorzyBD = new MiroVex.KBCheckEdit();
            kbCheckEditKontrahenciBD = new MiroVex.KBCheckEdit();
            kbCheckEditProcesyDozowanBD = new MiroVex.KBCheckEdit();
            kbCheckEditRecepturyBazyBD = new MiroVex.KBCheckEdit();
            kbCheckEditOpakowaniaBD = new MiroVex.KBCheckEdit();
            kbCheckEditMagazynyBD = new MiroVex.KBCheckEdit();
            kbCheckEditEtykietyBD = new MiroVex.KBCheckEdit();
            kbCheckEditZmienneUniwersalneBD = new MiroVex.KBCheckEdit();
            kbCheckEditZmienneDodatkoweBD = new MiroVex.KBCheckEdit();
            kbCheckEditSamochodyBD = new MiroVex.KBCheckEdit();
            kbCheckEditGrafikiBD = new MiroVex.KBCheckEdit();
            kbCheckEditProcesyIdentyfikacjiBD = new MiroVex.KBCheckEdit();
            kbCheckEditTlumaczeniaUzytkownikaBD = new MiroVex.KBCheckEdit();
            kbCheckEditHarmonogramyKtpBD = new MiroVex.KBCheckEdit();
            xtraTabPage14 = new DevExpress.XtraTab.XtraTabPage();
            kbPanelDostepnoscRaportow = new MiroVex.KBPanel();
            kbCheckEditWazeniaRaportRP = new MiroVex.KBCheckEdit();
            kbCheckEditRaportyDozowanRP = new MiroVex.KBCheckEdit();
            kbCheckEditRaportyRecepturRP = new MiroVex.KBCheckEdit();
            kbCheckEditRaportyGestosciRP = new MiroVex.KBCheckEdit();
            kbCheckEditRaportyKontroliRP = new MiroVex.KBCheckEdit();
            kbCheckEditRaportySrednichTarRP = new MiroVex.KBCheckEdit();
            kbCheckEditRaportyWagiSamRP = new MiroVex.KBCheckEdit();
            kbCheckEditRaportyTransakcjiRP = new MiroVex.KBCheckEdit();
            kbCheckEditRaportyWazenRoznicowychRP = new MiroVex.KBCheckEdit();
            xtraTabPage15 = new DevExpress.XtraTab.XtraTabPage();
            kbPanelTowary = new MiroVex.KBPanel();
            kbCheckEditNazwaT = new MiroVex.KBCheckEdit();
            kbCheckEditOpisT = new MiroVex.KBCheckEdit();
            kbCheckEditKodT = new MiroVex.KBCheckEdit();
            kbCheckEditKodEANT = new MiroVex.KBCheckEdit();
            kbCheckEditMasaSztukiT = new MiroVex.KBCheckEdit();
            kbCheckEditMasaWzorcaT = new MiroVex.KBCheckEdit();
            kbCheckEditMasaT = new MiroVex.KBCheckEdit();
            kbCheckEditMasaDozowaniaSzybkiegoT = new MiroVex.KBCheckEdit();
            kbCheckEditWyjsciaDozowaniaT = new MiroVex.KBCheckEdit();
            kbCheckEditWyjsciaDozowaniaSzybkiegoT = new MiroVex.KBCheckEdit();
            kbCheckEditPoprawkaT = new MiroVex.KBCheckEdit();
            kbCheckEditPoprawkaMaksymalnaT = new MiroVex.KBCheckEdit();
            kbCheckEditTypOdchylkiT = new MiroVex.KBCheckEdit();
            kbCheckEditOdchylkaDolnaT = new MiroVex.KBCheckEdit();
            kbCheckEditOdchylkaGornaT = new MiroVex.KBCheckEdit();
            kbCheckEditMinT = new MiroVex.KBCheckEdit();
            kbCheckEditMaxT = new MiroVex.KBCheckEdit();
            kbCheckEditTaraT = new MiroVex.KBCheckEdit();
            kbCheckEditCenaT = new MiroVex.KBCheckEdit();
            kbCheckEditKTPT = new MiroVex.KBCheckEdit();
            kbCheckEditLiczbaDniWaznosciT = new MiroVex.KBCheckEdit();
            kbCheckEditDataT = new MiroVex.KBCheckEdit();
            kbCheckEditVatT = new MiroVex.KBCheckEdit();
            kbCheckEditSkladnikiT = new MiroVex.KBCheckEdit();
            kbCheckEditEtykietaT = new MiroVex.KBCheckEdit();
            kbCheckEditEtykietaZT = new MiroVex.KBCheckEdit();
            kbCheckEditEtykietaZZT = new MiroVex.KBCheckEdit();
            kbCheckEditGrafikaT = new MiroVex.KBCheckEdit();
            kbCheckEditKategoriaT = new MiroVex.KBCheckEdit();
            kbCheckEditProcesIdentyfikacjiT = new MiroVex.KBCheckEdit();
            kbCheckEditWalutaT = new MiroVex.KBCheckEdit();
            xtraTabPage16 = new DevExpress.XtraTab.XtraTabPage();
            kbPanelOperatorzy = new MiroVex.KBPanel();
            kbCheckEditNazwaO = new MiroVex.KBCheckEdit();
            kbCheckEditKodO = new MiroVex.KBCheckEdit();
            kbCheckEditHasloO = new MiroVex.KBCheckEdit();
            kbCheckEditUprawnieniaO = new MiroVex.KBCheckEdit();
            kbCheckEditNumerKartyO = new MiroVex.KBCheckEdit();
            kbCheckEditModyPracyO = new MiroVex.KBCheckEdit();
            kbCheckEditProcesIdentyfikacjiO = new MiroVex.KBCheckEdit();
            xtraTabPage17 = new DevExpress.XtraTab.XtraTabPage();
            kbPanelKontrahenci = new MiroVex.KBPanel();
            kbCheckEditNazwaK = new MiroVex.KBCheckEdit();
            kbCheckEditKodK = new MiroVex.KBCheckEdit();
            kbCheckEditNipK = new MiroVex.KBCheckEdit();
            kbCheckEditAdresK = new MiroVex.KBCheckEdit();
            kbCheckEditKodPocztowyK = new MiroVex.KBCheckEdit();
            kbCheckEditMiejscowoscK = new MiroVex.KBCheckEdit();
            kbCheckEditRabatK = new MiroVex.KBCheckEdit();
            kbCheckEditEtykietaK = new MiroVex.KBCheckEdit();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            kbPanelDostepnoscModowPracy = new MiroVex.KBPanel();
            kbCheckEditWazenieMP = new MiroVex.KBCheckEdit();
            kbCheckEditLiczenieSztukMP = new MiroVex.KBCheckEdit();
            kbCheckEditOdchylkiMP = new MiroVex.KBCheckEdit();
            kbCheckEditWagaSamochodowaMP = new MiroVex.KBCheckEdit();
            kbCheckEditDozowanieMP = new MiroVex.KBCheckEdit();
            kbCheckEditWazenieZwierzatMP = new MiroVex.KBCheckEdit();
            kbCheckEditGestoscMP = new MiroVex.KBCheckEdit();
            kbCheckEditRecepturyMP = new MiroVex.KBCheckEdit();
            kbCheckEditKtpMP = new MiroVex.KBCheckEdit();
            kbCheckEditSqcMP = new MiroVex.KBCheckEdit();
            kbCheckEditTransakcjeMP = new MiroVex.KBCheckEdit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            kbPanelGlobalne.SuspendLayout();
            xtraTabPage9.SuspendLayout();
            kbPanelBelkaGornaMetrologia.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            kbPanelTypyModulowWagowych.SuspendLayout();
            xtraTabPage11.SuspendLayout();
            kbPanelDodatkowyModulKomunikacyjny.SuspendLayout();
            xtraTabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl2).BeginInit();
            xtraTabControl2.SuspendLayout();
            xtraTabPage13.SuspendLayout();
            kbPanelDostepnoscBazDanych.SuspendLayout();
            xtraTabPage14.SuspendLayout();
            kbPanelDostepnoscRaportow.SuspendLayout();
            xtraTabPage15.SuspendLayout();
            kbPanelTowary.SuspendLayout();
            xtraTabPage16.SuspendLayout();
            kbPanelOperatorzy.SuspendLayout();
            xtraTabPage17.SuspendLayout();
            kbPanelKontrahenci.SuspendLayout();
            xtraTabPage3.SuspendLayout();
            kbPanelDostepnoscModowPracy.SuspendLayout();
            SuspendLayout();
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(893, 599);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage9, xtraTabPage2, xtraTabPage11, xtraTabPage12, xtraTabPage3 });
            xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;
            xtraTabControl1.SelectedPageChanging += xtraTabControl1_SelectedPageChanging;
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(kbPanelGlobalne);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(891, 572);
            xtraTabPage1.Text = "Globalne";
            // 
            // kbPanelGlobalne
            // 
            kbPanelGlobalne.Controls.Add(kbCheckEditAktualizacja);
            kbPanelGlobalne.Controls.Add(kbTextControlGcor);
            kbPanelGlobalne.Controls.Add(kbTextControlWspolczynnikSynchronizacji);
            kbPanelGlobalne.Controls.Add(kbTextControlLiczbaPlatformG);
            kbPanelGlobalne.Controls.Add(kbCheckEditLegalizowanaG);
            kbPanelGlobalne.Controls.Add(kbComboControlPredkoscPrzetwornikaG);
            kbPanelGlobalne.Controls.Add(kbTextControlTimeoutCzujnikaZblizeniowegoG);
            kbPanelGlobalne.Controls.Add(kbTextControlNumerFabrycznyG);
            kbPanelGlobalne.Controls.Add(kbTextControlOkresPrzechowywaniaWazenG);
            kbPanelGlobalne.Controls.Add(kbCheckEditJednostkiDodatkoweG);
            kbPanelGlobalne.Controls.Add(kbCheckEditTrybZaokraglonejTaryG);
            kbPanelGlobalne.Controls.Add(kbCheckEditBlokadaTaryG);
            kbPanelGlobalne.Controls.Add(kbTextControlFolderAktualizacjiG);
            kbPanelGlobalne.Controls.Add(kbButtonControlUstawDomyślneG);
            kbPanelGlobalne.Controls.Add(kbButtonControlUstawDomyslnaKonfiguracjeG);
            kbPanelGlobalne.Controls.Add(kbCheckEditWifiG);
            kbPanelGlobalne.Dock = DockStyle.Fill;
            kbPanelGlobalne.Location = new System.Drawing.Point(0, 0);
            kbPanelGlobalne.Name = "kbPanelGlobalne";
            kbPanelGlobalne.Padding = new System.Windows.Forms.Padding(10);
            kbPanelGlobalne.Size = new System.Drawing.Size(891, 572);
            kbPanelGlobalne.SpacingX = 6;
            kbPanelGlobalne.SpacingY = 6;
            kbPanelGlobalne.TabIndex = 0;
            // 
            // kbCheckEditAktualizacja
            // 
            kbCheckEditAktualizacja.Checked = false;
            kbCheckEditAktualizacja.ControlHeight = 20;
            kbCheckEditAktualizacja.ControlWidth = 150;
            kbCheckEditAktualizacja.LabelText = "Aktualizacja:";
            kbCheckEditAktualizacja.Location = new System.Drawing.Point(10, 62);
            kbCheckEditAktualizacja.MinimumSize = new System.Drawing.Size(222, 20);
            kbCheckEditAktualizacja.Name = "kbCheckEditAktualizacja";
            kbCheckEditAktualizacja.Size = new System.Drawing.Size(340, 20);
            kbCheckEditAktualizacja.TabIndex = 25;
            // 
            // kbTextControlGcor
            // 
            kbTextControlGcor.ControlHeight = 20;
            kbTextControlGcor.ControlWidth = 150;
            kbTextControlGcor.LabelText = "Gcor:";
            kbTextControlGcor.Location = new System.Drawing.Point(10, 140);
            kbTextControlGcor.MinimumSize = new System.Drawing.Size(186, 20);
            kbTextControlGcor.Name = "kbTextControlGcor";
            kbTextControlGcor.Size = new System.Drawing.Size(340, 20);
            kbTextControlGcor.TabIndex = 45;
            kbTextControlGcor.TextValue = "---";
            // 
            // kbTextControlWspolczynnikSynchronizacji
            // 
            kbTextControlWspolczynnikSynchronizacji.ControlHeight = 20;
            kbTextControlWspolczynnikSynchronizacji.ControlWidth = 150;
            kbTextControlWspolczynnikSynchronizacji.LabelText = "Współczynnik synchronizacji:";
            kbTextControlWspolczynnikSynchronizacji.Location = new System.Drawing.Point(10, 192);
            kbTextControlWspolczynnikSynchronizacji.MinimumSize = new System.Drawing.Size(304, 20);
            kbTextControlWspolczynnikSynchronizacji.Name = "kbTextControlWspolczynnikSynchronizacji";
            kbTextControlWspolczynnikSynchronizacji.Size = new System.Drawing.Size(340, 20);
            kbTextControlWspolczynnikSynchronizacji.TabIndex = 55;
            kbTextControlWspolczynnikSynchronizacji.TextValue = "---";
            kbTextControlWspolczynnikSynchronizacji.Visible = false;
            // 
            // kbTextControlLiczbaPlatformG
            // 
            kbTextControlLiczbaPlatformG.ControlHeight = 20;
            kbTextControlLiczbaPlatformG.ControlWidth = 150;
            kbTextControlLiczbaPlatformG.LabelText = "Liczba Platform:";
            kbTextControlLiczbaPlatformG.Location = new System.Drawing.Point(10, 10);
            kbTextControlLiczbaPlatformG.MinimumSize = new System.Drawing.Size(239, 20);
            kbTextControlLiczbaPlatformG.Name = "kbTextControlLiczbaPlatformG";
            kbTextControlLiczbaPlatformG.Size = new System.Drawing.Size(340, 20);
            kbTextControlLiczbaPlatformG.TabIndex = 10;
            kbTextControlLiczbaPlatformG.TextValue = "---";
            // 
            // kbCheckEditLegalizowanaG
            // 
            kbCheckEditLegalizowanaG.Checked = false;
            kbCheckEditLegalizowanaG.ControlHeight = 20;
            kbCheckEditLegalizowanaG.ControlWidth = 150;
            kbCheckEditLegalizowanaG.LabelText = "Legalizowana:";
            kbCheckEditLegalizowanaG.Location = new System.Drawing.Point(10, 36);
            kbCheckEditLegalizowanaG.MinimumSize = new System.Drawing.Size(230, 20);
            kbCheckEditLegalizowanaG.Name = "kbCheckEditLegalizowanaG";
            kbCheckEditLegalizowanaG.Size = new System.Drawing.Size(340, 20);
            kbCheckEditLegalizowanaG.TabIndex = 20;
            // 
            // kbComboControlPredkoscPrzetwornikaG
            // 
            kbComboControlPredkoscPrzetwornikaG.ControlHeight = 20;
            kbComboControlPredkoscPrzetwornikaG.ControlWidth = 150;
            kbComboControlPredkoscPrzetwornikaG.EditValue = null;
            kbComboControlPredkoscPrzetwornikaG.LabelText = "Prędkość przetwornika:";
            kbComboControlPredkoscPrzetwornikaG.Location = new System.Drawing.Point(10, 88);
            kbComboControlPredkoscPrzetwornikaG.MinimumSize = new System.Drawing.Size(276, 20);
            kbComboControlPredkoscPrzetwornikaG.Name = "kbComboControlPredkoscPrzetwornikaG";
            kbComboControlPredkoscPrzetwornikaG.Size = new System.Drawing.Size(340, 20);
            kbComboControlPredkoscPrzetwornikaG.TabIndex = 30;
            kbComboControlPredkoscPrzetwornikaG.TextValue = "---";
            // 
            // kbTextControlTimeoutCzujnikaZblizeniowegoG
            // 
            kbTextControlTimeoutCzujnikaZblizeniowegoG.ControlHeight = 20;
            kbTextControlTimeoutCzujnikaZblizeniowegoG.ControlWidth = 150;
            kbTextControlTimeoutCzujnikaZblizeniowegoG.LabelText = "Timeout czujnika zbliżeniowego:";
            kbTextControlTimeoutCzujnikaZblizeniowegoG.Location = new System.Drawing.Point(10, 114);
            kbTextControlTimeoutCzujnikaZblizeniowegoG.MinimumSize = new System.Drawing.Size(321, 20);
            kbTextControlTimeoutCzujnikaZblizeniowegoG.Name = "kbTextControlTimeoutCzujnikaZblizeniowegoG";
            kbTextControlTimeoutCzujnikaZblizeniowegoG.Size = new System.Drawing.Size(340, 20);
            kbTextControlTimeoutCzujnikaZblizeniowegoG.TabIndex = 40;
            kbTextControlTimeoutCzujnikaZblizeniowegoG.TextValue = "---";
            // 
            // kbTextControlNumerFabrycznyG
            // 
            kbTextControlNumerFabrycznyG.ControlHeight = 20;
            kbTextControlNumerFabrycznyG.ControlWidth = 150;
            kbTextControlNumerFabrycznyG.LabelText = "Numer fabryczny:";
            kbTextControlNumerFabrycznyG.Location = new System.Drawing.Point(10, 166);
            kbTextControlNumerFabrycznyG.MinimumSize = new System.Drawing.Size(248, 20);
            kbTextControlNumerFabrycznyG.Name = "kbTextControlNumerFabrycznyG";
            kbTextControlNumerFabrycznyG.Size = new System.Drawing.Size(340, 20);
            kbTextControlNumerFabrycznyG.TabIndex = 50;
            kbTextControlNumerFabrycznyG.TextValue = "---";
            // 
            // kbTextControlOkresPrzechowywaniaWazenG
            // 
            kbTextControlOkresPrzechowywaniaWazenG.ControlHeight = 20;
            kbTextControlOkresPrzechowywaniaWazenG.ControlWidth = 150;
            kbTextControlOkresPrzechowywaniaWazenG.LabelText = "Okres przechowywania ważeń [dni]:";
            kbTextControlOkresPrzechowywaniaWazenG.Location = new System.Drawing.Point(10, 218);
            kbTextControlOkresPrzechowywaniaWazenG.MinimumSize = new System.Drawing.Size(340, 20);
            kbTextControlOkresPrzechowywaniaWazenG.Name = "kbTextControlOkresPrzechowywaniaWazenG";
            kbTextControlOkresPrzechowywaniaWazenG.Size = new System.Drawing.Size(340, 20);
            kbTextControlOkresPrzechowywaniaWazenG.TabIndex = 60;
            kbTextControlOkresPrzechowywaniaWazenG.TextValue = "---";
            // 
            // kbCheckEditJednostkiDodatkoweG
            // 
            kbCheckEditJednostkiDodatkoweG.Checked = false;
            kbCheckEditJednostkiDodatkoweG.ControlHeight = 20;
            kbCheckEditJednostkiDodatkoweG.ControlWidth = 150;
            kbCheckEditJednostkiDodatkoweG.LabelText = "Jednostki dodatkowe:";
            kbCheckEditJednostkiDodatkoweG.Location = new System.Drawing.Point(10, 244);
            kbCheckEditJednostkiDodatkoweG.MinimumSize = new System.Drawing.Size(268, 20);
            kbCheckEditJednostkiDodatkoweG.Name = "kbCheckEditJednostkiDodatkoweG";
            kbCheckEditJednostkiDodatkoweG.Size = new System.Drawing.Size(340, 20);
            kbCheckEditJednostkiDodatkoweG.TabIndex = 70;
            // 
            // kbCheckEditTrybZaokraglonejTaryG
            // 
            kbCheckEditTrybZaokraglonejTaryG.Checked = false;
            kbCheckEditTrybZaokraglonejTaryG.ControlHeight = 20;
            kbCheckEditTrybZaokraglonejTaryG.ControlWidth = 150;
            kbCheckEditTrybZaokraglonejTaryG.LabelText = "Tryb zaokrąglonej tary:";
            kbCheckEditTrybZaokraglonejTaryG.Location = new System.Drawing.Point(10, 270);
            kbCheckEditTrybZaokraglonejTaryG.MinimumSize = new System.Drawing.Size(276, 20);
            kbCheckEditTrybZaokraglonejTaryG.Name = "kbCheckEditTrybZaokraglonejTaryG";
            kbCheckEditTrybZaokraglonejTaryG.Size = new System.Drawing.Size(340, 20);
            kbCheckEditTrybZaokraglonejTaryG.TabIndex = 80;
            // 
            // kbCheckEditBlokadaTaryG
            // 
            kbCheckEditBlokadaTaryG.Checked = false;
            kbCheckEditBlokadaTaryG.ControlHeight = 20;
            kbCheckEditBlokadaTaryG.ControlWidth = 150;
            kbCheckEditBlokadaTaryG.LabelText = "Blokada tary:";
            kbCheckEditBlokadaTaryG.Location = new System.Drawing.Point(10, 296);
            kbCheckEditBlokadaTaryG.MinimumSize = new System.Drawing.Size(225, 20);
            kbCheckEditBlokadaTaryG.Name = "kbCheckEditBlokadaTaryG";
            kbCheckEditBlokadaTaryG.Size = new System.Drawing.Size(340, 20);
            kbCheckEditBlokadaTaryG.TabIndex = 90;
            // 
            // kbTextControlFolderAktualizacjiG
            // 
            kbTextControlFolderAktualizacjiG.ControlHeight = 20;
            kbTextControlFolderAktualizacjiG.ControlWidth = 150;
            kbTextControlFolderAktualizacjiG.LabelText = "Folder aktualizacji:";
            kbTextControlFolderAktualizacjiG.Location = new System.Drawing.Point(10, 322);
            kbTextControlFolderAktualizacjiG.MinimumSize = new System.Drawing.Size(252, 20);
            kbTextControlFolderAktualizacjiG.Name = "kbTextControlFolderAktualizacjiG";
            kbTextControlFolderAktualizacjiG.Size = new System.Drawing.Size(340, 20);
            kbTextControlFolderAktualizacjiG.TabIndex = 100;
            kbTextControlFolderAktualizacjiG.TextValue = "---";
            // 
            // kbButtonControlUstawDomyślneG
            // 
            kbButtonControlUstawDomyślneG.ButtonText = "...";
            kbButtonControlUstawDomyślneG.ControlHeight = 20;
            kbButtonControlUstawDomyślneG.ControlWidth = 150;
            kbButtonControlUstawDomyślneG.LabelText = "Ustaw domyślne:";
            kbButtonControlUstawDomyślneG.Location = new System.Drawing.Point(10, 374);
            kbButtonControlUstawDomyślneG.MinimumSize = new System.Drawing.Size(245, 20);
            kbButtonControlUstawDomyślneG.Name = "kbButtonControlUstawDomyślneG";
            kbButtonControlUstawDomyślneG.Size = new System.Drawing.Size(340, 20);
            kbButtonControlUstawDomyślneG.TabIndex = 121;
            // 
            // kbButtonControlUstawDomyslnaKonfiguracjeG
            // 
            kbButtonControlUstawDomyslnaKonfiguracjeG.ButtonText = "...";
            kbButtonControlUstawDomyslnaKonfiguracjeG.ControlHeight = 20;
            kbButtonControlUstawDomyslnaKonfiguracjeG.ControlWidth = 150;
            kbButtonControlUstawDomyslnaKonfiguracjeG.LabelText = "Ustaw domyślną konfigurację:";
            kbButtonControlUstawDomyslnaKonfiguracjeG.Location = new System.Drawing.Point(10, 348);
            kbButtonControlUstawDomyslnaKonfiguracjeG.MinimumSize = new System.Drawing.Size(310, 20);
            kbButtonControlUstawDomyslnaKonfiguracjeG.Name = "kbButtonControlUstawDomyslnaKonfiguracjeG";
            kbButtonControlUstawDomyslnaKonfiguracjeG.Size = new System.Drawing.Size(340, 20);
            kbButtonControlUstawDomyslnaKonfiguracjeG.TabIndex = 120;
            // 
            // kbCheckEditWifiG
            // 
            kbCheckEditWifiG.Checked = false;
            kbCheckEditWifiG.ControlHeight = 20;
            kbCheckEditWifiG.ControlWidth = 150;
            kbCheckEditWifiG.LabelText = "Wifi:";
            kbCheckEditWifiG.Location = new System.Drawing.Point(10, 400);
            kbCheckEditWifiG.MinimumSize = new System.Drawing.Size(182, 20);
            kbCheckEditWifiG.Name = "kbCheckEditWifiG";
            kbCheckEditWifiG.Size = new System.Drawing.Size(340, 20);
            kbCheckEditWifiG.TabIndex = 130;
            // 
            // xtraTabPage9
            // 
            xtraTabPage9.Controls.Add(kbPanelBelkaGornaMetrologia);
            xtraTabPage9.Name = "xtraTabPage9";
            xtraTabPage9.Size = new System.Drawing.Size(891, 572);
            xtraTabPage9.Text = "Belka górna - Metrologia";
            // 
            // kbPanelBelkaGornaMetrologia
            // 
            kbPanelBelkaGornaMetrologia.Controls.Add(kbCheckEditAktywacjaBG);
            kbPanelBelkaGornaMetrologia.Controls.Add(kbTextControlNazwaWagiBG);
            kbPanelBelkaGornaMetrologia.Controls.Add(kbComboControlTypWagiBG);
            kbPanelBelkaGornaMetrologia.Dock = DockStyle.Fill;
            kbPanelBelkaGornaMetrologia.Location = new System.Drawing.Point(0, 0);
            kbPanelBelkaGornaMetrologia.Name = "kbPanelBelkaGornaMetrologia";
            kbPanelBelkaGornaMetrologia.Padding = new System.Windows.Forms.Padding(10);
            kbPanelBelkaGornaMetrologia.Size = new System.Drawing.Size(891, 572);
            kbPanelBelkaGornaMetrologia.SpacingX = 6;
            kbPanelBelkaGornaMetrologia.SpacingY = 6;
            kbPanelBelkaGornaMetrologia.TabIndex = 0;
            // 
            // kbCheckEditAktywacjaBG
            // 
            kbCheckEditAktywacjaBG.Checked = false;
            kbCheckEditAktywacjaBG.ControlHeight = 20;
            kbCheckEditAktywacjaBG.ControlWidth = 150;
            kbCheckEditAktywacjaBG.LabelText = "Aktywacja:";
            kbCheckEditAktywacjaBG.Location = new System.Drawing.Point(10, 10);
            kbCheckEditAktywacjaBG.MinimumSize = new System.Drawing.Size(214, 20);
            kbCheckEditAktywacjaBG.Name = "kbCheckEditAktywacjaBG";
            kbCheckEditAktywacjaBG.Size = new System.Drawing.Size(223, 20);
            kbCheckEditAktywacjaBG.TabIndex = 1;
            // 
            // kbTextControlNazwaWagiBG
            // 
            kbTextControlNazwaWagiBG.ControlHeight = 20;
            kbTextControlNazwaWagiBG.ControlWidth = 150;
            kbTextControlNazwaWagiBG.LabelText = "Nazwa wagi:";
            kbTextControlNazwaWagiBG.Location = new System.Drawing.Point(10, 62);
            kbTextControlNazwaWagiBG.MinimumSize = new System.Drawing.Size(223, 20);
            kbTextControlNazwaWagiBG.Name = "kbTextControlNazwaWagiBG";
            kbTextControlNazwaWagiBG.Size = new System.Drawing.Size(223, 20);
            kbTextControlNazwaWagiBG.TabIndex = 3;
            kbTextControlNazwaWagiBG.TextValue = "---";
            // 
            // kbComboControlTypWagiBG
            // 
            kbComboControlTypWagiBG.ControlHeight = 20;
            kbComboControlTypWagiBG.ControlWidth = 150;
            kbComboControlTypWagiBG.EditValue = null;
            kbComboControlTypWagiBG.LabelText = "Typ wagi:";
            kbComboControlTypWagiBG.Location = new System.Drawing.Point(10, 36);
            kbComboControlTypWagiBG.MinimumSize = new System.Drawing.Size(208, 20);
            kbComboControlTypWagiBG.Name = "kbComboControlTypWagiBG";
            kbComboControlTypWagiBG.Size = new System.Drawing.Size(223, 20);
            kbComboControlTypWagiBG.TabIndex = 2;
            kbComboControlTypWagiBG.TextValue = "---";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(kbPanelTypyModulowWagowych);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(891, 572);
            xtraTabPage2.Text = "Typy modułów wagowych";
            // 
            // kbPanelTypyModulowWagowych
            // 
            kbPanelTypyModulowWagowych.Controls.Add(kbComboControlTypModuluWagowego1);
            kbPanelTypyModulowWagowych.Controls.Add(kbComboControlTypModuluWagowego2);
            kbPanelTypyModulowWagowych.Controls.Add(kbComboControlTypModuluWagowego3);
            kbPanelTypyModulowWagowych.Controls.Add(kbComboControlTypModuluWagowego4);
            kbPanelTypyModulowWagowych.Controls.Add(kbComboControlTypModuluWagowego5);
            kbPanelTypyModulowWagowych.Controls.Add(kbComboControlTypModuluWagowego6);
            kbPanelTypyModulowWagowych.Dock = DockStyle.Fill;
            kbPanelTypyModulowWagowych.Location = new System.Drawing.Point(0, 0);
            kbPanelTypyModulowWagowych.Name = "kbPanelTypyModulowWagowych";
            kbPanelTypyModulowWagowych.Padding = new System.Windows.Forms.Padding(10);
            kbPanelTypyModulowWagowych.Size = new System.Drawing.Size(891, 572);
            kbPanelTypyModulowWagowych.SpacingX = 6;
            kbPanelTypyModulowWagowych.SpacingY = 6;
            kbPanelTypyModulowWagowych.TabIndex = 0;
            // 
            // kbComboControlTypModuluWagowego1
            // 
            kbComboControlTypModuluWagowego1.ControlHeight = 20;
            kbComboControlTypModuluWagowego1.ControlWidth = 150;
            kbComboControlTypModuluWagowego1.EditValue = null;
            kbComboControlTypModuluWagowego1.LabelText = "Typ modułu wagowego 1:";
            kbComboControlTypModuluWagowego1.Location = new System.Drawing.Point(10, 10);
            kbComboControlTypModuluWagowego1.MinimumSize = new System.Drawing.Size(290, 20);
            kbComboControlTypModuluWagowego1.Name = "kbComboControlTypModuluWagowego1";
            kbComboControlTypModuluWagowego1.Size = new System.Drawing.Size(290, 20);
            kbComboControlTypModuluWagowego1.TabIndex = 1;
            kbComboControlTypModuluWagowego1.TextValue = "---";
            // 
            // kbComboControlTypModuluWagowego2
            // 
            kbComboControlTypModuluWagowego2.ControlHeight = 20;
            kbComboControlTypModuluWagowego2.ControlWidth = 150;
            kbComboControlTypModuluWagowego2.EditValue = null;
            kbComboControlTypModuluWagowego2.LabelText = "Typ modułu wagowego 2:";
            kbComboControlTypModuluWagowego2.Location = new System.Drawing.Point(10, 36);
            kbComboControlTypModuluWagowego2.MinimumSize = new System.Drawing.Size(290, 20);
            kbComboControlTypModuluWagowego2.Name = "kbComboControlTypModuluWagowego2";
            kbComboControlTypModuluWagowego2.Size = new System.Drawing.Size(290, 20);
            kbComboControlTypModuluWagowego2.TabIndex = 2;
            kbComboControlTypModuluWagowego2.TextValue = "---";
            // 
            // kbComboControlTypModuluWagowego3
            // 
            kbComboControlTypModuluWagowego3.ControlHeight = 20;
            kbComboControlTypModuluWagowego3.ControlWidth = 150;
            kbComboControlTypModuluWagowego3.EditValue = null;
            kbComboControlTypModuluWagowego3.LabelText = "Typ modułu wagowego 3:";
            kbComboControlTypModuluWagowego3.Location = new System.Drawing.Point(10, 62);
            kbComboControlTypModuluWagowego3.MinimumSize = new System.Drawing.Size(290, 20);
            kbComboControlTypModuluWagowego3.Name = "kbComboControlTypModuluWagowego3";
            kbComboControlTypModuluWagowego3.Size = new System.Drawing.Size(290, 20);
            kbComboControlTypModuluWagowego3.TabIndex = 3;
            kbComboControlTypModuluWagowego3.TextValue = "---";
            // 
            // kbComboControlTypModuluWagowego4
            // 
            kbComboControlTypModuluWagowego4.ControlHeight = 20;
            kbComboControlTypModuluWagowego4.ControlWidth = 150;
            kbComboControlTypModuluWagowego4.EditValue = null;
            kbComboControlTypModuluWagowego4.LabelText = "Typ modułu wagowego 4:";
            kbComboControlTypModuluWagowego4.Location = new System.Drawing.Point(10, 88);
            kbComboControlTypModuluWagowego4.MinimumSize = new System.Drawing.Size(290, 20);
            kbComboControlTypModuluWagowego4.Name = "kbComboControlTypModuluWagowego4";
            kbComboControlTypModuluWagowego4.Size = new System.Drawing.Size(290, 20);
            kbComboControlTypModuluWagowego4.TabIndex = 4;
            kbComboControlTypModuluWagowego4.TextValue = "---";
            // 
            // kbComboControlTypModuluWagowego5
            // 
            kbComboControlTypModuluWagowego5.ControlHeight = 20;
            kbComboControlTypModuluWagowego5.ControlWidth = 150;
            kbComboControlTypModuluWagowego5.EditValue = null;
            kbComboControlTypModuluWagowego5.LabelText = "Typ modułu wagowego 5:";
            kbComboControlTypModuluWagowego5.Location = new System.Drawing.Point(10, 114);
            kbComboControlTypModuluWagowego5.MinimumSize = new System.Drawing.Size(290, 20);
            kbComboControlTypModuluWagowego5.Name = "kbComboControlTypModuluWagowego5";
            kbComboControlTypModuluWagowego5.Size = new System.Drawing.Size(290, 20);
            kbComboControlTypModuluWagowego5.TabIndex = 5;
            kbComboControlTypModuluWagowego5.TextValue = "---";
            // 
            // kbComboControlTypModuluWagowego6
            // 
            kbComboControlTypModuluWagowego6.ControlHeight = 20;
            kbComboControlTypModuluWagowego6.ControlWidth = 150;
            kbComboControlTypModuluWagowego6.EditValue = null;
            kbComboControlTypModuluWagowego6.LabelText = "Typ modułu wagowego 6:";
            kbComboControlTypModuluWagowego6.Location = new System.Drawing.Point(10, 140);
            kbComboControlTypModuluWagowego6.MinimumSize = new System.Drawing.Size(290, 20);
            kbComboControlTypModuluWagowego6.Name = "kbComboControlTypModuluWagowego6";
            kbComboControlTypModuluWagowego6.Size = new System.Drawing.Size(290, 20);
            kbComboControlTypModuluWagowego6.TabIndex = 6;
            kbComboControlTypModuluWagowego6.TextValue = "---";
            // 
            // xtraTabPage11
            // 
            xtraTabPage11.Controls.Add(kbPanelDodatkowyModulKomunikacyjny);
            xtraTabPage11.Name = "xtraTabPage11";
            xtraTabPage11.Size = new System.Drawing.Size(891, 572);
            xtraTabPage11.Text = "Dodatkowy moduł komunikacyjny";
            // 
            // kbPanelDodatkowyModulKomunikacyjny
            // 
            kbPanelDodatkowyModulKomunikacyjny.Controls.Add(kbCheckEditRs232_3);
            kbPanelDodatkowyModulKomunikacyjny.Controls.Add(kbTextControlAdresMK);
            kbPanelDodatkowyModulKomunikacyjny.Controls.Add(kbCheckEditRs485);
            kbPanelDodatkowyModulKomunikacyjny.Controls.Add(kbCheckEditModulAnalogowy);
            kbPanelDodatkowyModulKomunikacyjny.Controls.Add(kbCheckEditProfibus);
            kbPanelDodatkowyModulKomunikacyjny.Dock = DockStyle.Fill;
            kbPanelDodatkowyModulKomunikacyjny.Location = new System.Drawing.Point(0, 0);
            kbPanelDodatkowyModulKomunikacyjny.Name = "kbPanelDodatkowyModulKomunikacyjny";
            kbPanelDodatkowyModulKomunikacyjny.Padding = new System.Windows.Forms.Padding(10);
            kbPanelDodatkowyModulKomunikacyjny.Size = new System.Drawing.Size(891, 572);
            kbPanelDodatkowyModulKomunikacyjny.SpacingX = 6;
            kbPanelDodatkowyModulKomunikacyjny.SpacingY = 6;
            kbPanelDodatkowyModulKomunikacyjny.TabIndex = 0;
            // 
            // kbCheckEditRs232_3
            // 
            kbCheckEditRs232_3.Checked = false;
            kbCheckEditRs232_3.ControlHeight = 20;
            kbCheckEditRs232_3.ControlWidth = 150;
            kbCheckEditRs232_3.LabelText = "Rs 232 (3):";
            kbCheckEditRs232_3.Location = new System.Drawing.Point(10, 62);
            kbCheckEditRs232_3.MinimumSize = new System.Drawing.Size(216, 20);
            kbCheckEditRs232_3.Name = "kbCheckEditRs232_3";
            kbCheckEditRs232_3.Size = new System.Drawing.Size(251, 20);
            kbCheckEditRs232_3.TabIndex = 5;
            // 
            // kbTextControlAdresMK
            // 
            kbTextControlAdresMK.ControlHeight = 20;
            kbTextControlAdresMK.ControlWidth = 150;
            kbTextControlAdresMK.LabelText = "Adres:";
            kbTextControlAdresMK.Location = new System.Drawing.Point(10, 114);
            kbTextControlAdresMK.MinimumSize = new System.Drawing.Size(191, 20);
            kbTextControlAdresMK.Name = "kbTextControlAdresMK";
            kbTextControlAdresMK.Size = new System.Drawing.Size(251, 20);
            kbTextControlAdresMK.TabIndex = 6;
            kbTextControlAdresMK.TextValue = "---";
            // 
            // kbCheckEditRs485
            // 
            kbCheckEditRs485.Checked = false;
            kbCheckEditRs485.ControlHeight = 20;
            kbCheckEditRs485.ControlWidth = 150;
            kbCheckEditRs485.LabelText = "Rs 485:";
            kbCheckEditRs485.Location = new System.Drawing.Point(10, 36);
            kbCheckEditRs485.MinimumSize = new System.Drawing.Size(197, 20);
            kbCheckEditRs485.Name = "kbCheckEditRs485";
            kbCheckEditRs485.Size = new System.Drawing.Size(251, 20);
            kbCheckEditRs485.TabIndex = 2;
            // 
            // kbCheckEditModulAnalogowy
            // 
            kbCheckEditModulAnalogowy.Checked = false;
            kbCheckEditModulAnalogowy.ControlHeight = 20;
            kbCheckEditModulAnalogowy.ControlWidth = 150;
            kbCheckEditModulAnalogowy.LabelText = "Moduł analogowy:";
            kbCheckEditModulAnalogowy.Location = new System.Drawing.Point(10, 88);
            kbCheckEditModulAnalogowy.MinimumSize = new System.Drawing.Size(251, 20);
            kbCheckEditModulAnalogowy.Name = "kbCheckEditModulAnalogowy";
            kbCheckEditModulAnalogowy.Size = new System.Drawing.Size(251, 20);
            kbCheckEditModulAnalogowy.TabIndex = 5;
            // 
            // kbCheckEditProfibus
            // 
            kbCheckEditProfibus.Checked = false;
            kbCheckEditProfibus.ControlHeight = 20;
            kbCheckEditProfibus.ControlWidth = 150;
            kbCheckEditProfibus.LabelText = "Profibus:";
            kbCheckEditProfibus.Location = new System.Drawing.Point(10, 10);
            kbCheckEditProfibus.MinimumSize = new System.Drawing.Size(203, 20);
            kbCheckEditProfibus.Name = "kbCheckEditProfibus";
            kbCheckEditProfibus.Size = new System.Drawing.Size(251, 20);
            kbCheckEditProfibus.TabIndex = 0;
            // 
            // xtraTabPage12
            // 
            xtraTabPage12.Controls.Add(xtraTabControl2);
            xtraTabPage12.Name = "xtraTabPage12";
            xtraTabPage12.Size = new System.Drawing.Size(891, 572);
            xtraTabPage12.Text = "Konfiguracja baz danych";
            // 
            // xtraTabControl2
            // 
            xtraTabControl2.Dock = DockStyle.Fill;
            xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            xtraTabControl2.Name = "xtraTabControl2";
            xtraTabControl2.SelectedTabPage = xtraTabPage13;
            xtraTabControl2.Size = new System.Drawing.Size(891, 572);
            xtraTabControl2.TabIndex = 0;
            xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage13, xtraTabPage14, xtraTabPage15, xtraTabPage16, xtraTabPage17 });
            xtraTabControl2.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;
            xtraTabControl2.SelectedPageChanging += xtraTabControl1_SelectedPageChanging;
            // 
            // xtraTabPage13
            // 
            xtraTabPage13.Controls.Add(kbPanelDostepnoscBazDanych);
            xtraTabPage13.Name = "xtraTabPage13";
            xtraTabPage13.Size = new System.Drawing.Size(889, 545);
            xtraTabPage13.Text = "Dostępność baz danych";
            // 
            // kbPanelDostepnoscBazDanych
            // 
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditTowaryBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditOperatorzyBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditKontrahenciBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditProcesyDozowanBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditRecepturyBazyBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditOpakowaniaBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditMagazynyBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditEtykietyBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditZmienneUniwersalneBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditZmienneDodatkoweBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditSamochodyBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditGrafikiBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditProcesyIdentyfikacjiBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditTlumaczeniaUzytkownikaBD);
            kbPanelDostepnoscBazDanych.Controls.Add(kbCheckEditHarmonogramyKtpBD);
            kbPanelDostepnoscBazDanych.Dock = DockStyle.Fill;
            kbPanelDostepnoscBazDanych.Location = new System.Drawing.Point(0, 0);
            kbPanelDostepnoscBazDanych.Name = "kbPanelDostepnoscBazDanych";
            kbPanelDostepnoscBazDanych.Padding = new System.Windows.Forms.Padding(10);
            kbPanelDostepnoscBazDanych.Size = new System.Drawing.Size(889, 545);
            kbPanelDostepnoscBazDanych.SpacingX = 6;
            kbPanelDostepnoscBazDanych.SpacingY = 6;
            kbPanelDostepnoscBazDanych.TabIndex = 0;
            // 
            // kbCheckEditTowaryBD
            // 
            kbCheckEditTowaryBD.Checked = false;
            kbCheckEditTowaryBD.ControlHeight = 20;
            kbCheckEditTowaryBD.ControlWidth = 20;
            kbCheckEditTowaryBD.LabelText = "Towary:";
            kbCheckEditTowaryBD.Location = new System.Drawing.Point(10, 10);
            kbCheckEditTowaryBD.MinimumSize = new System.Drawing.Size(70, 20);
            kbCheckEditTowaryBD.Name = "kbCheckEditTowaryBD";
            kbCheckEditTowaryBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditTowaryBD.TabIndex = 0;
            // 
            // kbCheckEditOperatorzyBD
            // 
            kbCheckEditOperatorzyBD.Checked = false;
            kbCheckEditOperatorzyBD.ControlHeight = 20;
            kbCheckEditOperatorzyBD.ControlWidth = 20;
            kbCheckEditOperatorzyBD.LabelText = "Operatorzy:";
            kbCheckEditOperatorzyBD.Location = new System.Drawing.Point(10, 36);
            kbCheckEditOperatorzyBD.MinimumSize = new System.Drawing.Size(88, 20);
            kbCheckEditOperatorzyBD.Name = "kbCheckEditOperatorzyBD";
            kbCheckEditOperatorzyBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditOperatorzyBD.TabIndex = 1;
            // 
            // kbCheckEditKontrahenciBD
            // 
            kbCheckEditKontrahenciBD.Checked = false;
            kbCheckEditKontrahenciBD.ControlHeight = 20;
            kbCheckEditKontrahenciBD.ControlWidth = 20;
            kbCheckEditKontrahenciBD.LabelText = "Kontrahenci:";
            kbCheckEditKontrahenciBD.Location = new System.Drawing.Point(10, 62);
            kbCheckEditKontrahenciBD.MinimumSize = new System.Drawing.Size(93, 20);
            kbCheckEditKontrahenciBD.Name = "kbCheckEditKontrahenciBD";
            kbCheckEditKontrahenciBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditKontrahenciBD.TabIndex = 2;
            // 
            // kbCheckEditProcesyDozowanBD
            // 
            kbCheckEditProcesyDozowanBD.Checked = false;
            kbCheckEditProcesyDozowanBD.ControlHeight = 20;
            kbCheckEditProcesyDozowanBD.ControlWidth = 20;
            kbCheckEditProcesyDozowanBD.LabelText = "Procesy dozowań:";
            kbCheckEditProcesyDozowanBD.Location = new System.Drawing.Point(10, 88);
            kbCheckEditProcesyDozowanBD.MinimumSize = new System.Drawing.Size(119, 20);
            kbCheckEditProcesyDozowanBD.Name = "kbCheckEditProcesyDozowanBD";
            kbCheckEditProcesyDozowanBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditProcesyDozowanBD.TabIndex = 3;
            // 
            // kbCheckEditRecepturyBazyBD
            // 
            kbCheckEditRecepturyBazyBD.Checked = false;
            kbCheckEditRecepturyBazyBD.ControlHeight = 20;
            kbCheckEditRecepturyBazyBD.ControlWidth = 20;
            kbCheckEditRecepturyBazyBD.LabelText = "Receptury:";
            kbCheckEditRecepturyBazyBD.Location = new System.Drawing.Point(10, 114);
            kbCheckEditRecepturyBazyBD.MinimumSize = new System.Drawing.Size(83, 20);
            kbCheckEditRecepturyBazyBD.Name = "kbCheckEditRecepturyBazyBD";
            kbCheckEditRecepturyBazyBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditRecepturyBazyBD.TabIndex = 4;
            // 
            // kbCheckEditOpakowaniaBD
            // 
            kbCheckEditOpakowaniaBD.Checked = false;
            kbCheckEditOpakowaniaBD.ControlHeight = 20;
            kbCheckEditOpakowaniaBD.ControlWidth = 20;
            kbCheckEditOpakowaniaBD.LabelText = "Opakowania:";
            kbCheckEditOpakowaniaBD.Location = new System.Drawing.Point(10, 140);
            kbCheckEditOpakowaniaBD.MinimumSize = new System.Drawing.Size(94, 20);
            kbCheckEditOpakowaniaBD.Name = "kbCheckEditOpakowaniaBD";
            kbCheckEditOpakowaniaBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditOpakowaniaBD.TabIndex = 5;
            // 
            // kbCheckEditMagazynyBD
            // 
            kbCheckEditMagazynyBD.Checked = false;
            kbCheckEditMagazynyBD.ControlHeight = 20;
            kbCheckEditMagazynyBD.ControlWidth = 20;
            kbCheckEditMagazynyBD.LabelText = "Magazyny:";
            kbCheckEditMagazynyBD.Location = new System.Drawing.Point(10, 166);
            kbCheckEditMagazynyBD.MinimumSize = new System.Drawing.Size(83, 20);
            kbCheckEditMagazynyBD.Name = "kbCheckEditMagazynyBD";
            kbCheckEditMagazynyBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditMagazynyBD.TabIndex = 6;
            // 
            // kbCheckEditEtykietyBD
            // 
            kbCheckEditEtykietyBD.Checked = false;
            kbCheckEditEtykietyBD.ControlHeight = 20;
            kbCheckEditEtykietyBD.ControlWidth = 20;
            kbCheckEditEtykietyBD.LabelText = "Etykiety:";
            kbCheckEditEtykietyBD.Location = new System.Drawing.Point(10, 192);
            kbCheckEditEtykietyBD.MinimumSize = new System.Drawing.Size(73, 20);
            kbCheckEditEtykietyBD.Name = "kbCheckEditEtykietyBD";
            kbCheckEditEtykietyBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditEtykietyBD.TabIndex = 7;
            // 
            // kbCheckEditZmienneUniwersalneBD
            // 
            kbCheckEditZmienneUniwersalneBD.Checked = false;
            kbCheckEditZmienneUniwersalneBD.ControlHeight = 20;
            kbCheckEditZmienneUniwersalneBD.ControlWidth = 20;
            kbCheckEditZmienneUniwersalneBD.LabelText = "Zmienne uniwersalne:";
            kbCheckEditZmienneUniwersalneBD.Location = new System.Drawing.Point(10, 218);
            kbCheckEditZmienneUniwersalneBD.MinimumSize = new System.Drawing.Size(139, 20);
            kbCheckEditZmienneUniwersalneBD.Name = "kbCheckEditZmienneUniwersalneBD";
            kbCheckEditZmienneUniwersalneBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditZmienneUniwersalneBD.TabIndex = 8;
            // 
            // kbCheckEditZmienneDodatkoweBD
            // 
            kbCheckEditZmienneDodatkoweBD.Checked = false;
            kbCheckEditZmienneDodatkoweBD.ControlHeight = 20;
            kbCheckEditZmienneDodatkoweBD.ControlWidth = 20;
            kbCheckEditZmienneDodatkoweBD.LabelText = "Zmienne dodatkowe:";
            kbCheckEditZmienneDodatkoweBD.Location = new System.Drawing.Point(10, 244);
            kbCheckEditZmienneDodatkoweBD.MinimumSize = new System.Drawing.Size(134, 20);
            kbCheckEditZmienneDodatkoweBD.Name = "kbCheckEditZmienneDodatkoweBD";
            kbCheckEditZmienneDodatkoweBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditZmienneDodatkoweBD.TabIndex = 9;
            // 
            // kbCheckEditSamochodyBD
            // 
            kbCheckEditSamochodyBD.Checked = false;
            kbCheckEditSamochodyBD.ControlHeight = 20;
            kbCheckEditSamochodyBD.ControlWidth = 20;
            kbCheckEditSamochodyBD.LabelText = "Samochody:";
            kbCheckEditSamochodyBD.Location = new System.Drawing.Point(10, 270);
            kbCheckEditSamochodyBD.MinimumSize = new System.Drawing.Size(91, 20);
            kbCheckEditSamochodyBD.Name = "kbCheckEditSamochodyBD";
            kbCheckEditSamochodyBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditSamochodyBD.TabIndex = 10;
            // 
            // kbCheckEditGrafikiBD
            // 
            kbCheckEditGrafikiBD.Checked = false;
            kbCheckEditGrafikiBD.ControlHeight = 20;
            kbCheckEditGrafikiBD.ControlWidth = 20;
            kbCheckEditGrafikiBD.LabelText = "Grafiki";
            kbCheckEditGrafikiBD.Location = new System.Drawing.Point(10, 296);
            kbCheckEditGrafikiBD.MinimumSize = new System.Drawing.Size(61, 20);
            kbCheckEditGrafikiBD.Name = "kbCheckEditGrafikiBD";
            kbCheckEditGrafikiBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditGrafikiBD.TabIndex = 11;
            // 
            // kbCheckEditProcesyIdentyfikacjiBD
            // 
            kbCheckEditProcesyIdentyfikacjiBD.Checked = false;
            kbCheckEditProcesyIdentyfikacjiBD.ControlHeight = 20;
            kbCheckEditProcesyIdentyfikacjiBD.ControlWidth = 20;
            kbCheckEditProcesyIdentyfikacjiBD.LabelText = "Procesy identyfikacji:";
            kbCheckEditProcesyIdentyfikacjiBD.Location = new System.Drawing.Point(10, 322);
            kbCheckEditProcesyIdentyfikacjiBD.MinimumSize = new System.Drawing.Size(134, 20);
            kbCheckEditProcesyIdentyfikacjiBD.Name = "kbCheckEditProcesyIdentyfikacjiBD";
            kbCheckEditProcesyIdentyfikacjiBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditProcesyIdentyfikacjiBD.TabIndex = 12;
            // 
            // kbCheckEditTlumaczeniaUzytkownikaBD
            // 
            kbCheckEditTlumaczeniaUzytkownikaBD.Checked = false;
            kbCheckEditTlumaczeniaUzytkownikaBD.ControlHeight = 20;
            kbCheckEditTlumaczeniaUzytkownikaBD.ControlWidth = 20;
            kbCheckEditTlumaczeniaUzytkownikaBD.LabelText = "Tłumaczenia użytkownika";
            kbCheckEditTlumaczeniaUzytkownikaBD.Location = new System.Drawing.Point(10, 348);
            kbCheckEditTlumaczeniaUzytkownikaBD.MinimumSize = new System.Drawing.Size(157, 20);
            kbCheckEditTlumaczeniaUzytkownikaBD.Name = "kbCheckEditTlumaczeniaUzytkownikaBD";
            kbCheckEditTlumaczeniaUzytkownikaBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditTlumaczeniaUzytkownikaBD.TabIndex = 13;
            // 
            // kbCheckEditHarmonogramyKtpBD
            // 
            kbCheckEditHarmonogramyKtpBD.Checked = false;
            kbCheckEditHarmonogramyKtpBD.ControlHeight = 20;
            kbCheckEditHarmonogramyKtpBD.ControlWidth = 20;
            kbCheckEditHarmonogramyKtpBD.LabelText = "Harmonogramy Ktp:";
            kbCheckEditHarmonogramyKtpBD.Location = new System.Drawing.Point(10, 374);
            kbCheckEditHarmonogramyKtpBD.MinimumSize = new System.Drawing.Size(131, 20);
            kbCheckEditHarmonogramyKtpBD.Name = "kbCheckEditHarmonogramyKtpBD";
            kbCheckEditHarmonogramyKtpBD.Size = new System.Drawing.Size(157, 20);
            kbCheckEditHarmonogramyKtpBD.TabIndex = 14;
            // 
            // xtraTabPage14
            // 
            xtraTabPage14.Controls.Add(kbPanelDostepnoscRaportow);
            xtraTabPage14.Name = "xtraTabPage14";
            xtraTabPage14.Size = new System.Drawing.Size(889, 545);
            xtraTabPage14.Text = "Dostępność raportów";
            // 
            // kbPanelDostepnoscRaportow
            // 
            kbPanelDostepnoscRaportow.Controls.Add(kbCheckEditWazeniaRaportRP);
            kbPanelDostepnoscRaportow.Controls.Add(kbCheckEditRaportyDozowanRP);
            kbPanelDostepnoscRaportow.Controls.Add(kbCheckEditRaportyRecepturRP);
            kbPanelDostepnoscRaportow.Controls.Add(kbCheckEditRaportyGestosciRP);
            kbPanelDostepnoscRaportow.Controls.Add(kbCheckEditRaportyKontroliRP);
            kbPanelDostepnoscRaportow.Controls.Add(kbCheckEditRaportySrednichTarRP);
            kbPanelDostepnoscRaportow.Controls.Add(kbCheckEditRaportyWagiSamRP);
            kbPanelDostepnoscRaportow.Controls.Add(kbCheckEditRaportyTransakcjiRP);
            kbPanelDostepnoscRaportow.Controls.Add(kbCheckEditRaportyWazenRoznicowychRP);
            kbPanelDostepnoscRaportow.Dock = DockStyle.Fill;
            kbPanelDostepnoscRaportow.Location = new System.Drawing.Point(0, 0);
            kbPanelDostepnoscRaportow.Name = "kbPanelDostepnoscRaportow";
            kbPanelDostepnoscRaportow.Padding = new System.Windows.Forms.Padding(10);
            kbPanelDostepnoscRaportow.Size = new System.Drawing.Size(889, 545);
            kbPanelDostepnoscRaportow.SpacingX = 6;
            kbPanelDostepnoscRaportow.SpacingY = 6;
            kbPanelDostepnoscRaportow.TabIndex = 0;
            // 
            // kbCheckEditWazeniaRaportRP
            // 
            kbCheckEditWazeniaRaportRP.Checked = false;
            kbCheckEditWazeniaRaportRP.ControlHeight = 20;
            kbCheckEditWazeniaRaportRP.ControlWidth = 20;
            kbCheckEditWazeniaRaportRP.LabelText = "Ważenia:";
            kbCheckEditWazeniaRaportRP.Location = new System.Drawing.Point(10, 10);
            kbCheckEditWazeniaRaportRP.MinimumSize = new System.Drawing.Size(75, 20);
            kbCheckEditWazeniaRaportRP.Name = "kbCheckEditWazeniaRaportRP";
            kbCheckEditWazeniaRaportRP.Size = new System.Drawing.Size(177, 20);
            kbCheckEditWazeniaRaportRP.TabIndex = 0;
            // 
            // kbCheckEditRaportyDozowanRP
            // 
            kbCheckEditRaportyDozowanRP.Checked = false;
            kbCheckEditRaportyDozowanRP.ControlHeight = 20;
            kbCheckEditRaportyDozowanRP.ControlWidth = 20;
            kbCheckEditRaportyDozowanRP.LabelText = "Raporty dozowań:";
            kbCheckEditRaportyDozowanRP.Location = new System.Drawing.Point(10, 36);
            kbCheckEditRaportyDozowanRP.MinimumSize = new System.Drawing.Size(120, 20);
            kbCheckEditRaportyDozowanRP.Name = "kbCheckEditRaportyDozowanRP";
            kbCheckEditRaportyDozowanRP.Size = new System.Drawing.Size(177, 20);
            kbCheckEditRaportyDozowanRP.TabIndex = 1;
            // 
            // kbCheckEditRaportyRecepturRP
            // 
            kbCheckEditRaportyRecepturRP.Checked = false;
            kbCheckEditRaportyRecepturRP.ControlHeight = 20;
            kbCheckEditRaportyRecepturRP.ControlWidth = 20;
            kbCheckEditRaportyRecepturRP.LabelText = "Raporty receptur:";
            kbCheckEditRaportyRecepturRP.Location = new System.Drawing.Point(10, 62);
            kbCheckEditRaportyRecepturRP.MinimumSize = new System.Drawing.Size(117, 20);
            kbCheckEditRaportyRecepturRP.Name = "kbCheckEditRaportyRecepturRP";
            kbCheckEditRaportyRecepturRP.Size = new System.Drawing.Size(177, 20);
            kbCheckEditRaportyRecepturRP.TabIndex = 2;
            // 
            // kbCheckEditRaportyGestosciRP
            // 
            kbCheckEditRaportyGestosciRP.Checked = false;
            kbCheckEditRaportyGestosciRP.ControlHeight = 20;
            kbCheckEditRaportyGestosciRP.ControlWidth = 20;
            kbCheckEditRaportyGestosciRP.LabelText = "Raporty gęstości:";
            kbCheckEditRaportyGestosciRP.Location = new System.Drawing.Point(10, 88);
            kbCheckEditRaportyGestosciRP.MinimumSize = new System.Drawing.Size(116, 20);
            kbCheckEditRaportyGestosciRP.Name = "kbCheckEditRaportyGestosciRP";
            kbCheckEditRaportyGestosciRP.Size = new System.Drawing.Size(177, 20);
            kbCheckEditRaportyGestosciRP.TabIndex = 3;
            // 
            // kbCheckEditRaportyKontroliRP
            // 
            kbCheckEditRaportyKontroliRP.Checked = false;
            kbCheckEditRaportyKontroliRP.ControlHeight = 20;
            kbCheckEditRaportyKontroliRP.ControlWidth = 20;
            kbCheckEditRaportyKontroliRP.LabelText = "Raporty kontroli:";
            kbCheckEditRaportyKontroliRP.Location = new System.Drawing.Point(10, 114);
            kbCheckEditRaportyKontroliRP.MinimumSize = new System.Drawing.Size(113, 20);
            kbCheckEditRaportyKontroliRP.Name = "kbCheckEditRaportyKontroliRP";
            kbCheckEditRaportyKontroliRP.Size = new System.Drawing.Size(177, 20);
            kbCheckEditRaportyKontroliRP.TabIndex = 4;
            // 
            // kbCheckEditRaportySrednichTarRP
            // 
            kbCheckEditRaportySrednichTarRP.Checked = false;
            kbCheckEditRaportySrednichTarRP.ControlHeight = 20;
            kbCheckEditRaportySrednichTarRP.ControlWidth = 20;
            kbCheckEditRaportySrednichTarRP.LabelText = "Raporty Średnich Tar:";
            kbCheckEditRaportySrednichTarRP.Location = new System.Drawing.Point(10, 140);
            kbCheckEditRaportySrednichTarRP.MinimumSize = new System.Drawing.Size(139, 20);
            kbCheckEditRaportySrednichTarRP.Name = "kbCheckEditRaportySrednichTarRP";
            kbCheckEditRaportySrednichTarRP.Size = new System.Drawing.Size(177, 20);
            kbCheckEditRaportySrednichTarRP.TabIndex = 5;
            // 
            // kbCheckEditRaportyWagiSamRP
            // 
            kbCheckEditRaportyWagiSamRP.Checked = false;
            kbCheckEditRaportyWagiSamRP.ControlHeight = 20;
            kbCheckEditRaportyWagiSamRP.ControlWidth = 20;
            kbCheckEditRaportyWagiSamRP.LabelText = "Raporty wagi samochodowej:";
            kbCheckEditRaportyWagiSamRP.Location = new System.Drawing.Point(10, 166);
            kbCheckEditRaportyWagiSamRP.MinimumSize = new System.Drawing.Size(177, 20);
            kbCheckEditRaportyWagiSamRP.Name = "kbCheckEditRaportyWagiSamRP";
            kbCheckEditRaportyWagiSamRP.Size = new System.Drawing.Size(177, 20);
            kbCheckEditRaportyWagiSamRP.TabIndex = 6;
            // 
            // kbCheckEditRaportyTransakcjiRP
            // 
            kbCheckEditRaportyTransakcjiRP.Checked = false;
            kbCheckEditRaportyTransakcjiRP.ControlHeight = 20;
            kbCheckEditRaportyTransakcjiRP.ControlWidth = 20;
            kbCheckEditRaportyTransakcjiRP.LabelText = "Raporty transakcji:";
            kbCheckEditRaportyTransakcjiRP.Location = new System.Drawing.Point(10, 192);
            kbCheckEditRaportyTransakcjiRP.MinimumSize = new System.Drawing.Size(123, 20);
            kbCheckEditRaportyTransakcjiRP.Name = "kbCheckEditRaportyTransakcjiRP";
            kbCheckEditRaportyTransakcjiRP.Size = new System.Drawing.Size(177, 20);
            kbCheckEditRaportyTransakcjiRP.TabIndex = 7;
            // 
            // kbCheckEditRaportyWazenRoznicowychRP
            // 
            kbCheckEditRaportyWazenRoznicowychRP.Checked = false;
            kbCheckEditRaportyWazenRoznicowychRP.ControlHeight = 20;
            kbCheckEditRaportyWazenRoznicowychRP.ControlWidth = 20;
            kbCheckEditRaportyWazenRoznicowychRP.LabelText = "Raporty ważeń różnicowych:";
            kbCheckEditRaportyWazenRoznicowychRP.Location = new System.Drawing.Point(10, 218);
            kbCheckEditRaportyWazenRoznicowychRP.MinimumSize = new System.Drawing.Size(172, 20);
            kbCheckEditRaportyWazenRoznicowychRP.Name = "kbCheckEditRaportyWazenRoznicowychRP";
            kbCheckEditRaportyWazenRoznicowychRP.Size = new System.Drawing.Size(177, 20);
            kbCheckEditRaportyWazenRoznicowychRP.TabIndex = 8;
            // 
            // xtraTabPage15
            // 
            xtraTabPage15.Controls.Add(kbPanelTowary);
            xtraTabPage15.Name = "xtraTabPage15";
            xtraTabPage15.Size = new System.Drawing.Size(889, 545);
            xtraTabPage15.Text = "Towary";
            // 
            // kbPanelTowary
            // 
            kbPanelTowary.Controls.Add(kbCheckEditNazwaT);
            kbPanelTowary.Controls.Add(kbCheckEditOpisT);
            kbPanelTowary.Controls.Add(kbCheckEditKodT);
            kbPanelTowary.Controls.Add(kbCheckEditKodEANT);
            kbPanelTowary.Controls.Add(kbCheckEditMasaSztukiT);
            kbPanelTowary.Controls.Add(kbCheckEditMasaWzorcaT);
            kbPanelTowary.Controls.Add(kbCheckEditMasaT);
            kbPanelTowary.Controls.Add(kbCheckEditMasaDozowaniaSzybkiegoT);
            kbPanelTowary.Controls.Add(kbCheckEditWyjsciaDozowaniaT);
            kbPanelTowary.Controls.Add(kbCheckEditWyjsciaDozowaniaSzybkiegoT);
            kbPanelTowary.Controls.Add(kbCheckEditPoprawkaT);
            kbPanelTowary.Controls.Add(kbCheckEditPoprawkaMaksymalnaT);
            kbPanelTowary.Controls.Add(kbCheckEditTypOdchylkiT);
            kbPanelTowary.Controls.Add(kbCheckEditOdchylkaDolnaT);
            kbPanelTowary.Controls.Add(kbCheckEditOdchylkaGornaT);
            kbPanelTowary.Controls.Add(kbCheckEditMinT);
            kbPanelTowary.Controls.Add(kbCheckEditMaxT);
            kbPanelTowary.Controls.Add(kbCheckEditTaraT);
            kbPanelTowary.Controls.Add(kbCheckEditCenaT);
            kbPanelTowary.Controls.Add(kbCheckEditKTPT);
            kbPanelTowary.Controls.Add(kbCheckEditLiczbaDniWaznosciT);
            kbPanelTowary.Controls.Add(kbCheckEditDataT);
            kbPanelTowary.Controls.Add(kbCheckEditVatT);
            kbPanelTowary.Controls.Add(kbCheckEditSkladnikiT);
            kbPanelTowary.Controls.Add(kbCheckEditEtykietaT);
            kbPanelTowary.Controls.Add(kbCheckEditEtykietaZT);
            kbPanelTowary.Controls.Add(kbCheckEditEtykietaZZT);
            kbPanelTowary.Controls.Add(kbCheckEditGrafikaT);
            kbPanelTowary.Controls.Add(kbCheckEditKategoriaT);
            kbPanelTowary.Controls.Add(kbCheckEditProcesIdentyfikacjiT);
            kbPanelTowary.Controls.Add(kbCheckEditWalutaT);
            kbPanelTowary.Dock = DockStyle.Fill;
            kbPanelTowary.Location = new System.Drawing.Point(0, 0);
            kbPanelTowary.Name = "kbPanelTowary";
            kbPanelTowary.Padding = new System.Windows.Forms.Padding(10);
            kbPanelTowary.Size = new System.Drawing.Size(889, 545);
            kbPanelTowary.SpacingX = 6;
            kbPanelTowary.SpacingY = 6;
            kbPanelTowary.TabIndex = 0;
            // 
            // kbCheckEditNazwaT
            // 
            kbCheckEditNazwaT.Checked = false;
            kbCheckEditNazwaT.ControlHeight = 20;
            kbCheckEditNazwaT.ControlWidth = 20;
            kbCheckEditNazwaT.LabelText = "Nazwa:";
            kbCheckEditNazwaT.Location = new System.Drawing.Point(10, 10);
            kbCheckEditNazwaT.MinimumSize = new System.Drawing.Size(66, 20);
            kbCheckEditNazwaT.Name = "kbCheckEditNazwaT";
            kbCheckEditNazwaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditNazwaT.TabIndex = 1;
            // 
            // kbCheckEditOpisT
            // 
            kbCheckEditOpisT.Checked = false;
            kbCheckEditOpisT.ControlHeight = 20;
            kbCheckEditOpisT.ControlWidth = 20;
            kbCheckEditOpisT.LabelText = "Opis:";
            kbCheckEditOpisT.Location = new System.Drawing.Point(10, 36);
            kbCheckEditOpisT.MinimumSize = new System.Drawing.Size(55, 20);
            kbCheckEditOpisT.Name = "kbCheckEditOpisT";
            kbCheckEditOpisT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditOpisT.TabIndex = 2;
            // 
            // kbCheckEditKodT
            // 
            kbCheckEditKodT.Checked = false;
            kbCheckEditKodT.ControlHeight = 20;
            kbCheckEditKodT.ControlWidth = 20;
            kbCheckEditKodT.LabelText = "Kod:";
            kbCheckEditKodT.Location = new System.Drawing.Point(10, 62);
            kbCheckEditKodT.MinimumSize = new System.Drawing.Size(52, 20);
            kbCheckEditKodT.Name = "kbCheckEditKodT";
            kbCheckEditKodT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditKodT.TabIndex = 3;
            // 
            // kbCheckEditKodEANT
            // 
            kbCheckEditKodEANT.Checked = false;
            kbCheckEditKodEANT.ControlHeight = 20;
            kbCheckEditKodEANT.ControlWidth = 20;
            kbCheckEditKodEANT.LabelText = "Kod EAN:";
            kbCheckEditKodEANT.Location = new System.Drawing.Point(10, 88);
            kbCheckEditKodEANT.MinimumSize = new System.Drawing.Size(76, 20);
            kbCheckEditKodEANT.Name = "kbCheckEditKodEANT";
            kbCheckEditKodEANT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditKodEANT.TabIndex = 4;
            // 
            // kbCheckEditMasaSztukiT
            // 
            kbCheckEditMasaSztukiT.Checked = false;
            kbCheckEditMasaSztukiT.ControlHeight = 20;
            kbCheckEditMasaSztukiT.ControlWidth = 20;
            kbCheckEditMasaSztukiT.LabelText = "Masa sztuki";
            kbCheckEditMasaSztukiT.Location = new System.Drawing.Point(10, 114);
            kbCheckEditMasaSztukiT.MinimumSize = new System.Drawing.Size(87, 20);
            kbCheckEditMasaSztukiT.Name = "kbCheckEditMasaSztukiT";
            kbCheckEditMasaSztukiT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditMasaSztukiT.TabIndex = 5;
            // 
            // kbCheckEditMasaWzorcaT
            // 
            kbCheckEditMasaWzorcaT.Checked = false;
            kbCheckEditMasaWzorcaT.ControlHeight = 20;
            kbCheckEditMasaWzorcaT.ControlWidth = 20;
            kbCheckEditMasaWzorcaT.LabelText = "Masa wzorca:";
            kbCheckEditMasaWzorcaT.Location = new System.Drawing.Point(10, 140);
            kbCheckEditMasaWzorcaT.MinimumSize = new System.Drawing.Size(97, 20);
            kbCheckEditMasaWzorcaT.Name = "kbCheckEditMasaWzorcaT";
            kbCheckEditMasaWzorcaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditMasaWzorcaT.TabIndex = 6;
            // 
            // kbCheckEditMasaT
            // 
            kbCheckEditMasaT.Checked = false;
            kbCheckEditMasaT.ControlHeight = 20;
            kbCheckEditMasaT.ControlWidth = 20;
            kbCheckEditMasaT.LabelText = "Masa:";
            kbCheckEditMasaT.Location = new System.Drawing.Point(10, 166);
            kbCheckEditMasaT.MinimumSize = new System.Drawing.Size(59, 20);
            kbCheckEditMasaT.Name = "kbCheckEditMasaT";
            kbCheckEditMasaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditMasaT.TabIndex = 7;
            // 
            // kbCheckEditMasaDozowaniaSzybkiegoT
            // 
            kbCheckEditMasaDozowaniaSzybkiegoT.Checked = false;
            kbCheckEditMasaDozowaniaSzybkiegoT.ControlHeight = 20;
            kbCheckEditMasaDozowaniaSzybkiegoT.ControlWidth = 20;
            kbCheckEditMasaDozowaniaSzybkiegoT.LabelText = "Masa dozowania szybkiego:";
            kbCheckEditMasaDozowaniaSzybkiegoT.Location = new System.Drawing.Point(10, 192);
            kbCheckEditMasaDozowaniaSzybkiegoT.MinimumSize = new System.Drawing.Size(167, 20);
            kbCheckEditMasaDozowaniaSzybkiegoT.Name = "kbCheckEditMasaDozowaniaSzybkiegoT";
            kbCheckEditMasaDozowaniaSzybkiegoT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditMasaDozowaniaSzybkiegoT.TabIndex = 8;
            // 
            // kbCheckEditWyjsciaDozowaniaT
            // 
            kbCheckEditWyjsciaDozowaniaT.Checked = false;
            kbCheckEditWyjsciaDozowaniaT.ControlHeight = 20;
            kbCheckEditWyjsciaDozowaniaT.ControlWidth = 20;
            kbCheckEditWyjsciaDozowaniaT.LabelText = "Wyjścia dozowania:";
            kbCheckEditWyjsciaDozowaniaT.Location = new System.Drawing.Point(10, 218);
            kbCheckEditWyjsciaDozowaniaT.MinimumSize = new System.Drawing.Size(127, 20);
            kbCheckEditWyjsciaDozowaniaT.Name = "kbCheckEditWyjsciaDozowaniaT";
            kbCheckEditWyjsciaDozowaniaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditWyjsciaDozowaniaT.TabIndex = 9;
            // 
            // kbCheckEditWyjsciaDozowaniaSzybkiegoT
            // 
            kbCheckEditWyjsciaDozowaniaSzybkiegoT.Checked = false;
            kbCheckEditWyjsciaDozowaniaSzybkiegoT.ControlHeight = 20;
            kbCheckEditWyjsciaDozowaniaSzybkiegoT.ControlWidth = 20;
            kbCheckEditWyjsciaDozowaniaSzybkiegoT.LabelText = "Wyjścia dozowania szybkiego:";
            kbCheckEditWyjsciaDozowaniaSzybkiegoT.Location = new System.Drawing.Point(10, 244);
            kbCheckEditWyjsciaDozowaniaSzybkiegoT.MinimumSize = new System.Drawing.Size(180, 20);
            kbCheckEditWyjsciaDozowaniaSzybkiegoT.Name = "kbCheckEditWyjsciaDozowaniaSzybkiegoT";
            kbCheckEditWyjsciaDozowaniaSzybkiegoT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditWyjsciaDozowaniaSzybkiegoT.TabIndex = 10;
            // 
            // kbCheckEditPoprawkaT
            // 
            kbCheckEditPoprawkaT.Checked = false;
            kbCheckEditPoprawkaT.ControlHeight = 20;
            kbCheckEditPoprawkaT.ControlWidth = 20;
            kbCheckEditPoprawkaT.LabelText = "Poprawka:";
            kbCheckEditPoprawkaT.Location = new System.Drawing.Point(10, 270);
            kbCheckEditPoprawkaT.MinimumSize = new System.Drawing.Size(82, 20);
            kbCheckEditPoprawkaT.Name = "kbCheckEditPoprawkaT";
            kbCheckEditPoprawkaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditPoprawkaT.TabIndex = 11;
            // 
            // kbCheckEditPoprawkaMaksymalnaT
            // 
            kbCheckEditPoprawkaMaksymalnaT.Checked = false;
            kbCheckEditPoprawkaMaksymalnaT.ControlHeight = 20;
            kbCheckEditPoprawkaMaksymalnaT.ControlWidth = 20;
            kbCheckEditPoprawkaMaksymalnaT.LabelText = "Poprawka maksymalna:";
            kbCheckEditPoprawkaMaksymalnaT.Location = new System.Drawing.Point(10, 296);
            kbCheckEditPoprawkaMaksymalnaT.MinimumSize = new System.Drawing.Size(148, 20);
            kbCheckEditPoprawkaMaksymalnaT.Name = "kbCheckEditPoprawkaMaksymalnaT";
            kbCheckEditPoprawkaMaksymalnaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditPoprawkaMaksymalnaT.TabIndex = 12;
            // 
            // kbCheckEditTypOdchylkiT
            // 
            kbCheckEditTypOdchylkiT.Checked = false;
            kbCheckEditTypOdchylkiT.ControlHeight = 20;
            kbCheckEditTypOdchylkiT.ControlWidth = 20;
            kbCheckEditTypOdchylkiT.LabelText = "Typ odchyłki:";
            kbCheckEditTypOdchylkiT.Location = new System.Drawing.Point(10, 322);
            kbCheckEditTypOdchylkiT.MinimumSize = new System.Drawing.Size(96, 20);
            kbCheckEditTypOdchylkiT.Name = "kbCheckEditTypOdchylkiT";
            kbCheckEditTypOdchylkiT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditTypOdchylkiT.TabIndex = 13;
            // 
            // kbCheckEditOdchylkaDolnaT
            // 
            kbCheckEditOdchylkaDolnaT.Checked = false;
            kbCheckEditOdchylkaDolnaT.ControlHeight = 20;
            kbCheckEditOdchylkaDolnaT.ControlWidth = 20;
            kbCheckEditOdchylkaDolnaT.LabelText = "Odchylka dolna:";
            kbCheckEditOdchylkaDolnaT.Location = new System.Drawing.Point(10, 348);
            kbCheckEditOdchylkaDolnaT.MinimumSize = new System.Drawing.Size(110, 20);
            kbCheckEditOdchylkaDolnaT.Name = "kbCheckEditOdchylkaDolnaT";
            kbCheckEditOdchylkaDolnaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditOdchylkaDolnaT.TabIndex = 14;
            // 
            // kbCheckEditOdchylkaGornaT
            // 
            kbCheckEditOdchylkaGornaT.Checked = false;
            kbCheckEditOdchylkaGornaT.ControlHeight = 20;
            kbCheckEditOdchylkaGornaT.ControlWidth = 20;
            kbCheckEditOdchylkaGornaT.LabelText = "Odchylka górna:";
            kbCheckEditOdchylkaGornaT.Location = new System.Drawing.Point(10, 374);
            kbCheckEditOdchylkaGornaT.MinimumSize = new System.Drawing.Size(111, 20);
            kbCheckEditOdchylkaGornaT.Name = "kbCheckEditOdchylkaGornaT";
            kbCheckEditOdchylkaGornaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditOdchylkaGornaT.TabIndex = 15;
            // 
            // kbCheckEditMinT
            // 
            kbCheckEditMinT.Checked = false;
            kbCheckEditMinT.ControlHeight = 20;
            kbCheckEditMinT.ControlWidth = 20;
            kbCheckEditMinT.LabelText = "Min:";
            kbCheckEditMinT.Location = new System.Drawing.Point(10, 400);
            kbCheckEditMinT.MinimumSize = new System.Drawing.Size(51, 20);
            kbCheckEditMinT.Name = "kbCheckEditMinT";
            kbCheckEditMinT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditMinT.TabIndex = 16;
            // 
            // kbCheckEditMaxT
            // 
            kbCheckEditMaxT.Checked = false;
            kbCheckEditMaxT.ControlHeight = 20;
            kbCheckEditMaxT.ControlWidth = 20;
            kbCheckEditMaxT.LabelText = "Max:";
            kbCheckEditMaxT.Location = new System.Drawing.Point(10, 426);
            kbCheckEditMaxT.MinimumSize = new System.Drawing.Size(53, 20);
            kbCheckEditMaxT.Name = "kbCheckEditMaxT";
            kbCheckEditMaxT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditMaxT.TabIndex = 17;
            // 
            // kbCheckEditTaraT
            // 
            kbCheckEditTaraT.Checked = false;
            kbCheckEditTaraT.ControlHeight = 20;
            kbCheckEditTaraT.ControlWidth = 20;
            kbCheckEditTaraT.LabelText = "Tara:";
            kbCheckEditTaraT.Location = new System.Drawing.Point(10, 452);
            kbCheckEditTaraT.MinimumSize = new System.Drawing.Size(56, 20);
            kbCheckEditTaraT.Name = "kbCheckEditTaraT";
            kbCheckEditTaraT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditTaraT.TabIndex = 18;
            // 
            // kbCheckEditCenaT
            // 
            kbCheckEditCenaT.Checked = false;
            kbCheckEditCenaT.ControlHeight = 20;
            kbCheckEditCenaT.ControlWidth = 20;
            kbCheckEditCenaT.LabelText = "Cena:";
            kbCheckEditCenaT.Location = new System.Drawing.Point(10, 478);
            kbCheckEditCenaT.MinimumSize = new System.Drawing.Size(58, 20);
            kbCheckEditCenaT.Name = "kbCheckEditCenaT";
            kbCheckEditCenaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditCenaT.TabIndex = 19;
            // 
            // kbCheckEditKTPT
            // 
            kbCheckEditKTPT.Checked = false;
            kbCheckEditKTPT.ControlHeight = 20;
            kbCheckEditKTPT.ControlWidth = 20;
            kbCheckEditKTPT.LabelText = "KTP:";
            kbCheckEditKTPT.Location = new System.Drawing.Point(10, 504);
            kbCheckEditKTPT.MinimumSize = new System.Drawing.Size(53, 20);
            kbCheckEditKTPT.Name = "kbCheckEditKTPT";
            kbCheckEditKTPT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditKTPT.TabIndex = 20;
            // 
            // kbCheckEditLiczbaDniWaznosciT
            // 
            kbCheckEditLiczbaDniWaznosciT.Checked = false;
            kbCheckEditLiczbaDniWaznosciT.ControlHeight = 20;
            kbCheckEditLiczbaDniWaznosciT.ControlWidth = 20;
            kbCheckEditLiczbaDniWaznosciT.LabelText = "Liczba dni ważności:";
            kbCheckEditLiczbaDniWaznosciT.Location = new System.Drawing.Point(196, 10);
            kbCheckEditLiczbaDniWaznosciT.MinimumSize = new System.Drawing.Size(131, 20);
            kbCheckEditLiczbaDniWaznosciT.Name = "kbCheckEditLiczbaDniWaznosciT";
            kbCheckEditLiczbaDniWaznosciT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditLiczbaDniWaznosciT.TabIndex = 21;
            // 
            // kbCheckEditDataT
            // 
            kbCheckEditDataT.Checked = false;
            kbCheckEditDataT.ControlHeight = 20;
            kbCheckEditDataT.ControlWidth = 20;
            kbCheckEditDataT.LabelText = "Data:";
            kbCheckEditDataT.Location = new System.Drawing.Point(196, 36);
            kbCheckEditDataT.MinimumSize = new System.Drawing.Size(57, 20);
            kbCheckEditDataT.Name = "kbCheckEditDataT";
            kbCheckEditDataT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditDataT.TabIndex = 22;
            // 
            // kbCheckEditVatT
            // 
            kbCheckEditVatT.Checked = false;
            kbCheckEditVatT.ControlHeight = 20;
            kbCheckEditVatT.ControlWidth = 20;
            kbCheckEditVatT.LabelText = "Vat:";
            kbCheckEditVatT.Location = new System.Drawing.Point(196, 62);
            kbCheckEditVatT.MinimumSize = new System.Drawing.Size(50, 20);
            kbCheckEditVatT.Name = "kbCheckEditVatT";
            kbCheckEditVatT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditVatT.TabIndex = 23;
            // 
            // kbCheckEditSkladnikiT
            // 
            kbCheckEditSkladnikiT.Checked = false;
            kbCheckEditSkladnikiT.ControlHeight = 20;
            kbCheckEditSkladnikiT.ControlWidth = 20;
            kbCheckEditSkladnikiT.LabelText = "Składniki:";
            kbCheckEditSkladnikiT.Location = new System.Drawing.Point(196, 88);
            kbCheckEditSkladnikiT.MinimumSize = new System.Drawing.Size(78, 20);
            kbCheckEditSkladnikiT.Name = "kbCheckEditSkladnikiT";
            kbCheckEditSkladnikiT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditSkladnikiT.TabIndex = 24;
            // 
            // kbCheckEditEtykietaT
            // 
            kbCheckEditEtykietaT.Checked = false;
            kbCheckEditEtykietaT.ControlHeight = 20;
            kbCheckEditEtykietaT.ControlWidth = 20;
            kbCheckEditEtykietaT.LabelText = "Etykieta:";
            kbCheckEditEtykietaT.Location = new System.Drawing.Point(196, 114);
            kbCheckEditEtykietaT.MinimumSize = new System.Drawing.Size(73, 20);
            kbCheckEditEtykietaT.Name = "kbCheckEditEtykietaT";
            kbCheckEditEtykietaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditEtykietaT.TabIndex = 25;
            // 
            // kbCheckEditEtykietaZT
            // 
            kbCheckEditEtykietaZT.Checked = false;
            kbCheckEditEtykietaZT.ControlHeight = 20;
            kbCheckEditEtykietaZT.ControlWidth = 20;
            kbCheckEditEtykietaZT.LabelText = "Etykieta Z:";
            kbCheckEditEtykietaZT.Location = new System.Drawing.Point(196, 140);
            kbCheckEditEtykietaZT.MinimumSize = new System.Drawing.Size(83, 20);
            kbCheckEditEtykietaZT.Name = "kbCheckEditEtykietaZT";
            kbCheckEditEtykietaZT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditEtykietaZT.TabIndex = 26;
            // 
            // kbCheckEditEtykietaZZT
            // 
            kbCheckEditEtykietaZZT.Checked = false;
            kbCheckEditEtykietaZZT.ControlHeight = 20;
            kbCheckEditEtykietaZZT.ControlWidth = 20;
            kbCheckEditEtykietaZZT.LabelText = "Etykieta ZZ:";
            kbCheckEditEtykietaZZT.Location = new System.Drawing.Point(196, 166);
            kbCheckEditEtykietaZZT.MinimumSize = new System.Drawing.Size(89, 20);
            kbCheckEditEtykietaZZT.Name = "kbCheckEditEtykietaZZT";
            kbCheckEditEtykietaZZT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditEtykietaZZT.TabIndex = 27;
            // 
            // kbCheckEditGrafikaT
            // 
            kbCheckEditGrafikaT.Checked = false;
            kbCheckEditGrafikaT.ControlHeight = 20;
            kbCheckEditGrafikaT.ControlWidth = 20;
            kbCheckEditGrafikaT.LabelText = "Grafika:";
            kbCheckEditGrafikaT.Location = new System.Drawing.Point(196, 192);
            kbCheckEditGrafikaT.MinimumSize = new System.Drawing.Size(69, 20);
            kbCheckEditGrafikaT.Name = "kbCheckEditGrafikaT";
            kbCheckEditGrafikaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditGrafikaT.TabIndex = 28;
            // 
            // kbCheckEditKategoriaT
            // 
            kbCheckEditKategoriaT.Checked = false;
            kbCheckEditKategoriaT.ControlHeight = 20;
            kbCheckEditKategoriaT.ControlWidth = 20;
            kbCheckEditKategoriaT.LabelText = "Kategoria:";
            kbCheckEditKategoriaT.Location = new System.Drawing.Point(196, 218);
            kbCheckEditKategoriaT.MinimumSize = new System.Drawing.Size(81, 20);
            kbCheckEditKategoriaT.Name = "kbCheckEditKategoriaT";
            kbCheckEditKategoriaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditKategoriaT.TabIndex = 29;
            // 
            // kbCheckEditProcesIdentyfikacjiT
            // 
            kbCheckEditProcesIdentyfikacjiT.Checked = false;
            kbCheckEditProcesIdentyfikacjiT.ControlHeight = 20;
            kbCheckEditProcesIdentyfikacjiT.ControlWidth = 20;
            kbCheckEditProcesIdentyfikacjiT.LabelText = "Proces identyfikacji:";
            kbCheckEditProcesIdentyfikacjiT.Location = new System.Drawing.Point(196, 244);
            kbCheckEditProcesIdentyfikacjiT.MinimumSize = new System.Drawing.Size(129, 20);
            kbCheckEditProcesIdentyfikacjiT.Name = "kbCheckEditProcesIdentyfikacjiT";
            kbCheckEditProcesIdentyfikacjiT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditProcesIdentyfikacjiT.TabIndex = 30;
            // 
            // kbCheckEditWalutaT
            // 
            kbCheckEditWalutaT.Checked = false;
            kbCheckEditWalutaT.ControlHeight = 20;
            kbCheckEditWalutaT.ControlWidth = 20;
            kbCheckEditWalutaT.LabelText = "Waluta:";
            kbCheckEditWalutaT.Location = new System.Drawing.Point(196, 270);
            kbCheckEditWalutaT.MinimumSize = new System.Drawing.Size(68, 20);
            kbCheckEditWalutaT.Name = "kbCheckEditWalutaT";
            kbCheckEditWalutaT.Size = new System.Drawing.Size(180, 20);
            kbCheckEditWalutaT.TabIndex = 31;
            // 
            // xtraTabPage16
            // 
            xtraTabPage16.Controls.Add(kbPanelOperatorzy);
            xtraTabPage16.Name = "xtraTabPage16";
            xtraTabPage16.Size = new System.Drawing.Size(889, 545);
            xtraTabPage16.Text = "Operatorzy";
            // 
            // kbPanelOperatorzy
            // 
            kbPanelOperatorzy.Controls.Add(kbCheckEditNazwaO);
            kbPanelOperatorzy.Controls.Add(kbCheckEditKodO);
            kbPanelOperatorzy.Controls.Add(kbCheckEditHasloO);
            kbPanelOperatorzy.Controls.Add(kbCheckEditUprawnieniaO);
            kbPanelOperatorzy.Controls.Add(kbCheckEditNumerKartyO);
            kbPanelOperatorzy.Controls.Add(kbCheckEditModyPracyO);
            kbPanelOperatorzy.Controls.Add(kbCheckEditProcesIdentyfikacjiO);
            kbPanelOperatorzy.Dock = DockStyle.Fill;
            kbPanelOperatorzy.Location = new System.Drawing.Point(0, 0);
            kbPanelOperatorzy.Name = "kbPanelOperatorzy";
            kbPanelOperatorzy.Padding = new System.Windows.Forms.Padding(10);
            kbPanelOperatorzy.Size = new System.Drawing.Size(889, 545);
            kbPanelOperatorzy.SpacingX = 6;
            kbPanelOperatorzy.SpacingY = 6;
            kbPanelOperatorzy.TabIndex = 0;
            // 
            // kbCheckEditNazwaO
            // 
            kbCheckEditNazwaO.Checked = false;
            kbCheckEditNazwaO.ControlHeight = 20;
            kbCheckEditNazwaO.ControlWidth = 20;
            kbCheckEditNazwaO.LabelText = "Nazwa:";
            kbCheckEditNazwaO.Location = new System.Drawing.Point(10, 10);
            kbCheckEditNazwaO.MinimumSize = new System.Drawing.Size(66, 20);
            kbCheckEditNazwaO.Name = "kbCheckEditNazwaO";
            kbCheckEditNazwaO.Size = new System.Drawing.Size(129, 20);
            kbCheckEditNazwaO.TabIndex = 0;
            // 
            // kbCheckEditKodO
            // 
            kbCheckEditKodO.Checked = false;
            kbCheckEditKodO.ControlHeight = 20;
            kbCheckEditKodO.ControlWidth = 20;
            kbCheckEditKodO.LabelText = "Kod:";
            kbCheckEditKodO.Location = new System.Drawing.Point(10, 36);
            kbCheckEditKodO.MinimumSize = new System.Drawing.Size(52, 20);
            kbCheckEditKodO.Name = "kbCheckEditKodO";
            kbCheckEditKodO.Size = new System.Drawing.Size(129, 20);
            kbCheckEditKodO.TabIndex = 1;
            // 
            // kbCheckEditHasloO
            // 
            kbCheckEditHasloO.Checked = false;
            kbCheckEditHasloO.ControlHeight = 20;
            kbCheckEditHasloO.ControlWidth = 20;
            kbCheckEditHasloO.LabelText = "Hasło:";
            kbCheckEditHasloO.Location = new System.Drawing.Point(10, 62);
            kbCheckEditHasloO.MinimumSize = new System.Drawing.Size(61, 20);
            kbCheckEditHasloO.Name = "kbCheckEditHasloO";
            kbCheckEditHasloO.Size = new System.Drawing.Size(129, 20);
            kbCheckEditHasloO.TabIndex = 2;
            // 
            // kbCheckEditUprawnieniaO
            // 
            kbCheckEditUprawnieniaO.Checked = false;
            kbCheckEditUprawnieniaO.ControlHeight = 20;
            kbCheckEditUprawnieniaO.ControlWidth = 20;
            kbCheckEditUprawnieniaO.LabelText = "Uprawnienia:";
            kbCheckEditUprawnieniaO.Location = new System.Drawing.Point(10, 88);
            kbCheckEditUprawnieniaO.MinimumSize = new System.Drawing.Size(95, 20);
            kbCheckEditUprawnieniaO.Name = "kbCheckEditUprawnieniaO";
            kbCheckEditUprawnieniaO.Size = new System.Drawing.Size(129, 20);
            kbCheckEditUprawnieniaO.TabIndex = 3;
            // 
            // kbCheckEditNumerKartyO
            // 
            kbCheckEditNumerKartyO.Checked = false;
            kbCheckEditNumerKartyO.ControlHeight = 20;
            kbCheckEditNumerKartyO.ControlWidth = 20;
            kbCheckEditNumerKartyO.LabelText = "Numer Karty:";
            kbCheckEditNumerKartyO.Location = new System.Drawing.Point(10, 114);
            kbCheckEditNumerKartyO.MinimumSize = new System.Drawing.Size(96, 20);
            kbCheckEditNumerKartyO.Name = "kbCheckEditNumerKartyO";
            kbCheckEditNumerKartyO.Size = new System.Drawing.Size(129, 20);
            kbCheckEditNumerKartyO.TabIndex = 4;
            // 
            // kbCheckEditModyPracyO
            // 
            kbCheckEditModyPracyO.Checked = false;
            kbCheckEditModyPracyO.ControlHeight = 20;
            kbCheckEditModyPracyO.ControlWidth = 20;
            kbCheckEditModyPracyO.LabelText = "Mody pracy:";
            kbCheckEditModyPracyO.Location = new System.Drawing.Point(10, 140);
            kbCheckEditModyPracyO.MinimumSize = new System.Drawing.Size(91, 20);
            kbCheckEditModyPracyO.Name = "kbCheckEditModyPracyO";
            kbCheckEditModyPracyO.Size = new System.Drawing.Size(129, 20);
            kbCheckEditModyPracyO.TabIndex = 5;
            // 
            // kbCheckEditProcesIdentyfikacjiO
            // 
            kbCheckEditProcesIdentyfikacjiO.Checked = false;
            kbCheckEditProcesIdentyfikacjiO.ControlHeight = 20;
            kbCheckEditProcesIdentyfikacjiO.ControlWidth = 20;
            kbCheckEditProcesIdentyfikacjiO.LabelText = "Proces identyfikacji:";
            kbCheckEditProcesIdentyfikacjiO.Location = new System.Drawing.Point(10, 166);
            kbCheckEditProcesIdentyfikacjiO.MinimumSize = new System.Drawing.Size(129, 20);
            kbCheckEditProcesIdentyfikacjiO.Name = "kbCheckEditProcesIdentyfikacjiO";
            kbCheckEditProcesIdentyfikacjiO.Size = new System.Drawing.Size(129, 20);
            kbCheckEditProcesIdentyfikacjiO.TabIndex = 6;
            // 
            // xtraTabPage17
            // 
            xtraTabPage17.Controls.Add(kbPanelKontrahenci);
            xtraTabPage17.Name = "xtraTabPage17";
            xtraTabPage17.Size = new System.Drawing.Size(889, 545);
            xtraTabPage17.Text = "Kontrahenci";
            // 
            // kbPanelKontrahenci
            // 
            kbPanelKontrahenci.Controls.Add(kbCheckEditNazwaK);
            kbPanelKontrahenci.Controls.Add(kbCheckEditKodK);
            kbPanelKontrahenci.Controls.Add(kbCheckEditNipK);
            kbPanelKontrahenci.Controls.Add(kbCheckEditAdresK);
            kbPanelKontrahenci.Controls.Add(kbCheckEditKodPocztowyK);
            kbPanelKontrahenci.Controls.Add(kbCheckEditMiejscowoscK);
            kbPanelKontrahenci.Controls.Add(kbCheckEditRabatK);
            kbPanelKontrahenci.Controls.Add(kbCheckEditEtykietaK);
            kbPanelKontrahenci.Dock = DockStyle.Fill;
            kbPanelKontrahenci.Location = new System.Drawing.Point(0, 0);
            kbPanelKontrahenci.Name = "kbPanelKontrahenci";
            kbPanelKontrahenci.Padding = new System.Windows.Forms.Padding(10);
            kbPanelKontrahenci.Size = new System.Drawing.Size(889, 545);
            kbPanelKontrahenci.SpacingX = 6;
            kbPanelKontrahenci.SpacingY = 6;
            kbPanelKontrahenci.TabIndex = 0;
            // 
            // kbCheckEditNazwaK
            // 
            kbCheckEditNazwaK.Checked = false;
            kbCheckEditNazwaK.ControlHeight = 20;
            kbCheckEditNazwaK.ControlWidth = 20;
            kbCheckEditNazwaK.LabelText = "Nazwa:";
            kbCheckEditNazwaK.Location = new System.Drawing.Point(10, 10);
            kbCheckEditNazwaK.MinimumSize = new System.Drawing.Size(66, 20);
            kbCheckEditNazwaK.Name = "kbCheckEditNazwaK";
            kbCheckEditNazwaK.Size = new System.Drawing.Size(102, 20);
            kbCheckEditNazwaK.TabIndex = 0;
            // 
            // kbCheckEditKodK
            // 
            kbCheckEditKodK.Checked = false;
            kbCheckEditKodK.ControlHeight = 20;
            kbCheckEditKodK.ControlWidth = 20;
            kbCheckEditKodK.LabelText = "Kod:";
            kbCheckEditKodK.Location = new System.Drawing.Point(10, 36);
            kbCheckEditKodK.MinimumSize = new System.Drawing.Size(52, 20);
            kbCheckEditKodK.Name = "kbCheckEditKodK";
            kbCheckEditKodK.Size = new System.Drawing.Size(102, 20);
            kbCheckEditKodK.TabIndex = 1;
            // 
            // kbCheckEditNipK
            // 
            kbCheckEditNipK.Checked = false;
            kbCheckEditNipK.ControlHeight = 20;
            kbCheckEditNipK.ControlWidth = 20;
            kbCheckEditNipK.LabelText = "NIP:";
            kbCheckEditNipK.Location = new System.Drawing.Point(10, 62);
            kbCheckEditNipK.MinimumSize = new System.Drawing.Size(51, 20);
            kbCheckEditNipK.Name = "kbCheckEditNipK";
            kbCheckEditNipK.Size = new System.Drawing.Size(102, 20);
            kbCheckEditNipK.TabIndex = 2;
            // 
            // kbCheckEditAdresK
            // 
            kbCheckEditAdresK.Checked = false;
            kbCheckEditAdresK.ControlHeight = 20;
            kbCheckEditAdresK.ControlWidth = 20;
            kbCheckEditAdresK.LabelText = "Adres:";
            kbCheckEditAdresK.Location = new System.Drawing.Point(10, 88);
            kbCheckEditAdresK.MinimumSize = new System.Drawing.Size(61, 20);
            kbCheckEditAdresK.Name = "kbCheckEditAdresK";
            kbCheckEditAdresK.Size = new System.Drawing.Size(102, 20);
            kbCheckEditAdresK.TabIndex = 3;
            // 
            // kbCheckEditKodPocztowyK
            // 
            kbCheckEditKodPocztowyK.Checked = false;
            kbCheckEditKodPocztowyK.ControlHeight = 20;
            kbCheckEditKodPocztowyK.ControlWidth = 20;
            kbCheckEditKodPocztowyK.LabelText = "Kod pocztowy:";
            kbCheckEditKodPocztowyK.Location = new System.Drawing.Point(10, 114);
            kbCheckEditKodPocztowyK.MinimumSize = new System.Drawing.Size(102, 20);
            kbCheckEditKodPocztowyK.Name = "kbCheckEditKodPocztowyK";
            kbCheckEditKodPocztowyK.Size = new System.Drawing.Size(102, 20);
            kbCheckEditKodPocztowyK.TabIndex = 4;
            // 
            // kbCheckEditMiejscowoscK
            // 
            kbCheckEditMiejscowoscK.Checked = false;
            kbCheckEditMiejscowoscK.ControlHeight = 20;
            kbCheckEditMiejscowoscK.ControlWidth = 20;
            kbCheckEditMiejscowoscK.LabelText = "Miejscowość:";
            kbCheckEditMiejscowoscK.Location = new System.Drawing.Point(10, 140);
            kbCheckEditMiejscowoscK.MinimumSize = new System.Drawing.Size(95, 20);
            kbCheckEditMiejscowoscK.Name = "kbCheckEditMiejscowoscK";
            kbCheckEditMiejscowoscK.Size = new System.Drawing.Size(102, 20);
            kbCheckEditMiejscowoscK.TabIndex = 5;
            // 
            // kbCheckEditRabatK
            // 
            kbCheckEditRabatK.Checked = false;
            kbCheckEditRabatK.ControlHeight = 20;
            kbCheckEditRabatK.ControlWidth = 20;
            kbCheckEditRabatK.LabelText = "Rabat:";
            kbCheckEditRabatK.Location = new System.Drawing.Point(10, 166);
            kbCheckEditRabatK.MinimumSize = new System.Drawing.Size(62, 20);
            kbCheckEditRabatK.Name = "kbCheckEditRabatK";
            kbCheckEditRabatK.Size = new System.Drawing.Size(102, 20);
            kbCheckEditRabatK.TabIndex = 6;
            // 
            // kbCheckEditEtykietaK
            // 
            kbCheckEditEtykietaK.Checked = false;
            kbCheckEditEtykietaK.ControlHeight = 20;
            kbCheckEditEtykietaK.ControlWidth = 20;
            kbCheckEditEtykietaK.LabelText = "Etykieta:";
            kbCheckEditEtykietaK.Location = new System.Drawing.Point(10, 192);
            kbCheckEditEtykietaK.MinimumSize = new System.Drawing.Size(73, 20);
            kbCheckEditEtykietaK.Name = "kbCheckEditEtykietaK";
            kbCheckEditEtykietaK.Size = new System.Drawing.Size(102, 20);
            kbCheckEditEtykietaK.TabIndex = 7;
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(kbPanelDostepnoscModowPracy);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(891, 572);
            xtraTabPage3.Text = "Dostępność modów pracy";
            // 
            // kbPanelDostepnoscModowPracy
            // 
            kbPanelDostepnoscModowPracy.Controls.Add(kbCheckEditWazenieMP);
            kbPanelDostepnoscModowPracy.Controls.Add(kbCheckEditLiczenieSztukMP);
            kbPanelDostepnoscModowPracy.Controls.Add(kbCheckEditOdchylkiMP);
            kbPanelDostepnoscModowPracy.Controls.Add(kbCheckEditWagaSamochodowaMP);
            kbPanelDostepnoscModowPracy.Controls.Add(kbCheckEditDozowanieMP);
            kbPanelDostepnoscModowPracy.Controls.Add(kbCheckEditWazenieZwierzatMP);
            kbPanelDostepnoscModowPracy.Controls.Add(kbCheckEditGestoscMP);
            kbPanelDostepnoscModowPracy.Controls.Add(kbCheckEditRecepturyMP);
            kbPanelDostepnoscModowPracy.Controls.Add(kbCheckEditKtpMP);
            kbPanelDostepnoscModowPracy.Controls.Add(kbCheckEditSqcMP);
            kbPanelDostepnoscModowPracy.Controls.Add(kbCheckEditTransakcjeMP);
            kbPanelDostepnoscModowPracy.Dock = DockStyle.Fill;
            kbPanelDostepnoscModowPracy.Location = new System.Drawing.Point(0, 0);
            kbPanelDostepnoscModowPracy.Name = "kbPanelDostepnoscModowPracy";
            kbPanelDostepnoscModowPracy.Padding = new System.Windows.Forms.Padding(10);
            kbPanelDostepnoscModowPracy.Size = new System.Drawing.Size(891, 572);
            kbPanelDostepnoscModowPracy.SpacingX = 6;
            kbPanelDostepnoscModowPracy.SpacingY = 6;
            kbPanelDostepnoscModowPracy.TabIndex = 0;
            // 
            // kbCheckEditWazenieMP
            // 
            kbCheckEditWazenieMP.Checked = false;
            kbCheckEditWazenieMP.ControlHeight = 20;
            kbCheckEditWazenieMP.ControlWidth = 20;
            kbCheckEditWazenieMP.LabelText = "Ważenie:";
            kbCheckEditWazenieMP.Location = new System.Drawing.Point(10, 10);
            kbCheckEditWazenieMP.MinimumSize = new System.Drawing.Size(75, 20);
            kbCheckEditWazenieMP.Name = "kbCheckEditWazenieMP";
            kbCheckEditWazenieMP.Size = new System.Drawing.Size(136, 20);
            kbCheckEditWazenieMP.TabIndex = 0;
            // 
            // kbCheckEditLiczenieSztukMP
            // 
            kbCheckEditLiczenieSztukMP.Checked = false;
            kbCheckEditLiczenieSztukMP.ControlHeight = 20;
            kbCheckEditLiczenieSztukMP.ControlWidth = 20;
            kbCheckEditLiczenieSztukMP.LabelText = "Liczenie sztuk:";
            kbCheckEditLiczenieSztukMP.Location = new System.Drawing.Point(10, 36);
            kbCheckEditLiczenieSztukMP.MinimumSize = new System.Drawing.Size(102, 20);
            kbCheckEditLiczenieSztukMP.Name = "kbCheckEditLiczenieSztukMP";
            kbCheckEditLiczenieSztukMP.Size = new System.Drawing.Size(136, 20);
            kbCheckEditLiczenieSztukMP.TabIndex = 1;
            // 
            // kbCheckEditOdchylkiMP
            // 
            kbCheckEditOdchylkiMP.Checked = false;
            kbCheckEditOdchylkiMP.ControlHeight = 20;
            kbCheckEditOdchylkiMP.ControlWidth = 20;
            kbCheckEditOdchylkiMP.LabelText = "Odchyłki:";
            kbCheckEditOdchylkiMP.Location = new System.Drawing.Point(10, 62);
            kbCheckEditOdchylkiMP.MinimumSize = new System.Drawing.Size(76, 20);
            kbCheckEditOdchylkiMP.Name = "kbCheckEditOdchylkiMP";
            kbCheckEditOdchylkiMP.Size = new System.Drawing.Size(136, 20);
            kbCheckEditOdchylkiMP.TabIndex = 2;
            // 
            // kbCheckEditWagaSamochodowaMP
            // 
            kbCheckEditWagaSamochodowaMP.Checked = false;
            kbCheckEditWagaSamochodowaMP.ControlHeight = 20;
            kbCheckEditWagaSamochodowaMP.ControlWidth = 20;
            kbCheckEditWagaSamochodowaMP.LabelText = "Waga samochodowa:";
            kbCheckEditWagaSamochodowaMP.Location = new System.Drawing.Point(10, 270);
            kbCheckEditWagaSamochodowaMP.MinimumSize = new System.Drawing.Size(136, 20);
            kbCheckEditWagaSamochodowaMP.Name = "kbCheckEditWagaSamochodowaMP";
            kbCheckEditWagaSamochodowaMP.Size = new System.Drawing.Size(136, 20);
            kbCheckEditWagaSamochodowaMP.TabIndex = 12;
            // 
            // kbCheckEditDozowanieMP
            // 
            kbCheckEditDozowanieMP.Checked = false;
            kbCheckEditDozowanieMP.ControlHeight = 20;
            kbCheckEditDozowanieMP.ControlWidth = 20;
            kbCheckEditDozowanieMP.LabelText = "Dozowanie:";
            kbCheckEditDozowanieMP.Location = new System.Drawing.Point(10, 88);
            kbCheckEditDozowanieMP.MinimumSize = new System.Drawing.Size(87, 20);
            kbCheckEditDozowanieMP.Name = "kbCheckEditDozowanieMP";
            kbCheckEditDozowanieMP.Size = new System.Drawing.Size(136, 20);
            kbCheckEditDozowanieMP.TabIndex = 4;
            // 
            // kbCheckEditWazenieZwierzatMP
            // 
            kbCheckEditWazenieZwierzatMP.Checked = false;
            kbCheckEditWazenieZwierzatMP.ControlHeight = 20;
            kbCheckEditWazenieZwierzatMP.ControlWidth = 20;
            kbCheckEditWazenieZwierzatMP.LabelText = "Ważenie zwierząt:";
            kbCheckEditWazenieZwierzatMP.Location = new System.Drawing.Point(10, 140);
            kbCheckEditWazenieZwierzatMP.MinimumSize = new System.Drawing.Size(120, 20);
            kbCheckEditWazenieZwierzatMP.Name = "kbCheckEditWazenieZwierzatMP";
            kbCheckEditWazenieZwierzatMP.Size = new System.Drawing.Size(136, 20);
            kbCheckEditWazenieZwierzatMP.TabIndex = 6;
            // 
            // kbCheckEditGestoscMP
            // 
            kbCheckEditGestoscMP.Checked = false;
            kbCheckEditGestoscMP.ControlHeight = 20;
            kbCheckEditGestoscMP.ControlWidth = 20;
            kbCheckEditGestoscMP.LabelText = "Gęstość:";
            kbCheckEditGestoscMP.Location = new System.Drawing.Point(10, 166);
            kbCheckEditGestoscMP.MinimumSize = new System.Drawing.Size(72, 20);
            kbCheckEditGestoscMP.Name = "kbCheckEditGestoscMP";
            kbCheckEditGestoscMP.Size = new System.Drawing.Size(136, 20);
            kbCheckEditGestoscMP.TabIndex = 7;
            // 
            // kbCheckEditRecepturyMP
            // 
            kbCheckEditRecepturyMP.Checked = false;
            kbCheckEditRecepturyMP.ControlHeight = 20;
            kbCheckEditRecepturyMP.ControlWidth = 20;
            kbCheckEditRecepturyMP.LabelText = "Receptury:";
            kbCheckEditRecepturyMP.Location = new System.Drawing.Point(10, 114);
            kbCheckEditRecepturyMP.MinimumSize = new System.Drawing.Size(83, 20);
            kbCheckEditRecepturyMP.Name = "kbCheckEditRecepturyMP";
            kbCheckEditRecepturyMP.Size = new System.Drawing.Size(136, 20);
            kbCheckEditRecepturyMP.TabIndex = 5;
            // 
            // kbCheckEditKtpMP
            // 
            kbCheckEditKtpMP.Checked = false;
            kbCheckEditKtpMP.ControlHeight = 20;
            kbCheckEditKtpMP.ControlWidth = 20;
            kbCheckEditKtpMP.LabelText = "Ktp:";
            kbCheckEditKtpMP.Location = new System.Drawing.Point(10, 192);
            kbCheckEditKtpMP.MinimumSize = new System.Drawing.Size(50, 20);
            kbCheckEditKtpMP.Name = "kbCheckEditKtpMP";
            kbCheckEditKtpMP.Size = new System.Drawing.Size(136, 20);
            kbCheckEditKtpMP.TabIndex = 8;
            // 
            // kbCheckEditSqcMP
            // 
            kbCheckEditSqcMP.Checked = false;
            kbCheckEditSqcMP.ControlHeight = 20;
            kbCheckEditSqcMP.ControlWidth = 20;
            kbCheckEditSqcMP.LabelText = "Sqc:";
            kbCheckEditSqcMP.Location = new System.Drawing.Point(10, 218);
            kbCheckEditSqcMP.MinimumSize = new System.Drawing.Size(51, 20);
            kbCheckEditSqcMP.Name = "kbCheckEditSqcMP";
            kbCheckEditSqcMP.Size = new System.Drawing.Size(136, 20);
            kbCheckEditSqcMP.TabIndex = 10;
            // 
            // kbCheckEditTransakcjeMP
            // 
            kbCheckEditTransakcjeMP.Checked = false;
            kbCheckEditTransakcjeMP.ControlHeight = 20;
            kbCheckEditTransakcjeMP.ControlWidth = 20;
            kbCheckEditTransakcjeMP.LabelText = "Transakcje:";
            kbCheckEditTransakcjeMP.Location = new System.Drawing.Point(10, 244);
            kbCheckEditTransakcjeMP.MinimumSize = new System.Drawing.Size(87, 20);
            kbCheckEditTransakcjeMP.Name = "kbCheckEditTransakcjeMP";
            kbCheckEditTransakcjeMP.Size = new System.Drawing.Size(136, 20);
            kbCheckEditTransakcjeMP.TabIndex = 11;
            // 
            // PUEHY_Globalne
            // 
            Appearance.BackColor = System.Drawing.Color.Transparent;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(xtraTabControl1);
            DoubleBuffered = true;
            LookAndFeel.SkinName = "Visual Studio 2013 Light";
            Name = "PUEHY_Globalne";
            Size = new System.Drawing.Size(893, 599);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            kbPanelGlobalne.ResumeLayout(false);
            xtraTabPage9.ResumeLayout(false);
            kbPanelBelkaGornaMetrologia.ResumeLayout(false);
            xtraTabPage2.ResumeLayout(false);
            kbPanelTypyModulowWagowych.ResumeLayout(false);
            xtraTabPage11.ResumeLayout(false);
            kbPanelDodatkowyModulKomunikacyjny.ResumeLayout(false);
            xtraTabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl2).EndInit();
            xtraTabControl2.ResumeLayout(false);
            xtraTabPage13.ResumeLayout(false);
            kbPanelDostepnoscBazDanych.ResumeLayout(false);
            xtraTabPage14.ResumeLayout(false);
            kbPanelDostepnoscRaportow.ResumeLayout(false);
            xtraTabPage15.ResumeLayout(false);
            kbPanelTowary.ResumeLayout(false);
            xtraTabPage16.ResumeLayout(false);
            kbPanelOperatorzy.ResumeLayout(false);
            xtraTabPage17.ResumeLayout(false);
            kbPanelKontrahenci.ResumeLayout(false);
            xtraTabPage3.ResumeLayout(false);
            kbPanelDostepnoscModowPracy.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
