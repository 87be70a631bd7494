/*
 * Lays out the barcode-reader tab as pages of per-field parsing inputs.
 */
using System.Collections.Generic;
using MiroVex;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;


namespace Display.PUEHY {
    public partial class PUEHY_Urzadzenia : PUEHY_BasicPanel {    
        /// <summary>
        /// Page switches on xtraTabControl5 reuse the xtraTabControl1 changing and changed
        /// handlers.
        /// </summary>
        private void InitializeComponentPart3() {
            // 
            // kbTextControlStronaKodowa3
            // 
            this.kbTextControlStronaKodowa3.Location = new System.Drawing.Point(254, 10);
            this.kbTextControlStronaKodowa3.MinimumSize = new System.Drawing.Size(238, 20);
            this.kbTextControlStronaKodowa3.Name = "kbTextControlStronaKodowa3";
            this.kbTextControlStronaKodowa3.Size = new System.Drawing.Size(238, 20);
            this.kbTextControlStronaKodowa3.TabIndex = 1;            
            this.kbTextControlStronaKodowa3.TextValue = "---";
            // 
            // kbComboControlPort3
            // 
            this.kbComboControlPort3.ControlHeight = 20;
            this.kbComboControlPort3.ControlWidth = 150;
            this.kbComboControlPort3.EditValue = null;
            this.kbComboControlPort3.LabelText = "Port:";
            this.kbComboControlPort3.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPort3.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlPort3.Name = "kbComboControlPort3";
            this.kbComboControlPort3.Size = new System.Drawing.Size(238, 20);
            this.kbComboControlPort3.TabIndex = 0;    
            this.kbComboControlPort3.TextValue = "---";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.xtraScrollableControlCzytnikKodowKreskowych);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(917, 2838);
            this.xtraTabPage5.Text = "Czytnik kodów kreskowych";
            // 
            // xtraScrollableControlCzytnikKodowKreskowych
            // 
            this.xtraScrollableControlCzytnikKodowKreskowych.Controls.Add(this.groupControlWyborPola);
            this.xtraScrollableControlCzytnikKodowKreskowych.Controls.Add(this.kbPanelCzytnikKodowKreskowych);
            this.xtraScrollableControlCzytnikKodowKreskowych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControlCzytnikKodowKreskowych.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControlCzytnikKodowKreskowych.Name = "xtraScrollableControlCzytnikKodowKreskowych";
            this.xtraScrollableControlCzytnikKodowKreskowych.Size = new System.Drawing.Size(917, 2838);
            this.xtraScrollableControlCzytnikKodowKreskowych.TabIndex = 1;
            // 
            // groupControlWyborPola
            // 
            this.groupControlWyborPola.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlWyborPola.Appearance.Options.UseBackColor = true;
            this.groupControlWyborPola.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.groupControlWyborPola.Controls.Add(this.xtraTabControl5);
            this.groupControlWyborPola.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlWyborPola.Location = new System.Drawing.Point(0, 66);
            this.groupControlWyborPola.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.groupControlWyborPola.MinimumSize = new System.Drawing.Size(0, 150);
            this.groupControlWyborPola.Name = "groupControlWyborPola";
            this.groupControlWyborPola.Size = new System.Drawing.Size(917, 2772);
            this.groupControlWyborPola.TabIndex = 3;
            this.groupControlWyborPola.Text = "Wybór pola";
            // 
            // xtraTabControl5
            // 
            this.xtraTabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl5.Location = new System.Drawing.Point(2, 21);
            this.xtraTabControl5.Name = "xtraTabControl5";
            this.xtraTabControl5.SelectedTabPage = xtraTabPage14;
            this.xtraTabControl5.Size = new System.Drawing.Size(913, 2749);
            this.xtraTabControl5.TabIndex = 2;
            this.xtraTabControl5.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage14,
            this.xtraTabPage24,
            this.xtraTabPage15,
            this.xtraTabPage16,
            this.xtraTabPage17,
            this.xtraTabPage18,
            this.xtraTabPage19,
            this.xtraTabPage20,
            this.xtraTabPage21,
            this.xtraTabPage22,
            this.xtraTabPage23});
            this.xtraTabControl5.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl5.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // xtraTabPage14
            // 
            this.xtraTabPage14.Controls.Add(this.kbPanelTowarKK);
            this.xtraTabPage14.Name = "xtraTabPage14";
            this.xtraTabPage14.Size = new System.Drawing.Size(907, 2721);
            this.xtraTabPage14.Text = "Towar";
            // 
            // kbPanelTowarKK
            // 
            this.kbPanelTowarKK.Controls.Add(this.kbTextControlZnacznikKoncaTowarKK);
            this.kbPanelTowarKK.Controls.Add(this.kbTextControlZnacznikPoczatkuTowarKK);
            this.kbPanelTowarKK.Controls.Add(this.kbTextControlDlugoscKoduTowarKK);
            this.kbPanelTowarKK.Controls.Add(this.kbTextControlOffsetTowarKK);
            this.kbPanelTowarKK.Controls.Add(this.kbComboControlFiltrowanieTowarKK);
            this.kbPanelTowarKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelTowarKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelTowarKK.Name = "kbPanelTowarKK";
            this.kbPanelTowarKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelTowarKK.Size = new System.Drawing.Size(907, 2721);
            this.kbPanelTowarKK.SpacingX = 6;
            this.kbPanelTowarKK.SpacingY = 6;
            this.kbPanelTowarKK.TabIndex = 0;
            // 
            // kbTextControlZnacznikKoncaTowarKK
            // 
            this.kbTextControlZnacznikKoncaTowarKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaTowarKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaTowarKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaTowarKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaTowarKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaTowarKK.Name = "kbTextControlZnacznikKoncaTowarKK";
            this.kbTextControlZnacznikKoncaTowarKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaTowarKK.TabIndex = 4;
            this.kbTextControlZnacznikKoncaTowarKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuTowarKK
            // 
            this.kbTextControlZnacznikPoczatkuTowarKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuTowarKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuTowarKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuTowarKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuTowarKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuTowarKK.Name = "kbTextControlZnacznikPoczatkuTowarKK";
            this.kbTextControlZnacznikPoczatkuTowarKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuTowarKK.TabIndex = 3;
            this.kbTextControlZnacznikPoczatkuTowarKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduTowarKK
            // 
            this.kbTextControlDlugoscKoduTowarKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduTowarKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduTowarKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduTowarKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduTowarKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduTowarKK.Name = "kbTextControlDlugoscKoduTowarKK";
            this.kbTextControlDlugoscKoduTowarKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduTowarKK.TabIndex = 2;
            this.kbTextControlDlugoscKoduTowarKK.TextValue = "---";
            // 
            // kbTextControlOffsetTowarKK
            // 
            this.kbTextControlOffsetTowarKK.ControlHeight = 20;
            this.kbTextControlOffsetTowarKK.ControlWidth = 150;
            this.kbTextControlOffsetTowarKK.LabelText = "Offset:";
            this.kbTextControlOffsetTowarKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetTowarKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetTowarKK.Name = "kbTextControlOffsetTowarKK";
            this.kbTextControlOffsetTowarKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetTowarKK.TabIndex = 1;
            this.kbTextControlOffsetTowarKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieTowarKK
            // 
            this.kbComboControlFiltrowanieTowarKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieTowarKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieTowarKK.EditValue = null;
            this.kbComboControlFiltrowanieTowarKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieTowarKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieTowarKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieTowarKK.Name = "kbComboControlFiltrowanieTowarKK";
            this.kbComboControlFiltrowanieTowarKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieTowarKK.TabIndex = 0;
            this.kbComboControlFiltrowanieTowarKK.TextValue = "---";
            // 
            // xtraTabPage24
            // 
            this.xtraTabPage24.Controls.Add(this.kbPanelOperatorKK);
            this.xtraTabPage24.Name = "xtraTabPage24";
            this.xtraTabPage24.Size = new System.Drawing.Size(911, 2722);
            this.xtraTabPage24.Text = "Operator";
            // 
            // kbPanelOperatorKK
            // 
            this.kbPanelOperatorKK.Controls.Add(this.kbTextControlZnacznikKoncaOperatorKK);
            this.kbPanelOperatorKK.Controls.Add(this.kbTextControlZnacznikPoczatkuOperatorKK);
            this.kbPanelOperatorKK.Controls.Add(this.kbTextControlDlugoscKoduOperatorKK);
            this.kbPanelOperatorKK.Controls.Add(this.kbTextControlOffsetOperatorKK);
            this.kbPanelOperatorKK.Controls.Add(this.kbComboControlFiltrowanieOperatorKK);
            this.kbPanelOperatorKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelOperatorKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelOperatorKK.Name = "kbPanelOperatorKK";
            this.kbPanelOperatorKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelOperatorKK.Size = new System.Drawing.Size(911, 2722);
            this.kbPanelOperatorKK.SpacingX = 6;
            this.kbPanelOperatorKK.SpacingY = 6;
            this.kbPanelOperatorKK.TabIndex = 1;
            // 
            // kbTextControlZnacznikKoncaOperatorKK
            // 
            this.kbTextControlZnacznikKoncaOperatorKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaOperatorKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaOperatorKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaOperatorKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaOperatorKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaOperatorKK.Name = "kbTextControlZnacznikKoncaOperatorKK";
            this.kbTextControlZnacznikKoncaOperatorKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaOperatorKK.TabIndex = 9;
            this.kbTextControlZnacznikKoncaOperatorKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuOperatorKK
            // 
            this.kbTextControlZnacznikPoczatkuOperatorKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuOperatorKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuOperatorKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuOperatorKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuOperatorKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuOperatorKK.Name = "kbTextControlZnacznikPoczatkuOperatorKK";
            this.kbTextControlZnacznikPoczatkuOperatorKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuOperatorKK.TabIndex = 8;
            this.kbTextControlZnacznikPoczatkuOperatorKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduOperatorKK
            // 
            this.kbTextControlDlugoscKoduOperatorKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduOperatorKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduOperatorKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduOperatorKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduOperatorKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduOperatorKK.Name = "kbTextControlDlugoscKoduOperatorKK";
            this.kbTextControlDlugoscKoduOperatorKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduOperatorKK.TabIndex = 7;
            this.kbTextControlDlugoscKoduOperatorKK.TextValue = "---";
            // 
            // kbTextControlOffsetOperatorKK
            // 
            this.kbTextControlOffsetOperatorKK.ControlHeight = 20;
            this.kbTextControlOffsetOperatorKK.ControlWidth = 150;
            this.kbTextControlOffsetOperatorKK.LabelText = "Offset:";
            this.kbTextControlOffsetOperatorKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetOperatorKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetOperatorKK.Name = "kbTextControlOffsetOperatorKK";
            this.kbTextControlOffsetOperatorKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetOperatorKK.TabIndex = 6;
            this.kbTextControlOffsetOperatorKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieOperatorKK
            // 
            this.kbComboControlFiltrowanieOperatorKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieOperatorKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieOperatorKK.EditValue = null;
            this.kbComboControlFiltrowanieOperatorKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieOperatorKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieOperatorKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieOperatorKK.Name = "kbComboControlFiltrowanieOperatorKK";
            this.kbComboControlFiltrowanieOperatorKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieOperatorKK.TabIndex = 5;
            this.kbComboControlFiltrowanieOperatorKK.TextValue = "---";
            // 
            // xtraTabPage15
            // 
            this.xtraTabPage15.Controls.Add(this.kbPanelKontrahentKK);
            this.xtraTabPage15.Name = "xtraTabPage15";
            this.xtraTabPage15.Size = new System.Drawing.Size(911, 2722);
            this.xtraTabPage15.Text = "Kontrahent";
            // 
            // kbPanelKontrahentKK
            // 
            this.kbPanelKontrahentKK.Controls.Add(this.kbTextControlZnacznikKoncaKontrahentKK);
            this.kbPanelKontrahentKK.Controls.Add(this.kbTextControlZnacznikPoczatkuKontrahentKK);
            this.kbPanelKontrahentKK.Controls.Add(this.kbTextControlDlugoscKoduKontrahentKK);
            this.kbPanelKontrahentKK.Controls.Add(this.kbTextControlOffsetKontrahentKK);
            this.kbPanelKontrahentKK.Controls.Add(this.kbComboControlFiltrowanieKontrahentKK);
            this.kbPanelKontrahentKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelKontrahentKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelKontrahentKK.Name = "kbPanelKontrahentKK";
            this.kbPanelKontrahentKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelKontrahentKK.Size = new System.Drawing.Size(911, 2722);
            this.kbPanelKontrahentKK.SpacingX = 6;
            this.kbPanelKontrahentKK.SpacingY = 6;
            this.kbPanelKontrahentKK.TabIndex = 0;
            // 
            // kbTextControlZnacznikKoncaKontrahentKK
            // 
            this.kbTextControlZnacznikKoncaKontrahentKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaKontrahentKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaKontrahentKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaKontrahentKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaKontrahentKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaKontrahentKK.Name = "kbTextControlZnacznikKoncaKontrahentKK";
            this.kbTextControlZnacznikKoncaKontrahentKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaKontrahentKK.TabIndex = 9;
            this.kbTextControlZnacznikKoncaKontrahentKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuKontrahentKK
            // 
            this.kbTextControlZnacznikPoczatkuKontrahentKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuKontrahentKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuKontrahentKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuKontrahentKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuKontrahentKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuKontrahentKK.Name = "kbTextControlZnacznikPoczatkuKontrahentKK";
            this.kbTextControlZnacznikPoczatkuKontrahentKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuKontrahentKK.TabIndex = 8;
            this.kbTextControlZnacznikPoczatkuKontrahentKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduKontrahentKK
            // 
            this.kbTextControlDlugoscKoduKontrahentKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduKontrahentKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduKontrahentKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduKontrahentKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduKontrahentKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduKontrahentKK.Name = "kbTextControlDlugoscKoduKontrahentKK";
            this.kbTextControlDlugoscKoduKontrahentKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduKontrahentKK.TabIndex = 7;
            this.kbTextControlDlugoscKoduKontrahentKK.TextValue = "---";
            // 
            // kbTextControlOffsetKontrahentKK
            // 
            this.kbTextControlOffsetKontrahentKK.ControlHeight = 20;
            this.kbTextControlOffsetKontrahentKK.ControlWidth = 150;
            this.kbTextControlOffsetKontrahentKK.LabelText = "Offset:";
            this.kbTextControlOffsetKontrahentKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetKontrahentKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetKontrahentKK.Name = "kbTextControlOffsetKontrahentKK";
            this.kbTextControlOffsetKontrahentKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetKontrahentKK.TabIndex = 6;
            this.kbTextControlOffsetKontrahentKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieKontrahentKK
            // 
            this.kbComboControlFiltrowanieKontrahentKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieKontrahentKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieKontrahentKK.EditValue = null;
            this.kbComboControlFiltrowanieKontrahentKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieKontrahentKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieKontrahentKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieKontrahentKK.Name = "kbComboControlFiltrowanieKontrahentKK";
            this.kbComboControlFiltrowanieKontrahentKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieKontrahentKK.TabIndex = 5;
            this.kbComboControlFiltrowanieKontrahentKK.TextValue = "---";
            // 
            // xtraTabPage16
            // 
            this.xtraTabPage16.Controls.Add(this.kbPanelOpakowanieKK);
            this.xtraTabPage16.Name = "xtraTabPage16";
            this.xtraTabPage16.Size = new System.Drawing.Size(911, 2722);
            this.xtraTabPage16.Text = "Opakowanie";
            // 
            // kbPanelOpakowanieKK
            // 
            this.kbPanelOpakowanieKK.Controls.Add(this.kbTextControlZnacznikKoncaOpakowanieKK);
            this.kbPanelOpakowanieKK.Controls.Add(this.kbTextControlZnacznikPoczatkuOpakowanieKK);
            this.kbPanelOpakowanieKK.Controls.Add(this.kbTextControlDlugoscKoduOpakowanieKK);
            this.kbPanelOpakowanieKK.Controls.Add(this.kbTextControlOffsetOpakowanieKK);
            this.kbPanelOpakowanieKK.Controls.Add(this.kbComboControlFiltrowanieOpakowanieKK);
            this.kbPanelOpakowanieKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelOpakowanieKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelOpakowanieKK.Name = "kbPanelOpakowanieKK";
            this.kbPanelOpakowanieKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelOpakowanieKK.Size = new System.Drawing.Size(911, 2722);
            this.kbPanelOpakowanieKK.SpacingX = 6;
            this.kbPanelOpakowanieKK.SpacingY = 6;
            this.kbPanelOpakowanieKK.TabIndex = 0;
            // 
            // kbTextControlZnacznikKoncaOpakowanieKK
            // 
            this.kbTextControlZnacznikKoncaOpakowanieKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaOpakowanieKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaOpakowanieKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaOpakowanieKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaOpakowanieKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaOpakowanieKK.Name = "kbTextControlZnacznikKoncaOpakowanieKK";
            this.kbTextControlZnacznikKoncaOpakowanieKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaOpakowanieKK.TabIndex = 9;
            this.kbTextControlZnacznikKoncaOpakowanieKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuOpakowanieKK
            // 
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.Name = "kbTextControlZnacznikPoczatkuOpakowanieKK";
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.TabIndex = 8;
            this.kbTextControlZnacznikPoczatkuOpakowanieKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduOpakowanieKK
            // 
            this.kbTextControlDlugoscKoduOpakowanieKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduOpakowanieKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduOpakowanieKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduOpakowanieKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduOpakowanieKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduOpakowanieKK.Name = "kbTextControlDlugoscKoduOpakowanieKK";
            this.kbTextControlDlugoscKoduOpakowanieKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduOpakowanieKK.TabIndex = 7;
            this.kbTextControlDlugoscKoduOpakowanieKK.TextValue = "---";
            // 
            // kbTextControlOffsetOpakowanieKK
            // 
            this.kbTextControlOffsetOpakowanieKK.ControlHeight = 20;
            this.kbTextControlOffsetOpakowanieKK.ControlWidth = 150;
            this.kbTextControlOffsetOpakowanieKK.LabelText = "Offset:";
            this.kbTextControlOffsetOpakowanieKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetOpakowanieKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetOpakowanieKK.Name = "kbTextControlOffsetOpakowanieKK";
            this.kbTextControlOffsetOpakowanieKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetOpakowanieKK.TabIndex = 6;
            this.kbTextControlOffsetOpakowanieKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieOpakowanieKK
            // 
            this.kbComboControlFiltrowanieOpakowanieKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieOpakowanieKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieOpakowanieKK.EditValue = null;
            this.kbComboControlFiltrowanieOpakowanieKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieOpakowanieKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieOpakowanieKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieOpakowanieKK.Name = "kbComboControlFiltrowanieOpakowanieKK";
            this.kbComboControlFiltrowanieOpakowanieKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieOpakowanieKK.TabIndex = 5;
            this.kbComboControlFiltrowanieOpakowanieKK.TextValue = "---";
            // 
            // xtraTabPage17
            // 
            this.xtraTabPage17.Controls.Add(this.kbPanelMagazynZrodlowyKK);
            this.xtraTabPage17.Name = "xtraTabPage17";
            this.xtraTabPage17.Size = new System.Drawing.Size(911, 2722);
            this.xtraTabPage17.Text = "Magazyn źródłowy";
            // 
            // kbPanelMagazynZrodlowyKK
            // 
            this.kbPanelMagazynZrodlowyKK.Controls.Add(this.kbTextControlZnacznikKoncaMagazynZrodlowyKK);
            this.kbPanelMagazynZrodlowyKK.Controls.Add(this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK);
            this.kbPanelMagazynZrodlowyKK.Controls.Add(this.kbTextControlDlugoscKoduMagazynZrodlowyKK);
            this.kbPanelMagazynZrodlowyKK.Controls.Add(this.kbTextControlOffsetMagazynZrodlowyKK);
            this.kbPanelMagazynZrodlowyKK.Controls.Add(this.kbComboControlFiltrowanieMagazynZrodlowyKK);
            this.kbPanelMagazynZrodlowyKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelMagazynZrodlowyKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelMagazynZrodlowyKK.Name = "kbPanelMagazynZrodlowyKK";
            this.kbPanelMagazynZrodlowyKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelMagazynZrodlowyKK.Size = new System.Drawing.Size(911, 2722);
            this.kbPanelMagazynZrodlowyKK.SpacingX = 6;
            this.kbPanelMagazynZrodlowyKK.SpacingY = 6;
            this.kbPanelMagazynZrodlowyKK.TabIndex = 0;
            // 
            // kbTextControlZnacznikKoncaMagazynZrodlowyKK
            // 
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.Name = "kbTextControlZnacznikKoncaMagazynZrodlowyKK";
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.TabIndex = 9;
            this.kbTextControlZnacznikKoncaMagazynZrodlowyKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuMagazynZrodlowyKK
            // 
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.Name = "kbTextControlZnacznikPoczatkuMagazynZrodlowyKK";
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.TabIndex = 8;
            this.kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduMagazynZrodlowyKK
            // 
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.Name = "kbTextControlDlugoscKoduMagazynZrodlowyKK";
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.TabIndex = 7;
            this.kbTextControlDlugoscKoduMagazynZrodlowyKK.TextValue = "---";
            // 
            // kbTextControlOffsetMagazynZrodlowyKK
            // 
            this.kbTextControlOffsetMagazynZrodlowyKK.ControlHeight = 20;
            this.kbTextControlOffsetMagazynZrodlowyKK.ControlWidth = 150;
            this.kbTextControlOffsetMagazynZrodlowyKK.LabelText = "Offset:";
            this.kbTextControlOffsetMagazynZrodlowyKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetMagazynZrodlowyKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetMagazynZrodlowyKK.Name = "kbTextControlOffsetMagazynZrodlowyKK";
            this.kbTextControlOffsetMagazynZrodlowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetMagazynZrodlowyKK.TabIndex = 6;
            this.kbTextControlOffsetMagazynZrodlowyKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieMagazynZrodlowyKK
            // 
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.EditValue = null;
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.Name = "kbComboControlFiltrowanieMagazynZrodlowyKK";
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.TabIndex = 5;
            this.kbComboControlFiltrowanieMagazynZrodlowyKK.TextValue = "---";
            // 
            // xtraTabPage18
            // 
            this.xtraTabPage18.Controls.Add(this.kbPanelMagazynDocelowyKK);
            this.xtraTabPage18.Name = "xtraTabPage18";
            this.xtraTabPage18.Size = new System.Drawing.Size(911, 2722);
            this.xtraTabPage18.Text = "Magazyn docelowy";
            // 
            // kbPanelMagazynDocelowyKK
            // 
            this.kbPanelMagazynDocelowyKK.Controls.Add(this.kbTextControlZnacznikKoncaMagazynDocelowyKK);
            this.kbPanelMagazynDocelowyKK.Controls.Add(this.kbTextControlZnacznikPoczatkuMagazynDocelowyKK);
            this.kbPanelMagazynDocelowyKK.Controls.Add(this.kbTextControlDlugoscKoduMagazynDocelowyKK);
            this.kbPanelMagazynDocelowyKK.Controls.Add(this.kbTextControlOffsetMagazynDocelowyKK);
            this.kbPanelMagazynDocelowyKK.Controls.Add(this.kbComboControlFiltrowanieMagazynDocelowyKK);
            this.kbPanelMagazynDocelowyKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelMagazynDocelowyKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelMagazynDocelowyKK.Name = "kbPanelMagazynDocelowyKK";
            this.kbPanelMagazynDocelowyKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelMagazynDocelowyKK.Size = new System.Drawing.Size(911, 2722);
            this.kbPanelMagazynDocelowyKK.SpacingX = 6;
            this.kbPanelMagazynDocelowyKK.SpacingY = 6;
            this.kbPanelMagazynDocelowyKK.TabIndex = 1;
            // 
            // kbTextControlZnacznikKoncaMagazynDocelowyKK
            // 
            this.kbTextControlZnacznikKoncaMagazynDocelowyKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaMagazynDocelowyKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaMagazynDocelowyKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaMagazynDocelowyKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaMagazynDocelowyKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaMagazynDocelowyKK.Name = "kbTextControlZnacznikKoncaMagazynDocelowyKK";
            this.kbTextControlZnacznikKoncaMagazynDocelowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaMagazynDocelowyKK.TabIndex = 9;
            this.kbTextControlZnacznikKoncaMagazynDocelowyKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuMagazynDocelowyKK
            // 
            this.kbTextControlZnacznikPoczatkuMagazynDocelowyKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuMagazynDocelowyKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuMagazynDocelowyKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuMagazynDocelowyKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuMagazynDocelowyKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuMagazynDocelowyKK.Name = "kbTextControlZnacznikPoczatkuMagazynDocelowyKK";
            this.kbTextControlZnacznikPoczatkuMagazynDocelowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuMagazynDocelowyKK.TabIndex = 8;
            this.kbTextControlZnacznikPoczatkuMagazynDocelowyKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduMagazynDocelowyKK
            // 
            this.kbTextControlDlugoscKoduMagazynDocelowyKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduMagazynDocelowyKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduMagazynDocelowyKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduMagazynDocelowyKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduMagazynDocelowyKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduMagazynDocelowyKK.Name = "kbTextControlDlugoscKoduMagazynDocelowyKK";
            this.kbTextControlDlugoscKoduMagazynDocelowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduMagazynDocelowyKK.TabIndex = 7;
            this.kbTextControlDlugoscKoduMagazynDocelowyKK.TextValue = "---";
            // 
            // kbTextControlOffsetMagazynDocelowyKK
            // 
            this.kbTextControlOffsetMagazynDocelowyKK.ControlHeight = 20;
            this.kbTextControlOffsetMagazynDocelowyKK.ControlWidth = 150;
            this.kbTextControlOffsetMagazynDocelowyKK.LabelText = "Offset:";
            this.kbTextControlOffsetMagazynDocelowyKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetMagazynDocelowyKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetMagazynDocelowyKK.Name = "kbTextControlOffsetMagazynDocelowyKK";
            this.kbTextControlOffsetMagazynDocelowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetMagazynDocelowyKK.TabIndex = 6;
            this.kbTextControlOffsetMagazynDocelowyKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieMagazynDocelowyKK
            // 
            this.kbComboControlFiltrowanieMagazynDocelowyKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieMagazynDocelowyKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieMagazynDocelowyKK.EditValue = null;
            this.kbComboControlFiltrowanieMagazynDocelowyKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieMagazynDocelowyKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieMagazynDocelowyKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieMagazynDocelowyKK.Name = "kbComboControlFiltrowanieMagazynDocelowyKK";
            this.kbComboControlFiltrowanieMagazynDocelowyKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieMagazynDocelowyKK.TabIndex = 5;
            this.kbComboControlFiltrowanieMagazynDocelowyKK.TextValue = "---";
            // 
            // xtraTabPage19
            // 
            this.xtraTabPage19.Controls.Add(this.kbPanelProcesDozowaniaKK);
            this.xtraTabPage19.Name = "xtraTabPage19";
            this.xtraTabPage19.Size = new System.Drawing.Size(911, 2722);
            this.xtraTabPage19.Text = "Proces dozowania";
            // 
            // kbPanelProcesDozowaniaKK
            // 
            this.kbPanelProcesDozowaniaKK.Controls.Add(this.kbTextControlZnacznikKoncaProcesDozowaniaKK);
            this.kbPanelProcesDozowaniaKK.Controls.Add(this.kbTextControlZnacznikPoczatkuProcesDozowaniaKK);
            this.kbPanelProcesDozowaniaKK.Controls.Add(this.kbTextControlDlugoscKoduProcesDozowaniaKK);
            this.kbPanelProcesDozowaniaKK.Controls.Add(this.kbTextControlOffsetProcesDozowaniaKK);
            this.kbPanelProcesDozowaniaKK.Controls.Add(this.kbComboControlFiltrowanieProcesDozowaniaKK);
            this.kbPanelProcesDozowaniaKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelProcesDozowaniaKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelProcesDozowaniaKK.Name = "kbPanelProcesDozowaniaKK";
            this.kbPanelProcesDozowaniaKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelProcesDozowaniaKK.Size = new System.Drawing.Size(911, 2722);
            this.kbPanelProcesDozowaniaKK.SpacingX = 6;
            this.kbPanelProcesDozowaniaKK.SpacingY = 6;
            this.kbPanelProcesDozowaniaKK.TabIndex = 1;
            // 
            // kbTextControlZnacznikKoncaProcesDozowaniaKK
            // 
            this.kbTextControlZnacznikKoncaProcesDozowaniaKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaProcesDozowaniaKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaProcesDozowaniaKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaProcesDozowaniaKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaProcesDozowaniaKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaProcesDozowaniaKK.Name = "kbTextControlZnacznikKoncaProcesDozowaniaKK";
            this.kbTextControlZnacznikKoncaProcesDozowaniaKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaProcesDozowaniaKK.TabIndex = 9;
            this.kbTextControlZnacznikKoncaProcesDozowaniaKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuProcesDozowaniaKK
            // 
            this.kbTextControlZnacznikPoczatkuProcesDozowaniaKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuProcesDozowaniaKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuProcesDozowaniaKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuProcesDozowaniaKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuProcesDozowaniaKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuProcesDozowaniaKK.Name = "kbTextControlZnacznikPoczatkuProcesDozowaniaKK";
            this.kbTextControlZnacznikPoczatkuProcesDozowaniaKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuProcesDozowaniaKK.TabIndex = 8;
            this.kbTextControlZnacznikPoczatkuProcesDozowaniaKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduProcesDozowaniaKK
            // 
            this.kbTextControlDlugoscKoduProcesDozowaniaKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduProcesDozowaniaKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduProcesDozowaniaKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduProcesDozowaniaKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduProcesDozowaniaKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduProcesDozowaniaKK.Name = "kbTextControlDlugoscKoduProcesDozowaniaKK";
            this.kbTextControlDlugoscKoduProcesDozowaniaKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduProcesDozowaniaKK.TabIndex = 7;
            this.kbTextControlDlugoscKoduProcesDozowaniaKK.TextValue = "---";
            // 
            // kbTextControlOffsetProcesDozowaniaKK
            // 
            this.kbTextControlOffsetProcesDozowaniaKK.ControlHeight = 20;
            this.kbTextControlOffsetProcesDozowaniaKK.ControlWidth = 150;
            this.kbTextControlOffsetProcesDozowaniaKK.LabelText = "Offset:";
            this.kbTextControlOffsetProcesDozowaniaKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetProcesDozowaniaKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetProcesDozowaniaKK.Name = "kbTextControlOffsetProcesDozowaniaKK";
            this.kbTextControlOffsetProcesDozowaniaKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetProcesDozowaniaKK.TabIndex = 6;
            this.kbTextControlOffsetProcesDozowaniaKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieProcesDozowaniaKK
            // 
            this.kbComboControlFiltrowanieProcesDozowaniaKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieProcesDozowaniaKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieProcesDozowaniaKK.EditValue = null;
            this.kbComboControlFiltrowanieProcesDozowaniaKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieProcesDozowaniaKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieProcesDozowaniaKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieProcesDozowaniaKK.Name = "kbComboControlFiltrowanieProcesDozowaniaKK";
            this.kbComboControlFiltrowanieProcesDozowaniaKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieProcesDozowaniaKK.TabIndex = 5;
            this.kbComboControlFiltrowanieProcesDozowaniaKK.TextValue = "---";
            // 
            // xtraTabPage20
            // 
            this.xtraTabPage20.Controls.Add(this.kbPanelRecepturaKK);
            this.xtraTabPage20.Name = "xtraTabPage20";
            this.xtraTabPage20.Size = new System.Drawing.Size(911, 2722);
            this.xtraTabPage20.Text = "Receptura";
            // 
            // kbPanelRecepturaKK
            // 
            this.kbPanelRecepturaKK.Controls.Add(this.groupControlRecepturaKK);
            this.kbPanelRecepturaKK.Controls.Add(this.kbTextControlZnacznikKoncaRecepturaKK);
            this.kbPanelRecepturaKK.Controls.Add(this.kbTextControlZnacznikPoczatkuRecepturaKK);
            this.kbPanelRecepturaKK.Controls.Add(this.kbTextControlDlugoscKoduRecepturaKK);
            this.kbPanelRecepturaKK.Controls.Add(this.kbTextControlOffsetRecepturaKK);
            this.kbPanelRecepturaKK.Controls.Add(this.kbComboControlFiltrowanieRecepturaKK);
            this.kbPanelRecepturaKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelRecepturaKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelRecepturaKK.Name = "kbPanelRecepturaKK";
            this.kbPanelRecepturaKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelRecepturaKK.Size = new System.Drawing.Size(911, 2722);
            this.kbPanelRecepturaKK.SpacingX = 6;
            this.kbPanelRecepturaKK.SpacingY = 6;
            this.kbPanelRecepturaKK.TabIndex = 1;
            // 
            // groupControlRecepturaKK
            // 
            this.groupControlRecepturaKK.Controls.Add(this.kbPanelRSkladnikKK);
            this.groupControlRecepturaKK.Location = new System.Drawing.Point(10, 140);
            this.groupControlRecepturaKK.MinimumSize = new System.Drawing.Size(290, 0);
            this.groupControlRecepturaKK.Name = "groupControlRecepturaKK";
            this.groupControlRecepturaKK.Size = new System.Drawing.Size(290, 171);
            this.groupControlRecepturaKK.TabIndex = 10;
            this.groupControlRecepturaKK.Text = "Receptura -> Składnik";
            // 
            // kbPanelRSkladnikKK
            // 
            this.kbPanelRSkladnikKK.Controls.Add(this.kbTextControlZnacznikKoncaRSkladnikKK);
            this.kbPanelRSkladnikKK.Controls.Add(this.kbTextControlZnacznikPoczatkuRSkladnikKK);
            this.kbPanelRSkladnikKK.Controls.Add(this.kbTextControlDlugoscKoduRSkladnikKK);
            this.kbPanelRSkladnikKK.Controls.Add(this.kbTextControlOffsetRSkladnikKK);
            this.kbPanelRSkladnikKK.Controls.Add(this.kbComboControlFiltrowanieRSkladnikKK);
            this.kbPanelRSkladnikKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelRSkladnikKK.Location = new System.Drawing.Point(2, 21);
            this.kbPanelRSkladnikKK.Name = "kbPanelRSkladnikKK";
            this.kbPanelRSkladnikKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelRSkladnikKK.Size = new System.Drawing.Size(286, 148);
            this.kbPanelRSkladnikKK.SpacingX = 6;
            this.kbPanelRSkladnikKK.SpacingY = 6;
            this.kbPanelRSkladnikKK.TabIndex = 0;
            // 
            // kbTextControlZnacznikKoncaRSkladnikKK
            // 
            this.kbTextControlZnacznikKoncaRSkladnikKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaRSkladnikKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaRSkladnikKK.LabelText = "Znacznik końca:";
        }
    }
}
