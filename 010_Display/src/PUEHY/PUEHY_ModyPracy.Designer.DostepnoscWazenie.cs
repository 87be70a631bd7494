using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using DatabaseModel;

using DevicesControls;

using MiroVex;

using NLog;

namespace Display.PUEHY {
    /// <summary>
    /// Panel formularza z zakładkami odpowiadającymi konfiguracji dla trybów pracy wagi.
    /// </summary>
    public partial class PUEHY_ModyPracy : PUEHY_BasicPanel {
        #region 5. Metody prywatne

        /// <summary>
        /// Inicjuje drugą część komponentów panelu.
        /// </summary>
        void InitializeComponentPart2() {
            // 
            // kbPanelDostepnosc
            // 
            kbPanelDostepnosc.Controls.Add(this.kbCheckEditDozowanieD);
            kbPanelDostepnosc.Controls.Add(this.kbCheckEditOdchylkiD);
            kbPanelDostepnosc.Controls.Add(this.kbCheckEditLiczenieSztukD);
            kbPanelDostepnosc.Controls.Add(this.kbCheckEditWazenieD);
            kbPanelDostepnosc.Dock = System.Windows.Forms.DockStyle.Fill;
            kbPanelDostepnosc.Location = new System.Drawing.Point(0, 0);
            kbPanelDostepnosc.Name = "kbPanelDostepnosc";
            kbPanelDostepnosc.Padding = new System.Windows.Forms.Padding(10);
            kbPanelDostepnosc.Size = new System.Drawing.Size(901, 671);
            kbPanelDostepnosc.SpacingX = 6;
            kbPanelDostepnosc.SpacingY = 6;
            kbPanelDostepnosc.TabIndex = 0;
            // 
            // kbCheckEditTransakcjeD
            // 
            this.kbCheckEditTransakcjeD.Checked = false;
            this.kbCheckEditTransakcjeD.ControlHeight = 20;
            this.kbCheckEditTransakcjeD.ControlWidth = 20;
            this.kbCheckEditTransakcjeD.LabelText = "Transakcje:";
            this.kbCheckEditTransakcjeD.Location = new System.Drawing.Point(10, 270);
            this.kbCheckEditTransakcjeD.MinimumSize = new System.Drawing.Size(87, 20);
            this.kbCheckEditTransakcjeD.Name = "kbCheckEditTransakcjeD";
            this.kbCheckEditTransakcjeD.Size = new System.Drawing.Size(136, 20);
            this.kbCheckEditTransakcjeD.TabIndex = 11;
            // 
            // kbCheckEditSqcD
            // 
            this.kbCheckEditSqcD.Checked = false;
            this.kbCheckEditSqcD.ControlHeight = 20;
            this.kbCheckEditSqcD.ControlWidth = 20;
            this.kbCheckEditSqcD.LabelText = "SQC:";
            this.kbCheckEditSqcD.Location = new System.Drawing.Point(10, 218);
            this.kbCheckEditSqcD.MinimumSize = new System.Drawing.Size(54, 20);
            this.kbCheckEditSqcD.Name = "kbCheckEditSqcD";
            this.kbCheckEditSqcD.Size = new System.Drawing.Size(136, 20);
            this.kbCheckEditSqcD.TabIndex = 8;
            // 
            // kbCheckEditWagaSamochodowaD
            // 
            this.kbCheckEditWagaSamochodowaD.Checked = false;
            this.kbCheckEditWagaSamochodowaD.ControlHeight = 20;
            this.kbCheckEditWagaSamochodowaD.ControlWidth = 20;
            this.kbCheckEditWagaSamochodowaD.LabelText = "Waga samochodowa:";
            this.kbCheckEditWagaSamochodowaD.Location = new System.Drawing.Point(10, 244);
            this.kbCheckEditWagaSamochodowaD.MinimumSize = new System.Drawing.Size(136, 20);
            this.kbCheckEditWagaSamochodowaD.Name = "kbCheckEditWagaSamochodowaD";
            this.kbCheckEditWagaSamochodowaD.Size = new System.Drawing.Size(136, 20);
            this.kbCheckEditWagaSamochodowaD.TabIndex = 10;
            // 
            // kbCheckEditKtpD
            // 
            this.kbCheckEditKtpD.Checked = false;
            this.kbCheckEditKtpD.ControlHeight = 20;
            this.kbCheckEditKtpD.ControlWidth = 20;
            this.kbCheckEditKtpD.LabelText = "KTP:";
            this.kbCheckEditKtpD.Location = new System.Drawing.Point(10, 192);
            this.kbCheckEditKtpD.MinimumSize = new System.Drawing.Size(53, 20);
            this.kbCheckEditKtpD.Name = "kbCheckEditKtpD";
            this.kbCheckEditKtpD.Size = new System.Drawing.Size(136, 20);
            this.kbCheckEditKtpD.TabIndex = 7;
            // 
            // kbCheckEditGestoscD
            // 
            this.kbCheckEditGestoscD.Checked = false;
            this.kbCheckEditGestoscD.ControlHeight = 20;
            this.kbCheckEditGestoscD.ControlWidth = 20;
            this.kbCheckEditGestoscD.LabelText = "Gęstość:";
            this.kbCheckEditGestoscD.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditGestoscD.MinimumSize = new System.Drawing.Size(72, 20);
            this.kbCheckEditGestoscD.Name = "kbCheckEditGestoscD";
            this.kbCheckEditGestoscD.Size = new System.Drawing.Size(136, 20);
            this.kbCheckEditGestoscD.TabIndex = 6;
            // 
            // kbCheckEditWazenieZwierzatD
            // 
            this.kbCheckEditWazenieZwierzatD.Checked = false;
            this.kbCheckEditWazenieZwierzatD.ControlHeight = 20;
            this.kbCheckEditWazenieZwierzatD.ControlWidth = 20;
            this.kbCheckEditWazenieZwierzatD.LabelText = "Ważenie zwierząt:";
            this.kbCheckEditWazenieZwierzatD.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditWazenieZwierzatD.MinimumSize = new System.Drawing.Size(120, 20);
            this.kbCheckEditWazenieZwierzatD.Name = "kbCheckEditWazenieZwierzatD";
            this.kbCheckEditWazenieZwierzatD.Size = new System.Drawing.Size(136, 20);
            this.kbCheckEditWazenieZwierzatD.TabIndex = 5;
            // 
            // kbCheckEditRecepturyD
            // 
            this.kbCheckEditRecepturyD.Checked = false;
            this.kbCheckEditRecepturyD.ControlHeight = 20;
            this.kbCheckEditRecepturyD.ControlWidth = 20;
            this.kbCheckEditRecepturyD.LabelText = "Receptury:";
            this.kbCheckEditRecepturyD.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditRecepturyD.MinimumSize = new System.Drawing.Size(83, 20);
            this.kbCheckEditRecepturyD.Name = "kbCheckEditRecepturyD";
            this.kbCheckEditRecepturyD.Size = new System.Drawing.Size(136, 20);
            this.kbCheckEditRecepturyD.TabIndex = 4;
            // 
            // kbCheckEditDozowanieD
            // 
            this.kbCheckEditDozowanieD.Checked = false;
            this.kbCheckEditDozowanieD.ControlHeight = 20;
            this.kbCheckEditDozowanieD.ControlWidth = 20;
            this.kbCheckEditDozowanieD.LabelText = "Dozowanie:";
            this.kbCheckEditDozowanieD.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditDozowanieD.MinimumSize = new System.Drawing.Size(87, 20);
            this.kbCheckEditDozowanieD.Name = "kbCheckEditDozowanieD";
            this.kbCheckEditDozowanieD.Size = new System.Drawing.Size(136, 20);
            this.kbCheckEditDozowanieD.TabIndex = 3;
            // 
            // kbCheckEditOdchylkiD
            // 
            this.kbCheckEditOdchylkiD.Checked = false;
            this.kbCheckEditOdchylkiD.ControlHeight = 20;
            this.kbCheckEditOdchylkiD.ControlWidth = 20;
            this.kbCheckEditOdchylkiD.LabelText = "Odchyłki:";
            this.kbCheckEditOdchylkiD.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditOdchylkiD.MinimumSize = new System.Drawing.Size(76, 20);
            this.kbCheckEditOdchylkiD.Name = "kbCheckEditOdchylkiD";
            this.kbCheckEditOdchylkiD.Size = new System.Drawing.Size(136, 20);
            this.kbCheckEditOdchylkiD.TabIndex = 2;
            // 
            // kbCheckEditLiczenieSztukD
            // 
            this.kbCheckEditLiczenieSztukD.Checked = false;
            this.kbCheckEditLiczenieSztukD.ControlHeight = 20;
            this.kbCheckEditLiczenieSztukD.ControlWidth = 20;
            this.kbCheckEditLiczenieSztukD.LabelText = "Liczenie sztuk:";
            this.kbCheckEditLiczenieSztukD.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditLiczenieSztukD.MinimumSize = new System.Drawing.Size(102, 20);
            this.kbCheckEditLiczenieSztukD.Name = "kbCheckEditLiczenieSztukD";
            this.kbCheckEditLiczenieSztukD.Size = new System.Drawing.Size(136, 20);
            this.kbCheckEditLiczenieSztukD.TabIndex = 1;
            // 
            // kbCheckEditWazenieD
            // 
            this.kbCheckEditWazenieD.Checked = false;
            this.kbCheckEditWazenieD.ControlHeight = 20;
            this.kbCheckEditWazenieD.ControlWidth = 20;
            this.kbCheckEditWazenieD.LabelText = "Ważenie:";
            this.kbCheckEditWazenieD.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditWazenieD.MinimumSize = new System.Drawing.Size(75, 20);
            this.kbCheckEditWazenieD.Name = "kbCheckEditWazenieD";
            this.kbCheckEditWazenieD.Size = new System.Drawing.Size(136, 20);
            this.kbCheckEditWazenieD.TabIndex = 0;
            // 
            // xtraTabPageWazenie
            // 
            xtraTabPageWazenie.Controls.Add(this.xtraScrollableControlWazenie);
            xtraTabPageWazenie.Name = "xtraTabPageWazenie";
            xtraTabPageWazenie.Size = new System.Drawing.Size(901, 671);
            xtraTabPageWazenie.Text = "Ważenie";
            // 
            // xtraScrollableControlWazenie
            // 
            xtraScrollableControlWazenie.Controls.Add(kbPanelWazenie);
            xtraScrollableControlWazenie.Controls.Add(this.groupControlWSW);
            xtraScrollableControlWazenie.Controls.Add(this.panelControlWazenie);
            xtraScrollableControlWazenie.Controls.Add(this.panelControlMinSizeW);
            xtraScrollableControlWazenie.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControlWazenie.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControlWazenie.Name = "xtraScrollableControlWazenie";
            xtraScrollableControlWazenie.Padding = new System.Windows.Forms.Padding(10);
            xtraScrollableControlWazenie.Size = new System.Drawing.Size(901, 671);
            xtraScrollableControlWazenie.TabIndex = 3;
            // 
            // kbPanelWazenie
            // 
            kbPanelWazenie.Controls.Add(this.kbCheckEditPytajOIloscOpakowanW);
            kbPanelWazenie.Controls.Add(this.kbCheckEditInformacjaOZapisanymWazeniuW);
            kbPanelWazenie.Controls.Add(this.kbCheckEditZatrzaskMaksymalnegoWskazaniaW);
            kbPanelWazenie.Controls.Add(this.kbCheckEditProgiMinMax2AktywneW);
            kbPanelWazenie.Controls.Add(this.kbComboControlStatystykiW);
            kbPanelWazenie.Controls.Add(this.kbComboControlTrybTaryW);
            kbPanelWazenie.Controls.Add(this.kbCheckEditKontrolaWynikuW);
            kbPanelWazenie.Controls.Add(this.kbCheckEditOdwazanieW);
            kbPanelWazenie.Controls.Add(this.kbComboControlTrybZapisuW);
            kbPanelWazenie.Dock = System.Windows.Forms.DockStyle.Fill;
            kbPanelWazenie.Location = new System.Drawing.Point(10, 462);
            kbPanelWazenie.MinimumSize = new System.Drawing.Size(200, 100);
            kbPanelWazenie.Name = "kbPanelWazenie";
            kbPanelWazenie.Padding = new System.Windows.Forms.Padding(10);
            kbPanelWazenie.Size = new System.Drawing.Size(881, 199);
            kbPanelWazenie.SpacingX = 6;
            kbPanelWazenie.SpacingY = 6;
            kbPanelWazenie.TabIndex = 1;
            // 
            // kbCheckEditPytajOIloscOpakowanW
            // 
            this.kbCheckEditPytajOIloscOpakowanW.Checked = false;
            this.kbCheckEditPytajOIloscOpakowanW.ControlHeight = 20;
            this.kbCheckEditPytajOIloscOpakowanW.ControlWidth = 150;
            this.kbCheckEditPytajOIloscOpakowanW.LabelText = "Pytaj o ilość opakowań:";
            this.kbCheckEditPytajOIloscOpakowanW.Location = new System.Drawing.Point(354, 36);
            this.kbCheckEditPytajOIloscOpakowanW.MinimumSize = new System.Drawing.Size(277, 20);
            this.kbCheckEditPytajOIloscOpakowanW.Name = "kbCheckEditPytajOIloscOpakowanW";
            this.kbCheckEditPytajOIloscOpakowanW.Size = new System.Drawing.Size(338, 20);
            this.kbCheckEditPytajOIloscOpakowanW.TabIndex = 11;
            // 
            // kbCheckEditInformacjaOZapisanymWazeniuW
            // 
            this.kbCheckEditInformacjaOZapisanymWazeniuW.Checked = false;
            this.kbCheckEditInformacjaOZapisanymWazeniuW.ControlHeight = 20;
            this.kbCheckEditInformacjaOZapisanymWazeniuW.ControlWidth = 150;
            this.kbCheckEditInformacjaOZapisanymWazeniuW.LabelText = "Informacja o zapisanym ważeniu:";
            this.kbCheckEditInformacjaOZapisanymWazeniuW.Location = new System.Drawing.Point(354, 10);
            this.kbCheckEditInformacjaOZapisanymWazeniuW.MinimumSize = new System.Drawing.Size(327, 20);
            this.kbCheckEditInformacjaOZapisanymWazeniuW.Name = "kbCheckEditInformacjaOZapisanymWazeniuW";
            this.kbCheckEditInformacjaOZapisanymWazeniuW.Size = new System.Drawing.Size(338, 20);
            this.kbCheckEditInformacjaOZapisanymWazeniuW.TabIndex = 10;
            // 
            // kbCheckEditZatrzaskMaksymalnegoWskazaniaW
            // 
            this.kbCheckEditZatrzaskMaksymalnegoWskazaniaW.Checked = false;
            this.kbCheckEditZatrzaskMaksymalnegoWskazaniaW.ControlHeight = 20;
            this.kbCheckEditZatrzaskMaksymalnegoWskazaniaW.ControlWidth = 150;
            this.kbCheckEditZatrzaskMaksymalnegoWskazaniaW.LabelText = "Zatrzask maksymalnego wskazania:";
            this.kbCheckEditZatrzaskMaksymalnegoWskazaniaW.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditZatrzaskMaksymalnegoWskazaniaW.MinimumSize = new System.Drawing.Size(338, 20);
            this.kbCheckEditZatrzaskMaksymalnegoWskazaniaW.Name = "kbCheckEditZatrzaskMaksymalnegoWskazaniaW";
            this.kbCheckEditZatrzaskMaksymalnegoWskazaniaW.Size = new System.Drawing.Size(338, 20);
            this.kbCheckEditZatrzaskMaksymalnegoWskazaniaW.TabIndex = 9;
            // 
            // kbCheckEditProgiMinMax2AktywneW
            // 
            this.kbCheckEditProgiMinMax2AktywneW.Checked = false;
            this.kbCheckEditProgiMinMax2AktywneW.ControlHeight = 20;
            this.kbCheckEditProgiMinMax2AktywneW.ControlWidth = 150;
            this.kbCheckEditProgiMinMax2AktywneW.LabelText = "Progi Min-Max 2 aktywne:";
            this.kbCheckEditProgiMinMax2AktywneW.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditProgiMinMax2AktywneW.MinimumSize = new System.Drawing.Size(289, 20);
            this.kbCheckEditProgiMinMax2AktywneW.Name = "kbCheckEditProgiMinMax2AktywneW";
            this.kbCheckEditProgiMinMax2AktywneW.Size = new System.Drawing.Size(338, 20);
            this.kbCheckEditProgiMinMax2AktywneW.TabIndex = 8;
            // 
            // kbComboControlStatystykiW
            // 
            this.kbComboControlStatystykiW.ControlHeight = 20;
            this.kbComboControlStatystykiW.ControlWidth = 150;
            this.kbComboControlStatystykiW.EditValue = null;
            this.kbComboControlStatystykiW.LabelText = "Statystyki:";
            this.kbComboControlStatystykiW.Location = new System.Drawing.Point(10, 114);
            this.kbComboControlStatystykiW.MinimumSize = new System.Drawing.Size(211, 20);
            this.kbComboControlStatystykiW.Name = "kbComboControlStatystykiW";
            this.kbComboControlStatystykiW.Size = new System.Drawing.Size(338, 20);
            this.kbComboControlStatystykiW.TabIndex = 7;
            this.kbComboControlStatystykiW.TextValue = "[EditValue is null]";
            // 
            // kbComboControlTrybTaryW
            // 
            this.kbComboControlTrybTaryW.ControlHeight = 20;
            this.kbComboControlTrybTaryW.ControlWidth = 150;
            this.kbComboControlTrybTaryW.EditValue = null;
            this.kbComboControlTrybTaryW.LabelText = "Tryb tary:";
            this.kbComboControlTrybTaryW.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlTrybTaryW.MinimumSize = new System.Drawing.Size(209, 20);
            this.kbComboControlTrybTaryW.Name = "kbComboControlTrybTaryW";
            this.kbComboControlTrybTaryW.Size = new System.Drawing.Size(338, 20);
            this.kbComboControlTrybTaryW.TabIndex = 6;
            this.kbComboControlTrybTaryW.TextValue = "[EditValue is null]";
            // 
            // kbCheckEditKontrolaWynikuW
            // 
            this.kbCheckEditKontrolaWynikuW.Checked = false;
            this.kbCheckEditKontrolaWynikuW.ControlHeight = 20;
            this.kbCheckEditKontrolaWynikuW.ControlWidth = 150;
            this.kbCheckEditKontrolaWynikuW.LabelText = "Kontrola wyniku:";
            this.kbCheckEditKontrolaWynikuW.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditKontrolaWynikuW.MinimumSize = new System.Drawing.Size(243, 20);
            this.kbCheckEditKontrolaWynikuW.Name = "kbCheckEditKontrolaWynikuW";
            this.kbCheckEditKontrolaWynikuW.Size = new System.Drawing.Size(338, 20);
            this.kbCheckEditKontrolaWynikuW.TabIndex = 5;
            // 
            // kbCheckEditOdwazanieW
            // 
            this.kbCheckEditOdwazanieW.Checked = false;
            this.kbCheckEditOdwazanieW.ControlHeight = 20;
            this.kbCheckEditOdwazanieW.ControlWidth = 150;
            this.kbCheckEditOdwazanieW.LabelText = "Odważanie:";
            this.kbCheckEditOdwazanieW.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditOdwazanieW.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbCheckEditOdwazanieW.Name = "kbCheckEditOdwazanieW";
            this.kbCheckEditOdwazanieW.Size = new System.Drawing.Size(338, 20);
            this.kbCheckEditOdwazanieW.TabIndex = 4;
            // 
            // kbComboControlTrybZapisuW
            // 
            this.kbComboControlTrybZapisuW.ControlHeight = 20;
            this.kbComboControlTrybZapisuW.ControlWidth = 150;
            this.kbComboControlTrybZapisuW.EditValue = null;
            this.kbComboControlTrybZapisuW.LabelText = "Tryb zapisu:";
            this.kbComboControlTrybZapisuW.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlTrybZapisuW.MinimumSize = new System.Drawing.Size(221, 20);
            this.kbComboControlTrybZapisuW.Name = "kbComboControlTrybZapisuW";
            this.kbComboControlTrybZapisuW.Size = new System.Drawing.Size(338, 20);
            this.kbComboControlTrybZapisuW.TabIndex = 3;
            this.kbComboControlTrybZapisuW.TextValue = "[EditValue is null]";
            // 
            // groupControlWSW
            // 
            this.groupControlWSW.Controls.Add(this.xtraTabControlWSW);
            this.groupControlWSW.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlWSW.Location = new System.Drawing.Point(10, 178);
            this.groupControlWSW.Name = "groupControlWSW";
            this.groupControlWSW.Size = new System.Drawing.Size(881, 284);
            this.groupControlWSW.TabIndex = 12;
            this.groupControlWSW.Text = "Wydruk standardowy";
            // 
            // xtraTabControlWSW
            // 
            this.xtraTabControlWSW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlWSW.Location = new System.Drawing.Point(2, 21);
            this.xtraTabControlWSW.Name = "xtraTabControlWSW";
            this.xtraTabControlWSW.SelectedTabPage = this.xtraTabPageWSW1;
            this.xtraTabControlWSW.Size = new System.Drawing.Size(877, 261);
            this.xtraTabControlWSW.TabIndex = 0;
            this.xtraTabControlWSW.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWSW1,
            this.xtraTabPageWSW2,
            this.xtraTabPageWSW3});
            // 
            // xtraTabPageWSW1
            // 
            this.xtraTabPageWSW1.Controls.Add(this.kbPanelWSW1);
            this.xtraTabPageWSW1.Name = "xtraTabPageWSW1";
            this.xtraTabPageWSW1.Size = new System.Drawing.Size(875, 234);
            this.xtraTabPageWSW1.Text = "Wzorzec wydruku nagłówka";
            // 
            // kbPanelWSW1
            // 
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditPustaLiniaW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditKreskiW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditZmiennaUniwersalna3W1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditZmiennaUniwersalna2W1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditZmiennaUniwersalna1W1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditNumerPartiiW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditNumerSeriiW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditOpakowanieW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditTowarW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditMagazynZrodlowyW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditMagazynDocelowyW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditKontrahentW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditOperatorW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditNumerFabrycznyW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditTypWagiW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditCzasW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditDataW1);
            this.kbPanelWSW1.Controls.Add(this.kbCheckEditModPracyW1);
            this.kbPanelWSW1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWSW1.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWSW1.Name = "kbPanelWSW1";
            this.kbPanelWSW1.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWSW1.Size = new System.Drawing.Size(875, 234);
            this.kbPanelWSW1.SpacingX = 6;
            this.kbPanelWSW1.SpacingY = 6;
            this.kbPanelWSW1.TabIndex = 6;
            // 
            // kbCheckEditPustaLiniaW1
            // 
            this.kbCheckEditPustaLiniaW1.Checked = false;
            this.kbCheckEditPustaLiniaW1.ControlHeight = 20;
            this.kbCheckEditPustaLiniaW1.ControlWidth = 20;
            this.kbCheckEditPustaLiniaW1.LabelText = "Pusta linia:";
            this.kbCheckEditPustaLiniaW1.Location = new System.Drawing.Point(320, 36);
            this.kbCheckEditPustaLiniaW1.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditPustaLiniaW1.Name = "kbCheckEditPustaLiniaW1";
            this.kbCheckEditPustaLiniaW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditPustaLiniaW1.TabIndex = 23;
            // 
            // kbCheckEditKreskiW1
            // 
            this.kbCheckEditKreskiW1.Checked = false;
            this.kbCheckEditKreskiW1.ControlHeight = 20;
            this.kbCheckEditKreskiW1.ControlWidth = 20;
            this.kbCheckEditKreskiW1.LabelText = "Kreski:";
            this.kbCheckEditKreskiW1.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditKreskiW1.MinimumSize = new System.Drawing.Size(63, 20);
            this.kbCheckEditKreskiW1.Name = "kbCheckEditKreskiW1";
            this.kbCheckEditKreskiW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditKreskiW1.TabIndex = 0;
            // 
            // kbCheckEditZmiennaUniwersalna3W1
            // 
            this.kbCheckEditZmiennaUniwersalna3W1.Checked = false;
            this.kbCheckEditZmiennaUniwersalna3W1.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna3W1.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna3W1.LabelText = "Zmienna uniwersalna 3:";
            this.kbCheckEditZmiennaUniwersalna3W1.Location = new System.Drawing.Point(320, 10);
            this.kbCheckEditZmiennaUniwersalna3W1.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3W1.Name = "kbCheckEditZmiennaUniwersalna3W1";
            this.kbCheckEditZmiennaUniwersalna3W1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3W1.TabIndex = 15;
            // 
            // kbCheckEditZmiennaUniwersalna2W1
            // 
            this.kbCheckEditZmiennaUniwersalna2W1.Checked = false;
            this.kbCheckEditZmiennaUniwersalna2W1.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna2W1.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna2W1.LabelText = "Zmienna uniwersalna 2:";
            this.kbCheckEditZmiennaUniwersalna2W1.Location = new System.Drawing.Point(165, 192);
            this.kbCheckEditZmiennaUniwersalna2W1.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2W1.Name = "kbCheckEditZmiennaUniwersalna2W1";
            this.kbCheckEditZmiennaUniwersalna2W1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2W1.TabIndex = 14;
            // 
            // kbCheckEditZmiennaUniwersalna1W1
            // 
            this.kbCheckEditZmiennaUniwersalna1W1.Checked = false;
            this.kbCheckEditZmiennaUniwersalna1W1.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna1W1.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna1W1.LabelText = "Zmienna uniwersalna 1:";
            this.kbCheckEditZmiennaUniwersalna1W1.Location = new System.Drawing.Point(165, 166);
            this.kbCheckEditZmiennaUniwersalna1W1.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1W1.Name = "kbCheckEditZmiennaUniwersalna1W1";
            this.kbCheckEditZmiennaUniwersalna1W1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1W1.TabIndex = 13;
            // 
            // kbCheckEditNumerPartiiW1
            // 
            this.kbCheckEditNumerPartiiW1.Checked = false;
            this.kbCheckEditNumerPartiiW1.ControlHeight = 20;
            this.kbCheckEditNumerPartiiW1.ControlWidth = 20;
            this.kbCheckEditNumerPartiiW1.LabelText = "Numer partii:";
            this.kbCheckEditNumerPartiiW1.Location = new System.Drawing.Point(165, 140);
            this.kbCheckEditNumerPartiiW1.MinimumSize = new System.Drawing.Size(95, 20);
            this.kbCheckEditNumerPartiiW1.Name = "kbCheckEditNumerPartiiW1";
            this.kbCheckEditNumerPartiiW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerPartiiW1.TabIndex = 12;
            // 
            // kbCheckEditNumerSeriiW1
            // 
            this.kbCheckEditNumerSeriiW1.Checked = false;
            this.kbCheckEditNumerSeriiW1.ControlHeight = 20;
            this.kbCheckEditNumerSeriiW1.ControlWidth = 20;
            this.kbCheckEditNumerSeriiW1.LabelText = "Numer serii:";
            this.kbCheckEditNumerSeriiW1.Location = new System.Drawing.Point(165, 114);
            this.kbCheckEditNumerSeriiW1.MinimumSize = new System.Drawing.Size(90, 20);
            this.kbCheckEditNumerSeriiW1.Name = "kbCheckEditNumerSeriiW1";
            this.kbCheckEditNumerSeriiW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerSeriiW1.TabIndex = 11;
            // 
            // kbCheckEditOpakowanieW1
            // 
            this.kbCheckEditOpakowanieW1.Checked = false;
            this.kbCheckEditOpakowanieW1.ControlHeight = 20;
            this.kbCheckEditOpakowanieW1.ControlWidth = 20;
            this.kbCheckEditOpakowanieW1.LabelText = "Opakowanie:";
            this.kbCheckEditOpakowanieW1.Location = new System.Drawing.Point(165, 88);
            this.kbCheckEditOpakowanieW1.MinimumSize = new System.Drawing.Size(94, 20);
            this.kbCheckEditOpakowanieW1.Name = "kbCheckEditOpakowanieW1";
            this.kbCheckEditOpakowanieW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditOpakowanieW1.TabIndex = 10;
            // 
            // kbCheckEditTowarW1
            // 
            this.kbCheckEditTowarW1.Checked = false;
            this.kbCheckEditTowarW1.ControlHeight = 20;
            this.kbCheckEditTowarW1.ControlWidth = 20;
            this.kbCheckEditTowarW1.LabelText = "Towar:";
            this.kbCheckEditTowarW1.Location = new System.Drawing.Point(165, 62);
            this.kbCheckEditTowarW1.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditTowarW1.Name = "kbCheckEditTowarW1";
            this.kbCheckEditTowarW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTowarW1.TabIndex = 9;
            // 
            // kbCheckEditMagazynZrodlowyW1
            // 
            this.kbCheckEditMagazynZrodlowyW1.Checked = false;
            this.kbCheckEditMagazynZrodlowyW1.ControlHeight = 20;
            this.kbCheckEditMagazynZrodlowyW1.ControlWidth = 20;
            this.kbCheckEditMagazynZrodlowyW1.LabelText = "Magazyn źródłowy:";
            this.kbCheckEditMagazynZrodlowyW1.Location = new System.Drawing.Point(165, 36);
            this.kbCheckEditMagazynZrodlowyW1.MinimumSize = new System.Drawing.Size(125, 20);
            this.kbCheckEditMagazynZrodlowyW1.Name = "kbCheckEditMagazynZrodlowyW1";
            this.kbCheckEditMagazynZrodlowyW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynZrodlowyW1.TabIndex = 8;
            // 
            // kbCheckEditMagazynDocelowyW1
            // 
            this.kbCheckEditMagazynDocelowyW1.Checked = false;
            this.kbCheckEditMagazynDocelowyW1.ControlHeight = 20;
            this.kbCheckEditMagazynDocelowyW1.ControlWidth = 20;
            this.kbCheckEditMagazynDocelowyW1.LabelText = "Magazyn docelowy:";
            this.kbCheckEditMagazynDocelowyW1.Location = new System.Drawing.Point(165, 10);
            this.kbCheckEditMagazynDocelowyW1.MinimumSize = new System.Drawing.Size(127, 20);
            this.kbCheckEditMagazynDocelowyW1.Name = "kbCheckEditMagazynDocelowyW1";
            this.kbCheckEditMagazynDocelowyW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynDocelowyW1.TabIndex = 7;
            // 
            // kbCheckEditKontrahentW1
            // 
            this.kbCheckEditKontrahentW1.Checked = false;
            this.kbCheckEditKontrahentW1.ControlHeight = 20;
            this.kbCheckEditKontrahentW1.ControlWidth = 20;
            this.kbCheckEditKontrahentW1.LabelText = "Kontrahent";
            this.kbCheckEditKontrahentW1.Location = new System.Drawing.Point(10, 192);
            this.kbCheckEditKontrahentW1.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditKontrahentW1.Name = "kbCheckEditKontrahentW1";
            this.kbCheckEditKontrahentW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditKontrahentW1.TabIndex = 6;
            // 
            // kbCheckEditOperatorW1
            // 
            this.kbCheckEditOperatorW1.Checked = false;
            this.kbCheckEditOperatorW1.ControlHeight = 20;
            this.kbCheckEditOperatorW1.ControlWidth = 20;
            this.kbCheckEditOperatorW1.LabelText = "Operator";
            this.kbCheckEditOperatorW1.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditOperatorW1.MinimumSize = new System.Drawing.Size(73, 20);
            this.kbCheckEditOperatorW1.Name = "kbCheckEditOperatorW1";
            this.kbCheckEditOperatorW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditOperatorW1.TabIndex = 5;
            // 
            // kbCheckEditNumerFabrycznyW1
            // 
            this.kbCheckEditNumerFabrycznyW1.Checked = false;
            this.kbCheckEditNumerFabrycznyW1.ControlHeight = 20;
            this.kbCheckEditNumerFabrycznyW1.ControlWidth = 20;
            this.kbCheckEditNumerFabrycznyW1.LabelText = "Numer fabryczny:";
            this.kbCheckEditNumerFabrycznyW1.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditNumerFabrycznyW1.MinimumSize = new System.Drawing.Size(118, 20);
            this.kbCheckEditNumerFabrycznyW1.Name = "kbCheckEditNumerFabrycznyW1";
            this.kbCheckEditNumerFabrycznyW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerFabrycznyW1.TabIndex = 4;
            // 
            // kbCheckEditTypWagiW1
            // 
            this.kbCheckEditTypWagiW1.Checked = false;
            this.kbCheckEditTypWagiW1.ControlHeight = 20;
            this.kbCheckEditTypWagiW1.ControlWidth = 20;
            this.kbCheckEditTypWagiW1.LabelText = "Typ wagi:";
            this.kbCheckEditTypWagiW1.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditTypWagiW1.MinimumSize = new System.Drawing.Size(78, 20);
            this.kbCheckEditTypWagiW1.Name = "kbCheckEditTypWagiW1";
            this.kbCheckEditTypWagiW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTypWagiW1.TabIndex = 3;
            // 
            // kbCheckEditCzasW1
            // 
            this.kbCheckEditCzasW1.Checked = false;
            this.kbCheckEditCzasW1.ControlHeight = 20;
            this.kbCheckEditCzasW1.ControlWidth = 20;
            this.kbCheckEditCzasW1.LabelText = "Czas:";
            this.kbCheckEditCzasW1.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditCzasW1.MinimumSize = new System.Drawing.Size(56, 20);
            this.kbCheckEditCzasW1.Name = "kbCheckEditCzasW1";
            this.kbCheckEditCzasW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditCzasW1.TabIndex = 2;
            // 
            // kbCheckEditDataW1
            // 
            this.kbCheckEditDataW1.Checked = false;
            this.kbCheckEditDataW1.ControlHeight = 20;
            this.kbCheckEditDataW1.ControlWidth = 20;
            this.kbCheckEditDataW1.LabelText = "Data:";
            this.kbCheckEditDataW1.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditDataW1.MinimumSize = new System.Drawing.Size(57, 20);
            this.kbCheckEditDataW1.Name = "kbCheckEditDataW1";
            this.kbCheckEditDataW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditDataW1.TabIndex = 1;
            // 
            // kbCheckEditModPracyW1
            // 
            this.kbCheckEditModPracyW1.Checked = false;
            this.kbCheckEditModPracyW1.ControlHeight = 20;
            this.kbCheckEditModPracyW1.ControlWidth = 20;
            this.kbCheckEditModPracyW1.LabelText = "Mod pracy:";
            this.kbCheckEditModPracyW1.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditModPracyW1.MinimumSize = new System.Drawing.Size(85, 20);
            this.kbCheckEditModPracyW1.Name = "kbCheckEditModPracyW1";
            this.kbCheckEditModPracyW1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditModPracyW1.TabIndex = 0;
            // 
            // xtraTabPageWSW2
            // 
            this.xtraTabPageWSW2.Controls.Add(this.kbPanelWSW2);
            this.xtraTabPageWSW2.Controls.Add(this.kbPanelWSW21);
            this.xtraTabPageWSW2.Name = "xtraTabPageWSW2";
            this.xtraTabPageWSW2.Size = new System.Drawing.Size(875, 234);
            this.xtraTabPageWSW2.Text = "Wzorzec wydruku ważenia";
            // 
            // kbPanelWSW2
            // 
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditMasaW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditBruttoW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditTaraW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditNettoW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditLiczbaPomiarowW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditZmiennaUniwersalna3W2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditZmiennaUniwersalna2W2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditZmiennaUniwersalna1W2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditNumerPartiiW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditNumerSeriiW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditOpakowanieW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditTowarW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditMagazynZrodlowyW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditMagazynDocelowyW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditKontrahentW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditCzasW2);
            this.kbPanelWSW2.Controls.Add(this.kbCheckEditDataW2);
            this.kbPanelWSW2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWSW2.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWSW2.Name = "kbPanelWSW2";
            this.kbPanelWSW2.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWSW2.Size = new System.Drawing.Size(875, 120);
            this.kbPanelWSW2.SpacingX = 6;
            this.kbPanelWSW2.SpacingY = 6;
            this.kbPanelWSW2.TabIndex = 6;
            // 
            // kbCheckEditMasaW2
            // 
            this.kbCheckEditMasaW2.Checked = false;
            this.kbCheckEditMasaW2.ControlHeight = 20;
            this.kbCheckEditMasaW2.ControlWidth = 20;
            this.kbCheckEditMasaW2.LabelText = "Masa:";
            this.kbCheckEditMasaW2.Location = new System.Drawing.Point(630, 10);
            this.kbCheckEditMasaW2.MinimumSize = new System.Drawing.Size(59, 20);
            this.kbCheckEditMasaW2.Name = "kbCheckEditMasaW2";
            this.kbCheckEditMasaW2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMasaW2.TabIndex = 24;
            // 
            // kbCheckEditBruttoW2
            // 
            this.kbCheckEditBruttoW2.Checked = false;
            this.kbCheckEditBruttoW2.ControlHeight = 20;
            this.kbCheckEditBruttoW2.ControlWidth = 20;
            this.kbCheckEditBruttoW2.LabelText = "Brutto:";
            this.kbCheckEditBruttoW2.Location = new System.Drawing.Point(475, 88);
            this.kbCheckEditBruttoW2.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditBruttoW2.Name = "kbCheckEditBruttoW2";
            this.kbCheckEditBruttoW2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditBruttoW2.TabIndex = 23;
            // 
            // kbCheckEditTaraW2
            // 
            this.kbCheckEditTaraW2.Checked = false;
            this.kbCheckEditTaraW2.ControlHeight = 20;
            this.kbCheckEditTaraW2.ControlWidth = 20;
            this.kbCheckEditTaraW2.LabelText = "Tara:";
            this.kbCheckEditTaraW2.Location = new System.Drawing.Point(475, 62);
            this.kbCheckEditTaraW2.MinimumSize = new System.Drawing.Size(56, 20);
            this.kbCheckEditTaraW2.Name = "kbCheckEditTaraW2";
            this.kbCheckEditTaraW2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTaraW2.TabIndex = 22;
            // 
            // kbCheckEditNettoW2
            // 
            this.kbCheckEditNettoW2.Checked = false;
            this.kbCheckEditNettoW2.ControlHeight = 20;
            this.kbCheckEditNettoW2.ControlWidth = 20;
            this.kbCheckEditNettoW2.LabelText = "Netto:";
            this.kbCheckEditNettoW2.Location = new System.Drawing.Point(475, 36);
            this.kbCheckEditNettoW2.MinimumSize = new System.Drawing.Size(60, 20);
            this.kbCheckEditNettoW2.Name = "kbCheckEditNettoW2";
            this.kbCheckEditNettoW2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNettoW2.TabIndex = 21;
            // 
            // kbCheckEditLiczbaPomiarowW2
            // 
            this.kbCheckEditLiczbaPomiarowW2.Checked = false;
            this.kbCheckEditLiczbaPomiarowW2.ControlHeight = 20;
            this.kbCheckEditLiczbaPomiarowW2.ControlWidth = 20;
            this.kbCheckEditLiczbaPomiarowW2.LabelText = "Liczba pomiarów:";
            this.kbCheckEditLiczbaPomiarowW2.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditLiczbaPomiarowW2.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbCheckEditLiczbaPomiarowW2.Name = "kbCheckEditLiczbaPomiarowW2";
            this.kbCheckEditLiczbaPomiarowW2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditLiczbaPomiarowW2.TabIndex = 0;
            // 
            // kbCheckEditZmiennaUniwersalna3W2
            // 
            this.kbCheckEditZmiennaUniwersalna3W2.Checked = false;
            this.kbCheckEditZmiennaUniwersalna3W2.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna3W2.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna3W2.LabelText = "Zmienna uniwersalna 3:";
            this.kbCheckEditZmiennaUniwersalna3W2.Location = new System.Drawing.Point(475, 10);
            this.kbCheckEditZmiennaUniwersalna3W2.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3W2.Name = "kbCheckEditZmiennaUniwersalna3W2";
            this.kbCheckEditZmiennaUniwersalna3W2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3W2.TabIndex = 15;
            // 
            // kbCheckEditZmiennaUniwersalna2W2
            // 
            this.kbCheckEditZmiennaUniwersalna2W2.Checked = false;
            this.kbCheckEditZmiennaUniwersalna2W2.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna2W2.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna2W2.LabelText = "Zmienna uniwersalna 2:";
            this.kbCheckEditZmiennaUniwersalna2W2.Location = new System.Drawing.Point(320, 88);
            this.kbCheckEditZmiennaUniwersalna2W2.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2W2.Name = "kbCheckEditZmiennaUniwersalna2W2";
            this.kbCheckEditZmiennaUniwersalna2W2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2W2.TabIndex = 14;
            // 
            // kbCheckEditZmiennaUniwersalna1W2
            // 
            this.kbCheckEditZmiennaUniwersalna1W2.Checked = false;
            this.kbCheckEditZmiennaUniwersalna1W2.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna1W2.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna1W2.LabelText = "Zmienna uniwersalna 1:";
            this.kbCheckEditZmiennaUniwersalna1W2.Location = new System.Drawing.Point(320, 62);
            this.kbCheckEditZmiennaUniwersalna1W2.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1W2.Name = "kbCheckEditZmiennaUniwersalna1W2";
            this.kbCheckEditZmiennaUniwersalna1W2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1W2.TabIndex = 13;
            // 
            // kbCheckEditNumerPartiiW2
            // 
            this.kbCheckEditNumerPartiiW2.Checked = false;
            this.kbCheckEditNumerPartiiW2.ControlHeight = 20;
            this.kbCheckEditNumerPartiiW2.ControlWidth = 20;
            this.kbCheckEditNumerPartiiW2.LabelText = "Numer partii:";
            this.kbCheckEditNumerPartiiW2.Location = new System.Drawing.Point(320, 36);
            this.kbCheckEditNumerPartiiW2.MinimumSize = new System.Drawing.Size(95, 20);
            this.kbCheckEditNumerPartiiW2.Name = "kbCheckEditNumerPartiiW2";
            this.kbCheckEditNumerPartiiW2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerPartiiW2.TabIndex = 12;
            // 
            // kbCheckEditNumerSeriiW2
            // 
            this.kbCheckEditNumerSeriiW2.Checked = false;
            this.kbCheckEditNumerSeriiW2.ControlHeight = 20;
            this.kbCheckEditNumerSeriiW2.ControlWidth = 20;
            this.kbCheckEditNumerSeriiW2.LabelText = "Numer serii:";
            this.kbCheckEditNumerSeriiW2.Location = new System.Drawing.Point(320, 10);
            this.kbCheckEditNumerSeriiW2.MinimumSize = new System.Drawing.Size(90, 20);
            this.kbCheckEditNumerSeriiW2.Name = "kbCheckEditNumerSeriiW2";
            this.kbCheckEditNumerSeriiW2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerSeriiW2.TabIndex = 11;
            // 
            // kbCheckEditOpakowanieW2
            // 
            this.kbCheckEditOpakowanieW2.Checked = false;
            this.kbCheckEditOpakowanieW2.ControlHeight = 20;
            this.kbCheckEditOpakowanieW2.ControlWidth = 20;
            this.kbCheckEditOpakowanieW2.LabelText = "Opakowanie:";
            this.kbCheckEditOpakowanieW2.Location = new System.Drawing.Point(165, 88);
            this.kbCheckEditOpakowanieW2.MinimumSize = new System.Drawing.Size(94, 20);
            this.kbCheckEditOpakowanieW2.Name = "kbCheckEditOpakowanieW2";
            this.kbCheckEditOpakowanieW2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditOpakowanieW2.TabIndex = 10;
            // 
            // kbCheckEditTowarW2
            // 
            this.kbCheckEditTowarW2.Checked = false;
            this.kbCheckEditTowarW2.ControlHeight = 20;
            this.kbCheckEditTowarW2.ControlWidth = 20;
            this.kbCheckEditTowarW2.LabelText = "Towar:";
            this.kbCheckEditTowarW2.Location = new System.Drawing.Point(165, 62);
            this.kbCheckEditTowarW2.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditTowarW2.Name = "kbCheckEditTowarW2";
            this.kbCheckEditTowarW2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTowarW2.TabIndex = 9;
            // 
            // kbCheckEditMagazynZrodlowyW2
            // 
            this.kbCheckEditMagazynZrodlowyW2.Checked = false;
            this.kbCheckEditMagazynZrodlowyW2.ControlHeight = 20;
            this.kbCheckEditMagazynZrodlowyW2.ControlWidth = 20;
            this.kbCheckEditMagazynZrodlowyW2.LabelText = "Magazyn źródłowy:";
            this.kbCheckEditMagazynZrodlowyW2.Location = new System.Drawing.Point(165, 36);
            this.kbCheckEditMagazynZrodlowyW2.MinimumSize = new System.Drawing.Size(125, 20);
            this.kbCheckEditMagazynZrodlowyW2.Name = "kbCheckEditMagazynZrodlowyW2";
            this.kbCheckEditMagazynZrodlowyW2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynZrodlowyW2.TabIndex = 8;
            // 
            // kbCheckEditMagazynDocelowyW2
            // 
            this.kbCheckEditMagazynDocelowyW2.Checked = false;
            this.kbCheckEditMagazynDocelowyW2.ControlHeight = 20;
            this.kbCheckEditMagazynDocelowyW2.ControlWidth = 20;
            this.kbCheckEditMagazynDocelowyW2.LabelText = "Magazyn docelowy:";
            this.kbCheckEditMagazynDocelowyW2.Location = new System.Drawing.Point(165, 10);
            this.kbCheckEditMagazynDocelowyW2.MinimumSize = new System.Drawing.Size(127, 20);
            this.kbCheckEditMagazynDocelowyW2.Name = "kbCheckEditMagazynDocelowyW2";
            this.kbCheckEditMagazynDocelowyW2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynDocelowyW2.TabIndex = 7;
            // 
            // kbCheckEditKontrahentW2
            // 
            this.kbCheckEditKontrahentW2.Checked = false;
            this.kbCheckEditKontrahentW2.ControlHeight = 20;
            this.kbCheckEditKontrahentW2.ControlWidth = 20;
            this.kbCheckEditKontrahentW2.LabelText = "Kontrahent";
            this.kbCheckEditKontrahentW2.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditKontrahentW2.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditKontrahentW2.Name = "kbCheckEditKontrahentW2";
            this.kbCheckEditKontrahentW2.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditKontrahentW2.TabIndex = 6;
            // 
            // kbCheckEditCzasW2
            // 
            this.kbCheckEditCzasW2.Checked = false;
            this.kbCheckEditCzasW2.ControlHeight = 20;
            this.kbCheckEditCzasW2.ControlWidth = 20;
            this.kbCheckEditCzasW2.LabelText = "Czas:";
        }
        #endregion
    }
}
