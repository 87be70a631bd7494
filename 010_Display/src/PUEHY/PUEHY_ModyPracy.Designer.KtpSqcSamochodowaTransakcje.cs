/*
 * Sets positions, labels, sizes and empty starting values for the settings controls on the KTP,
 * SQC, truck-scale and transaction tabs, and wires a small weighing panel's close button to
 * simpleButtonZ_Click.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using Display.Properties;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Rendatro.Pue7;
using DevicesControls;
using MiroVex;
using NLog;
using Microsoft.Win32;
using DevExpress.Utils;
using Serwis;

#endregion

namespace Display.PUEHY
{
    public partial class PUEHY_ModyPracy : PUEHY_BasicPanel
    {
        /// <summary>
        /// Rows in each panel are stacked 26 pixels apart (Y = 10, 36, 62…), which is each row's
        /// height of 20 plus the panel's SpacingY of 6.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.kbComboControlTrybZapisuG.EditValue = null;
            this.kbComboControlTrybZapisuG.LabelText = "Tryb zapisu:";
            this.kbComboControlTrybZapisuG.Location = new System.Drawing.Point(10, 218);
            this.kbComboControlTrybZapisuG.MinimumSize = new System.Drawing.Size(221, 20);
            this.kbComboControlTrybZapisuG.Name = "kbComboControlTrybZapisuG";
            this.kbComboControlTrybZapisuG.Size = new System.Drawing.Size(291, 20);
            this.kbComboControlTrybZapisuG.TabIndex = 8;
            this.kbComboControlTrybZapisuG.TextValue = "[EditValue is null]";
            //
            // kbComboControlJednostkaG
            //
            this.kbComboControlJednostkaG.ControlHeight = 20;
            this.kbComboControlJednostkaG.ControlWidth = 150;
            this.kbComboControlJednostkaG.EditValue = null;
            this.kbComboControlJednostkaG.LabelText = "Jednostka:";
            this.kbComboControlJednostkaG.Location = new System.Drawing.Point(10, 192);
            this.kbComboControlJednostkaG.MinimumSize = new System.Drawing.Size(213, 20);
            this.kbComboControlJednostkaG.Name = "kbComboControlJednostkaG";
            this.kbComboControlJednostkaG.Size = new System.Drawing.Size(291, 20);
            this.kbComboControlJednostkaG.TabIndex = 7;
            this.kbComboControlJednostkaG.TextValue = "[EditValue is null]";
            //
            // kbTextControlObjetoscPiknometruG
            //
            this.kbTextControlObjetoscPiknometruG.ControlHeight = 20;
            this.kbTextControlObjetoscPiknometruG.ControlWidth = 150;
            this.kbTextControlObjetoscPiknometruG.LabelText = "Objętość piknometru:";
            this.kbTextControlObjetoscPiknometruG.Location = new System.Drawing.Point(10, 166);
            this.kbTextControlObjetoscPiknometruG.MinimumSize = new System.Drawing.Size(267, 20);
            this.kbTextControlObjetoscPiknometruG.Name = "kbTextControlObjetoscPiknometruG";
            this.kbTextControlObjetoscPiknometruG.Size = new System.Drawing.Size(291, 20);
            this.kbTextControlObjetoscPiknometruG.TabIndex = 6;
            this.kbTextControlObjetoscPiknometruG.TextValue = "---";
            //
            // kbTextControlMasaPiknometruG
            //
            this.kbTextControlMasaPiknometruG.ControlHeight = 20;
            this.kbTextControlMasaPiknometruG.ControlWidth = 150;
            this.kbTextControlMasaPiknometruG.LabelText = "Masa piknometru:";
            this.kbTextControlMasaPiknometruG.Location = new System.Drawing.Point(10, 140);
            this.kbTextControlMasaPiknometruG.MinimumSize = new System.Drawing.Size(249, 20);
            this.kbTextControlMasaPiknometruG.Name = "kbTextControlMasaPiknometruG";
            this.kbTextControlMasaPiknometruG.Size = new System.Drawing.Size(291, 20);
            this.kbTextControlMasaPiknometruG.TabIndex = 5;
            this.kbTextControlMasaPiknometruG.TextValue = "---";
            //
            // kbCheckEditPytajONumerProbkiG
            //
            this.kbCheckEditPytajONumerProbkiG.Checked = false;
            this.kbCheckEditPytajONumerProbkiG.ControlHeight = 20;
            this.kbCheckEditPytajONumerProbkiG.ControlWidth = 150;
            this.kbCheckEditPytajONumerProbkiG.LabelText = "Pytaj o numer próbki:";
            this.kbCheckEditPytajONumerProbkiG.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditPytajONumerProbkiG.MinimumSize = new System.Drawing.Size(268, 20);
            this.kbCheckEditPytajONumerProbkiG.Name = "kbCheckEditPytajONumerProbkiG";
            this.kbCheckEditPytajONumerProbkiG.Size = new System.Drawing.Size(291, 20);
            this.kbCheckEditPytajONumerProbkiG.TabIndex = 4;
            //
            // kbTextControlObjetoscNurnikaG
            //
            this.kbTextControlObjetoscNurnikaG.ControlHeight = 20;
            this.kbTextControlObjetoscNurnikaG.ControlWidth = 150;
            this.kbTextControlObjetoscNurnikaG.LabelText = "Objętość nurnika:";
            this.kbTextControlObjetoscNurnikaG.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlObjetoscNurnikaG.MinimumSize = new System.Drawing.Size(248, 20);
            this.kbTextControlObjetoscNurnikaG.Name = "kbTextControlObjetoscNurnikaG";
            this.kbTextControlObjetoscNurnikaG.Size = new System.Drawing.Size(291, 20);
            this.kbTextControlObjetoscNurnikaG.TabIndex = 3;
            this.kbTextControlObjetoscNurnikaG.TextValue = "---";
            //
            // kbTextControlGestoscCieczyWzorcowejG
            //
            this.kbTextControlGestoscCieczyWzorcowejG.ControlHeight = 20;
            this.kbTextControlGestoscCieczyWzorcowejG.ControlWidth = 150;
            this.kbTextControlGestoscCieczyWzorcowejG.LabelText = "Gęstość cieczy wzorcowej:";
            this.kbTextControlGestoscCieczyWzorcowejG.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlGestoscCieczyWzorcowejG.MinimumSize = new System.Drawing.Size(291, 20);
            this.kbTextControlGestoscCieczyWzorcowejG.Name = "kbTextControlGestoscCieczyWzorcowejG";
            this.kbTextControlGestoscCieczyWzorcowejG.Size = new System.Drawing.Size(291, 20);
            this.kbTextControlGestoscCieczyWzorcowejG.TabIndex = 2;
            this.kbTextControlGestoscCieczyWzorcowejG.TextValue = "---";
            //
            // kbTextControlTemperaturaG
            //
            this.kbTextControlTemperaturaG.ControlHeight = 20;
            this.kbTextControlTemperaturaG.ControlWidth = 150;
            this.kbTextControlTemperaturaG.LabelText = "Temperatura:";
            this.kbTextControlTemperaturaG.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlTemperaturaG.MinimumSize = new System.Drawing.Size(228, 20);
            this.kbTextControlTemperaturaG.Name = "kbTextControlTemperaturaG";
            this.kbTextControlTemperaturaG.Size = new System.Drawing.Size(291, 20);
            this.kbTextControlTemperaturaG.TabIndex = 1;
            this.kbTextControlTemperaturaG.TextValue = "---";
            //
            // kbComboControlCieczWzorcowaG
            //
            this.kbComboControlCieczWzorcowaG.ControlHeight = 20;
            this.kbComboControlCieczWzorcowaG.ControlWidth = 150;
            this.kbComboControlCieczWzorcowaG.EditValue = null;
            this.kbComboControlCieczWzorcowaG.LabelText = "Ciecz wzorcowa:";
            this.kbComboControlCieczWzorcowaG.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlCieczWzorcowaG.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbComboControlCieczWzorcowaG.Name = "kbComboControlCieczWzorcowaG";
            this.kbComboControlCieczWzorcowaG.Size = new System.Drawing.Size(291, 20);
            this.kbComboControlCieczWzorcowaG.TabIndex = 0;
            this.kbComboControlCieczWzorcowaG.TextValue = "[EditValue is null]";
            //
            // xtraTabPageKtp
            //
            this.xtraTabPageKtp.Controls.Add(this.kbPanelKtp);
            this.xtraTabPageKtp.Name = "xtraTabPageKtp";
            this.xtraTabPageKtp.Size = new System.Drawing.Size(901, 671);
            this.xtraTabPageKtp.Text = "KTP";
            //
            // kbPanelKtp
            //
            this.kbPanelKtp.Controls.Add(this.kbCheckEditPytajOLicznoscPartiiK);
            this.kbPanelKtp.Controls.Add(this.kbCheckEditPytajOLicznoscProbkiK);
            this.kbPanelKtp.Controls.Add(this.kbCheckEditMasaBruttoNaWyswietlaczuK);
            this.kbPanelKtp.Controls.Add(this.kbCheckEditInformacjaOZapisanymWazeniuK);
            this.kbPanelKtp.Controls.Add(this.kbTextControlKontrolaZapisuK);
            this.kbPanelKtp.Controls.Add(this.kbCheckEditWymaganeHasloK);
            this.kbPanelKtp.Controls.Add(this.kbCheckEditPytajONumerPartiiK);
            this.kbPanelKtp.Controls.Add(this.kbComboControlLiczbaDostepnychKontroliK);
            this.kbPanelKtp.Controls.Add(this.kbComboControlTrybZapisuK);
            this.kbPanelKtp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelKtp.Location = new System.Drawing.Point(0, 0);
            this.kbPanelKtp.Name = "kbPanelKtp";
            this.kbPanelKtp.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelKtp.Size = new System.Drawing.Size(901, 671);
            this.kbPanelKtp.SpacingX = 6;
            this.kbPanelKtp.SpacingY = 6;
            this.kbPanelKtp.TabIndex = 2;
            //
            // kbCheckEditPytajOLicznoscPartiiK
            //
            this.kbCheckEditPytajOLicznoscPartiiK.Checked = false;
            this.kbCheckEditPytajOLicznoscPartiiK.ControlHeight = 20;
            this.kbCheckEditPytajOLicznoscPartiiK.ControlWidth = 150;
            this.kbCheckEditPytajOLicznoscPartiiK.LabelText = "Pytaj o liczność partii:";
            this.kbCheckEditPytajOLicznoscPartiiK.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditPytajOLicznoscPartiiK.MinimumSize = new System.Drawing.Size(268, 20);
            this.kbCheckEditPytajOLicznoscPartiiK.Name = "kbCheckEditPytajOLicznoscPartiiK";
            this.kbCheckEditPytajOLicznoscPartiiK.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditPytajOLicznoscPartiiK.TabIndex = 3;
            //
            // kbCheckEditPytajOLicznoscProbkiK
            //
            this.kbCheckEditPytajOLicznoscProbkiK.Checked = false;
            this.kbCheckEditPytajOLicznoscProbkiK.ControlHeight = 20;
            this.kbCheckEditPytajOLicznoscProbkiK.ControlWidth = 150;
            this.kbCheckEditPytajOLicznoscProbkiK.LabelText = "Pytaj o liczność próbki:";
            this.kbCheckEditPytajOLicznoscProbkiK.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditPytajOLicznoscProbkiK.MinimumSize = new System.Drawing.Size(274, 20);
            this.kbCheckEditPytajOLicznoscProbkiK.Name = "kbCheckEditPytajOLicznoscProbkiK";
            this.kbCheckEditPytajOLicznoscProbkiK.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditPytajOLicznoscProbkiK.TabIndex = 3;
            //
            // kbCheckEditMasaBruttoNaWyswietlaczuK
            //
            this.kbCheckEditMasaBruttoNaWyswietlaczuK.Checked = false;
            this.kbCheckEditMasaBruttoNaWyswietlaczuK.ControlHeight = 20;
            this.kbCheckEditMasaBruttoNaWyswietlaczuK.ControlWidth = 150;
            this.kbCheckEditMasaBruttoNaWyswietlaczuK.LabelText = "Masa brutto na wyświetlaczu:";
            this.kbCheckEditMasaBruttoNaWyswietlaczuK.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditMasaBruttoNaWyswietlaczuK.MinimumSize = new System.Drawing.Size(307, 20);
            this.kbCheckEditMasaBruttoNaWyswietlaczuK.Name = "kbCheckEditMasaBruttoNaWyswietlaczuK";
            this.kbCheckEditMasaBruttoNaWyswietlaczuK.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditMasaBruttoNaWyswietlaczuK.TabIndex = 0;
            //
            // kbCheckEditInformacjaOZapisanymWazeniuK
            //
            this.kbCheckEditInformacjaOZapisanymWazeniuK.Checked = false;
            this.kbCheckEditInformacjaOZapisanymWazeniuK.ControlHeight = 20;
            this.kbCheckEditInformacjaOZapisanymWazeniuK.ControlWidth = 150;
            this.kbCheckEditInformacjaOZapisanymWazeniuK.LabelText = "Informacja o zapisanym ważeniu:";
            this.kbCheckEditInformacjaOZapisanymWazeniuK.Location = new System.Drawing.Point(10, 218);
            this.kbCheckEditInformacjaOZapisanymWazeniuK.MinimumSize = new System.Drawing.Size(327, 20);
            this.kbCheckEditInformacjaOZapisanymWazeniuK.Name = "kbCheckEditInformacjaOZapisanymWazeniuK";
            this.kbCheckEditInformacjaOZapisanymWazeniuK.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditInformacjaOZapisanymWazeniuK.TabIndex = 5;
            //
            // kbTextControlKontrolaZapisuK
            //
            this.kbTextControlKontrolaZapisuK.ControlHeight = 20;
            this.kbTextControlKontrolaZapisuK.ControlWidth = 150;
            this.kbTextControlKontrolaZapisuK.LabelText = "Kontrola zapisu [%]:";
            this.kbTextControlKontrolaZapisuK.Location = new System.Drawing.Point(10, 192);
            this.kbTextControlKontrolaZapisuK.MinimumSize = new System.Drawing.Size(263, 20);
            this.kbTextControlKontrolaZapisuK.Name = "kbTextControlKontrolaZapisuK";
            this.kbTextControlKontrolaZapisuK.Size = new System.Drawing.Size(327, 20);
            this.kbTextControlKontrolaZapisuK.TabIndex = 5;
            this.kbTextControlKontrolaZapisuK.TextValue = "---";
            //
            // kbCheckEditWymaganeHasloK
            //
            this.kbCheckEditWymaganeHasloK.Checked = false;
            this.kbCheckEditWymaganeHasloK.ControlHeight = 20;
            this.kbCheckEditWymaganeHasloK.ControlWidth = 150;
            this.kbCheckEditWymaganeHasloK.LabelText = "Wymagane hasło:";
            this.kbCheckEditWymaganeHasloK.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditWymaganeHasloK.MinimumSize = new System.Drawing.Size(249, 20);
            this.kbCheckEditWymaganeHasloK.Name = "kbCheckEditWymaganeHasloK";
            this.kbCheckEditWymaganeHasloK.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditWymaganeHasloK.TabIndex = 4;
            //
            // kbCheckEditPytajONumerPartiiK
            //
            this.kbCheckEditPytajONumerPartiiK.Checked = false;
            this.kbCheckEditPytajONumerPartiiK.ControlHeight = 20;
            this.kbCheckEditPytajONumerPartiiK.ControlWidth = 150;
            this.kbCheckEditPytajONumerPartiiK.LabelText = "Pytaj o numer partii:";
            this.kbCheckEditPytajONumerPartiiK.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditPytajONumerPartiiK.MinimumSize = new System.Drawing.Size(262, 20);
            this.kbCheckEditPytajONumerPartiiK.Name = "kbCheckEditPytajONumerPartiiK";
            this.kbCheckEditPytajONumerPartiiK.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditPytajONumerPartiiK.TabIndex = 2;
            //
            // kbComboControlLiczbaDostepnychKontroliK
            //
            this.kbComboControlLiczbaDostepnychKontroliK.ControlHeight = 20;
            this.kbComboControlLiczbaDostepnychKontroliK.ControlWidth = 150;
            this.kbComboControlLiczbaDostepnychKontroliK.EditValue = null;
            this.kbComboControlLiczbaDostepnychKontroliK.LabelText = "Liczba dostępnych kontroli:";
            this.kbComboControlLiczbaDostepnychKontroliK.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlLiczbaDostepnychKontroliK.MinimumSize = new System.Drawing.Size(295, 20);
            this.kbComboControlLiczbaDostepnychKontroliK.Name = "kbComboControlLiczbaDostepnychKontroliK";
            this.kbComboControlLiczbaDostepnychKontroliK.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlLiczbaDostepnychKontroliK.TabIndex = 1;
            this.kbComboControlLiczbaDostepnychKontroliK.TextValue = "[EditValue is null]";
            //
            // kbComboControlTrybZapisuK
            //
            this.kbComboControlTrybZapisuK.ControlHeight = 20;
            this.kbComboControlTrybZapisuK.ControlWidth = 150;
            this.kbComboControlTrybZapisuK.EditValue = null;
            this.kbComboControlTrybZapisuK.LabelText = "Tryb zapisu:";
            this.kbComboControlTrybZapisuK.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlTrybZapisuK.MinimumSize = new System.Drawing.Size(221, 20);
            this.kbComboControlTrybZapisuK.Name = "kbComboControlTrybZapisuK";
            this.kbComboControlTrybZapisuK.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlTrybZapisuK.TabIndex = 0;
            this.kbComboControlTrybZapisuK.TextValue = "[EditValue is null]";
            //
            // xtraTabPageSqc
            //
            this.xtraTabPageSqc.Controls.Add(this.kbPanelSqc);
            this.xtraTabPageSqc.Name = "xtraTabPageSqc";
            this.xtraTabPageSqc.Size = new System.Drawing.Size(901, 671);
            this.xtraTabPageSqc.Text = "SQC";
            //
            // kbPanelSqc
            //
            this.kbPanelSqc.Controls.Add(this.kbCheckEditPytajOZmiennaUniwersalnaSqc);
            this.kbPanelSqc.Controls.Add(this.kbCheckEditPytajOKontrahentaSqc);
            this.kbPanelSqc.Controls.Add(this.kbCheckEditPytajOZmiennaDodatkowaSqc);
            this.kbPanelSqc.Controls.Add(this.kbCheckEditPytajOLicznoscPartiiSqc);
            this.kbPanelSqc.Controls.Add(this.kbCheckEditPytajOLicznoscProbkiSqc);
            this.kbPanelSqc.Controls.Add(this.kbCheckEditMasaBruttoNaWyswietlaczuSqc);
            this.kbPanelSqc.Controls.Add(this.kbCheckEditInformacjaOZapisanymWazeniuSqc);
            this.kbPanelSqc.Controls.Add(this.kbTextControlKontrolaZapisuSqc);
            this.kbPanelSqc.Controls.Add(this.kbCheckEditWymaganeHasloSqc);
            this.kbPanelSqc.Controls.Add(this.kbCheckEditPytajONumerPartiiSqc);
            this.kbPanelSqc.Controls.Add(this.kbComboControlLiczbaDostepnychKontroliSqc);
            this.kbPanelSqc.Controls.Add(this.kbComboControlTrybZapisuSqc);
            this.kbPanelSqc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelSqc.Location = new System.Drawing.Point(0, 0);
            this.kbPanelSqc.Name = "kbPanelSqc";
            this.kbPanelSqc.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelSqc.Size = new System.Drawing.Size(901, 671);
            this.kbPanelSqc.SpacingX = 6;
            this.kbPanelSqc.SpacingY = 6;
            this.kbPanelSqc.TabIndex = 6;
            //
            // kbCheckEditPytajOZmiennaUniwersalnaSqc
            //
            this.kbCheckEditPytajOZmiennaUniwersalnaSqc.Checked = false;
            this.kbCheckEditPytajOZmiennaUniwersalnaSqc.ControlHeight = 20;
            this.kbCheckEditPytajOZmiennaUniwersalnaSqc.ControlWidth = 150;
            this.kbCheckEditPytajOZmiennaUniwersalnaSqc.LabelText = "Pytaj o zmienną uniwersalną:";
            this.kbCheckEditPytajOZmiennaUniwersalnaSqc.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditPytajOZmiennaUniwersalnaSqc.MinimumSize = new System.Drawing.Size(306, 20);
            this.kbCheckEditPytajOZmiennaUniwersalnaSqc.Name = "kbCheckEditPytajOZmiennaUniwersalnaSqc";
            this.kbCheckEditPytajOZmiennaUniwersalnaSqc.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditPytajOZmiennaUniwersalnaSqc.TabIndex = 6;
            //
            // kbCheckEditPytajOKontrahentaSqc
            //
            this.kbCheckEditPytajOKontrahentaSqc.Checked = false;
            this.kbCheckEditPytajOKontrahentaSqc.ControlHeight = 20;
            this.kbCheckEditPytajOKontrahentaSqc.ControlWidth = 150;
            this.kbCheckEditPytajOKontrahentaSqc.LabelText = "Pytaj o Kontrahenta:";
            this.kbCheckEditPytajOKontrahentaSqc.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditPytajOKontrahentaSqc.MinimumSize = new System.Drawing.Size(263, 20);
            this.kbCheckEditPytajOKontrahentaSqc.Name = "kbCheckEditPytajOKontrahentaSqc";
            this.kbCheckEditPytajOKontrahentaSqc.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditPytajOKontrahentaSqc.TabIndex = 5;
            //
            // kbCheckEditPytajOZmiennaDodatkowaSqc
            //
            this.kbCheckEditPytajOZmiennaDodatkowaSqc.Checked = false;
            this.kbCheckEditPytajOZmiennaDodatkowaSqc.ControlHeight = 20;
            this.kbCheckEditPytajOZmiennaDodatkowaSqc.ControlWidth = 150;
            this.kbCheckEditPytajOZmiennaDodatkowaSqc.LabelText = "Pytaj o zmienną dodatkową:";
            this.kbCheckEditPytajOZmiennaDodatkowaSqc.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditPytajOZmiennaDodatkowaSqc.MinimumSize = new System.Drawing.Size(301, 20);
            this.kbCheckEditPytajOZmiennaDodatkowaSqc.Name = "kbCheckEditPytajOZmiennaDodatkowaSqc";
            this.kbCheckEditPytajOZmiennaDodatkowaSqc.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditPytajOZmiennaDodatkowaSqc.TabIndex = 4;
            //
            // kbCheckEditPytajOLicznoscPartiiSqc
            //
            this.kbCheckEditPytajOLicznoscPartiiSqc.Checked = false;
            this.kbCheckEditPytajOLicznoscPartiiSqc.ControlHeight = 20;
            this.kbCheckEditPytajOLicznoscPartiiSqc.ControlWidth = 150;
            this.kbCheckEditPytajOLicznoscPartiiSqc.LabelText = "Pytaj o liczność partii:";
            this.kbCheckEditPytajOLicznoscPartiiSqc.Location = new System.Drawing.Point(10, 192);
            this.kbCheckEditPytajOLicznoscPartiiSqc.MinimumSize = new System.Drawing.Size(268, 20);
            this.kbCheckEditPytajOLicznoscPartiiSqc.Name = "kbCheckEditPytajOLicznoscPartiiSqc";
            this.kbCheckEditPytajOLicznoscPartiiSqc.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditPytajOLicznoscPartiiSqc.TabIndex = 7;
            //
            // kbCheckEditPytajOLicznoscProbkiSqc
            //
            this.kbCheckEditPytajOLicznoscProbkiSqc.Checked = false;
            this.kbCheckEditPytajOLicznoscProbkiSqc.ControlHeight = 20;
            this.kbCheckEditPytajOLicznoscProbkiSqc.ControlWidth = 150;
            this.kbCheckEditPytajOLicznoscProbkiSqc.LabelText = "Pytaj o liczność próbki:";
            this.kbCheckEditPytajOLicznoscProbkiSqc.Location = new System.Drawing.Point(10, 218);
            this.kbCheckEditPytajOLicznoscProbkiSqc.MinimumSize = new System.Drawing.Size(274, 20);
            this.kbCheckEditPytajOLicznoscProbkiSqc.Name = "kbCheckEditPytajOLicznoscProbkiSqc";
            this.kbCheckEditPytajOLicznoscProbkiSqc.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditPytajOLicznoscProbkiSqc.TabIndex = 8;
            //
            // kbCheckEditMasaBruttoNaWyswietlaczuSqc
            //
            this.kbCheckEditMasaBruttoNaWyswietlaczuSqc.Checked = false;
            this.kbCheckEditMasaBruttoNaWyswietlaczuSqc.ControlHeight = 20;
            this.kbCheckEditMasaBruttoNaWyswietlaczuSqc.ControlWidth = 150;
            this.kbCheckEditMasaBruttoNaWyswietlaczuSqc.LabelText = "Masa brutto na wyświetlaczu:";
            this.kbCheckEditMasaBruttoNaWyswietlaczuSqc.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditMasaBruttoNaWyswietlaczuSqc.MinimumSize = new System.Drawing.Size(307, 20);
            this.kbCheckEditMasaBruttoNaWyswietlaczuSqc.Name = "kbCheckEditMasaBruttoNaWyswietlaczuSqc";
            this.kbCheckEditMasaBruttoNaWyswietlaczuSqc.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditMasaBruttoNaWyswietlaczuSqc.TabIndex = 0;
            //
            // kbCheckEditInformacjaOZapisanymWazeniuSqc
            //
            this.kbCheckEditInformacjaOZapisanymWazeniuSqc.Checked = false;
            this.kbCheckEditInformacjaOZapisanymWazeniuSqc.ControlHeight = 20;
            this.kbCheckEditInformacjaOZapisanymWazeniuSqc.ControlWidth = 150;
            this.kbCheckEditInformacjaOZapisanymWazeniuSqc.LabelText = "Informacja o zapisanym ważeniu:";
            this.kbCheckEditInformacjaOZapisanymWazeniuSqc.Location = new System.Drawing.Point(10, 296);
            this.kbCheckEditInformacjaOZapisanymWazeniuSqc.MinimumSize = new System.Drawing.Size(327, 20);
            this.kbCheckEditInformacjaOZapisanymWazeniuSqc.Name = "kbCheckEditInformacjaOZapisanymWazeniuSqc";
            this.kbCheckEditInformacjaOZapisanymWazeniuSqc.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditInformacjaOZapisanymWazeniuSqc.TabIndex = 11;
            //
            // kbTextControlKontrolaZapisuSqc
            //
            this.kbTextControlKontrolaZapisuSqc.ControlHeight = 20;
            this.kbTextControlKontrolaZapisuSqc.ControlWidth = 150;
            this.kbTextControlKontrolaZapisuSqc.LabelText = "Kontrola zapisu [%]:";
            this.kbTextControlKontrolaZapisuSqc.Location = new System.Drawing.Point(10, 270);
            this.kbTextControlKontrolaZapisuSqc.MinimumSize = new System.Drawing.Size(263, 20);
            this.kbTextControlKontrolaZapisuSqc.Name = "kbTextControlKontrolaZapisuSqc";
            this.kbTextControlKontrolaZapisuSqc.Size = new System.Drawing.Size(327, 20);
            this.kbTextControlKontrolaZapisuSqc.TabIndex = 10;
            this.kbTextControlKontrolaZapisuSqc.TextValue = "---";
            //
            // kbCheckEditWymaganeHasloSqc
            //
            this.kbCheckEditWymaganeHasloSqc.Checked = false;
            this.kbCheckEditWymaganeHasloSqc.ControlHeight = 20;
            this.kbCheckEditWymaganeHasloSqc.ControlWidth = 150;
            this.kbCheckEditWymaganeHasloSqc.LabelText = "Wymagane hasło:";
            this.kbCheckEditWymaganeHasloSqc.Location = new System.Drawing.Point(10, 244);
            this.kbCheckEditWymaganeHasloSqc.MinimumSize = new System.Drawing.Size(249, 20);
            this.kbCheckEditWymaganeHasloSqc.Name = "kbCheckEditWymaganeHasloSqc";
            this.kbCheckEditWymaganeHasloSqc.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditWymaganeHasloSqc.TabIndex = 9;
            //
            // kbCheckEditPytajONumerPartiiSqc
            //
            this.kbCheckEditPytajONumerPartiiSqc.Checked = false;
            this.kbCheckEditPytajONumerPartiiSqc.ControlHeight = 20;
            this.kbCheckEditPytajONumerPartiiSqc.ControlWidth = 150;
            this.kbCheckEditPytajONumerPartiiSqc.LabelText = "Pytaj o numer partii:";
            this.kbCheckEditPytajONumerPartiiSqc.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditPytajONumerPartiiSqc.MinimumSize = new System.Drawing.Size(262, 20);
            this.kbCheckEditPytajONumerPartiiSqc.Name = "kbCheckEditPytajONumerPartiiSqc";
            this.kbCheckEditPytajONumerPartiiSqc.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditPytajONumerPartiiSqc.TabIndex = 3;
            //
            // kbComboControlLiczbaDostepnychKontroliSqc
            //
            this.kbComboControlLiczbaDostepnychKontroliSqc.ControlHeight = 20;
            this.kbComboControlLiczbaDostepnychKontroliSqc.ControlWidth = 150;
            this.kbComboControlLiczbaDostepnychKontroliSqc.EditValue = null;
            this.kbComboControlLiczbaDostepnychKontroliSqc.LabelText = "Liczba dostępnych kontroli:";
            this.kbComboControlLiczbaDostepnychKontroliSqc.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlLiczbaDostepnychKontroliSqc.MinimumSize = new System.Drawing.Size(295, 20);
            this.kbComboControlLiczbaDostepnychKontroliSqc.Name = "kbComboControlLiczbaDostepnychKontroliSqc";
            this.kbComboControlLiczbaDostepnychKontroliSqc.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlLiczbaDostepnychKontroliSqc.TabIndex = 2;
            this.kbComboControlLiczbaDostepnychKontroliSqc.TextValue = "[EditValue is null]";
            //
            // kbComboControlTrybZapisuSqc
            //
            this.kbComboControlTrybZapisuSqc.ControlHeight = 20;
            this.kbComboControlTrybZapisuSqc.ControlWidth = 150;
            this.kbComboControlTrybZapisuSqc.EditValue = null;
            this.kbComboControlTrybZapisuSqc.LabelText = "Tryb zapisu:";
            this.kbComboControlTrybZapisuSqc.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlTrybZapisuSqc.MinimumSize = new System.Drawing.Size(221, 20);
            this.kbComboControlTrybZapisuSqc.Name = "kbComboControlTrybZapisuSqc";
            this.kbComboControlTrybZapisuSqc.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlTrybZapisuSqc.TabIndex = 1;
            this.kbComboControlTrybZapisuSqc.TextValue = "[EditValue is null]";
            //
            // xtraTabPageWagaSamochodowa
            //
            this.xtraTabPageWagaSamochodowa.Controls.Add(this.kbPanelWagaSamochodowa);
            this.xtraTabPageWagaSamochodowa.Name = "xtraTabPageWagaSamochodowa";
            this.xtraTabPageWagaSamochodowa.Size = new System.Drawing.Size(901, 671);
            this.xtraTabPageWagaSamochodowa.Text = "Waga samochodowa";
            //
            // kbPanelWagaSamochodowa
            //
            this.kbPanelWagaSamochodowa.Controls.Add(this.kbCheckEditWydrukRaportuS);
            this.kbPanelWagaSamochodowa.Controls.Add(this.kbComboControlWyborSamochoduS);
            this.kbPanelWagaSamochodowa.Controls.Add(this.kbComboControlDomyslnyRodzajTransakcjiS);
            this.kbPanelWagaSamochodowa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWagaSamochodowa.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWagaSamochodowa.Name = "kbPanelWagaSamochodowa";
            this.kbPanelWagaSamochodowa.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWagaSamochodowa.Size = new System.Drawing.Size(901, 671);
            this.kbPanelWagaSamochodowa.SpacingX = 6;
            this.kbPanelWagaSamochodowa.SpacingY = 6;
            this.kbPanelWagaSamochodowa.TabIndex = 2;
            //
            // kbCheckEditWydrukRaportuS
            //
            this.kbCheckEditWydrukRaportuS.Checked = false;
            this.kbCheckEditWydrukRaportuS.ControlHeight = 20;
            this.kbCheckEditWydrukRaportuS.ControlWidth = 150;
            this.kbCheckEditWydrukRaportuS.LabelText = "Wydruk raportu:";
            this.kbCheckEditWydrukRaportuS.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditWydrukRaportuS.MinimumSize = new System.Drawing.Size(242, 20);
            this.kbCheckEditWydrukRaportuS.Name = "kbCheckEditWydrukRaportuS";
            this.kbCheckEditWydrukRaportuS.Size = new System.Drawing.Size(297, 20);
            this.kbCheckEditWydrukRaportuS.TabIndex = 2;
            //
            // kbComboControlWyborSamochoduS
            //
            this.kbComboControlWyborSamochoduS.ControlHeight = 20;
            this.kbComboControlWyborSamochoduS.ControlWidth = 150;
            this.kbComboControlWyborSamochoduS.EditValue = null;
            this.kbComboControlWyborSamochoduS.LabelText = "Wybór samochodu:";
            this.kbComboControlWyborSamochoduS.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlWyborSamochoduS.MinimumSize = new System.Drawing.Size(256, 20);
            this.kbComboControlWyborSamochoduS.Name = "kbComboControlWyborSamochoduS";
            this.kbComboControlWyborSamochoduS.Size = new System.Drawing.Size(297, 20);
            this.kbComboControlWyborSamochoduS.TabIndex = 1;
            this.kbComboControlWyborSamochoduS.TextValue = "[EditValue is null]";
            //
            // kbComboControlDomyslnyRodzajTransakcjiS
            //
            this.kbComboControlDomyslnyRodzajTransakcjiS.ControlHeight = 20;
            this.kbComboControlDomyslnyRodzajTransakcjiS.ControlWidth = 150;
            this.kbComboControlDomyslnyRodzajTransakcjiS.EditValue = null;
            this.kbComboControlDomyslnyRodzajTransakcjiS.LabelText = "Domyślny rodzaj transakcji:";
            this.kbComboControlDomyslnyRodzajTransakcjiS.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlDomyslnyRodzajTransakcjiS.MinimumSize = new System.Drawing.Size(297, 20);
            this.kbComboControlDomyslnyRodzajTransakcjiS.Name = "kbComboControlDomyslnyRodzajTransakcjiS";
            this.kbComboControlDomyslnyRodzajTransakcjiS.Size = new System.Drawing.Size(297, 20);
            this.kbComboControlDomyslnyRodzajTransakcjiS.TabIndex = 0;
            this.kbComboControlDomyslnyRodzajTransakcjiS.TextValue = "[EditValue is null]";
            //
            // xtraTabPageTransakcje
            //
            this.xtraTabPageTransakcje.Controls.Add(this.kbPanelTransakcje);
            this.xtraTabPageTransakcje.Controls.Add(this.panelControlTransakcje);
            this.xtraTabPageTransakcje.Name = "xtraTabPageTransakcje";
            this.xtraTabPageTransakcje.Size = new System.Drawing.Size(901, 671);
            this.xtraTabPageTransakcje.Text = "Transakcje";
            //
            // kbPanelTransakcje
            //
            this.kbPanelTransakcje.Controls.Add(this.kbComboControlStatystykiT);
            this.kbPanelTransakcje.Controls.Add(this.kbComboControlTrybTaryT);
            this.kbPanelTransakcje.Controls.Add(this.kbCheckEditKontrolaWynikuT);
            this.kbPanelTransakcje.Controls.Add(this.kbCheckEditOdwazanieT);
            this.kbPanelTransakcje.Controls.Add(this.kbComboControlTrybZapisuT);
            this.kbPanelTransakcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelTransakcje.Location = new System.Drawing.Point(0, 190);
            this.kbPanelTransakcje.MinimumSize = new System.Drawing.Size(0, 100);
            this.kbPanelTransakcje.Name = "kbPanelTransakcje";
            this.kbPanelTransakcje.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelTransakcje.Size = new System.Drawing.Size(901, 481);
            this.kbPanelTransakcje.SpacingX = 6;
            this.kbPanelTransakcje.SpacingY = 6;
            this.kbPanelTransakcje.TabIndex = 6;
            //
            // kbComboControlStatystykiT
            //
            this.kbComboControlStatystykiT.ControlHeight = 20;
            this.kbComboControlStatystykiT.ControlWidth = 150;
            this.kbComboControlStatystykiT.EditValue = null;
            this.kbComboControlStatystykiT.LabelText = "Statystyki:";
            this.kbComboControlStatystykiT.Location = new System.Drawing.Point(10, 114);
            this.kbComboControlStatystykiT.MinimumSize = new System.Drawing.Size(211, 20);
            this.kbComboControlStatystykiT.Name = "kbComboControlStatystykiT";
            this.kbComboControlStatystykiT.Size = new System.Drawing.Size(243, 20);
            this.kbComboControlStatystykiT.TabIndex = 8;
            this.kbComboControlStatystykiT.TextValue = "[EditValue is null]";
            //
            // kbComboControlTrybTaryT
            //
            this.kbComboControlTrybTaryT.ControlHeight = 20;
            this.kbComboControlTrybTaryT.ControlWidth = 150;
            this.kbComboControlTrybTaryT.EditValue = null;
            this.kbComboControlTrybTaryT.LabelText = "Tryb tary:";
            this.kbComboControlTrybTaryT.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlTrybTaryT.MinimumSize = new System.Drawing.Size(209, 20);
            this.kbComboControlTrybTaryT.Name = "kbComboControlTrybTaryT";
            this.kbComboControlTrybTaryT.Size = new System.Drawing.Size(243, 20);
            this.kbComboControlTrybTaryT.TabIndex = 6;
            this.kbComboControlTrybTaryT.TextValue = "[EditValue is null]";
            //
            // kbCheckEditKontrolaWynikuT
            //
            this.kbCheckEditKontrolaWynikuT.Checked = false;
            this.kbCheckEditKontrolaWynikuT.ControlHeight = 20;
            this.kbCheckEditKontrolaWynikuT.ControlWidth = 150;
            this.kbCheckEditKontrolaWynikuT.LabelText = "Kontrola wyniku:";
            this.kbCheckEditKontrolaWynikuT.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditKontrolaWynikuT.MinimumSize = new System.Drawing.Size(243, 20);
            this.kbCheckEditKontrolaWynikuT.Name = "kbCheckEditKontrolaWynikuT";
            this.kbCheckEditKontrolaWynikuT.Size = new System.Drawing.Size(243, 20);
            this.kbCheckEditKontrolaWynikuT.TabIndex = 5;
            //
            // kbCheckEditOdwazanieT
            //
            this.kbCheckEditOdwazanieT.Checked = false;
            this.kbCheckEditOdwazanieT.ControlHeight = 20;
            this.kbCheckEditOdwazanieT.ControlWidth = 150;
            this.kbCheckEditOdwazanieT.LabelText = "Odważanie:";
            this.kbCheckEditOdwazanieT.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditOdwazanieT.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbCheckEditOdwazanieT.Name = "kbCheckEditOdwazanieT";
            this.kbCheckEditOdwazanieT.Size = new System.Drawing.Size(243, 20);
            this.kbCheckEditOdwazanieT.TabIndex = 4;
            //
            // kbComboControlTrybZapisuT
            //
            this.kbComboControlTrybZapisuT.ControlHeight = 20;
            this.kbComboControlTrybZapisuT.ControlWidth = 150;
            this.kbComboControlTrybZapisuT.EditValue = null;
            this.kbComboControlTrybZapisuT.LabelText = "Tryb zapisu:";
            this.kbComboControlTrybZapisuT.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlTrybZapisuT.MinimumSize = new System.Drawing.Size(221, 20);
            this.kbComboControlTrybZapisuT.Name = "kbComboControlTrybZapisuT";
            this.kbComboControlTrybZapisuT.Size = new System.Drawing.Size(243, 20);
            this.kbComboControlTrybZapisuT.TabIndex = 3;
            this.kbComboControlTrybZapisuT.TextValue = "[EditValue is null]";
            //
            // panelControlTransakcje
            //
            this.panelControlTransakcje.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlTransakcje.Appearance.Options.UseBackColor = true;
            this.panelControlTransakcje.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTransakcje.Controls.Add(this.groupControlTrybEtykietowaniaT);
            this.panelControlTransakcje.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlTransakcje.Location = new System.Drawing.Point(0, 0);
            this.panelControlTransakcje.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.panelControlTransakcje.Name = "panelControlTransakcje";
            this.panelControlTransakcje.Padding = new System.Windows.Forms.Padding(10);
            this.panelControlTransakcje.Size = new System.Drawing.Size(901, 190);
            this.panelControlTransakcje.TabIndex = 11;
            //
            // groupControlTrybEtykietowaniaT
            //
            this.groupControlTrybEtykietowaniaT.Controls.Add(this.kbPanelTrybEtykietowaniaT);
            this.groupControlTrybEtykietowaniaT.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControlTrybEtykietowaniaT.Location = new System.Drawing.Point(10, 10);
            this.groupControlTrybEtykietowaniaT.Name = "groupControlTrybEtykietowaniaT";
            this.groupControlTrybEtykietowaniaT.Size = new System.Drawing.Size(380, 170);
            this.groupControlTrybEtykietowaniaT.TabIndex = 1;
            this.groupControlTrybEtykietowaniaT.Text = "Tryb etykietowania";
            //
            // kbPanelTrybEtykietowaniaT
            //
            this.kbPanelTrybEtykietowaniaT.Controls.Add(this.kbButtonControlAutomatyczneWyzwalanieEtykietZZT);
            this.kbPanelTrybEtykietowaniaT.Controls.Add(this.kbButtonControlAutomatyczneWyzwalanieEtykietZT);
            this.kbPanelTrybEtykietowaniaT.Controls.Add(this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT);
            this.kbPanelTrybEtykietowaniaT.Controls.Add(this.kbTextControlLiczbaEtykietZbiorczychT);
            this.kbPanelTrybEtykietowaniaT.Controls.Add(this.kbTextControlLiczbaEtykietT);
            this.kbPanelTrybEtykietowaniaT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelTrybEtykietowaniaT.Location = new System.Drawing.Point(2, 21);
            this.kbPanelTrybEtykietowaniaT.Name = "kbPanelTrybEtykietowaniaT";
            this.kbPanelTrybEtykietowaniaT.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelTrybEtykietowaniaT.Size = new System.Drawing.Size(376, 147);
            this.kbPanelTrybEtykietowaniaT.SpacingX = 6;
            this.kbPanelTrybEtykietowaniaT.SpacingY = 6;
            this.kbPanelTrybEtykietowaniaT.TabIndex = 0;
            //
            // kbButtonControlAutomatyczneWyzwalanieEtykietZZT
            //
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZT.ButtonText = "...";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZT.ControlHeight = 20;
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZT.ControlWidth = 150;
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZT.LabelText = "Automatyczne wyzwalanie etykiet ZZ:";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZT.Location = new System.Drawing.Point(10, 114);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZT.MinimumSize = new System.Drawing.Size(347, 20);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZT.Name = "kbButtonControlAutomatyczneWyzwalanieEtykietZZT";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZT.Size = new System.Drawing.Size(356, 20);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZZT.TabIndex = 4;
            //
            // kbButtonControlAutomatyczneWyzwalanieEtykietZT
            //
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZT.ButtonText = "...";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZT.ControlHeight = 20;
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZT.ControlWidth = 150;
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZT.LabelText = "Automatyczne wyzwalanie etykiet Z:";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZT.Location = new System.Drawing.Point(10, 88);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZT.MinimumSize = new System.Drawing.Size(341, 20);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZT.Name = "kbButtonControlAutomatyczneWyzwalanieEtykietZT";
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZT.Size = new System.Drawing.Size(356, 20);
            this.kbButtonControlAutomatyczneWyzwalanieEtykietZT.TabIndex = 3;
            //
            // kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT
            //
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.ControlHeight = 20;
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.ControlWidth = 150;
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.LabelText = "Liczba etykiet zbiorczych ze zbiorczych:";
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.MinimumSize = new System.Drawing.Size(356, 20);
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.Name = "kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT";
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.Size = new System.Drawing.Size(356, 20);
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.TabIndex = 2;
            this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.TextValue = "---";
            //
            // kbTextControlLiczbaEtykietZbiorczychT
            //
            this.kbTextControlLiczbaEtykietZbiorczychT.ControlHeight = 20;
            this.kbTextControlLiczbaEtykietZbiorczychT.ControlWidth = 150;
            this.kbTextControlLiczbaEtykietZbiorczychT.LabelText = "Liczba etykiet zbiorczych:";
            this.kbTextControlLiczbaEtykietZbiorczychT.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlLiczbaEtykietZbiorczychT.MinimumSize = new System.Drawing.Size(286, 20);
            this.kbTextControlLiczbaEtykietZbiorczychT.Name = "kbTextControlLiczbaEtykietZbiorczychT";
            this.kbTextControlLiczbaEtykietZbiorczychT.Size = new System.Drawing.Size(356, 20);
            this.kbTextControlLiczbaEtykietZbiorczychT.TabIndex = 1;
            this.kbTextControlLiczbaEtykietZbiorczychT.TextValue = "---";
            //
            // kbTextControlLiczbaEtykietT
            //
            this.kbTextControlLiczbaEtykietT.ControlHeight = 20;
            this.kbTextControlLiczbaEtykietT.ControlWidth = 150;
            this.kbTextControlLiczbaEtykietT.LabelText = "Liczba etykiet:";
            this.kbTextControlLiczbaEtykietT.Location = new System.Drawing.Point(10, 10);
            this.kbTextControlLiczbaEtykietT.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlLiczbaEtykietT.Name = "kbTextControlLiczbaEtykietT";
            this.kbTextControlLiczbaEtykietT.Size = new System.Drawing.Size(356, 20);
            this.kbTextControlLiczbaEtykietT.TabIndex = 0;
            this.kbTextControlLiczbaEtykietT.TextValue = "---";
            //
            // panelControlZWazenie
            //
            this.panelControlZWazenie.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlZWazenie.Appearance.Options.UseBackColor = true;
            this.panelControlZWazenie.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlZWazenie.Controls.Add(this.simpleButtonZWazenie);
            this.panelControlZWazenie.Controls.Add(this.panelControlZWazenie2);
            this.panelControlZWazenie.Controls.Add(this.labelControlZWazenie);
            this.panelControlZWazenie.Location = new System.Drawing.Point(919, 133);
            this.panelControlZWazenie.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControlZWazenie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlZWazenie.Name = "panelControlZWazenie";
            this.panelControlZWazenie.Size = new System.Drawing.Size(225, 101);
            this.panelControlZWazenie.TabIndex = 4;
            //
            // simpleButtonZWazenie
            //
            this.simpleButtonZWazenie.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.simpleButtonZWazenie.Image = global::Display.Properties.Resources.close_16x16;
            this.simpleButtonZWazenie.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonZWazenie.Location = new System.Drawing.Point(205, 5);
            this.simpleButtonZWazenie.Name = "simpleButtonZWazenie";
            this.simpleButtonZWazenie.Size = new System.Drawing.Size(16, 16);
            this.simpleButtonZWazenie.TabIndex = 2;
            this.simpleButtonZWazenie.Click += new System.EventHandler(this.simpleButtonZ_Click);
            //
            // panelControlZWazenie2
            //
            this.panelControlZWazenie2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlZWazenie2.Appearance.Options.UseBackColor = true;
            this.panelControlZWazenie2.Controls.Add(this.kbPanelZWazenie);
            this.panelControlZWazenie2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlZWazenie2.Location = new System.Drawing.Point(2, 22);
            this.panelControlZWazenie2.Name = "panelControlZWazenie2";
            this.panelControlZWazenie2.Size = new System.Drawing.Size(221, 77);
            this.panelControlZWazenie2.TabIndex = 1;
            //
            // kbPanelZWazenie
            //
            this.kbPanelZWazenie.Controls.Add(this.kbTextControlProgZWazenie);
            this.kbPanelZWazenie.Controls.Add(this.kbComboControlTrybZWazenie);
            this.kbPanelZWazenie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelZWazenie.Location = new System.Drawing.Point(2, 2);
            this.kbPanelZWazenie.Name = "kbPanelZWazenie";
            this.kbPanelZWazenie.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelZWazenie.Size = new System.Drawing.Size(217, 73);
            this.kbPanelZWazenie.SpacingX = 6;
            this.kbPanelZWazenie.SpacingY = 6;
            this.kbPanelZWazenie.TabIndex = 0;
            //
            // kbTextControlProgZWazenie
            //
            this.kbTextControlProgZWazenie.ControlHeight = 20;
            this.kbTextControlProgZWazenie.ControlWidth = 150;
            this.kbTextControlProgZWazenie.LabelText = "Próg:";
            this.kbTextControlProgZWazenie.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlProgZWazenie.MinimumSize = new System.Drawing.Size(186, 20);
            this.kbTextControlProgZWazenie.Name = "kbTextControlProgZWazenie";
            this.kbTextControlProgZWazenie.Size = new System.Drawing.Size(186, 20);
            this.kbTextControlProgZWazenie.TabIndex = 3;
            this.kbTextControlProgZWazenie.TextValue = "---";
            //
            // kbComboControlTrybZWazenie
            //
            this.kbComboControlTrybZWazenie.ControlHeight = 20;
            this.kbComboControlTrybZWazenie.ControlWidth = 150;
            this.kbComboControlTrybZWazenie.EditValue = null;
            this.kbComboControlTrybZWazenie.LabelText = "Tryb:";
        }
    }
}
