/*
 * Sets the layout, labels and initial unchecked state of checkbox fields on the header, weighing
 * and footer print-template tab pages.
 */
using System.Windows.Forms;
using MiroVex;

namespace Display.PUEHY
{
    public partial class PUEHY_ModyPracy : PUEHY_BasicPanel
    {
        private void InitializeComponentPart4()
        {
            this.xtraTabPageWSL1.Name = "xtraTabPageWSL1";
            this.xtraTabPageWSL1.Size = new System.Drawing.Size(875, 234);
            this.xtraTabPageWSL1.Text = "Wzorzec wydruku nagłówka";
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditPustaLiniaL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditKreskiL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditZmiennaUniwersalna3L1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditZmiennaUniwersalna2L1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditZmiennaUniwersalna1L1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditNumerPartiiL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditNumerSeriiL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditOpakowanieL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditTowarL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditMagazynZrodlowyL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditMagazynDocelowyL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditKontrahentL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditOperatorL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditNumerFabrycznyL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditTypWagiL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditCzasL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditDataL1);
            this.kbPanelWSL1.Controls.Add(this.kbCheckEditModPracyL1);
            this.kbPanelWSL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWSL1.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWSL1.Name = "kbPanelWSL1";
            this.kbPanelWSL1.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWSL1.Size = new System.Drawing.Size(875, 234);
            this.kbPanelWSL1.SpacingX = 6;
            this.kbPanelWSL1.SpacingY = 6;
            this.kbPanelWSL1.TabIndex = 6;
            // 
            // kbCheckEditPustaLiniaL1
            // 
            this.kbCheckEditPustaLiniaL1.Checked = false;
            this.kbCheckEditPustaLiniaL1.ControlHeight = 20;
            this.kbCheckEditPustaLiniaL1.ControlWidth = 20;
            this.kbCheckEditPustaLiniaL1.LabelText = "Pusta linia:";
            this.kbCheckEditPustaLiniaL1.Location = new System.Drawing.Point(320, 36);
            this.kbCheckEditPustaLiniaL1.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditPustaLiniaL1.Name = "kbCheckEditPustaLiniaL1";
            this.kbCheckEditPustaLiniaL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditPustaLiniaL1.TabIndex = 23;
            // 
            // kbCheckEditKreskiL1
            // 
            this.kbCheckEditKreskiL1.Checked = false;
            this.kbCheckEditKreskiL1.ControlHeight = 20;
            this.kbCheckEditKreskiL1.ControlWidth = 20;
            this.kbCheckEditKreskiL1.LabelText = "Kreski:";
            this.kbCheckEditKreskiL1.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditKreskiL1.MinimumSize = new System.Drawing.Size(63, 20);
            this.kbCheckEditKreskiL1.Name = "kbCheckEditKreskiL1";
            this.kbCheckEditKreskiL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditKreskiL1.TabIndex = 0;
            // 
            // kbCheckEditZmiennaUniwersalna3L1
            // 
            this.kbCheckEditZmiennaUniwersalna3L1.Checked = false;
            this.kbCheckEditZmiennaUniwersalna3L1.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna3L1.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna3L1.LabelText = "Zmienna uniwersalna 3:";
            this.kbCheckEditZmiennaUniwersalna3L1.Location = new System.Drawing.Point(320, 10);
            this.kbCheckEditZmiennaUniwersalna3L1.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3L1.Name = "kbCheckEditZmiennaUniwersalna3L1";
            this.kbCheckEditZmiennaUniwersalna3L1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3L1.TabIndex = 15;
            // 
            // kbCheckEditZmiennaUniwersalna2L1
            // 
            this.kbCheckEditZmiennaUniwersalna2L1.Checked = false;
            this.kbCheckEditZmiennaUniwersalna2L1.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna2L1.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna2L1.LabelText = "Zmienna uniwersalna 2:";
            this.kbCheckEditZmiennaUniwersalna2L1.Location = new System.Drawing.Point(165, 192);
            this.kbCheckEditZmiennaUniwersalna2L1.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2L1.Name = "kbCheckEditZmiennaUniwersalna2L1";
            this.kbCheckEditZmiennaUniwersalna2L1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2L1.TabIndex = 14;
            // 
            // kbCheckEditZmiennaUniwersalna1L1
            // 
            this.kbCheckEditZmiennaUniwersalna1L1.Checked = false;
            this.kbCheckEditZmiennaUniwersalna1L1.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna1L1.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna1L1.LabelText = "Zmienna uniwersalna 1:";
            this.kbCheckEditZmiennaUniwersalna1L1.Location = new System.Drawing.Point(165, 166);
            this.kbCheckEditZmiennaUniwersalna1L1.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1L1.Name = "kbCheckEditZmiennaUniwersalna1L1";
            this.kbCheckEditZmiennaUniwersalna1L1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1L1.TabIndex = 13;
            // 
            // kbCheckEditNumerPartiiL1
            // 
            this.kbCheckEditNumerPartiiL1.Checked = false;
            this.kbCheckEditNumerPartiiL1.ControlHeight = 20;
            this.kbCheckEditNumerPartiiL1.ControlWidth = 20;
            this.kbCheckEditNumerPartiiL1.LabelText = "Numer partii:";
            this.kbCheckEditNumerPartiiL1.Location = new System.Drawing.Point(165, 140);
            this.kbCheckEditNumerPartiiL1.MinimumSize = new System.Drawing.Size(95, 20);
            this.kbCheckEditNumerPartiiL1.Name = "kbCheckEditNumerPartiiL1";
            this.kbCheckEditNumerPartiiL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerPartiiL1.TabIndex = 12;
            // 
            // kbCheckEditNumerSeriiL1
            // 
            this.kbCheckEditNumerSeriiL1.Checked = false;
            this.kbCheckEditNumerSeriiL1.ControlHeight = 20;
            this.kbCheckEditNumerSeriiL1.ControlWidth = 20;
            this.kbCheckEditNumerSeriiL1.LabelText = "Numer serii:";
            this.kbCheckEditNumerSeriiL1.Location = new System.Drawing.Point(165, 114);
            this.kbCheckEditNumerSeriiL1.MinimumSize = new System.Drawing.Size(90, 20);
            this.kbCheckEditNumerSeriiL1.Name = "kbCheckEditNumerSeriiL1";
            this.kbCheckEditNumerSeriiL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerSeriiL1.TabIndex = 11;
            // 
            // kbCheckEditOpakowanieL1
            // 
            this.kbCheckEditOpakowanieL1.Checked = false;
            this.kbCheckEditOpakowanieL1.ControlHeight = 20;
            this.kbCheckEditOpakowanieL1.ControlWidth = 20;
            this.kbCheckEditOpakowanieL1.LabelText = "Opakowanie:";
            this.kbCheckEditOpakowanieL1.Location = new System.Drawing.Point(165, 88);
            this.kbCheckEditOpakowanieL1.MinimumSize = new System.Drawing.Size(94, 20);
            this.kbCheckEditOpakowanieL1.Name = "kbCheckEditOpakowanieL1";
            this.kbCheckEditOpakowanieL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditOpakowanieL1.TabIndex = 10;
            // 
            // kbCheckEditTowarL1
            // 
            this.kbCheckEditTowarL1.Checked = false;
            this.kbCheckEditTowarL1.ControlHeight = 20;
            this.kbCheckEditTowarL1.ControlWidth = 20;
            this.kbCheckEditTowarL1.LabelText = "Towar:";
            this.kbCheckEditTowarL1.Location = new System.Drawing.Point(165, 62);
            this.kbCheckEditTowarL1.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditTowarL1.Name = "kbCheckEditTowarL1";
            this.kbCheckEditTowarL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTowarL1.TabIndex = 9;
            // 
            // kbCheckEditMagazynZrodlowyL1
            // 
            this.kbCheckEditMagazynZrodlowyL1.Checked = false;
            this.kbCheckEditMagazynZrodlowyL1.ControlHeight = 20;
            this.kbCheckEditMagazynZrodlowyL1.ControlWidth = 20;
            this.kbCheckEditMagazynZrodlowyL1.LabelText = "Magazyn źródłowy:";
            this.kbCheckEditMagazynZrodlowyL1.Location = new System.Drawing.Point(165, 36);
            this.kbCheckEditMagazynZrodlowyL1.MinimumSize = new System.Drawing.Size(125, 20);
            this.kbCheckEditMagazynZrodlowyL1.Name = "kbCheckEditMagazynZrodlowyL1";
            this.kbCheckEditMagazynZrodlowyL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynZrodlowyL1.TabIndex = 8;
            // 
            // kbCheckEditMagazynDocelowyL1
            // 
            this.kbCheckEditMagazynDocelowyL1.Checked = false;
            this.kbCheckEditMagazynDocelowyL1.ControlHeight = 20;
            this.kbCheckEditMagazynDocelowyL1.ControlWidth = 20;
            this.kbCheckEditMagazynDocelowyL1.LabelText = "Magazyn docelowy:";
            this.kbCheckEditMagazynDocelowyL1.Location = new System.Drawing.Point(165, 10);
            this.kbCheckEditMagazynDocelowyL1.MinimumSize = new System.Drawing.Size(127, 20);
            this.kbCheckEditMagazynDocelowyL1.Name = "kbCheckEditMagazynDocelowyL1";
            this.kbCheckEditMagazynDocelowyL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynDocelowyL1.TabIndex = 7;
            // 
            // kbCheckEditKontrahentL1
            // 
            this.kbCheckEditKontrahentL1.Checked = false;
            this.kbCheckEditKontrahentL1.ControlHeight = 20;
            this.kbCheckEditKontrahentL1.ControlWidth = 20;
            this.kbCheckEditKontrahentL1.LabelText = "Kontrahent";
            this.kbCheckEditKontrahentL1.Location = new System.Drawing.Point(10, 192);
            this.kbCheckEditKontrahentL1.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditKontrahentL1.Name = "kbCheckEditKontrahentL1";
            this.kbCheckEditKontrahentL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditKontrahentL1.TabIndex = 6;
            // 
            // kbCheckEditOperatorL1
            // 
            this.kbCheckEditOperatorL1.Checked = false;
            this.kbCheckEditOperatorL1.ControlHeight = 20;
            this.kbCheckEditOperatorL1.ControlWidth = 20;
            this.kbCheckEditOperatorL1.LabelText = "Operator";
            this.kbCheckEditOperatorL1.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditOperatorL1.MinimumSize = new System.Drawing.Size(73, 20);
            this.kbCheckEditOperatorL1.Name = "kbCheckEditOperatorL1";
            this.kbCheckEditOperatorL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditOperatorL1.TabIndex = 5;
            // 
            // kbCheckEditNumerFabrycznyL1
            // 
            this.kbCheckEditNumerFabrycznyL1.Checked = false;
            this.kbCheckEditNumerFabrycznyL1.ControlHeight = 20;
            this.kbCheckEditNumerFabrycznyL1.ControlWidth = 20;
            this.kbCheckEditNumerFabrycznyL1.LabelText = "Numer fabryczny:";
            this.kbCheckEditNumerFabrycznyL1.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditNumerFabrycznyL1.MinimumSize = new System.Drawing.Size(118, 20);
            this.kbCheckEditNumerFabrycznyL1.Name = "kbCheckEditNumerFabrycznyL1";
            this.kbCheckEditNumerFabrycznyL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerFabrycznyL1.TabIndex = 4;
            // 
            // kbCheckEditTypWagiL1
            // 
            this.kbCheckEditTypWagiL1.Checked = false;
            this.kbCheckEditTypWagiL1.ControlHeight = 20;
            this.kbCheckEditTypWagiL1.ControlWidth = 20;
            this.kbCheckEditTypWagiL1.LabelText = "Typ wagi:";
            this.kbCheckEditTypWagiL1.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditTypWagiL1.MinimumSize = new System.Drawing.Size(78, 20);
            this.kbCheckEditTypWagiL1.Name = "kbCheckEditTypWagiL1";
            this.kbCheckEditTypWagiL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTypWagiL1.TabIndex = 3;
            // 
            // kbCheckEditCzasL1
            // 
            this.kbCheckEditCzasL1.Checked = false;
            this.kbCheckEditCzasL1.ControlHeight = 20;
            this.kbCheckEditCzasL1.ControlWidth = 20;
            this.kbCheckEditCzasL1.LabelText = "Czas:";
            this.kbCheckEditCzasL1.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditCzasL1.MinimumSize = new System.Drawing.Size(56, 20);
            this.kbCheckEditCzasL1.Name = "kbCheckEditCzasL1";
            this.kbCheckEditCzasL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditCzasL1.TabIndex = 2;
            // 
            // kbCheckEditDataL1
            // 
            this.kbCheckEditDataL1.Checked = false;
            this.kbCheckEditDataL1.ControlHeight = 20;
            this.kbCheckEditDataL1.ControlWidth = 20;
            this.kbCheckEditDataL1.LabelText = "Data:";
            this.kbCheckEditDataL1.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditDataL1.MinimumSize = new System.Drawing.Size(57, 20);
            this.kbCheckEditDataL1.Name = "kbCheckEditDataL1";
            this.kbCheckEditDataL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditDataL1.TabIndex = 1;
            // 
            // kbCheckEditModPracyL1
            // 
            this.kbCheckEditModPracyL1.Checked = false;
            this.kbCheckEditModPracyL1.ControlHeight = 20;
            this.kbCheckEditModPracyL1.ControlWidth = 20;
            this.kbCheckEditModPracyL1.LabelText = "Mod pracy:";
            this.kbCheckEditModPracyL1.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditModPracyL1.MinimumSize = new System.Drawing.Size(85, 20);
            this.kbCheckEditModPracyL1.Name = "kbCheckEditModPracyL1";
            this.kbCheckEditModPracyL1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditModPracyL1.TabIndex = 0;
            // 
            // xtraTabPageWSL2
            // 
            this.xtraTabPageWSL2.Controls.Add(this.kbPanelWSL2);
            this.xtraTabPageWSL2.Controls.Add(this.kbPanelWSL21);
            this.xtraTabPageWSL2.Name = "xtraTabPageWSL2";
            this.xtraTabPageWSL2.Size = new System.Drawing.Size(875, 234);
            this.xtraTabPageWSL2.Text = "Wzorzec wydruku ważenia";
            // 
            // kbPanelWSL2
            // 
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditMasaWzorcaL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditAktualnyWynikL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditMasaL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditBruttoL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditTaraL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditNettoL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditLiczbaPomiarowL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditZmiennaUniwersalna3L2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditZmiennaUniwersalna2L2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditZmiennaUniwersalna1L2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditNumerPartiiL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditNumerSeriiL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditOpakowanieL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditTowarL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditMagazynZrodlowyL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditMagazynDocelowyL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditKontrahentL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditCzasL2);
            this.kbPanelWSL2.Controls.Add(this.kbCheckEditDataL2);
            this.kbPanelWSL2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWSL2.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWSL2.Name = "kbPanelWSL2";
            this.kbPanelWSL2.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWSL2.Size = new System.Drawing.Size(875, 120);
            this.kbPanelWSL2.SpacingX = 6;
            this.kbPanelWSL2.SpacingY = 6;
            this.kbPanelWSL2.TabIndex = 6;
            // 
            // kbCheckEditMasaWzorcaL2
            // 
            this.kbCheckEditMasaWzorcaL2.Checked = false;
            this.kbCheckEditMasaWzorcaL2.ControlHeight = 20;
            this.kbCheckEditMasaWzorcaL2.ControlWidth = 20;
            this.kbCheckEditMasaWzorcaL2.LabelText = "Masa wzorca:";
            this.kbCheckEditMasaWzorcaL2.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditMasaWzorcaL2.MinimumSize = new System.Drawing.Size(97, 20);
            this.kbCheckEditMasaWzorcaL2.Name = "kbCheckEditMasaWzorcaL2";
            this.kbCheckEditMasaWzorcaL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMasaWzorcaL2.TabIndex = 0;
            // 
            // kbCheckEditAktualnyWynikL2
            // 
            this.kbCheckEditAktualnyWynikL2.Checked = false;
            this.kbCheckEditAktualnyWynikL2.ControlHeight = 20;
            this.kbCheckEditAktualnyWynikL2.ControlWidth = 20;
            this.kbCheckEditAktualnyWynikL2.LabelText = "Aktualny wynik:";
            this.kbCheckEditAktualnyWynikL2.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditAktualnyWynikL2.MinimumSize = new System.Drawing.Size(108, 20);
            this.kbCheckEditAktualnyWynikL2.Name = "kbCheckEditAktualnyWynikL2";
            this.kbCheckEditAktualnyWynikL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditAktualnyWynikL2.TabIndex = 0;
            // 
            // kbCheckEditMasaL2
            // 
            this.kbCheckEditMasaL2.Checked = false;
            this.kbCheckEditMasaL2.ControlHeight = 20;
            this.kbCheckEditMasaL2.ControlWidth = 20;
            this.kbCheckEditMasaL2.LabelText = "Masa:";
            this.kbCheckEditMasaL2.Location = new System.Drawing.Point(630, 62);
            this.kbCheckEditMasaL2.MinimumSize = new System.Drawing.Size(59, 20);
            this.kbCheckEditMasaL2.Name = "kbCheckEditMasaL2";
            this.kbCheckEditMasaL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMasaL2.TabIndex = 24;
            // 
            // kbCheckEditBruttoL2
            // 
            this.kbCheckEditBruttoL2.Checked = false;
            this.kbCheckEditBruttoL2.ControlHeight = 20;
            this.kbCheckEditBruttoL2.ControlWidth = 20;
            this.kbCheckEditBruttoL2.LabelText = "Brutto:";
            this.kbCheckEditBruttoL2.Location = new System.Drawing.Point(630, 36);
            this.kbCheckEditBruttoL2.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditBruttoL2.Name = "kbCheckEditBruttoL2";
            this.kbCheckEditBruttoL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditBruttoL2.TabIndex = 23;
            // 
            // kbCheckEditTaraL2
            // 
            this.kbCheckEditTaraL2.Checked = false;
            this.kbCheckEditTaraL2.ControlHeight = 20;
            this.kbCheckEditTaraL2.ControlWidth = 20;
            this.kbCheckEditTaraL2.LabelText = "Tara:";
            this.kbCheckEditTaraL2.Location = new System.Drawing.Point(630, 10);
            this.kbCheckEditTaraL2.MinimumSize = new System.Drawing.Size(56, 20);
            this.kbCheckEditTaraL2.Name = "kbCheckEditTaraL2";
            this.kbCheckEditTaraL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTaraL2.TabIndex = 22;
            // 
            // kbCheckEditNettoL2
            // 
            this.kbCheckEditNettoL2.Checked = false;
            this.kbCheckEditNettoL2.ControlHeight = 20;
            this.kbCheckEditNettoL2.ControlWidth = 20;
            this.kbCheckEditNettoL2.LabelText = "Netto:";
            this.kbCheckEditNettoL2.Location = new System.Drawing.Point(475, 88);
            this.kbCheckEditNettoL2.MinimumSize = new System.Drawing.Size(60, 20);
            this.kbCheckEditNettoL2.Name = "kbCheckEditNettoL2";
            this.kbCheckEditNettoL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNettoL2.TabIndex = 21;
            // 
            // kbCheckEditLiczbaPomiarowL2
            // 
            this.kbCheckEditLiczbaPomiarowL2.Checked = false;
            this.kbCheckEditLiczbaPomiarowL2.ControlHeight = 20;
            this.kbCheckEditLiczbaPomiarowL2.ControlWidth = 20;
            this.kbCheckEditLiczbaPomiarowL2.LabelText = "Liczba pomiarów:";
            this.kbCheckEditLiczbaPomiarowL2.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditLiczbaPomiarowL2.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbCheckEditLiczbaPomiarowL2.Name = "kbCheckEditLiczbaPomiarowL2";
            this.kbCheckEditLiczbaPomiarowL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditLiczbaPomiarowL2.TabIndex = 1;
            // 
            // kbCheckEditZmiennaUniwersalna3L2
            // 
            this.kbCheckEditZmiennaUniwersalna3L2.Checked = false;
            this.kbCheckEditZmiennaUniwersalna3L2.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna3L2.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna3L2.LabelText = "Zmienna uniwersalna 3:";
            this.kbCheckEditZmiennaUniwersalna3L2.Location = new System.Drawing.Point(475, 62);
            this.kbCheckEditZmiennaUniwersalna3L2.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3L2.Name = "kbCheckEditZmiennaUniwersalna3L2";
            this.kbCheckEditZmiennaUniwersalna3L2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3L2.TabIndex = 15;
            // 
            // kbCheckEditZmiennaUniwersalna2L2
            // 
            this.kbCheckEditZmiennaUniwersalna2L2.Checked = false;
            this.kbCheckEditZmiennaUniwersalna2L2.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna2L2.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna2L2.LabelText = "Zmienna uniwersalna 2:";
            this.kbCheckEditZmiennaUniwersalna2L2.Location = new System.Drawing.Point(475, 36);
            this.kbCheckEditZmiennaUniwersalna2L2.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2L2.Name = "kbCheckEditZmiennaUniwersalna2L2";
            this.kbCheckEditZmiennaUniwersalna2L2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2L2.TabIndex = 14;
            // 
            // kbCheckEditZmiennaUniwersalna1L2
            // 
            this.kbCheckEditZmiennaUniwersalna1L2.Checked = false;
            this.kbCheckEditZmiennaUniwersalna1L2.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna1L2.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna1L2.LabelText = "Zmienna uniwersalna 1:";
            this.kbCheckEditZmiennaUniwersalna1L2.Location = new System.Drawing.Point(475, 10);
            this.kbCheckEditZmiennaUniwersalna1L2.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1L2.Name = "kbCheckEditZmiennaUniwersalna1L2";
            this.kbCheckEditZmiennaUniwersalna1L2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1L2.TabIndex = 13;
            // 
            // kbCheckEditNumerPartiiL2
            // 
            this.kbCheckEditNumerPartiiL2.Checked = false;
            this.kbCheckEditNumerPartiiL2.ControlHeight = 20;
            this.kbCheckEditNumerPartiiL2.ControlWidth = 20;
            this.kbCheckEditNumerPartiiL2.LabelText = "Numer partii:";
            this.kbCheckEditNumerPartiiL2.Location = new System.Drawing.Point(320, 88);
            this.kbCheckEditNumerPartiiL2.MinimumSize = new System.Drawing.Size(95, 20);
            this.kbCheckEditNumerPartiiL2.Name = "kbCheckEditNumerPartiiL2";
            this.kbCheckEditNumerPartiiL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerPartiiL2.TabIndex = 12;
            // 
            // kbCheckEditNumerSeriiL2
            // 
            this.kbCheckEditNumerSeriiL2.Checked = false;
            this.kbCheckEditNumerSeriiL2.ControlHeight = 20;
            this.kbCheckEditNumerSeriiL2.ControlWidth = 20;
            this.kbCheckEditNumerSeriiL2.LabelText = "Numer serii:";
            this.kbCheckEditNumerSeriiL2.Location = new System.Drawing.Point(320, 62);
            this.kbCheckEditNumerSeriiL2.MinimumSize = new System.Drawing.Size(90, 20);
            this.kbCheckEditNumerSeriiL2.Name = "kbCheckEditNumerSeriiL2";
            this.kbCheckEditNumerSeriiL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerSeriiL2.TabIndex = 11;
            // 
            // kbCheckEditOpakowanieL2
            // 
            this.kbCheckEditOpakowanieL2.Checked = false;
            this.kbCheckEditOpakowanieL2.ControlHeight = 20;
            this.kbCheckEditOpakowanieL2.ControlWidth = 20;
            this.kbCheckEditOpakowanieL2.LabelText = "Opakowanie:";
            this.kbCheckEditOpakowanieL2.Location = new System.Drawing.Point(320, 36);
            this.kbCheckEditOpakowanieL2.MinimumSize = new System.Drawing.Size(94, 20);
            this.kbCheckEditOpakowanieL2.Name = "kbCheckEditOpakowanieL2";
            this.kbCheckEditOpakowanieL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditOpakowanieL2.TabIndex = 10;
            // 
            // kbCheckEditTowarL2
            // 
            this.kbCheckEditTowarL2.Checked = false;
            this.kbCheckEditTowarL2.ControlHeight = 20;
            this.kbCheckEditTowarL2.ControlWidth = 20;
            this.kbCheckEditTowarL2.LabelText = "Towar:";
            this.kbCheckEditTowarL2.Location = new System.Drawing.Point(320, 10);
            this.kbCheckEditTowarL2.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditTowarL2.Name = "kbCheckEditTowarL2";
            this.kbCheckEditTowarL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTowarL2.TabIndex = 9;
            // 
            // kbCheckEditMagazynZrodlowyL2
            // 
            this.kbCheckEditMagazynZrodlowyL2.Checked = false;
            this.kbCheckEditMagazynZrodlowyL2.ControlHeight = 20;
            this.kbCheckEditMagazynZrodlowyL2.ControlWidth = 20;
            this.kbCheckEditMagazynZrodlowyL2.LabelText = "Magazyn źródłowy:";
            this.kbCheckEditMagazynZrodlowyL2.Location = new System.Drawing.Point(165, 88);
            this.kbCheckEditMagazynZrodlowyL2.MinimumSize = new System.Drawing.Size(125, 20);
            this.kbCheckEditMagazynZrodlowyL2.Name = "kbCheckEditMagazynZrodlowyL2";
            this.kbCheckEditMagazynZrodlowyL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynZrodlowyL2.TabIndex = 8;
            // 
            // kbCheckEditMagazynDocelowyL2
            // 
            this.kbCheckEditMagazynDocelowyL2.Checked = false;
            this.kbCheckEditMagazynDocelowyL2.ControlHeight = 20;
            this.kbCheckEditMagazynDocelowyL2.ControlWidth = 20;
            this.kbCheckEditMagazynDocelowyL2.LabelText = "Magazyn docelowy:";
            this.kbCheckEditMagazynDocelowyL2.Location = new System.Drawing.Point(165, 62);
            this.kbCheckEditMagazynDocelowyL2.MinimumSize = new System.Drawing.Size(127, 20);
            this.kbCheckEditMagazynDocelowyL2.Name = "kbCheckEditMagazynDocelowyL2";
            this.kbCheckEditMagazynDocelowyL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynDocelowyL2.TabIndex = 7;
            // 
            // kbCheckEditKontrahentL2
            // 
            this.kbCheckEditKontrahentL2.Checked = false;
            this.kbCheckEditKontrahentL2.ControlHeight = 20;
            this.kbCheckEditKontrahentL2.ControlWidth = 20;
            this.kbCheckEditKontrahentL2.LabelText = "Kontrahent";
            this.kbCheckEditKontrahentL2.Location = new System.Drawing.Point(165, 36);
            this.kbCheckEditKontrahentL2.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditKontrahentL2.Name = "kbCheckEditKontrahentL2";
            this.kbCheckEditKontrahentL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditKontrahentL2.TabIndex = 6;
            // 
            // kbCheckEditCzasL2
            // 
            this.kbCheckEditCzasL2.Checked = false;
            this.kbCheckEditCzasL2.ControlHeight = 20;
            this.kbCheckEditCzasL2.ControlWidth = 20;
            this.kbCheckEditCzasL2.LabelText = "Czas:";
            this.kbCheckEditCzasL2.Location = new System.Drawing.Point(165, 10);
            this.kbCheckEditCzasL2.MinimumSize = new System.Drawing.Size(56, 20);
            this.kbCheckEditCzasL2.Name = "kbCheckEditCzasL2";
            this.kbCheckEditCzasL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditCzasL2.TabIndex = 2;
            // 
            // kbCheckEditDataL2
            // 
            this.kbCheckEditDataL2.Checked = false;
            this.kbCheckEditDataL2.ControlHeight = 20;
            this.kbCheckEditDataL2.ControlWidth = 20;
            this.kbCheckEditDataL2.LabelText = "Data:";
            this.kbCheckEditDataL2.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditDataL2.MinimumSize = new System.Drawing.Size(57, 20);
            this.kbCheckEditDataL2.Name = "kbCheckEditDataL2";
            this.kbCheckEditDataL2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditDataL2.TabIndex = 1;
            // 
            // kbPanelWSL21
            // 
            this.kbPanelWSL21.Controls.Add(this.kbMemoControlWzorzecWydrukuWazeniaL2);
            this.kbPanelWSL21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kbPanelWSL21.Location = new System.Drawing.Point(0, 120);
            this.kbPanelWSL21.Name = "kbPanelWSL21";
            this.kbPanelWSL21.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.kbPanelWSL21.Size = new System.Drawing.Size(875, 114);
            this.kbPanelWSL21.SpacingX = 6;
            this.kbPanelWSL21.SpacingY = 6;
            this.kbPanelWSL21.TabIndex = 7;
            // 
            // kbMemoControlWzorzecWydrukuWazeniaL2
            // 
            this.kbMemoControlWzorzecWydrukuWazeniaL2.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWydrukuWazeniaL2.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWydrukuWazeniaL2.ControlHeight = 100;
            this.kbMemoControlWzorzecWydrukuWazeniaL2.ControlWidth = 250;
            this.kbMemoControlWzorzecWydrukuWazeniaL2.LabelText = "Wzorzec wydruku ważenia:";
            this.kbMemoControlWzorzecWydrukuWazeniaL2.Location = new System.Drawing.Point(10, 0);
            this.kbMemoControlWzorzecWydrukuWazeniaL2.MinimumSize = new System.Drawing.Size(395, 100);
            this.kbMemoControlWzorzecWydrukuWazeniaL2.Name = "kbMemoControlWzorzecWydrukuWazeniaL2";
            this.kbMemoControlWzorzecWydrukuWazeniaL2.Size = new System.Drawing.Size(395, 100);
            this.kbMemoControlWzorzecWydrukuWazeniaL2.TabIndex = 0;
            this.kbMemoControlWzorzecWydrukuWazeniaL2.TextValue = "";
            // 
            // xtraTabPageWSL3
            // 
            this.xtraTabPageWSL3.Controls.Add(this.kbPanelWSL3);
            this.xtraTabPageWSL3.Name = "xtraTabPageWSL3";
            this.xtraTabPageWSL3.Size = new System.Drawing.Size(875, 234);
            this.xtraTabPageWSL3.Text = "Wzorzec wydruku stopki";
            // 
            // kbPanelWSL3
            // 
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditPodpisL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditPustaLiniaL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditKreskiL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditOdchylenieStandardoweL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditMaxL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditMinL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditSredniaL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditSumaL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditLiczbaPomiarowL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditZmiennaUniwersalna3L3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditZmiennaUniwersalna2L3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditZmiennaUniwersalna1L3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditNumerPartiiL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditNumerSeriiL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditOpakowanieL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditTowarL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditMagazynZrodlowyL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditMagazynDocelowyL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditKontrahentL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditOperatorL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditNumerFabrycznyL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditTypWagiL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditCzasL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditDataL3);
            this.kbPanelWSL3.Controls.Add(this.kbCheckEditModPracyL3);
            this.kbPanelWSL3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWSL3.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWSL3.Name = "kbPanelWSL3";
            this.kbPanelWSL3.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWSL3.Size = new System.Drawing.Size(875, 234);
            this.kbPanelWSL3.SpacingX = 6;
            this.kbPanelWSL3.SpacingY = 6;
            this.kbPanelWSL3.TabIndex = 0;
            // 
            // kbCheckEditPodpisL3
            // 
            this.kbCheckEditPodpisL3.Checked = false;
            this.kbCheckEditPodpisL3.ControlHeight = 20;
            this.kbCheckEditPodpisL3.ControlWidth = 20;
            this.kbCheckEditPodpisL3.LabelText = "Podpis:";
            this.kbCheckEditPodpisL3.Location = new System.Drawing.Point(496, 10);
            this.kbCheckEditPodpisL3.MinimumSize = new System.Drawing.Size(66, 20);
            this.kbCheckEditPodpisL3.Name = "kbCheckEditPodpisL3";
            this.kbCheckEditPodpisL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditPodpisL3.TabIndex = 24;
            // 
            // kbCheckEditPustaLiniaL3
            // 
            this.kbCheckEditPustaLiniaL3.Checked = false;
            this.kbCheckEditPustaLiniaL3.ControlHeight = 20;
            this.kbCheckEditPustaLiniaL3.ControlWidth = 20;
            this.kbCheckEditPustaLiniaL3.LabelText = "Pusta linia:";
            this.kbCheckEditPustaLiniaL3.Location = new System.Drawing.Point(334, 192);
            this.kbCheckEditPustaLiniaL3.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditPustaLiniaL3.Name = "kbCheckEditPustaLiniaL3";
            this.kbCheckEditPustaLiniaL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditPustaLiniaL3.TabIndex = 23;
            // 
            // kbCheckEditKreskiL3
            // 
            this.kbCheckEditKreskiL3.Checked = false;
            this.kbCheckEditKreskiL3.ControlHeight = 20;
            this.kbCheckEditKreskiL3.ControlWidth = 20;
            this.kbCheckEditKreskiL3.LabelText = "Kreski:";
            this.kbCheckEditKreskiL3.Location = new System.Drawing.Point(334, 166);
            this.kbCheckEditKreskiL3.MinimumSize = new System.Drawing.Size(63, 20);
            this.kbCheckEditKreskiL3.Name = "kbCheckEditKreskiL3";
            this.kbCheckEditKreskiL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditKreskiL3.TabIndex = 22;
            // 
            // kbCheckEditOdchylenieStandardoweL3
            // 
            this.kbCheckEditOdchylenieStandardoweL3.Checked = false;
            this.kbCheckEditOdchylenieStandardoweL3.ControlHeight = 20;
            this.kbCheckEditOdchylenieStandardoweL3.ControlWidth = 20;
            this.kbCheckEditOdchylenieStandardoweL3.LabelText = "Odchylenie standardowe:";
            this.kbCheckEditOdchylenieStandardoweL3.Location = new System.Drawing.Point(334, 140);
            this.kbCheckEditOdchylenieStandardoweL3.MinimumSize = new System.Drawing.Size(156, 20);
            this.kbCheckEditOdchylenieStandardoweL3.Name = "kbCheckEditOdchylenieStandardoweL3";
            this.kbCheckEditOdchylenieStandardoweL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditOdchylenieStandardoweL3.TabIndex = 21;
            // 
            // kbCheckEditMaxL3
            // 
            this.kbCheckEditMaxL3.Checked = false;
            this.kbCheckEditMaxL3.ControlHeight = 20;
            this.kbCheckEditMaxL3.ControlWidth = 20;
            this.kbCheckEditMaxL3.LabelText = "Max:";
            this.kbCheckEditMaxL3.Location = new System.Drawing.Point(334, 114);
            this.kbCheckEditMaxL3.MinimumSize = new System.Drawing.Size(53, 20);
            this.kbCheckEditMaxL3.Name = "kbCheckEditMaxL3";
            this.kbCheckEditMaxL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditMaxL3.TabIndex = 20;
            // 
            // kbCheckEditMinL3
            // 
            this.kbCheckEditMinL3.Checked = false;
            this.kbCheckEditMinL3.ControlHeight = 20;
            this.kbCheckEditMinL3.ControlWidth = 20;
            this.kbCheckEditMinL3.LabelText = "Min:";
            this.kbCheckEditMinL3.Location = new System.Drawing.Point(334, 88);
            this.kbCheckEditMinL3.MinimumSize = new System.Drawing.Size(51, 20);
            this.kbCheckEditMinL3.Name = "kbCheckEditMinL3";
            this.kbCheckEditMinL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditMinL3.TabIndex = 19;
            // 
            // kbCheckEditSredniaL3
            // 
            this.kbCheckEditSredniaL3.Checked = false;
            this.kbCheckEditSredniaL3.ControlHeight = 20;
            this.kbCheckEditSredniaL3.ControlWidth = 20;
            this.kbCheckEditSredniaL3.LabelText = "Średnia:";
            this.kbCheckEditSredniaL3.Location = new System.Drawing.Point(334, 62);
            this.kbCheckEditSredniaL3.MinimumSize = new System.Drawing.Size(71, 20);
            this.kbCheckEditSredniaL3.Name = "kbCheckEditSredniaL3";
            this.kbCheckEditSredniaL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditSredniaL3.TabIndex = 18;
            // 
            // kbCheckEditSumaL3
            // 
            this.kbCheckEditSumaL3.Checked = false;
            this.kbCheckEditSumaL3.ControlHeight = 20;
            this.kbCheckEditSumaL3.ControlWidth = 20;
            this.kbCheckEditSumaL3.LabelText = "Suma:";
            this.kbCheckEditSumaL3.Location = new System.Drawing.Point(334, 36);
            this.kbCheckEditSumaL3.MinimumSize = new System.Drawing.Size(61, 20);
            this.kbCheckEditSumaL3.Name = "kbCheckEditSumaL3";
            this.kbCheckEditSumaL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditSumaL3.TabIndex = 17;
            // 
            // kbCheckEditLiczbaPomiarowL3
            // 
            this.kbCheckEditLiczbaPomiarowL3.Checked = false;
            this.kbCheckEditLiczbaPomiarowL3.ControlHeight = 20;
            this.kbCheckEditLiczbaPomiarowL3.ControlWidth = 20;
            this.kbCheckEditLiczbaPomiarowL3.LabelText = "Liczba pomiarów:";
            this.kbCheckEditLiczbaPomiarowL3.Location = new System.Drawing.Point(334, 10);
            this.kbCheckEditLiczbaPomiarowL3.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbCheckEditLiczbaPomiarowL3.Name = "kbCheckEditLiczbaPomiarowL3";
            this.kbCheckEditLiczbaPomiarowL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditLiczbaPomiarowL3.TabIndex = 16;
            // 
            // kbCheckEditZmiennaUniwersalna3L3
            // 
            this.kbCheckEditZmiennaUniwersalna3L3.Checked = false;
            this.kbCheckEditZmiennaUniwersalna3L3.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna3L3.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna3L3.LabelText = "Zmienna uniwersalna 3:";
            this.kbCheckEditZmiennaUniwersalna3L3.Location = new System.Drawing.Point(172, 192);
            this.kbCheckEditZmiennaUniwersalna3L3.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3L3.Name = "kbCheckEditZmiennaUniwersalna3L3";
            this.kbCheckEditZmiennaUniwersalna3L3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditZmiennaUniwersalna3L3.TabIndex = 15;
            // 
            // kbCheckEditZmiennaUniwersalna2L3
            // 
            this.kbCheckEditZmiennaUniwersalna2L3.Checked = false;
            this.kbCheckEditZmiennaUniwersalna2L3.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna2L3.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna2L3.LabelText = "Zmienna uniwersalna 2:";
            this.kbCheckEditZmiennaUniwersalna2L3.Location = new System.Drawing.Point(172, 166);
            this.kbCheckEditZmiennaUniwersalna2L3.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2L3.Name = "kbCheckEditZmiennaUniwersalna2L3";
            this.kbCheckEditZmiennaUniwersalna2L3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditZmiennaUniwersalna2L3.TabIndex = 14;
            // 
            // kbCheckEditZmiennaUniwersalna1L3
            // 
            this.kbCheckEditZmiennaUniwersalna1L3.Checked = false;
            this.kbCheckEditZmiennaUniwersalna1L3.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna1L3.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna1L3.LabelText = "Zmienna uniwersalna 1:";
            this.kbCheckEditZmiennaUniwersalna1L3.Location = new System.Drawing.Point(172, 140);
            this.kbCheckEditZmiennaUniwersalna1L3.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1L3.Name = "kbCheckEditZmiennaUniwersalna1L3";
            this.kbCheckEditZmiennaUniwersalna1L3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditZmiennaUniwersalna1L3.TabIndex = 13;
            // 
            // kbCheckEditNumerPartiiL3
            // 
            this.kbCheckEditNumerPartiiL3.Checked = false;
            this.kbCheckEditNumerPartiiL3.ControlHeight = 20;
            this.kbCheckEditNumerPartiiL3.ControlWidth = 20;
            this.kbCheckEditNumerPartiiL3.LabelText = "Numer partii:";
            this.kbCheckEditNumerPartiiL3.Location = new System.Drawing.Point(172, 114);
            this.kbCheckEditNumerPartiiL3.MinimumSize = new System.Drawing.Size(95, 20);
            this.kbCheckEditNumerPartiiL3.Name = "kbCheckEditNumerPartiiL3";
            this.kbCheckEditNumerPartiiL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditNumerPartiiL3.TabIndex = 12;
            // 
            // kbCheckEditNumerSeriiL3
            // 
            this.kbCheckEditNumerSeriiL3.Checked = false;
            this.kbCheckEditNumerSeriiL3.ControlHeight = 20;
            this.kbCheckEditNumerSeriiL3.ControlWidth = 20;
            this.kbCheckEditNumerSeriiL3.LabelText = "Numer serii:";
            this.kbCheckEditNumerSeriiL3.Location = new System.Drawing.Point(172, 88);
            this.kbCheckEditNumerSeriiL3.MinimumSize = new System.Drawing.Size(90, 20);
            this.kbCheckEditNumerSeriiL3.Name = "kbCheckEditNumerSeriiL3";
            this.kbCheckEditNumerSeriiL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditNumerSeriiL3.TabIndex = 11;
            // 
            // kbCheckEditOpakowanieL3
            // 
            this.kbCheckEditOpakowanieL3.Checked = false;
            this.kbCheckEditOpakowanieL3.ControlHeight = 20;
            this.kbCheckEditOpakowanieL3.ControlWidth = 20;
            this.kbCheckEditOpakowanieL3.LabelText = "Opakowanie:";
            this.kbCheckEditOpakowanieL3.Location = new System.Drawing.Point(172, 62);
            this.kbCheckEditOpakowanieL3.MinimumSize = new System.Drawing.Size(94, 20);
            this.kbCheckEditOpakowanieL3.Name = "kbCheckEditOpakowanieL3";
            this.kbCheckEditOpakowanieL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditOpakowanieL3.TabIndex = 10;
            // 
            // kbCheckEditTowarL3
            // 
            this.kbCheckEditTowarL3.Checked = false;
            this.kbCheckEditTowarL3.ControlHeight = 20;
            this.kbCheckEditTowarL3.ControlWidth = 20;
            this.kbCheckEditTowarL3.LabelText = "Towar:";
            this.kbCheckEditTowarL3.Location = new System.Drawing.Point(172, 36);
            this.kbCheckEditTowarL3.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditTowarL3.Name = "kbCheckEditTowarL3";
            this.kbCheckEditTowarL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditTowarL3.TabIndex = 9;
            // 
            // kbCheckEditMagazynZrodlowyL3
            // 
            this.kbCheckEditMagazynZrodlowyL3.Checked = false;
            this.kbCheckEditMagazynZrodlowyL3.ControlHeight = 20;
            this.kbCheckEditMagazynZrodlowyL3.ControlWidth = 20;
            this.kbCheckEditMagazynZrodlowyL3.LabelText = "Magazyn źródłowy:";
            this.kbCheckEditMagazynZrodlowyL3.Location = new System.Drawing.Point(172, 10);
            this.kbCheckEditMagazynZrodlowyL3.MinimumSize = new System.Drawing.Size(125, 20);
            this.kbCheckEditMagazynZrodlowyL3.Name = "kbCheckEditMagazynZrodlowyL3";
            this.kbCheckEditMagazynZrodlowyL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditMagazynZrodlowyL3.TabIndex = 8;
            // 
            // kbCheckEditMagazynDocelowyL3
            // 
            this.kbCheckEditMagazynDocelowyL3.Checked = false;
            this.kbCheckEditMagazynDocelowyL3.ControlHeight = 20;
        }
    }
}
