/*
 * Lays out the screen-button, KTP, SQC and bargraph tab pages, stacks labelled combo rows 26
 * pixels apart and hooks the page-change handlers.
 */
#region References

using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevicesControls;
using MiroVex;

#endregion

namespace Display.PUEHY
{
    public partial class PUEHY_Wyswietlacz : PUEHY_BasicPanel
    {
        /// <summary>
        /// Every control field this method touches must already be constructed, or the first
        /// property assignment on it throws.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ((KBControl)kbButtonControlPUE71PrzyciskiDomyslne).ControlHeight = 20;
            ((KBControl)kbButtonControlPUE71PrzyciskiDomyslne).ControlWidth = 150;
            ((KBControl)kbButtonControlPUE71PrzyciskiDomyslne).LabelText = "Ustaw domyślne:";
            ((KBControl)kbButtonControlPUE71PrzyciskiDomyslne).Location = new System.Drawing.Point(10, 426);
            ((KBControl)kbButtonControlPUE71PrzyciskiDomyslne).MinimumSize = new System.Drawing.Size(245, 20);
            ((KBControl)kbButtonControlPUE71PrzyciskiDomyslne).Name = "kbButtonControlPUE71PrzyciskiDomyslne";
            ((KBControl)kbButtonControlPUE71PrzyciskiDomyslne).Size = new System.Drawing.Size(339, 20);
            ((KBControl)kbButtonControlPUE71PrzyciskiDomyslne).TabIndex = 23;
            // 
            // kbComboControlPUE71PrzyciskEkranowy7
            // 
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy7).ControlHeight = 20;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy7).ControlWidth = 150;
            kbComboControlPUE71PrzyciskEkranowy7.EditValue = null;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy7).LabelText = "Przycisk ekranowy 7:";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy7).Location = new System.Drawing.Point(10, 244);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy7).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy7).Name = "kbComboControlPUE71PrzyciskEkranowy7";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy7).Size = new System.Drawing.Size(339, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy7).TabIndex = 15;
            kbComboControlPUE71PrzyciskEkranowy7.TextValue = "[EditValue is null]";
            // 
            // kbComboControlPUE71PrzyciskEkranowy6
            // 
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy6).ControlHeight = 20;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy6).ControlWidth = 150;
            kbComboControlPUE71PrzyciskEkranowy6.EditValue = null;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy6).LabelText = "Przycisk ekranowy 6:";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy6).Location = new System.Drawing.Point(10, 218);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy6).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy6).Name = "kbComboControlPUE71PrzyciskEkranowy6";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy6).Size = new System.Drawing.Size(339, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy6).TabIndex = 11;
            kbComboControlPUE71PrzyciskEkranowy6.TextValue = "[EditValue is null]";
            // 
            // kbComboControlPUE71PrzyciskEkranowy5
            // 
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy5).ControlHeight = 20;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy5).ControlWidth = 150;
            kbComboControlPUE71PrzyciskEkranowy5.EditValue = null;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy5).LabelText = "Przycisk ekranowy 5:";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy5).Location = new System.Drawing.Point(10, 192);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy5).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy5).Name = "kbComboControlPUE71PrzyciskEkranowy5";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy5).Size = new System.Drawing.Size(339, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy5).TabIndex = 10;
            kbComboControlPUE71PrzyciskEkranowy5.TextValue = "[EditValue is null]";
            // 
            // kbComboControlPUE71PrzyciskEkranowy4
            // 
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy4).ControlHeight = 20;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy4).ControlWidth = 150;
            kbComboControlPUE71PrzyciskEkranowy4.EditValue = null;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy4).LabelText = "Przycisk ekranowy 4:";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy4).Location = new System.Drawing.Point(10, 166);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy4).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy4).Name = "kbComboControlPUE71PrzyciskEkranowy4";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy4).Size = new System.Drawing.Size(339, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy4).TabIndex = 9;
            kbComboControlPUE71PrzyciskEkranowy4.TextValue = "[EditValue is null]";
            // 
            // kbComboControlPUE71PrzyciskEkranowy3
            // 
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy3).ControlHeight = 20;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy3).ControlWidth = 150;
            kbComboControlPUE71PrzyciskEkranowy3.EditValue = null;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy3).LabelText = "Przycisk ekranowy 3:";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy3).Location = new System.Drawing.Point(10, 140);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy3).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy3).Name = "kbComboControlPUE71PrzyciskEkranowy3";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy3).Size = new System.Drawing.Size(339, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy3).TabIndex = 8;
            kbComboControlPUE71PrzyciskEkranowy3.TextValue = "[EditValue is null]";
            // 
            // kbComboControlPUE71PrzyciskEkranowy2
            // 
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy2).ControlHeight = 20;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy2).ControlWidth = 150;
            kbComboControlPUE71PrzyciskEkranowy2.EditValue = null;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy2).LabelText = "Przycisk ekranowy 2:";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy2).Location = new System.Drawing.Point(10, 114);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy2).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy2).Name = "kbComboControlPUE71PrzyciskEkranowy2";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy2).Size = new System.Drawing.Size(339, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy2).TabIndex = 7;
            kbComboControlPUE71PrzyciskEkranowy2.TextValue = "[EditValue is null]";
            // 
            // kbComboControlPUE71PrzyciskEkranowy1
            // 
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy1).ControlHeight = 20;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy1).ControlWidth = 150;
            kbComboControlPUE71PrzyciskEkranowy1.EditValue = null;
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy1).LabelText = "Przycisk ekranowy 1:";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy1).Location = new System.Drawing.Point(10, 88);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy1).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy1).Name = "kbComboControlPUE71PrzyciskEkranowy1";
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy1).Size = new System.Drawing.Size(339, 20);
            ((KBControl)kbComboControlPUE71PrzyciskEkranowy1).TabIndex = 6;
            kbComboControlPUE71PrzyciskEkranowy1.TextValue = "[EditValue is null]";
            // 
            // kbComboControlPUE71PrzyciskF3
            // 
            ((KBControl)kbComboControlPUE71PrzyciskF3).ControlHeight = 20;
            ((KBControl)kbComboControlPUE71PrzyciskF3).ControlWidth = 150;
            kbComboControlPUE71PrzyciskF3.EditValue = null;
            ((KBControl)kbComboControlPUE71PrzyciskF3).LabelText = "Przycisk F3:";
            ((KBControl)kbComboControlPUE71PrzyciskF3).Location = new System.Drawing.Point(10, 62);
            ((KBControl)kbComboControlPUE71PrzyciskF3).MinimumSize = new System.Drawing.Size(218, 20);
            ((KBControl)kbComboControlPUE71PrzyciskF3).Name = "kbComboControlPUE71PrzyciskF3";
            ((KBControl)kbComboControlPUE71PrzyciskF3).Size = new System.Drawing.Size(339, 20);
            ((KBControl)kbComboControlPUE71PrzyciskF3).TabIndex = 5;
            kbComboControlPUE71PrzyciskF3.TextValue = "[EditValue is null]";
            // 
            // kbComboControlPUE71PrzyciskF2
            // 
            ((KBControl)kbComboControlPUE71PrzyciskF2).ControlHeight = 20;
            ((KBControl)kbComboControlPUE71PrzyciskF2).ControlWidth = 150;
            kbComboControlPUE71PrzyciskF2.EditValue = null;
            ((KBControl)kbComboControlPUE71PrzyciskF2).LabelText = "Przycisk F2:";
            ((KBControl)kbComboControlPUE71PrzyciskF2).Location = new System.Drawing.Point(10, 36);
            ((KBControl)kbComboControlPUE71PrzyciskF2).MinimumSize = new System.Drawing.Size(218, 20);
            ((KBControl)kbComboControlPUE71PrzyciskF2).Name = "kbComboControlPUE71PrzyciskF2";
            ((KBControl)kbComboControlPUE71PrzyciskF2).Size = new System.Drawing.Size(339, 20);
            ((KBControl)kbComboControlPUE71PrzyciskF2).TabIndex = 4;
            kbComboControlPUE71PrzyciskF2.TextValue = "[EditValue is null]";
            // 
            // kbComboControlPUE71PrzyciskF1
            // 
            ((KBControl)kbComboControlPUE71PrzyciskF1).ControlHeight = 20;
            ((KBControl)kbComboControlPUE71PrzyciskF1).ControlWidth = 150;
            kbComboControlPUE71PrzyciskF1.EditValue = null;
            ((KBControl)kbComboControlPUE71PrzyciskF1).LabelText = "Przycisk F1:";
            ((KBControl)kbComboControlPUE71PrzyciskF1).Location = new System.Drawing.Point(10, 10);
            ((KBControl)kbComboControlPUE71PrzyciskF1).MinimumSize = new System.Drawing.Size(218, 20);
            ((KBControl)kbComboControlPUE71PrzyciskF1).Name = "kbComboControlPUE71PrzyciskF1";
            ((KBControl)kbComboControlPUE71PrzyciskF1).Size = new System.Drawing.Size(339, 20);
            ((KBControl)kbComboControlPUE71PrzyciskF1).TabIndex = 3;
            kbComboControlPUE71PrzyciskF1.TextValue = "[EditValue is null]";
            // 
            // xtraTabControlFunkcjePrzyciskowEkranu
            // 
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowEkranu).Location = new System.Drawing.Point(0, 12);
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowEkranu).Name = "xtraTabControlFunkcjePrzyciskowEkranu";
            xtraTabControlFunkcjePrzyciskowEkranu.SelectedTabPage = xtraTabPageFPE1;
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowEkranu).Size = new System.Drawing.Size(425, 200);
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowEkranu).TabIndex = 2;
            xtraTabControlFunkcjePrzyciskowEkranu.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPageFPE1,
            xtraTabPageFPE2,
            xtraTabPageFPE3,
            xtraTabPageFPE4});
            xtraTabControlFunkcjePrzyciskowEkranu.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            xtraTabControlFunkcjePrzyciskowEkranu.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(xtraTabControl1_SelectedPageChanging);
            // 
            // xtraTabPageFPE1
            // 
            ((System.Windows.Forms.Control)xtraTabPageFPE1).Controls.Add(kbPanelHYFPE1);
            ((System.Windows.Forms.Control)xtraTabPageFPE1).Name = "xtraTabPageFPE1";
            xtraTabPageFPE1.Size = new System.Drawing.Size(423, 173);
            ((System.Windows.Forms.Control)xtraTabPageFPE1).Text = "Funkcje przycisków ekranu 1";
            // 
            // kbPanelHYFPE1
            // 
            ((System.Windows.Forms.Control)kbPanelHYFPE1).Controls.Add(kbComboControlEPFP16);
            ((System.Windows.Forms.Control)kbPanelHYFPE1).Controls.Add(kbComboControlEPFP15);
            ((System.Windows.Forms.Control)kbPanelHYFPE1).Controls.Add(kbComboControlEPFP14);
            ((System.Windows.Forms.Control)kbPanelHYFPE1).Controls.Add(kbComboControlEPFP13);
            ((System.Windows.Forms.Control)kbPanelHYFPE1).Controls.Add(kbComboControlEPFP12);
            ((System.Windows.Forms.Control)kbPanelHYFPE1).Controls.Add(kbComboControlEPFP11);
            ((System.Windows.Forms.Control)kbPanelHYFPE1).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)kbPanelHYFPE1).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)kbPanelHYFPE1).Name = "kbPanelHYFPE1";
            ((System.Windows.Forms.Control)kbPanelHYFPE1).Padding = new System.Windows.Forms.Padding(10);
            ((System.Windows.Forms.Control)kbPanelHYFPE1).Size = new System.Drawing.Size(423, 173);
            kbPanelHYFPE1.SpacingX = 6;
            kbPanelHYFPE1.SpacingY = 6;
            ((System.Windows.Forms.Control)kbPanelHYFPE1).TabIndex = 2;
            // 
            // kbComboControlEPFP16
            // 
            ((KBControl)kbComboControlEPFP16).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP16).ControlWidth = 150;
            kbComboControlEPFP16.EditValue = null;
            ((KBControl)kbComboControlEPFP16).LabelText = "Przycisk ekranowy 6:";
            ((KBControl)kbComboControlEPFP16).Location = new System.Drawing.Point(10, 140);
            ((KBControl)kbComboControlEPFP16).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP16).Name = "kbComboControlEPFP16";
            ((KBControl)kbComboControlEPFP16).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP16).TabIndex = 8;
            kbComboControlEPFP16.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP15
            // 
            ((KBControl)kbComboControlEPFP15).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP15).ControlWidth = 150;
            kbComboControlEPFP15.EditValue = null;
            ((KBControl)kbComboControlEPFP15).LabelText = "Przycisk ekranowy 5:";
            ((KBControl)kbComboControlEPFP15).Location = new System.Drawing.Point(10, 114);
            ((KBControl)kbComboControlEPFP15).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP15).Name = "kbComboControlEPFP15";
            ((KBControl)kbComboControlEPFP15).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP15).TabIndex = 7;
            kbComboControlEPFP15.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP14
            // 
            ((KBControl)kbComboControlEPFP14).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP14).ControlWidth = 150;
            kbComboControlEPFP14.EditValue = null;
            ((KBControl)kbComboControlEPFP14).LabelText = "Przycisk ekranowy 4:";
            ((KBControl)kbComboControlEPFP14).Location = new System.Drawing.Point(10, 88);
            ((KBControl)kbComboControlEPFP14).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP14).Name = "kbComboControlEPFP14";
            ((KBControl)kbComboControlEPFP14).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP14).TabIndex = 6;
            kbComboControlEPFP14.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP13
            // 
            ((KBControl)kbComboControlEPFP13).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP13).ControlWidth = 150;
            kbComboControlEPFP13.EditValue = null;
            ((KBControl)kbComboControlEPFP13).LabelText = "Przycisk ekranowy 3:";
            ((KBControl)kbComboControlEPFP13).Location = new System.Drawing.Point(10, 62);
            ((KBControl)kbComboControlEPFP13).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP13).Name = "kbComboControlEPFP13";
            ((KBControl)kbComboControlEPFP13).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP13).TabIndex = 5;
            kbComboControlEPFP13.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP12
            // 
            ((KBControl)kbComboControlEPFP12).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP12).ControlWidth = 150;
            kbComboControlEPFP12.EditValue = null;
            ((KBControl)kbComboControlEPFP12).LabelText = "Przycisk ekranowy 2:";
            ((KBControl)kbComboControlEPFP12).Location = new System.Drawing.Point(10, 36);
            ((KBControl)kbComboControlEPFP12).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP12).Name = "kbComboControlEPFP12";
            ((KBControl)kbComboControlEPFP12).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP12).TabIndex = 4;
            kbComboControlEPFP12.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP11
            // 
            ((KBControl)kbComboControlEPFP11).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP11).ControlWidth = 150;
            kbComboControlEPFP11.EditValue = null;
            ((KBControl)kbComboControlEPFP11).LabelText = "Przycisk ekranowy 1:";
            ((KBControl)kbComboControlEPFP11).Location = new System.Drawing.Point(10, 10);
            ((KBControl)kbComboControlEPFP11).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP11).Name = "kbComboControlEPFP11";
            ((KBControl)kbComboControlEPFP11).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP11).TabIndex = 3;
            kbComboControlEPFP11.TextValue = "[EditValue is null]";
            // 
            // xtraTabPageFPE2
            // 
            ((System.Windows.Forms.Control)xtraTabPageFPE2).Controls.Add(kbPanelFPE2);
            ((System.Windows.Forms.Control)xtraTabPageFPE2).Name = "xtraTabPageFPE2";
            xtraTabPageFPE2.Size = new System.Drawing.Size(423, 173);
            ((System.Windows.Forms.Control)xtraTabPageFPE2).Text = "Funkcje przycisków ekranu 2";
            // 
            // kbPanelFPE2
            // 
            ((System.Windows.Forms.Control)kbPanelFPE2).Controls.Add(kbComboControlEPFP26);
            ((System.Windows.Forms.Control)kbPanelFPE2).Controls.Add(kbComboControlEPFP25);
            ((System.Windows.Forms.Control)kbPanelFPE2).Controls.Add(kbComboControlEPFP24);
            ((System.Windows.Forms.Control)kbPanelFPE2).Controls.Add(kbComboControlEPFP23);
            ((System.Windows.Forms.Control)kbPanelFPE2).Controls.Add(kbComboControlEPFP22);
            ((System.Windows.Forms.Control)kbPanelFPE2).Controls.Add(kbComboControlEPFP21);
            ((System.Windows.Forms.Control)kbPanelFPE2).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)kbPanelFPE2).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)kbPanelFPE2).Name = "kbPanelFPE2";
            ((System.Windows.Forms.Control)kbPanelFPE2).Padding = new System.Windows.Forms.Padding(10);
            ((System.Windows.Forms.Control)kbPanelFPE2).Size = new System.Drawing.Size(423, 173);
            kbPanelFPE2.SpacingX = 6;
            kbPanelFPE2.SpacingY = 6;
            ((System.Windows.Forms.Control)kbPanelFPE2).TabIndex = 3;
            // 
            // kbComboControlEPFP26
            // 
            ((KBControl)kbComboControlEPFP26).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP26).ControlWidth = 150;
            kbComboControlEPFP26.EditValue = null;
            ((KBControl)kbComboControlEPFP26).LabelText = "Przycisk ekranowy 6:";
            ((KBControl)kbComboControlEPFP26).Location = new System.Drawing.Point(10, 140);
            ((KBControl)kbComboControlEPFP26).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP26).Name = "kbComboControlEPFP26";
            ((KBControl)kbComboControlEPFP26).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP26).TabIndex = 8;
            kbComboControlEPFP26.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP25
            // 
            ((KBControl)kbComboControlEPFP25).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP25).ControlWidth = 150;
            kbComboControlEPFP25.EditValue = null;
            ((KBControl)kbComboControlEPFP25).LabelText = "Przycisk ekranowy 5:";
            ((KBControl)kbComboControlEPFP25).Location = new System.Drawing.Point(10, 114);
            ((KBControl)kbComboControlEPFP25).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP25).Name = "kbComboControlEPFP25";
            ((KBControl)kbComboControlEPFP25).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP25).TabIndex = 7;
            kbComboControlEPFP25.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP24
            // 
            ((KBControl)kbComboControlEPFP24).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP24).ControlWidth = 150;
            kbComboControlEPFP24.EditValue = null;
            ((KBControl)kbComboControlEPFP24).LabelText = "Przycisk ekranowy 4:";
            ((KBControl)kbComboControlEPFP24).Location = new System.Drawing.Point(10, 88);
            ((KBControl)kbComboControlEPFP24).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP24).Name = "kbComboControlEPFP24";
            ((KBControl)kbComboControlEPFP24).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP24).TabIndex = 6;
            kbComboControlEPFP24.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP23
            // 
            ((KBControl)kbComboControlEPFP23).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP23).ControlWidth = 150;
            kbComboControlEPFP23.EditValue = null;
            ((KBControl)kbComboControlEPFP23).LabelText = "Przycisk ekranowy 3:";
            ((KBControl)kbComboControlEPFP23).Location = new System.Drawing.Point(10, 62);
            ((KBControl)kbComboControlEPFP23).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP23).Name = "kbComboControlEPFP23";
            ((KBControl)kbComboControlEPFP23).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP23).TabIndex = 5;
            kbComboControlEPFP23.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP22
            // 
            ((KBControl)kbComboControlEPFP22).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP22).ControlWidth = 150;
            kbComboControlEPFP22.EditValue = null;
            ((KBControl)kbComboControlEPFP22).LabelText = "Przycisk ekranowy 2:";
            ((KBControl)kbComboControlEPFP22).Location = new System.Drawing.Point(10, 36);
            ((KBControl)kbComboControlEPFP22).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP22).Name = "kbComboControlEPFP22";
            ((KBControl)kbComboControlEPFP22).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP22).TabIndex = 4;
            kbComboControlEPFP22.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP21
            // 
            ((KBControl)kbComboControlEPFP21).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP21).ControlWidth = 150;
            kbComboControlEPFP21.EditValue = null;
            ((KBControl)kbComboControlEPFP21).LabelText = "Przycisk ekranowy 1:";
            ((KBControl)kbComboControlEPFP21).Location = new System.Drawing.Point(10, 10);
            ((KBControl)kbComboControlEPFP21).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP21).Name = "kbComboControlEPFP21";
            ((KBControl)kbComboControlEPFP21).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP21).TabIndex = 3;
            kbComboControlEPFP21.TextValue = "[EditValue is null]";
            // 
            // xtraTabPageFPE3
            // 
            ((System.Windows.Forms.Control)xtraTabPageFPE3).Controls.Add(kbPanelFPE3);
            ((System.Windows.Forms.Control)xtraTabPageFPE3).Name = "xtraTabPageFPE3";
            xtraTabPageFPE3.Size = new System.Drawing.Size(423, 173);
            ((System.Windows.Forms.Control)xtraTabPageFPE3).Text = "Funkcje przycisków ekranu 3";
            // 
            // kbPanelFPE3
            // 
            ((System.Windows.Forms.Control)kbPanelFPE3).Controls.Add(kbComboControlEPFP36);
            ((System.Windows.Forms.Control)kbPanelFPE3).Controls.Add(kbComboControlEPFP35);
            ((System.Windows.Forms.Control)kbPanelFPE3).Controls.Add(kbComboControlEPFP34);
            ((System.Windows.Forms.Control)kbPanelFPE3).Controls.Add(kbComboControlEPFP33);
            ((System.Windows.Forms.Control)kbPanelFPE3).Controls.Add(kbComboControlEPFP32);
            ((System.Windows.Forms.Control)kbPanelFPE3).Controls.Add(kbComboControlEPFP31);
            ((System.Windows.Forms.Control)kbPanelFPE3).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)kbPanelFPE3).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)kbPanelFPE3).Name = "kbPanelFPE3";
            ((System.Windows.Forms.Control)kbPanelFPE3).Padding = new System.Windows.Forms.Padding(10);
            ((System.Windows.Forms.Control)kbPanelFPE3).Size = new System.Drawing.Size(423, 173);
            kbPanelFPE3.SpacingX = 6;
            kbPanelFPE3.SpacingY = 6;
            ((System.Windows.Forms.Control)kbPanelFPE3).TabIndex = 3;
            // 
            // kbComboControlEPFP36
            // 
            ((KBControl)kbComboControlEPFP36).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP36).ControlWidth = 150;
            kbComboControlEPFP36.EditValue = null;
            ((KBControl)kbComboControlEPFP36).LabelText = "Przycisk ekranowy 6:";
            ((KBControl)kbComboControlEPFP36).Location = new System.Drawing.Point(10, 140);
            ((KBControl)kbComboControlEPFP36).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP36).Name = "kbComboControlEPFP36";
            ((KBControl)kbComboControlEPFP36).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP36).TabIndex = 8;
            kbComboControlEPFP36.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP35
            // 
            ((KBControl)kbComboControlEPFP35).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP35).ControlWidth = 150;
            kbComboControlEPFP35.EditValue = null;
            ((KBControl)kbComboControlEPFP35).LabelText = "Przycisk ekranowy 5:";
            ((KBControl)kbComboControlEPFP35).Location = new System.Drawing.Point(10, 114);
            ((KBControl)kbComboControlEPFP35).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP35).Name = "kbComboControlEPFP35";
            ((KBControl)kbComboControlEPFP35).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP35).TabIndex = 7;
            kbComboControlEPFP35.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP34
            // 
            ((KBControl)kbComboControlEPFP34).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP34).ControlWidth = 150;
            kbComboControlEPFP34.EditValue = null;
            ((KBControl)kbComboControlEPFP34).LabelText = "Przycisk ekranowy 4:";
            ((KBControl)kbComboControlEPFP34).Location = new System.Drawing.Point(10, 88);
            ((KBControl)kbComboControlEPFP34).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP34).Name = "kbComboControlEPFP34";
            ((KBControl)kbComboControlEPFP34).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP34).TabIndex = 6;
            kbComboControlEPFP34.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP33
            // 
            ((KBControl)kbComboControlEPFP33).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP33).ControlWidth = 150;
            kbComboControlEPFP33.EditValue = null;
            ((KBControl)kbComboControlEPFP33).LabelText = "Przycisk ekranowy 3:";
            ((KBControl)kbComboControlEPFP33).Location = new System.Drawing.Point(10, 62);
            ((KBControl)kbComboControlEPFP33).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP33).Name = "kbComboControlEPFP33";
            ((KBControl)kbComboControlEPFP33).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP33).TabIndex = 5;
            kbComboControlEPFP33.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP32
            // 
            ((KBControl)kbComboControlEPFP32).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP32).ControlWidth = 150;
            kbComboControlEPFP32.EditValue = null;
            ((KBControl)kbComboControlEPFP32).LabelText = "Przycisk ekranowy 2:";
            ((KBControl)kbComboControlEPFP32).Location = new System.Drawing.Point(10, 36);
            ((KBControl)kbComboControlEPFP32).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP32).Name = "kbComboControlEPFP32";
            ((KBControl)kbComboControlEPFP32).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP32).TabIndex = 4;
            kbComboControlEPFP32.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP31
            // 
            ((KBControl)kbComboControlEPFP31).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP31).ControlWidth = 150;
            kbComboControlEPFP31.EditValue = null;
            ((KBControl)kbComboControlEPFP31).LabelText = "Przycisk ekranowy 1:";
            ((KBControl)kbComboControlEPFP31).Location = new System.Drawing.Point(10, 10);
            ((KBControl)kbComboControlEPFP31).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP31).Name = "kbComboControlEPFP31";
            ((KBControl)kbComboControlEPFP31).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP31).TabIndex = 3;
            kbComboControlEPFP31.TextValue = "[EditValue is null]";
            // 
            // xtraTabPageFPE4
            // 
            ((System.Windows.Forms.Control)xtraTabPageFPE4).Controls.Add(kbPanelFPE4);
            ((System.Windows.Forms.Control)xtraTabPageFPE4).Name = "xtraTabPageFPE4";
            xtraTabPageFPE4.Size = new System.Drawing.Size(423, 173);
            ((System.Windows.Forms.Control)xtraTabPageFPE4).Text = "Funkcje przycisków ekranu 4";
            // 
            // kbPanelFPE4
            // 
            ((System.Windows.Forms.Control)kbPanelFPE4).Controls.Add(kbComboControlEPFP46);
            ((System.Windows.Forms.Control)kbPanelFPE4).Controls.Add(kbComboControlEPFP45);
            ((System.Windows.Forms.Control)kbPanelFPE4).Controls.Add(kbComboControlEPFP44);
            ((System.Windows.Forms.Control)kbPanelFPE4).Controls.Add(kbComboControlEPFP43);
            ((System.Windows.Forms.Control)kbPanelFPE4).Controls.Add(kbComboControlEPFP42);
            ((System.Windows.Forms.Control)kbPanelFPE4).Controls.Add(kbComboControlEPFP41);
            ((System.Windows.Forms.Control)kbPanelFPE4).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)kbPanelFPE4).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)kbPanelFPE4).Name = "kbPanelFPE4";
            ((System.Windows.Forms.Control)kbPanelFPE4).Padding = new System.Windows.Forms.Padding(10);
            ((System.Windows.Forms.Control)kbPanelFPE4).Size = new System.Drawing.Size(423, 173);
            kbPanelFPE4.SpacingX = 6;
            kbPanelFPE4.SpacingY = 6;
            ((System.Windows.Forms.Control)kbPanelFPE4).TabIndex = 3;
            // 
            // kbComboControlEPFP46
            // 
            ((KBControl)kbComboControlEPFP46).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP46).ControlWidth = 150;
            kbComboControlEPFP46.EditValue = null;
            ((KBControl)kbComboControlEPFP46).LabelText = "Przycisk ekranowy 6:";
            ((KBControl)kbComboControlEPFP46).Location = new System.Drawing.Point(10, 140);
            ((KBControl)kbComboControlEPFP46).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP46).Name = "kbComboControlEPFP46";
            ((KBControl)kbComboControlEPFP46).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP46).TabIndex = 8;
            kbComboControlEPFP46.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP45
            // 
            ((KBControl)kbComboControlEPFP45).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP45).ControlWidth = 150;
            kbComboControlEPFP45.EditValue = null;
            ((KBControl)kbComboControlEPFP45).LabelText = "Przycisk ekranowy 5:";
            ((KBControl)kbComboControlEPFP45).Location = new System.Drawing.Point(10, 114);
            ((KBControl)kbComboControlEPFP45).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP45).Name = "kbComboControlEPFP45";
            ((KBControl)kbComboControlEPFP45).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP45).TabIndex = 7;
            kbComboControlEPFP45.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP44
            // 
            ((KBControl)kbComboControlEPFP44).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP44).ControlWidth = 150;
            kbComboControlEPFP44.EditValue = null;
            ((KBControl)kbComboControlEPFP44).LabelText = "Przycisk ekranowy 4:";
            ((KBControl)kbComboControlEPFP44).Location = new System.Drawing.Point(10, 88);
            ((KBControl)kbComboControlEPFP44).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP44).Name = "kbComboControlEPFP44";
            ((KBControl)kbComboControlEPFP44).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP44).TabIndex = 6;
            kbComboControlEPFP44.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP43
            // 
            ((KBControl)kbComboControlEPFP43).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP43).ControlWidth = 150;
            kbComboControlEPFP43.EditValue = null;
            ((KBControl)kbComboControlEPFP43).LabelText = "Przycisk ekranowy 3:";
            ((KBControl)kbComboControlEPFP43).Location = new System.Drawing.Point(10, 62);
            ((KBControl)kbComboControlEPFP43).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP43).Name = "kbComboControlEPFP43";
            ((KBControl)kbComboControlEPFP43).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP43).TabIndex = 5;
            kbComboControlEPFP43.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP42
            // 
            ((KBControl)kbComboControlEPFP42).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP42).ControlWidth = 150;
            kbComboControlEPFP42.EditValue = null;
            ((KBControl)kbComboControlEPFP42).LabelText = "Przycisk ekranowy 2:";
            ((KBControl)kbComboControlEPFP42).Location = new System.Drawing.Point(10, 36);
            ((KBControl)kbComboControlEPFP42).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP42).Name = "kbComboControlEPFP42";
            ((KBControl)kbComboControlEPFP42).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP42).TabIndex = 4;
            kbComboControlEPFP42.TextValue = "[EditValue is null]";
            // 
            // kbComboControlEPFP41
            // 
            ((KBControl)kbComboControlEPFP41).ControlHeight = 20;
            ((KBControl)kbComboControlEPFP41).ControlWidth = 150;
            kbComboControlEPFP41.EditValue = null;
            ((KBControl)kbComboControlEPFP41).LabelText = "Przycisk ekranowy 1:";
            ((KBControl)kbComboControlEPFP41).Location = new System.Drawing.Point(10, 10);
            ((KBControl)kbComboControlEPFP41).MinimumSize = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP41).Name = "kbComboControlEPFP41";
            ((KBControl)kbComboControlEPFP41).Size = new System.Drawing.Size(264, 20);
            ((KBControl)kbComboControlEPFP41).TabIndex = 3;
            kbComboControlEPFP41.TextValue = "[EditValue is null]";
            // 
            // xtraTabPageLiczenieSztuk
            // 
            ((System.Windows.Forms.Control)xtraTabPageLiczenieSztuk).Name = "xtraTabPageLiczenieSztuk";
            xtraTabPageLiczenieSztuk.Size = new System.Drawing.Size(894, 662);
            ((System.Windows.Forms.Control)xtraTabPageLiczenieSztuk).Text = "Liczenie sztuk";
            // 
            // xtraTabPageOdchylki
            // 
            ((System.Windows.Forms.Control)xtraTabPageOdchylki).Name = "xtraTabPageOdchylki";
            xtraTabPageOdchylki.Size = new System.Drawing.Size(890, 661);
            ((System.Windows.Forms.Control)xtraTabPageOdchylki).Text = "Odchyłki";
            // 
            // xtraTabPageDozowanie
            // 
            ((System.Windows.Forms.Control)xtraTabPageDozowanie).Name = "xtraTabPageDozowanie";
            xtraTabPageDozowanie.Size = new System.Drawing.Size(894, 662);
            ((System.Windows.Forms.Control)xtraTabPageDozowanie).Text = "Dozowanie";
            // 
            // xtraTabPageReceptury
            // 
            ((System.Windows.Forms.Control)xtraTabPageReceptury).Name = "xtraTabPageReceptury";
            xtraTabPageReceptury.Size = new System.Drawing.Size(890, 661);
            ((System.Windows.Forms.Control)xtraTabPageReceptury).Text = "Receptury";
            // 
            // xtraTabPageKtp
            // 
            ((System.Windows.Forms.Control)xtraTabPageKtp).Controls.Add(xtraTabControlFunkcjePrzyciskowKtp);
            ((System.Windows.Forms.Control)xtraTabPageKtp).Name = "xtraTabPageKtp";
            xtraTabPageKtp.Size = new System.Drawing.Size(894, 662);
            ((System.Windows.Forms.Control)xtraTabPageKtp).Text = "KTP";
            // 
            // xtraTabControlFunkcjePrzyciskowKtp
            // 
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowKtp).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowKtp).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowKtp).Name = "xtraTabControlFunkcjePrzyciskowKtp";
            xtraTabControlFunkcjePrzyciskowKtp.SelectedTabPage = xtraTabPageKtp1;
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowKtp).Size = new System.Drawing.Size(894, 662);
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowKtp).TabIndex = 4;
            xtraTabControlFunkcjePrzyciskowKtp.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPageKtp1,
            xtraTabPageKtp2,
            xtraTabPageKtp3});
            xtraTabControlFunkcjePrzyciskowKtp.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            xtraTabControlFunkcjePrzyciskowKtp.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(xtraTabControlFunkcjePrzyciskowKtpSqc_SelectedPageChanging);
            // 
            // xtraTabPageKtp1
            // 
            ((System.Windows.Forms.Control)xtraTabPageKtp1).Name = "xtraTabPageKtp1";
            xtraTabPageKtp1.Size = new System.Drawing.Size(892, 635);
            ((System.Windows.Forms.Control)xtraTabPageKtp1).Text = "Funkcje przycisków ekranu początkowego";
            // 
            // xtraTabPageKtp2
            // 
            ((System.Windows.Forms.Control)xtraTabPageKtp2).Name = "xtraTabPageKtp2";
            xtraTabPageKtp2.Size = new System.Drawing.Size(888, 634);
            ((System.Windows.Forms.Control)xtraTabPageKtp2).Text = "Funkjce przycisków ekranu ustawień";
            // 
            // xtraTabPageKtp3
            // 
            ((System.Windows.Forms.Control)xtraTabPageKtp3).Name = "xtraTabPageKtp3";
            xtraTabPageKtp3.Size = new System.Drawing.Size(888, 634);
            ((System.Windows.Forms.Control)xtraTabPageKtp3).Text = "Funkcje przycisków ekranu procesu";
            // 
            // xtraTabPageGestosc
            // 
            ((System.Windows.Forms.Control)xtraTabPageGestosc).Name = "xtraTabPageGestosc";
            xtraTabPageGestosc.Size = new System.Drawing.Size(894, 662);
            ((System.Windows.Forms.Control)xtraTabPageGestosc).Text = "Gęstość";
            // 
            // xtraTabPageWazenieZwierzat
            // 
            ((System.Windows.Forms.Control)xtraTabPageWazenieZwierzat).Name = "xtraTabPageWazenieZwierzat";
            xtraTabPageWazenieZwierzat.Size = new System.Drawing.Size(894, 662);
            ((System.Windows.Forms.Control)xtraTabPageWazenieZwierzat).Text = "Ważenie zwierząt";
            // 
            // xtraTabPageWagaSamochodowa
            // 
            ((System.Windows.Forms.Control)xtraTabPageWagaSamochodowa).Name = "xtraTabPageWagaSamochodowa";
            xtraTabPageWagaSamochodowa.Size = new System.Drawing.Size(894, 662);
            ((System.Windows.Forms.Control)xtraTabPageWagaSamochodowa).Text = "Waga samochodowa";
            // 
            // xtraTabPageTransakcje
            // 
            ((System.Windows.Forms.Control)xtraTabPageTransakcje).Name = "xtraTabPageTransakcje";
            xtraTabPageTransakcje.Size = new System.Drawing.Size(894, 662);
            ((System.Windows.Forms.Control)xtraTabPageTransakcje).Text = "Transakcje";
            // 
            // xtraTabPageSqc
            // 
            ((System.Windows.Forms.Control)xtraTabPageSqc).Controls.Add(xtraTabControlFunkcjePrzyciskowSqc);
            ((System.Windows.Forms.Control)xtraTabPageSqc).Name = "xtraTabPageSqc";
            xtraTabPageSqc.Size = new System.Drawing.Size(894, 662);
            ((System.Windows.Forms.Control)xtraTabPageSqc).Text = "SQC";
            // 
            // xtraTabControlFunkcjePrzyciskowSqc
            // 
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowSqc).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowSqc).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowSqc).Name = "xtraTabControlFunkcjePrzyciskowSqc";
            xtraTabControlFunkcjePrzyciskowSqc.SelectedTabPage = xtraTabPageSqc1;
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowSqc).Size = new System.Drawing.Size(894, 662);
            ((System.Windows.Forms.Control)xtraTabControlFunkcjePrzyciskowSqc).TabIndex = 3;
            xtraTabControlFunkcjePrzyciskowSqc.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPageSqc1,
            xtraTabPageSqc2,
            xtraTabPageSqc3});
            xtraTabControlFunkcjePrzyciskowSqc.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            xtraTabControlFunkcjePrzyciskowSqc.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(xtraTabControlFunkcjePrzyciskowKtpSqc_SelectedPageChanging);
            // 
            // xtraTabPageSqc1
            // 
            ((System.Windows.Forms.Control)xtraTabPageSqc1).Name = "xtraTabPageSqc1";
            xtraTabPageSqc1.Size = new System.Drawing.Size(892, 635);
            ((System.Windows.Forms.Control)xtraTabPageSqc1).Text = "Funkcje przycisków ekranu początkowego";
            // 
            // xtraTabPageSqc2
            // 
            ((System.Windows.Forms.Control)xtraTabPageSqc2).Name = "xtraTabPageSqc2";
            xtraTabPageSqc2.Size = new System.Drawing.Size(888, 634);
            ((System.Windows.Forms.Control)xtraTabPageSqc2).Text = "Funkjce przycisków ekranu ustawień";
            // 
            // xtraTabPageSqc3
            // 
            ((System.Windows.Forms.Control)xtraTabPageSqc3).Name = "xtraTabPageSqc3";
            xtraTabPageSqc3.Size = new System.Drawing.Size(888, 634);
            ((System.Windows.Forms.Control)xtraTabPageSqc3).Text = "Funkcje przycisków ekranu procesu";
            // 
            // xtraTabPageBargraf
            // 
            ((System.Windows.Forms.Control)xtraTabPageBargraf).Controls.Add(xtraScrollableControlBargraf);
            ((System.Windows.Forms.Control)xtraTabPageBargraf).Name = "xtraTabPageBargraf";
            xtraTabPageBargraf.Size = new System.Drawing.Size(900, 712);
            ((System.Windows.Forms.Control)xtraTabPageBargraf).Text = "Bargraf";
            // 
            // xtraScrollableControlBargraf
            // 
            ((System.Windows.Forms.Control)xtraScrollableControlBargraf).Controls.Add(xtraTabControlBargraf);
            ((System.Windows.Forms.Control)xtraScrollableControlBargraf).Controls.Add(kbPanelBargraf);
            ((System.Windows.Forms.Control)xtraScrollableControlBargraf).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)xtraScrollableControlBargraf).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)xtraScrollableControlBargraf).Name = "xtraScrollableControlBargraf";
            ((System.Windows.Forms.Control)xtraScrollableControlBargraf).Size = new System.Drawing.Size(900, 712);
            ((System.Windows.Forms.Control)xtraScrollableControlBargraf).TabIndex = 1;
            // 
            // xtraTabControlBargraf
            // 
            ((System.Windows.Forms.Control)xtraTabControlBargraf).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)xtraTabControlBargraf).Location = new System.Drawing.Point(0, 41);
            ((System.Windows.Forms.Control)xtraTabControlBargraf).MinimumSize = new System.Drawing.Size(0, 150);
            ((System.Windows.Forms.Control)xtraTabControlBargraf).Name = "xtraTabControlBargraf";
            xtraTabControlBargraf.SelectedTabPage = xtraTabPage24;
            ((System.Windows.Forms.Control)xtraTabControlBargraf).Size = new System.Drawing.Size(900, 671);
            ((System.Windows.Forms.Control)xtraTabControlBargraf).TabIndex = 1;
            xtraTabControlBargraf.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPage24,
            xtraTabPage25,
            xtraTabPage26,
            xtraTabPageObszarRoboczyB});
            xtraTabControlBargraf.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            xtraTabControlBargraf.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(xtraTabControl1_SelectedPageChanging);
            // 
            // xtraTabPage24
            // 
            ((System.Windows.Forms.Control)xtraTabPage24).Controls.Add(kbPanelSzybkieWazenie);
            ((System.Windows.Forms.Control)xtraTabPage24).Name = "xtraTabPage24";
            xtraTabPage24.Size = new System.Drawing.Size(898, 644);
            ((System.Windows.Forms.Control)xtraTabPage24).Text = "Szybkie ważenie";
            // 
            // kbPanelSzybkieWazenie
            // 
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Controls.Add(kbComboControlKolorRamkiSWB);
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Controls.Add(kbComboControlKolorTlaSWB);
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Controls.Add(kbCheckEditGradientSWB);
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Controls.Add(kbComboControlKolorMaxSWB);
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Controls.Add(kbComboControlKolorOKSWB);
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Controls.Add(kbComboControlKolorMinSWB);
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Controls.Add(kbComboControlTrybOKSWB);
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Controls.Add(kbComboControlTrybMinMaxSW);
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Name = "kbPanelSzybkieWazenie";
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Padding = new System.Windows.Forms.Padding(10);
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).Size = new System.Drawing.Size(898, 644);
            kbPanelSzybkieWazenie.SpacingX = 6;
            kbPanelSzybkieWazenie.SpacingY = 6;
            ((System.Windows.Forms.Control)kbPanelSzybkieWazenie).TabIndex = 1;
            // 
            // kbComboControlKolorRamkiSWB
            // 
            ((KBControl)kbComboControlKolorRamkiSWB).ControlHeight = 20;
            ((KBControl)kbComboControlKolorRamkiSWB).ControlWidth = 150;
            kbComboControlKolorRamkiSWB.EditValue = null;
            ((KBControl)kbComboControlKolorRamkiSWB).LabelText = "Kolor ramki:";
            ((KBControl)kbComboControlKolorRamkiSWB).Location = new System.Drawing.Point(10, 192);
            ((KBControl)kbComboControlKolorRamkiSWB).MinimumSize = new System.Drawing.Size(220, 20);
            ((KBControl)kbComboControlKolorRamkiSWB).Name = "kbComboControlKolorRamkiSWB";
            ((KBControl)kbComboControlKolorRamkiSWB).Size = new System.Drawing.Size(327, 20);
            ((KBControl)kbComboControlKolorRamkiSWB).TabIndex = 7;
            kbComboControlKolorRamkiSWB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorTlaSWB
            // 
            ((KBControl)kbComboControlKolorTlaSWB).ControlHeight = 20;
            ((KBControl)kbComboControlKolorTlaSWB).ControlWidth = 150;
            kbComboControlKolorTlaSWB.EditValue = null;
            ((KBControl)kbComboControlKolorTlaSWB).LabelText = "Kolor tła:";
            ((KBControl)kbComboControlKolorTlaSWB).Location = new System.Drawing.Point(10, 166);
            ((KBControl)kbComboControlKolorTlaSWB).MinimumSize = new System.Drawing.Size(205, 20);
            ((KBControl)kbComboControlKolorTlaSWB).Name = "kbComboControlKolorTlaSWB";
            ((KBControl)kbComboControlKolorTlaSWB).Size = new System.Drawing.Size(327, 20);
            ((KBControl)kbComboControlKolorTlaSWB).TabIndex = 6;
            kbComboControlKolorTlaSWB.TextValue = "[EditValue is null]";
            // 
            // kbCheckEditGradientSWB
            // 
            kbCheckEditGradientSWB.Checked = false;
            ((KBControl)kbCheckEditGradientSWB).ControlHeight = 20;
            ((KBControl)kbCheckEditGradientSWB).ControlWidth = 150;
            ((KBControl)kbCheckEditGradientSWB).LabelText = "Gradient:";
            ((KBControl)kbCheckEditGradientSWB).Location = new System.Drawing.Point(10, 140);
            ((KBControl)kbCheckEditGradientSWB).MinimumSize = new System.Drawing.Size(206, 20);
            ((KBControl)kbCheckEditGradientSWB).Name = "kbCheckEditGradientSWB";
            ((KBControl)kbCheckEditGradientSWB).Size = new System.Drawing.Size(327, 20);
            ((KBControl)kbCheckEditGradientSWB).TabIndex = 5;
            // 
            // kbComboControlKolorMaxSWB
            // 
            ((KBControl)kbComboControlKolorMaxSWB).ControlHeight = 20;
            ((KBControl)kbComboControlKolorMaxSWB).ControlWidth = 150;
            kbComboControlKolorMaxSWB.EditValue = null;
            ((KBControl)kbComboControlKolorMaxSWB).LabelText = "Kolor sygnalizacji progu Max:";
            ((KBControl)kbComboControlKolorMaxSWB).Location = new System.Drawing.Point(10, 114);
            ((KBControl)kbComboControlKolorMaxSWB).MinimumSize = new System.Drawing.Size(305, 20);
            ((KBControl)kbComboControlKolorMaxSWB).Name = "kbComboControlKolorMaxSWB";
            ((KBControl)kbComboControlKolorMaxSWB).Size = new System.Drawing.Size(327, 20);
            ((KBControl)kbComboControlKolorMaxSWB).TabIndex = 4;
            kbComboControlKolorMaxSWB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorOKSWB
            // 
            ((KBControl)kbComboControlKolorOKSWB).ControlHeight = 20;
            ((KBControl)kbComboControlKolorOKSWB).ControlWidth = 150;
            kbComboControlKolorOKSWB.EditValue = null;
            ((KBControl)kbComboControlKolorOKSWB).LabelText = "Kolor sygnalizacji progu OK:";
            ((KBControl)kbComboControlKolorOKSWB).Location = new System.Drawing.Point(10, 88);
            ((KBControl)kbComboControlKolorOKSWB).MinimumSize = new System.Drawing.Size(300, 20);
            ((KBControl)kbComboControlKolorOKSWB).Name = "kbComboControlKolorOKSWB";
            ((KBControl)kbComboControlKolorOKSWB).Size = new System.Drawing.Size(327, 20);
            ((KBControl)kbComboControlKolorOKSWB).TabIndex = 3;
            kbComboControlKolorOKSWB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorMinSWB
            // 
            ((KBControl)kbComboControlKolorMinSWB).ControlHeight = 20;
            ((KBControl)kbComboControlKolorMinSWB).ControlWidth = 150;
            kbComboControlKolorMinSWB.EditValue = null;
            ((KBControl)kbComboControlKolorMinSWB).LabelText = "Kolor sygnalizacji progu Min:";
            ((KBControl)kbComboControlKolorMinSWB).Location = new System.Drawing.Point(10, 62);
            ((KBControl)kbComboControlKolorMinSWB).MinimumSize = new System.Drawing.Size(303, 20);
            ((KBControl)kbComboControlKolorMinSWB).Name = "kbComboControlKolorMinSWB";
            ((KBControl)kbComboControlKolorMinSWB).Size = new System.Drawing.Size(327, 20);
            ((KBControl)kbComboControlKolorMinSWB).TabIndex = 2;
            kbComboControlKolorMinSWB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlTrybOKSWB
            // 
            ((KBControl)kbComboControlTrybOKSWB).ControlHeight = 20;
            ((KBControl)kbComboControlTrybOKSWB).ControlWidth = 150;
            kbComboControlTrybOKSWB.EditValue = null;
            ((KBControl)kbComboControlTrybOKSWB).LabelText = "Tryb działania progu OK:";
            ((KBControl)kbComboControlTrybOKSWB).Location = new System.Drawing.Point(10, 36);
            ((KBControl)kbComboControlTrybOKSWB).MinimumSize = new System.Drawing.Size(284, 20);
            ((KBControl)kbComboControlTrybOKSWB).Name = "kbComboControlTrybOKSWB";
        }
    }
}
