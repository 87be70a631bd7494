using System.Drawing;
using System.Windows.Forms;
using MiroVex;

namespace Display.PUEHY
{
    public partial class PUEHY_ModyPracy
    {
        private void InitializeComponentPart9()
        {
            // 
            // kbComboControlWyjscie4
            // 
            this.kbComboControlWyjscie4.EditValue = null;
            this.kbComboControlWyjscie4.LabelText = "Wyjście 4:";
            this.kbComboControlWyjscie4.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlWyjscie4.MinimumSize = new System.Drawing.Size(111, 20);
            this.kbComboControlWyjscie4.Name = "kbComboControlWyjscie4";
            this.kbComboControlWyjscie4.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie4.TabIndex = 4;
            this.kbComboControlWyjscie4.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie5
            // 
            this.kbComboControlWyjscie5.ControlHeight = 20;
            this.kbComboControlWyjscie5.ControlWidth = 50;
            this.kbComboControlWyjscie5.EditValue = null;
            this.kbComboControlWyjscie5.LabelText = "Wyjście 5:";
            this.kbComboControlWyjscie5.Location = new System.Drawing.Point(10, 114);
            this.kbComboControlWyjscie5.MinimumSize = new System.Drawing.Size(111, 20);
            this.kbComboControlWyjscie5.Name = "kbComboControlWyjscie5";
            this.kbComboControlWyjscie5.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie5.TabIndex = 5;
            this.kbComboControlWyjscie5.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie6
            // 
            this.kbComboControlWyjscie6.ControlHeight = 20;
            this.kbComboControlWyjscie6.ControlWidth = 50;
            this.kbComboControlWyjscie6.EditValue = null;
            this.kbComboControlWyjscie6.LabelText = "Wyjście 6:";
            this.kbComboControlWyjscie6.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlWyjscie6.MinimumSize = new System.Drawing.Size(111, 20);
            this.kbComboControlWyjscie6.Name = "kbComboControlWyjscie6";
            this.kbComboControlWyjscie6.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie6.TabIndex = 6;
            this.kbComboControlWyjscie6.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie7
            // 
            this.kbComboControlWyjscie7.ControlHeight = 20;
            this.kbComboControlWyjscie7.ControlWidth = 50;
            this.kbComboControlWyjscie7.EditValue = null;
            this.kbComboControlWyjscie7.LabelText = "Wyjście 7:";
            this.kbComboControlWyjscie7.Location = new System.Drawing.Point(10, 166);
            this.kbComboControlWyjscie7.MinimumSize = new System.Drawing.Size(111, 20);
            this.kbComboControlWyjscie7.Name = "kbComboControlWyjscie7";
            this.kbComboControlWyjscie7.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie7.TabIndex = 7;
            this.kbComboControlWyjscie7.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie8
            // 
            this.kbComboControlWyjscie8.ControlHeight = 20;
            this.kbComboControlWyjscie8.ControlWidth = 50;
            this.kbComboControlWyjscie8.EditValue = null;
            this.kbComboControlWyjscie8.LabelText = "Wyjście 8:";
            this.kbComboControlWyjscie8.Location = new System.Drawing.Point(10, 192);
            this.kbComboControlWyjscie8.MinimumSize = new System.Drawing.Size(111, 20);
            this.kbComboControlWyjscie8.Name = "kbComboControlWyjscie8";
            this.kbComboControlWyjscie8.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie8.TabIndex = 8;
            this.kbComboControlWyjscie8.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie9
            // 
            this.kbComboControlWyjscie9.ControlHeight = 20;
            this.kbComboControlWyjscie9.ControlWidth = 50;
            this.kbComboControlWyjscie9.EditValue = null;
            this.kbComboControlWyjscie9.LabelText = "Wyjście 9:";
            this.kbComboControlWyjscie9.Location = new System.Drawing.Point(10, 218);
            this.kbComboControlWyjscie9.MinimumSize = new System.Drawing.Size(111, 20);
            this.kbComboControlWyjscie9.Name = "kbComboControlWyjscie9";
            this.kbComboControlWyjscie9.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie9.TabIndex = 9;
            this.kbComboControlWyjscie9.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie10
            // 
            this.kbComboControlWyjscie10.ControlHeight = 20;
            this.kbComboControlWyjscie10.ControlWidth = 50;
            this.kbComboControlWyjscie10.EditValue = null;
            this.kbComboControlWyjscie10.LabelText = "Wyjście 10:";
            this.kbComboControlWyjscie10.Location = new System.Drawing.Point(10, 244);
            this.kbComboControlWyjscie10.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie10.Name = "kbComboControlWyjscie10";
            this.kbComboControlWyjscie10.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie10.TabIndex = 10;
            this.kbComboControlWyjscie10.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie62
            // 
            this.kbComboControlWyjscie62.ControlHeight = 20;
            this.kbComboControlWyjscie62.ControlWidth = 50;
            this.kbComboControlWyjscie62.EditValue = null;
            this.kbComboControlWyjscie62.LabelText = "Wyjście 62:";
            this.kbComboControlWyjscie62.Location = new System.Drawing.Point(256, 504);
            this.kbComboControlWyjscie62.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie62.Name = "kbComboControlWyjscie62";
            this.kbComboControlWyjscie62.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie62.TabIndex = 62;
            this.kbComboControlWyjscie62.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie61
            // 
            this.kbComboControlWyjscie61.ControlHeight = 20;
            this.kbComboControlWyjscie61.ControlWidth = 50;
            this.kbComboControlWyjscie61.EditValue = null;
            this.kbComboControlWyjscie61.LabelText = "Wyjście 61:";
            this.kbComboControlWyjscie61.Location = new System.Drawing.Point(256, 478);
            this.kbComboControlWyjscie61.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie61.Name = "kbComboControlWyjscie61";
            this.kbComboControlWyjscie61.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie61.TabIndex = 61;
            this.kbComboControlWyjscie61.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie60
            // 
            this.kbComboControlWyjscie60.ControlHeight = 20;
            this.kbComboControlWyjscie60.ControlWidth = 50;
            this.kbComboControlWyjscie60.EditValue = null;
            this.kbComboControlWyjscie60.LabelText = "Wyjście 60:";
            this.kbComboControlWyjscie60.Location = new System.Drawing.Point(256, 452);
            this.kbComboControlWyjscie60.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie60.Name = "kbComboControlWyjscie60";
            this.kbComboControlWyjscie60.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie60.TabIndex = 60;
            this.kbComboControlWyjscie60.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie59
            // 
            this.kbComboControlWyjscie59.ControlHeight = 20;
            this.kbComboControlWyjscie59.ControlWidth = 50;
            this.kbComboControlWyjscie59.EditValue = null;
            this.kbComboControlWyjscie59.LabelText = "Wyjście 59:";
            this.kbComboControlWyjscie59.Location = new System.Drawing.Point(256, 426);
            this.kbComboControlWyjscie59.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie59.Name = "kbComboControlWyjscie59";
            this.kbComboControlWyjscie59.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie59.TabIndex = 59;
            this.kbComboControlWyjscie59.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie58
            // 
            this.kbComboControlWyjscie58.ControlHeight = 20;
            this.kbComboControlWyjscie58.ControlWidth = 50;
            this.kbComboControlWyjscie58.EditValue = null;
            this.kbComboControlWyjscie58.LabelText = "Wyjście 58:";
            this.kbComboControlWyjscie58.Location = new System.Drawing.Point(256, 400);
            this.kbComboControlWyjscie58.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie58.Name = "kbComboControlWyjscie58";
            this.kbComboControlWyjscie58.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie58.TabIndex = 58;
            this.kbComboControlWyjscie58.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie57
            // 
            this.kbComboControlWyjscie57.ControlHeight = 20;
            this.kbComboControlWyjscie57.ControlWidth = 50;
            this.kbComboControlWyjscie57.EditValue = null;
            this.kbComboControlWyjscie57.LabelText = "Wyjście 57:";
            this.kbComboControlWyjscie57.Location = new System.Drawing.Point(256, 374);
            this.kbComboControlWyjscie57.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie57.Name = "kbComboControlWyjscie57";
            this.kbComboControlWyjscie57.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie57.TabIndex = 57;
            this.kbComboControlWyjscie57.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie56
            // 
            this.kbComboControlWyjscie56.ControlHeight = 20;
            this.kbComboControlWyjscie56.ControlWidth = 50;
            this.kbComboControlWyjscie56.EditValue = null;
            this.kbComboControlWyjscie56.LabelText = "Wyjście 56:";
            this.kbComboControlWyjscie56.Location = new System.Drawing.Point(256, 348);
            this.kbComboControlWyjscie56.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie56.Name = "kbComboControlWyjscie56";
            this.kbComboControlWyjscie56.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie56.TabIndex = 56;
            this.kbComboControlWyjscie56.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie55
            // 
            this.kbComboControlWyjscie55.ControlHeight = 20;
            this.kbComboControlWyjscie55.ControlWidth = 50;
            this.kbComboControlWyjscie55.EditValue = null;
            this.kbComboControlWyjscie55.LabelText = "Wyjście 55:";
            this.kbComboControlWyjscie55.Location = new System.Drawing.Point(256, 322);
            this.kbComboControlWyjscie55.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie55.Name = "kbComboControlWyjscie55";
            this.kbComboControlWyjscie55.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie55.TabIndex = 55;
            this.kbComboControlWyjscie55.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie54
            // 
            this.kbComboControlWyjscie54.ControlHeight = 20;
            this.kbComboControlWyjscie54.ControlWidth = 50;
            this.kbComboControlWyjscie54.EditValue = null;
            this.kbComboControlWyjscie54.LabelText = "Wyjście 54:";
            this.kbComboControlWyjscie54.Location = new System.Drawing.Point(256, 296);
            this.kbComboControlWyjscie54.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie54.Name = "kbComboControlWyjscie54";
            this.kbComboControlWyjscie54.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie54.TabIndex = 54;
            this.kbComboControlWyjscie54.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie53
            // 
            this.kbComboControlWyjscie53.ControlHeight = 20;
            this.kbComboControlWyjscie53.ControlWidth = 50;
            this.kbComboControlWyjscie53.EditValue = null;
            this.kbComboControlWyjscie53.LabelText = "Wyjście 53:";
            this.kbComboControlWyjscie53.Location = new System.Drawing.Point(256, 270);
            this.kbComboControlWyjscie53.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie53.Name = "kbComboControlWyjscie53";
            this.kbComboControlWyjscie53.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie53.TabIndex = 53;
            this.kbComboControlWyjscie53.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie52
            // 
            this.kbComboControlWyjscie52.ControlHeight = 20;
            this.kbComboControlWyjscie52.ControlWidth = 50;
            this.kbComboControlWyjscie52.EditValue = null;
            this.kbComboControlWyjscie52.LabelText = "Wyjście 52:";
            this.kbComboControlWyjscie52.Location = new System.Drawing.Point(256, 244);
            this.kbComboControlWyjscie52.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie52.Name = "kbComboControlWyjscie52";
            this.kbComboControlWyjscie52.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie52.TabIndex = 52;
            this.kbComboControlWyjscie52.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie51
            // 
            this.kbComboControlWyjscie51.ControlHeight = 20;
            this.kbComboControlWyjscie51.ControlWidth = 50;
            this.kbComboControlWyjscie51.EditValue = null;
            this.kbComboControlWyjscie51.LabelText = "Wyjście 51:";
            this.kbComboControlWyjscie51.Location = new System.Drawing.Point(256, 218);
            this.kbComboControlWyjscie51.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie51.Name = "kbComboControlWyjscie51";
            this.kbComboControlWyjscie51.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie51.TabIndex = 51;
            this.kbComboControlWyjscie51.TextValue = "[EditValue is null]";
            // 
            // kbPanelPoprawkiDZ
            // 
            this.kbPanelPoprawkiDZ.Controls.Add(this.kbTextControlPoprawkaMaksymalnaDZ);
            this.kbPanelPoprawkiDZ.Controls.Add(this.kbTextControlPoprawkaDZ);
            this.kbPanelPoprawkiDZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.kbPanelPoprawkiDZ.Location = new System.Drawing.Point(7, 26);
            this.kbPanelPoprawkiDZ.Name = "kbPanelPoprawkiDZ";
            this.kbPanelPoprawkiDZ.Padding = new System.Windows.Forms.Padding(5);
            this.kbPanelPoprawkiDZ.Size = new System.Drawing.Size(867, 33);
            this.kbPanelPoprawkiDZ.SpacingX = 6;
            this.kbPanelPoprawkiDZ.SpacingY = 6;
            this.kbPanelPoprawkiDZ.TabIndex = 5;
            // 
            // kbTextControlPoprawkaMaksymalnaDZ
            // 
            this.kbTextControlPoprawkaMaksymalnaDZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kbTextControlPoprawkaMaksymalnaDZ.ControlHeight = 20;
            this.kbTextControlPoprawkaMaksymalnaDZ.ControlWidth = 150;
            this.kbTextControlPoprawkaMaksymalnaDZ.LabelText = "Poprawka maksymalna:";
            this.kbTextControlPoprawkaMaksymalnaDZ.Location = new System.Drawing.Point(289, 5);
            this.kbTextControlPoprawkaMaksymalnaDZ.MinimumSize = new System.Drawing.Size(278, 20);
            this.kbTextControlPoprawkaMaksymalnaDZ.Name = "kbTextControlPoprawkaMaksymalnaDZ";
            this.kbTextControlPoprawkaMaksymalnaDZ.Size = new System.Drawing.Size(278, 20);
            this.kbTextControlPoprawkaMaksymalnaDZ.TabIndex = 5;
            this.kbTextControlPoprawkaMaksymalnaDZ.TextValue = "---";
            // 
            // kbTextControlPoprawkaDZ
            // 
            this.kbTextControlPoprawkaDZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kbTextControlPoprawkaDZ.ControlHeight = 20;
            this.kbTextControlPoprawkaDZ.ControlWidth = 150;
            this.kbTextControlPoprawkaDZ.LabelText = "Poprawka:";
            this.kbTextControlPoprawkaDZ.Location = new System.Drawing.Point(5, 5);
            this.kbTextControlPoprawkaDZ.MinimumSize = new System.Drawing.Size(212, 20);
            this.kbTextControlPoprawkaDZ.Name = "kbTextControlPoprawkaDZ";
            this.kbTextControlPoprawkaDZ.Size = new System.Drawing.Size(278, 20);
            this.kbTextControlPoprawkaDZ.TabIndex = 4;
            this.kbTextControlPoprawkaDZ.TextValue = "---";
            // 
            // xtraTabPageReceptury
            // 
            this.xtraTabPageReceptury.Controls.Add(this.kbPanelReceptury);
            this.xtraTabPageReceptury.Name = "xtraTabPageReceptury";
            this.xtraTabPageReceptury.Size = new System.Drawing.Size(901, 671);
            this.xtraTabPageReceptury.Text = "Receptury";
            // 
            // kbPanelReceptury
            // 
            this.kbPanelReceptury.Controls.Add(this.kbCheckEditWydrukRaportuR);
            this.kbPanelReceptury.Controls.Add(this.kbCheckEditWazeniePorcjiR);
            this.kbPanelReceptury.Controls.Add(this.kbCheckEditKontrolaSkladnikaR);
            this.kbPanelReceptury.Controls.Add(this.kbCheckEditTaraAutomatycznaR);
            this.kbPanelReceptury.Controls.Add(this.kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR);
            this.kbPanelReceptury.Controls.Add(this.kbCheckEditPytajOLiczbeCykliR);
            this.kbPanelReceptury.Controls.Add(this.kbCheckEditPytajOMnoznikR);
            this.kbPanelReceptury.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelReceptury.Location = new System.Drawing.Point(0, 0);
            this.kbPanelReceptury.Name = "kbPanelReceptury";
            this.kbPanelReceptury.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelReceptury.Size = new System.Drawing.Size(901, 671);
            this.kbPanelReceptury.SpacingX = 6;
            this.kbPanelReceptury.SpacingY = 6;
            this.kbPanelReceptury.TabIndex = 2;
            // 
            // kbCheckEditWydrukRaportuR
            // 
            this.kbCheckEditWydrukRaportuR.Checked = false;
            this.kbCheckEditWydrukRaportuR.ControlHeight = 20;
            this.kbCheckEditWydrukRaportuR.ControlWidth = 20;
            this.kbCheckEditWydrukRaportuR.LabelText = "Wydruk raportu:";
            this.kbCheckEditWydrukRaportuR.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditWydrukRaportuR.MinimumSize = new System.Drawing.Size(112, 20);
            this.kbCheckEditWydrukRaportuR.Name = "kbCheckEditWydrukRaportuR";
            this.kbCheckEditWydrukRaportuR.Size = new System.Drawing.Size(230, 20);
            this.kbCheckEditWydrukRaportuR.TabIndex = 6;
            // 
            // kbCheckEditWazeniePorcjiR
            // 
            this.kbCheckEditWazeniePorcjiR.Checked = false;
            this.kbCheckEditWazeniePorcjiR.ControlHeight = 20;
            this.kbCheckEditWazeniePorcjiR.ControlWidth = 20;
            this.kbCheckEditWazeniePorcjiR.LabelText = "Ważenie porcji:";
            this.kbCheckEditWazeniePorcjiR.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditWazeniePorcjiR.MinimumSize = new System.Drawing.Size(106, 20);
            this.kbCheckEditWazeniePorcjiR.Name = "kbCheckEditWazeniePorcjiR";
            this.kbCheckEditWazeniePorcjiR.Size = new System.Drawing.Size(230, 20);
            this.kbCheckEditWazeniePorcjiR.TabIndex = 5;
            // 
            // kbCheckEditKontrolaSkladnikaR
            // 
            this.kbCheckEditKontrolaSkladnikaR.Checked = false;
            this.kbCheckEditKontrolaSkladnikaR.ControlHeight = 20;
            this.kbCheckEditKontrolaSkladnikaR.ControlWidth = 20;
            this.kbCheckEditKontrolaSkladnikaR.LabelText = "Kontrola składnika:";
            this.kbCheckEditKontrolaSkladnikaR.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditKontrolaSkladnikaR.MinimumSize = new System.Drawing.Size(125, 20);
            this.kbCheckEditKontrolaSkladnikaR.Name = "kbCheckEditKontrolaSkladnikaR";
            this.kbCheckEditKontrolaSkladnikaR.Size = new System.Drawing.Size(230, 20);
            this.kbCheckEditKontrolaSkladnikaR.TabIndex = 4;
            // 
            // kbCheckEditTaraAutomatycznaR
            // 
            this.kbCheckEditTaraAutomatycznaR.Checked = false;
            this.kbCheckEditTaraAutomatycznaR.ControlHeight = 20;
            this.kbCheckEditTaraAutomatycznaR.ControlWidth = 20;
            this.kbCheckEditTaraAutomatycznaR.LabelText = "Tara automatyczna:";
            this.kbCheckEditTaraAutomatycznaR.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditTaraAutomatycznaR.MinimumSize = new System.Drawing.Size(129, 20);
            this.kbCheckEditTaraAutomatycznaR.Name = "kbCheckEditTaraAutomatycznaR";
            this.kbCheckEditTaraAutomatycznaR.Size = new System.Drawing.Size(230, 20);
            this.kbCheckEditTaraAutomatycznaR.TabIndex = 3;
            // 
            // kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR
            // 
            this.kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.Checked = false;
            this.kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.ControlHeight = 20;
            this.kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.ControlWidth = 20;
            this.kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.LabelText = "Potwierdzaj składniki dozowane ręcznie:";
            this.kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.MinimumSize = new System.Drawing.Size(230, 20);
            this.kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.Name = "kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR";
            this.kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.Size = new System.Drawing.Size(230, 20);
            this.kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.TabIndex = 2;
            // 
            // kbCheckEditPytajOLiczbeCykliR
            // 
            this.kbCheckEditPytajOLiczbeCykliR.Checked = false;
            this.kbCheckEditPytajOLiczbeCykliR.ControlHeight = 20;
            this.kbCheckEditPytajOLiczbeCykliR.ControlWidth = 20;
            this.kbCheckEditPytajOLiczbeCykliR.LabelText = "Pytaj o liczbę cykli:";
            this.kbCheckEditPytajOLiczbeCykliR.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditPytajOLiczbeCykliR.MinimumSize = new System.Drawing.Size(124, 20);
            this.kbCheckEditPytajOLiczbeCykliR.Name = "kbCheckEditPytajOLiczbeCykliR";
            this.kbCheckEditPytajOLiczbeCykliR.Size = new System.Drawing.Size(230, 20);
            this.kbCheckEditPytajOLiczbeCykliR.TabIndex = 1;
            // 
            // kbCheckEditPytajOMnoznikR
            // 
            this.kbCheckEditPytajOMnoznikR.Checked = false;
            this.kbCheckEditPytajOMnoznikR.ControlHeight = 20;
            this.kbCheckEditPytajOMnoznikR.ControlWidth = 20;
            this.kbCheckEditPytajOMnoznikR.LabelText = "Pytaj o mnożnik:";
            this.kbCheckEditPytajOMnoznikR.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditPytajOMnoznikR.MinimumSize = new System.Drawing.Size(113, 20);
            this.kbCheckEditPytajOMnoznikR.Name = "kbCheckEditPytajOMnoznikR";
            this.kbCheckEditPytajOMnoznikR.Size = new System.Drawing.Size(230, 20);
            this.kbCheckEditPytajOMnoznikR.TabIndex = 0;
            // 
            // xtraTabPageWazenieZwierzat
            // 
            this.xtraTabPageWazenieZwierzat.Controls.Add(this.xtraScrollableControlWazenieZwierzat);
            this.xtraTabPageWazenieZwierzat.Name = "xtraTabPageWazenieZwierzat";
            this.xtraTabPageWazenieZwierzat.Size = new System.Drawing.Size(901, 671);
            this.xtraTabPageWazenieZwierzat.Text = "Ważenie zwierząt";
            // 
            // xtraScrollableControlWazenieZwierzat
            // 
            this.xtraScrollableControlWazenieZwierzat.Controls.Add(this.kbPanelWazenieZwierzat);
            this.xtraScrollableControlWazenieZwierzat.Controls.Add(this.groupControlWSWZ);
            this.xtraScrollableControlWazenieZwierzat.Controls.Add(this.panelControlWazenieZwierzat);
            this.xtraScrollableControlWazenieZwierzat.Controls.Add(this.panelControlMinSizeWZ);
            this.xtraScrollableControlWazenieZwierzat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControlWazenieZwierzat.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControlWazenieZwierzat.Name = "xtraScrollableControlWazenieZwierzat";
            this.xtraScrollableControlWazenieZwierzat.Padding = new System.Windows.Forms.Padding(10);
            this.xtraScrollableControlWazenieZwierzat.Size = new System.Drawing.Size(901, 671);
            this.xtraScrollableControlWazenieZwierzat.TabIndex = 1;
            // 
            // kbPanelWazenieZwierzat
            // 
            this.kbPanelWazenieZwierzat.Controls.Add(this.kbComboControlStatystykiWZ);
            this.kbPanelWazenieZwierzat.Controls.Add(this.kbComboControlTrybTaryWZ);
            this.kbPanelWazenieZwierzat.Controls.Add(this.kbCheckEditKontrolaWynikuWZ);
            this.kbPanelWazenieZwierzat.Controls.Add(this.kbCheckEditPracaAutomatyczna);
            this.kbPanelWazenieZwierzat.Controls.Add(this.kbTextControlCzasUsrednianiaWZ);
            this.kbPanelWazenieZwierzat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWazenieZwierzat.Location = new System.Drawing.Point(10, 462);
            this.kbPanelWazenieZwierzat.Name = "kbPanelWazenieZwierzat";
            this.kbPanelWazenieZwierzat.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWazenieZwierzat.Size = new System.Drawing.Size(881, 199);
            this.kbPanelWazenieZwierzat.SpacingX = 6;
            this.kbPanelWazenieZwierzat.SpacingY = 6;
            this.kbPanelWazenieZwierzat.TabIndex = 2;
            // 
            // kbComboControlStatystykiWZ
            // 
            this.kbComboControlStatystykiWZ.ControlHeight = 20;
            this.kbComboControlStatystykiWZ.ControlWidth = 150;
            this.kbComboControlStatystykiWZ.EditValue = null;
            this.kbComboControlStatystykiWZ.LabelText = "Statystyki:";
            this.kbComboControlStatystykiWZ.Location = new System.Drawing.Point(10, 114);
            this.kbComboControlStatystykiWZ.MinimumSize = new System.Drawing.Size(211, 20);
            this.kbComboControlStatystykiWZ.Name = "kbComboControlStatystykiWZ";
            this.kbComboControlStatystykiWZ.Size = new System.Drawing.Size(264, 20);
            this.kbComboControlStatystykiWZ.TabIndex = 4;
            this.kbComboControlStatystykiWZ.TextValue = "[EditValue is null]";
            // 
            // kbComboControlTrybTaryWZ
            // 
            this.kbComboControlTrybTaryWZ.ControlHeight = 20;
            this.kbComboControlTrybTaryWZ.ControlWidth = 150;
            this.kbComboControlTrybTaryWZ.EditValue = null;
            this.kbComboControlTrybTaryWZ.LabelText = "Tryb tary:";
            this.kbComboControlTrybTaryWZ.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlTrybTaryWZ.MinimumSize = new System.Drawing.Size(209, 20);
            this.kbComboControlTrybTaryWZ.Name = "kbComboControlTrybTaryWZ";
            this.kbComboControlTrybTaryWZ.Size = new System.Drawing.Size(264, 20);
            this.kbComboControlTrybTaryWZ.TabIndex = 3;
            this.kbComboControlTrybTaryWZ.TextValue = "[EditValue is null]";
            // 
            // kbCheckEditKontrolaWynikuWZ
            // 
            this.kbCheckEditKontrolaWynikuWZ.Checked = false;
            this.kbCheckEditKontrolaWynikuWZ.ControlHeight = 20;
            this.kbCheckEditKontrolaWynikuWZ.ControlWidth = 150;
            this.kbCheckEditKontrolaWynikuWZ.LabelText = "Kontrola wyniku:";
            this.kbCheckEditKontrolaWynikuWZ.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditKontrolaWynikuWZ.MinimumSize = new System.Drawing.Size(243, 20);
            this.kbCheckEditKontrolaWynikuWZ.Name = "kbCheckEditKontrolaWynikuWZ";
            this.kbCheckEditKontrolaWynikuWZ.Size = new System.Drawing.Size(264, 20);
            this.kbCheckEditKontrolaWynikuWZ.TabIndex = 2;
            // 
            // kbCheckEditPracaAutomatyczna
            // 
            this.kbCheckEditPracaAutomatyczna.Checked = false;
            this.kbCheckEditPracaAutomatyczna.ControlHeight = 20;
            this.kbCheckEditPracaAutomatyczna.ControlWidth = 150;
            this.kbCheckEditPracaAutomatyczna.LabelText = "Praca automatyczna:";
            this.kbCheckEditPracaAutomatyczna.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditPracaAutomatyczna.MinimumSize = new System.Drawing.Size(264, 20);
            this.kbCheckEditPracaAutomatyczna.Name = "kbCheckEditPracaAutomatyczna";
            this.kbCheckEditPracaAutomatyczna.Size = new System.Drawing.Size(264, 20);
            this.kbCheckEditPracaAutomatyczna.TabIndex = 1;
            // 
            // kbTextControlCzasUsrednianiaWZ
            // 
            this.kbTextControlCzasUsrednianiaWZ.ControlHeight = 20;
            this.kbTextControlCzasUsrednianiaWZ.ControlWidth = 150;
            this.kbTextControlCzasUsrednianiaWZ.LabelText = "Czas uśredniania:";
            this.kbTextControlCzasUsrednianiaWZ.Location = new System.Drawing.Point(10, 10);
            this.kbTextControlCzasUsrednianiaWZ.MinimumSize = new System.Drawing.Size(247, 20);
            this.kbTextControlCzasUsrednianiaWZ.Name = "kbTextControlCzasUsrednianiaWZ";
            this.kbTextControlCzasUsrednianiaWZ.Size = new System.Drawing.Size(264, 20);
            this.kbTextControlCzasUsrednianiaWZ.TabIndex = 0;
            this.kbTextControlCzasUsrednianiaWZ.TextValue = "---";
            // 
            // groupControlWSWZ
            // 
            this.groupControlWSWZ.Controls.Add(this.xtraTabControlWSWZ);
            this.groupControlWSWZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlWSWZ.Location = new System.Drawing.Point(10, 178);
            this.groupControlWSWZ.Name = "groupControlWSWZ";
            this.groupControlWSWZ.Size = new System.Drawing.Size(881, 284);
            this.groupControlWSWZ.TabIndex = 13;
            this.groupControlWSWZ.Text = "Wydruk standardowy";
            // 
            // xtraTabControlWSWZ
            // 
            this.xtraTabControlWSWZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlWSWZ.Location = new System.Drawing.Point(2, 21);
            this.xtraTabControlWSWZ.Name = "xtraTabControlWSWZ";
            this.xtraTabControlWSWZ.SelectedTabPage = this.xtraTabPageWSWZ1;
            this.xtraTabControlWSWZ.Size = new System.Drawing.Size(877, 261);
            this.xtraTabControlWSWZ.TabIndex = 0;
            this.xtraTabControlWSWZ.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWSWZ1,
            this.xtraTabPageWSWZ2,
            this.xtraTabPageWSWZ3});
            // 
            // xtraTabPageWSWZ1
            // 
            this.xtraTabPageWSWZ1.Controls.Add(this.kbPanelWSWZ1);
            this.xtraTabPageWSWZ1.Name = "xtraTabPageWSWZ1";
            this.xtraTabPageWSWZ1.Size = new System.Drawing.Size(875, 234);
            this.xtraTabPageWSWZ1.Text = "Wzorzec wydruku nagłówka";
            // 
            // kbPanelWSWZ1
            // 
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditPustaLiniaWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditKreskiWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditZmiennaUniwersalna3WZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditZmiennaUniwersalna2WZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditZmiennaUniwersalna1WZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditNumerPartiiWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditNumerSeriiWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditOpakowanieWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditTowarWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditMagazynZrodlowyWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditMagazynDocelowyWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditKontrahentWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditOperatorWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditNumerFabrycznyWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditTypWagiWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditCzasWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditDataWZ1);
            this.kbPanelWSWZ1.Controls.Add(this.kbCheckEditModPracyWZ1);
            this.kbPanelWSWZ1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWSWZ1.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWSWZ1.Name = "kbPanelWSWZ1";
            this.kbPanelWSWZ1.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWSWZ1.Size = new System.Drawing.Size(875, 234);
            this.kbPanelWSWZ1.SpacingX = 6;
            this.kbPanelWSWZ1.SpacingY = 6;
            this.kbPanelWSWZ1.TabIndex = 6;
            // 
            // kbCheckEditPustaLiniaWZ1
            // 
            this.kbCheckEditPustaLiniaWZ1.Checked = false;
            this.kbCheckEditPustaLiniaWZ1.ControlHeight = 20;
            this.kbCheckEditPustaLiniaWZ1.ControlWidth = 20;
            this.kbCheckEditPustaLiniaWZ1.LabelText = "Pusta linia:";
            this.kbCheckEditPustaLiniaWZ1.Location = new System.Drawing.Point(320, 36);
            this.kbCheckEditPustaLiniaWZ1.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditPustaLiniaWZ1.Name = "kbCheckEditPustaLiniaWZ1";
            this.kbCheckEditPustaLiniaWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditPustaLiniaWZ1.TabIndex = 23;
            // 
            // kbCheckEditKreskiWZ1
            // 
            this.kbCheckEditKreskiWZ1.Checked = false;
            this.kbCheckEditKreskiWZ1.ControlHeight = 20;
            this.kbCheckEditKreskiWZ1.ControlWidth = 20;
            this.kbCheckEditKreskiWZ1.LabelText = "Kreski:";
            this.kbCheckEditKreskiWZ1.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditKreskiWZ1.MinimumSize = new System.Drawing.Size(63, 20);
            this.kbCheckEditKreskiWZ1.Name = "kbCheckEditKreskiWZ1";
            this.kbCheckEditKreskiWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditKreskiWZ1.TabIndex = 0;
            // 
            // kbCheckEditZmiennaUniwersalna3WZ1
            // 
            this.kbCheckEditZmiennaUniwersalna3WZ1.Checked = false;
            this.kbCheckEditZmiennaUniwersalna3WZ1.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna3WZ1.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna3WZ1.LabelText = "Zmienna uniwersalna 3:";
            this.kbCheckEditZmiennaUniwersalna3WZ1.Location = new System.Drawing.Point(320, 10);
            this.kbCheckEditZmiennaUniwersalna3WZ1.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3WZ1.Name = "kbCheckEditZmiennaUniwersalna3WZ1";
            this.kbCheckEditZmiennaUniwersalna3WZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna3WZ1.TabIndex = 15;
            // 
            // kbCheckEditZmiennaUniwersalna2WZ1
            // 
            this.kbCheckEditZmiennaUniwersalna2WZ1.Checked = false;
            this.kbCheckEditZmiennaUniwersalna2WZ1.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna2WZ1.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna2WZ1.LabelText = "Zmienna uniwersalna 2:";
            this.kbCheckEditZmiennaUniwersalna2WZ1.Location = new System.Drawing.Point(165, 192);
            this.kbCheckEditZmiennaUniwersalna2WZ1.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2WZ1.Name = "kbCheckEditZmiennaUniwersalna2WZ1";
            this.kbCheckEditZmiennaUniwersalna2WZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna2WZ1.TabIndex = 14;
            // 
            // kbCheckEditZmiennaUniwersalna1WZ1
            // 
            this.kbCheckEditZmiennaUniwersalna1WZ1.Checked = false;
            this.kbCheckEditZmiennaUniwersalna1WZ1.ControlHeight = 20;
            this.kbCheckEditZmiennaUniwersalna1WZ1.ControlWidth = 20;
            this.kbCheckEditZmiennaUniwersalna1WZ1.LabelText = "Zmienna uniwersalna 1:";
            this.kbCheckEditZmiennaUniwersalna1WZ1.Location = new System.Drawing.Point(165, 166);
            this.kbCheckEditZmiennaUniwersalna1WZ1.MinimumSize = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1WZ1.Name = "kbCheckEditZmiennaUniwersalna1WZ1";
            this.kbCheckEditZmiennaUniwersalna1WZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditZmiennaUniwersalna1WZ1.TabIndex = 13;
            // 
            // kbCheckEditNumerPartiiWZ1
            // 
            this.kbCheckEditNumerPartiiWZ1.Checked = false;
            this.kbCheckEditNumerPartiiWZ1.ControlHeight = 20;
            this.kbCheckEditNumerPartiiWZ1.ControlWidth = 20;
            this.kbCheckEditNumerPartiiWZ1.LabelText = "Numer partii:";
            this.kbCheckEditNumerPartiiWZ1.Location = new System.Drawing.Point(165, 140);
            this.kbCheckEditNumerPartiiWZ1.MinimumSize = new System.Drawing.Size(95, 20);
            this.kbCheckEditNumerPartiiWZ1.Name = "kbCheckEditNumerPartiiWZ1";
            this.kbCheckEditNumerPartiiWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerPartiiWZ1.TabIndex = 12;
            // 
            // kbCheckEditNumerSeriiWZ1
            // 
            this.kbCheckEditNumerSeriiWZ1.Checked = false;
            this.kbCheckEditNumerSeriiWZ1.ControlHeight = 20;
            this.kbCheckEditNumerSeriiWZ1.ControlWidth = 20;
            this.kbCheckEditNumerSeriiWZ1.LabelText = "Numer serii:";
            this.kbCheckEditNumerSeriiWZ1.Location = new System.Drawing.Point(165, 114);
            this.kbCheckEditNumerSeriiWZ1.MinimumSize = new System.Drawing.Size(90, 20);
            this.kbCheckEditNumerSeriiWZ1.Name = "kbCheckEditNumerSeriiWZ1";
            this.kbCheckEditNumerSeriiWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerSeriiWZ1.TabIndex = 11;
            // 
            // kbCheckEditOpakowanieWZ1
            // 
            this.kbCheckEditOpakowanieWZ1.Checked = false;
            this.kbCheckEditOpakowanieWZ1.ControlHeight = 20;
            this.kbCheckEditOpakowanieWZ1.ControlWidth = 20;
            this.kbCheckEditOpakowanieWZ1.LabelText = "Opakowanie:";
            this.kbCheckEditOpakowanieWZ1.Location = new System.Drawing.Point(165, 88);
            this.kbCheckEditOpakowanieWZ1.MinimumSize = new System.Drawing.Size(94, 20);
            this.kbCheckEditOpakowanieWZ1.Name = "kbCheckEditOpakowanieWZ1";
            this.kbCheckEditOpakowanieWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditOpakowanieWZ1.TabIndex = 10;
            // 
            // kbCheckEditTowarWZ1
            // 
            this.kbCheckEditTowarWZ1.Checked = false;
            this.kbCheckEditTowarWZ1.ControlHeight = 20;
            this.kbCheckEditTowarWZ1.ControlWidth = 20;
            this.kbCheckEditTowarWZ1.LabelText = "Towar:";
            this.kbCheckEditTowarWZ1.Location = new System.Drawing.Point(165, 62);
            this.kbCheckEditTowarWZ1.MinimumSize = new System.Drawing.Size(64, 20);
            this.kbCheckEditTowarWZ1.Name = "kbCheckEditTowarWZ1";
            this.kbCheckEditTowarWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTowarWZ1.TabIndex = 9;
            // 
            // kbCheckEditMagazynZrodlowyWZ1
            // 
            this.kbCheckEditMagazynZrodlowyWZ1.Checked = false;
            this.kbCheckEditMagazynZrodlowyWZ1.ControlHeight = 20;
            this.kbCheckEditMagazynZrodlowyWZ1.ControlWidth = 20;
            this.kbCheckEditMagazynZrodlowyWZ1.LabelText = "Magazyn źródłowy:";
            this.kbCheckEditMagazynZrodlowyWZ1.Location = new System.Drawing.Point(165, 36);
            this.kbCheckEditMagazynZrodlowyWZ1.MinimumSize = new System.Drawing.Size(125, 20);
            this.kbCheckEditMagazynZrodlowyWZ1.Name = "kbCheckEditMagazynZrodlowyWZ1";
            this.kbCheckEditMagazynZrodlowyWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynZrodlowyWZ1.TabIndex = 8;
            // 
            // kbCheckEditMagazynDocelowyWZ1
            // 
            this.kbCheckEditMagazynDocelowyWZ1.Checked = false;
            this.kbCheckEditMagazynDocelowyWZ1.ControlHeight = 20;
            this.kbCheckEditMagazynDocelowyWZ1.ControlWidth = 20;
            this.kbCheckEditMagazynDocelowyWZ1.LabelText = "Magazyn docelowy:";
            this.kbCheckEditMagazynDocelowyWZ1.Location = new System.Drawing.Point(165, 10);
            this.kbCheckEditMagazynDocelowyWZ1.MinimumSize = new System.Drawing.Size(127, 20);
            this.kbCheckEditMagazynDocelowyWZ1.Name = "kbCheckEditMagazynDocelowyWZ1";
            this.kbCheckEditMagazynDocelowyWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditMagazynDocelowyWZ1.TabIndex = 7;
            // 
            // kbCheckEditKontrahentWZ1
            // 
            this.kbCheckEditKontrahentWZ1.Checked = false;
            this.kbCheckEditKontrahentWZ1.ControlHeight = 20;
            this.kbCheckEditKontrahentWZ1.ControlWidth = 20;
            this.kbCheckEditKontrahentWZ1.LabelText = "Kontrahent";
            this.kbCheckEditKontrahentWZ1.Location = new System.Drawing.Point(10, 192);
            this.kbCheckEditKontrahentWZ1.MinimumSize = new System.Drawing.Size(84, 20);
            this.kbCheckEditKontrahentWZ1.Name = "kbCheckEditKontrahentWZ1";
            this.kbCheckEditKontrahentWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditKontrahentWZ1.TabIndex = 6;
            // 
            // kbCheckEditOperatorWZ1
            // 
            this.kbCheckEditOperatorWZ1.Checked = false;
            this.kbCheckEditOperatorWZ1.ControlHeight = 20;
            this.kbCheckEditOperatorWZ1.ControlWidth = 20;
            this.kbCheckEditOperatorWZ1.LabelText = "Operator";
            this.kbCheckEditOperatorWZ1.Location = new System.Drawing.Point(10, 166);
            this.kbCheckEditOperatorWZ1.MinimumSize = new System.Drawing.Size(73, 20);
            this.kbCheckEditOperatorWZ1.Name = "kbCheckEditOperatorWZ1";
            this.kbCheckEditOperatorWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditOperatorWZ1.TabIndex = 5;
            // 
            // kbCheckEditNumerFabrycznyWZ1
            // 
            this.kbCheckEditNumerFabrycznyWZ1.Checked = false;
            this.kbCheckEditNumerFabrycznyWZ1.ControlHeight = 20;
            this.kbCheckEditNumerFabrycznyWZ1.ControlWidth = 20;
            this.kbCheckEditNumerFabrycznyWZ1.LabelText = "Numer fabryczny:";
            this.kbCheckEditNumerFabrycznyWZ1.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditNumerFabrycznyWZ1.MinimumSize = new System.Drawing.Size(118, 20);
            this.kbCheckEditNumerFabrycznyWZ1.Name = "kbCheckEditNumerFabrycznyWZ1";
            this.kbCheckEditNumerFabrycznyWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditNumerFabrycznyWZ1.TabIndex = 4;
            // 
            // kbCheckEditTypWagiWZ1
            // 
            this.kbCheckEditTypWagiWZ1.Checked = false;
            this.kbCheckEditTypWagiWZ1.ControlHeight = 20;
            this.kbCheckEditTypWagiWZ1.ControlWidth = 20;
            this.kbCheckEditTypWagiWZ1.LabelText = "Typ wagi:";
            this.kbCheckEditTypWagiWZ1.Location = new System.Drawing.Point(10, 114);
            this.kbCheckEditTypWagiWZ1.MinimumSize = new System.Drawing.Size(78, 20);
            this.kbCheckEditTypWagiWZ1.Name = "kbCheckEditTypWagiWZ1";
            this.kbCheckEditTypWagiWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditTypWagiWZ1.TabIndex = 3;
            // 
            // kbCheckEditCzasWZ1
            // 
            this.kbCheckEditCzasWZ1.Checked = false;
            this.kbCheckEditCzasWZ1.ControlHeight = 20;
            this.kbCheckEditCzasWZ1.ControlWidth = 20;
            this.kbCheckEditCzasWZ1.LabelText = "Czas:";
            this.kbCheckEditCzasWZ1.Location = new System.Drawing.Point(10, 88);
            this.kbCheckEditCzasWZ1.MinimumSize = new System.Drawing.Size(56, 20);
            this.kbCheckEditCzasWZ1.Name = "kbCheckEditCzasWZ1";
            this.kbCheckEditCzasWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditCzasWZ1.TabIndex = 2;
            // 
            // kbCheckEditDataWZ1
            // 
            this.kbCheckEditDataWZ1.Checked = false;
            this.kbCheckEditDataWZ1.ControlHeight = 20;
            this.kbCheckEditDataWZ1.ControlWidth = 20;
            this.kbCheckEditDataWZ1.LabelText = "Data:";
            this.kbCheckEditDataWZ1.Location = new System.Drawing.Point(10, 62);
            this.kbCheckEditDataWZ1.MinimumSize = new System.Drawing.Size(57, 20);
            this.kbCheckEditDataWZ1.Name = "kbCheckEditDataWZ1";
            this.kbCheckEditDataWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditDataWZ1.TabIndex = 1;
            // 
            // kbCheckEditModPracyWZ1
            // 
            this.kbCheckEditModPracyWZ1.Checked = false;
            this.kbCheckEditModPracyWZ1.ControlHeight = 20;
            this.kbCheckEditModPracyWZ1.ControlWidth = 20;
            this.kbCheckEditModPracyWZ1.LabelText = "Mod pracy:";
            this.kbCheckEditModPracyWZ1.Location = new System.Drawing.Point(10, 36);
            this.kbCheckEditModPracyWZ1.MinimumSize = new System.Drawing.Size(85, 20);
            this.kbCheckEditModPracyWZ1.Name = "kbCheckEditModPracyWZ1";
            this.kbCheckEditModPracyWZ1.Size = new System.Drawing.Size(149, 20);
            this.kbCheckEditModPracyWZ1.TabIndex = 0;
            // 
            // xtraTabPageWSWZ2
            // 
            this.xtraTabPageWSWZ2.Controls.Add(this.kbPanelWSWZ2);
            this.xtraTabPageWSWZ2.Controls.Add(this.kbPanelWSWZ21);
            this.xtraTabPageWSWZ2.Name = "xtraTabPageWSWZ2";
            this.xtraTabPageWSWZ2.Size = new System.Drawing.Size(875, 234);
            this.xtraTabPageWSWZ2.Text = "Wzorzec wydruku ważenia";
            // 
            // kbPanelWSWZ2
            // 
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditMasaWZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditBruttoWZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditTaraWZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditNettoWZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditLiczbaPomiarowWZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditZmiennaUniwersalna3WZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditZmiennaUniwersalna2WZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditZmiennaUniwersalna1WZ2);
            this.kbPanelWSWZ2.Controls.Add(this.kbCheckEditNumerPartiiWZ2);
        }
    }
}
