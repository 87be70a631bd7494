/*
 * Sets up the bar graph and measurement chart setting controls, then closes the panel's
 * initialization and resumes layout.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiroVex;

namespace Display.PUEHY
{
    public partial class PUEHY_Wyswietlacz : PUEHY.PUEHY_BasicPanel
    {
        private void InitializeComponentPart4()
        {
            this.kbComboControlTrybOKSWB.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlTrybOKSWB.TabIndex = 1;
            this.kbComboControlTrybOKSWB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlTrybMinMaxSW
            // 
            this.kbComboControlTrybMinMaxSW.ControlHeight = 20;
            this.kbComboControlTrybMinMaxSW.ControlWidth = 150;
            this.kbComboControlTrybMinMaxSW.EditValue = null;
            this.kbComboControlTrybMinMaxSW.LabelText = "Tryb działania progów MIN, MAX:";
            this.kbComboControlTrybMinMaxSW.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlTrybMinMaxSW.MinimumSize = new System.Drawing.Size(327, 20);
            this.kbComboControlTrybMinMaxSW.Name = "kbComboControlTrybMinMaxSW";
            this.kbComboControlTrybMinMaxSW.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlTrybMinMaxSW.TabIndex = 0;
            this.kbComboControlTrybMinMaxSW.TextValue = "[EditValue is null]";
            // 
            // xtraTabPage25
            // 
            this.xtraTabPage25.Controls.Add(this.kbPanelSygnalizacjaProgowDowazania);
            this.xtraTabPage25.Name = "xtraTabPage25";
            this.xtraTabPage25.Size = new System.Drawing.Size(894, 643);
            this.xtraTabPage25.Text = "Sybnalizacja progów doważania";
            // 
            // kbPanelSygnalizacjaProgowDowazania
            // 
            this.kbPanelSygnalizacjaProgowDowazania.Controls.Add(this.kbComboControlKolorRamkiDB);
            this.kbPanelSygnalizacjaProgowDowazania.Controls.Add(this.kbComboControlKolorTlaDB);
            this.kbPanelSygnalizacjaProgowDowazania.Controls.Add(this.kbCheckEditGradientDB);
            this.kbPanelSygnalizacjaProgowDowazania.Controls.Add(this.kbComboControlKolorMaxDB);
            this.kbPanelSygnalizacjaProgowDowazania.Controls.Add(this.kbComboControlKolorOKDB);
            this.kbPanelSygnalizacjaProgowDowazania.Controls.Add(this.kbComboControlKolorMinDB);
            this.kbPanelSygnalizacjaProgowDowazania.Controls.Add(this.kbComboControlTrybOKDB);
            this.kbPanelSygnalizacjaProgowDowazania.Controls.Add(this.kbComboControlMinMaxDB);
            this.kbPanelSygnalizacjaProgowDowazania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelSygnalizacjaProgowDowazania.Location = new System.Drawing.Point(0, 0);
            this.kbPanelSygnalizacjaProgowDowazania.Name = "kbPanelSygnalizacjaProgowDowazania";
            this.kbPanelSygnalizacjaProgowDowazania.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelSygnalizacjaProgowDowazania.Size = new System.Drawing.Size(894, 643);
            this.kbPanelSygnalizacjaProgowDowazania.SpacingX = 6;
            this.kbPanelSygnalizacjaProgowDowazania.SpacingY = 6;
            this.kbPanelSygnalizacjaProgowDowazania.TabIndex = 2;
            // 
            // kbComboControlKolorRamkiDB
            // 
            this.kbComboControlKolorRamkiDB.ControlHeight = 20;
            this.kbComboControlKolorRamkiDB.ControlWidth = 150;
            this.kbComboControlKolorRamkiDB.EditValue = null;
            this.kbComboControlKolorRamkiDB.LabelText = "Kolor ramki:";
            this.kbComboControlKolorRamkiDB.Location = new System.Drawing.Point(10, 192);
            this.kbComboControlKolorRamkiDB.MinimumSize = new System.Drawing.Size(220, 20);
            this.kbComboControlKolorRamkiDB.Name = "kbComboControlKolorRamkiDB";
            this.kbComboControlKolorRamkiDB.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlKolorRamkiDB.TabIndex = 7;
            this.kbComboControlKolorRamkiDB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorTlaDB
            // 
            this.kbComboControlKolorTlaDB.ControlHeight = 20;
            this.kbComboControlKolorTlaDB.ControlWidth = 150;
            this.kbComboControlKolorTlaDB.EditValue = null;
            this.kbComboControlKolorTlaDB.LabelText = "Kolor tła:";
            this.kbComboControlKolorTlaDB.Location = new System.Drawing.Point(10, 166);
            this.kbComboControlKolorTlaDB.MinimumSize = new System.Drawing.Size(205, 20);
            this.kbComboControlKolorTlaDB.Name = "kbComboControlKolorTlaDB";
            this.kbComboControlKolorTlaDB.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlKolorTlaDB.TabIndex = 6;
            this.kbComboControlKolorTlaDB.TextValue = "[EditValue is null]";
            // 
            // kbCheckEditGradientDB
            // 
            this.kbCheckEditGradientDB.Checked = false;
            this.kbCheckEditGradientDB.ControlHeight = 20;
            this.kbCheckEditGradientDB.ControlWidth = 150;
            this.kbCheckEditGradientDB.LabelText = "Gradient:";
            this.kbCheckEditGradientDB.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditGradientDB.MinimumSize = new System.Drawing.Size(206, 20);
            this.kbCheckEditGradientDB.Name = "kbCheckEditGradientDB";
            this.kbCheckEditGradientDB.Size = new System.Drawing.Size(327, 20);
            this.kbCheckEditGradientDB.TabIndex = 5;
            // 
            // kbComboControlKolorMaxDB
            // 
            this.kbComboControlKolorMaxDB.ControlHeight = 20;
            this.kbComboControlKolorMaxDB.ControlWidth = 150;
            this.kbComboControlKolorMaxDB.EditValue = null;
            this.kbComboControlKolorMaxDB.LabelText = "Kolor sygnalizacji progu Max:";
            this.kbComboControlKolorMaxDB.Location = new System.Drawing.Point(10, 114);
            this.kbComboControlKolorMaxDB.MinimumSize = new System.Drawing.Size(305, 20);
            this.kbComboControlKolorMaxDB.Name = "kbComboControlKolorMaxDB";
            this.kbComboControlKolorMaxDB.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlKolorMaxDB.TabIndex = 4;
            this.kbComboControlKolorMaxDB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorOKDB
            // 
            this.kbComboControlKolorOKDB.ControlHeight = 20;
            this.kbComboControlKolorOKDB.ControlWidth = 150;
            this.kbComboControlKolorOKDB.EditValue = null;
            this.kbComboControlKolorOKDB.LabelText = "Kolor sygnalizacji progu OK:";
            this.kbComboControlKolorOKDB.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlKolorOKDB.MinimumSize = new System.Drawing.Size(300, 20);
            this.kbComboControlKolorOKDB.Name = "kbComboControlKolorOKDB";
            this.kbComboControlKolorOKDB.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlKolorOKDB.TabIndex = 3;
            this.kbComboControlKolorOKDB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorMinDB
            // 
            this.kbComboControlKolorMinDB.ControlHeight = 20;
            this.kbComboControlKolorMinDB.ControlWidth = 150;
            this.kbComboControlKolorMinDB.EditValue = null;
            this.kbComboControlKolorMinDB.LabelText = "Kolor sygnalizacji progu Min:";
            this.kbComboControlKolorMinDB.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlKolorMinDB.MinimumSize = new System.Drawing.Size(303, 20);
            this.kbComboControlKolorMinDB.Name = "kbComboControlKolorMinDB";
            this.kbComboControlKolorMinDB.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlKolorMinDB.TabIndex = 2;
            this.kbComboControlKolorMinDB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlTrybOKDB
            // 
            this.kbComboControlTrybOKDB.ControlHeight = 20;
            this.kbComboControlTrybOKDB.ControlWidth = 150;
            this.kbComboControlTrybOKDB.EditValue = null;
            this.kbComboControlTrybOKDB.LabelText = "Tryb działania progu OK:";
            this.kbComboControlTrybOKDB.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlTrybOKDB.MinimumSize = new System.Drawing.Size(284, 20);
            this.kbComboControlTrybOKDB.Name = "kbComboControlTrybOKDB";
            this.kbComboControlTrybOKDB.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlTrybOKDB.TabIndex = 1;
            this.kbComboControlTrybOKDB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlMinMaxDB
            // 
            this.kbComboControlMinMaxDB.ControlHeight = 20;
            this.kbComboControlMinMaxDB.ControlWidth = 150;
            this.kbComboControlMinMaxDB.EditValue = null;
            this.kbComboControlMinMaxDB.LabelText = "Tryb działania progów MIN, MAX:";
            this.kbComboControlMinMaxDB.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlMinMaxDB.MinimumSize = new System.Drawing.Size(327, 20);
            this.kbComboControlMinMaxDB.Name = "kbComboControlMinMaxDB";
            this.kbComboControlMinMaxDB.Size = new System.Drawing.Size(327, 20);
            this.kbComboControlMinMaxDB.TabIndex = 0;
            this.kbComboControlMinMaxDB.TextValue = "[EditValue is null]";
            // 
            // xtraTabPage26
            // 
            this.xtraTabPage26.Controls.Add(this.kbPanelLiniowy);
            this.xtraTabPage26.Name = "xtraTabPage26";
            this.xtraTabPage26.Size = new System.Drawing.Size(898, 644);
            this.xtraTabPage26.Text = "Liniowy";
            // 
            // kbPanelLiniowy
            // 
            this.kbPanelLiniowy.Controls.Add(this.kbComboControlTloZakresuLB);
            this.kbPanelLiniowy.Controls.Add(this.kbComboControlTloMinMaxLB);
            this.kbPanelLiniowy.Controls.Add(this.kbCheckEditGradientLB);
            this.kbPanelLiniowy.Controls.Add(this.kbComboControlKolorMaxLB);
            this.kbPanelLiniowy.Controls.Add(this.kbComboControlKolorOKLB);
            this.kbPanelLiniowy.Controls.Add(this.kbComboControlKolorMinLB);
            this.kbPanelLiniowy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelLiniowy.Location = new System.Drawing.Point(0, 0);
            this.kbPanelLiniowy.Name = "kbPanelLiniowy";
            this.kbPanelLiniowy.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelLiniowy.Size = new System.Drawing.Size(898, 644);
            this.kbPanelLiniowy.SpacingX = 6;
            this.kbPanelLiniowy.SpacingY = 6;
            this.kbPanelLiniowy.TabIndex = 3;
            // 
            // kbComboControlTloZakresuLB
            // 
            this.kbComboControlTloZakresuLB.ControlHeight = 20;
            this.kbComboControlTloZakresuLB.ControlWidth = 150;
            this.kbComboControlTloZakresuLB.EditValue = null;
            this.kbComboControlTloZakresuLB.LabelText = "Kolor tła zakresu OK:";
            this.kbComboControlTloZakresuLB.Location = new System.Drawing.Point(10, 114);
            this.kbComboControlTloZakresuLB.MinimumSize = new System.Drawing.Size(265, 20);
            this.kbComboControlTloZakresuLB.Name = "kbComboControlTloZakresuLB";
            this.kbComboControlTloZakresuLB.Size = new System.Drawing.Size(305, 20);
            this.kbComboControlTloZakresuLB.TabIndex = 7;
            this.kbComboControlTloZakresuLB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlTloMinMaxLB
            // 
            this.kbComboControlTloMinMaxLB.ControlHeight = 20;
            this.kbComboControlTloMinMaxLB.ControlWidth = 150;
            this.kbComboControlTloMinMaxLB.EditValue = null;
            this.kbComboControlTloMinMaxLB.LabelText = "Kolor tła zakresu Min Max:";
            this.kbComboControlTloMinMaxLB.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlTloMinMaxLB.MinimumSize = new System.Drawing.Size(292, 20);
            this.kbComboControlTloMinMaxLB.Name = "kbComboControlTloMinMaxLB";
            this.kbComboControlTloMinMaxLB.Size = new System.Drawing.Size(305, 20);
            this.kbComboControlTloMinMaxLB.TabIndex = 6;
            this.kbComboControlTloMinMaxLB.TextValue = "[EditValue is null]";
            // 
            // kbCheckEditGradientLB
            // 
            this.kbCheckEditGradientLB.Checked = false;
            this.kbCheckEditGradientLB.ControlHeight = 20;
            this.kbCheckEditGradientLB.ControlWidth = 150;
            this.kbCheckEditGradientLB.LabelText = "Gradient:";
            this.kbCheckEditGradientLB.Location = new System.Drawing.Point(10, 140);
            this.kbCheckEditGradientLB.MinimumSize = new System.Drawing.Size(206, 20);
            this.kbCheckEditGradientLB.Name = "kbCheckEditGradientLB";
            this.kbCheckEditGradientLB.Size = new System.Drawing.Size(305, 20);
            this.kbCheckEditGradientLB.TabIndex = 8;
            // 
            // kbComboControlKolorMaxLB
            // 
            this.kbComboControlKolorMaxLB.ControlHeight = 20;
            this.kbComboControlKolorMaxLB.ControlWidth = 150;
            this.kbComboControlKolorMaxLB.EditValue = null;
            this.kbComboControlKolorMaxLB.LabelText = "Kolor sygnalizacji progu Max:";
            this.kbComboControlKolorMaxLB.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlKolorMaxLB.MinimumSize = new System.Drawing.Size(305, 20);
            this.kbComboControlKolorMaxLB.Name = "kbComboControlKolorMaxLB";
            this.kbComboControlKolorMaxLB.Size = new System.Drawing.Size(305, 20);
            this.kbComboControlKolorMaxLB.TabIndex = 4;
            this.kbComboControlKolorMaxLB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorOKLB
            // 
            this.kbComboControlKolorOKLB.ControlHeight = 20;
            this.kbComboControlKolorOKLB.ControlWidth = 150;
            this.kbComboControlKolorOKLB.EditValue = null;
            this.kbComboControlKolorOKLB.LabelText = "Kolor sygnalizacji progu OK:";
            this.kbComboControlKolorOKLB.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlKolorOKLB.MinimumSize = new System.Drawing.Size(300, 20);
            this.kbComboControlKolorOKLB.Name = "kbComboControlKolorOKLB";
            this.kbComboControlKolorOKLB.Size = new System.Drawing.Size(305, 20);
            this.kbComboControlKolorOKLB.TabIndex = 3;
            this.kbComboControlKolorOKLB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorMinLB
            // 
            this.kbComboControlKolorMinLB.ControlHeight = 20;
            this.kbComboControlKolorMinLB.ControlWidth = 150;
            this.kbComboControlKolorMinLB.EditValue = null;
            this.kbComboControlKolorMinLB.LabelText = "Kolor sygnalizacji progu Min:";
            this.kbComboControlKolorMinLB.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlKolorMinLB.MinimumSize = new System.Drawing.Size(303, 20);
            this.kbComboControlKolorMinLB.Name = "kbComboControlKolorMinLB";
            this.kbComboControlKolorMinLB.Size = new System.Drawing.Size(305, 20);
            this.kbComboControlKolorMinLB.TabIndex = 2;
            this.kbComboControlKolorMinLB.TextValue = "[EditValue is null]";
            // 
            // xtraTabPageObszarRoboczyB
            // 
            this.xtraTabPageObszarRoboczyB.Controls.Add(this.kbPanelObszarRoboczyB);
            this.xtraTabPageObszarRoboczyB.Name = "xtraTabPageObszarRoboczyB";
            this.xtraTabPageObszarRoboczyB.Size = new System.Drawing.Size(898, 644);
            this.xtraTabPageObszarRoboczyB.Text = "Obszar roboczy";
            // 
            // kbPanelObszarRoboczyB
            // 
            this.kbPanelObszarRoboczyB.Controls.Add(this.kbComboControlKolorSygnalizacjiProguMaxORB);
            this.kbPanelObszarRoboczyB.Controls.Add(this.kbComboControlKolorSygnalizacjiProguOKORB);
            this.kbPanelObszarRoboczyB.Controls.Add(this.kbComboControlKolorSygnalizacjiProguMinORB);
            this.kbPanelObszarRoboczyB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelObszarRoboczyB.Location = new System.Drawing.Point(0, 0);
            this.kbPanelObszarRoboczyB.Name = "kbPanelObszarRoboczyB";
            this.kbPanelObszarRoboczyB.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelObszarRoboczyB.Size = new System.Drawing.Size(898, 644);
            this.kbPanelObszarRoboczyB.SpacingX = 6;
            this.kbPanelObszarRoboczyB.SpacingY = 6;
            this.kbPanelObszarRoboczyB.TabIndex = 0;
            // 
            // kbComboControlKolorSygnalizacjiProguMaxORB
            // 
            this.kbComboControlKolorSygnalizacjiProguMaxORB.ControlHeight = 20;
            this.kbComboControlKolorSygnalizacjiProguMaxORB.ControlWidth = 150;
            this.kbComboControlKolorSygnalizacjiProguMaxORB.EditValue = null;
            this.kbComboControlKolorSygnalizacjiProguMaxORB.LabelText = "Kolor sygnalizacji progu Max:";
            this.kbComboControlKolorSygnalizacjiProguMaxORB.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlKolorSygnalizacjiProguMaxORB.MinimumSize = new System.Drawing.Size(305, 20);
            this.kbComboControlKolorSygnalizacjiProguMaxORB.Name = "kbComboControlKolorSygnalizacjiProguMaxORB";
            this.kbComboControlKolorSygnalizacjiProguMaxORB.Size = new System.Drawing.Size(305, 20);
            this.kbComboControlKolorSygnalizacjiProguMaxORB.TabIndex = 2;
            this.kbComboControlKolorSygnalizacjiProguMaxORB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorSygnalizacjiProguOKORB
            // 
            this.kbComboControlKolorSygnalizacjiProguOKORB.ControlHeight = 20;
            this.kbComboControlKolorSygnalizacjiProguOKORB.ControlWidth = 150;
            this.kbComboControlKolorSygnalizacjiProguOKORB.EditValue = null;
            this.kbComboControlKolorSygnalizacjiProguOKORB.LabelText = "Kolor sygnalizacji progu OK:";
            this.kbComboControlKolorSygnalizacjiProguOKORB.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlKolorSygnalizacjiProguOKORB.MinimumSize = new System.Drawing.Size(300, 20);
            this.kbComboControlKolorSygnalizacjiProguOKORB.Name = "kbComboControlKolorSygnalizacjiProguOKORB";
            this.kbComboControlKolorSygnalizacjiProguOKORB.Size = new System.Drawing.Size(305, 20);
            this.kbComboControlKolorSygnalizacjiProguOKORB.TabIndex = 1;
            this.kbComboControlKolorSygnalizacjiProguOKORB.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorSygnalizacjiProguMinORB
            // 
            this.kbComboControlKolorSygnalizacjiProguMinORB.ControlHeight = 20;
            this.kbComboControlKolorSygnalizacjiProguMinORB.ControlWidth = 150;
            this.kbComboControlKolorSygnalizacjiProguMinORB.EditValue = null;
            this.kbComboControlKolorSygnalizacjiProguMinORB.LabelText = "Kolor sygnalizacji progu Min:";
            this.kbComboControlKolorSygnalizacjiProguMinORB.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlKolorSygnalizacjiProguMinORB.MinimumSize = new System.Drawing.Size(303, 20);
            this.kbComboControlKolorSygnalizacjiProguMinORB.Name = "kbComboControlKolorSygnalizacjiProguMinORB";
            this.kbComboControlKolorSygnalizacjiProguMinORB.Size = new System.Drawing.Size(305, 20);
            this.kbComboControlKolorSygnalizacjiProguMinORB.TabIndex = 0;
            this.kbComboControlKolorSygnalizacjiProguMinORB.TextValue = "[EditValue is null]";
            // 
            // kbPanelBargraf
            // 
            this.kbPanelBargraf.Controls.Add(this.kbButtonControlUstawDomyslneB);
            this.kbPanelBargraf.Controls.Add(this.kbComboControlTypBargrafu);
            this.kbPanelBargraf.Dock = System.Windows.Forms.DockStyle.Top;
            this.kbPanelBargraf.Location = new System.Drawing.Point(0, 0);
            this.kbPanelBargraf.Name = "kbPanelBargraf";
            this.kbPanelBargraf.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelBargraf.Size = new System.Drawing.Size(900, 41);
            this.kbPanelBargraf.SpacingX = 6;
            this.kbPanelBargraf.SpacingY = 6;
            this.kbPanelBargraf.TabIndex = 0;
            // 
            // kbButtonControlUstawDomyslneB
            // 
            this.kbButtonControlUstawDomyslneB.ButtonText = "...";
            this.kbButtonControlUstawDomyslneB.ControlHeight = 20;
            this.kbButtonControlUstawDomyslneB.ControlWidth = 150;
            this.kbButtonControlUstawDomyslneB.LabelText = "Ustaw domyślne:";
            this.kbButtonControlUstawDomyslneB.Location = new System.Drawing.Point(261, 10);
            this.kbButtonControlUstawDomyslneB.MinimumSize = new System.Drawing.Size(245, 20);
            this.kbButtonControlUstawDomyslneB.Name = "kbButtonControlUstawDomyslneB";
            this.kbButtonControlUstawDomyslneB.Size = new System.Drawing.Size(245, 20);
            this.kbButtonControlUstawDomyslneB.TabIndex = 1;
            // 
            // kbComboControlTypBargrafu
            // 
            this.kbComboControlTypBargrafu.ControlHeight = 20;
            this.kbComboControlTypBargrafu.ControlWidth = 150;
            this.kbComboControlTypBargrafu.EditValue = null;
            this.kbComboControlTypBargrafu.LabelText = "Typ bargrafu:";
            this.kbComboControlTypBargrafu.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlTypBargrafu.MinimumSize = new System.Drawing.Size(228, 20);
            this.kbComboControlTypBargrafu.Name = "kbComboControlTypBargrafu";
            this.kbComboControlTypBargrafu.Size = new System.Drawing.Size(245, 20);
            this.kbComboControlTypBargrafu.TabIndex = 0;
            this.kbComboControlTypBargrafu.TextValue = "[EditValue is null]";
            // 
            // xtraTabPageWykresPomiarow
            // 
            this.xtraTabPageWykresPomiarow.Controls.Add(this.xtraScrollableControl4);
            this.xtraTabPageWykresPomiarow.Name = "xtraTabPageWykresPomiarow";
            this.xtraTabPageWykresPomiarow.Size = new System.Drawing.Size(900, 712);
            this.xtraTabPageWykresPomiarow.Text = "Wykres pomiarów";
            // 
            // xtraScrollableControl4
            // 
            this.xtraScrollableControl4.Controls.Add(this.kbPanelWykresPomiarow);
            this.xtraScrollableControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl4.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl4.Name = "xtraScrollableControl4";
            this.xtraScrollableControl4.Size = new System.Drawing.Size(900, 712);
            this.xtraScrollableControl4.TabIndex = 1;
            // 
            // kbPanelWykresPomiarow
            // 
            this.kbPanelWykresPomiarow.Controls.Add(this.kbCheckEditRozmiarWykresu5);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbCheckEditRozmiarWykresu4);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbCheckEditRozmiarWykresu3);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbCheckEditRozmiarWykresu2);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbCheckEditRozmiarWykresu1);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbButtonControlUstawDomyslneWP);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbComboControlKolorRamkiWP);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbComboControlKolorTlaWP);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbComboControlKolorSygnalizacjiProguMax2);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbComboControlKolorSygnalizacjiProguMin2);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbComboControlKolorSygnalizacjiProguMax);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbComboControlKolorSygnalizacjiProguMin);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbComboControlKolorSredniej);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbComboControlKolorPomiarow);
            this.kbPanelWykresPomiarow.Controls.Add(this.kbCheckEditWykresPomiarow);
            this.kbPanelWykresPomiarow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWykresPomiarow.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWykresPomiarow.Name = "kbPanelWykresPomiarow";
            this.kbPanelWykresPomiarow.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWykresPomiarow.Size = new System.Drawing.Size(900, 712);
            this.kbPanelWykresPomiarow.SpacingX = 6;
            this.kbPanelWykresPomiarow.SpacingY = 6;
            this.kbPanelWykresPomiarow.TabIndex = 0;
            // 
            // kbCheckEditRozmiarWykresu5
            // 
            this.kbCheckEditRozmiarWykresu5.Checked = false;
            this.kbCheckEditRozmiarWykresu5.ControlHeight = 20;
            this.kbCheckEditRozmiarWykresu5.ControlWidth = 150;
            this.kbCheckEditRozmiarWykresu5.LabelText = "Rozmiar wykresu 5:";
            this.kbCheckEditRozmiarWykresu5.Location = new System.Drawing.Point(10, 348);
            this.kbCheckEditRozmiarWykresu5.MinimumSize = new System.Drawing.Size(258, 20);
            this.kbCheckEditRozmiarWykresu5.Name = "kbCheckEditRozmiarWykresu5";
            this.kbCheckEditRozmiarWykresu5.Size = new System.Drawing.Size(311, 20);
            this.kbCheckEditRozmiarWykresu5.TabIndex = 14;
            // 
            // kbCheckEditRozmiarWykresu4
            // 
            this.kbCheckEditRozmiarWykresu4.Checked = false;
            this.kbCheckEditRozmiarWykresu4.ControlHeight = 20;
            this.kbCheckEditRozmiarWykresu4.ControlWidth = 150;
            this.kbCheckEditRozmiarWykresu4.LabelText = "Rozmiar wykresu 4:";
            this.kbCheckEditRozmiarWykresu4.Location = new System.Drawing.Point(10, 322);
            this.kbCheckEditRozmiarWykresu4.MinimumSize = new System.Drawing.Size(258, 20);
            this.kbCheckEditRozmiarWykresu4.Name = "kbCheckEditRozmiarWykresu4";
            this.kbCheckEditRozmiarWykresu4.Size = new System.Drawing.Size(311, 20);
            this.kbCheckEditRozmiarWykresu4.TabIndex = 13;
            // 
            // kbCheckEditRozmiarWykresu3
            // 
            this.kbCheckEditRozmiarWykresu3.Checked = false;
            this.kbCheckEditRozmiarWykresu3.ControlHeight = 20;
            this.kbCheckEditRozmiarWykresu3.ControlWidth = 150;
            this.kbCheckEditRozmiarWykresu3.LabelText = "Rozmiar wykresu 3:";
            this.kbCheckEditRozmiarWykresu3.Location = new System.Drawing.Point(10, 296);
            this.kbCheckEditRozmiarWykresu3.MinimumSize = new System.Drawing.Size(258, 20);
            this.kbCheckEditRozmiarWykresu3.Name = "kbCheckEditRozmiarWykresu3";
            this.kbCheckEditRozmiarWykresu3.Size = new System.Drawing.Size(311, 20);
            this.kbCheckEditRozmiarWykresu3.TabIndex = 12;
            // 
            // kbCheckEditRozmiarWykresu2
            // 
            this.kbCheckEditRozmiarWykresu2.Checked = false;
            this.kbCheckEditRozmiarWykresu2.ControlHeight = 20;
            this.kbCheckEditRozmiarWykresu2.ControlWidth = 150;
            this.kbCheckEditRozmiarWykresu2.LabelText = "Rozmiar wykresu 2:";
            this.kbCheckEditRozmiarWykresu2.Location = new System.Drawing.Point(10, 270);
            this.kbCheckEditRozmiarWykresu2.MinimumSize = new System.Drawing.Size(258, 20);
            this.kbCheckEditRozmiarWykresu2.Name = "kbCheckEditRozmiarWykresu2";
            this.kbCheckEditRozmiarWykresu2.Size = new System.Drawing.Size(311, 20);
            this.kbCheckEditRozmiarWykresu2.TabIndex = 11;
            // 
            // kbCheckEditRozmiarWykresu1
            // 
            this.kbCheckEditRozmiarWykresu1.Checked = false;
            this.kbCheckEditRozmiarWykresu1.ControlHeight = 20;
            this.kbCheckEditRozmiarWykresu1.ControlWidth = 150;
            this.kbCheckEditRozmiarWykresu1.LabelText = "Rozmiar wykresu 1:";
            this.kbCheckEditRozmiarWykresu1.Location = new System.Drawing.Point(10, 244);
            this.kbCheckEditRozmiarWykresu1.MinimumSize = new System.Drawing.Size(258, 20);
            this.kbCheckEditRozmiarWykresu1.Name = "kbCheckEditRozmiarWykresu1";
            this.kbCheckEditRozmiarWykresu1.Size = new System.Drawing.Size(311, 20);
            this.kbCheckEditRozmiarWykresu1.TabIndex = 10;
            // 
            // kbButtonControlUstawDomyslneWP
            // 
            this.kbButtonControlUstawDomyslneWP.ButtonText = "...";
            this.kbButtonControlUstawDomyslneWP.ControlHeight = 20;
            this.kbButtonControlUstawDomyslneWP.ControlWidth = 150;
            this.kbButtonControlUstawDomyslneWP.LabelText = "Ustaw domyślne:";
            this.kbButtonControlUstawDomyslneWP.Location = new System.Drawing.Point(10, 374);
            this.kbButtonControlUstawDomyslneWP.MinimumSize = new System.Drawing.Size(245, 20);
            this.kbButtonControlUstawDomyslneWP.Name = "kbButtonControlUstawDomyslneWP";
            this.kbButtonControlUstawDomyslneWP.Size = new System.Drawing.Size(311, 20);
            this.kbButtonControlUstawDomyslneWP.TabIndex = 15;
            // 
            // kbComboControlKolorRamkiWP
            // 
            this.kbComboControlKolorRamkiWP.ControlHeight = 20;
            this.kbComboControlKolorRamkiWP.ControlWidth = 150;
            this.kbComboControlKolorRamkiWP.EditValue = null;
            this.kbComboControlKolorRamkiWP.LabelText = "Kolor ramki:";
            this.kbComboControlKolorRamkiWP.Location = new System.Drawing.Point(10, 218);
            this.kbComboControlKolorRamkiWP.MinimumSize = new System.Drawing.Size(220, 20);
            this.kbComboControlKolorRamkiWP.Name = "kbComboControlKolorRamkiWP";
            this.kbComboControlKolorRamkiWP.Size = new System.Drawing.Size(311, 20);
            this.kbComboControlKolorRamkiWP.TabIndex = 8;
            this.kbComboControlKolorRamkiWP.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorTlaWP
            // 
            this.kbComboControlKolorTlaWP.ControlHeight = 20;
            this.kbComboControlKolorTlaWP.ControlWidth = 150;
            this.kbComboControlKolorTlaWP.EditValue = null;
            this.kbComboControlKolorTlaWP.LabelText = "Kolor tła:";
            this.kbComboControlKolorTlaWP.Location = new System.Drawing.Point(10, 192);
            this.kbComboControlKolorTlaWP.MinimumSize = new System.Drawing.Size(205, 20);
            this.kbComboControlKolorTlaWP.Name = "kbComboControlKolorTlaWP";
            this.kbComboControlKolorTlaWP.Size = new System.Drawing.Size(311, 20);
            this.kbComboControlKolorTlaWP.TabIndex = 7;
            this.kbComboControlKolorTlaWP.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorSygnalizacjiProguMax2
            // 
            this.kbComboControlKolorSygnalizacjiProguMax2.ControlHeight = 20;
            this.kbComboControlKolorSygnalizacjiProguMax2.ControlWidth = 150;
            this.kbComboControlKolorSygnalizacjiProguMax2.EditValue = null;
            this.kbComboControlKolorSygnalizacjiProguMax2.LabelText = "Kolor sygnalizacji progu Max2:";
            this.kbComboControlKolorSygnalizacjiProguMax2.Location = new System.Drawing.Point(10, 166);
            this.kbComboControlKolorSygnalizacjiProguMax2.MinimumSize = new System.Drawing.Size(311, 20);
            this.kbComboControlKolorSygnalizacjiProguMax2.Name = "kbComboControlKolorSygnalizacjiProguMax2";
            this.kbComboControlKolorSygnalizacjiProguMax2.Size = new System.Drawing.Size(311, 20);
            this.kbComboControlKolorSygnalizacjiProguMax2.TabIndex = 6;
            this.kbComboControlKolorSygnalizacjiProguMax2.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorSygnalizacjiProguMin2
            // 
            this.kbComboControlKolorSygnalizacjiProguMin2.ControlHeight = 20;
            this.kbComboControlKolorSygnalizacjiProguMin2.ControlWidth = 150;
            this.kbComboControlKolorSygnalizacjiProguMin2.EditValue = null;
            this.kbComboControlKolorSygnalizacjiProguMin2.LabelText = "Kolor sygnalizacji progu Min2:";
            this.kbComboControlKolorSygnalizacjiProguMin2.Location = new System.Drawing.Point(10, 140);
            this.kbComboControlKolorSygnalizacjiProguMin2.MinimumSize = new System.Drawing.Size(309, 20);
            this.kbComboControlKolorSygnalizacjiProguMin2.Name = "kbComboControlKolorSygnalizacjiProguMin2";
            this.kbComboControlKolorSygnalizacjiProguMin2.Size = new System.Drawing.Size(311, 20);
            this.kbComboControlKolorSygnalizacjiProguMin2.TabIndex = 5;
            this.kbComboControlKolorSygnalizacjiProguMin2.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorSygnalizacjiProguMax
            // 
            this.kbComboControlKolorSygnalizacjiProguMax.ControlHeight = 20;
            this.kbComboControlKolorSygnalizacjiProguMax.ControlWidth = 150;
            this.kbComboControlKolorSygnalizacjiProguMax.EditValue = null;
            this.kbComboControlKolorSygnalizacjiProguMax.LabelText = "Kolor sygnalizacji progu Max:";
            this.kbComboControlKolorSygnalizacjiProguMax.Location = new System.Drawing.Point(10, 114);
            this.kbComboControlKolorSygnalizacjiProguMax.MinimumSize = new System.Drawing.Size(305, 20);
            this.kbComboControlKolorSygnalizacjiProguMax.Name = "kbComboControlKolorSygnalizacjiProguMax";
            this.kbComboControlKolorSygnalizacjiProguMax.Size = new System.Drawing.Size(311, 20);
            this.kbComboControlKolorSygnalizacjiProguMax.TabIndex = 4;
            this.kbComboControlKolorSygnalizacjiProguMax.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorSygnalizacjiProguMin
            // 
            this.kbComboControlKolorSygnalizacjiProguMin.ControlHeight = 20;
            this.kbComboControlKolorSygnalizacjiProguMin.ControlWidth = 150;
            this.kbComboControlKolorSygnalizacjiProguMin.EditValue = null;
            this.kbComboControlKolorSygnalizacjiProguMin.LabelText = "Kolor sygnalizacji progu Min:";
            this.kbComboControlKolorSygnalizacjiProguMin.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlKolorSygnalizacjiProguMin.MinimumSize = new System.Drawing.Size(303, 20);
            this.kbComboControlKolorSygnalizacjiProguMin.Name = "kbComboControlKolorSygnalizacjiProguMin";
            this.kbComboControlKolorSygnalizacjiProguMin.Size = new System.Drawing.Size(311, 20);
            this.kbComboControlKolorSygnalizacjiProguMin.TabIndex = 3;
            this.kbComboControlKolorSygnalizacjiProguMin.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorSredniej
            // 
            this.kbComboControlKolorSredniej.ControlHeight = 20;
            this.kbComboControlKolorSredniej.ControlWidth = 150;
            this.kbComboControlKolorSredniej.EditValue = null;
            this.kbComboControlKolorSredniej.LabelText = "Kolor średniej:";
            this.kbComboControlKolorSredniej.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlKolorSredniej.MinimumSize = new System.Drawing.Size(232, 20);
            this.kbComboControlKolorSredniej.Name = "kbComboControlKolorSredniej";
            this.kbComboControlKolorSredniej.Size = new System.Drawing.Size(311, 20);
            this.kbComboControlKolorSredniej.TabIndex = 2;
            this.kbComboControlKolorSredniej.TextValue = "[EditValue is null]";
            // 
            // kbComboControlKolorPomiarow
            // 
            this.kbComboControlKolorPomiarow.ControlHeight = 20;
            this.kbComboControlKolorPomiarow.ControlWidth = 150;
            this.kbComboControlKolorPomiarow.EditValue = null;
            this.kbComboControlKolorPomiarow.LabelText = "Kolor pomiarów:";
            this.kbComboControlKolorPomiarow.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlKolorPomiarow.MinimumSize = new System.Drawing.Size(241, 20);
            this.kbComboControlKolorPomiarow.Name = "kbComboControlKolorPomiarow";
            this.kbComboControlKolorPomiarow.Size = new System.Drawing.Size(311, 20);
            this.kbComboControlKolorPomiarow.TabIndex = 1;
            this.kbComboControlKolorPomiarow.TextValue = "[EditValue is null]";
            // 
            // kbCheckEditWykresPomiarow
            // 
            this.kbCheckEditWykresPomiarow.Checked = false;
            this.kbCheckEditWykresPomiarow.ControlHeight = 20;
            this.kbCheckEditWykresPomiarow.ControlWidth = 150;
            this.kbCheckEditWykresPomiarow.LabelText = "Wykres pomiarów:";
            this.kbCheckEditWykresPomiarow.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditWykresPomiarow.MinimumSize = new System.Drawing.Size(252, 20);
            this.kbCheckEditWykresPomiarow.Name = "kbCheckEditWykresPomiarow";
            this.kbCheckEditWykresPomiarow.Size = new System.Drawing.Size(311, 20);
            this.kbCheckEditWykresPomiarow.TabIndex = 0;
            // 
            // PUEHY_Wyswietlacz
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "PUEHY_Wyswietlacz";
            this.Size = new System.Drawing.Size(902, 739);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageElementyEkranu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlModPracEE)).EndInit();
            this.groupControlModPracEE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlElementyEkranu)).EndInit();
            this.xtraTabControlElementyEkranu.ResumeLayout(false);
            this.xtraTabPageWazenieEE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlElementyEkranuMod)).EndInit();
            this.panelControlElementyEkranuMod.ResumeLayout(false);
            this.kbPanelWEE2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWEE4)).EndInit();
            this.groupControlWEE4.ResumeLayout(false);
            this.kbPanelWE4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWEE2)).EndInit();
            this.groupControlWEE2.ResumeLayout(false);
            this.kbPanelWE2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWEE3)).EndInit();
            this.groupControlWEE3.ResumeLayout(false);
            this.kbPanelWE3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWEE1)).EndInit();
            this.groupControlWEE1.ResumeLayout(false);
            this.kbPanelWE1.ResumeLayout(false);
            this.kbPanelWEE.ResumeLayout(false);
            this.xtraTabPageInformacjeTekstowe.ResumeLayout(false);
            this.xtraScrollableControlIT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlModPracyIT)).EndInit();
            this.groupControlModPracyIT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlInformacjeTekstowe)).EndInit();
            this.xtraTabControlInformacjeTekstowe.ResumeLayout(false);
            this.xtraTabPageWazenieIT.ResumeLayout(false);
            this.kbPanelWazenieIT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSpaceIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCzcionka)).EndInit();
            this.groupControlCzcionka.ResumeLayout(false);
            this.kbPanelCzcionka.ResumeLayout(false);
            this.kbPanelDomyslneCzcionka.ResumeLayout(false);
            this.xtraTabPageFunkcjePrzyciskow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlModPracyFP)).EndInit();
            this.groupControlModPracyFP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFunkcjePrzyciskow)).EndInit();
            this.xtraTabControlFunkcjePrzyciskow.ResumeLayout(false);
            this.xtraTabPageWazenie.ResumeLayout(false);
            this.kbPanelPrzyciskiHYFP.ResumeLayout(false);
            this.kbPanelPUE71Przyciski.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFunkcjePrzyciskowEkranu)).EndInit();
            this.xtraTabControlFunkcjePrzyciskowEkranu.ResumeLayout(false);
            this.xtraTabPageFPE1.ResumeLayout(false);
            this.kbPanelHYFPE1.ResumeLayout(false);
            this.xtraTabPageFPE2.ResumeLayout(false);
            this.kbPanelFPE2.ResumeLayout(false);
            this.xtraTabPageFPE3.ResumeLayout(false);
            this.kbPanelFPE3.ResumeLayout(false);
            this.xtraTabPageFPE4.ResumeLayout(false);
            this.kbPanelFPE4.ResumeLayout(false);
            this.xtraTabPageKtp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFunkcjePrzyciskowKtp)).EndInit();
            this.xtraTabControlFunkcjePrzyciskowKtp.ResumeLayout(false);
            this.xtraTabPageSqc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFunkcjePrzyciskowSqc)).EndInit();
            this.xtraTabControlFunkcjePrzyciskowSqc.ResumeLayout(false);
            this.xtraTabPageBargraf.ResumeLayout(false);
            this.xtraScrollableControlBargraf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlBargraf)).EndInit();
            this.xtraTabControlBargraf.ResumeLayout(false);
            this.xtraTabPage24.ResumeLayout(false);
            this.kbPanelSzybkieWazenie.ResumeLayout(false);
            this.xtraTabPage25.ResumeLayout(false);
            this.kbPanelSygnalizacjaProgowDowazania.ResumeLayout(false);
            this.xtraTabPage26.ResumeLayout(false);
            this.kbPanelLiniowy.ResumeLayout(false);
            this.xtraTabPageObszarRoboczyB.ResumeLayout(false);
            this.kbPanelObszarRoboczyB.ResumeLayout(false);
            this.kbPanelBargraf.ResumeLayout(false);
            this.xtraTabPageWykresPomiarow.ResumeLayout(false);
            this.xtraScrollableControl4.ResumeLayout(false);
            this.kbPanelWykresPomiarow.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
