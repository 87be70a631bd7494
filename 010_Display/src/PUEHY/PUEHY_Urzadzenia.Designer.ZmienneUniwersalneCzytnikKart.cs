/*
 * Sets the position, size, label and "---" placeholder of settings controls on several device
 * tabs, and nests each control in its panel.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using Display.Properties;
using MiroVex;
using Rendatro.Devices;
using Rendatro.Pue7;
using KBStreaming;

namespace Display.PUEHY
{
    public partial class PUEHY_Urzadzenia : PUEHY.PUEHY_BasicPanel {
        #region Code verbatim from designer file
        /// <summary>
        /// Stacked rows step 26 pixels down (20 height plus SpacingY 6): 10, 36, 62, 88, 114.
        /// </summary>
        private void InitializeComponentPart4() {
            this.kbTextControlZnacznikKoncaRSkladnikKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaRSkladnikKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaRSkladnikKK.Name = "kbTextControlZnacznikKoncaRSkladnikKK";
            this.kbTextControlZnacznikKoncaRSkladnikKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaRSkladnikKK.TabIndex = 10;
            this.kbTextControlZnacznikKoncaRSkladnikKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuRSkladnikKK
            // 
            this.kbTextControlZnacznikPoczatkuRSkladnikKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuRSkladnikKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuRSkladnikKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuRSkladnikKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuRSkladnikKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuRSkladnikKK.Name = "kbTextControlZnacznikPoczatkuRSkladnikKK";
            this.kbTextControlZnacznikPoczatkuRSkladnikKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuRSkladnikKK.TabIndex = 9;
            this.kbTextControlZnacznikPoczatkuRSkladnikKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduRSkladnikKK
            // 
            this.kbTextControlDlugoscKoduRSkladnikKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduRSkladnikKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduRSkladnikKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduRSkladnikKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduRSkladnikKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduRSkladnikKK.Name = "kbTextControlDlugoscKoduRSkladnikKK";
            this.kbTextControlDlugoscKoduRSkladnikKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduRSkladnikKK.TabIndex = 8;
            this.kbTextControlDlugoscKoduRSkladnikKK.TextValue = "---";
            // 
            // kbTextControlOffsetRSkladnikKK
            // 
            this.kbTextControlOffsetRSkladnikKK.ControlHeight = 20;
            this.kbTextControlOffsetRSkladnikKK.ControlWidth = 150;
            this.kbTextControlOffsetRSkladnikKK.LabelText = "Offset:";
            this.kbTextControlOffsetRSkladnikKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetRSkladnikKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetRSkladnikKK.Name = "kbTextControlOffsetRSkladnikKK";
            this.kbTextControlOffsetRSkladnikKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetRSkladnikKK.TabIndex = 7;
            this.kbTextControlOffsetRSkladnikKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieRSkladnikKK
            // 
            this.kbComboControlFiltrowanieRSkladnikKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieRSkladnikKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieRSkladnikKK.EditValue = null;
            this.kbComboControlFiltrowanieRSkladnikKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieRSkladnikKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieRSkladnikKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieRSkladnikKK.Name = "kbComboControlFiltrowanieRSkladnikKK";
            this.kbComboControlFiltrowanieRSkladnikKK.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieRSkladnikKK.TabIndex = 6;
            this.kbComboControlFiltrowanieRSkladnikKK.TextValue = "---";
            // 
            // kbTextControlZnacznikKoncaRecepturaKK
            // 
            this.kbTextControlZnacznikKoncaRecepturaKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaRecepturaKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaRecepturaKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaRecepturaKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaRecepturaKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaRecepturaKK.Name = "kbTextControlZnacznikKoncaRecepturaKK";
            this.kbTextControlZnacznikKoncaRecepturaKK.Size = new System.Drawing.Size(290, 20);
            this.kbTextControlZnacznikKoncaRecepturaKK.TabIndex = 9;
            this.kbTextControlZnacznikKoncaRecepturaKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuRecepturaKK
            // 
            this.kbTextControlZnacznikPoczatkuRecepturaKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuRecepturaKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuRecepturaKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuRecepturaKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuRecepturaKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuRecepturaKK.Name = "kbTextControlZnacznikPoczatkuRecepturaKK";
            this.kbTextControlZnacznikPoczatkuRecepturaKK.Size = new System.Drawing.Size(290, 20);
            this.kbTextControlZnacznikPoczatkuRecepturaKK.TabIndex = 8;
            this.kbTextControlZnacznikPoczatkuRecepturaKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduRecepturaKK
            // 
            this.kbTextControlDlugoscKoduRecepturaKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduRecepturaKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduRecepturaKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduRecepturaKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduRecepturaKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduRecepturaKK.Name = "kbTextControlDlugoscKoduRecepturaKK";
            this.kbTextControlDlugoscKoduRecepturaKK.Size = new System.Drawing.Size(290, 20);
            this.kbTextControlDlugoscKoduRecepturaKK.TabIndex = 7;
            this.kbTextControlDlugoscKoduRecepturaKK.TextValue = "---";
            // 
            // kbTextControlOffsetRecepturaKK
            // 
            this.kbTextControlOffsetRecepturaKK.ControlHeight = 20;
            this.kbTextControlOffsetRecepturaKK.ControlWidth = 150;
            this.kbTextControlOffsetRecepturaKK.LabelText = "Offset:";
            this.kbTextControlOffsetRecepturaKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetRecepturaKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetRecepturaKK.Name = "kbTextControlOffsetRecepturaKK";
            this.kbTextControlOffsetRecepturaKK.Size = new System.Drawing.Size(290, 20);
            this.kbTextControlOffsetRecepturaKK.TabIndex = 6;
            this.kbTextControlOffsetRecepturaKK.TextValue = "---";
            // 
            // kbComboControlFiltrowanieRecepturaKK
            // 
            this.kbComboControlFiltrowanieRecepturaKK.ControlHeight = 20;
            this.kbComboControlFiltrowanieRecepturaKK.ControlWidth = 150;
            this.kbComboControlFiltrowanieRecepturaKK.EditValue = null;
            this.kbComboControlFiltrowanieRecepturaKK.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieRecepturaKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieRecepturaKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieRecepturaKK.Name = "kbComboControlFiltrowanieRecepturaKK";
            this.kbComboControlFiltrowanieRecepturaKK.Size = new System.Drawing.Size(290, 20);
            this.kbComboControlFiltrowanieRecepturaKK.TabIndex = 5;
            this.kbComboControlFiltrowanieRecepturaKK.TextValue = "---";
            // 
            // xtraTabPage21
            // 
            this.xtraTabPage21.Controls.Add(this.kbPanelZmienneUniwersalneKK);
            this.xtraTabPage21.Name = "xtraTabPage21";
            this.xtraTabPage21.Size = new System.Drawing.Size(907, 2721);
            this.xtraTabPage21.Text = "Zmienne uniwersalne";
            // 
            // kbPanelZmienneUniwersalneKK
            // 
            this.kbPanelZmienneUniwersalneKK.Controls.Add(this.groupControlZmU1);
            this.kbPanelZmienneUniwersalneKK.Controls.Add(this.groupControlZmU2);
            this.kbPanelZmienneUniwersalneKK.Controls.Add(this.groupControlZmU3);
            this.kbPanelZmienneUniwersalneKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelZmienneUniwersalneKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelZmienneUniwersalneKK.Name = "kbPanelZmienneUniwersalneKK";
            this.kbPanelZmienneUniwersalneKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelZmienneUniwersalneKK.Size = new System.Drawing.Size(907, 2721);
            this.kbPanelZmienneUniwersalneKK.SpacingX = 6;
            this.kbPanelZmienneUniwersalneKK.SpacingY = 6;
            this.kbPanelZmienneUniwersalneKK.TabIndex = 0;
            // 
            // groupControlZmU1
            // 
            this.groupControlZmU1.Controls.Add(this.kbPanelZmU1);
            this.groupControlZmU1.Location = new System.Drawing.Point(10, 10);
            this.groupControlZmU1.MinimumSize = new System.Drawing.Size(290, 0);
            this.groupControlZmU1.Name = "groupControlZmU1";
            this.groupControlZmU1.Size = new System.Drawing.Size(290, 171);
            this.groupControlZmU1.TabIndex = 1;
            this.groupControlZmU1.Text = "Zmienna Uniwersalna 1";
            // 
            // kbPanelZmU1
            // 
            this.kbPanelZmU1.Controls.Add(this.kbTextControlZnacznikKoncaZmU1);
            this.kbPanelZmU1.Controls.Add(this.kbTextControlZnacznikPoczatkuZmU1);
            this.kbPanelZmU1.Controls.Add(this.kbTextControlDlugoscKoduZmU1);
            this.kbPanelZmU1.Controls.Add(this.kbTextControlOffsetZmU1);
            this.kbPanelZmU1.Controls.Add(this.kbComboControlFiltrowanieZmU1);
            this.kbPanelZmU1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelZmU1.Location = new System.Drawing.Point(2, 21);
            this.kbPanelZmU1.Name = "kbPanelZmU1";
            this.kbPanelZmU1.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelZmU1.Size = new System.Drawing.Size(286, 148);
            this.kbPanelZmU1.SpacingX = 6;
            this.kbPanelZmU1.SpacingY = 6;
            this.kbPanelZmU1.TabIndex = 0;
            // 
            // kbTextControlZnacznikKoncaZmU1
            // 
            this.kbTextControlZnacznikKoncaZmU1.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaZmU1.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaZmU1.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaZmU1.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaZmU1.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaZmU1.Name = "kbTextControlZnacznikKoncaZmU1";
            this.kbTextControlZnacznikKoncaZmU1.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaZmU1.TabIndex = 10;
            this.kbTextControlZnacznikKoncaZmU1.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuZmU1
            // 
            this.kbTextControlZnacznikPoczatkuZmU1.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuZmU1.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuZmU1.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuZmU1.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuZmU1.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU1.Name = "kbTextControlZnacznikPoczatkuZmU1";
            this.kbTextControlZnacznikPoczatkuZmU1.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU1.TabIndex = 9;
            this.kbTextControlZnacznikPoczatkuZmU1.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduZmU1
            // 
            this.kbTextControlDlugoscKoduZmU1.ControlHeight = 20;
            this.kbTextControlDlugoscKoduZmU1.ControlWidth = 150;
            this.kbTextControlDlugoscKoduZmU1.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduZmU1.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduZmU1.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduZmU1.Name = "kbTextControlDlugoscKoduZmU1";
            this.kbTextControlDlugoscKoduZmU1.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduZmU1.TabIndex = 8;
            this.kbTextControlDlugoscKoduZmU1.TextValue = "---";
            // 
            // kbTextControlOffsetZmU1
            // 
            this.kbTextControlOffsetZmU1.ControlHeight = 20;
            this.kbTextControlOffsetZmU1.ControlWidth = 150;
            this.kbTextControlOffsetZmU1.LabelText = "Offset:";
            this.kbTextControlOffsetZmU1.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetZmU1.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetZmU1.Name = "kbTextControlOffsetZmU1";
            this.kbTextControlOffsetZmU1.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetZmU1.TabIndex = 7;
            this.kbTextControlOffsetZmU1.TextValue = "---";
            // 
            // kbComboControlFiltrowanieZmU1
            // 
            this.kbComboControlFiltrowanieZmU1.ControlHeight = 20;
            this.kbComboControlFiltrowanieZmU1.ControlWidth = 150;
            this.kbComboControlFiltrowanieZmU1.EditValue = null;
            this.kbComboControlFiltrowanieZmU1.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieZmU1.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieZmU1.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieZmU1.Name = "kbComboControlFiltrowanieZmU1";
            this.kbComboControlFiltrowanieZmU1.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieZmU1.TabIndex = 6;
            this.kbComboControlFiltrowanieZmU1.TextValue = "---";
            // 
            // groupControlZmU2
            // 
            this.groupControlZmU2.Controls.Add(this.kbPanelZmU2);
            this.groupControlZmU2.Location = new System.Drawing.Point(10, 187);
            this.groupControlZmU2.MinimumSize = new System.Drawing.Size(290, 0);
            this.groupControlZmU2.Name = "groupControlZmU2";
            this.groupControlZmU2.Size = new System.Drawing.Size(290, 171);
            this.groupControlZmU2.TabIndex = 2;
            this.groupControlZmU2.Text = "Zmienna Uniwersalna 2";
            // 
            // kbPanelZmU2
            // 
            this.kbPanelZmU2.Controls.Add(this.kbTextControlZnacznikKoncaZmU2);
            this.kbPanelZmU2.Controls.Add(this.kbTextControlZnacznikPoczatkuZmU2);
            this.kbPanelZmU2.Controls.Add(this.kbTextControlDlugoscKoduZmU2);
            this.kbPanelZmU2.Controls.Add(this.kbTextControlOffsetZmU2);
            this.kbPanelZmU2.Controls.Add(this.kbComboControlFiltrowanieZmU2);
            this.kbPanelZmU2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelZmU2.Location = new System.Drawing.Point(2, 21);
            this.kbPanelZmU2.Name = "kbPanelZmU2";
            this.kbPanelZmU2.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelZmU2.Size = new System.Drawing.Size(286, 148);
            this.kbPanelZmU2.SpacingX = 6;
            this.kbPanelZmU2.SpacingY = 6;
            this.kbPanelZmU2.TabIndex = 0;
            // 
            // kbTextControlZnacznikKoncaZmU2
            // 
            this.kbTextControlZnacznikKoncaZmU2.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaZmU2.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaZmU2.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaZmU2.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaZmU2.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaZmU2.Name = "kbTextControlZnacznikKoncaZmU2";
            this.kbTextControlZnacznikKoncaZmU2.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaZmU2.TabIndex = 10;
            this.kbTextControlZnacznikKoncaZmU2.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuZmU2
            // 
            this.kbTextControlZnacznikPoczatkuZmU2.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuZmU2.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuZmU2.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuZmU2.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuZmU2.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU2.Name = "kbTextControlZnacznikPoczatkuZmU2";
            this.kbTextControlZnacznikPoczatkuZmU2.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU2.TabIndex = 9;
            this.kbTextControlZnacznikPoczatkuZmU2.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduZmU2
            // 
            this.kbTextControlDlugoscKoduZmU2.ControlHeight = 20;
            this.kbTextControlDlugoscKoduZmU2.ControlWidth = 150;
            this.kbTextControlDlugoscKoduZmU2.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduZmU2.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduZmU2.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduZmU2.Name = "kbTextControlDlugoscKoduZmU2";
            this.kbTextControlDlugoscKoduZmU2.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduZmU2.TabIndex = 8;
            this.kbTextControlDlugoscKoduZmU2.TextValue = "---";
            // 
            // kbTextControlOffsetZmU2
            // 
            this.kbTextControlOffsetZmU2.ControlHeight = 20;
            this.kbTextControlOffsetZmU2.ControlWidth = 150;
            this.kbTextControlOffsetZmU2.LabelText = "Offset:";
            this.kbTextControlOffsetZmU2.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetZmU2.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetZmU2.Name = "kbTextControlOffsetZmU2";
            this.kbTextControlOffsetZmU2.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetZmU2.TabIndex = 7;
            this.kbTextControlOffsetZmU2.TextValue = "---";
            // 
            // kbComboControlFiltrowanieZmU2
            // 
            this.kbComboControlFiltrowanieZmU2.ControlHeight = 20;
            this.kbComboControlFiltrowanieZmU2.ControlWidth = 150;
            this.kbComboControlFiltrowanieZmU2.EditValue = null;
            this.kbComboControlFiltrowanieZmU2.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieZmU2.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieZmU2.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieZmU2.Name = "kbComboControlFiltrowanieZmU2";
            this.kbComboControlFiltrowanieZmU2.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieZmU2.TabIndex = 6;
            this.kbComboControlFiltrowanieZmU2.TextValue = "---";
            // 
            // groupControlZmU3
            // 
            this.groupControlZmU3.Controls.Add(this.kbPanelZmU3);
            this.groupControlZmU3.Location = new System.Drawing.Point(10, 364);
            this.groupControlZmU3.MinimumSize = new System.Drawing.Size(290, 0);
            this.groupControlZmU3.Name = "groupControlZmU3";
            this.groupControlZmU3.Size = new System.Drawing.Size(290, 171);
            this.groupControlZmU3.TabIndex = 3;
            this.groupControlZmU3.Text = "Zmienna Uniwersalna 3";
            // 
            // kbPanelZmU3
            // 
            this.kbPanelZmU3.Controls.Add(this.kbTextControlZnacznikKoncaZmU3);
            this.kbPanelZmU3.Controls.Add(this.kbTextControlZnacznikPoczatkuZmU3);
            this.kbPanelZmU3.Controls.Add(this.kbTextControlDlugoscKoduZmU3);
            this.kbPanelZmU3.Controls.Add(this.kbTextControlOffsetZmU3);
            this.kbPanelZmU3.Controls.Add(this.kbComboControlFiltrowanieZmU3);
            this.kbPanelZmU3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelZmU3.Location = new System.Drawing.Point(2, 21);
            this.kbPanelZmU3.Name = "kbPanelZmU3";
            this.kbPanelZmU3.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelZmU3.Size = new System.Drawing.Size(286, 148);
            this.kbPanelZmU3.SpacingX = 6;
            this.kbPanelZmU3.SpacingY = 6;
            this.kbPanelZmU3.TabIndex = 0;
            // 
            // kbTextControlZnacznikKoncaZmU3
            // 
            this.kbTextControlZnacznikKoncaZmU3.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaZmU3.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaZmU3.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaZmU3.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaZmU3.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaZmU3.Name = "kbTextControlZnacznikKoncaZmU3";
            this.kbTextControlZnacznikKoncaZmU3.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaZmU3.TabIndex = 10;
            this.kbTextControlZnacznikKoncaZmU3.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuZmU3
            // 
            this.kbTextControlZnacznikPoczatkuZmU3.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuZmU3.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuZmU3.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuZmU3.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuZmU3.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU3.Name = "kbTextControlZnacznikPoczatkuZmU3";
            this.kbTextControlZnacznikPoczatkuZmU3.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuZmU3.TabIndex = 9;
            this.kbTextControlZnacznikPoczatkuZmU3.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduZmU3
            // 
            this.kbTextControlDlugoscKoduZmU3.ControlHeight = 20;
            this.kbTextControlDlugoscKoduZmU3.ControlWidth = 150;
            this.kbTextControlDlugoscKoduZmU3.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduZmU3.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduZmU3.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduZmU3.Name = "kbTextControlDlugoscKoduZmU3";
            this.kbTextControlDlugoscKoduZmU3.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduZmU3.TabIndex = 8;
            this.kbTextControlDlugoscKoduZmU3.TextValue = "---";
            // 
            // kbTextControlOffsetZmU3
            // 
            this.kbTextControlOffsetZmU3.ControlHeight = 20;
            this.kbTextControlOffsetZmU3.ControlWidth = 150;
            this.kbTextControlOffsetZmU3.LabelText = "Offset:";
            this.kbTextControlOffsetZmU3.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetZmU3.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetZmU3.Name = "kbTextControlOffsetZmU3";
            this.kbTextControlOffsetZmU3.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetZmU3.TabIndex = 7;
            this.kbTextControlOffsetZmU3.TextValue = "---";
            // 
            // kbComboControlFiltrowanieZmU3
            // 
            this.kbComboControlFiltrowanieZmU3.ControlHeight = 20;
            this.kbComboControlFiltrowanieZmU3.ControlWidth = 150;
            this.kbComboControlFiltrowanieZmU3.EditValue = null;
            this.kbComboControlFiltrowanieZmU3.LabelText = "Filtrowanie:";
            this.kbComboControlFiltrowanieZmU3.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlFiltrowanieZmU3.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbComboControlFiltrowanieZmU3.Name = "kbComboControlFiltrowanieZmU3";
            this.kbComboControlFiltrowanieZmU3.Size = new System.Drawing.Size(254, 20);
            this.kbComboControlFiltrowanieZmU3.TabIndex = 6;
            this.kbComboControlFiltrowanieZmU3.TextValue = "---";
            // 
            // xtraTabPage22
            // 
            this.xtraTabPage22.Controls.Add(this.kbPanelNumerSeriiKK);
            this.xtraTabPage22.Name = "xtraTabPage22";
            this.xtraTabPage22.Size = new System.Drawing.Size(911, 2722);
            this.xtraTabPage22.Text = "Numer serii";
            // 
            // kbPanelNumerSeriiKK
            // 
            this.kbPanelNumerSeriiKK.Controls.Add(this.kbTextControlZnacznikKoncaNSeriiKK);
            this.kbPanelNumerSeriiKK.Controls.Add(this.kbTextControlZnacznikPoczatkuNSeriiKK);
            this.kbPanelNumerSeriiKK.Controls.Add(this.kbTextControlDlugoscKoduNSeriiKK);
            this.kbPanelNumerSeriiKK.Controls.Add(this.kbTextControlOffsetNSeriiKK);
            this.kbPanelNumerSeriiKK.Controls.Add(this.kbCheckEditFiltrowanieNSeriiKK);
            this.kbPanelNumerSeriiKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelNumerSeriiKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelNumerSeriiKK.Name = "kbPanelNumerSeriiKK";
            this.kbPanelNumerSeriiKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelNumerSeriiKK.Size = new System.Drawing.Size(911, 2722);
            this.kbPanelNumerSeriiKK.SpacingX = 6;
            this.kbPanelNumerSeriiKK.SpacingY = 6;
            this.kbPanelNumerSeriiKK.TabIndex = 1;
            // 
            // kbTextControlZnacznikKoncaNSeriiKK
            // 
            this.kbTextControlZnacznikKoncaNSeriiKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaNSeriiKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaNSeriiKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaNSeriiKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaNSeriiKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaNSeriiKK.Name = "kbTextControlZnacznikKoncaNSeriiKK";
            this.kbTextControlZnacznikKoncaNSeriiKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaNSeriiKK.TabIndex = 13;
            this.kbTextControlZnacznikKoncaNSeriiKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuNSeriiKK
            // 
            this.kbTextControlZnacznikPoczatkuNSeriiKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuNSeriiKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuNSeriiKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuNSeriiKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuNSeriiKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuNSeriiKK.Name = "kbTextControlZnacznikPoczatkuNSeriiKK";
            this.kbTextControlZnacznikPoczatkuNSeriiKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuNSeriiKK.TabIndex = 12;
            this.kbTextControlZnacznikPoczatkuNSeriiKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduNSeriiKK
            // 
            this.kbTextControlDlugoscKoduNSeriiKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduNSeriiKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduNSeriiKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduNSeriiKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduNSeriiKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduNSeriiKK.Name = "kbTextControlDlugoscKoduNSeriiKK";
            this.kbTextControlDlugoscKoduNSeriiKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduNSeriiKK.TabIndex = 11;
            this.kbTextControlDlugoscKoduNSeriiKK.TextValue = "---";
            // 
            // kbTextControlOffsetNSeriiKK
            // 
            this.kbTextControlOffsetNSeriiKK.ControlHeight = 20;
            this.kbTextControlOffsetNSeriiKK.ControlWidth = 150;
            this.kbTextControlOffsetNSeriiKK.LabelText = "Offset:";
            this.kbTextControlOffsetNSeriiKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetNSeriiKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetNSeriiKK.Name = "kbTextControlOffsetNSeriiKK";
            this.kbTextControlOffsetNSeriiKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetNSeriiKK.TabIndex = 10;
            this.kbTextControlOffsetNSeriiKK.TextValue = "---";
            // 
            // kbCheckEditFiltrowanieNSeriiKK
            // 
            this.kbCheckEditFiltrowanieNSeriiKK.Checked = false;
            this.kbCheckEditFiltrowanieNSeriiKK.ControlHeight = 20;
            this.kbCheckEditFiltrowanieNSeriiKK.ControlWidth = 150;
            this.kbCheckEditFiltrowanieNSeriiKK.LabelText = "Filtrowanie:";
            this.kbCheckEditFiltrowanieNSeriiKK.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditFiltrowanieNSeriiKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbCheckEditFiltrowanieNSeriiKK.Name = "kbCheckEditFiltrowanieNSeriiKK";
            this.kbCheckEditFiltrowanieNSeriiKK.Size = new System.Drawing.Size(254, 20);
            this.kbCheckEditFiltrowanieNSeriiKK.TabIndex = 0;
            // 
            // xtraTabPage23
            // 
            this.xtraTabPage23.Controls.Add(this.kbPanelNumerPartiiKK);
            this.xtraTabPage23.Name = "xtraTabPage23";
            this.xtraTabPage23.Size = new System.Drawing.Size(911, 2722);
            this.xtraTabPage23.Text = "Numer partii";
            // 
            // kbPanelNumerPartiiKK
            // 
            this.kbPanelNumerPartiiKK.Controls.Add(this.kbTextControlZnacznikKoncaNPartiiKK);
            this.kbPanelNumerPartiiKK.Controls.Add(this.kbTextControlZnacznikPoczatkuNPartiiKK);
            this.kbPanelNumerPartiiKK.Controls.Add(this.kbTextControlDlugoscKoduNPartiiKK);
            this.kbPanelNumerPartiiKK.Controls.Add(this.kbTextControlOffsetNPartiiKK);
            this.kbPanelNumerPartiiKK.Controls.Add(this.kbCheckEditFiltrowanieNPartiiKK);
            this.kbPanelNumerPartiiKK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelNumerPartiiKK.Location = new System.Drawing.Point(0, 0);
            this.kbPanelNumerPartiiKK.Name = "kbPanelNumerPartiiKK";
            this.kbPanelNumerPartiiKK.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelNumerPartiiKK.Size = new System.Drawing.Size(911, 2722);
            this.kbPanelNumerPartiiKK.SpacingX = 6;
            this.kbPanelNumerPartiiKK.SpacingY = 6;
            this.kbPanelNumerPartiiKK.TabIndex = 2;
            // 
            // kbTextControlZnacznikKoncaNPartiiKK
            // 
            this.kbTextControlZnacznikKoncaNPartiiKK.ControlHeight = 20;
            this.kbTextControlZnacznikKoncaNPartiiKK.ControlWidth = 150;
            this.kbTextControlZnacznikKoncaNPartiiKK.LabelText = "Znacznik końca:";
            this.kbTextControlZnacznikKoncaNPartiiKK.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZnacznikKoncaNPartiiKK.MinimumSize = new System.Drawing.Size(239, 20);
            this.kbTextControlZnacznikKoncaNPartiiKK.Name = "kbTextControlZnacznikKoncaNPartiiKK";
            this.kbTextControlZnacznikKoncaNPartiiKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikKoncaNPartiiKK.TabIndex = 18;
            this.kbTextControlZnacznikKoncaNPartiiKK.TextValue = "---";
            // 
            // kbTextControlZnacznikPoczatkuNPartiiKK
            // 
            this.kbTextControlZnacznikPoczatkuNPartiiKK.ControlHeight = 20;
            this.kbTextControlZnacznikPoczatkuNPartiiKK.ControlWidth = 150;
            this.kbTextControlZnacznikPoczatkuNPartiiKK.LabelText = "Znacznik początku:";
            this.kbTextControlZnacznikPoczatkuNPartiiKK.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZnacznikPoczatkuNPartiiKK.MinimumSize = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuNPartiiKK.Name = "kbTextControlZnacznikPoczatkuNPartiiKK";
            this.kbTextControlZnacznikPoczatkuNPartiiKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlZnacznikPoczatkuNPartiiKK.TabIndex = 17;
            this.kbTextControlZnacznikPoczatkuNPartiiKK.TextValue = "---";
            // 
            // kbTextControlDlugoscKoduNPartiiKK
            // 
            this.kbTextControlDlugoscKoduNPartiiKK.ControlHeight = 20;
            this.kbTextControlDlugoscKoduNPartiiKK.ControlWidth = 150;
            this.kbTextControlDlugoscKoduNPartiiKK.LabelText = "Długość kodu:";
            this.kbTextControlDlugoscKoduNPartiiKK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDlugoscKoduNPartiiKK.MinimumSize = new System.Drawing.Size(231, 20);
            this.kbTextControlDlugoscKoduNPartiiKK.Name = "kbTextControlDlugoscKoduNPartiiKK";
            this.kbTextControlDlugoscKoduNPartiiKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlDlugoscKoduNPartiiKK.TabIndex = 16;
            this.kbTextControlDlugoscKoduNPartiiKK.TextValue = "---";
            // 
            // kbTextControlOffsetNPartiiKK
            // 
            this.kbTextControlOffsetNPartiiKK.ControlHeight = 20;
            this.kbTextControlOffsetNPartiiKK.ControlWidth = 150;
            this.kbTextControlOffsetNPartiiKK.LabelText = "Offset:";
            this.kbTextControlOffsetNPartiiKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlOffsetNPartiiKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlOffsetNPartiiKK.Name = "kbTextControlOffsetNPartiiKK";
            this.kbTextControlOffsetNPartiiKK.Size = new System.Drawing.Size(254, 20);
            this.kbTextControlOffsetNPartiiKK.TabIndex = 15;
            this.kbTextControlOffsetNPartiiKK.TextValue = "---";
            // 
            // kbCheckEditFiltrowanieNPartiiKK
            // 
            this.kbCheckEditFiltrowanieNPartiiKK.Checked = false;
            this.kbCheckEditFiltrowanieNPartiiKK.ControlHeight = 20;
            this.kbCheckEditFiltrowanieNPartiiKK.ControlWidth = 150;
            this.kbCheckEditFiltrowanieNPartiiKK.LabelText = "Filtrowanie:";
            this.kbCheckEditFiltrowanieNPartiiKK.Location = new System.Drawing.Point(10, 10);
            this.kbCheckEditFiltrowanieNPartiiKK.MinimumSize = new System.Drawing.Size(218, 20);
            this.kbCheckEditFiltrowanieNPartiiKK.Name = "kbCheckEditFiltrowanieNPartiiKK";
            this.kbCheckEditFiltrowanieNPartiiKK.Size = new System.Drawing.Size(254, 20);
            this.kbCheckEditFiltrowanieNPartiiKK.TabIndex = 14;
            // 
            // kbPanelCzytnikKodowKreskowych
            // 
            this.kbPanelCzytnikKodowKreskowych.Controls.Add(this.kbTextControlPrefiksKK);
            this.kbPanelCzytnikKodowKreskowych.Controls.Add(this.kbComboControlPortKK);
            this.kbPanelCzytnikKodowKreskowych.Controls.Add(this.kbTextControlSufiksKK);
            this.kbPanelCzytnikKodowKreskowych.Dock = System.Windows.Forms.DockStyle.Top;
            this.kbPanelCzytnikKodowKreskowych.Location = new System.Drawing.Point(0, 0);
            this.kbPanelCzytnikKodowKreskowych.Name = "kbPanelCzytnikKodowKreskowych";
            this.kbPanelCzytnikKodowKreskowych.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelCzytnikKodowKreskowych.Size = new System.Drawing.Size(917, 66);
            this.kbPanelCzytnikKodowKreskowych.SpacingX = 6;
            this.kbPanelCzytnikKodowKreskowych.SpacingY = 6;
            this.kbPanelCzytnikKodowKreskowych.TabIndex = 1;
            // 
            // kbTextControlPrefiksKK
            // 
            this.kbTextControlPrefiksKK.ControlHeight = 20;
            this.kbTextControlPrefiksKK.ControlWidth = 150;
            this.kbTextControlPrefiksKK.LabelText = "Prefiks:";
            this.kbTextControlPrefiksKK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlPrefiksKK.MinimumSize = new System.Drawing.Size(196, 20);
            this.kbTextControlPrefiksKK.Name = "kbTextControlPrefiksKK";
            this.kbTextControlPrefiksKK.Size = new System.Drawing.Size(196, 20);
            this.kbTextControlPrefiksKK.TabIndex = 1;
            this.kbTextControlPrefiksKK.TextValue = "---";
            // 
            // kbComboControlPortKK
            // 
            this.kbComboControlPortKK.ControlHeight = 20;
            this.kbComboControlPortKK.ControlWidth = 150;
            this.kbComboControlPortKK.EditValue = null;
            this.kbComboControlPortKK.LabelText = "Port:";
            this.kbComboControlPortKK.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPortKK.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlPortKK.Name = "kbComboControlPortKK";
            this.kbComboControlPortKK.Size = new System.Drawing.Size(196, 20);
            this.kbComboControlPortKK.TabIndex = 0;
            this.kbComboControlPortKK.TextValue = "---";
            // 
            // kbTextControlSufiksKK
            // 
            this.kbTextControlSufiksKK.ControlHeight = 20;
            this.kbTextControlSufiksKK.ControlWidth = 150;
            this.kbTextControlSufiksKK.LabelText = "Sufiks:";
            this.kbTextControlSufiksKK.Location = new System.Drawing.Point(212, 10);
            this.kbTextControlSufiksKK.MinimumSize = new System.Drawing.Size(193, 20);
            this.kbTextControlSufiksKK.Name = "kbTextControlSufiksKK";
            this.kbTextControlSufiksKK.Size = new System.Drawing.Size(196, 20);
            this.kbTextControlSufiksKK.TabIndex = 2;
            this.kbTextControlSufiksKK.TextValue = "---";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.kbPanelCzytnikKartTransponderowych);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(917, 2838);
            this.xtraTabPage6.Text = "Czytnik kart transponderowych";
            // 
            // kbPanelCzytnikKartTransponderowych
            // 
            this.kbPanelCzytnikKartTransponderowych.Controls.Add(this.kbComboControlPortKT);
            this.kbPanelCzytnikKartTransponderowych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelCzytnikKartTransponderowych.Location = new System.Drawing.Point(0, 0);
            this.kbPanelCzytnikKartTransponderowych.Name = "kbPanelCzytnikKartTransponderowych";
            this.kbPanelCzytnikKartTransponderowych.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelCzytnikKartTransponderowych.Size = new System.Drawing.Size(917, 2838);
            this.kbPanelCzytnikKartTransponderowych.SpacingX = 6;
            this.kbPanelCzytnikKartTransponderowych.SpacingY = 6;
            this.kbPanelCzytnikKartTransponderowych.TabIndex = 1;
            // 
            // kbComboControlPortKT
            // 
            this.kbComboControlPortKT.ControlHeight = 20;
            this.kbComboControlPortKT.ControlWidth = 150;
            this.kbComboControlPortKT.EditValue = null;
            this.kbComboControlPortKT.LabelText = "Port:";
            this.kbComboControlPortKT.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPortKT.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlPortKT.Name = "kbComboControlPortKT";
            this.kbComboControlPortKT.Size = new System.Drawing.Size(183, 20);
            this.kbComboControlPortKT.TabIndex = 0;
            this.kbComboControlPortKT.TextValue = "---";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.kbPanelWyswietlaczDodatkowy);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(917, 2838);
            this.xtraTabPage7.Text = "Wyświetlacz dodatkowy";
            // 
            // kbPanelWyswietlaczDodatkowy
            // 
            this.kbPanelWyswietlaczDodatkowy.Controls.Add(this.kbMemoControlWzorzecWD);
            this.kbPanelWyswietlaczDodatkowy.Controls.Add(this.kbComboControlPortWD);
            this.kbPanelWyswietlaczDodatkowy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelWyswietlaczDodatkowy.Location = new System.Drawing.Point(0, 0);
            this.kbPanelWyswietlaczDodatkowy.Name = "kbPanelWyswietlaczDodatkowy";
            this.kbPanelWyswietlaczDodatkowy.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelWyswietlaczDodatkowy.Size = new System.Drawing.Size(917, 2838);
            this.kbPanelWyswietlaczDodatkowy.SpacingX = 6;
            this.kbPanelWyswietlaczDodatkowy.SpacingY = 6;
        }
        #endregion
    }
}
