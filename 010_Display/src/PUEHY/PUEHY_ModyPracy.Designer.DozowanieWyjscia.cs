#pragma warning disable IDE1006 // Nazwy stylów

namespace Display.PUEHY
{
    partial class PUEHY_ModyPracy : Display.PUEHY.PUEHY_BasicPanel
    {

        private void InitializeComponentPart8()
        {            this.kbComboControlWyjscieS58.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscieS59
            // 
            
            this.kbComboControlWyjscieS59.ControlHeight = 20;
            this.kbComboControlWyjscieS59.ControlWidth = 50;
            this.kbComboControlWyjscieS59.EditValue = null;
            this.kbComboControlWyjscieS59.LabelText = "Wyjście 59:";
            this.kbComboControlWyjscieS59.Location = new System.Drawing.Point(256, 426);
            this.kbComboControlWyjscieS59.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscieS59.Name = "kbComboControlWyjscieS59";
            this.kbComboControlWyjscieS59.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscieS59.TabIndex = 59;
            this.kbComboControlWyjscieS59.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscieS60
            // 
            
            this.kbComboControlWyjscieS60.ControlHeight = 20;
            this.kbComboControlWyjscieS60.ControlWidth = 50;
            this.kbComboControlWyjscieS60.EditValue = null;
            this.kbComboControlWyjscieS60.LabelText = "Wyjście 60:";
            this.kbComboControlWyjscieS60.Location = new System.Drawing.Point(256, 452);
            this.kbComboControlWyjscieS60.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscieS60.Name = "kbComboControlWyjscieS60";
            this.kbComboControlWyjscieS60.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscieS60.TabIndex = 60;
            this.kbComboControlWyjscieS60.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscieS61
            // 
            
            this.kbComboControlWyjscieS61.ControlHeight = 20;
            this.kbComboControlWyjscieS61.ControlWidth = 50;
            this.kbComboControlWyjscieS61.EditValue = null;
            this.kbComboControlWyjscieS61.LabelText = "Wyjście 61:";
            this.kbComboControlWyjscieS61.Location = new System.Drawing.Point(256, 478);
            this.kbComboControlWyjscieS61.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscieS61.Name = "kbComboControlWyjscieS61";
            this.kbComboControlWyjscieS61.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscieS61.TabIndex = 61;
            this.kbComboControlWyjscieS61.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscieS62
            // 
            
            this.kbComboControlWyjscieS62.ControlHeight = 20;
            this.kbComboControlWyjscieS62.ControlWidth = 50;
            this.kbComboControlWyjscieS62.EditValue = null;
            this.kbComboControlWyjscieS62.LabelText = "Wyjście 62:";
            this.kbComboControlWyjscieS62.Location = new System.Drawing.Point(256, 504);
            this.kbComboControlWyjscieS62.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscieS62.Name = "kbComboControlWyjscieS62";
            this.kbComboControlWyjscieS62.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscieS62.TabIndex = 62;
            this.kbComboControlWyjscieS62.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscieS63
            // 
            
            this.kbComboControlWyjscieS63.ControlHeight = 20;
            this.kbComboControlWyjscieS63.ControlWidth = 50;
            this.kbComboControlWyjscieS63.EditValue = null;
            this.kbComboControlWyjscieS63.LabelText = "Wyjście 63:";
            this.kbComboControlWyjscieS63.Location = new System.Drawing.Point(256, 530);
            this.kbComboControlWyjscieS63.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscieS63.Name = "kbComboControlWyjscieS63";
            this.kbComboControlWyjscieS63.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscieS63.TabIndex = 63;
            this.kbComboControlWyjscieS63.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscieS64
            // 
            
            this.kbComboControlWyjscieS64.ControlHeight = 20;
            this.kbComboControlWyjscieS64.ControlWidth = 50;
            this.kbComboControlWyjscieS64.EditValue = null;
            this.kbComboControlWyjscieS64.LabelText = "Wyjście 64:";
            this.kbComboControlWyjscieS64.Location = new System.Drawing.Point(256, 556);
            this.kbComboControlWyjscieS64.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscieS64.Name = "kbComboControlWyjscieS64";
            this.kbComboControlWyjscieS64.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscieS64.TabIndex = 64;
            this.kbComboControlWyjscieS64.TextValue = "[EditValue is null]";
            // 
            // panelControlSpaceDozowanie
            // 
            this.panelControlSpaceDozowanie.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlSpaceDozowanie.Appearance.Options.UseBackColor = true;
            this.panelControlSpaceDozowanie.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSpaceDozowanie.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlSpaceDozowanie.Location = new System.Drawing.Point(432, 59);
            this.panelControlSpaceDozowanie.Name = "panelControlSpaceDozowanie";
            this.panelControlSpaceDozowanie.Size = new System.Drawing.Size(6, 364);
            this.panelControlSpaceDozowanie.TabIndex = 1;
            // 
            // groupControlWyjsciaDozowania
            // 
            this.groupControlWyjsciaDozowania.Controls.Add(this.kbPanelWyjsciaDozowaniaDZ);
            this.groupControlWyjsciaDozowania.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControlWyjsciaDozowania.Location = new System.Drawing.Point(7, 59);
            this.groupControlWyjsciaDozowania.Name = "groupControlWyjsciaDozowania";
            this.groupControlWyjsciaDozowania.Size = new System.Drawing.Size(425, 364);
            this.groupControlWyjsciaDozowania.TabIndex = 11;
            this.groupControlWyjsciaDozowania.Text = "Wyjścia dozowania";
            // 
            // kbPanelWyjsciaDozowaniaDZ
            // 
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie64);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie63);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie41);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie42);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie43);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie44);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie45);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie46);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie47);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie48);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie49);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie50);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie31);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie32);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie33);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie34);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie35);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie36);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie37);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie38);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie39);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie40);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie21);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie22);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie23);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie24);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie25);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie26);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie27);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie28);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie29);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie30);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie11);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie12);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie13);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie14);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie15);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie16);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie17);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie18);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie19);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie20);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie1);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie2);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie3);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie4);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie5);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie6);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie7);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie8);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie9);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie10);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie62);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie61);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie60);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie59);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie58);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie57);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie56);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie55);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie54);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie53);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie52);
            this.kbPanelWyjsciaDozowaniaDZ.Controls.Add(this.kbComboControlWyjscie51);
            this.kbPanelWyjsciaDozowaniaDZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWyjsciaDozowaniaDZ.Location = new System.Drawing.Point(2, 21);
            this.kbPanelWyjsciaDozowaniaDZ.Name = "kbPanelWyjsciaDozowaniaDZ";
            this.kbPanelWyjsciaDozowaniaDZ.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWyjsciaDozowaniaDZ.Size = new System.Drawing.Size(421, 341);
            this.kbPanelWyjsciaDozowaniaDZ.SpacingX = 6;
            this.kbPanelWyjsciaDozowaniaDZ.SpacingY = 6;
            this.kbPanelWyjsciaDozowaniaDZ.TabIndex = 0;
            // 
            // kbComboControlWyjscie64
            // 
            
            this.kbComboControlWyjscie64.ControlHeight = 20;
            this.kbComboControlWyjscie64.ControlWidth = 50;
            this.kbComboControlWyjscie64.EditValue = null;
            this.kbComboControlWyjscie64.LabelText = "Wyjście 64:";
            this.kbComboControlWyjscie64.Location = new System.Drawing.Point(256, 556);
            this.kbComboControlWyjscie64.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie64.Name = "kbComboControlWyjscie64";
            this.kbComboControlWyjscie64.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie64.TabIndex = 64;
            this.kbComboControlWyjscie64.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie63
            // 
            
            this.kbComboControlWyjscie63.ControlHeight = 20;
            this.kbComboControlWyjscie63.ControlWidth = 50;
            this.kbComboControlWyjscie63.EditValue = null;
            this.kbComboControlWyjscie63.LabelText = "Wyjście 63:";
            this.kbComboControlWyjscie63.Location = new System.Drawing.Point(256, 530);
            this.kbComboControlWyjscie63.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie63.Name = "kbComboControlWyjscie63";
            this.kbComboControlWyjscie63.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie63.TabIndex = 63;
            this.kbComboControlWyjscie63.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie41
            // 
            
            this.kbComboControlWyjscie41.ControlHeight = 20;
            this.kbComboControlWyjscie41.ControlWidth = 50;
            this.kbComboControlWyjscie41.EditValue = null;
            this.kbComboControlWyjscie41.LabelText = "Wyjście 41:";
            this.kbComboControlWyjscie41.Location = new System.Drawing.Point(133, 504);
            this.kbComboControlWyjscie41.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie41.Name = "kbComboControlWyjscie41";
            this.kbComboControlWyjscie41.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie41.TabIndex = 41;
            this.kbComboControlWyjscie41.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie42
            // 
            
            this.kbComboControlWyjscie42.ControlHeight = 20;
            this.kbComboControlWyjscie42.ControlWidth = 50;
            this.kbComboControlWyjscie42.EditValue = null;
            this.kbComboControlWyjscie42.LabelText = "Wyjście 42:";
            this.kbComboControlWyjscie42.Location = new System.Drawing.Point(133, 530);
            this.kbComboControlWyjscie42.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie42.Name = "kbComboControlWyjscie42";
            this.kbComboControlWyjscie42.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie42.TabIndex = 42;
            this.kbComboControlWyjscie42.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie43
            // 
            
            this.kbComboControlWyjscie43.ControlHeight = 20;
            this.kbComboControlWyjscie43.ControlWidth = 50;
            this.kbComboControlWyjscie43.EditValue = null;
            this.kbComboControlWyjscie43.LabelText = "Wyjście 43:";
            this.kbComboControlWyjscie43.Location = new System.Drawing.Point(256, 10);
            this.kbComboControlWyjscie43.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie43.Name = "kbComboControlWyjscie43";
            this.kbComboControlWyjscie43.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie43.TabIndex = 43;
            this.kbComboControlWyjscie43.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie44
            // 
            
            this.kbComboControlWyjscie44.ControlHeight = 20;
            this.kbComboControlWyjscie44.ControlWidth = 50;
            this.kbComboControlWyjscie44.EditValue = null;
            this.kbComboControlWyjscie44.LabelText = "Wyjście 44:";
            this.kbComboControlWyjscie44.Location = new System.Drawing.Point(256, 36);
            this.kbComboControlWyjscie44.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie44.Name = "kbComboControlWyjscie44";
            this.kbComboControlWyjscie44.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie44.TabIndex = 44;
            this.kbComboControlWyjscie44.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie45
            // 
            
            this.kbComboControlWyjscie45.ControlHeight = 20;
            this.kbComboControlWyjscie45.ControlWidth = 50;
            this.kbComboControlWyjscie45.EditValue = null;
            this.kbComboControlWyjscie45.LabelText = "Wyjście 45:";
            this.kbComboControlWyjscie45.Location = new System.Drawing.Point(256, 62);
            this.kbComboControlWyjscie45.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie45.Name = "kbComboControlWyjscie45";
            this.kbComboControlWyjscie45.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie45.TabIndex = 45;
            this.kbComboControlWyjscie45.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie46
            // 
            
            this.kbComboControlWyjscie46.ControlHeight = 20;
            this.kbComboControlWyjscie46.ControlWidth = 50;
            this.kbComboControlWyjscie46.EditValue = null;
            this.kbComboControlWyjscie46.LabelText = "Wyjście 46:";
            this.kbComboControlWyjscie46.Location = new System.Drawing.Point(256, 88);
            this.kbComboControlWyjscie46.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie46.Name = "kbComboControlWyjscie46";
            this.kbComboControlWyjscie46.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie46.TabIndex = 46;
            this.kbComboControlWyjscie46.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie47
            // 
            
            this.kbComboControlWyjscie47.ControlHeight = 20;
            this.kbComboControlWyjscie47.ControlWidth = 50;
            this.kbComboControlWyjscie47.EditValue = null;
            this.kbComboControlWyjscie47.LabelText = "Wyjście 47:";
            this.kbComboControlWyjscie47.Location = new System.Drawing.Point(256, 114);
            this.kbComboControlWyjscie47.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie47.Name = "kbComboControlWyjscie47";
            this.kbComboControlWyjscie47.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie47.TabIndex = 47;
            this.kbComboControlWyjscie47.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie48
            // 
            
            this.kbComboControlWyjscie48.ControlHeight = 20;
            this.kbComboControlWyjscie48.ControlWidth = 50;
            this.kbComboControlWyjscie48.EditValue = null;
            this.kbComboControlWyjscie48.LabelText = "Wyjście 48:";
            this.kbComboControlWyjscie48.Location = new System.Drawing.Point(256, 140);
            this.kbComboControlWyjscie48.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie48.Name = "kbComboControlWyjscie48";
            this.kbComboControlWyjscie48.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie48.TabIndex = 48;
            this.kbComboControlWyjscie48.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie49
            // 
            
            this.kbComboControlWyjscie49.ControlHeight = 20;
            this.kbComboControlWyjscie49.ControlWidth = 50;
            this.kbComboControlWyjscie49.EditValue = null;
            this.kbComboControlWyjscie49.LabelText = "Wyjście 49:";
            this.kbComboControlWyjscie49.Location = new System.Drawing.Point(256, 166);
            this.kbComboControlWyjscie49.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie49.Name = "kbComboControlWyjscie49";
            this.kbComboControlWyjscie49.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie49.TabIndex = 49;
            this.kbComboControlWyjscie49.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie50
            // 
            
            this.kbComboControlWyjscie50.ControlHeight = 20;
            this.kbComboControlWyjscie50.ControlWidth = 50;
            this.kbComboControlWyjscie50.EditValue = null;
            this.kbComboControlWyjscie50.LabelText = "Wyjście 50:";
            this.kbComboControlWyjscie50.Location = new System.Drawing.Point(256, 192);
            this.kbComboControlWyjscie50.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie50.Name = "kbComboControlWyjscie50";
            this.kbComboControlWyjscie50.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie50.TabIndex = 50;
            this.kbComboControlWyjscie50.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie31
            // 
            
            this.kbComboControlWyjscie31.ControlHeight = 20;
            this.kbComboControlWyjscie31.ControlWidth = 50;
            this.kbComboControlWyjscie31.EditValue = null;
            this.kbComboControlWyjscie31.LabelText = "Wyjście 31:";
            this.kbComboControlWyjscie31.Location = new System.Drawing.Point(133, 244);
            this.kbComboControlWyjscie31.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie31.Name = "kbComboControlWyjscie31";
            this.kbComboControlWyjscie31.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie31.TabIndex = 31;
            this.kbComboControlWyjscie31.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie32
            // 
            
            this.kbComboControlWyjscie32.ControlHeight = 20;
            this.kbComboControlWyjscie32.ControlWidth = 50;
            this.kbComboControlWyjscie32.EditValue = null;
            this.kbComboControlWyjscie32.LabelText = "Wyjście 32:";
            this.kbComboControlWyjscie32.Location = new System.Drawing.Point(133, 270);
            this.kbComboControlWyjscie32.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie32.Name = "kbComboControlWyjscie32";
            this.kbComboControlWyjscie32.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie32.TabIndex = 32;
            this.kbComboControlWyjscie32.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie33
            // 
            
            this.kbComboControlWyjscie33.ControlHeight = 20;
            this.kbComboControlWyjscie33.ControlWidth = 50;
            this.kbComboControlWyjscie33.EditValue = null;
            this.kbComboControlWyjscie33.LabelText = "Wyjście 33:";
            this.kbComboControlWyjscie33.Location = new System.Drawing.Point(133, 296);
            this.kbComboControlWyjscie33.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie33.Name = "kbComboControlWyjscie33";
            this.kbComboControlWyjscie33.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie33.TabIndex = 33;
            this.kbComboControlWyjscie33.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie34
            // 
            
            this.kbComboControlWyjscie34.ControlHeight = 20;
            this.kbComboControlWyjscie34.ControlWidth = 50;
            this.kbComboControlWyjscie34.EditValue = null;
            this.kbComboControlWyjscie34.LabelText = "Wyjście 34:";
            this.kbComboControlWyjscie34.Location = new System.Drawing.Point(133, 322);
            this.kbComboControlWyjscie34.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie34.Name = "kbComboControlWyjscie34";
            this.kbComboControlWyjscie34.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie34.TabIndex = 34;
            this.kbComboControlWyjscie34.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie35
            // 
            
            this.kbComboControlWyjscie35.ControlHeight = 20;
            this.kbComboControlWyjscie35.ControlWidth = 50;
            this.kbComboControlWyjscie35.EditValue = null;
            this.kbComboControlWyjscie35.LabelText = "Wyjście 35:";
            this.kbComboControlWyjscie35.Location = new System.Drawing.Point(133, 348);
            this.kbComboControlWyjscie35.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie35.Name = "kbComboControlWyjscie35";
            this.kbComboControlWyjscie35.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie35.TabIndex = 35;
            this.kbComboControlWyjscie35.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie36
            // 
            
            this.kbComboControlWyjscie36.ControlHeight = 20;
            this.kbComboControlWyjscie36.ControlWidth = 50;
            this.kbComboControlWyjscie36.EditValue = null;
            this.kbComboControlWyjscie36.LabelText = "Wyjście 36:";
            this.kbComboControlWyjscie36.Location = new System.Drawing.Point(133, 374);
            this.kbComboControlWyjscie36.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie36.Name = "kbComboControlWyjscie36";
            this.kbComboControlWyjscie36.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie36.TabIndex = 36;
            this.kbComboControlWyjscie36.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie37
            // 
            
            this.kbComboControlWyjscie37.ControlHeight = 20;
            this.kbComboControlWyjscie37.ControlWidth = 50;
            this.kbComboControlWyjscie37.EditValue = null;
            this.kbComboControlWyjscie37.LabelText = "Wyjście 37:";
            this.kbComboControlWyjscie37.Location = new System.Drawing.Point(133, 400);
            this.kbComboControlWyjscie37.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie37.Name = "kbComboControlWyjscie37";
            this.kbComboControlWyjscie37.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie37.TabIndex = 37;
            this.kbComboControlWyjscie37.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie38
            // 
            
            this.kbComboControlWyjscie38.ControlHeight = 20;
            this.kbComboControlWyjscie38.ControlWidth = 50;
            this.kbComboControlWyjscie38.EditValue = null;
            this.kbComboControlWyjscie38.LabelText = "Wyjście 38:";
            this.kbComboControlWyjscie38.Location = new System.Drawing.Point(133, 426);
            this.kbComboControlWyjscie38.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie38.Name = "kbComboControlWyjscie38";
            this.kbComboControlWyjscie38.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie38.TabIndex = 38;
            this.kbComboControlWyjscie38.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie39
            // 
            
            this.kbComboControlWyjscie39.ControlHeight = 20;
            this.kbComboControlWyjscie39.ControlWidth = 50;
            this.kbComboControlWyjscie39.EditValue = null;
            this.kbComboControlWyjscie39.LabelText = "Wyjście 39:";
            this.kbComboControlWyjscie39.Location = new System.Drawing.Point(133, 452);
            this.kbComboControlWyjscie39.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie39.Name = "kbComboControlWyjscie39";
            this.kbComboControlWyjscie39.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie39.TabIndex = 39;
            this.kbComboControlWyjscie39.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie40
            // 
            
            this.kbComboControlWyjscie40.ControlHeight = 20;
            this.kbComboControlWyjscie40.ControlWidth = 50;
            this.kbComboControlWyjscie40.EditValue = null;
            this.kbComboControlWyjscie40.LabelText = "Wyjście 40:";
            this.kbComboControlWyjscie40.Location = new System.Drawing.Point(133, 478);
            this.kbComboControlWyjscie40.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie40.Name = "kbComboControlWyjscie40";
            this.kbComboControlWyjscie40.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie40.TabIndex = 40;
            this.kbComboControlWyjscie40.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie21
            // 
            
            this.kbComboControlWyjscie21.ControlHeight = 20;
            this.kbComboControlWyjscie21.ControlWidth = 50;
            this.kbComboControlWyjscie21.EditValue = null;
            this.kbComboControlWyjscie21.LabelText = "Wyjście 21:";
            this.kbComboControlWyjscie21.Location = new System.Drawing.Point(10, 530);
            this.kbComboControlWyjscie21.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie21.Name = "kbComboControlWyjscie21";
            this.kbComboControlWyjscie21.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie21.TabIndex = 21;
            this.kbComboControlWyjscie21.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie22
            // 
            
            this.kbComboControlWyjscie22.ControlHeight = 20;
            this.kbComboControlWyjscie22.ControlWidth = 50;
            this.kbComboControlWyjscie22.EditValue = null;
            this.kbComboControlWyjscie22.LabelText = "Wyjście 22:";
            this.kbComboControlWyjscie22.Location = new System.Drawing.Point(133, 10);
            this.kbComboControlWyjscie22.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie22.Name = "kbComboControlWyjscie22";
            this.kbComboControlWyjscie22.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie22.TabIndex = 22;
            this.kbComboControlWyjscie22.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie23
            // 
            
            this.kbComboControlWyjscie23.ControlHeight = 20;
            this.kbComboControlWyjscie23.ControlWidth = 50;
            this.kbComboControlWyjscie23.EditValue = null;
            this.kbComboControlWyjscie23.LabelText = "Wyjście 23:";
            this.kbComboControlWyjscie23.Location = new System.Drawing.Point(133, 36);
            this.kbComboControlWyjscie23.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie23.Name = "kbComboControlWyjscie23";
            this.kbComboControlWyjscie23.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie23.TabIndex = 23;
            this.kbComboControlWyjscie23.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie24
            // 
            
            this.kbComboControlWyjscie24.ControlHeight = 20;
            this.kbComboControlWyjscie24.ControlWidth = 50;
            this.kbComboControlWyjscie24.EditValue = null;
            this.kbComboControlWyjscie24.LabelText = "Wyjście 24:";
            this.kbComboControlWyjscie24.Location = new System.Drawing.Point(133, 62);
            this.kbComboControlWyjscie24.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie24.Name = "kbComboControlWyjscie24";
            this.kbComboControlWyjscie24.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie24.TabIndex = 24;
            this.kbComboControlWyjscie24.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie25
            // 
            
            this.kbComboControlWyjscie25.ControlHeight = 20;
            this.kbComboControlWyjscie25.ControlWidth = 50;
            this.kbComboControlWyjscie25.EditValue = null;
            this.kbComboControlWyjscie25.LabelText = "Wyjście 25:";
            this.kbComboControlWyjscie25.Location = new System.Drawing.Point(133, 88);
            this.kbComboControlWyjscie25.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie25.Name = "kbComboControlWyjscie25";
            this.kbComboControlWyjscie25.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie25.TabIndex = 25;
            this.kbComboControlWyjscie25.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie26
            // 
            
            this.kbComboControlWyjscie26.ControlHeight = 20;
            this.kbComboControlWyjscie26.ControlWidth = 50;
            this.kbComboControlWyjscie26.EditValue = null;
            this.kbComboControlWyjscie26.LabelText = "Wyjście 26:";
            this.kbComboControlWyjscie26.Location = new System.Drawing.Point(133, 114);
            this.kbComboControlWyjscie26.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie26.Name = "kbComboControlWyjscie26";
            this.kbComboControlWyjscie26.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie26.TabIndex = 26;
            this.kbComboControlWyjscie26.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie27
            // 
            
            this.kbComboControlWyjscie27.ControlHeight = 20;
            this.kbComboControlWyjscie27.ControlWidth = 50;
            this.kbComboControlWyjscie27.EditValue = null;
            this.kbComboControlWyjscie27.LabelText = "Wyjście 27:";
            this.kbComboControlWyjscie27.Location = new System.Drawing.Point(133, 140);
            this.kbComboControlWyjscie27.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie27.Name = "kbComboControlWyjscie27";
            this.kbComboControlWyjscie27.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie27.TabIndex = 27;
            this.kbComboControlWyjscie27.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie28
            // 
            
            this.kbComboControlWyjscie28.ControlHeight = 20;
            this.kbComboControlWyjscie28.ControlWidth = 50;
            this.kbComboControlWyjscie28.EditValue = null;
            this.kbComboControlWyjscie28.LabelText = "Wyjście 28:";
            this.kbComboControlWyjscie28.Location = new System.Drawing.Point(133, 166);
            this.kbComboControlWyjscie28.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie28.Name = "kbComboControlWyjscie28";
            this.kbComboControlWyjscie28.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie28.TabIndex = 28;
            this.kbComboControlWyjscie28.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie29
            // 
            
            this.kbComboControlWyjscie29.ControlHeight = 20;
            this.kbComboControlWyjscie29.ControlWidth = 50;
            this.kbComboControlWyjscie29.EditValue = null;
            this.kbComboControlWyjscie29.LabelText = "Wyjście 29:";
            this.kbComboControlWyjscie29.Location = new System.Drawing.Point(133, 192);
            this.kbComboControlWyjscie29.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie29.Name = "kbComboControlWyjscie29";
            this.kbComboControlWyjscie29.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie29.TabIndex = 29;
            this.kbComboControlWyjscie29.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie30
            // 
            
            this.kbComboControlWyjscie30.ControlHeight = 20;
            this.kbComboControlWyjscie30.ControlWidth = 50;
            this.kbComboControlWyjscie30.EditValue = null;
            this.kbComboControlWyjscie30.LabelText = "Wyjście 30:";
            this.kbComboControlWyjscie30.Location = new System.Drawing.Point(133, 218);
            this.kbComboControlWyjscie30.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie30.Name = "kbComboControlWyjscie30";
            this.kbComboControlWyjscie30.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie30.TabIndex = 30;
            this.kbComboControlWyjscie30.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie11
            // 
            
            this.kbComboControlWyjscie11.ControlHeight = 20;
            this.kbComboControlWyjscie11.ControlWidth = 50;
            this.kbComboControlWyjscie11.EditValue = null;
            this.kbComboControlWyjscie11.LabelText = "Wyjście 11:";
            this.kbComboControlWyjscie11.Location = new System.Drawing.Point(10, 270);
            this.kbComboControlWyjscie11.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie11.Name = "kbComboControlWyjscie11";
            this.kbComboControlWyjscie11.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie11.TabIndex = 11;
            this.kbComboControlWyjscie11.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie12
            // 
            
            this.kbComboControlWyjscie12.ControlHeight = 20;
            this.kbComboControlWyjscie12.ControlWidth = 50;
            this.kbComboControlWyjscie12.EditValue = null;
            this.kbComboControlWyjscie12.LabelText = "Wyjście 12:";
            this.kbComboControlWyjscie12.Location = new System.Drawing.Point(10, 296);
            this.kbComboControlWyjscie12.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie12.Name = "kbComboControlWyjscie12";
            this.kbComboControlWyjscie12.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie12.TabIndex = 12;
            this.kbComboControlWyjscie12.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie13
            // 
            
            this.kbComboControlWyjscie13.ControlHeight = 20;
            this.kbComboControlWyjscie13.ControlWidth = 50;
            this.kbComboControlWyjscie13.EditValue = null;
            this.kbComboControlWyjscie13.LabelText = "Wyjście 13:";
            this.kbComboControlWyjscie13.Location = new System.Drawing.Point(10, 322);
            this.kbComboControlWyjscie13.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie13.Name = "kbComboControlWyjscie13";
            this.kbComboControlWyjscie13.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie13.TabIndex = 13;
            this.kbComboControlWyjscie13.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie14
            // 
            
            this.kbComboControlWyjscie14.ControlHeight = 20;
            this.kbComboControlWyjscie14.ControlWidth = 50;
            this.kbComboControlWyjscie14.EditValue = null;
            this.kbComboControlWyjscie14.LabelText = "Wyjście 14:";
            this.kbComboControlWyjscie14.Location = new System.Drawing.Point(10, 348);
            this.kbComboControlWyjscie14.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie14.Name = "kbComboControlWyjscie14";
            this.kbComboControlWyjscie14.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie14.TabIndex = 14;
            this.kbComboControlWyjscie14.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie15
            // 
            
            this.kbComboControlWyjscie15.ControlHeight = 20;
            this.kbComboControlWyjscie15.ControlWidth = 50;
            this.kbComboControlWyjscie15.EditValue = null;
            this.kbComboControlWyjscie15.LabelText = "Wyjście 15:";
            this.kbComboControlWyjscie15.Location = new System.Drawing.Point(10, 374);
            this.kbComboControlWyjscie15.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie15.Name = "kbComboControlWyjscie15";
            this.kbComboControlWyjscie15.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie15.TabIndex = 15;
            this.kbComboControlWyjscie15.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie16
            // 
            
            this.kbComboControlWyjscie16.ControlHeight = 20;
            this.kbComboControlWyjscie16.ControlWidth = 50;
            this.kbComboControlWyjscie16.EditValue = null;
            this.kbComboControlWyjscie16.LabelText = "Wyjście 16:";
            this.kbComboControlWyjscie16.Location = new System.Drawing.Point(10, 400);
            this.kbComboControlWyjscie16.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie16.Name = "kbComboControlWyjscie16";
            this.kbComboControlWyjscie16.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie16.TabIndex = 16;
            this.kbComboControlWyjscie16.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie17
            // 
            
            this.kbComboControlWyjscie17.ControlHeight = 20;
            this.kbComboControlWyjscie17.ControlWidth = 50;
            this.kbComboControlWyjscie17.EditValue = null;
            this.kbComboControlWyjscie17.LabelText = "Wyjście 17:";
            this.kbComboControlWyjscie17.Location = new System.Drawing.Point(10, 426);
            this.kbComboControlWyjscie17.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie17.Name = "kbComboControlWyjscie17";
            this.kbComboControlWyjscie17.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie17.TabIndex = 17;
            this.kbComboControlWyjscie17.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie18
            // 
            
            this.kbComboControlWyjscie18.ControlHeight = 20;
            this.kbComboControlWyjscie18.ControlWidth = 50;
            this.kbComboControlWyjscie18.EditValue = null;
            this.kbComboControlWyjscie18.LabelText = "Wyjście 18:";
            this.kbComboControlWyjscie18.Location = new System.Drawing.Point(10, 452);
            this.kbComboControlWyjscie18.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie18.Name = "kbComboControlWyjscie18";
            this.kbComboControlWyjscie18.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie18.TabIndex = 18;
            this.kbComboControlWyjscie18.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie19
            // 
            
            this.kbComboControlWyjscie19.ControlHeight = 20;
            this.kbComboControlWyjscie19.ControlWidth = 50;
            this.kbComboControlWyjscie19.EditValue = null;
            this.kbComboControlWyjscie19.LabelText = "Wyjście 19:";
            this.kbComboControlWyjscie19.Location = new System.Drawing.Point(10, 478);
            this.kbComboControlWyjscie19.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie19.Name = "kbComboControlWyjscie19";
            this.kbComboControlWyjscie19.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie19.TabIndex = 19;
            this.kbComboControlWyjscie19.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie20
            // 
            
            this.kbComboControlWyjscie20.ControlHeight = 20;
            this.kbComboControlWyjscie20.ControlWidth = 50;
            this.kbComboControlWyjscie20.EditValue = null;
            this.kbComboControlWyjscie20.LabelText = "Wyjście 20:";
            this.kbComboControlWyjscie20.Location = new System.Drawing.Point(10, 504);
            this.kbComboControlWyjscie20.MinimumSize = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie20.Name = "kbComboControlWyjscie20";
            this.kbComboControlWyjscie20.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie20.TabIndex = 20;
            this.kbComboControlWyjscie20.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie1
            // 
            
            this.kbComboControlWyjscie1.ControlHeight = 20;
            this.kbComboControlWyjscie1.ControlWidth = 50;
            this.kbComboControlWyjscie1.EditValue = null;
            this.kbComboControlWyjscie1.LabelText = "Wyjście 1:";
            this.kbComboControlWyjscie1.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlWyjscie1.MinimumSize = new System.Drawing.Size(111, 20);
            this.kbComboControlWyjscie1.Name = "kbComboControlWyjscie1";
            this.kbComboControlWyjscie1.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie1.TabIndex = 1;
            this.kbComboControlWyjscie1.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie2
            // 
            
            this.kbComboControlWyjscie2.ControlHeight = 20;
            this.kbComboControlWyjscie2.ControlWidth = 50;
            this.kbComboControlWyjscie2.EditValue = null;
            this.kbComboControlWyjscie2.LabelText = "Wyjście 2:";
            this.kbComboControlWyjscie2.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlWyjscie2.MinimumSize = new System.Drawing.Size(111, 20);
            this.kbComboControlWyjscie2.Name = "kbComboControlWyjscie2";
            this.kbComboControlWyjscie2.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie2.TabIndex = 2;
            this.kbComboControlWyjscie2.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie3
            // 
            
            this.kbComboControlWyjscie3.ControlHeight = 20;
            this.kbComboControlWyjscie3.ControlWidth = 50;
            this.kbComboControlWyjscie3.EditValue = null;
            this.kbComboControlWyjscie3.LabelText = "Wyjście 3:";
            this.kbComboControlWyjscie3.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlWyjscie3.MinimumSize = new System.Drawing.Size(111, 20);
            this.kbComboControlWyjscie3.Name = "kbComboControlWyjscie3";
            this.kbComboControlWyjscie3.Size = new System.Drawing.Size(117, 20);
            this.kbComboControlWyjscie3.TabIndex = 3;
            this.kbComboControlWyjscie3.TextValue = "[EditValue is null]";
            // 
            // kbComboControlWyjscie4
            // 
            
            this.kbComboControlWyjscie4.ControlHeight = 20;
            this.kbComboControlWyjscie4.ControlWidth = 50;
        }
    }
}
#pragma warning restore IDE1006 // Nazwy stylów
