/*
 * Lays out the text-info, font and button-function settings controls and hooks tab page-change
 * handlers.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace Display.PUEHY
{
    public partial class PUEHY_Wyswietlacz : PUEHY_BasicPanel
    {
        #region InitializeComponent

        /// <summary>
        /// Creates no controls, so every field it sets must already exist before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            #region Block 12

            this.kbCheckEditGrafikiWEE1.TabIndex = 7;

            this.kbCheckEditWykresWEE1.Checked = false;
            this.kbCheckEditWykresWEE1.ControlHeight = 20;
            this.kbCheckEditWykresWEE1.ControlWidth = 20;
            this.kbCheckEditWykresWEE1.LabelText = "Wykres:";
            this.kbCheckEditWykresWEE1.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditWykresWEE1.MinimumSize = new System.Drawing.Size(70, 20);
            this.kbCheckEditWykresWEE1.Name = "kbCheckEditWykresWEE1";
            this.kbCheckEditWykresWEE1.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditWykresWEE1.TabIndex = 6;

            this.kbCheckEditPrzyciskiWEE1.Checked = false;
            this.kbCheckEditPrzyciskiWEE1.ControlHeight = 20;
            this.kbCheckEditPrzyciskiWEE1.ControlWidth = 20;
            this.kbCheckEditPrzyciskiWEE1.LabelText = "Przyciski:";
            this.kbCheckEditPrzyciskiWEE1.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditPrzyciskiWEE1.MinimumSize = new System.Drawing.Size(75, 20);
            this.kbCheckEditPrzyciskiWEE1.Name = "kbCheckEditPrzyciskiWEE1";
            this.kbCheckEditPrzyciskiWEE1.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditPrzyciskiWEE1.TabIndex = 5;

            this.kbCheckEditObszarRoboczyWEE1.Checked = false;
            this.kbCheckEditObszarRoboczyWEE1.ControlHeight = 20;
            this.kbCheckEditObszarRoboczyWEE1.ControlWidth = 20;
            this.kbCheckEditObszarRoboczyWEE1.LabelText = "Obszar roboczy:";
            this.kbCheckEditObszarRoboczyWEE1.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditObszarRoboczyWEE1.MinimumSize = new System.Drawing.Size(110, 20);
            this.kbCheckEditObszarRoboczyWEE1.Name = "kbCheckEditObszarRoboczyWEE1";
            this.kbCheckEditObszarRoboczyWEE1.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditObszarRoboczyWEE1.TabIndex = 4;

            this.kbCheckEditBargrafWEE1.Checked = false;
            this.kbCheckEditBargrafWEE1.ControlHeight = 20;
            this.kbCheckEditBargrafWEE1.ControlWidth = 20;
            this.kbCheckEditBargrafWEE1.LabelText = "Bargraf:";
            this.kbCheckEditBargrafWEE1.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditBargrafWEE1.MinimumSize = new System.Drawing.Size(70, 20);
            this.kbCheckEditBargrafWEE1.Name = "kbCheckEditBargrafWEE1";
            this.kbCheckEditBargrafWEE1.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditBargrafWEE1.TabIndex = 3;

            this.kbCheckEditMasa2WEE1.Checked = false;
            this.kbCheckEditMasa2WEE1.ControlHeight = 20;
            this.kbCheckEditMasa2WEE1.ControlWidth = 20;
            this.kbCheckEditMasa2WEE1.LabelText = "Masa 2:";
            this.kbCheckEditMasa2WEE1.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditMasa2WEE1.MinimumSize = new System.Drawing.Size(69, 20);
            this.kbCheckEditMasa2WEE1.Name = "kbCheckEditMasa2WEE1";
            this.kbCheckEditMasa2WEE1.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditMasa2WEE1.TabIndex = 2;

            this.kbCheckEditMasaWEE1.Checked = false;
            this.kbCheckEditMasaWEE1.ControlHeight = 20;
            this.kbCheckEditMasaWEE1.ControlWidth = 20;
            this.kbCheckEditMasaWEE1.LabelText = "Masa:";
            this.kbCheckEditMasaWEE1.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditMasaWEE1.MinimumSize = new System.Drawing.Size(59, 20);
            this.kbCheckEditMasaWEE1.Name = "kbCheckEditMasaWEE1";
            this.kbCheckEditMasaWEE1.Size = new System.Drawing.Size(110, 20);
            this.kbCheckEditMasaWEE1.TabIndex = 1;

            this.kbPanelWEE.Controls.Add(this.kbButtonControlUstawDomyslneWEE);
            this.kbPanelWEE.Dock = System.Windows.Forms.DockStyle.Top;
            this.kbPanelWEE.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWEE.Name = "kbPanelWEE";
            this.kbPanelWEE.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWEE.Size = new System.Drawing.Size(894, 40);
            this.kbPanelWEE.SpacingX = 6;
            this.kbPanelWEE.SpacingY = 6;
            this.kbPanelWEE.TabIndex = 5;

            this.kbButtonControlUstawDomyslneWEE.ButtonText = "...";
            this.kbButtonControlUstawDomyslneWEE.ControlHeight = 20;
            this.kbButtonControlUstawDomyslneWEE.ControlWidth = 150;
            this.kbButtonControlUstawDomyslneWEE.LabelText = "Ustaw domyślne";
            this.kbButtonControlUstawDomyslneWEE.Location = new System.Drawing.Point(10, 10);
            this.kbButtonControlUstawDomyslneWEE.MinimumSize = new System.Drawing.Size(241, 20);
            this.kbButtonControlUstawDomyslneWEE.Name = "kbButtonControlUstawDomyslneWEE";
            this.kbButtonControlUstawDomyslneWEE.Size = new System.Drawing.Size(241, 20);
            this.kbButtonControlUstawDomyslneWEE.TabIndex = 0;

            this.xtraTabPageLiczenieSztukEE.Name = "xtraTabPageLiczenieSztukEE";
            this.xtraTabPageLiczenieSztukEE.Size = new System.Drawing.Size(894, 662);
            this.xtraTabPageLiczenieSztukEE.Text = "Liczenie sztuk";

            this.xtraTabPageOdchylkiEE.Name = "xtraTabPageOdchylkiEE";
            this.xtraTabPageOdchylkiEE.Size = new System.Drawing.Size(894, 662);
            this.xtraTabPageOdchylkiEE.Text = "Odchyłki";

            this.xtraTabPageDozowanieEE.Name = "xtraTabPageDozowanieEE";
            this.xtraTabPageDozowanieEE.Size = new System.Drawing.Size(894, 662);
            this.xtraTabPageDozowanieEE.Text = "Dozowanie";

            this.xtraTabPageRecepturyEE.Name = "xtraTabPageRecepturyEE";
            this.xtraTabPageRecepturyEE.Size = new System.Drawing.Size(894, 662);
            this.xtraTabPageRecepturyEE.Text = "Receptury";

            this.xtraTabPageKtpEE.Name = "xtraTabPageKtpEE";
            this.xtraTabPageKtpEE.Size = new System.Drawing.Size(894, 662);
            this.xtraTabPageKtpEE.Text = "KTP";

            this.xtraTabPageGestoscEE.Name = "xtraTabPageGestoscEE";
            this.xtraTabPageGestoscEE.Size = new System.Drawing.Size(894, 662);
            this.xtraTabPageGestoscEE.Text = "Gęstość";

            this.xtraTabPageWazenieZwierzatEE.Name = "xtraTabPageWazenieZwierzatEE";
            this.xtraTabPageWazenieZwierzatEE.Size = new System.Drawing.Size(894, 662);
            this.xtraTabPageWazenieZwierzatEE.Text = "Ważenie zwierząt";

            this.xtraTabPageWagaSamochodowaEE.Name = "xtraTabPageWagaSamochodowaEE";
            this.xtraTabPageWagaSamochodowaEE.Size = new System.Drawing.Size(894, 662);
            this.xtraTabPageWagaSamochodowaEE.Text = "Waga samochodowa";

            this.xtraTabPageTransakcjeEE.Name = "xtraTabPageTransakcjeEE";
            this.xtraTabPageTransakcjeEE.Size = new System.Drawing.Size(894, 662);
            this.xtraTabPageTransakcjeEE.Text = "Transakcje";

            this.xtraTabPageSqcEE.Name = "xtraTabPageSqcEE";
            this.xtraTabPageSqcEE.Size = new System.Drawing.Size(894, 662);
            this.xtraTabPageSqcEE.Text = "SQC";

            this.kbCheckEditEkranStandardowyEESqc.Checked = false;
            this.kbCheckEditEkranStandardowyEESqc.ControlHeight = 20;
            this.kbCheckEditEkranStandardowyEESqc.ControlWidth = 150;
            this.kbCheckEditEkranStandardowyEESqc.LabelText = "Ekran standardowy:";
            this.kbCheckEditEkranStandardowyEESqc.Location = new System.Drawing.Point(421, 261);
            this.kbCheckEditEkranStandardowyEESqc.MinimumSize = new System.Drawing.Size(259, 20);
            this.kbCheckEditEkranStandardowyEESqc.Name = "kbCheckEditEkranStandardowyEESqc";
            this.kbCheckEditEkranStandardowyEESqc.Size = new System.Drawing.Size(259, 20);
            this.kbCheckEditEkranStandardowyEESqc.TabIndex = 11;
            this.kbCheckEditEkranStandardowyEESqc.Visible = false;

            this.xtraTabPageInformacjeTekstowe.Controls.Add(this.xtraScrollableControlIT);
            this.xtraTabPageInformacjeTekstowe.Name = "xtraTabPageInformacjeTekstowe";
            this.xtraTabPageInformacjeTekstowe.Size = new System.Drawing.Size(900, 712);
            this.xtraTabPageInformacjeTekstowe.Text = "Informacje tekstowe";

            this.xtraScrollableControlIT.Controls.Add(this.groupControlModPracyIT);
            this.xtraScrollableControlIT.Controls.Add(this.panelControlSpaceIT);
            this.xtraScrollableControlIT.Controls.Add(this.groupControlCzcionka);
            this.xtraScrollableControlIT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControlIT.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControlIT.Name = "xtraScrollableControlIT";
            this.xtraScrollableControlIT.Size = new System.Drawing.Size(900, 712);
            this.xtraScrollableControlIT.TabIndex = 0;

            this.groupControlModPracyIT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.groupControlModPracyIT.Controls.Add(this.xtraTabControlInformacjeTekstowe);
            this.groupControlModPracyIT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlModPracyIT.Location = new System.Drawing.Point(0, 136);
            this.groupControlModPracyIT.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.groupControlModPracyIT.MinimumSize = new System.Drawing.Size(0, 150);
            this.groupControlModPracyIT.Name = "groupControlModPracyIT";
            this.groupControlModPracyIT.Size = new System.Drawing.Size(900, 576);
            this.groupControlModPracyIT.TabIndex = 1;
            this.groupControlModPracyIT.Text = "Mod pracy";

            this.xtraTabControlInformacjeTekstowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlInformacjeTekstowe.Location = new System.Drawing.Point(2, 21);
            this.xtraTabControlInformacjeTekstowe.Name = "xtraTabControlInformacjeTekstowe";
            this.xtraTabControlInformacjeTekstowe.SelectedTabPage = this.xtraTabPageWazenieIT;
            this.xtraTabControlInformacjeTekstowe.Size = new System.Drawing.Size(896, 553);
            this.xtraTabControlInformacjeTekstowe.TabIndex = 0;
            this.xtraTabControlInformacjeTekstowe.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWazenieIT,
            this.xtraTabPageLiczenieSztukIT,
            this.xtraTabPageOdchylkiIT,
            this.xtraTabPageDozowanieIT,
            this.xtraTabPageRecepturyIT,
            this.xtraTabPageKtpIT,
            this.xtraTabPageGestoscIT,
            this.xtraTabPageWazenieZwierzatIT,
            this.xtraTabPageWagaSamochodowaIT,
            this.xtraTabPageTransakcjeIT,
            this.xtraTabPageSqcIT});
            this.xtraTabControlInformacjeTekstowe.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControlInformacjeTekstowe.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControlInformacjeTekstowe_SelectedPageChanging);

            this.xtraTabPageWazenieIT.Controls.Add(this.kbPanelWazenieIT);
            this.xtraTabPageWazenieIT.Name = "xtraTabPageWazenieIT";
            this.xtraTabPageWazenieIT.Size = new System.Drawing.Size(894, 526);
            this.xtraTabPageWazenieIT.Text = "Ważenie";

            this.kbPanelWazenieIT.Controls.Add(this.kbButtonControlDomyslneWazenieIT);
            this.kbPanelWazenieIT.Controls.Add(this.kbMemoControlPrawyWzorzecWyswietlaniaW);
            this.kbPanelWazenieIT.Controls.Add(this.kbMemoControlLewyWzorzecWyswietlaniaW);
            this.kbPanelWazenieIT.Controls.Add(this.kbMemoControlWzorzecWyswietlaniaW);
            this.kbPanelWazenieIT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWazenieIT.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWazenieIT.Name = "kbPanelWazenieIT";
            this.kbPanelWazenieIT.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWazenieIT.Size = new System.Drawing.Size(894, 526);
            this.kbPanelWazenieIT.SpacingX = 6;
            this.kbPanelWazenieIT.SpacingY = 6;
            this.kbPanelWazenieIT.TabIndex = 0;

            this.kbButtonControlDomyslneWazenieIT.ButtonText = "...";
            this.kbButtonControlDomyslneWazenieIT.ControlHeight = 20;
            this.kbButtonControlDomyslneWazenieIT.ControlWidth = 250;
            this.kbButtonControlDomyslneWazenieIT.LabelText = "Ustaw domyślne:";
            this.kbButtonControlDomyslneWazenieIT.Location = new System.Drawing.Point(10, 328);
            this.kbButtonControlDomyslneWazenieIT.MinimumSize = new System.Drawing.Size(345, 20);
            this.kbButtonControlDomyslneWazenieIT.Name = "kbButtonControlDomyslneWazenieIT";
            this.kbButtonControlDomyslneWazenieIT.Size = new System.Drawing.Size(404, 20);
            this.kbButtonControlDomyslneWazenieIT.TabIndex = 3;

            this.kbMemoControlPrawyWzorzecWyswietlaniaW.Button1Text = "Zmienne";
            this.kbMemoControlPrawyWzorzecWyswietlaniaW.Button2Text = "Poprawność";
            this.kbMemoControlPrawyWzorzecWyswietlaniaW.ControlHeight = 100;
            this.kbMemoControlPrawyWzorzecWyswietlaniaW.ControlWidth = 250;
            this.kbMemoControlPrawyWzorzecWyswietlaniaW.LabelText = "Prawy wzorzec wyświetlania:";
            this.kbMemoControlPrawyWzorzecWyswietlaniaW.Location = new System.Drawing.Point(10, 222);
            this.kbMemoControlPrawyWzorzecWyswietlaniaW.MinimumSize = new System.Drawing.Size(404, 100);
            this.kbMemoControlPrawyWzorzecWyswietlaniaW.Name = "kbMemoControlPrawyWzorzecWyswietlaniaW";
            this.kbMemoControlPrawyWzorzecWyswietlaniaW.Size = new System.Drawing.Size(404, 100);
            this.kbMemoControlPrawyWzorzecWyswietlaniaW.TabIndex = 2;
            this.kbMemoControlPrawyWzorzecWyswietlaniaW.TextValue = global::Display.Properties.Resources.En_UpdateHelp;

            this.kbMemoControlLewyWzorzecWyswietlaniaW.Button1Text = "Zmienne";
            this.kbMemoControlLewyWzorzecWyswietlaniaW.Button2Text = "Poprawność";
            this.kbMemoControlLewyWzorzecWyswietlaniaW.ControlHeight = 100;
            this.kbMemoControlLewyWzorzecWyswietlaniaW.ControlWidth = 250;
            this.kbMemoControlLewyWzorzecWyswietlaniaW.LabelText = "Lewy wzorzec wyświetlania:";
            this.kbMemoControlLewyWzorzecWyswietlaniaW.Location = new System.Drawing.Point(10, 116);
            this.kbMemoControlLewyWzorzecWyswietlaniaW.MinimumSize = new System.Drawing.Size(399, 100);
            this.kbMemoControlLewyWzorzecWyswietlaniaW.Name = "kbMemoControlLewyWzorzecWyswietlaniaW";
            this.kbMemoControlLewyWzorzecWyswietlaniaW.Size = new System.Drawing.Size(404, 100);
            this.kbMemoControlLewyWzorzecWyswietlaniaW.TabIndex = 1;
            this.kbMemoControlLewyWzorzecWyswietlaniaW.TextValue = global::Display.Properties.Resources.En_UpdateHelp;

            this.kbMemoControlWzorzecWyswietlaniaW.Button1Text = "Zmienne";
            this.kbMemoControlWzorzecWyswietlaniaW.Button2Text = "Poprawność";
            this.kbMemoControlWzorzecWyswietlaniaW.ControlHeight = 100;
            this.kbMemoControlWzorzecWyswietlaniaW.ControlWidth = 250;
            this.kbMemoControlWzorzecWyswietlaniaW.LabelText = "Wzorzec wyświetlania:";
            this.kbMemoControlWzorzecWyswietlaniaW.Location = new System.Drawing.Point(10, 10);
            this.kbMemoControlWzorzecWyswietlaniaW.MinimumSize = new System.Drawing.Size(372, 100);
            this.kbMemoControlWzorzecWyswietlaniaW.Name = "kbMemoControlWzorzecWyswietlaniaW";
            this.kbMemoControlWzorzecWyswietlaniaW.Size = new System.Drawing.Size(404, 100);
            this.kbMemoControlWzorzecWyswietlaniaW.TabIndex = 0;
            this.kbMemoControlWzorzecWyswietlaniaW.TextValue = global::Display.Properties.Resources.En_UpdateHelp;

            this.xtraTabPageLiczenieSztukIT.Name = "xtraTabPageLiczenieSztukIT";
            this.xtraTabPageLiczenieSztukIT.Size = new System.Drawing.Size(894, 526);
            this.xtraTabPageLiczenieSztukIT.Text = "Liczenie sztuk";

            this.xtraTabPageOdchylkiIT.Name = "xtraTabPageOdchylkiIT";
            this.xtraTabPageOdchylkiIT.Size = new System.Drawing.Size(894, 526);
            this.xtraTabPageOdchylkiIT.Text = "Odchyłki";

            this.xtraTabPageDozowanieIT.Name = "xtraTabPageDozowanieIT";
            this.xtraTabPageDozowanieIT.Size = new System.Drawing.Size(894, 526);
            this.xtraTabPageDozowanieIT.Text = "Dozowanie";

            this.xtraTabPageRecepturyIT.Name = "xtraTabPageRecepturyIT";
            this.xtraTabPageRecepturyIT.Size = new System.Drawing.Size(894, 526);
            this.xtraTabPageRecepturyIT.Text = "Receptury";

            this.xtraTabPageKtpIT.Name = "xtraTabPageKtpIT";
            this.xtraTabPageKtpIT.Size = new System.Drawing.Size(894, 526);
            this.xtraTabPageKtpIT.Text = "KTP";

            this.xtraTabPageGestoscIT.Name = "xtraTabPageGestoscIT";
            this.xtraTabPageGestoscIT.Size = new System.Drawing.Size(894, 526);
            this.xtraTabPageGestoscIT.Text = "Gęstość";

            this.xtraTabPageWazenieZwierzatIT.Name = "xtraTabPageWazenieZwierzatIT";
            this.xtraTabPageWazenieZwierzatIT.Size = new System.Drawing.Size(894, 526);
            this.xtraTabPageWazenieZwierzatIT.Text = "Ważenie zwierząt";

            this.xtraTabPageWagaSamochodowaIT.Name = "xtraTabPageWagaSamochodowaIT";
            this.xtraTabPageWagaSamochodowaIT.Size = new System.Drawing.Size(894, 526);
            this.xtraTabPageWagaSamochodowaIT.Text = "Waga samochodowa";

            this.xtraTabPageTransakcjeIT.Name = "xtraTabPageTransakcjeIT";
            this.xtraTabPageTransakcjeIT.Size = new System.Drawing.Size(894, 526);
            this.xtraTabPageTransakcjeIT.Text = "Transakcje";

            this.xtraTabPageSqcIT.Name = "xtraTabPageSqcIT";
            this.xtraTabPageSqcIT.Size = new System.Drawing.Size(894, 526);
            this.xtraTabPageSqcIT.Text = "SQC";

            // panelControlSpaceIT 
            this.panelControlSpaceIT.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlSpaceIT.Appearance.Options.UseBackColor = true;
            this.panelControlSpaceIT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSpaceIT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlSpaceIT.Location = new System.Drawing.Point(0, 131);
            this.panelControlSpaceIT.Name = "panelControlSpaceIT";
            this.panelControlSpaceIT.Size = new System.Drawing.Size(900, 5);
            this.panelControlSpaceIT.TabIndex = 3;

            this.groupControlCzcionka.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.groupControlCzcionka.Controls.Add(this.kbPanelCzcionka);
            this.groupControlCzcionka.Controls.Add(this.kbPanelDomyslneCzcionka);
            this.groupControlCzcionka.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlCzcionka.Location = new System.Drawing.Point(0, 0);
            this.groupControlCzcionka.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.groupControlCzcionka.Name = "groupControlCzcionka";
            this.groupControlCzcionka.Size = new System.Drawing.Size(900, 131);
            this.groupControlCzcionka.TabIndex = 0;
            this.groupControlCzcionka.Text = "Czcionka";

            this.kbPanelCzcionka.Controls.Add(this.kbCheckEditPochylenie);
            this.kbPanelCzcionka.Controls.Add(this.kbCheckEditPogrubienie);
            this.kbPanelCzcionka.Controls.Add(this.kbComboControlWielkosc);
            this.kbPanelCzcionka.Controls.Add(this.kbComboControlTyp);
            this.kbPanelCzcionka.Controls.Add(this.kbComboControlKolor);
            this.kbPanelCzcionka.Controls.Add(this.kbComboControlKolorTla);
            this.kbPanelCzcionka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelCzcionka.Location = new System.Drawing.Point(2, 21);
            this.kbPanelCzcionka.Name = "kbPanelCzcionka";
            this.kbPanelCzcionka.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelCzcionka.Size = new System.Drawing.Size(896, 67);
            this.kbPanelCzcionka.SpacingX = 6;
            this.kbPanelCzcionka.SpacingY = 6;
            this.kbPanelCzcionka.TabIndex = 0;

            this.kbCheckEditPochylenie.Checked = false;
            this.kbCheckEditPochylenie.ControlHeight = 20;
            this.kbCheckEditPochylenie.ControlWidth = 150;
            this.kbCheckEditPochylenie.LabelText = "Pochylenie:";
            this.kbCheckEditPochylenie.Location = new System.Drawing.Point(466, 36);
            this.kbCheckEditPochylenie.MinimumSize = new System.Drawing.Size(216, 20);
            this.kbCheckEditPochylenie.Name = "kbCheckEditPochylenie";
            this.kbCheckEditPochylenie.Size = new System.Drawing.Size(222, 20);
            this.kbCheckEditPochylenie.TabIndex = 5;

            this.kbCheckEditPogrubienie.Checked = false;
            this.kbCheckEditPogrubienie.ControlHeight = 20;
            this.kbCheckEditPogrubienie.ControlWidth = 150;
            this.kbCheckEditPogrubienie.LabelText = "Pogrubienie:";
            this.kbCheckEditPogrubienie.Location = new System.Drawing.Point(466, 10);
            this.kbCheckEditPogrubienie.MinimumSize = new System.Drawing.Size(222, 20);
            this.kbCheckEditPogrubienie.Name = "kbCheckEditPogrubienie";
            this.kbCheckEditPogrubienie.Size = new System.Drawing.Size(222, 20);
            this.kbCheckEditPogrubienie.TabIndex = 4;

            this.kbComboControlWielkosc.ControlHeight = 20;
            this.kbComboControlWielkosc.ControlWidth = 150;
            this.kbComboControlWielkosc.EditValue = null;
            this.kbComboControlWielkosc.LabelText = "Wielkość:";
            this.kbComboControlWielkosc.Location = new System.Drawing.Point(238, 36);
            this.kbComboControlWielkosc.MinimumSize = new System.Drawing.Size(207, 20);
            this.kbComboControlWielkosc.Name = "kbComboControlWielkosc";
            this.kbComboControlWielkosc.Size = new System.Drawing.Size(222, 20);
            this.kbComboControlWielkosc.TabIndex = 3;
            this.kbComboControlWielkosc.TextValue = "[EditValue is null]";

            this.kbComboControlTyp.ControlHeight = 20;
            this.kbComboControlTyp.ControlWidth = 150;
            this.kbComboControlTyp.EditValue = null;
            this.kbComboControlTyp.LabelText = "Typ:";
            this.kbComboControlTyp.Location = new System.Drawing.Point(238, 10);
            this.kbComboControlTyp.MinimumSize = new System.Drawing.Size(182, 20);
            this.kbComboControlTyp.Name = "kbComboControlTyp";
            this.kbComboControlTyp.Size = new System.Drawing.Size(222, 20);
            this.kbComboControlTyp.TabIndex = 2;
            this.kbComboControlTyp.TextValue = "[EditValue is null]";

            this.kbComboControlKolor.ControlHeight = 20;
            this.kbComboControlKolor.ControlWidth = 150;
            this.kbComboControlKolor.EditValue = null;
            this.kbComboControlKolor.LabelText = "Kolor:";
            this.kbComboControlKolor.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlKolor.MinimumSize = new System.Drawing.Size(189, 20);
            this.kbComboControlKolor.Name = "kbComboControlKolor";
            this.kbComboControlKolor.Size = new System.Drawing.Size(222, 20);
            this.kbComboControlKolor.TabIndex = 1;
            this.kbComboControlKolor.TextValue = "[EditValue is null]";

            this.kbComboControlKolorTla.ControlHeight = 20;
            this.kbComboControlKolorTla.ControlWidth = 150;
            this.kbComboControlKolorTla.EditValue = null;
            this.kbComboControlKolorTla.LabelText = "Kolor tła:";
            this.kbComboControlKolorTla.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlKolorTla.MinimumSize = new System.Drawing.Size(205, 20);
            this.kbComboControlKolorTla.Name = "kbComboControlKolorTla";
            this.kbComboControlKolorTla.Size = new System.Drawing.Size(222, 20);
            this.kbComboControlKolorTla.TabIndex = 0;
            this.kbComboControlKolorTla.TextValue = "[EditValue is null]";

            this.kbPanelDomyslneCzcionka.Controls.Add(this.kbButtonControlUstawDomyslneCzcionka);
            this.kbPanelDomyslneCzcionka.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kbPanelDomyslneCzcionka.Location = new System.Drawing.Point(2, 88);
            this.kbPanelDomyslneCzcionka.Name = "kbPanelDomyslneCzcionka";
            this.kbPanelDomyslneCzcionka.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelDomyslneCzcionka.Size = new System.Drawing.Size(896, 41);
            this.kbPanelDomyslneCzcionka.SpacingX = 6;
            this.kbPanelDomyslneCzcionka.SpacingY = 6;
            this.kbPanelDomyslneCzcionka.TabIndex = 2;

            this.kbButtonControlUstawDomyslneCzcionka.ButtonText = "...";
            this.kbButtonControlUstawDomyslneCzcionka.ControlHeight = 20;
            this.kbButtonControlUstawDomyslneCzcionka.ControlWidth = 150;
            this.kbButtonControlUstawDomyslneCzcionka.LabelText = "Ustaw domyślne:";
            this.kbButtonControlUstawDomyslneCzcionka.Location = new System.Drawing.Point(10, 10);
            this.kbButtonControlUstawDomyslneCzcionka.MinimumSize = new System.Drawing.Size(245, 20);
            this.kbButtonControlUstawDomyslneCzcionka.Name = "kbButtonControlUstawDomyslneCzcionka";
            this.kbButtonControlUstawDomyslneCzcionka.Size = new System.Drawing.Size(245, 20);
            this.kbButtonControlUstawDomyslneCzcionka.TabIndex = 0;

            this.xtraTabPageFunkcjePrzyciskow.Controls.Add(this.groupControlModPracyFP);
            this.xtraTabPageFunkcjePrzyciskow.Name = "xtraTabPageFunkcjePrzyciskow";
            this.xtraTabPageFunkcjePrzyciskow.Size = new System.Drawing.Size(900, 712);
            this.xtraTabPageFunkcjePrzyciskow.Text = "Funkcje przycisków";

            this.groupControlModPracyFP.Controls.Add(this.xtraTabControlFunkcjePrzyciskow);
            this.groupControlModPracyFP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlModPracyFP.Location = new System.Drawing.Point(0, 0);
            this.groupControlModPracyFP.MinimumSize = new System.Drawing.Size(0, 150);
            this.groupControlModPracyFP.Name = "groupControlModPracyFP";
            this.groupControlModPracyFP.Size = new System.Drawing.Size(900, 712);
            this.groupControlModPracyFP.TabIndex = 0;
            this.groupControlModPracyFP.Text = "Mod pracy:";

            this.xtraTabControlFunkcjePrzyciskow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlFunkcjePrzyciskow.Location = new System.Drawing.Point(2, 21);
            this.xtraTabControlFunkcjePrzyciskow.Name = "xtraTabControlFunkcjePrzyciskow";
            this.xtraTabControlFunkcjePrzyciskow.SelectedTabPage = this.xtraTabPageWazenie;
            this.xtraTabControlFunkcjePrzyciskow.Size = new System.Drawing.Size(896, 689);
            this.xtraTabControlFunkcjePrzyciskow.TabIndex = 0;
            this.xtraTabControlFunkcjePrzyciskow.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWazenie,
            this.xtraTabPageLiczenieSztuk,
            this.xtraTabPageOdchylki,
            this.xtraTabPageDozowanie,
            this.xtraTabPageReceptury,
            this.xtraTabPageKtp,
            this.xtraTabPageGestosc,
            this.xtraTabPageWazenieZwierzat,
            this.xtraTabPageWagaSamochodowa,
            this.xtraTabPageTransakcje,
            this.xtraTabPageSqc});
            this.xtraTabControlFunkcjePrzyciskow.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControlFunkcjePrzyciskow.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControlFunkcjePrzyciskow_SelectedPageChanging);

            this.xtraTabPageWazenie.Controls.Add(this.kbPanelPrzyciskiHYFP);
            this.xtraTabPageWazenie.Controls.Add(this.kbPanelPUE71Przyciski);
            this.xtraTabPageWazenie.Controls.Add(this.xtraTabControlFunkcjePrzyciskowEkranu);
            this.xtraTabPageWazenie.Name = "xtraTabPageWazenie";
            this.xtraTabPageWazenie.Size = new System.Drawing.Size(894, 662);
            this.xtraTabPageWazenie.Text = "Ważenie";

            this.kbPanelPrzyciskiHYFP.Controls.Add(this.kbButtonControlUstawDomyslnePF);
            this.kbPanelPrzyciskiHYFP.Controls.Add(this.kbComboControlPFP0);
            this.kbPanelPrzyciskiHYFP.Controls.Add(this.kbComboControlPFP9);
            this.kbPanelPrzyciskiHYFP.Controls.Add(this.kbComboControlPFP8);
            this.kbPanelPrzyciskiHYFP.Controls.Add(this.kbComboControlPFP7);
            this.kbPanelPrzyciskiHYFP.Controls.Add(this.kbComboControlPFP6);
            this.kbPanelPrzyciskiHYFP.Controls.Add(this.kbComboControlPFP5);
            this.kbPanelPrzyciskiHYFP.Controls.Add(this.kbComboControlPFP4);
            this.kbPanelPrzyciskiHYFP.Controls.Add(this.kbComboControlPFP3);
            this.kbPanelPrzyciskiHYFP.Controls.Add(this.kbComboControlPFP2);
            this.kbPanelPrzyciskiHYFP.Controls.Add(this.kbComboControlPFP1);
            this.kbPanelPrzyciskiHYFP.Location = new System.Drawing.Point(0, 218);
            this.kbPanelPrzyciskiHYFP.Name = "kbPanelPrzyciskiHYFP";
            this.kbPanelPrzyciskiHYFP.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelPrzyciskiHYFP.Size = new System.Drawing.Size(425, 444);
            this.kbPanelPrzyciskiHYFP.SpacingX = 6;
            this.kbPanelPrzyciskiHYFP.SpacingY = 6;
            this.kbPanelPrzyciskiHYFP.TabIndex = 1;

            this.kbButtonControlUstawDomyslnePF.ButtonText = "...";
            this.kbButtonControlUstawDomyslnePF.ControlHeight = 20;
            this.kbButtonControlUstawDomyslnePF.ControlWidth = 150;
            this.kbButtonControlUstawDomyslnePF.LabelText = "Ustaw domyślne:";
            this.kbButtonControlUstawDomyslnePF.Location = new System.Drawing.Point(10, 270);
            this.kbButtonControlUstawDomyslnePF.MinimumSize = new System.Drawing.Size(245, 20);
            this.kbButtonControlUstawDomyslnePF.Name = "kbButtonControlUstawDomyslnePF";
            this.kbButtonControlUstawDomyslnePF.Size = new System.Drawing.Size(245, 20);
            this.kbButtonControlUstawDomyslnePF.TabIndex = 16;

            this.kbComboControlPFP0.ControlHeight = 20;
            this.kbComboControlPFP0.ControlWidth = 150;
            this.kbComboControlPFP0.EditValue = null;
            this.kbComboControlPFP0.LabelText = "Przycisk 0:";
            this.kbComboControlPFP0.Location = new System.Drawing.Point(10, 244);
            this.kbComboControlPFP0.MinimumSize = new System.Drawing.Size(212, 20);
            this.kbComboControlPFP0.Name = "kbComboControlPFP0";
            this.kbComboControlPFP0.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlPFP0.TabIndex = 15;
            this.kbComboControlPFP0.TextValue = "[EditValue is null]";

            this.kbComboControlPFP9.ControlHeight = 20;
            this.kbComboControlPFP9.ControlWidth = 150;
            this.kbComboControlPFP9.EditValue = null;
            this.kbComboControlPFP9.LabelText = "Przycisk 9:";
            this.kbComboControlPFP9.Location = new System.Drawing.Point(10, 218);
            this.kbComboControlPFP9.MinimumSize = new System.Drawing.Size(212, 20);
            this.kbComboControlPFP9.Name = "kbComboControlPFP9";
            this.kbComboControlPFP9.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlPFP9.TabIndex = 11;
            this.kbComboControlPFP9.TextValue = "[EditValue is null]";

            this.kbComboControlPFP8.ControlHeight = 20;
            this.kbComboControlPFP8.ControlWidth = 150;
            this.kbComboControlPFP8.EditValue = null;
            this.kbComboControlPFP8.LabelText = "Przycisk 8:";
            this.kbComboControlPFP8.Location = new System.Drawing.Point(10, 192);
            this.kbComboControlPFP8.MinimumSize = new System.Drawing.Size(212, 20);
            this.kbComboControlPFP8.Name = "kbComboControlPFP8";
            this.kbComboControlPFP8.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlPFP8.TabIndex = 10;
            this.kbComboControlPFP8.TextValue = "[EditValue is null]";

            this.kbComboControlPFP7.ControlHeight = 20;
            this.kbComboControlPFP7.ControlWidth = 150;
            this.kbComboControlPFP7.EditValue = null;
            this.kbComboControlPFP7.LabelText = "Przycisk 7:";
            this.kbComboControlPFP7.Location = new System.Drawing.Point(10, 166);
            this.kbComboControlPFP7.MinimumSize = new System.Drawing.Size(212, 20);
            this.kbComboControlPFP7.Name = "kbComboControlPFP7";
            this.kbComboControlPFP7.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlPFP7.TabIndex = 9;
            this.kbComboControlPFP7.TextValue = "[EditValue is null]";

            this.kbComboControlPFP6.ControlHeight = 20;
            this.kbComboControlPFP6.ControlWidth = 150;
            this.kbComboControlPFP6.EditValue = null;
            this.kbComboControlPFP6.LabelText = "Przycisk 6:";
            this.kbComboControlPFP6.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlPFP6.MinimumSize = new System.Drawing.Size(212, 20);
            this.kbComboControlPFP6.Name = "kbComboControlPFP6";
            this.kbComboControlPFP6.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlPFP6.TabIndex = 8;
            this.kbComboControlPFP6.TextValue = "[EditValue is null]";

            this.kbComboControlPFP5.ControlHeight = 20;
            this.kbComboControlPFP5.ControlWidth = 150;
            this.kbComboControlPFP5.EditValue = null;
            this.kbComboControlPFP5.LabelText = "Przycisk 5:";
            this.kbComboControlPFP5.Location = new System.Drawing.Point(10, 114);
            this.kbComboControlPFP5.MinimumSize = new System.Drawing.Size(212, 20);
            this.kbComboControlPFP5.Name = "kbComboControlPFP5";
            this.kbComboControlPFP5.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlPFP5.TabIndex = 7;
            this.kbComboControlPFP5.TextValue = "[EditValue is null]";

            this.kbComboControlPFP4.ControlHeight = 20;
            this.kbComboControlPFP4.ControlWidth = 150;
            this.kbComboControlPFP4.EditValue = null;
            this.kbComboControlPFP4.LabelText = "Przycisk 4:";
            this.kbComboControlPFP4.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlPFP4.MinimumSize = new System.Drawing.Size(212, 20);
            this.kbComboControlPFP4.Name = "kbComboControlPFP4";
            this.kbComboControlPFP4.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlPFP4.TabIndex = 6;
            this.kbComboControlPFP4.TextValue = "[EditValue is null]";

            this.kbComboControlPFP3.ControlHeight = 20;
            this.kbComboControlPFP3.ControlWidth = 150;
            this.kbComboControlPFP3.EditValue = null;
            this.kbComboControlPFP3.LabelText = "Przycisk 3:";
            this.kbComboControlPFP3.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlPFP3.MinimumSize = new System.Drawing.Size(212, 20);
            this.kbComboControlPFP3.Name = "kbComboControlPFP3";
            this.kbComboControlPFP3.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlPFP3.TabIndex = 5;
            this.kbComboControlPFP3.TextValue = "[EditValue is null]";

            this.kbComboControlPFP2.ControlHeight = 20;
            this.kbComboControlPFP2.ControlWidth = 150;
            this.kbComboControlPFP2.EditValue = null;
            this.kbComboControlPFP2.LabelText = "Przycisk 2:";
            this.kbComboControlPFP2.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlPFP2.MinimumSize = new System.Drawing.Size(212, 20);
            this.kbComboControlPFP2.Name = "kbComboControlPFP2";
            this.kbComboControlPFP2.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlPFP2.TabIndex = 4;
            this.kbComboControlPFP2.TextValue = "[EditValue is null]";

            this.kbComboControlPFP1.ControlHeight = 20;
            this.kbComboControlPFP1.ControlWidth = 150;
            this.kbComboControlPFP1.EditValue = null;
            this.kbComboControlPFP1.LabelText = "Przycisk 1:";
            this.kbComboControlPFP1.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPFP1.MinimumSize = new System.Drawing.Size(212, 20);
            this.kbComboControlPFP1.Name = "kbComboControlPFP1";
            this.kbComboControlPFP1.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlPFP1.TabIndex = 3;
            this.kbComboControlPFP1.TextValue = "[EditValue is null]";

            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71CzujnikZblizeniowyRuchWLewo);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71CzujnikZblizeniowyPrawy);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71CzujnikZblizeniowyLewy);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71PrzyciskEkranowy9);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71PrzyciskEkranowy8);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbButtonControlPUE71PrzyciskiDomyslne);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71PrzyciskEkranowy7);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71PrzyciskEkranowy6);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71PrzyciskEkranowy5);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71PrzyciskEkranowy4);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71PrzyciskEkranowy3);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71PrzyciskEkranowy2);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71PrzyciskEkranowy1);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71PrzyciskF3);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71PrzyciskF2);
            this.kbPanelPUE71Przyciski.Controls.Add(this.kbComboControlPUE71PrzyciskF1);
            this.kbPanelPUE71Przyciski.Location = new System.Drawing.Point(457, 62);
            this.kbPanelPUE71Przyciski.Name = "kbPanelPUE71Przyciski";
            this.kbPanelPUE71Przyciski.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelPUE71Przyciski.Size = new System.Drawing.Size(388, 508);
            this.kbPanelPUE71Przyciski.SpacingX = 6;
            this.kbPanelPUE71Przyciski.SpacingY = 6;
            this.kbPanelPUE71Przyciski.TabIndex = 3;

            this.kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.ControlHeight = 20;
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.ControlWidth = 150;
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.EditValue = null;
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.LabelText = "Czujnik zbliżeniowy - ruch w prawo:";
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.Location = new System.Drawing.Point(10, 400);
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.MinimumSize = new System.Drawing.Size(339, 20);
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.Name = "kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo";
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.Size = new System.Drawing.Size(339, 20);
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.TabIndex = 22;
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.TextValue = "[EditValue is null]";

            this.kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.ControlHeight = 20;
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.ControlWidth = 150;
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.EditValue = null;
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.LabelText = "Czujnik zbliżeniowy - ruch w lewo:";
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.Location = new System.Drawing.Point(10, 374);
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.MinimumSize = new System.Drawing.Size(331, 20);
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.Name = "kbComboControlPUE71CzujnikZblizeniowyRuchWLewo";
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.Size = new System.Drawing.Size(339, 20);
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.TabIndex = 21;
            this.kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.TextValue = "[EditValue is null]";

            this.kbComboControlPUE71CzujnikZblizeniowyPrawy.ControlHeight = 20;
            this.kbComboControlPUE71CzujnikZblizeniowyPrawy.ControlWidth = 150;
            this.kbComboControlPUE71CzujnikZblizeniowyPrawy.EditValue = null;
            this.kbComboControlPUE71CzujnikZblizeniowyPrawy.LabelText = "Czujnik zbliżeniowy prawy:";
            this.kbComboControlPUE71CzujnikZblizeniowyPrawy.Location = new System.Drawing.Point(10, 348);
            this.kbComboControlPUE71CzujnikZblizeniowyPrawy.MinimumSize = new System.Drawing.Size(293, 20);
            this.kbComboControlPUE71CzujnikZblizeniowyPrawy.Name = "kbComboControlPUE71CzujnikZblizeniowyPrawy";
            this.kbComboControlPUE71CzujnikZblizeniowyPrawy.Size = new System.Drawing.Size(339, 20);
            this.kbComboControlPUE71CzujnikZblizeniowyPrawy.TabIndex = 20;
            this.kbComboControlPUE71CzujnikZblizeniowyPrawy.TextValue = "[EditValue is null]";

            this.kbComboControlPUE71CzujnikZblizeniowyLewy.ControlHeight = 20;
            this.kbComboControlPUE71CzujnikZblizeniowyLewy.ControlWidth = 150;
            this.kbComboControlPUE71CzujnikZblizeniowyLewy.EditValue = null;
            this.kbComboControlPUE71CzujnikZblizeniowyLewy.LabelText = "Czujnik zbliżeniowy lewy:";
            this.kbComboControlPUE71CzujnikZblizeniowyLewy.Location = new System.Drawing.Point(10, 322);
            this.kbComboControlPUE71CzujnikZblizeniowyLewy.MinimumSize = new System.Drawing.Size(285, 20);
            this.kbComboControlPUE71CzujnikZblizeniowyLewy.Name = "kbComboControlPUE71CzujnikZblizeniowyLewy";
            this.kbComboControlPUE71CzujnikZblizeniowyLewy.Size = new System.Drawing.Size(339, 20);
            this.kbComboControlPUE71CzujnikZblizeniowyLewy.TabIndex = 19;
            this.kbComboControlPUE71CzujnikZblizeniowyLewy.TextValue = "[EditValue is null]";

            this.kbComboControlPUE71PrzyciskEkranowy9.ControlHeight = 20;
            this.kbComboControlPUE71PrzyciskEkranowy9.ControlWidth = 150;
            this.kbComboControlPUE71PrzyciskEkranowy9.EditValue = null;
            this.kbComboControlPUE71PrzyciskEkranowy9.LabelText = "Przycisk ekranowy 9:";
            this.kbComboControlPUE71PrzyciskEkranowy9.Location = new System.Drawing.Point(10, 296);
            this.kbComboControlPUE71PrzyciskEkranowy9.MinimumSize = new System.Drawing.Size(264, 20);
            this.kbComboControlPUE71PrzyciskEkranowy9.Name = "kbComboControlPUE71PrzyciskEkranowy9";
            this.kbComboControlPUE71PrzyciskEkranowy9.Size = new System.Drawing.Size(339, 20);
            this.kbComboControlPUE71PrzyciskEkranowy9.TabIndex = 18;
            this.kbComboControlPUE71PrzyciskEkranowy9.TextValue = "[EditValue is null]";

            this.kbComboControlPUE71PrzyciskEkranowy8.ControlHeight = 20;
            this.kbComboControlPUE71PrzyciskEkranowy8.ControlWidth = 150;
            this.kbComboControlPUE71PrzyciskEkranowy8.EditValue = null;
            this.kbComboControlPUE71PrzyciskEkranowy8.LabelText = "Przycisk ekranowy 8:";
            this.kbComboControlPUE71PrzyciskEkranowy8.Location = new System.Drawing.Point(10, 270);
            this.kbComboControlPUE71PrzyciskEkranowy8.MinimumSize = new System.Drawing.Size(264, 20);
            this.kbComboControlPUE71PrzyciskEkranowy8.Name = "kbComboControlPUE71PrzyciskEkranowy8";
            this.kbComboControlPUE71PrzyciskEkranowy8.Size = new System.Drawing.Size(339, 20);
            this.kbComboControlPUE71PrzyciskEkranowy8.TabIndex = 17;
            this.kbComboControlPUE71PrzyciskEkranowy8.TextValue = "[EditValue is null]";

            this.kbButtonControlPUE71PrzyciskiDomyslne.ButtonText = "...";

            #endregion
        }

        #endregion
    }
}
