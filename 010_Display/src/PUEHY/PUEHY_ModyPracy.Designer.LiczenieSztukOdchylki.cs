using MiroVex;

namespace Display.PUEHY
{
    public partial class PUEHY_ModyPracy : PUEHY_BasicPanel
    {
        /// <summary>
        /// Rows sit 26 pixels apart: 20-pixel control height plus SpacingY 6.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // kbCheckEditMagazynDocelowyL3
            // 
            this.kbCheckEditMagazynDocelowyL3.ControlWidth = 20;
            this.kbCheckEditMagazynDocelowyL3.LabelText = "Magazyn docelowy:";
            this.kbCheckEditMagazynDocelowyL3.Location = new System.Drawing.Point(10, 192);
            this.kbCheckEditMagazynDocelowyL3.MinimumSize = new System.Drawing.Size(127, 20);
            this.kbCheckEditMagazynDocelowyL3.Name = "kbCheckEditMagazynDocelowyL3";
            this.kbCheckEditMagazynDocelowyL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditMagazynDocelowyL3.TabIndex = 7;
            // 
            // kbCheckEditKontrahentL3
            // 
            this.kbCheckEditKontrahentL3.Checked = false;
            this.kbCheckEditKontrahentL3.ControlHeight = 20;
            this.kbCheckEditKontrahentL3.ControlWidth = 20;
            this.kbCheckEditKontrahentL3.LabelText = "Kontrahent";
            this.kbCheckEditKontrahentL3.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditKontrahentL3.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditKontrahentL3.Name = "kbCheckEditKontrahentL3";
            this.kbCheckEditKontrahentL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditKontrahentL3.TabIndex = 6;
            // 
            // kbCheckEditOperatorL3
            // 
            this.kbCheckEditOperatorL3.Checked = false;
            this.kbCheckEditOperatorL3.ControlHeight = 20;
            this.kbCheckEditOperatorL3.ControlWidth = 20;
            this.kbCheckEditOperatorL3.LabelText = "Operator";
            this.kbCheckEditOperatorL3.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditOperatorL3.MinimumSize = new System.Drawing.Size(73, 20);
            this.kbCheckEditOperatorL3.Name = "kbCheckEditOperatorL3";
            this.kbCheckEditOperatorL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditOperatorL3.TabIndex = 5;
            // 
            // kbCheckEditNumerFabrycznyL3
            // 
            this.kbCheckEditNumerFabrycznyL3.Checked = false;
            this.kbCheckEditNumerFabrycznyL3.ControlHeight = 20;
            this.kbCheckEditNumerFabrycznyL3.ControlWidth = 20;
            this.kbCheckEditNumerFabrycznyL3.LabelText = "Numer fabryczny:";
            this.kbCheckEditNumerFabrycznyL3.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditNumerFabrycznyL3.MinimumSize = new System.Drawing.Size(118, 20);
            this.kbCheckEditNumerFabrycznyL3.Name = "kbCheckEditNumerFabrycznyL3";
            this.kbCheckEditNumerFabrycznyL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditNumerFabrycznyL3.TabIndex = 4;
            // 
            // kbCheckEditTypWagiL3
            // 
            this.kbCheckEditTypWagiL3.Checked = false;
            this.kbCheckEditTypWagiL3.ControlHeight = 20;
            this.kbCheckEditTypWagiL3.ControlWidth = 20;
            this.kbCheckEditTypWagiL3.LabelText = "Typ wagi:";
            this.kbCheckEditTypWagiL3.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditTypWagiL3.MinimumSize = new System.Drawing.Size(78, 20);
            this.kbCheckEditTypWagiL3.Name = "kbCheckEditTypWagiL3";
            this.kbCheckEditTypWagiL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditTypWagiL3.TabIndex = 3;
            // 
            // kbCheckEditCzasL3
            // 
            this.kbCheckEditCzasL3.Checked = false;
            this.kbCheckEditCzasL3.ControlHeight = 20;
            this.kbCheckEditCzasL3.ControlWidth = 20;
            this.kbCheckEditCzasL3.LabelText = "Czas:";
            this.kbCheckEditCzasL3.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditCzasL3.MinimumSize = new System.Drawing.Size(56, 20);
            this.kbCheckEditCzasL3.Name = "kbCheckEditCzasL3";
            this.kbCheckEditCzasL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditCzasL3.TabIndex = 2;
            // 
            // kbCheckEditDataL3
            // 
            this.kbCheckEditDataL3.Checked = false;
            this.kbCheckEditDataL3.ControlHeight = 20;
            this.kbCheckEditDataL3.ControlWidth = 20;
            this.kbCheckEditDataL3.LabelText = "Data:";
            this.kbCheckEditDataL3.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditDataL3.MinimumSize = new System.Drawing.Size(57, 20);
            this.kbCheckEditDataL3.Name = "kbCheckEditDataL3";
            this.kbCheckEditDataL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditDataL3.TabIndex = 1;
            // 
            // kbCheckEditModPracyL3
            // 
            this.kbCheckEditModPracyL3.Checked = false;
            this.kbCheckEditModPracyL3.ControlHeight = 20;
            this.kbCheckEditModPracyL3.ControlWidth = 20;
            this.kbCheckEditModPracyL3.LabelText = "Mod pracy:";
            this.kbCheckEditModPracyL3.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditModPracyL3.MinimumSize = new System.Drawing.Size(85, 20);
            this.kbCheckEditModPracyL3.Name = "kbCheckEditModPracyL3";
            this.kbCheckEditModPracyL3.Size = new System.Drawing.Size(156, 20);
            this.kbCheckEditModPracyL3.TabIndex = 0;
            // 
            // panelControlMinSizeL
            // 
            this.panelControlMinSizeL.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMinSizeL.Location = new System.Drawing.Point(869, 534);
            this.panelControlMinSizeL.Name = "panelControlMinSizeL";
            this.panelControlMinSizeL.Size = new System.Drawing.Size(10, 10);
            this.panelControlMinSizeL.TabIndex = 7;
            // 
            // panelControlLiczenieSztuk
            // 
            this.panelControlLiczenieSztuk.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlLiczenieSztuk.Appearance.Options.UseBackColor = true;
            this.panelControlLiczenieSztuk.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLiczenieSztuk.Controls.Add(this.groupControlTrybEtykietowaniaL);
            this.panelControlLiczenieSztuk.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlLiczenieSztuk.Location = new System.Drawing.Point(10, 10);
            this.panelControlLiczenieSztuk.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.panelControlLiczenieSztuk.MinimumSize = new System.Drawing.Size(665, 0);
            this.panelControlLiczenieSztuk.Name = "panelControlLiczenieSztuk";
            this.panelControlLiczenieSztuk.Size = new System.Drawing.Size(881, 168);
            this.panelControlLiczenieSztuk.TabIndex = 6;
            // 
            // groupControlTrybEtykietowaniaL
            // 
            this.groupControlTrybEtykietowaniaL.Controls.Add(this.kbPanelTrybEtykietowaniaL);
            this.groupControlTrybEtykietowaniaL.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControlTrybEtykietowaniaL.Location = new System.Drawing.Point(0, 0);
            this.groupControlTrybEtykietowaniaL.Name = "groupControlTrybEtykietowaniaL";
            this.groupControlTrybEtykietowaniaL.Size = new System.Drawing.Size(380, 168);
            this.groupControlTrybEtykietowaniaL.TabIndex = 1;
            this.groupControlTrybEtykietowaniaL.Text = "Tryb etykietowania";
            // 
            // kbPanelTrybEtykietowaniaL
            // 
            this.kbPanelTrybEtykietowaniaL.Controls.Add(this.kbButtonControlAutomatyczneWyzwalanieEtykietZZL);
            this.kbPanelTrybEtykietowaniaL.Controls.Add(this.kbButtonControlAutomatyczneWyzwalanieEtykietZL);
            this.kbPanelTrybEtykietowaniaL.Controls.Add(this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL);
            this.kbPanelTrybEtykietowaniaL.Controls.Add(this.kbTextControlLiczbaEtykietZbiorczychL);
            this.kbPanelTrybEtykietowaniaL.Controls.Add(this.kbTextControlLiczbaEtykietL);
            this.kbPanelTrybEtykietowaniaL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelTrybEtykietowaniaL.Location = new System.Drawing.Point(2, 21);
            this.kbPanelTrybEtykietowaniaL.Name = "kbPanelTrybEtykietowaniaL";
            this.kbPanelTrybEtykietowaniaL.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelTrybEtykietowaniaL.Size = new System.Drawing.Size(376, 145);
            this.kbPanelTrybEtykietowaniaL.SpacingX = 6;
            this.kbPanelTrybEtykietowaniaL.SpacingY = 6;
            this.kbPanelTrybEtykietowaniaL.TabIndex = 0;
            // 
            // kbButtonControlAutomatyczneWyzwalanieEtykietZZL
            // 
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZL.ButtonText = "...";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZL.ControlHeight = 20;
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZL.ControlWidth = 150;
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZL.LabelText = "Automatyczne wyzwalanie etykiet ZZ:";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZL.Location = new System.Drawing.Point(10, 114);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZL.MinimumSize = new System.Drawing.Size(347, 20);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZL.Name = "kbButtonControlAutomatyczneWyzwalanieEtykietZZL";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZL.Size = new System.Drawing.Size(356, 20);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZL.TabIndex = 4;
            // 
            // kbButtonControlAutomatyczneWyzwalanieEtykietZL
            // 
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZL.ButtonText = "...";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZL.ControlHeight = 20;
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZL.ControlWidth = 150;
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZL.LabelText = "Automatyczne wyzwalanie etykiet Z:";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZL.Location = new System.Drawing.Point(10, 88);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZL.MinimumSize = new System.Drawing.Size(341, 20);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZL.Name = "kbButtonControlAutomatyczneWyzwalanieEtykietZL";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZL.Size = new System.Drawing.Size(356, 20);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZL.TabIndex = 3;
            // 
            // kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL
            // 
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.ControlHeight = 20;
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.ControlWidth = 150;
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.LabelText = "Liczba etykiet zbiorczych ze zbiorczych:";
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.MinimumSize = new System.Drawing.Size(356, 20);
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.Name = "kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL";
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.Size = new System.Drawing.Size(356, 20);
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.TabIndex = 2;
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.TextValue = "---";
            // 
            // kbTextControlLiczbaEtykietZbiorczychL
            // 
            this.kbTextControlLiczbaEtykietZbiorczychL.ControlHeight = 20;
            this.kbTextControlLiczbaEtykietZbiorczychL.ControlWidth = 150;
            this.kbTextControlLiczbaEtykietZbiorczychL.LabelText = "Liczba etykiet zbiorczych:";
            this.kbTextControlLiczbaEtykietZbiorczychL.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlLiczbaEtykietZbiorczychL.MinimumSize = new System.Drawing.Size(286, 20);
            this.kbTextControlLiczbaEtykietZbiorczychL.Name = "kbTextControlLiczbaEtykietZbiorczychL";
            this.kbTextControlLiczbaEtykietZbiorczychL.Size = new System.Drawing.Size(356, 20);
            this.kbTextControlLiczbaEtykietZbiorczychL.TabIndex = 1;
            this.kbTextControlLiczbaEtykietZbiorczychL.TextValue = "---";
            // 
            // kbTextControlLiczbaEtykietL
            // 
            this.kbTextControlLiczbaEtykietL.ControlHeight = 20;
            this.kbTextControlLiczbaEtykietL.ControlWidth = 150;
            this.kbTextControlLiczbaEtykietL.LabelText = "Liczba etykiet:";
            this.kbTextControlLiczbaEtykietL.Location = new System.Drawing.Point(10, 10);
            this.kbTextControlLiczbaEtykietL.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlLiczbaEtykietL.Name = "kbTextControlLiczbaEtykietL";
            this.kbTextControlLiczbaEtykietL.Size = new System.Drawing.Size(356, 20);
            this.kbTextControlLiczbaEtykietL.TabIndex = 0;
            this.kbTextControlLiczbaEtykietL.TextValue = "---";
            // 
            // xtraTabPageOdchylki
            // 
            this.xtraTabPageOdchylki.Controls.Add(this.xtraScrollableControlOdchylki);
            this.xtraTabPageOdchylki.Name = "xtraTabPageOdchylki";
            this.xtraTabPageOdchylki.Size = new System.Drawing.Size(901, 671);
            this.xtraTabPageOdchylki.Text = "Odchyłki";
            // 
            // xtraScrollableControlOdchylki
            // 
            this.xtraScrollableControlOdchylki.Controls.Add(this.kbPanelOdchylki);
            this.xtraScrollableControlOdchylki.Controls.Add(this.groupControlWSO);
            this.xtraScrollableControlOdchylki.Controls.Add(this.panelControlMinSizeO);
            this.xtraScrollableControlOdchylki.Controls.Add(this.panelControlOdchylki);
            this.xtraScrollableControlOdchylki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControlOdchylki.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControlOdchylki.Name = "xtraScrollableControlOdchylki";
            this.xtraScrollableControlOdchylki.Padding = new System.Windows.Forms.Padding(10);
            this.xtraScrollableControlOdchylki.Size = new System.Drawing.Size(901, 671);
            this.xtraScrollableControlOdchylki.TabIndex = 9;
            // 
            // kbPanelOdchylki
            // 
            this.kbPanelOdchylki.Controls.Add(this.kbCheckEditInformacjaOZapisanymWazeniuO);
            this.kbPanelOdchylki.Controls.Add(this.kbCheckEditPytajOIloscOpakowanO);
            this.kbPanelOdchylki.Controls.Add(this.kbComboControlStatystykiO);
            this.kbPanelOdchylki.Controls.Add(this.kbComboControlTrybTaryO);
            this.kbPanelOdchylki.Controls.Add(this.kbCheckEditKontrolaWynikuO);
            this.kbPanelOdchylki.Controls.Add(this.kbCheckEditOdwazanieO);
            this.kbPanelOdchylki.Controls.Add(this.kbComboControlTrybZapisuO);
            this.kbPanelOdchylki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelOdchylki.Location = new System.Drawing.Point(10, 462);
            this.kbPanelOdchylki.Name = "kbPanelOdchylki";
            this.kbPanelOdchylki.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelOdchylki.Size = new System.Drawing.Size(881, 199);
            this.kbPanelOdchylki.SpacingX = 6;
            this.kbPanelOdchylki.SpacingY = 6;
            this.kbPanelOdchylki.TabIndex = 2;
            // 
            // kbCheckEditInformacjaOZapisanymWazeniuO
            // 
            this.kbCheckEditInformacjaOZapisanymWazeniuO.Checked = false;
            this.kbCheckEditInformacjaOZapisanymWazeniuO.ControlHeight = 20;
            this.kbCheckEditInformacjaOZapisanymWazeniuO.ControlWidth = 150;
            this.kbCheckEditInformacjaOZapisanymWazeniuO.LabelText = "Informacja o zapisanym ważeniu:";
            this.kbCheckEditInformacjaOZapisanymWazeniuO.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditInformacjaOZapisanymWazeniuO.MinimumSize = new System.Drawing.Size(327, 20);
            this.kbCheckEditInformacjaOZapisanymWazeniuO.Name = "kbCheckEditInformacjaOZapisanymWazeniuO";
            this.kbCheckEditInformacjaOZapisanymWazeniuO.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditInformacjaOZapisanymWazeniuO.TabIndex = 9;
            // 
            // kbCheckEditPytajOIloscOpakowanO
            // 
            this.kbCheckEditPytajOIloscOpakowanO.Checked = false;
            this.kbCheckEditPytajOIloscOpakowanO.ControlHeight = 20;
            this.kbCheckEditPytajOIloscOpakowanO.ControlWidth = 150;
            this.kbCheckEditPytajOIloscOpakowanO.LabelText = "Pytaj o ilość opakowań:";
            this.kbCheckEditPytajOIloscOpakowanO.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditPytajOIloscOpakowanO.MinimumSize = new System.Drawing.Size(277, 20);
            this.kbCheckEditPytajOIloscOpakowanO.Name = "kbCheckEditPytajOIloscOpakowanO";
            this.kbCheckEditPytajOIloscOpakowanO.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditPytajOIloscOpakowanO.TabIndex = 5;
            // 
            // kbComboControlStatystykiO
            // 
            this.kbComboControlStatystykiO.ControlHeight = 20;
            this.kbComboControlStatystykiO.ControlWidth = 150;
            this.kbComboControlStatystykiO.EditValue = null;
            this.kbComboControlStatystykiO.LabelText = "Statystyki:";
            this.kbComboControlStatystykiO.Location = new System.Drawing.Point(10, 114);
            this.kbComboControlStatystykiO.MinimumSize = new System.Drawing.Size(211, 20);
            this.kbComboControlStatystykiO.Name = "kbComboControlStatystykiO";
            this.kbComboControlStatystykiO.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlStatystykiO.TabIndex = 4;
            this.kbComboControlStatystykiO.TextValue = "[EditValue is null]";
            // 
            // kbComboControlTrybTaryO
            // 
            this.kbComboControlTrybTaryO.ControlHeight = 20;
            this.kbComboControlTrybTaryO.ControlWidth = 150;
            this.kbComboControlTrybTaryO.EditValue = null;
            this.kbComboControlTrybTaryO.LabelText = "Tryb tary:";
            this.kbComboControlTrybTaryO.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlTrybTaryO.MinimumSize = new System.Drawing.Size(209, 20);
            this.kbComboControlTrybTaryO.Name = "kbComboControlTrybTaryO";
            this.kbComboControlTrybTaryO.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlTrybTaryO.TabIndex = 3;
            this.kbComboControlTrybTaryO.TextValue = "[EditValue is null]";
            // 
            // kbCheckEditKontrolaWynikuO
            // 
            this.kbCheckEditKontrolaWynikuO.Checked = false;
            this.kbCheckEditKontrolaWynikuO.ControlHeight = 20;
            this.kbCheckEditKontrolaWynikuO.ControlWidth = 150;
            this.kbCheckEditKontrolaWynikuO.LabelText = "Kontrola wyniku:";
            this.kbCheckEditKontrolaWynikuO.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditKontrolaWynikuO.MinimumSize = new System.Drawing.Size(243, 20);
            this.kbCheckEditKontrolaWynikuO.Name = "kbCheckEditKontrolaWynikuO";
            this.kbCheckEditKontrolaWynikuO.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditKontrolaWynikuO.TabIndex = 2;
            // 
            // kbCheckEditOdwazanieO
            // 
            this.kbCheckEditOdwazanieO.Checked = false;
            this.kbCheckEditOdwazanieO.ControlHeight = 20;
            this.kbCheckEditOdwazanieO.ControlWidth = 150;
            this.kbCheckEditOdwazanieO.LabelText = "Odważanie:";
            this.kbCheckEditOdwazanieO.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditOdwazanieO.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbCheckEditOdwazanieO.Name = "kbCheckEditOdwazanieO";
            this.kbCheckEditOdwazanieO.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditOdwazanieO.TabIndex = 1;
            // 
            // kbComboControlTrybZapisuO
            // 
            this.kbComboControlTrybZapisuO.ControlHeight = 20;
            this.kbComboControlTrybZapisuO.ControlWidth = 150;
            this.kbComboControlTrybZapisuO.EditValue = null;
            this.kbComboControlTrybZapisuO.LabelText = "Tryb zapisu:";
            this.kbComboControlTrybZapisuO.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlTrybZapisuO.MinimumSize = new System.Drawing.Size(221, 20);
            this.kbComboControlTrybZapisuO.Name = "kbComboControlTrybZapisuO";
            this.kbComboControlTrybZapisuO.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlTrybZapisuO.TabIndex = 0;
            this.kbComboControlTrybZapisuO.TextValue = "[EditValue is null]";
            // 
            // groupControlWSO
            // 
            this.groupControlWSO.Controls.Add(this.xtraTabControlWSO);
            this.groupControlWSO.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlWSO.Location = new System.Drawing.Point(10, 178);
            this.groupControlWSO.Name = "groupControlWSO";
            this.groupControlWSO.Size = new System.Drawing.Size(881, 284);
            this.groupControlWSO.TabIndex = 13;
            this.groupControlWSO.Text = "Wydruk standardowy";
            // 
            // xtraTabControlWSO
            // 
            this.xtraTabControlWSO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlWSO.Location = new System.Drawing.Point(2, 21);
            this.xtraTabControlWSO.Name = "xtraTabControlWSO";
            this.xtraTabControlWSO.SelectedTabPage = this.xtraTabPageWSO1;
            this.xtraTabControlWSO.Size = new System.Drawing.Size(877, 261);
            this.xtraTabControlWSO.TabIndex = 0;
            this.xtraTabControlWSO.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWSO1,
            this.xtraTabPageWSO2,
            this.xtraTabPageWSO3});
            // 
            // xtraTabPageWSO1
            // 
            this.xtraTabPageWSO1.Controls.Add(this.kbPanelWSO1);
            this.xtraTabPageWSO1.Name = "xtraTabPageWSO1";
            this.xtraTabPageWSO1.Size = new System.Drawing.Size(875, 234);
            this.xtraTabPageWSO1.Text = "Wzorzec wydruku nagłówka";
            // 
            // kbPanelWSO1
            // 
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditPustaLiniaO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditKreskiO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditZmiennaUniwersalna3O1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditZmiennaUniwersalna2O1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditZmiennaUniwersalna1O1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditNumerPartiiO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditNumerSeriiO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditOpakowanieO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditTowarO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditMagazynZrodlowyO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditMagazynDocelowyO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditKontrahentO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditOperatorO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditNumerFabrycznyO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditTypWagiO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditCzasO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditDataO1);
            this.kbPanelWSO1.Controls.Add(this.kbCheckEditModPracyO1);
            this.kbPanelWSO1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWSO1.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWSO1.Name = "kbPanelWSO1";
            this.kbPanelWSO1.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWSO1.Size = new System.Drawing.Size(875, 234);
            this.kbPanelWSO1.SpacingX = 6;
            this.kbPanelWSO1.SpacingY = 6;
            this.kbPanelWSO1.TabIndex = 6;
            // 
            // kbCheckEditPustaLiniaO1
            // 
            this.kbCheckEditPustaLiniaO1.Checked = false;
            this.kbCheckEditPustaLiniaO1.ControlHeight = 20;
            this.kbCheckEditPustaLiniaO1.ControlWidth = 20;
            this.kbCheckEditPustaLiniaO1.LabelText = "Pusta linia:";
            this.kbCheckEditPustaLiniaO1.Location = new System.Drawing.Point(320, 36);
            this.kbCheckEditPustaLiniaO1.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditPustaLiniaO1.Name = "kbCheckEditPustaLiniaO1";
            this.kbCheckEditPustaLiniaO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditPustaLiniaO1.TabIndex = 23;
            // 
            // kbCheckEditKreskiO1
            // 
            this.kbCheckEditKreskiO1.Checked = false;
            this.kbCheckEditKreskiO1.ControlHeight = 20;
            this.kbCheckEditKreskiO1.ControlWidth = 20;
            this.kbCheckEditKreskiO1.LabelText = "Kreski:";
            this.kbCheckEditKreskiO1.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditKreskiO1.MinimumSize = new System.Drawing.Size(63, 20);
            this.kbCheckEditKreskiO1.Name = "kbCheckEditKreskiO1";
            this.kbCheckEditKreskiO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditKreskiO1.TabIndex = 0;
            // 
            // kbCheckEditZmiennaUniwersalna3O1
            // 
            this.kbCheckEditZmiennaUniwersalna3O1.Checked = false;
            this.kbCheckEditZmiennaUniwersalna3O1.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna3O1.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna3O1.LabelText = "Zmienna uniwersalna 3:";
            this.kbCheckEditZmiennaUniwersalna3O1.Location = new System.Drawing.Point(320, 10);
            this.kbCheckEditZmiennaUniwersalna3O1.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3O1.Name = "kbCheckEditZmiennaUniwersalna3O1";
            this.kbCheckEditZmiennaUniwersalna3O1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3O1.TabIndex = 15;
            // 
            // kbCheckEditZmiennaUniwersalna2O1
            // 
            this.kbCheckEditZmiennaUniwersalna2O1.Checked = false;
            this.kbCheckEditZmiennaUniwersalna2O1.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna2O1.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna2O1.LabelText = "Zmienna uniwersalna 2:";
            this.kbCheckEditZmiennaUniwersalna2O1.Location = new System.Drawing.Point(165, 192);
            this.kbCheckEditZmiennaUniwersalna2O1.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2O1.Name = "kbCheckEditZmiennaUniwersalna2O1";
            this.kbCheckEditZmiennaUniwersalna2O1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2O1.TabIndex = 14;
            // 
            // kbCheckEditZmiennaUniwersalna1O1
            // 
            this.kbCheckEditZmiennaUniwersalna1O1.Checked = false;
            this.kbCheckEditZmiennaUniwersalna1O1.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna1O1.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna1O1.LabelText = "Zmienna uniwersalna 1:";
            this.kbCheckEditZmiennaUniwersalna1O1.Location = new System.Drawing.Point(165, 166);
            this.kbCheckEditZmiennaUniwersalna1O1.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1O1.Name = "kbCheckEditZmiennaUniwersalna1O1";
            this.kbCheckEditZmiennaUniwersalna1O1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1O1.TabIndex = 13;
            // 
            // kbCheckEditNumerPartiiO1
            // 
            this.kbCheckEditNumerPartiiO1.Checked = false;
            this.kbCheckEditNumerPartiiO1.ControlHeight = 20;
            this.kbCheckEditNumerPartiiO1.ControlWidth = 20;
            this.kbCheckEditNumerPartiiO1.LabelText = "Numer partii:";
            this.kbCheckEditNumerPartiiO1.Location = new System.Drawing.Point(165, 140);
            this.kbCheckEditNumerPartiiO1.MinimumSize = new System.Drawing.Size(95, 20);
            this.kbCheckEditNumerPartiiO1.Name = "kbCheckEditNumerPartiiO1";
            this.kbCheckEditNumerPartiiO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerPartiiO1.TabIndex = 12;
            // 
            // kbCheckEditNumerSeriiO1
            // 
            this.kbCheckEditNumerSeriiO1.Checked = false;
            this.kbCheckEditNumerSeriiO1.ControlHeight = 20;
            this.kbCheckEditNumerSeriiO1.ControlWidth = 20;
            this.kbCheckEditNumerSeriiO1.LabelText = "Numer serii:";
            this.kbCheckEditNumerSeriiO1.Location = new System.Drawing.Point(165, 114);
            this.kbCheckEditNumerSeriiO1.MinimumSize = new System.Drawing.Size(90, 20);
            this.kbCheckEditNumerSeriiO1.Name = "kbCheckEditNumerSeriiO1";
            this.kbCheckEditNumerSeriiO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerSeriiO1.TabIndex = 11;
            // 
            // kbCheckEditOpakowanieO1
            // 
            this.kbCheckEditOpakowanieO1.Checked = false;
            this.kbCheckEditOpakowanieO1.ControlHeight = 20;
            this.kbCheckEditOpakowanieO1.ControlWidth = 20;
            this.kbCheckEditOpakowanieO1.LabelText = "Opakowanie:";
            this.kbCheckEditOpakowanieO1.Location = new System.Drawing.Point(165, 88);
            this.kbCheckEditOpakowanieO1.MinimumSize = new System.Drawing.Size(94, 20);
            this.kbCheckEditOpakowanieO1.Name = "kbCheckEditOpakowanieO1";
            this.kbCheckEditOpakowanieO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditOpakowanieO1.TabIndex = 10;
            // 
            // kbCheckEditTowarO1
            // 
            this.kbCheckEditTowarO1.Checked = false;
            this.kbCheckEditTowarO1.ControlHeight = 20;
            this.kbCheckEditTowarO1.ControlWidth = 20;
            this.kbCheckEditTowarO1.LabelText = "Towar:";
            this.kbCheckEditTowarO1.Location = new System.Drawing.Point(165, 62);
            this.kbCheckEditTowarO1.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditTowarO1.Name = "kbCheckEditTowarO1";
            this.kbCheckEditTowarO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTowarO1.TabIndex = 9;
            // 
            // kbCheckEditMagazynZrodlowyO1
            // 
            this.kbCheckEditMagazynZrodlowyO1.Checked = false;
            this.kbCheckEditMagazynZrodlowyO1.ControlHeight = 20;
            this.kbCheckEditMagazynZrodlowyO1.ControlWidth = 20;
            this.kbCheckEditMagazynZrodlowyO1.LabelText = "Magazyn źródłowy:";
            this.kbCheckEditMagazynZrodlowyO1.Location = new System.Drawing.Point(165, 36);
            this.kbCheckEditMagazynZrodlowyO1.MinimumSize = new System.Drawing.Size(125, 20);
            this.kbCheckEditMagazynZrodlowyO1.Name = "kbCheckEditMagazynZrodlowyO1";
            this.kbCheckEditMagazynZrodlowyO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynZrodlowyO1.TabIndex = 8;
            // 
            // kbCheckEditMagazynDocelowyO1
            // 
            this.kbCheckEditMagazynDocelowyO1.Checked = false;
            this.kbCheckEditMagazynDocelowyO1.ControlHeight = 20;
            this.kbCheckEditMagazynDocelowyO1.ControlWidth = 20;
            this.kbCheckEditMagazynDocelowyO1.LabelText = "Magazyn docelowy:";
            this.kbCheckEditMagazynDocelowyO1.Location = new System.Drawing.Point(165, 10);
            this.kbCheckEditMagazynDocelowyO1.MinimumSize = new System.Drawing.Size(127, 20);
            this.kbCheckEditMagazynDocelowyO1.Name = "kbCheckEditMagazynDocelowyO1";
            this.kbCheckEditMagazynDocelowyO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynDocelowyO1.TabIndex = 7;
            // 
            // kbCheckEditKontrahentO1
            // 
            this.kbCheckEditKontrahentO1.Checked = false;
            this.kbCheckEditKontrahentO1.ControlHeight = 20;
            this.kbCheckEditKontrahentO1.ControlWidth = 20;
            this.kbCheckEditKontrahentO1.LabelText = "Kontrahent";
            this.kbCheckEditKontrahentO1.Location = new System.Drawing.Point(10, 192);
            this.kbCheckEditKontrahentO1.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditKontrahentO1.Name = "kbCheckEditKontrahentO1";
            this.kbCheckEditKontrahentO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditKontrahentO1.TabIndex = 6;
            // 
            // kbCheckEditOperatorO1
            // 
            this.kbCheckEditOperatorO1.Checked = false;
            this.kbCheckEditOperatorO1.ControlHeight = 20;
            this.kbCheckEditOperatorO1.ControlWidth = 20;
            this.kbCheckEditOperatorO1.LabelText = "Operator";
            this.kbCheckEditOperatorO1.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditOperatorO1.MinimumSize = new System.Drawing.Size(73, 20);
            this.kbCheckEditOperatorO1.Name = "kbCheckEditOperatorO1";
            this.kbCheckEditOperatorO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditOperatorO1.TabIndex = 5;
            // 
            // kbCheckEditNumerFabrycznyO1
            // 
            this.kbCheckEditNumerFabrycznyO1.Checked = false;
            this.kbCheckEditNumerFabrycznyO1.ControlHeight = 20;
            this.kbCheckEditNumerFabrycznyO1.ControlWidth = 20;
            this.kbCheckEditNumerFabrycznyO1.LabelText = "Numer fabryczny:";
            this.kbCheckEditNumerFabrycznyO1.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditNumerFabrycznyO1.MinimumSize = new System.Drawing.Size(118, 20);
            this.kbCheckEditNumerFabrycznyO1.Name = "kbCheckEditNumerFabrycznyO1";
            this.kbCheckEditNumerFabrycznyO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerFabrycznyO1.TabIndex = 4;
            // 
            // kbCheckEditTypWagiO1
            // 
            this.kbCheckEditTypWagiO1.Checked = false;
            this.kbCheckEditTypWagiO1.ControlHeight = 20;
            this.kbCheckEditTypWagiO1.ControlWidth = 20;
            this.kbCheckEditTypWagiO1.LabelText = "Typ wagi:";
            this.kbCheckEditTypWagiO1.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditTypWagiO1.MinimumSize = new System.Drawing.Size(78, 20);
            this.kbCheckEditTypWagiO1.Name = "kbCheckEditTypWagiO1";
            this.kbCheckEditTypWagiO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTypWagiO1.TabIndex = 3;
            // 
            // kbCheckEditCzasO1
            // 
            this.kbCheckEditCzasO1.Checked = false;
            this.kbCheckEditCzasO1.ControlHeight = 20;
            this.kbCheckEditCzasO1.ControlWidth = 20;
            this.kbCheckEditCzasO1.LabelText = "Czas:";
            this.kbCheckEditCzasO1.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditCzasO1.MinimumSize = new System.Drawing.Size(56, 20);
            this.kbCheckEditCzasO1.Name = "kbCheckEditCzasO1";
            this.kbCheckEditCzasO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditCzasO1.TabIndex = 2;
            // 
            // kbCheckEditDataO1
            // 
            this.kbCheckEditDataO1.Checked = false;
            this.kbCheckEditDataO1.ControlHeight = 20;
            this.kbCheckEditDataO1.ControlWidth = 20;
            this.kbCheckEditDataO1.LabelText = "Data:";
            this.kbCheckEditDataO1.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditDataO1.MinimumSize = new System.Drawing.Size(57, 20);
            this.kbCheckEditDataO1.Name = "kbCheckEditDataO1";
            this.kbCheckEditDataO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditDataO1.TabIndex = 1;
            // 
            // kbCheckEditModPracyO1
            // 
            this.kbCheckEditModPracyO1.Checked = false;
            this.kbCheckEditModPracyO1.ControlHeight = 20;
            this.kbCheckEditModPracyO1.ControlWidth = 20;
            this.kbCheckEditModPracyO1.LabelText = "Mod pracy:";
            this.kbCheckEditModPracyO1.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditModPracyO1.MinimumSize = new System.Drawing.Size(85, 20);
            this.kbCheckEditModPracyO1.Name = "kbCheckEditModPracyO1";
            this.kbCheckEditModPracyO1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditModPracyO1.TabIndex = 0;
            // 
            // xtraTabPageWSO2
            // 
            this.xtraTabPageWSO2.Controls.Add(this.kbPanelWSO2);
            this.xtraTabPageWSO2.Controls.Add(this.kbPanelWSO21);
            this.xtraTabPageWSO2.Name = "xtraTabPageWSO2";
            this.xtraTabPageWSO2.Size = new System.Drawing.Size(875, 234);
            this.xtraTabPageWSO2.Text = "Wzorzec wydruku ważenia";
            // 
            // kbPanelWSO2
            // 
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditMasaWzorcaO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditAktualnyWynikO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditMasaO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditBruttoO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditTaraO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditNettoO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditLiczbaPomiarowO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditZmiennaUniwersalna3O2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditZmiennaUniwersalna2O2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditZmiennaUniwersalna1O2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditNumerPartiiO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditNumerSeriiO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditOpakowanieO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditTowarO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditMagazynZrodlowyO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditMagazynDocelowyO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditKontrahentO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditCzasO2);
            this.kbPanelWSO2.Controls.Add(this.kbCheckEditDataO2);
            this.kbPanelWSO2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWSO2.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWSO2.Name = "kbPanelWSO2";
            this.kbPanelWSO2.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWSO2.Size = new System.Drawing.Size(875, 120);
            this.kbPanelWSO2.SpacingX = 6;
            this.kbPanelWSO2.SpacingY = 6;
            this.kbPanelWSO2.TabIndex = 7;
            // 
            // kbCheckEditMasaWzorcaO2
            // 
            this.kbCheckEditMasaWzorcaO2.Checked = false;
            this.kbCheckEditMasaWzorcaO2.ControlHeight = 20;
            this.kbCheckEditMasaWzorcaO2.ControlWidth = 20;
            this.kbCheckEditMasaWzorcaO2.LabelText = "Masa wzorca:";
            this.kbCheckEditMasaWzorcaO2.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditMasaWzorcaO2.MinimumSize = new System.Drawing.Size(97, 20);
            this.kbCheckEditMasaWzorcaO2.Name = "kbCheckEditMasaWzorcaO2";
            this.kbCheckEditMasaWzorcaO2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMasaWzorcaO2.TabIndex = 0;
            // 
            // kbCheckEditAktualnyWynikO2
            // 
            this.kbCheckEditAktualnyWynikO2.Checked = false;
            this.kbCheckEditAktualnyWynikO2.ControlHeight = 20;
            this.kbCheckEditAktualnyWynikO2.ControlWidth = 20;
            this.kbCheckEditAktualnyWynikO2.LabelText = "Aktualny wynik:";
            this.kbCheckEditAktualnyWynikO2.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditAktualnyWynikO2.MinimumSize = new System.Drawing.Size(108, 20);
            this.kbCheckEditAktualnyWynikO2.Name = "kbCheckEditAktualnyWynikO2";
            this.kbCheckEditAktualnyWynikO2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditAktualnyWynikO2.TabIndex = 0;
            // 
            // kbCheckEditMasaO2
            // 
            this.kbCheckEditMasaO2.Checked = false;
            this.kbCheckEditMasaO2.ControlHeight = 20;
            this.kbCheckEditMasaO2.ControlWidth = 20;
            this.kbCheckEditMasaO2.LabelText = "Masa:";
            this.kbCheckEditMasaO2.Location = new System.Drawing.Point(630, 62);
            this.kbCheckEditMasaO2.MinimumSize = new System.Drawing.Size(59, 20);
            this.kbCheckEditMasaO2.Name = "kbCheckEditMasaO2";
            this.kbCheckEditMasaO2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMasaO2.TabIndex = 24;
            // 
            // kbCheckEditBruttoO2
            // 
            this.kbCheckEditBruttoO2.Checked = false;
            this.kbCheckEditBruttoO2.ControlHeight = 20;
            this.kbCheckEditBruttoO2.ControlWidth = 20;
            this.kbCheckEditBruttoO2.LabelText = "Brutto:";
            this.kbCheckEditBruttoO2.Location = new System.Drawing.Point(630, 36);
            this.kbCheckEditBruttoO2.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditBruttoO2.Name = "kbCheckEditBruttoO2";
            this.kbCheckEditBruttoO2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditBruttoO2.TabIndex = 23;
            // 
            // kbCheckEditTaraO2
            // 
            this.kbCheckEditTaraO2.Checked = false;
            this.kbCheckEditTaraO2.ControlHeight = 20;
            this.kbCheckEditTaraO2.ControlWidth = 20;
            this.kbCheckEditTaraO2.LabelText = "Tara:";
            this.kbCheckEditTaraO2.Location = new System.Drawing.Point(630, 10);
            this.kbCheckEditTaraO2.MinimumSize = new System.Drawing.Size(56, 20);
            this.kbCheckEditTaraO2.Name = "kbCheckEditTaraO2";
            this.kbCheckEditTaraO2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTaraO2.TabIndex = 22;
            // 
            // kbCheckEditNettoO2
            // 
            this.kbCheckEditNettoO2.Checked = false;
            this.kbCheckEditNettoO2.ControlHeight = 20;
            this.kbCheckEditNettoO2.ControlWidth = 20;
            this.kbCheckEditNettoO2.LabelText = "Netto:";
            this.kbCheckEditNettoO2.Location = new System.Drawing.Point(475, 88);
            this.kbCheckEditNettoO2.MinimumSize = new System.Drawing.Size(60, 20);
            this.kbCheckEditNettoO2.Name = "kbCheckEditNettoO2";
            this.kbCheckEditNettoO2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNettoO2.TabIndex = 21;
            // 
            // kbCheckEditLiczbaPomiarowO2
            // 
            this.kbCheckEditLiczbaPomiarowO2.Checked = false;
            this.kbCheckEditLiczbaPomiarowO2.ControlHeight = 20;
            this.kbCheckEditLiczbaPomiarowO2.ControlWidth = 20;
            this.kbCheckEditLiczbaPomiarowO2.LabelText = "Liczba pomiarów:";
            this.kbCheckEditLiczbaPomiarowO2.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditLiczbaPomiarowO2.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbCheckEditLiczbaPomiarowO2.Name = "kbCheckEditLiczbaPomiarowO2";
            this.kbCheckEditLiczbaPomiarowO2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditLiczbaPomiarowO2.TabIndex = 1;
            // 
            // kbCheckEditZmiennaUniwersalna3O2
            // 
            this.kbCheckEditZmiennaUniwersalna3O2.Checked = false;
            this.kbCheckEditZmiennaUniwersalna3O2.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna3O2.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna3O2.LabelText = "Zmienna uniwersalna 3:";
            this.kbCheckEditZmiennaUniwersalna3O2.Location = new System.Drawing.Point(475, 62);
            this.kbCheckEditZmiennaUniwersalna3O2.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3O2.Name = "kbCheckEditZmiennaUniwersalna3O2";
            this.kbCheckEditZmiennaUniwersalna3O2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3O2.TabIndex = 15;
            // 
            // kbCheckEditZmiennaUniwersalna2O2
            // 
            this.kbCheckEditZmiennaUniwersalna2O2.Checked = false;
            this.kbCheckEditZmiennaUniwersalna2O2.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna2O2.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna2O2.LabelText = "Zmienna uniwersalna 2:";
            this.kbCheckEditZmiennaUniwersalna2O2.Location = new System.Drawing.Point(475, 36);
            this.kbCheckEditZmiennaUniwersalna2O2.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2O2.Name = "kbCheckEditZmiennaUniwersalna2O2";
            this.kbCheckEditZmiennaUniwersalna2O2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2O2.TabIndex = 14;
            // 
            // kbCheckEditZmiennaUniwersalna1O2
            // 
            this.kbCheckEditZmiennaUniwersalna1O2.Checked = false;
            this.kbCheckEditZmiennaUniwersalna1O2.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna1O2.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna1O2.LabelText = "Zmienna uniwersalna 1:";
            this.kbCheckEditZmiennaUniwersalna1O2.Location = new System.Drawing.Point(475, 10);
            this.kbCheckEditZmiennaUniwersalna1O2.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1O2.Name = "kbCheckEditZmiennaUniwersalna1O2";
            this.kbCheckEditZmiennaUniwersalna1O2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1O2.TabIndex = 13;
            // 
            // kbCheckEditNumerPartiiO2
            // 
            this.kbCheckEditNumerPartiiO2.Checked = false;
            this.kbCheckEditNumerPartiiO2.ControlHeight = 20;
            this.kbCheckEditNumerPartiiO2.ControlWidth = 20;
            this.kbCheckEditNumerPartiiO2.LabelText = "Numer partii:";
            this.kbCheckEditNumerPartiiO2.Location = new System.Drawing.Point(320, 88);
            this.kbCheckEditNumerPartiiO2.MinimumSize = new System.Drawing.Size(95, 20);
            this.kbCheckEditNumerPartiiO2.Name = "kbCheckEditNumerPartiiO2";
            this.kbCheckEditNumerPartiiO2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerPartiiO2.TabIndex = 12;
            // 
            // kbCheckEditNumerSeriiO2
            // 
            this.kbCheckEditNumerSeriiO2.Checked = false;
            this.kbCheckEditNumerSeriiO2.ControlHeight = 20;
        }
    }
}
