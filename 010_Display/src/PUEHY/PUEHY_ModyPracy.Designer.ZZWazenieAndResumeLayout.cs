namespace Display.PUEHY
{
    public partial class PUEHY_ModyPracy : Display.PUEHY.PUEHY_BasicPanel
    {
        private void InitializeComponentPart12()
        {
            this.kbComboControlTrybZWazenie.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlTrybZWazenie.MinimumSize = new System.Drawing.Size(186, 20);
            this.kbComboControlTrybZWazenie.Name = "kbComboControlTrybZWazenie";
            this.kbComboControlTrybZWazenie.Size = new System.Drawing.Size(186, 20);
            this.kbComboControlTrybZWazenie.TabIndex = 1;
            this.kbComboControlTrybZWazenie.TextValue = "[EditValue is null]";
            // 
            // labelControlZWazenie
            // 
            this.labelControlZWazenie.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlZWazenie.Location = new System.Drawing.Point(2, 2);
            this.labelControlZWazenie.Name = "labelControlZWazenie";
            this.labelControlZWazenie.Padding = new System.Windows.Forms.Padding(5, 5, 0, 2);
            this.labelControlZWazenie.Size = new System.Drawing.Size(177, 20);
            this.labelControlZWazenie.TabIndex = 0;
            this.labelControlZWazenie.Text = "Automatyczne wyzwalanie etykiet Z";
            // 
            // panelControlZZWazenie
            // 
            this.panelControlZZWazenie.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlZZWazenie.Appearance.Options.UseBackColor = true;
            this.panelControlZZWazenie.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlZZWazenie.Controls.Add(this.simpleButtonZZWazenie);
            this.panelControlZZWazenie.Controls.Add(this.panelControlZZWazenie2);
            this.panelControlZZWazenie.Controls.Add(this.labelControlZZWazenie);
            this.panelControlZZWazenie.Location = new System.Drawing.Point(921, 26);
            this.panelControlZZWazenie.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControlZZWazenie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlZZWazenie.Name = "panelControlZZWazenie";
            this.panelControlZZWazenie.Size = new System.Drawing.Size(225, 101);
            this.panelControlZZWazenie.TabIndex = 5;
            // 
            // simpleButtonZZWazenie
            // 
            this.simpleButtonZZWazenie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonZZWazenie.Image = global::Display.Properties.Resources.close_16x16;
            this.simpleButtonZZWazenie.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonZZWazenie.Location = new System.Drawing.Point(205, 5);
            this.simpleButtonZZWazenie.Name = "simpleButtonZZWazenie";
            this.simpleButtonZZWazenie.Size = new System.Drawing.Size(16, 16);
            this.simpleButtonZZWazenie.TabIndex = 2;
            this.simpleButtonZZWazenie.Click += new System.EventHandler(this.simpleButtonZ_Click);
            // 
            // panelControlZZWazenie2
            // 
            this.panelControlZZWazenie2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlZZWazenie2.Appearance.Options.UseBackColor = true;
            this.panelControlZZWazenie2.Controls.Add(this.kbPanelZZWazenie);
            this.panelControlZZWazenie2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlZZWazenie2.Location = new System.Drawing.Point(2, 22);
            this.panelControlZZWazenie2.Name = "panelControlZZWazenie2";
            this.panelControlZZWazenie2.Size = new System.Drawing.Size(221, 77);
            this.panelControlZZWazenie2.TabIndex = 1;
            // 
            // kbPanelZZWazenie
            // 
            this.kbPanelZZWazenie.Controls.Add(this.kbTextControlProgZZWazenie);
            this.kbPanelZZWazenie.Controls.Add(this.kbComboControlTrybZZWazenie);
            this.kbPanelZZWazenie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelZZWazenie.Location = new System.Drawing.Point(2, 2);
            this.kbPanelZZWazenie.Name = "kbPanelZZWazenie";
            this.kbPanelZZWazenie.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelZZWazenie.Size = new System.Drawing.Size(217, 73);
            this.kbPanelZZWazenie.SpacingX = 6;
            this.kbPanelZZWazenie.SpacingY = 6;
            this.kbPanelZZWazenie.TabIndex = 0;
            // 
            // kbTextControlProgZZWazenie
            // 
            this.kbTextControlProgZZWazenie.ControlHeight = 20;
            this.kbTextControlProgZZWazenie.ControlWidth = 150;
            this.kbTextControlProgZZWazenie.LabelText = "Próg:";
            this.kbTextControlProgZZWazenie.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlProgZZWazenie.MinimumSize = new System.Drawing.Size(186, 20);
            this.kbTextControlProgZZWazenie.Name = "kbTextControlProgZZWazenie";
            this.kbTextControlProgZZWazenie.Size = new System.Drawing.Size(186, 20);
            this.kbTextControlProgZZWazenie.TabIndex = 3;
            this.kbTextControlProgZZWazenie.TextValue = "---";
            // 
            // kbComboControlTrybZZWazenie
            // 
            this.kbComboControlTrybZZWazenie.ControlHeight = 20;
            this.kbComboControlTrybZZWazenie.ControlWidth = 150;
            this.kbComboControlTrybZZWazenie.EditValue = null;
            this.kbComboControlTrybZZWazenie.LabelText = "Tryb:";
            this.kbComboControlTrybZZWazenie.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlTrybZZWazenie.MinimumSize = new System.Drawing.Size(186, 20);
            this.kbComboControlTrybZZWazenie.Name = "kbComboControlTrybZZWazenie";
            this.kbComboControlTrybZZWazenie.Size = new System.Drawing.Size(186, 20);
            this.kbComboControlTrybZZWazenie.TabIndex = 1;
            this.kbComboControlTrybZZWazenie.TextValue = "[EditValue is null]";
            // 
            // labelControlZZWazenie
            // 
            this.labelControlZZWazenie.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlZZWazenie.Location = new System.Drawing.Point(2, 2);
            this.labelControlZZWazenie.Name = "labelControlZZWazenie";
            this.labelControlZZWazenie.Padding = new System.Windows.Forms.Padding(5, 5, 0, 2);
            this.labelControlZZWazenie.Size = new System.Drawing.Size(183, 20);
            this.labelControlZZWazenie.TabIndex = 0;
            this.labelControlZZWazenie.Text = "Automatyczne wyzwalanie etykiet ZZ";
            // 
            // PUEHY_ModyPracy
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlModyPracy);
            this.Controls.Add(this.panelControlZZWazenie);
            this.Controls.Add(this.panelControlZWazenie);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "PUEHY_ModyPracy";
            this.Size = new System.Drawing.Size(903, 698);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlModyPracy)).EndInit();
            this.xtraTabControlModyPracy.ResumeLayout(false);
            this.xtraTabPageDostepnosc.ResumeLayout(false);
            this.kbPanelDostepnosc.ResumeLayout(false);
            this.xtraTabPageWazenie.ResumeLayout(false);
            this.xtraScrollableControlWazenie.ResumeLayout(false);
            this.kbPanelWazenie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWSW)).EndInit();
            this.groupControlWSW.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlWSW)).EndInit();
            this.xtraTabControlWSW.ResumeLayout(false);
            this.xtraTabPageWSW1.ResumeLayout(false);
            this.kbPanelWSW1.ResumeLayout(false);
            this.xtraTabPageWSW2.ResumeLayout(false);
            this.kbPanelWSW2.ResumeLayout(false);
            this.kbPanelWSW21.ResumeLayout(false);
            this.xtraTabPageWSW3.ResumeLayout(false);
            this.kbPanelWSW3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWazenie)).EndInit();
            this.panelControlWazenie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWazenieRoznicoweW)).EndInit();
            this.groupControlWazenieRoznicoweW.ResumeLayout(false);
            this.kbPanelWazeniaRoznicoweW.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceWazenie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTrybEtykietowaniaW)).EndInit();
            this.groupControlTrybEtykietowaniaW.ResumeLayout(false);
            this.kbPanelTrybEtykietowaniaW.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMinSizeW)).EndInit();
            this.xtraTabPageLiczenieSztuk.ResumeLayout(false);
            this.xtraScrollableControlLiczenieSztuk.ResumeLayout(false);
            this.kbPanelLiczenieSztuk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWSL)).EndInit();
            this.groupControlWSL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlWSL)).EndInit();
            this.xtraTabControlWSL.ResumeLayout(false);
            this.xtraTabPageWSL1.ResumeLayout(false);
            this.kbPanelWSL1.ResumeLayout(false);
            this.xtraTabPageWSL2.ResumeLayout(false);
            this.kbPanelWSL2.ResumeLayout(false);
            this.kbPanelWSL21.ResumeLayout(false);
            this.xtraTabPageWSL3.ResumeLayout(false);
            this.kbPanelWSL3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMinSizeL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLiczenieSztuk)).EndInit();
            this.panelControlLiczenieSztuk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTrybEtykietowaniaL)).EndInit();
            this.groupControlTrybEtykietowaniaL.ResumeLayout(false);
            this.kbPanelTrybEtykietowaniaL.ResumeLayout(false);
            this.xtraTabPageOdchylki.ResumeLayout(false);
            this.xtraScrollableControlOdchylki.ResumeLayout(false);
            this.kbPanelOdchylki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWSO)).EndInit();
            this.groupControlWSO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlWSO)).EndInit();
            this.xtraTabControlWSO.ResumeLayout(false);
            this.xtraTabPageWSO1.ResumeLayout(false);
            this.kbPanelWSO1.ResumeLayout(false);
            this.xtraTabPageWSO2.ResumeLayout(false);
            this.kbPanelWSO2.ResumeLayout(false);
            this.kbPanelWSO21.ResumeLayout(false);
            this.xtraTabPageWSO3.ResumeLayout(false);
            this.kbPanelWSO3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMinSizeO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOdchylki)).EndInit();
            this.panelControlOdchylki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTrybEtykietowaniaO)).EndInit();
            this.groupControlTrybEtykietowaniaO.ResumeLayout(false);
            this.kbPanelTrybEtykietowaniaO.ResumeLayout(false);
            this.xtraTabPageDozowanie.ResumeLayout(false);
            this.xtraScrollableControlDozowanie.ResumeLayout(false);
            this.kbPanelDozowanie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDozowanie)).EndInit();
            this.panelControlDozowanie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGlobalneDZ)).EndInit();
            this.groupControlGlobalneDZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWyjsciaDozowaniaS)).EndInit();
            this.groupControlWyjsciaDozowaniaS.ResumeLayout(false);
            this.kbPanelWyjsciaSDZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceDozowanie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWyjsciaDozowania)).EndInit();
            this.groupControlWyjsciaDozowania.ResumeLayout(false);
            this.kbPanelWyjsciaDozowaniaDZ.ResumeLayout(false);
            this.kbPanelPoprawkiDZ.ResumeLayout(false);
            this.xtraTabPageReceptury.ResumeLayout(false);
            this.kbPanelReceptury.ResumeLayout(false);
            this.xtraTabPageWazenieZwierzat.ResumeLayout(false);
            this.xtraScrollableControlWazenieZwierzat.ResumeLayout(false);
            this.kbPanelWazenieZwierzat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWSWZ)).EndInit();
            this.groupControlWSWZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlWSWZ)).EndInit();
            this.xtraTabControlWSWZ.ResumeLayout(false);
            this.xtraTabPageWSWZ1.ResumeLayout(false);
            this.kbPanelWSWZ1.ResumeLayout(false);
            this.xtraTabPageWSWZ2.ResumeLayout(false);
            this.kbPanelWSWZ2.ResumeLayout(false);
            this.kbPanelWSWZ21.ResumeLayout(false);
            this.xtraTabPageWSWZ3.ResumeLayout(false);
            this.kbPanelWSWZ3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWazenieZwierzat)).EndInit();
            this.panelControlWazenieZwierzat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTrybEtykietowaniaWZ)).EndInit();
            this.groupControlTrybEtykietowaniaWZ.ResumeLayout(false);
            this.kbPanelTrybEtykietowaniaWZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMinSizeWZ)).EndInit();
            this.xtraTabPageGestosc.ResumeLayout(false);
            this.kbPanelGestosc.ResumeLayout(false);
            this.xtraTabPageKtp.ResumeLayout(false);
            this.kbPanelKtp.ResumeLayout(false);
            this.xtraTabPageSqc.ResumeLayout(false);
            this.kbPanelSqc.ResumeLayout(false);
            this.xtraTabPageWagaSamochodowa.ResumeLayout(false);
            this.kbPanelWagaSamochodowa.ResumeLayout(false);
            this.xtraTabPageTransakcje.ResumeLayout(false);
            this.kbPanelTransakcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTransakcje)).EndInit();
            this.panelControlTransakcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTrybEtykietowaniaT)).EndInit();
            this.groupControlTrybEtykietowaniaT.ResumeLayout(false);
            this.kbPanelTrybEtykietowaniaT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZWazenie)).EndInit();
            this.panelControlZWazenie.ResumeLayout(false);
            this.panelControlZWazenie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZWazenie2)).EndInit();
            this.panelControlZWazenie2.ResumeLayout(false);
            this.kbPanelZWazenie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZZWazenie)).EndInit();
            this.panelControlZZWazenie.ResumeLayout(false);
            this.panelControlZZWazenie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZZWazenie2)).EndInit();
            this.panelControlZZWazenie2.ResumeLayout(false);
            this.kbPanelZZWazenie.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
