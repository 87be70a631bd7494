namespace Display.PUEHY {
    public partial class PUEHY_Urzadzenia : PUEHY_BasicPanel {
private void InitializeComponentPart5() {
    this.kbPanelWyswietlaczDodatkowy.TabIndex = 1;
    this.kbMemoControlWzorzecWD.Button1Text = "Zmienne";
    this.kbMemoControlWzorzecWD.Button2Text = "Poprawność";
    this.kbMemoControlWzorzecWD.ControlHeight = 100;
    this.kbMemoControlWzorzecWD.ControlWidth = 250;
    this.kbMemoControlWzorzecWD.LabelText = "Wzorzec:";
    this.kbMemoControlWzorzecWD.Location = new System.Drawing.Point(10, 36);
    this.kbMemoControlWzorzecWD.MinimumSize = new System.Drawing.Size(345, 100);
    this.kbMemoControlWzorzecWD.Name = "kbMemoControlWzorzecWD";
    this.kbMemoControlWzorzecWD.Size = new System.Drawing.Size(345, 100);
    this.kbMemoControlWzorzecWD.TabIndex = 1;
    this.kbMemoControlWzorzecWD.TextValue = "";
    // 
    // kbComboControlPortWD
    // 
    this.kbComboControlPortWD.ControlHeight = 20;
    this.kbComboControlPortWD.ControlWidth = 250;
    this.kbComboControlPortWD.EditValue = null;
    this.kbComboControlPortWD.LabelText = "Port:";
    this.kbComboControlPortWD.Location = new System.Drawing.Point(10, 10);
    this.kbComboControlPortWD.MinimumSize = new System.Drawing.Size(283, 20);
    this.kbComboControlPortWD.Name = "kbComboControlPortWD";
    this.kbComboControlPortWD.Size = new System.Drawing.Size(345, 20);
    this.kbComboControlPortWD.TabIndex = 0;
    this.kbComboControlPortWD.TextValue = "---";
    // 
    // xtraTabPage8
    // 
    this.xtraTabPage8.Controls.Add(this.kbPanelModbusRTU);
    this.xtraTabPage8.Name = "xtraTabPage8";
    this.xtraTabPage8.Size = new System.Drawing.Size(917, 2838);
    this.xtraTabPage8.Text = "Modbus RTU";
    // 
    // kbPanelModbusRTU
    // 
    this.kbPanelModbusRTU.Controls.Add(this.kbTextControlAdresMRTU);
    this.kbPanelModbusRTU.Controls.Add(this.kbComboControlPortMRTU);
    this.kbPanelModbusRTU.Dock = System.Windows.Forms.DockStyle.Fill;
    this.kbPanelModbusRTU.Location = new System.Drawing.Point(0, 0);
    this.kbPanelModbusRTU.Name = "kbPanelModbusRTU";
    this.kbPanelModbusRTU.Padding = new System.Windows.Forms.Padding(10);
    this.kbPanelModbusRTU.Size = new System.Drawing.Size(917, 2838);
    this.kbPanelModbusRTU.SpacingX = 6;
    this.kbPanelModbusRTU.SpacingY = 6;
    this.kbPanelModbusRTU.TabIndex = 1;
    // 
    // kbTextControlAdresMRTU
    // 
    this.kbTextControlAdresMRTU.ControlHeight = 20;
    this.kbTextControlAdresMRTU.ControlWidth = 150;
    this.kbTextControlAdresMRTU.LabelText = "Adres:";
    this.kbTextControlAdresMRTU.Location = new System.Drawing.Point(10, 36);
    this.kbTextControlAdresMRTU.MinimumSize = new System.Drawing.Size(191, 20);
    this.kbTextControlAdresMRTU.Name = "kbTextControlAdresMRTU";
    this.kbTextControlAdresMRTU.Size = new System.Drawing.Size(191, 20);
    this.kbTextControlAdresMRTU.TabIndex = 1;
    this.kbTextControlAdresMRTU.TextValue = "---";
    // 
    // kbComboControlPortMRTU
    // 
    this.kbComboControlPortMRTU.ControlHeight = 20;
    this.kbComboControlPortMRTU.ControlWidth = 150;
    this.kbComboControlPortMRTU.EditValue = null;
    this.kbComboControlPortMRTU.LabelText = "Port:";
    this.kbComboControlPortMRTU.Location = new System.Drawing.Point(10, 10);
    this.kbComboControlPortMRTU.MinimumSize = new System.Drawing.Size(183, 20);
    this.kbComboControlPortMRTU.Name = "kbComboControlPortMRTU";
    this.kbComboControlPortMRTU.Size = new System.Drawing.Size(191, 20);
    this.kbComboControlPortMRTU.TabIndex = 0;
    this.kbComboControlPortMRTU.TextValue = "---";
    // 
    // xtraTabPage9
    // 
    this.xtraTabPage9.Controls.Add(this.kbPanelUstawieniaZaawansowane);
    this.xtraTabPage9.Name = "xtraTabPage9";
    this.xtraTabPage9.Size = new System.Drawing.Size(917, 2838);
    this.xtraTabPage9.Text = "Ustawienia zaawansowane";
    // 
    // kbPanelUstawieniaZaawansowane
    // 
    this.kbPanelUstawieniaZaawansowane.Controls.Add(this.kbComboControlLiczbaDrukarekZ);
    this.kbPanelUstawieniaZaawansowane.Dock = System.Windows.Forms.DockStyle.Fill;
    this.kbPanelUstawieniaZaawansowane.Location = new System.Drawing.Point(0, 0);
    this.kbPanelUstawieniaZaawansowane.Name = "kbPanelUstawieniaZaawansowane";
    this.kbPanelUstawieniaZaawansowane.Padding = new System.Windows.Forms.Padding(10);
    this.kbPanelUstawieniaZaawansowane.Size = new System.Drawing.Size(917, 2838);
    this.kbPanelUstawieniaZaawansowane.SpacingX = 6;
    this.kbPanelUstawieniaZaawansowane.SpacingY = 6;
    this.kbPanelUstawieniaZaawansowane.TabIndex = 1;
    // 
    // kbComboControlLiczbaDrukarekZ
    // 
    this.kbComboControlLiczbaDrukarekZ.ControlHeight = 20;
    this.kbComboControlLiczbaDrukarekZ.ControlWidth = 150;
    this.kbComboControlLiczbaDrukarekZ.EditValue = null;
    this.kbComboControlLiczbaDrukarekZ.LabelText = "Liczba drukarek:";
    this.kbComboControlLiczbaDrukarekZ.Location = new System.Drawing.Point(10, 10);
    this.kbComboControlLiczbaDrukarekZ.MinimumSize = new System.Drawing.Size(241, 20);
    this.kbComboControlLiczbaDrukarekZ.Name = "kbComboControlLiczbaDrukarekZ";
    this.kbComboControlLiczbaDrukarekZ.Size = new System.Drawing.Size(241, 20);
    this.kbComboControlLiczbaDrukarekZ.TabIndex = 0;
    this.kbComboControlLiczbaDrukarekZ.TextValue = "---";
    // 
    // PUEHY_Urzadzenia
    // 
    this.Appearance.BackColor = System.Drawing.Color.Transparent;
    this.Appearance.Options.UseBackColor = true;
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.xtraTabControl1);
    this.DoubleBuffered = true;
    this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
    this.Name = "PUEHY_Urzadzenia";
    this.Size = new System.Drawing.Size(923, 2866);
    ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
    this.xtraTabControl1.ResumeLayout(false);
    this.xtraTabPage1.ResumeLayout(false);
    this.kbPanelKomputer.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.groupControlE2RK)).EndInit();
    this.groupControlE2RK.ResumeLayout(false);
    this.kbPanelE2RK.ResumeLayout(false);
    this.xtraTabPageDrukarka1.ResumeLayout(false);
    this.xtraScrollableControlDrukarka1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
    this.xtraTabControl2.ResumeLayout(false);
    this.xtraTabPageWydruki1.ResumeLayout(false);
    this.kbPanelWydruki1.ResumeLayout(false);
    this.xtraTabPageAktywacjaWydrukow1.ResumeLayout(false);
    this.kbPanelAktywacjaWydrukow1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceKK5)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceKK4)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceKK3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceKK2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceKK1)).EndInit();
    this.kbPanelDrukarka1.ResumeLayout(false);
    this.xtraTabPageDrukarka2.ResumeLayout(false);
    this.xtraScrollableControlDrukarka2.ResumeLayout(false);
    this.kbPanelDrukarka2.ResumeLayout(false);
    this.xtraTabPageDrukarka3.ResumeLayout(false);
    this.xtraScrollableControlDrukarka3.ResumeLayout(false);
    this.kbPanelDrukarka3.ResumeLayout(false);
    this.xtraTabPage5.ResumeLayout(false);
    this.xtraScrollableControlCzytnikKodowKreskowych.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.groupControlWyborPola)).EndInit();
    this.groupControlWyborPola.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).EndInit();
    this.xtraTabControl5.ResumeLayout(false);
    this.xtraTabPage14.ResumeLayout(false);
    this.kbPanelTowarKK.ResumeLayout(false);
    this.xtraTabPage24.ResumeLayout(false);
    this.kbPanelOperatorKK.ResumeLayout(false);
    this.xtraTabPage15.ResumeLayout(false);
    this.kbPanelKontrahentKK.ResumeLayout(false);
    this.xtraTabPage16.ResumeLayout(false);
    this.kbPanelOpakowanieKK.ResumeLayout(false);
    this.xtraTabPage17.ResumeLayout(false);
    this.kbPanelMagazynZrodlowyKK.ResumeLayout(false);
    this.xtraTabPage18.ResumeLayout(false);
    this.kbPanelMagazynDocelowyKK.ResumeLayout(false);
    this.xtraTabPage19.ResumeLayout(false);
    this.kbPanelProcesDozowaniaKK.ResumeLayout(false);
    this.xtraTabPage20.ResumeLayout(false);
    this.kbPanelRecepturaKK.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.groupControlRecepturaKK)).EndInit();
    this.groupControlRecepturaKK.ResumeLayout(false);
    this.kbPanelRSkladnikKK.ResumeLayout(false);
    this.xtraTabPage21.ResumeLayout(false);
    this.kbPanelZmienneUniwersalneKK.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU1)).EndInit();
    this.groupControlZmU1.ResumeLayout(false);
    this.kbPanelZmU1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU2)).EndInit();
    this.groupControlZmU2.ResumeLayout(false);
    this.kbPanelZmU2.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.groupControlZmU3)).EndInit();
    this.groupControlZmU3.ResumeLayout(false);
    this.kbPanelZmU3.ResumeLayout(false);
    this.xtraTabPage22.ResumeLayout(false);
    this.kbPanelNumerSeriiKK.ResumeLayout(false);
    this.xtraTabPage23.ResumeLayout(false);
    this.kbPanelNumerPartiiKK.ResumeLayout(false);
    this.kbPanelCzytnikKodowKreskowych.ResumeLayout(false);
    this.xtraTabPage6.ResumeLayout(false);
    this.kbPanelCzytnikKartTransponderowych.ResumeLayout(false);
    this.xtraTabPage7.ResumeLayout(false);
    this.kbPanelWyswietlaczDodatkowy.ResumeLayout(false);
    this.xtraTabPage8.ResumeLayout(false);
    this.kbPanelModbusRTU.ResumeLayout(false);
    this.xtraTabPage9.ResumeLayout(false);
    this.kbPanelUstawieniaZaawansowane.ResumeLayout(false);
    this.ResumeLayout(false);
}
}
}
