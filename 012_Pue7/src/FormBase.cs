/*
 * Main weighing-terminal screen. It builds a fixed set of panels: status bar, mass display, text
 * labels, graph, bargraph, list panel, status tiles, command and two-label lines, and up to nine
 * soft buttons. A replaceable WorkMode object, held in Mod and mirrored in G.Mod, supplies texts,
 * actions and the display layout. Whenever the mode or the parameters change, ParametersChanged
 * resizes each element and then SetComponentsPostion stacks the configured elements so they fill
 * the 480-pixel screen. Soft-button taps, hardware keys and rising edges on the digital inputs all
 * pass through InvokeAction into mod.OnAction. An 800 ms timer refreshes clock and status icons,
 * and a 30 ms timer animates horizontal swipes between text pages.
 */
using ResourcesDLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Mooseworks.GI;
using Microsoft.WindowsCE.Forms;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;
using Pue7.Pue7Utils;
using Pue7XXXX;

namespace Pue7
{
    public class FormBase : FormPue7
    {
        [System.Runtime.InteropServices.DllImport("RWKeybdu.dll")]
        private static extern void RWK_UserInit();
        [System.Runtime.InteropServices.DllImport("RWKeybdu.dll")]
        private static extern void RWK_SwitchBtRs485(bool mode);
        [System.Runtime.InteropServices.DllImport("RWKeybdu.dll")]
        private static extern int RWK_SetTouchBeep(short time);
        [System.Runtime.InteropServices.DllImport("RWKeybdu.dll")]
        private static extern int RWK_SetKeyBeep(short time);
        [System.Runtime.InteropServices.DllImport("RWKeybdu.dll")]
        private static extern bool RWK_CheckTpKbdAction();
        [System.Runtime.InteropServices.DllImport("RWKeybdu.dll")]
        private static extern void RWK_Beep(short time);


        #region Dispose , InitializeComponent
       
        /// <summary>
        /// Stops the status timer before the components are disposed, so no tick can reach controls
        /// that are being torn down.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            timer1sekUpdate.Enabled = false;
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

/// <summary>
/// Wymagana metoda obsługi projektanta — nie należy modyfikować 
/// jej zawartości w edytorze kodu.
/// </summary>
private void InitializeComponent()
{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBase));
            this.timer1sekUpdate = new System.Windows.Forms.Timer();
            this.extPanelSoftButtons = new ExtPanel();
            this.extButton4 = new ExtButton();
            this.extButton9 = new ExtButton();
            this.extButton8 = new ExtButton();
            this.extButton7 = new ExtButton();
            this.extButton6 = new ExtButton();
            this.extButton5 = new ExtButton();
            this.extButton2 = new ExtButton();
            this.extButton1 = new ExtButton();
            this.extButton3 = new ExtButton();
            this.extPanelStatus = new ExtPanel();
            this.pictureBoxEnvironmentAlert = new System.Windows.Forms.PictureBox();
            this.panelE2RSystem = new System.Windows.Forms.Panel();
            this.labelE2RSystem = new System.Windows.Forms.Label();
            this.poziomiczka = new Poziomiczka();
            this.panelModPracy = new System.Windows.Forms.Panel();
            this.labelModPracy = new System.Windows.Forms.Label();
            this.pictureBoxPcConnected = new System.Windows.Forms.PictureBox();
            this.panelDataCzas = new System.Windows.Forms.Panel();
            this.labelDataCzas = new System.Windows.Forms.Label();
            this.panelUser = new System.Windows.Forms.Panel();
            this.labelUser = new System.Windows.Forms.Label();
            this.pictureBoxModPracy = new System.Windows.Forms.PictureBox();
            this.panelLabels = new System.Windows.Forms.Panel();
            this.timer4TextShift = new System.Windows.Forms.Timer();
            this.baseGraph1 = new BaseGraph();
            this.listPanel1 = new ListPanel();
            this.bargraf1 = new Bargraf();
            this.panelCommand = new System.Windows.Forms.Panel();
            this.statusTilePanel1 = new StatusTilePanel();
            this.ktpNetGraphicPanel1 = new KTPNetGraphicPanel();
            this.panelDuoLabel = new System.Windows.Forms.Panel();
            this.extPanelSoftButtons.SuspendLayout();
            this.extPanelStatus.SuspendLayout();
            this.panelE2RSystem.SuspendLayout();
            this.panelModPracy.SuspendLayout();
            this.panelDataCzas.SuspendLayout();
            this.panelUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1sekUpdate
            // 
            this.timer1sekUpdate.Enabled = true;
            this.timer1sekUpdate.Interval = 800;
            this.timer1sekUpdate.Tick += new System.EventHandler(this.timer1sekUpdate_Tick);
            // 
            // extPanelSoftButtons
            // 
            this.extPanelSoftButtons.BackColor = System.Drawing.Color.White;
            this.extPanelSoftButtons.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155))))
                            , ((int)(((byte)(155))))
                            , ((int)(((byte)(155))))
); this.extPanelSoftButtons.Controls.Add(this.extButton4); this.extPanelSoftButtons.Controls.Add(this.extButton9); this.extPanelSoftButtons.Controls.Add(this.extButton8); this.extPanelSoftButtons.Controls.Add(this.extButton7); this.extPanelSoftButtons.Controls.Add(this.extButton6); this.extPanelSoftButtons.Controls.Add(this.extButton5); this.extPanelSoftButtons.Controls.Add(this.extButton2); this.extPanelSoftButtons.Controls.Add(this.extButton1); this.extPanelSoftButtons.Controls.Add(this.extButton3);
            this.extPanelSoftButtons.Location = new System.Drawing.Point(-1, 403);
            this.extPanelSoftButtons.Name = "extPanelSoftButtons";
            this.extPanelSoftButtons.Size = new System.Drawing.Size(642, 78);
            // 
            // extButton4
            // 
            this.extButton4.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButton4.ImageActive")));
            this.extButton4.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButton4.ImageDisabled")));
            this.extButton4.Location = new System.Drawing.Point(218, 5);
            this.extButton4.Name = "extButton4";
            this.extButton4.Repeat = false;
            this.extButton4.Size = new System.Drawing.Size(65, 65);
            this.extButton4.TabIndex = 16;
            this.extButton4.Visible = false;
            this.extButton4.Click += new System.EventHandler(this.ButtonFunc_Click);
            // 
            // extButton9
            // 
            this.extButton9.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButton9.ImageActive")));
            this.extButton9.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButton9.ImageDisabled")));
            this.extButton9.Location = new System.Drawing.Point(568, 5);
            this.extButton9.Name = "extButton9";
            this.extButton9.Repeat = false;
            this.extButton9.Size = new System.Drawing.Size(65, 65);
            this.extButton9.TabIndex = 15;
            this.extButton9.Visible = false;
            this.extButton9.Click += new System.EventHandler(this.ButtonFunc_Click);
            // 
            // extButton8
            // 
            this.extButton8.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButton8.ImageActive")));
            this.extButton8.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButton8.ImageDisabled")));
            this.extButton8.Location = new System.Drawing.Point(498, 5);
            this.extButton8.Name = "extButton8";
            this.extButton8.Repeat = false;
            this.extButton8.Size = new System.Drawing.Size(65, 65);
            this.extButton8.TabIndex = 14;
            this.extButton8.Visible = false;
            this.extButton8.Click += new System.EventHandler(this.ButtonFunc_Click);
            // 
            // extButton7
            // 
            this.extButton7.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButton7.ImageActive")));
            this.extButton7.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButton7.ImageDisabled")));
            this.extButton7.Location = new System.Drawing.Point(428, 5);
            this.extButton7.Name = "extButton7";
            this.extButton7.Repeat = false;
            this.extButton7.Size = new System.Drawing.Size(65, 65);
            this.extButton7.TabIndex = 13;
            this.extButton7.Visible = false;
            this.extButton7.Click += new System.EventHandler(this.ButtonFunc_Click);
            // 
            // extButton6
            // 
            this.extButton6.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButton6.ImageActive")));
            this.extButton6.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButton6.ImageDisabled")));
            this.extButton6.Location = new System.Drawing.Point(358, 5);
            this.extButton6.Name = "extButton6";
            this.extButton6.Repeat = false;
            this.extButton6.Size = new System.Drawing.Size(65, 65);
            this.extButton6.TabIndex = 12;
            this.extButton6.Visible = false;
            this.extButton6.Click += new System.EventHandler(this.ButtonFunc_Click);
            // 
            // extButton5
            // 
            this.extButton5.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButton5.ImageActive")));
            this.extButton5.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButton5.ImageDisabled")));
            this.extButton5.Location = new System.Drawing.Point(288, 5);
            this.extButton5.Name = "extButton5";
            this.extButton5.Repeat = false;
            this.extButton5.Size = new System.Drawing.Size(65, 65);
            this.extButton5.TabIndex = 11;
            this.extButton5.Visible = false;
            this.extButton5.Click += new System.EventHandler(this.ButtonFunc_Click);
            // 
            // extButton2
            // 
            this.extButton2.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButton2.ImageActive")));
            this.extButton2.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButton2.ImageDisabled")));
            this.extButton2.Location = new System.Drawing.Point(78, 5);
            this.extButton2.Name = "extButton2";
            this.extButton2.Repeat = false;
            this.extButton2.Size = new System.Drawing.Size(65, 65);
            this.extButton2.TabIndex = 8;
            this.extButton2.Visible = false;
            this.extButton2.Click += new System.EventHandler(this.ButtonFunc_Click);
            // 
            // extButton1
            // 
            this.extButton1.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButton1.ImageActive")));
            this.extButton1.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButton1.ImageDisabled")));
            this.extButton1.Location = new System.Drawing.Point(8, 5);
            this.extButton1.Name = "extButton1";
            this.extButton1.Repeat = false;
            this.extButton1.Size = new System.Drawing.Size(65, 65);
            this.extButton1.TabIndex = 4;
            this.extButton1.Visible = false;
            this.extButton1.Click += new System.EventHandler(this.ButtonFunc_Click);
            // 
            // extButton3
            // 
            this.extButton3.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButton3.ImageActive")));
            this.extButton3.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButton3.ImageDisabled")));
            this.extButton3.Location = new System.Drawing.Point(148, 5);
            this.extButton3.Name = "extButton3";
            this.extButton3.Repeat = false;
            this.extButton3.Size = new System.Drawing.Size(65, 65);
            this.extButton3.TabIndex = 10;
            this.extButton3.Visible = false;
            this.extButton3.Click += new System.EventHandler(this.ButtonFunc_Click);
            // 
            // extPanelStatus
            // 
            this.extPanelStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176))))
                            , ((int)(((byte)(199))))
                            , ((int)(((byte)(231))))
);
            this.extPanelStatus.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155))))
                            , ((int)(((byte)(155))))
                            , ((int)(((byte)(155))))
); this.extPanelStatus.Controls.Add(this.pictureBoxEnvironmentAlert); this.extPanelStatus.Controls.Add(this.panelE2RSystem); this.extPanelStatus.Controls.Add(this.poziomiczka); this.extPanelStatus.Controls.Add(this.panelModPracy); this.extPanelStatus.Controls.Add(this.pictureBoxPcConnected); this.extPanelStatus.Controls.Add(this.panelDataCzas); this.extPanelStatus.Controls.Add(this.panelUser); this.extPanelStatus.Controls.Add(this.pictureBoxModPracy);
            this.extPanelStatus.Location = new System.Drawing.Point(-1, -1);
            this.extPanelStatus.Name = "extPanelStatus";
            this.extPanelStatus.Size = new System.Drawing.Size(642, 54);
            // 
            // pictureBoxEnvironmentAlert
            // 
            this.pictureBoxEnvironmentAlert.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEnvironmentAlert.Image")));
            this.pictureBoxEnvironmentAlert.Location = new System.Drawing.Point(437, 14);
            this.pictureBoxEnvironmentAlert.Name = "pictureBoxEnvironmentAlert";
            this.pictureBoxEnvironmentAlert.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxEnvironmentAlert.Visible = false;
            this.pictureBoxEnvironmentAlert.Click += new System.EventHandler(this.pictureBoxEnvironmentAlert_Click);
            // 
            // panelE2RSystem
            // 
            this.panelE2RSystem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176))))
                            , ((int)(((byte)(199))))
                            , ((int)(((byte)(231))))
);
            this.panelE2RSystem.Controls.Add(this.labelE2RSystem);
            this.panelE2RSystem.Location = new System.Drawing.Point(64, 26);
            this.panelE2RSystem.Name = "panelE2RSystem";
            this.panelE2RSystem.Size = new System.Drawing.Size(240, 24);
            this.panelE2RSystem.Visible = false;
            // 
            // labelE2RSystem
            // 
            this.labelE2RSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelE2RSystem.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
            this.labelE2RSystem.ForeColor = System.Drawing.Color.White;
            this.labelE2RSystem.Location = new System.Drawing.Point(0, 0);
            this.labelE2RSystem.Name = "labelE2RSystem";
            this.labelE2RSystem.Size = new System.Drawing.Size(240, 24);
            this.labelE2RSystem.Text = "E2R System";
            // 
            // poziomiczka
            // 
            this.poziomiczka.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176))))
                            , ((int)(((byte)(199))))
                            , ((int)(((byte)(231))))
);
            this.poziomiczka.BubbleSize = 0.3F;
            this.poziomiczka.Location = new System.Drawing.Point(585, 5);
            this.poziomiczka.Name = "poziomiczka";
            this.poziomiczka.ShowAxes = false;
            this.poziomiczka.Size = new System.Drawing.Size(50, 50);
            this.poziomiczka.TabIndex = 4;
            this.poziomiczka.Visible = false;
            this.poziomiczka.Click += new System.EventHandler(this.poziomiczka_Click);
            // 
            // panelModPracy
            // 
            this.panelModPracy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176))))
                            , ((int)(((byte)(199))))
                            , ((int)(((byte)(231))))
);
            this.panelModPracy.Controls.Add(this.labelModPracy);
            this.panelModPracy.Location = new System.Drawing.Point(64, 3);
            this.panelModPracy.Name = "panelModPracy";
            this.panelModPracy.Size = new System.Drawing.Size(240, 24);
            this.panelModPracy.Click += new System.EventHandler(this.pictureBoxModPracy_Click);
            // 
            // labelModPracy
            // 
            this.labelModPracy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelModPracy.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
            this.labelModPracy.ForeColor = System.Drawing.Color.White;
            this.labelModPracy.Location = new System.Drawing.Point(0, 0);
            this.labelModPracy.Name = "labelModPracy";
            this.labelModPracy.Size = new System.Drawing.Size(240, 24);
            this.labelModPracy.Click += new System.EventHandler(this.pictureBoxModPracy_Click);
            this.labelModPracy.Text = "Nazwa Modu Pracy";
            // 
            // pictureBoxPcConnected
            // 
            this.pictureBoxPcConnected.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPcConnected.Image")));
            this.pictureBoxPcConnected.Location = new System.Drawing.Point(468, 14);
            this.pictureBoxPcConnected.Name = "pictureBoxPcConnected";
            this.pictureBoxPcConnected.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxPcConnected.Visible = false;
            // 
            // panelDataCzas
            // 
            this.panelDataCzas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176))))
                            , ((int)(((byte)(199))))
                            , ((int)(((byte)(231))))
);
            this.panelDataCzas.Controls.Add(this.labelDataCzas);
            this.panelDataCzas.Location = new System.Drawing.Point(520, 3);
            this.panelDataCzas.Name = "panelDataCzas";
            this.panelDataCzas.Size = new System.Drawing.Size(115, 48);
            this.panelDataCzas.Click += new System.EventHandler(this.panelDataCzas_Click);
            // 
            // labelDataCzas
            // 
            this.labelDataCzas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataCzas.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
            this.labelDataCzas.ForeColor = System.Drawing.Color.White;
            this.labelDataCzas.Location = new System.Drawing.Point(0, 0);
            this.labelDataCzas.Name = "labelDataCzas";
            this.labelDataCzas.Size = new System.Drawing.Size(115, 48);
            this.labelDataCzas.Click += new System.EventHandler(this.panelDataCzas_Click);
            // 
            // panelUser
            // 
            this.panelUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176))))
                            , ((int)(((byte)(199))))
                            , ((int)(((byte)(231))))
);
            this.panelUser.Controls.Add(this.labelUser);
            this.panelUser.Location = new System.Drawing.Point(310, 3);
            this.panelUser.Name = "panelUser";
            this.panelUser.Size = new System.Drawing.Size(130, 48);
            this.panelUser.Click += new System.EventHandler(this.panelUser_Click);
            // 
            // labelUser
            // 
            this.labelUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUser.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
            this.labelUser.ForeColor = System.Drawing.Color.White;
            this.labelUser.Location = new System.Drawing.Point(0, 0);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(130, 48);
            this.labelUser.Text = "Anna\r\nKowalska";
            this.labelUser.Click += new System.EventHandler(this.panelUser_Click);
            // 
            // pictureBoxModPracy
            // 
            this.pictureBoxModPracy.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxModPracy.Image")));
            this.pictureBoxModPracy.Location = new System.Drawing.Point(3, 1);
            this.pictureBoxModPracy.Name = "pictureBoxModPracy";
            this.pictureBoxModPracy.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxModPracy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxModPracy.Click += new System.EventHandler(this.pictureBoxModPracy_Click);
            // 
            // panelLabels
            // 
            this.panelLabels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208))))
                            , ((int)(((byte)(208))))
                            , ((int)(((byte)(208))))
);
            this.panelLabels.Location = new System.Drawing.Point(0, 127);
            this.panelLabels.Name = "panelLabels";
            this.panelLabels.Size = new System.Drawing.Size(640, 100);
            this.panelLabels.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelLabels_MouseMove);
            this.panelLabels.Click += new System.EventHandler(this.panelLabels_Click);
            this.panelLabels.GotFocus += new System.EventHandler(this.panelLabels_GotFocus);
            // 
            // timer4TextShift
            // 
            this.timer4TextShift.Enabled = true;
            this.timer4TextShift.Interval = 30;
            this.timer4TextShift.Tick += new System.EventHandler(this.timer4TextShift_Tick);
            // 
            // baseGraph1
            // 
            this.baseGraph1.Location = new System.Drawing.Point(0, 169);
            this.baseGraph1.Name = "baseGraph1";
            this.baseGraph1.Size = new System.Drawing.Size(640, 120);
            this.baseGraph1.TabIndex = 0;
            // 
            // listPanel1
            // 
            this.listPanel1.Location = new System.Drawing.Point(0, -67);
            this.listPanel1.Name = "listPanel1";
            this.listPanel1.Size = new System.Drawing.Size(640, 340);
            this.listPanel1.TabIndex = 4;
            // 
            // bargraf1
            // 
            this.bargraf1.Location = new System.Drawing.Point(0, 295);
            this.bargraf1.Name = "bargraf1";
            this.bargraf1.Size = new System.Drawing.Size(640, 108);
            this.bargraf1.TabIndex = 0;
            this.bargraf1.Click += new System.EventHandler(this.panelLabels_Click);
            // 
            // panelCommand
            // 
            this.panelCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208))))
                            , ((int)(((byte)(208))))
                            , ((int)(((byte)(208))))
);
            this.panelCommand.Location = new System.Drawing.Point(0, 360);
            this.panelCommand.Name = "panelCommand";
            this.panelCommand.Size = new System.Drawing.Size(640, 40);
            // 
            // statusTilePanel1
            // 
            this.statusTilePanel1.Location = new System.Drawing.Point(0, 292);
            this.statusTilePanel1.Name = "statusTilePanel1";
            this.statusTilePanel1.Size = new System.Drawing.Size(640, 95);
            this.statusTilePanel1.TabIndex = 5;
            // 
            // ktpNetGraphicPanel1
            // 
            this.ktpNetGraphicPanel1.Location = new System.Drawing.Point(0, 169);
            this.ktpNetGraphicPanel1.Name = "ktpNetGraphicPanel1";
            this.ktpNetGraphicPanel1.Size = new System.Drawing.Size(640, 154);
            this.ktpNetGraphicPanel1.TabIndex = 10;
            // 
            // panelDuoLabel
            // 
            this.panelDuoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208))))
                            , ((int)(((byte)(208))))
                            , ((int)(((byte)(208))))
);
            this.panelDuoLabel.Location = new System.Drawing.Point(0, 220);
            this.panelDuoLabel.Name = "panelDuoLabel";
            this.panelDuoLabel.Size = new System.Drawing.Size(640, 40);
            // 
            // FormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panelDuoLabel);
            this.Controls.Add(this.ktpNetGraphicPanel1);
            this.Controls.Add(this.statusTilePanel1);
            this.Controls.Add(this.panelCommand);
            this.Controls.Add(this.baseGraph1);
            this.Controls.Add(this.bargraf1);
            this.Controls.Add(this.panelLabels);
            this.Controls.Add(this.extPanelSoftButtons);
            this.Controls.Add(this.extPanelStatus);
            this.Controls.Add(this.listPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FormBase";
            this.Text = "Form1";
            this.Click += new System.EventHandler(this.FormBase_Click);
            this.GotFocus += new System.EventHandler(this.FormBase_GotFocus);
            this.extPanelSoftButtons.ResumeLayout(false);
            this.extPanelStatus.ResumeLayout(false);
            this.panelE2RSystem.ResumeLayout(false);
            this.panelModPracy.ResumeLayout(false);
            this.panelDataCzas.ResumeLayout(false);
            this.panelUser.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#endregion
        #endregion

        /// <summary>
        /// Designer-managed container. InitializeComponent does not create it here, so Dispose
        /// checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1sekUpdate;
        private ExtPanel extPanelStatus;
        private System.Windows.Forms.Label labelDataCzas;
        private System.Windows.Forms.Label labelUser;
        private ExtPanel extPanelSoftButtons;
        private ExtButton extButton3;
        private System.Windows.Forms.PictureBox pictureBoxModPracy;
        private ExtButton extButton1;
        private ExtButton extButton2;
        private System.Windows.Forms.Panel panelUser;
        private ExtButton extButton5;
        private ExtButton extButton9;
        private ExtButton extButton8;
        private ExtButton extButton7;
        private ExtButton extButton6;
        private ExtButton extButton4;
        /// <summary>
        /// Protected, unlike the other designer fields, so derived forms can reach the bargraph
        /// directly.
        /// </summary>
        protected Bargraf bargraf1;
        private System.Windows.Forms.Panel panelDataCzas;
        private System.Windows.Forms.Panel panelLabels;
        private System.Windows.Forms.Panel panelModPracy;
        private System.Windows.Forms.PictureBox pictureBoxPcConnected;
        private Poziomiczka poziomiczka;
        private System.Windows.Forms.PictureBox pictureBoxEnvironmentAlert;
        private System.Windows.Forms.Timer timer4TextShift;
        private System.Windows.Forms.Label labelModPracy;
        private BaseGraph baseGraph1;
        private ListPanel listPanel1;
        private System.Windows.Forms.Panel panelCommand;
        private StatusTilePanel statusTilePanel1;
        private KTPNetGraphicPanel ktpNetGraphicPanel1;
        private System.Windows.Forms.Panel panelDuoLabel;
        private System.Windows.Forms.Panel panelE2RSystem;
        private System.Windows.Forms.Label labelE2RSystem;

        /// <summary>
        /// Set by the parameterless constructor, which every constructor runs, before
        /// InitializeComponent. The static DozWibr helpers and the KTPNet helpers reach the form
        /// through it, so it always points to the most recently constructed FormBase.
        /// </summary>
        public static FormBase Instance { get; private set; }

        /// <summary>
        /// Public backing field of Mod. Assigning it directly skips the setter's disposal of the
        /// previous mode and its layout refresh.
        /// </summary>
        public WorkMode mod;
        private FormClock clock;

        /// <summary>
        /// Created at field initialisation and added to Controls in the constructor. Its position
        /// and size are decided only by the layout pass, through the Masa display element.
        /// </summary>
        public MassDispPanel massDispPanel = new MassDispPanel();
        public PictureBox logoBox = new PictureBox();
        /// <summary>
        /// Slot i holds extButton(i+1) and corresponds to EActionSource value 3+i. Slots 0..8
        /// therefore map to action sources 3..11.
        /// </summary>
        private readonly ExtButton[] softButtons = new ExtButton[9];
        /// <summary>
        /// Six full-width text rows placed inside panelLabels. RecalcLabelsOnObszRoboczy decides
        /// how many of them fit and are visible.
        /// </summary>
        private readonly ResizeableLabel[] Labels = new ResizeableLabel[6];
        private readonly ResizeableLabel CommandLabel = new ResizeableLabel();
        /// <summary>
        /// The two halves of the DuoLine element. They sit side by side at full width, or stacked
        /// at half width.
        /// </summary>
        private readonly ResizeableLabel[] DuoLabel = new ResizeableLabel[2];

        /// <summary>
        /// Same array object as statusTilePanel1.Tiles. tileTypeActual holds one cached type per
        /// tile, so only tiles whose type changed are touched.
        /// </summary>
        private StatusTile[] softStatusTile;
        private ETileType[] tileTypeActual;

        /// <summary>
        /// Stays true while a press on the label area has moved no more than 10 px. On release, a
        /// press that is still true counts as a plain tap.
        /// </summary>
        private bool NoShiftJustClick = true;
        /// <summary>
        /// X position at which the current press started. The value -1 means no press is being
        /// tracked.
        /// </summary>
        private int MouseX = -1;


        /// <summary>
        /// Latches to true the first time an operator is seen logged in. Nothing in this class sets
        /// it back to false.
        /// </summary>
        private bool zalogowano = false;

        #region Dozowanie wibracyjne

        /// <summary>
        /// Filled by AddExtraControls in the order the mode returns its controls. A control's index
        /// in this list is the platform index that the DozWibr methods expect.
        /// </summary>
        private readonly List<DozWibrStateControl> wibrDisplays = new List<DozWibrStateControl>(4);

        private delegate void DozWibrUpdateStateDelegate(DozWibrStateControl control, EDozowWibrState state);
        private delegate void DozWibrUpdateTextInfoDelegate(DozWibrStateControl control, string lastMass, string correction);

        /// <summary>
        /// Created once and reused for every cross-thread BeginInvoke from the static DozWibr
        /// update methods.
        /// </summary>
        private static readonly DozWibrUpdateStateDelegate delegateDozWibrUpdateState = (control, state) => control.SetState(state);
        private static readonly DozWibrUpdateTextInfoDelegate delegateDozWibrUpdateTextInfo = (control, lastMass, correction) => control.UpdateTextInfo(lastMass, correction);
        #endregion

        /// <summary>
        /// Controls the current mode placed into panelLabels. They are kept so that
        /// ClearExtraControls can remove them when the mode changes.
        /// </summary>
        private List<Control> ExtraControls;

        /// <summary>
        /// True while the swipe animation is running. While it is set, panelLabels_MouseMove
        /// ignores input so the drag cannot fight the animation.
        /// </summary>
        public bool INUSE;
        public bool MMove;
        /// <summary>
        /// The Shift flags form the swipe state machine. Left/Right are set while the drag is
        /// beyond 150 px. OldT drives the slide-out after release, and NewT drives the bounce back
        /// at the first or last page.
        /// </summary>
        public bool ShiftLeft;
        public bool ShiftLeftOldT;
        public bool ShiftLeftNewT;
        public bool ShiftRight;
        public bool ShiftRightOldT;
        public bool ShiftRightNewT;
        /// <summary>
        /// Horizontal offset in pixels that the labels draw at. It is positive while dragging right
        /// and reset to 0 at rest.
        /// </summary>
        public int ShiftX;

        /// <summary>
        /// When true, PowerOff skips showing the close dialog.
        /// </summary>
        public bool SleepMode;

        /// <summary>
        /// Becomes true as the last step of the constructor, after devices, ports and the mode have
        /// been set up.
        /// </summary>
        public bool ProgramRdy2Go = false;
        /// <summary>
        /// When set, MassDisplayUpdateAfterParametersChanged shows a single platform even if
        /// ShowAllPlatforms is enabled.
        /// </summary>
        private bool forceOnePlatform = false;
        /// <summary>
        /// When set, platform switching on the mass display panel is disabled even in
        /// single-platform view.
        /// </summary>
        private bool forceBlockPlatformChanging = false;
        public bool ForceShowOnePlatform
        {
            get => forceOnePlatform;
            set => forceOnePlatform = value;
        }

        public bool ForceBlockPlatformChanging
        {
            get => forceBlockPlatformChanging;
            set => forceBlockPlatformChanging = value;
        }

        /// <summary>
        /// The last measurement that was treated as a change. It is compared by unrounded mass, so
        /// a new reading with the same value does not count as user activity.
        /// </summary>
        private MultiDeviceCommunication.Meas MeasReaded;

        /// <summary>
        /// Runs the parameterless constructor first, which already creates a mode from
        /// ZENDELIO.Mode. Assigning Mod here then disposes that first mode and installs the given
        /// one.
        /// </summary>
        public FormBase(WorkMode mod) : this()
        {
            Mod = mod;
        }

        /// <summary>
        /// Builds the screen, wires device events and creates the initial mode. The mode must be
        /// created after the labels, command label and duo labels exist, because the Mod setter
        /// lays them out immediately.
        /// </summary>
        public FormBase()
        {
            GC.Collect();
            // Set before InitializeComponent and before any events are wired, so handlers that
            // reach FormBase.Instance find this form.
            Instance = this;
            InitializeComponent();

            // The logo box has no designer entry. It is added hidden here and shown only when the
            // layout contains GraphicLogo.
            this.Controls.Add(this.logoBox);
            this.logoBox.Size = new Size(640, 206);
            this.logoBox.Visible = false;
            this.logoBox.Image = ResourcesDLL.Properties.Resources.ResourceManager.GetObject("imageLogo") as Image;

            this.Controls.Add(this.massDispPanel);
            massDispPanel.Click += FormBase_Click;
            GC.Collect();
            // The tile panel must be initialised before its Tiles array is read on the next lines.
            statusTilePanel1.Initialize(this);
            softButtons[0] = extButton1;
            softButtons[1] = extButton2;
            softButtons[2] = extButton3;
            softButtons[3] = extButton4;
            softButtons[4] = extButton5;
            softButtons[5] = extButton6;
            softButtons[6] = extButton7;
            softButtons[7] = extButton8;
            softButtons[8] = extButton9;
            softStatusTile = statusTilePanel1.Tiles;
            // Every entry starts at the enum's default value, so a tile counts as changed the
            // first time its configured type differs from that default.
            tileTypeActual = new ETileType[statusTilePanel1.Tiles.Length];
            GC.Collect();
            var z = Color.FromArgb(208, 208, 208);
            // Each label also forwards clicks and moves to the panel handlers, so taps and swipes
            // work even when they land on a label rather than the panel.
            for (int i = 0; i < Labels.Length; i++)
            {
                ResizeableLabel label = new ResizeableLabel();
                label.Left = 0;
                label.Width = 640;
                label.BackColor = z;
                label.Click += panelLabels_Click;
                label.Click += FormBase_Click;
                label.MouseMove += panelLabels_MouseMove;
                Labels[i] = label;
                panelLabels.Controls.Add(label);
            }

            // The command line is a single-line label that fills panelCommand. Its height is set
            // later by RecalcLabelsOnObszRoboczy.
            CommandLabel.Left = 0;
            CommandLabel.Top = 0;
            CommandLabel.Width = 640;
            CommandLabel.BackColor = z;
            CommandLabel.SingleLine = true;
            panelCommand.Controls.Add(CommandLabel);

            for (int i = 0; i < DuoLabel.Length; i++)
            {
                var dl = new ResizeableLabel();
                dl.Left = 0;
                dl.Top = 0;
                // Each half is 320 px wide. RecalcLabelsOnObszRoboczy places them side by side or
                // one above the other.
                dl.Width = 320;
                dl.BackColor = z;
                dl.SingleLine = true;
                DuoLabel[i] = dl;
                panelDuoLabel.Controls.Add(DuoLabel[i]);
            }

            // The Mod setter performs the whole first layout: extra controls, icon, list catalog,
            // ParametersChanged, UI text and graph type.
            Mod = WorkMode.CreateMode(ZENDELIO.Mode, this);
            GC.Collect();
            // The lambda reads Mod at call time, so later mode switches receive parameter-change
            // notifications without re-subscribing.
            Parameters.ParametersChanged += () => Mod.ParametersChanged();
            // Shows the login prompt in the status bar until an operator is set.
            this.OperUpdate(null);
            // Runs for each new measurement on the active display. It forwards the measurement to
            // the mode, the PC link and the external display, then tracks changes in mass.
            MassDisplay.NewMeasOnActiveDisplay += ((MultiDeviceCommunication.IWeighingModule sender, Meas meas) =>
            {
                Mod.NewMeasOnActiveDisplayReceived(sender, meas);

                Pc.NewMeas();
                BaseDevice.ExtDisplay.Send();
                // The first measurement only seeds the comparison value, so it is never counted as
                // a change.
                if (this.MeasReaded == null)
                    this.MeasReaded = meas;
                // A valid net mass whose unrounded value differs from the stored one counts as
                // user activity: it refreshes LastClickTime through FormBase_Click and closes the
                // clock if it is showing. For example, 1.2345 following 1.2344 triggers it, while
                // a repeat of 1.2345 does not.
                if ((meas.Mass.NetCal.IsMass) && (meas.MassUnrounded != this.MeasReaded.MassUnrounded))
                {
                    this.MeasReaded = meas;
                    this.FormBase_Click(null, null);
                    if ((this.clock != null) && this.clock.Visible)
                        this.clock.CloseClock();
				}

                // The level indicator follows every measurement, whether or not the mass changed.
                poziomiczka.SetLevel(meas.Level);
                
            });
            // Digital-input changes are turned into actions by IOStateReaded.
            Pue7Device.Instance.NewIOStateReaded += IOStateReaded;
            // Each scanned code is stored as the last barcode. It then goes to the parameter menu
            // if that menu is open, and otherwise to the current mode.
            BaseDevice.BarCode.Push(code =>
            {
                Config.BarCode.LastBarCode = code;
                if (!FormParMenu.Instance.Visible)
                    Mod.BarCodeReaded(code);
                else
                    FormParMenu.Instance.Barcode(code);
            });
            // Pushed together with the barcode handler. Both are popped in the finalizer.
            BaseDevice.CardReader.Push(cardId =>
            {
                Mod.CardIdReaded(cardId);
            });
            // Shows or hides the cursor only when the configured setting and the remembered hidden
            // flag disagree. The flag is updated so the call is not repeated.
            if (Config.Global.Kursor == ENoYes.Yes & Config.Global.KursorUkryty)
            {
                Cursor.Show(); Config.Global.KursorUkryty = false;
            }
            else if (Config.Global.Kursor == ENoYes.No & !Config.Global.KursorUkryty)
            {
                Cursor.Hide(); Config.Global.KursorUkryty = true;
            }
            
            // Creates optional external modules after the mode exists and before the network ports
            // start.
            this.InitializeDependencies();
            Pue7Device pc = Pue7Device.Instance;
            pc.Brightness(Config.Display.Brightness);
            GC.Collect();
            // Starts normal work on both TCP ports once the form and the mode are ready to receive
            // commands.
            BasePort.Tcp.startNormalWork();
            BasePort.Tcp2.startNormalWork();
            FormIntProcess.StartupShow();
            this.labelDataCzas.Font = this.Font;
            // If the operator database holds exactly one record named Admin with an empty
            // password, that record is logged in automatically.
            if (G.dbOper.Count == 1)
            {
                OperRecord or = G.dbOper.Get(0);
                if (or.name == "Admin" && or.password == "")
                    Mod.OperUpdate(or);
            }
            ProgramRdy2Go = true;
            GC.Collect();
            
        }

        /// <summary>
        /// Each optional module is created only when its configuration enables it. Profibus and the
        /// analog module additionally require G.HY.
        /// </summary>
        private void InitializeDependencies()
        {
            if (G.HY && Config.ExtModuleCfg.moduleprofibus == ENoYes.Yes)
                Pue7Profibus.CreateProfibus(Config.ExtModuleCfg.address, new Control());
            if (Config.Komparator.KaruzelaType != EKaruzelaType.NONE)
                WorkModeKomparator.karuzela = new Karuzela();
            if (G.HY && Config.ExtModuleCfg.moduleAN == ENoYes.Yes)
                AnalogModule.CreateAnalogModule(new Control());
        }

        /// <summary>
        /// Removes the barcode and card-reader handlers that the constructor pushed.
        /// </summary>
        ~FormBase()
        {
            BaseDevice.BarCode.Pop();
            BaseDevice.CardReader.Pop();
        }

        /// <summary>
        /// Replacing the mode clears the old mode's extra controls, unlinks it from G.Mod and
        /// disposes it before the new one is installed and laid out.
        /// </summary>
        public WorkMode Mod
        {
            get => mod;
            set
            {
                if (mod != null)
                {
                    this.ClearExtraControls();
                    G.Mod = null;
                    mod.Dispose();
                }

                // The steps after this line depend on the new mode: CheckBargraf fixes the
                // bargraph type before ParametersChanged lays out the screen, and UpdateGraph runs
                // last so it can swap the graph control.
                mod = value;
                G.Mod = mod;
                CheckBargraf();
                this.AddExtraControls();
                // The mode icon is looked up by the enum name of the mode plus the suffix
                // "2Color".
                string imgName = Pue7Util.GetEnumName(mod.Name) + "2Color";
                Image img = Pue7Util.GetImage(imgName);
                pictureBoxModPracy.Image = img;
                RefreshListPanelCatalog();
                ParametersChanged();
                UpdateUI();
                UpdateGraph();
            }
        }

        /// <summary>
        /// Adjusts the global bargraph type to what the current mode supports. It saves the
        /// configuration in the KTPNet case and in the simple-recipes case, but not when it drops
        /// the magnifier type for other modes.
        /// </summary>
        private void CheckBargraf()
        {
            #region wymuszanie rodzaju bargrafu

            switch (ZENDELIO.Mode)
            {
                // KTPNet always uses the magnifier bargraph.
                case EMode.EModKTPNET:
                    Config.Display.GlobalBargrafType = EBargrafType.ProgresBarMagnifier;
                    Config.Save();
                    break;
                // Simple recipes need a visible plain bar. A setting of None or the magnifier
                // becomes ProgressBar.
                case EMode.EModRecepturyProste:
                    if (Config.Display.GlobalBargrafType == EBargrafType.None || Config.Display.GlobalBargrafType == EBargrafType.ProgresBarMagnifier)
                    {
                        Config.Display.GlobalBargrafType = EBargrafType.ProgressBar;
                        Config.Save();
                    }
                    break;

                // All other modes cannot use the magnifier and fall back to no bargraph.
                case EMode.EModInteraktywny:
                default:
                    if (Config.Display.GlobalBargrafType == EBargrafType.ProgresBarMagnifier)
                    {
                        Config.Display.GlobalBargrafType = EBargrafType.None;
                    }
                    break;
            }

            #endregion
        }

        /// <summary>
        /// Makes sure baseGraph1 is a KTPNetGraph in KTPNet mode and a BaseGraph otherwise. A
        /// mismatched control is replaced by a new one that keeps the same position and legend
        /// settings.
        /// </summary>
        public void UpdateGraph()
        {
            // spr czy graf KTPNet
            string graphType = "";
            switch (ZENDELIO.Mode)
            {
                case EMode.EModKTPNET:
                    graphType = "KTPNetGraph"; break;
                default:
                    graphType = "BaseGraph"; break;
            }
            // Type.GetType with a namespace-qualified name without an assembly searches the
            // calling assembly and mscorlib.
            var type = System.Type.GetType("Pue7.Pue7Utils." + graphType);
            var currentType = baseGraph1.GetType();
            if (currentType.Equals(type))
                return; // typy sa zgodne, utrzymujemy aktualny rodzaj grafu

            // The new control copies size, location, the ControlVisible flag and the legend
            // settings, so the layout needs no recalculation after the swap.
            var temp = Activator.CreateInstance(type);
            var newGraph = (BaseGraph)temp;
            newGraph.Size = baseGraph1.Size;
            newGraph.Left = baseGraph1.Left;
            newGraph.Top = baseGraph1.Top;
            newGraph.Visible = baseGraph1.ControlVisible;
            newGraph.LegendVisible = baseGraph1.LegendVisible;
            newGraph.LegendLocation = baseGraph1.LegendLocation;
            // The old graph is hidden and removed before it is disposed. The field then points at
            // the replacement, which is added to Controls.
            baseGraph1.Visible = false;
            Controls.Remove(baseGraph1);
            baseGraph1.Dispose();
            baseGraph1 = newGraph;
            Controls.Add(baseGraph1);
        }

        public BaseGraph getGraph()
        {
            return baseGraph1;
        }

        /// <summary>
        /// Returns null for an index outside the vibratory dosing controls that are currently
        /// registered, including when no mode has added any.
        /// </summary>
        public DozWibrStateControl GetDozWibrControl(int platformIndex)
        {
            if (platformIndex < 0 || platformIndex >= wibrDisplays.Count) return null;
            return wibrDisplays[platformIndex];
        }

        /// <summary>
        /// Rebuilds the form font through CreateFont, which compresses 17 pt Arial horizontally. It
        /// then refreshes the mode name and the operator label with that font.
        /// </summary>
        public override void UpdateUI()
        {
            Font = new Font("Arial", 17f, FontStyle.Regular);
            // With mul 1.0, height 1.4 and width 0.53: height 17*1.4 = 23.8 becomes 23, and width
            // 17*0.53 = 9.01 becomes 9, which is odd and is raised to 10.
            Font = CreateFont(Font, 1.0f, 1.4f, 0.53f);
            labelModPracy.Font = this.Font;
            labelModPracy.Text = Txt.Get(Mod.Name);
            labelModPracy.Text += Mod.AdditionalName;
            this.OperUpdate(G.Oper);
        }

        /// <summary>
        /// Replaces the suffix after the translated mode name without rebuilding the font.
        /// </summary>
        public void AdditionalModName(string additionalName)
        {
            labelModPracy.Text = Txt.Get(Mod.Name);
            labelModPracy.Text += additionalName;
        }

        /// <summary>
        /// The graph takes over the label area's exact bounds with its legend on the right, and the
        /// label panel is hidden.
        /// </summary>
        public void SwitchTextToGraph()
        {
            baseGraph1.Size = panelLabels.Size;
            baseGraph1.Location = panelLabels.Location;
            baseGraph1.Visible = true;
            baseGraph1.LegendVisible = true;
            baseGraph1.LegendLocation = LegendPlacement.Right;
            panelLabels.Visible = false;
        }

        /// <summary>
        /// The label panel takes over the graph's bounds. Rows are recomputed for the new height
        /// and the text is redrawn.
        /// </summary>
        public void SwitchGraphToText()
        {
            panelLabels.Size = baseGraph1.Size;
            panelLabels.Location = baseGraph1.Location;
            panelLabels.Visible = true;
            DisplayElementsConfig deviceConfig = Mod.getDisplayElementsConfig();
            RecalcLabelsOnObszRoboczy(ref deviceConfig);
            baseGraph1.Visible = false;
            RenderText();
            // Mod.UpdateText is called once with ShiftX at 1 and once at 0 before the labels are
            // refreshed at rest.
            ShiftX = 1;
            Mod.UpdateText();
            ShiftX = 0;
            Mod.UpdateText();
            RefreshLabels();
        }

        /// <summary>
        /// Same sequence as SwitchGraphToText, but the labels take the KTPNet graphic panel's
        /// bounds.
        /// </summary>
        public void SwitchKTPNetGraphicToText()
        {
            panelLabels.Size = ktpNetGraphicPanel1.Size;
            panelLabels.Location = ktpNetGraphicPanel1.Location;
            panelLabels.Visible = true;
            DisplayElementsConfig deviceConfig = Mod.getDisplayElementsConfig();
            RecalcLabelsOnObszRoboczy(ref deviceConfig);
            ktpNetGraphicPanel1.Visible = false;
            RenderText();
            ShiftX = 1;
            Mod.UpdateText();
            ShiftX = 0;
            Mod.UpdateText();
            RefreshLabels();
        }

        /// <summary>
        /// The KTPNet panel takes the graph's bounds. It is refreshed before the graph is hidden,
        /// so the panel is drawn first.
        /// </summary>
        public void SwitchGraphToKTPNetGraphic()
        {
            ktpNetGraphicPanel1.Size = baseGraph1.Size;
            ktpNetGraphicPanel1.Location = baseGraph1.Location;
            ktpNetGraphicPanel1.Visible = true;
            RefreshKTPNetGraphic(false);
            baseGraph1.Visible = false;
        }

        /// <summary>
        /// Layout saved by SwitchKTPNetGraphicToGraphWithResize.
        /// SwitchGraphToKTPNetGraphicWithResize restores it when it is set.
        /// </summary>
        private DisplayElementsConfig _backupElementConfig;
        /// <summary>
        /// Keeps a copy of the current layout and then rewrites it for graph view: half-width
        /// DuoLine next to a small mass display, and every KTPNet graphic slot turned into a graph.
        /// Nothing changes unless both Masa and DuoLine are present.
        /// </summary>
        public void SwitchKTPNetGraphicToGraphWithResize()
        {
            DisplayElementsConfig Geo = Mod.getDisplayElementsConfig();
            _backupElementConfig = Geo.Clone();
            bool foundMass = false;
            int indexMass = 0;
            bool foundDuoLine = false;
            int indexDuoLine = 0;
            for (int i = 0; i < Geo.DisplayElements.Length; i++)
            {
                if (Geo.DisplayElements[i] == EKontrolki.Masa) { foundMass = true; indexMass = i; }
                if (Geo.DisplayElements[i] == EKontrolki.DuoLine) { foundDuoLine = true; indexDuoLine = i; }
            }
            if (foundMass && foundDuoLine)
            {
                if (Math.Abs(indexMass - indexDuoLine) > 1) // masa i duoline nie obok siebie:
                { // przesun duoline do masy
                    if (indexMass < indexDuoLine)
                    {
                        // DuoLine is swapped one slot upwards until it sits directly above Masa.
                        // With Masa at 1 and DuoLine at 4, it moves to 3, then 2, then swaps with
                        // Masa to give DuoLine 1 and Masa 2, and the loop stops. When DuoLine
                        // already lies above Masa, nothing moves.
                        while (true)
                        {
                            if (indexMass - indexDuoLine == 1)
                                break;
                            var temp = Geo.DisplayElements[indexDuoLine - 1];
                            Geo.DisplayElements[indexDuoLine - 1] = EKontrolki.DuoLine;
                            Geo.DisplayElements[indexDuoLine] = temp;
                            if (temp == EKontrolki.Masa)
                                indexMass = indexDuoLine;
                            indexDuoLine--;
                        }
                    }
                }
                // The half-width DuoLine and the small mass display are each 320 px wide, so the
                // layout pass can pair them in one row.
                Geo.DuoLineWidth = EWidth.Half;
                Geo.MassDisplaySize = EControlSize.Mala;
                for (int i = 0; i < Geo.DisplayElements.Length; i++)
                {
                    if (Geo.DisplayElements[i] == EKontrolki.KTPNetGraphicPanel)
                        Geo.DisplayElements[i] = EKontrolki.Wykres;
                }

                // Applies the rewritten layout at once and saves it to the configuration.
                ParametersChanged();
                Config.Save();
            }
        }

        /// <summary>
        /// Restores the saved layout if one exists. Otherwise it writes a fixed eight-element
        /// KTPNet layout, which assumes DisplayElements has at least eight slots.
        /// </summary>
        public void SwitchGraphToKTPNetGraphicWithResize()
        {
            this.ForceShowOnePlatform = false;
            // Single-platform forcing is cleared first, so the restored layout shows all platforms
            // again if the configuration asks for it.
            if (this._backupElementConfig != null)
            {
                Mod.setDisplayElementsConfig(this._backupElementConfig);
                ParametersChanged();
                Config.Save();
                return;
            }
            DisplayElementsConfig Geo = Mod.getDisplayElementsConfig();
            Geo.DisplayElements[0] = EKontrolki.BelkaStatusu;
            Geo.DisplayElements[1] = EKontrolki.Masa;
            Geo.DisplayElements[2] = EKontrolki.Bargraf;
            Geo.DisplayElements[3] = EKontrolki.DuoLine;
            Geo.DisplayElements[4] = EKontrolki.KTPNetGraphicPanel;
            Geo.DisplayElements[5] = EKontrolki.ObszarRoboczy;
            Geo.DisplayElements[6] = EKontrolki.CommandPanel;
            Geo.DisplayElements[7] = EKontrolki.BelkaPrzyciskow;
            Geo.TextDisplaySize = ESizeWithAuto.Auto;
            Geo.MassDisplaySize = EControlSize.Srednia;
            Geo.DuoLineWidth = EWidth.Full;
            ParametersChanged();
            Config.Save();
        }

        public void ListPanelRebuild()
        {
            listPanel1.RebuildContent();
        }

        public void ListPanelRebuildIfEmpty()
        {
            listPanel1.RebuildContentIfEmpty();
        }


        protected override void CaptureForm()
        {
        }

        /// <summary>
        /// An active traceability run blocks power-off: an error is shown and the traceability
        /// engine is stopped instead. A mode still in process uses the base power-off. Otherwise
        /// the close dialog is shown unless the device is in sleep mode.
        /// </summary>
        protected override void PowerOff()
        {
	        if (G.Traceability != null)
	        {
		        Pue7MessageBox.Show(Etxt.msgError, Etxt.msgProcesNieZakonczony, MessageBoxButtons.OK,
                Pue7MessageBox.MessagoBoxImage.error);
		        mod.TraceabilityEngine.Stop();
		        return;
	        }
            if (mod.InProcess)
		    {
			    base.PowerOff();
			    return;
		    }

            Forms.FormBlackBox bb = new Forms.FormBlackBox();
            if (!SleepMode)
            {
                FormClose.Show(Pue7Device.Instance);
            }
        }

        /// <summary>
        /// Copies the min/max thresholds of the active platform into the global thresholds used by
        /// the current mode.
        /// </summary>
        public void SetMinMaxFromActPlatform()
        {
            ZENDELIO.Progi.Min = ZENDELIO.ProgiPlatform[MassDisplay.ActivePlatformGlobal.PlatformIndex].Min;
            ZENDELIO.Progi.Max = ZENDELIO.ProgiPlatform[MassDisplay.ActivePlatformGlobal.PlatformIndex].Max;
        }

        /// <summary>
        /// Lets the active display switch platforms itself if it allows that. Otherwise the next
        /// display on the panel becomes active, wrapping to 0 after the last; with 3 platforms,
        /// index 2 goes to 0. The thresholds are then updated.
        /// </summary>
        public void ChangePlatform()
        {
            if (MassDisplay.ActiveDisplay.AllowPlatformChanging)
                MassDisplay.ActiveDisplay.ChangePlatform();
            else
            {
                int actPlatformindex = massDispPanel.indexOf(MassDisplay.ActiveDisplay);
                actPlatformindex++;
                if (actPlatformindex >= massDispPanel.PlatformsMaxCount)
                {
                    actPlatformindex = 0;
                }
                MassDisplay.ActiveDisplay = massDispPanel.getDisplay(actPlatformindex);
            }
            SetMinMaxFromActPlatform();
        }

        /// <summary>
        /// Goes to a given platform. An index at or above PlatformsMaxCount is ignored in the panel
        /// branch, and in that case the thresholds are left unchanged.
        /// </summary>
        public void ChangePlatform(int newIndex)
        {
            if (MassDisplay.ActiveDisplay.AllowPlatformChanging)
                MassDisplay.ActiveDisplay.ChangePlatform(newIndex);
            else
            {
                if (newIndex >= massDispPanel.PlatformsMaxCount)
                    return;
                MassDisplay.ActiveDisplay = massDispPanel.getDisplay(newIndex);
            }
            SetMinMaxFromActPlatform();
        }

        /// <summary>
        /// Rebuilds every display element from the current mode's layout. The order matters: each
        /// step sets element sizes, and SetComponentsPostion, which runs last, stacks the elements
        /// by those sizes. Nothing happens if the mode has no layout.
        /// </summary>
        public void ParametersChanged()
        {
            int t0 = Environment.TickCount;
            DisplayConfig config = Config.Display;
            DisplayElementsConfig displayConfig = Mod.getDisplayElementsConfig();
            if (displayConfig == null)
                return;
            // The E2R caption in the status bar follows the PC setting.
            if (Config.Pc.E2rEnabled == ENoYes.Yes)
                this.panelE2RSystem.Visible = true;
            else
                this.panelE2RSystem.Visible = false;
            int t1 = Environment.TickCount;
            MassDisplayUpdateAfterParametersChanged(ref displayConfig);
            int t2 = Environment.TickCount;
            int t3 = Environment.TickCount;
            SoftButtonUpdate(config, ref displayConfig);
            int t4 = Environment.TickCount;
            BargarafUpdateAfterParametersChanged(ref displayConfig);
            int t5 = Environment.TickCount;
            LabelsUpdateAfterParametersChanged(ref displayConfig);
            int t6 = Environment.TickCount;
            GraphUpdateAfterParametersChanged(ref displayConfig);
            int t7 = Environment.TickCount;
            ListPanelhUpdateAfterParametersChanged(ref displayConfig);
            int t8 = Environment.TickCount;
            SetComponentsPostion(ref displayConfig);
            int t9 = Environment.TickCount;
        }

        /// <summary>
        /// Updates only tiles whose configured type changed since the last call. A tile set to None
        /// is hidden and any other type shows it.
        /// </summary>
        private void TilePanelUpdateAfterParametrsChanged(ETileType[] tileType, ref DisplayElementsConfig config)
        {
            for (int i = 0; i < softStatusTile.Length; i++)
            {
                if (tileTypeActual[i] != tileType[i])
                {
                    tileTypeActual[i] = tileType[i];
                    StatusTile tile = softStatusTile[i];
                    tile.Type = tileType[i];
                    if (tileType[i] == ETileType.None)
                        tile.Visible = false;
                    else
                        tile.Visible = true;
                }
            }
        }

        /// <summary>
        /// Starts at the cast value 4, so the first call resizes the graph whenever the configured
        /// size differs from that value.
        /// </summary>
        private EControlSize OldGraphSize = (EControlSize)4;
        private void GraphUpdateAfterParametersChanged(ref DisplayElementsConfig config)
        {
            bool update = false;
            if (OldGraphSize != config.GraphSize)
                update = true;
            if (!update)
                return;
            // The graph height depends on size: small is 130, medium 190, large 250 px. The legend
            // is on at all three. SetComponentsPostion may later stretch or shrink the graph to
            // fit the screen.
            switch (config.GraphSize)
            {
                case EControlSize.Mala:
                    baseGraph1.Height = 130;
                    baseGraph1.LegendVisible = true;
                    break;
                case EControlSize.Srednia:
                    baseGraph1.Height = 190;
                    baseGraph1.LegendVisible = true;
                    break;
                case EControlSize.Duza:
                    baseGraph1.Height = 250;
                    baseGraph1.LegendVisible = true;
                    break;
            }
            baseGraph1.LegendLocation = LegendPlacement.Right;
            OldGraphSize = config.GraphSize;            
        }

        /// <summary>
        /// Same first-call rule as OldGraphSize, applied to the list panel height.
        /// </summary>
        private EControlSize OldListPanelSize = (EControlSize)4;
        private void ListPanelhUpdateAfterParametersChanged(ref DisplayElementsConfig config)
        {
            bool update = false;
            // The catalog is refreshed on every call, even when the size is unchanged, so the list
            // always shows the current mode's parameters.
            RefreshListPanelCatalog();
            if (OldListPanelSize != config.ListPanelHeight)
                update = true;
            if (!update)
                return;
            // The size sets both the item count and the pixel height: small is 3 items in 206 px,
            // medium 4 in 292, large 5 in 348.
            switch (config.ListPanelHeight)
            {
                case EControlSize.Mala:
                    listPanel1.VisibleItemsCount = 3;
                    listPanel1.Height = 206;
                    break;
                case EControlSize.Srednia:
                    listPanel1.VisibleItemsCount = 4;
                    listPanel1.Height = 292;
                    break;
                case EControlSize.Duza:
                    listPanel1.VisibleItemsCount = 5;
                    listPanel1.Height = 348;
                    break;
            }
            RefreshListPanelCatalog();
            OldListPanelSize = config.ListPanelHeight;
        }

        /// <summary>
        /// Gets the mode's alternate parameter catalog, rebuilds it if present, and opens it in
        /// list slots 0 to 3 before refreshing the record panel. The OpenMenu calls run even when
        /// the mode returns null.
        /// </summary>
        private void RefreshListPanelCatalog()
        {
            StdCatalog std = null;
            std = Mod.PrepareAlternateLocalParameters();
            if (std != null)
                std.Rebuild();
            listPanel1.OpenMenu(std, 0);
            listPanel1.OpenMenu(std, 1);
            listPanel1.OpenMenu(std, 2);
            listPanel1.OpenMenu(std, 3);
            listPanel1.RefreshRecordItemsPanel();
        }

        /// <summary>
        /// Lays out the screen in two passes. It first hides and resets every element, then runs a
        /// trial placement to measure the total height, grows or shrinks one elastic element so the
        /// stack ends at exactly 480 px, and finally places and shows everything.
        /// </summary>
        private void SetComponentsPostion(ref DisplayElementsConfig config)
        {
            int tTot0 = Environment.TickCount;
            // Every element starts hidden, and the final pass shows only the ones listed in the
            // layout. Elements absent from the configuration stay hidden.
            extPanelStatus.Visible = false;
            massDispPanel.Visible = false;
            panelLabels.Visible = false;
            panelLabels.Width = 640;
            bargraf1.Visible = false;
            extPanelSoftButtons.Visible = false;
            baseGraph1.Visible = false;
            baseGraph1.Width = 640;
            listPanel1.Visible = false;
            statusTilePanel1.Visible = false;
            statusTilePanel1.HideExtras();
            panelCommand.Visible = false;
            panelDuoLabel.Visible=false;
            this.ktpNetGraphicPanel1.Visible = false;
            this.logoBox.Visible = false;
            // Width is reset to 640 because the previous final pass may have narrowed the labels
            // to make room for extra status tiles.
            for (int i = 0; i < Labels.Length;i++)
            {
                Labels[i].Width = 640;
                if(i==0)
                    Labels[i].RenderBackGround();
            }

            int vSize = panelLabels.Height;
            bool bKontrolkiNieRozpychajace = false;
            bool bBargraf = false;
            bool bGraph = false;
            bool bKTPgraphic = false;
            #region rozpychanie i pozycjonowanie elementow tak, zeby wszystko na 100% dotykalo dolu ekranu
            // Records which elastic elements are present. The label area (ObszarRoboczy) fixes all
            // other sizes, and the graph, bargraph and KTPNet graphic can each absorb or release
            // height.
            for (int i = 0; i < config.DisplayElements.Length; i++)
            {
                if (config.DisplayElements[i] == EKontrolki.ObszarRoboczy)
                    bKontrolkiNieRozpychajace = true;
                if (config.DisplayElements[i] == EKontrolki.Wykres)
                    bGraph = true;
                if (config.DisplayElements[i] == EKontrolki.Bargraf)
                    bBargraf = true;
                if (config.DisplayElements[i] == EKontrolki.KTPNetGraphicPanel)
                    bKTPgraphic = true;
            }
            // Trial run: positions are computed without showing anything, the label area is not
            // appended at the end, and the return value is the stacked height.
            massDispPanel.recalcValues();
            //  trial run        
            int totalHeight = CalculateOnScreenPositions(false, false, false, ref config);

            // When the label area is in the layout and there is no graph, the labels take all the
            // spare height. For example, a total of 400 px adds 80 px to panelLabels and the total
            // becomes 480.
            if (bKontrolkiNieRozpychajace)  // obszar roboczy, wszystkie pozostale elementy nie moga zmieniac rozmiaru                     
            {
                if (!bGraph)    // bez grafu, obszar roboczy rozpycha sie do granicy ekranu 
                    if ((totalHeight < 480))
                    {
                        panelLabels.Height += 480 - totalHeight;

                        RecalcLabelsOnObszRoboczy(ref config);
                        totalHeight += (480 - totalHeight);
                    }
            }
            // With a graph present, the graph absorbs the difference. An overflow of 40 px shrinks
            // a 190 px graph to 150, but a cut is skipped if it would leave the graph at 100 px or
            // less.
            if (bGraph) // rozpycha sie graf
            {
                if (totalHeight > 480)  // jak nie miesci sie na ekranie
                {
                    int toCut = totalHeight - 480;
                    if ((baseGraph1.Height - toCut) > 100) // graf
                    {
                        baseGraph1.Height -= toCut;
                        totalHeight -= toCut;
                    }
                }
                else if (totalHeight < 480)
                { // dorastamy do granicy ekranu
                    baseGraph1.Height += (480 - totalHeight);
                    totalHeight += (480 - totalHeight);
                }
            }

            // The bargraph is only shrunk on overflow, and only if what remains is at least 20% of
            // its current height.
            if (bBargraf)   // rozpycha sie, obsluga bardziej na wyrost
            {
                if (totalHeight > 480)
                {
                    int toCut = totalHeight - 480;
                    if ((bargraf1.Height - toCut) >= bargraf1.Height*0.2)
                        bargraf1.Height -= toCut;
                }
            }

            // The KTPNet graphic grows only for a small gap, one smaller than 20% of its height.
            // At 154 px, a 20 px gap (under 30.8) makes it 174 px, and the panel is then redrawn.
            if (bKTPgraphic)
            {
                if (totalHeight < 480)
                {
                    int diff = 480 - totalHeight;
                    if ((diff) < this.ktpNetGraphicPanel1.Height * 0.2)
                    {
                        this.ktpNetGraphicPanel1.Height += diff;
                        RefreshKTPNetGraphic(true);
                    }
                }
            }


            // Without a graph, the label area receives whatever height is left. If nothing is
            // left, the flag is set so the final pass does not append the label area below the
            // stack.
            if (!bGraph)    // bez grafu, rozkladanie obszaru roboczego na pozostale piksele ekranu
            {
                if (totalHeight < 480)
                {
                    panelLabels.Height = 480 - totalHeight;
                    RecalcLabelsOnObszRoboczy(ref config);
                    totalHeight += (480 - totalHeight);
                }
                else // j.w. ale gdy obszar roboczy nie dostaje juz miejsca
                    bKontrolkiNieRozpychajace = true;
            }
            #endregion
            // Final pass: the real positions are applied and the elements are shown. The label
            // area is appended at the bottom only when it was not already placed through the
            // layout.
            CalculateOnScreenPositions(true, !bKontrolkiNieRozpychajace, true, ref config);
            int tTot1 = Environment.TickCount;
        }

        /// <summary>
        /// Walks the layout top to bottom and sets each element's bounds. A control exactly 320 px
        /// wide is narrow and pairs with the next narrow one in a single row. Any other width takes
        /// a full row and is centred. Returns the stacked height, plus the label area when
        /// addObszRobAtEnd is set.
        /// </summary>
        private int CalculateOnScreenPositions(bool final, bool addObszRobAtEnd, bool setVisible, ref DisplayElementsConfig config)
        {
            int top = 0;    // highest not visible pixel on the position "in progress"
            int duoW = 0;   // how much already used in half wide "in progress"
            int topFull = 0;    // highest not visible pixel on the position "in progress" - after half wide
            Control currentFull = null;   // remember last placed control
            Control prev = null;
            Control currentC = null;

            // Per-element timing and control name are recorded for each placed element.
            var perf = new int[config.DisplayElements.Length];
            var cname = new string[config.DisplayElements.Length];

            #region set Position for every DisplayElement in config
            for (int i =0;i<config.DisplayElements.Length;i++)
            {
                int t1 = Environment.TickCount;
                currentC = null;
                switch(config.DisplayElements[i])
                {
                    case EKontrolki.BelkaStatusu: currentC = extPanelStatus; break;
                    case EKontrolki.Masa: currentC = massDispPanel; break;
                    case EKontrolki.ObszarRoboczy: currentC = panelLabels; break;
                    // The bargraph is placed only when the global bargraph type is not None.
                    // Otherwise its slot is skipped and it stays hidden.
                    case EKontrolki.Bargraf: if (Config.Display.GlobalBargrafType != EBargrafType.None) currentC = bargraf1; break;
                    case EKontrolki.BelkaPrzyciskow: currentC = extPanelSoftButtons; break;
                    case EKontrolki.Wykres: currentC = baseGraph1; break;
                    case EKontrolki.ParamMenu: currentC = listPanel1;
                        // Resizing of the list panel is suppressed during the trial pass and
                        // allowed during the final one.
                        if (!final) listPanel1.CancelResize = true; else listPanel1.CancelResize = false;
                            break;
                    case EKontrolki.TilePanel: currentC = statusTilePanel1; break;
                    case EKontrolki.CommandPanel: currentC = panelCommand; break;
                    case EKontrolki.KTPNetGraphicPanel: currentC = ktpNetGraphicPanel1; break;
                    case EKontrolki.DuoLine: currentC = panelDuoLabel; break;
                    case EKontrolki.GraphicLogo: currentC = logoBox; break;
                    
                }
                if (currentC != null)   // no bargraf when its type is None
                {
                    Rectangle newBounds = new Rectangle();
                    newBounds.X = currentC.Left;
                    newBounds.Y = currentC.Top;
                    newBounds.Width = currentC.Width;
                    newBounds.Height = currentC.Height;

                    // Narrow controls are recognised only by a width of exactly 320 px. The
                    // half-width DuoLine and bargraph and the mass display at small size use this
                    // path.
                    if (currentC.Width == 320)  // narrow Control
                    {
                        // Second half of a row: goes to x 320 at the same top. The row is as tall
                        // as the taller half. With halves of 60 and 80 px, top advances by 80 and
                        // both halves are set to 80.
                        if (duoW == 320) // second narrow, set it below
                        {
                            newBounds.X = 320;
                            newBounds.Y = top;
                            duoW = 0;
                            top += Math.Max(newBounds.Height, topFull);
                            // stop half-wide vertical snake, thats why max calc
                            if (prev != null)
                            {
                                prev.Height = Math.Max(newBounds.Height, topFull);
                                newBounds.Height = Math.Max(newBounds.Height, topFull);
                            }
                            topFull = 0;
                            prev = null;
                            currentC.Bounds = newBounds;
                        }
                        else            // first narrow, next narrow will be next to current
                        {
                            // First half of a row: goes to x 0. Its height is remembered in
                            // topFull until the partner arrives or a full-width control closes the
                            // row.
                            newBounds.X = 0;
                            newBounds.Y = top;
                            duoW = 320;
                            topFull = newBounds.Height;
                            prev = currentC;
                            currentC.Bounds = newBounds;
                        }
                        // The mass display recalculates its internal layout whenever it is one of
                        // the paired halves, because pairing may have changed its height.
                        if (currentC == massDispPanel || prev == massDispPanel)
                            massDispPanel.recalcValues();
                    }
                    else            // big Control, begin and end at another row
                    {
                        // A previous control still waiting for a partner is centred horizontally,
                        // except for the label area and the graph, which keep their x.
                        if (prev != null)   // second step - set size, align
                        {
                            if (prev != panelLabels && prev != baseGraph1)
                            {
                                if (prev.Width != 640)
                                    prev.Left = (640 - prev.Width) / 2;
                                else
                                    prev.Left = 0;
                            }
                        }

                        prev = null;	// clear previous

                        // A lone half-width control left open closes here: top advances by its
                        // height before the full-width control is placed.
                        if (topFull > 0)	// "close" half wide Control
                            top += topFull;
                        topFull = 0;

                        newBounds.Y = top;	// set position

                        // A control narrower or wider than the screen is centred. For example, a
                        // 500 px control gets x (640-500)/2 = 70.
                        if (newBounds.Width != 640)
                            newBounds.X = (640 - currentC.Width) / 2;
                        else
                            newBounds.X = 0;    // default

                        top += currentC.Height;
                        currentC.Bounds = newBounds;
                    }

                    // In the final pass, extra status tiles may sit beside the control placed just
                    // before the tile panel. If that control is the label area or the graph,
                    // occupies the tiles' row and is exactly one tile-row tall, it is narrowed by
                    // 128 px per extra tile; two tiles leave 384 px.
                    if (final && currentC == statusTilePanel1)  // ustawianie  statusTilePanel na samym dole
                    {
                        statusTilePanel1.Rebuild();
                        int extraTiles = statusTilePanel1.ExtraTiles;
                        if (extraTiles > 0
                            && statusTilePanel1.ExtraTop == currentFull.Top
                            && currentFull.Height == StatusTilePanel.HEIGHT)
                        {
                            if (currentFull == panelLabels || currentFull == baseGraph1)
                            {

                                currentFull.Width = 640 - extraTiles * 128;
                                currentFull.Refresh();

                                if (currentFull == panelLabels)
                                {
                                    for (int z = 0; z < this.Labels.Length; z++)
                                    {
                                        this.Labels[z].Width = 640 - extraTiles * 128;
                                        if (z == 0)
                                            this.Labels[z].RenderBackGround();
                                    }
                                }

                            }
                        }
                    }
                    // In the final pass the graph's legend is shown only when the graph is at
                    // least 130 px tall.
                    if (final && currentC == baseGraph1)	// enabling-vision of Legend 
                    {
                        if (currentC.Height >= 130)
                            baseGraph1.LegendVisible = true;
                        else
                            baseGraph1.LegendVisible = false;
                    }

                    // Remembers the control just placed, so the tile-panel check in the next
                    // iteration can look at it.
                    currentFull = currentC;
                    if (setVisible)
                        currentC.Visible = true;

                    // The duo labels are hidden by RecalcLabelsOnObszRoboczy, so they are shown
                    // again together with their panel.
                    if (setVisible && currentC == panelDuoLabel)
                        for (int z = 0; z < this.DuoLabel.Length; z++)
                            this.DuoLabel[z].Visible = true;
                    perf[i] = Environment.TickCount - t1;
                    cname[i] = currentC.ToString();
                }
            }
            #endregion

            // In trial mode, or when the label area was already in the layout, the label area is
            // not appended.
            if (!addObszRobAtEnd)
                return top + duoW;

            // final snake must be handled
            currentC = panelLabels;
            // The label area is shown and placed directly below everything else. Its current
            // height counts towards the returned total.
            currentC.Visible = true;
            currentC.Top = top + duoW;
            currentC.Refresh();

            return top + duoW + currentC.Height;
        }

        /// <summary>
        /// Applies the mass display configuration: bargraph settings for each of the four
        /// sub-displays, the platform count, orientation and scale factors. It then makes
        /// sub-display 0 active again.
        /// </summary>
        private void MassDisplayUpdateAfterParametersChanged(ref DisplayElementsConfig config)
        {
            int t0 = Environment.TickCount;

            // Always configures four sub-display bargraphs, whatever number of platforms is shown.
            for (int i = 0; i < 4; i++)
            {
                massDispPanel.getBargraph(i).SetBargraf(Config.DisplayBargrafConfig[i], Config.Display.DisplayBargrafType[i]);
            }
            int t1 = Environment.TickCount;
            Boolean multiDisplayEnabled = false;
            // All weighing modules are shown only when ShowAllPlatforms is Yes and single-platform
            // forcing is off. Otherwise one platform is shown.
            if (!this.ForceShowOnePlatform)
                multiDisplayEnabled = Config.Display.ShowAllPlatforms == ENoYes.Yes;
            int count = 1;
            if (multiDisplayEnabled)
                count = Pue7Device.Instance.WeighingModuleCount;
            massDispPanel.PlatformsCount = count;
            massDispPanel.PlatformsMaxCount = Pue7Device.Instance.WeighingModuleCount;
            // Switching platforms in place is allowed only in single-platform view and when not
            // blocked.
            massDispPanel.AllowPlatformChanging = !(multiDisplayEnabled) && !forceBlockPlatformChanging;
            
            int t2 = Environment.TickCount;
            // The configured orientation is copied across case by case. A value outside the four
            // listed cases leaves the panel's orientation unchanged.
            switch (config.MassDisplayOrientation)
            {
                case EMassDispOrientation.Horizontal:
                    massDispPanel.Orientation = EMassDispOrientation.Horizontal;
                    break;
                case EMassDispOrientation.Vertical:
                    massDispPanel.Orientation = EMassDispOrientation.Vertical;
                    break;
                case EMassDispOrientation.HorizontalCombo:
                    massDispPanel.Orientation = EMassDispOrientation.HorizontalCombo;
                    break;
                case EMassDispOrientation.VerticalCombo:
                    massDispPanel.Orientation = EMassDispOrientation.VerticalCombo;
                    break;
            }
            int t3 = Environment.TickCount;
            // Scale factors per size: small is 1×1, medium 2×2, large 2×3. Horizontal orientation
            // halves each pair, so large horizontal becomes 1×1.5.
            switch (config.MassDisplaySize)
            {
                case EControlSize.Mala:
                    massDispPanel.FactorX = 1f;
                    massDispPanel.FactorY = 1f;
                    if (config.MassDisplayOrientation == EMassDispOrientation.Horizontal)
                    {
                        massDispPanel.FactorX = 1f / 2;
                        massDispPanel.FactorY = 1f / 2;
                    }
                    break;
                case EControlSize.Srednia:
                    massDispPanel.FactorX = 2;
                    massDispPanel.FactorY = 2;
                    if (config.MassDisplayOrientation == EMassDispOrientation.Horizontal)
                    {
                        massDispPanel.FactorX = 1f;
                        massDispPanel.FactorY = 1f;
                    }
                    break;
                case EControlSize.Duza:
                    massDispPanel.FactorX = 2.0f;
                    massDispPanel.FactorY = 3.0f;
                    if (config.MassDisplayOrientation == EMassDispOrientation.Horizontal)
                    {
                        massDispPanel.FactorX = 1f;
                        massDispPanel.FactorY = 1f * 3.0f / 2.0f;
                    }
                    break;
            }
            int t4 = Environment.TickCount;
            // The active display is reset to sub-display 0 on every parameter change, so the
            // active platform does not survive a layout rebuild.
            MassDisplay.ActiveDisplay = massDispPanel.getDisplay(0);
            int t5 = Environment.TickCount;
        }

        /// <summary>
        /// The last type, height and width applied to the bargraph. They are updated at the end of
        /// every call.
        /// </summary>
        private EBargrafType OldBargrafType = EBargrafType.None;
        private EControlSize OldBargrafHeight = EControlSize.Srednia;
        private EWidth OldBargrafWidth = EWidth.Full;
        /// <summary>
        /// Applies the current mode's bargraph type and the global bargraph settings, then sizes
        /// the bar from its default size.
        /// </summary>
        private void BargarafUpdateAfterParametersChanged(ref DisplayElementsConfig config)
        {
            bool recalc = false;
            if (OldBargrafType != Mod.BargrafType || OldBargrafHeight != config.BarGraphHeight || OldBargrafWidth != config.BarGraphWidth)
                recalc = true;

            // The type comes from the mode, not from the layout configuration.
            bargraf1.SetBargraf(Config.GlobalBargrafConfig, Mod.BargrafType);
            this.bargraf1.Location = new Point(0, 480 - this.extPanelSoftButtons.Height - bargraf1.Height);
            // Small is half the default height, medium the default height, and large twice the
            // default height.
            switch (config.BarGraphHeight)
            {
                case EControlSize.Mala:
                    bargraf1.Height = bargraf1.DefaultSize.Height / 2;
                    break;
                case EControlSize.Srednia:
                    bargraf1.Height = bargraf1.DefaultSize.Height;
                    break;
                case EControlSize.Duza:
                    bargraf1.Height = bargraf1.DefaultSize.Height * 2;
                    break;
            }
            // Only the half width is set here. At 320 px, the layout pass treats the bargraph as a
            // narrow control.
            switch (config.BarGraphWidth)
            {
                case EWidth.Half:
                    bargraf1.Width = 320;
                    break;
            }
            OldBargrafType = Mod.BargrafType;
            OldBargrafHeight = config.BarGraphHeight;
            OldBargrafWidth = config.BarGraphWidth;
        }

        /// <summary>
        /// Sets the label area's starting height from TextDisplaySize and redraws the text. Small
        /// is 38, medium 120, large 190 and Auto 0 px, so with Auto the label area gets only the
        /// height the layout pass hands out. Any other value keeps the initial 350.
        /// </summary>
        private void LabelsUpdateAfterParametersChanged(ref DisplayElementsConfig config)
        {
            int heigth = 350;
            switch (config.TextDisplaySize)
            {
                case ESizeWithAuto.Mala:
                    heigth = 38;
                    break;
                case ESizeWithAuto.Srednia:
                    heigth = 120;
                    break;
                case ESizeWithAuto.Duza:
                    heigth = 190;
                    break;
                case ESizeWithAuto.Auto:
                    heigth = 0;
                    break;
            }
            panelLabels.Size = new Size(640, heigth);
            RecalcLabelsOnObszRoboczy(ref config);
            RenderText();
            Mod.UpdateText();
        }

        /// <summary>
        /// Sizes and places the text rows inside the label area and sets up the command and duo
        /// lines. Each row's height follows the configured font size, and a row is visible only if
        /// it fits completely.
        /// </summary>
        public void RecalcLabelsOnObszRoboczy(ref DisplayElementsConfig config)
        {
            int panelH = panelLabels.Height;
            int itemH;
            // Row height is 57 px for medium font, 76 for large and 38 for anything else.
            switch (Config.Display.FontSize)
            {
                case EFontSize.Srednia:
                    itemH = 57;
                    break;
                case EFontSize.Duza:
                    itemH = 76;
                    break;
                default:
                    itemH = 38;
                    break;
            }
            int top = 0;

            // Every row shares one 10 pt font built from the configured face, bold and italic
            // settings.
            Font f = new Font(Config.Display.Font == EFont.Courier ? "Courier New" : "Arial",
                10f, (Config.Display.FontBold == ENoYes.Yes ? FontStyle.Bold : FontStyle.Regular)
                | (Config.Display.FontItalic == ENoYes.Yes ? FontStyle.Italic : FontStyle.Regular));

            for (int i = 0; i < Labels.Length; i++)
            {
                ResizeableLabel label = Labels[i];
                label.Font = f;
                label.Top = top;
                label.Height = itemH;
                top += itemH;
                // Visible only if the row's bottom edge is within the panel height. With a 120 px
                // panel and 38 px rows, the bottoms are 38, 76 and 114, so three rows are visible
                // and the fourth, ending at 152, is hidden.
                label.Visible = top <= panelH;
            }

            CommandLabel.Font = f;
            panelCommand.Height =30;
            CommandLabel.Height = 38;

            // At full width the two-label line is 640×30. At half width it is 320×60 with the
            // labels stacked.
            panelDuoLabel.Height = 30;
            panelDuoLabel.Width = 640;
            if(config.DuoLineWidth == EWidth.Half)
            {
                panelDuoLabel.Width = 320;
                panelDuoLabel.Height *= 2;
            }
            int left = 0;
            int newTop = 0;
            // Each duo label is hidden here and shown again by the layout pass. At half width the
            // labels are placed at tops 0 and 30. At full width they sit at lefts 0 and 320.
            for (int i = 0; i < DuoLabel.Length; i++)
            {
                DuoLabel[i].Font = f;
                DuoLabel[i].Height = 38;
                if(config.DuoLineWidth == EWidth.Half)
                {
                    DuoLabel[i].Visible = false;
                    DuoLabel[i].Location = new Point(0, newTop);
                    newTop += panelDuoLabel.Height / 2;
                }else
                {
                    DuoLabel[i].Visible = false;
                    DuoLabel[i].Location = new Point(left, 0);
                    left += DuoLabel[i].Width;
                }
            }
        }

        /// <summary>
        /// Repaints the background layer of every label, refreshes the command text from the mode,
        /// then repaints the duo label backgrounds.
        /// </summary>
        public void RenderText()
        {
            for (int i = 0; i < Labels.Length; i++)
            {
                Labels[i].RenderBackGround();
            }
            CommandLabel.RenderBackGround();
            RefreshCommandText();
            for (int i = 0; i < DuoLabel.Length; i++)
                DuoLabel[i].RenderBackGround();
        }

        /// <summary>
        /// The command line shows whatever text the current mode returns.
        /// </summary>
        public void RefreshCommandText()
        {
            CommandLabel.Text = Mod.CommandText();
        }

        /// <summary>
        /// Index must be 0 or 1, because there are only two duo labels.
        /// </summary>
        public void SetSingleLabelText(string s, int index)
        {
            DuoLabel[index].Text = s;
        }

        /// <summary>
        /// Can be called from any thread. An unregistered platform index is ignored. Off the UI
        /// thread, the update is queued with BeginInvoke and the method returns at once.
        /// </summary>
        public static void DozWibrUpdateState(int platformIndex, EDozowWibrState state)
        {
            FormBase inst = FormBase.Instance;
            if (platformIndex < 0 || platformIndex >= inst.wibrDisplays.Count) return;
            DozWibrStateControl ctrl = inst.wibrDisplays[platformIndex];

            if (ctrl.InvokeRequired)
            {
                ctrl.BeginInvoke(delegateDozWibrUpdateState, ctrl, state);
            }
            else
            {
                ctrl.SetState(state);
            }
        }

        /// <summary>
        /// Same thread handling as DozWibrUpdateState, for the last-mass and correction texts.
        /// </summary>
        public static void DozWibrUpdateTextInfo(int platformIndex, string lastMass, string correction)
        {
            FormBase inst = FormBase.Instance;
            if (platformIndex < 0 || platformIndex >= inst.wibrDisplays.Count) return;
            DozWibrStateControl ctrl = inst.wibrDisplays[platformIndex];

            if (ctrl.InvokeRequired)
            {
                ctrl.BeginInvoke(delegateDozWibrUpdateTextInfo, ctrl, lastMass, correction);
            }
            else
            {
                ctrl.UpdateTextInfo(lastMass, correction);
            }
        }

        /// <summary>
        /// Raises an action for each input that went from 0 to 1 since the previous reading. Inputs
        /// that stay high or fall do nothing.
        /// </summary>
        protected virtual void IOStateReaded(ref IOState state, ref IOState old)
        {
            // Rising-edge mask. With old 0101 and new 0110, ~0101 & 0110 = 0010, so only bit 1
            // fires, as action source 15.
            int diff = ~old.InputsOR & state.InputsOR;
            if (diff == 0) return;
            int bitMask = 1;
            // Bits 0 to 23 map to action sources 14 to 37. InvokeAction treats exactly this range
            // as digital inputs.
            for (int i = 0; i < 24; i++)
            {
                if ((diff & bitMask) != 0)
                    InvokeAction((EActionSource)(14 + i));
                bitMask <<= 1;
            }
            // Bits 30 and 31 are the right and left infrared sensors. Bits 24 to 29 raise no
            // action.
            if ((diff & (1<<30))!=0)
                InvokeAction(EActionSource.InfraSensorRight);
            if ((diff & (1 << 31)) != 0)
                InvokeAction(EActionSource.InfraSensorLeft);
        }

        /// <summary>
        /// Runs on each tick of the 800 ms timer. It refreshes the watchdog on every tick; all
        /// remaining updates are skipped while the clock form is visible.
        /// </summary>
        protected virtual void Update1sek()
        {
            Watchdog.Instance.Refresh();
            if (this.clock != null)
            {
                if (this.clock.Visible)
                    return;
            }

            DateTime dt = DateTime.Now;
            int t0 = Environment.TickCount;
            string dk = Pue7Util.FormatDate(dt), czas = Pue7Util.FormatTime(dt);
            int t1 = Environment.TickCount;
            labelDataCzas.Text = dk + "\r\n" + czas;
            int width, width2;
            // The texts are measured on a 1×1 bitmap only to get a Graphics object, and it is
            // disposed right after.
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics graf = Graphics.FromImage(bmp))
            {
                SizeF rozmiarCzcionki = graf.MeasureString(dk, this.Font);
                width = (int)rozmiarCzcionki.Width;
                width2 = (int)graf.MeasureString(czas, this.Font).Width;
            }
            // The date/time box is right-aligned to the wider of the two lines. A 100 px width
            // gives x 530 and width 105, so its right edge is at 635.
            panelDataCzas.Width = Math.Max(width, width2) + 5;
            panelDataCzas.Location = new Point(640 - Math.Max(width, width2) - 10, panelDataCzas.Location.Y);
            int t2 = Environment.TickCount;

            // Visibility is written only when it changes, which avoids repainting the icon every
            // tick.
            bool wpc = BaseDevice.Pc.Connected;
            if (wpc != pictureBoxPcConnected.Visible)
                pictureBoxPcConnected.Visible = wpc;

            #region czy wlaczony env mgr
            // The environment icon shows the alert or no-alert image while the environment manager
            // is active, and is hidden otherwise.
            if (EnvironmentManager.Instance.EnvMgrActive)
            {
                if (EnvironmentManager.Instance.AlertActive)
                    pictureBoxEnvironmentAlert.Image = ResourcesDLL.Properties.Resources.envAlerts;
                else
                    pictureBoxEnvironmentAlert.Image = ResourcesDLL.Properties.Resources.envAlertsNone;
                if (!pictureBoxEnvironmentAlert.Visible)
                    pictureBoxEnvironmentAlert.Visible = true;

            }
            else
            {
                pictureBoxEnvironmentAlert.Visible = false;
            }
            #endregion
            if (G.Oper != null)
                zalogowano = true;

            // When login is required and no operator has ever logged in, each tick while this form
            // is active shows a warning and opens the mode's login.
            if (Config.Global.WymusLogowanie == ENoYes.Yes && zalogowano == false && Form.ActiveForm == this)
            {
                Pue7MessageBox.Show(Etxt.msgWarning, Etxt.msgWymaganeZalogowanie, MessageBoxButtons.OK,
                Pue7MessageBox.MessagoBoxImage.exclamation);
                Mod.LoginClick();
            }
        }

        private void timer1sekUpdate_Tick(Object sender, EventArgs e)
        {
            Update1sek();
        }

        /// <summary>
        /// Selects the configured soft-button action list for the current mode and applies it.
        /// KTPNet and transactions take their actions from the layout configuration, and the
        /// interactive mode reuses the weighing actions. Any other mode leaves the buttons
        /// untouched.
        /// </summary>
        public void SoftButtonUpdate(DisplayConfig config, ref DisplayElementsConfig configSmall)
        {
            #region Softbuttony - widocznosc nazwy i Akcja
            if (ZENDELIO.Mode == EMode.EModDozowWibr)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsDozowWibr, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModGestosc)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsGestosc, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModKomparator)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsKomparator, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModKTP)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsKTP, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModLiczenieSztuk)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsLiczenieSztuk, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModOdchylki)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsOdchylki, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModProcDozownika)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsDozownik, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModSamochodowka)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsSamochodowka, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModWazenie)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsWazenie, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModWazenieZwierzat)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsWazenieZwierzat, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModRecepturyProste)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsRecepturyProste, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModInteraktywny)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsWazenie, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModKTPNET)
            {
                SoftButtonUpdateAfterParametersChanged(configSmall.Actions, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModSQC)
            {
                SoftButtonUpdateAfterParametersChanged(config.ActionsSQC, ref configSmall);
            }
            else if (ZENDELIO.Mode == EMode.EModTransakcje)
            {
                SoftButtonUpdateAfterParametersChanged(configSmall.Actions, ref configSmall);
            }

            #endregion
        }
        /// <summary>
        /// Action list and button size from the previous call. Together they decide whether the
        /// buttons must be rebuilt.
        /// </summary>
        private EAction[] OldSoftButtonActions;
        private EControlSize OldSize;
        /// <summary>
        /// Sets button and panel height from the button size, and updates highlight colours for the
        /// control-selection buttons. The buttons' visibility, spans and images are rebuilt only
        /// when the size or the action list changed.
        /// </summary>
        private void SoftButtonUpdateAfterParametersChanged(EAction[] Actions, ref DisplayElementsConfig config)
        {
            bool update = false;
            if (OldSize != config.ButtonSize)
                update = true;
            // The cache is reallocated when the list length changes. The new array compares as
            // changed against any non-default action.
            if (OldSoftButtonActions == null || OldSoftButtonActions.Length != Actions.Length)
                OldSoftButtonActions = new EAction[Actions.Length];
            for (int i = 0; i < Actions.Length; i++)
            {
                if (OldSoftButtonActions[i] != Actions[i])
                {
                    update = true;
                    break;
                }
            }
            //Special colors of buttons
            for (int i = 0; i < 9; i++)
            {
                // Panel height and top move together so the panel always ends at y 481: 403+78,
                // 375+106 and 341+140. Button heights come out as 65, 93 and 130 px.
                switch (config.ButtonSize)
                {
                    case EControlSize.Mala:
                        this.extPanelSoftButtons.Location = new Point(-1, 403); this.extPanelSoftButtons.Height = 78;
                        softButtons[i].Height = 65;
                        break;
                    case EControlSize.Srednia:
                        this.extPanelSoftButtons.Location = new Point(-1, 375); this.extPanelSoftButtons.Height = 106;
                        softButtons[i].Height = 65 * 93 / 65;
                        break;
                    case EControlSize.Duza:
                        this.extPanelSoftButtons.Location = new Point(-1, 341); this.extPanelSoftButtons.Height = 140;
                        softButtons[i].Height = 65 * 130 / 65;
                        break;
                }

                // Empty colour means no highlight. The highlight is read from config.Actions
                // offset by 3, while the layout below asks the mode for the actions.
                Color specialColor = Color.Empty;

                EAction action = config.Actions[3 + i];
                if ((action == EAction.ActionSetKontrola1 | action == EAction.ActionSetKontrola) && mod.SubModInProcess(0))
                    specialColor = Color.Gray;
                else if (action == EAction.ActionSetKontrola2 && mod.SubModInProcess(1))
                    specialColor = Color.Gray;
                else if (action == EAction.ActionSetKontrola3 && mod.SubModInProcess(2))
                    specialColor = Color.Gray;
                else if (action == EAction.ActionSetKontrola4 && mod.SubModInProcess(3))
                    specialColor = Color.Gray;
                // Checked after the in-process check, so LimeGreen for the active sub-mode
                // overrides Gray when both apply.
                if ((action == EAction.ActionSetKontrola1 | action == EAction.ActionSetKontrola) && mod.GetAktywnySubMod() == 0)
                    specialColor = Color.LimeGreen;
                else if (action == EAction.ActionSetKontrola2 && mod.GetAktywnySubMod() == 1)
                    specialColor = Color.LimeGreen;
                else if (action == EAction.ActionSetKontrola3 && mod.GetAktywnySubMod() == 2)
                    specialColor = Color.LimeGreen;
                else if (action == EAction.ActionSetKontrola4 && mod.GetAktywnySubMod() == 3)
                    specialColor = Color.LimeGreen;

                // Only a changed colour is written. Without a full rebuild, that single button is
                // repainted at once.
                if (softButtons[i].SpecialColor != specialColor)
                {
                    softButtons[i].SpecialColor = specialColor;
                    if (!update)
                        softButtons[i].Refresh();
                }
            }

            if (!update)
                return;

            // Widocznosc i Wyglad
            for (int i = 0; i < 9; i++)
            {
                // Every button is hidden first. The loop below then shows only the first button of
                // each run of equal actions.
                softButtons[i].Visible = false;
            }

            for (int i = 0; i < 9; i++)
            {
                // left is the action of the previous button; for button 0 it is the button's own
                // action.
                EAction left = mod.GetAction((EActionSource)(3 + Math.Max(i - 1, 0)));
                EAction action = mod.GetAction((EActionSource)(3 + i));
                SoftButtonActionsActual[i] = action;
                // Equal actions on neighbouring buttons merge into one wide button. With B on
                // sources 4, 5 and 6, button 1 spans 3 and is 65*3 + 5*2 = 205 px wide, and
                // buttons 2 and 3 stay hidden.
                int spans = 1;
                for (int j = i; j < 8; j++)
                {
                    var right = mod.GetAction((EActionSource)(3 + j + 1));
                    if (!action.Equals(right))
                        break;
                    spans++;
                }
                softButtons[i].Width = 65 * spans + 5 * (spans - 1);
                ExtButton but = softButtons[i];
                if (action == EAction.None | (i != 0 && action.Equals(left)))
                {
                    but.Visible = false;
                }
                else if (action == EAction.ActionSetKontrola2 && Config.Global.LiczbaDostepnychKontroli == ELiczbaSubmodow.D_1)
                    but.Visible = false;
                else
                {
                    // The button image is looked up by the action's name. When none is found, the
                    // empty image is used so the button still shows.
                    var image = Pue7Util.GetImage(action.ToString());
                    if (image == null)
                        image = ResourcesDLL.Properties.Resources.empty;
                    but.ImageActive = image;
                    but.Visible = true;
                }
            }
            // Stores the list for the next change check.
            Actions.CopyTo(OldSoftButtonActions, 0);
            OldSize = config.ButtonSize;
        }


        /// <summary>
        /// The action currently shown on each soft button, filled during a rebuild.
        /// </summary>
        private EAction[] SoftButtonActionsActual = new EAction[9];
        /// <summary>
        /// Central gate from an action source to the mode. Unmapped sources do nothing. While
        /// another form is active, only the failure and stop actions pass. A digital input whose
        /// action also exists as a signal state is not executed here.
        /// </summary>
        private void InvokeAction(EActionSource source)
        {
            var a = mod.GetAction(source);
            if (a == EAction.None)
                return;            
            if (Form.ActiveForm != this && a != EAction.ActionAwaria && a != EAction.ActionStop)
                return;
            // Sources 14 to 37 are the 24 digital inputs raised by IOStateReaded.
            if ((int)source >= 14 && (int)source <= 37 // wejscia cyfrowe
                  && SignalState.IsActionExistAsSignalState(a))      // akcja z alarmem (IntProc)
                return;
            mod.OnAction(a);
        }

        /// <summary>
        /// Records the tap as activity, then runs the action of the soft button that was clicked,
        /// as source 3 plus its index.
        /// </summary>
        private void ButtonFunc_Click(object sender, EventArgs e)
        {
            FormBase_Click(sender, e);
            for (int i = 0; i < softButtons.Length; i++)
            {
                if (softButtons[i] == sender)
                    InvokeAction((EActionSource)(3 + i));
            }

        }

        /// <summary>
        /// Any key press counts as user activity.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            this.FormBase_Click(null, null);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // The && binds first. A key is swallowed while a scan is in progress or a scanner
            // prefix is found, unless the key is F16. Any key is also swallowed within 1 s of the
            // last scan, so scanner keystrokes do not trigger actions.
            if ((ScannerInProcess || PrefixFounded(null)) && e.KeyCode != Keys.F16 || Environment.TickCount - lastScanTime < 1000)
            {
                e.Handled = true;
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.F1:
                    InvokeAction(EActionSource.HardButtonF1);
                    break;
                case Keys.F2:
                    InvokeAction(EActionSource.HardButtonF2);
                    break;
                case Keys.F3:
                    InvokeAction(EActionSource.HardButtonF3);
                    break;
                case Keys.F4:
                    InvokeAction(EActionSource.HardButtonF4);
                    break;
                case Keys.F5:
                    InvokeAction(EActionSource.HardButtonF5);
                    break;
                case Keys.F6:
                    InvokeAction(EActionSource.HardButtonF6);
                    break;
                case Keys.F7:
                    InvokeAction(EActionSource.HardButtonF7);
                    break;
                // These keys call the mode's action directly. They skip the action-source mapping
                // and the active-form check in InvokeAction.
                case Keys.F12: OnAction(EAction.ActionSetup); break;
                case Keys.F19: OnAction(EAction.ActionChangeUnit); break;
                case Keys.F20: OnAction(EAction.ActionChangePlatform); break;
                case Keys.F21: OnAction(EAction.ActionSetTare); break;
                case Keys.F22:
                    break;
                case Keys.F23: OnAction(EAction.ActionTarring); break;
                case Keys.F24: OnAction(EAction.ActionZeroing); break;
                case Keys.Enter: OnAction(EAction.ActionPrint); break;
                case Keys.F8:
                case Keys.F9:
                case Keys.F10:
                case Keys.F11:
                case Keys.F13:
                case Keys.F14:
                case Keys.F15:
                case Keys.F16:
                case Keys.F17:
                case Keys.F18:
                default: break;
            }
            base.OnKeyUp(e);
        }

        private void OnAction(EAction action)
        {
            mod.OnAction(action);
        }

        /// <summary>
        /// Opens the mode's login. Taps within 2 s of G.LastWindowCloseTime are ignored.
        /// </summary>
        private void panelUser_Click(object sender, EventArgs e)
        {
            if ((Environment.TickCount - G.LastWindowCloseTime) < 2000)
                return;
            mod.LoginClick();
        }

        /// <summary>
        /// A null operator shows the login prompt text instead of a name.
        /// </summary>
        public void OperUpdate(OperRecord oper)
        {
            string operName = oper == null ? Txt.Get(Etxt.msgZaloguj) : oper.name;
            labelUser.Font = this.Font;
            labelUser.Text = operName;
        }

        /// <summary>
        /// Repaints only the tiles that are visible.
        /// </summary>
        public void RefreshTiles()
        {
            for (int i = 0; i < softStatusTile.Length; i++)
            {
                if (softStatusTile[i].Visible)
                {
                    softStatusTile[i].Refresh();
                }
            }
        }

        public void KTPNetGraphicPanelRefreshTexts()
        {
            this.ktpNetGraphicPanel1.RefreshTexts();

        }

        /// <summary>
        /// Sets average-tare mode on the KTPNet panel, forces it to redraw, and passes the mode on
        /// to the graph when the graph is a KTPNetGraph.
        /// </summary>
        public void KTPNetGraphicSetSredniaTaraMode(bool value)
        {
            this.ktpNetGraphicPanel1.SredniaTara = value;
            RefreshKTPNetGraphic(true);
            var graph = FormBase.Instance.getGraph();
            if (graph is KTPNetGraph)
                ((KTPNetGraph)graph).SredniaTara = value;
        }

        public bool getKTPNetSredniaTaraMode()
        {
            return this.ktpNetGraphicPanel1.SredniaTara;
        }

        /// <summary>
        /// Redraws only while the panel is visible, unless force is true.
        /// </summary>
        public void RefreshKTPNetGraphic(bool force)
        {
            if (this.ktpNetGraphicPanel1.Visible | force)
            {
                this.ktpNetGraphicPanel1.RefreshAll();

                ktpNetGraphicPanel1.Refresh();
            }
        }

        public void RepaintNettoOnKTPNetGraphic()
        {
            if (this.ktpNetGraphicPanel1.Visible)
            {
                this.ktpNetGraphicPanel1.Refresh();
            }
        }

        /// <summary>
        /// Splits the text at each CR LF and writes one line per row into the text slot for the
        /// given side: 0 and 2 select their own slots and any other value selects slot 1. With
        /// "A\r\nB", row 0 gets "A", row 1 gets "B", and rows 2 to 5 get empty strings, because
        /// once start reaches the end, IndexOf returns -1 and Substring yields "".
        /// </summary>
        public void UpdateTextDataSides(string data, int side)          // jako czysty tekst z \r\n pojedynczym, no jakby ze inputa formy
        {
            int start = 0;
            // Only the first row gets the side notification flag.
            Labels[0].DrawSideNotification = true;
            for (int i = 0; i < Labels.Length; i++)
            {
                bool flaga = true;
                int znal = data.IndexOf("\r\n", start);

                if (znal < 0)
                {
                    znal = data.Length;
                    flaga = false;
                }


                if (side == 0)
                {
                    Labels[i].Texts[0] = data.Substring(start, znal - start);

                }
                else if (side == 2)
                {
                    Labels[i].Texts[2] = data.Substring(start, znal - start);
                }
                else
                {
                    Labels[i].Texts[1] = data.Substring(start, znal - start);
                }

                // Skips the two characters of CR LF, so the next line starts after them. After the
                // last line, start is data.Length.
                if (flaga)
                {
                    znal += 2;

                }
                start = znal;
            }
            // After the text is set, every row, the command line and the duo line are redrawn.
            for (int i = 0; i < Labels.Length; i++)
            {
                Labels[i].RefreshLabel();
            }

            this.CommandLabel.RefreshLabel();
            for (int i = 0; i < DuoLabel.Length; i++)
                this.DuoLabel[i].RefreshLabel();
        }

        public void UpdateBargrafData(ref BargrafData data)
        {
            this.bargraf1.NewData(ref data);
        }

        /// <summary>
        /// Removes the mode's extra controls from the label area. It also empties the dosing list,
        /// so the DozWibr methods ignore every index until a new mode adds controls.
        /// </summary>
        private void ClearExtraControls()
        {
            if (ExtraControls == null)
                return;

            foreach (Control control in ExtraControls)
            {
                this.panelLabels.Controls.Remove(control);
            }
            ExtraControls.Clear();
            wibrDisplays.Clear();
        }

        /// <summary>
        /// Asks the mode for extra controls, passing the label click handler. Each control is added
        /// on top of the label area. A null return leaves ExtraControls null.
        /// </summary>
        private void AddExtraControls()
        {
            if ((ExtraControls = Mod.GetExtraControls(panelLabels_Click)) == null)
                return;

            foreach (var control in ExtraControls)
            {
                this.panelLabels.Controls.Add(control);
                control.BringToFront();
                // the vibratory dosing channels' state controls, by platform
                if (control is DozWibrStateControl)
                    wibrDisplays.Add((DozWibrStateControl)control);
            }


        }

        #region Control Event Handlers

        /// <summary>
        /// Tapping the mode icon or name asks the mode to change mode. Taps within 2 s of a window
        /// closing are ignored.
        /// </summary>
        private void pictureBoxModPracy_Click(object sender, EventArgs e)
        {
            FormBase_Click(sender, e);
            if ((Environment.TickCount - G.LastWindowCloseTime) < 2000)
                return;
            this.OnAction(EAction.ActionChangeMod);
        }

        /// <summary>
        /// Opens system time setting only when no process is running and the operator has the
        /// date/time permission.
        /// </summary>
        private void panelDataCzas_Click(object sender, EventArgs e)
        {
            FormBase_Click(sender, e);
            if ((Environment.TickCount - G.LastWindowCloseTime) < 2000)
                return;
            if (Mod.InProcess)
                return;
            // On a failed permission check the handler returns without doing anything more.
            if (!G.CheckPermission(Config.Permission.UstawDateCzas)) return;
            Parameters.SetSystemTime();
        }

        /// <summary>
        /// A tap on the label area, a label or the bargraph. A bargraph tap opens the display
        /// parameters. Any tap while this form is active and no drag is running is replayed as a
        /// move, so the release logic in panelLabels_MouseMove runs.
        /// </summary>
        private void panelLabels_Click(object sender, EventArgs e)
        {
            FormBase_Click(sender, e);
            if ((Environment.TickCount - G.LastWindowCloseTime) < 2000)
                return;
            if (Mod.InProcess)
                return;
            // Only the bargraph opens the display parameters here, and it clears the press state
            // afterwards.
            if (sender == this.bargraf1)
            {
                if (Mod.InProcess)
                    return;
                StdCatalog c = Parameters.PrepareDisplayParameters();
                Parameters.AddSaveAction(c);
                c.Action(ERecordActions.Open, 0);
                MouseX = -1;
                MMove = false;
            }

            if (Form.ActiveForm != this)
                return;
            if (MMove)
                return;

            // The replayed move carries no button and the current screen position, so it takes the
            // release branch of panelLabels_MouseMove.
            MouseEventArgs e2 = new MouseEventArgs(MouseButtons.Left, 1,
                Control.MousePosition.X, Control.MousePosition.Y, 0);
            panelLabels_MouseMove(sender, e2);
        }

        /// <summary>
        /// Handles the swipe gesture between text pages. With a button held it tracks the offset;
        /// with no button it finishes the gesture. Ignored while another form is active or the
        /// animation is running.
        /// </summary>
        private void panelLabels_MouseMove(object sender, MouseEventArgs e)
        {
            if (Form.ActiveForm != this)
                return;
            if (INUSE == true)
                return;


            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                // The watchdog is stopped while a finger is dragging.
                Watchdog.Instance.Stop();
                MMove = true;
                // The first move of a press records its X position.
                if (MouseX == -1)
                    MouseX = e.X;
                // The offset is the current screen X minus the start X. A movement over 10 px
                // makes it a drag, and beyond ±150 px it arms a page change.
                ShiftX = -(MouseX - Control.MousePosition.X);
                RefreshLabels();
                if (Math.Abs(ShiftX) > 10)
                    NoShiftJustClick = false;
                if (ShiftX > 150)
                    ShiftLeft = true;
                else
                    ShiftLeft = false;
                if (ShiftX < -150)
                    ShiftRight = true;
                else
                    ShiftRight = false;

                // Waits 10 ms after each move before the next one is handled.
                System.Threading.Thread.Sleep(10);
            }
            else
            {
                // Release after a press. A left swipe starts the slide animation towards the
                // previous page, a right swipe towards the next, and anything shorter snaps back
                // to 0.
                if (this.MouseX != -1)
                {
                    if (this.ShiftLeft == true)
                    {
                        this.ShiftLeftOldT = true;
                        RefreshLabels();
                        if (Mod.ActualDisplay < 0)
                            Mod.ActualDisplay = 0;
                    }
                    else if (this.ShiftRight == true)
                    {
                        RefreshLabels();
                        this.ShiftRightOldT = true;
                    }
                    else
                        this.ShiftX = 0;

                    // A release with no drag over 10 px is a tap, and it opens the display
                    // parameters unless a process or traceability run is active.
                    if (this.NoShiftJustClick == true)
                    {
                        if (Mod.InProcess)
                            return;
                        if (G.Traceability != null)
                            return;
                        StdCatalog c = Parameters.PrepareDisplayParameters();
                        Parameters.AddSaveAction(c);
                        c.Action(ERecordActions.Open, 0);
                        MouseX = -1;
                        MMove = false;
                    }
                    // Resets the press state, so the next press starts a new gesture.
                    this.NoShiftJustClick = true;
                    this.MouseX = -1;
                    this.ShiftRight = false;
                    this.ShiftLeft = false;
                    this.RefreshLabels();
                }
            }

        }

        /// <summary>
        /// Runs every 30 ms and moves the labels 40 px per tick. After a swipe, the slide-out runs
        /// past ±620 px and then changes ActualDisplay, which is limited to 0..2.
        /// </summary>
        private void timer4TextShift_Tick(object sender, EventArgs e)
        {
            if (ShiftLeftOldT)
            {
                INUSE = true;
                ShiftX += 40;
                RefreshLabels();
            }
            else if (ShiftRightOldT)
            {
                INUSE = true;
                this.ShiftX -= 40;
                RefreshLabels();
            }
            // A left swipe finished: go to the previous page and reset the offset. On the first
            // page, the labels restart at +640 and slide back to 0, 16 ticks of 40 px, so the user
            // sees a bounce.
            if (ShiftX > 620 & ShiftLeftOldT == true)
            {
                ShiftLeftOldT = false;
                Mod.ActualDisplay--;
                ShiftLeftNewT = false;
                ShiftX = 0;
                if (Mod.ActualDisplay < 0)
                {
                    Mod.ActualDisplay = 0;
                    this.ShiftX = 640;
                    ShiftRightNewT = true;
                    ShiftLeftNewT = false;
                }
                else
                {
                    INUSE = false;
                    MMove = false;
                }
                RefreshLabels();
            }
            else if (ShiftX < -620 & ShiftRightOldT == true)
            {
                ShiftRightOldT = false;
                Mod.ActualDisplay++;
                ShiftX = 0;
                ShiftRightNewT = false;
                // Past the last page, index 2, the labels restart at -640 and slide back to 0.
                if (Mod.ActualDisplay > 2)
                {
                    Mod.ActualDisplay = 2;
                    this.ShiftX = -640;
                    this.ShiftRightNewT = false;
                    ShiftLeftNewT = true;
                }
                else
                {
                    INUSE = false;
                    MMove = false;
                }
                RefreshLabels();
            }
            // The bounce ends when ShiftX reaches exactly 0. This works because 640 is a multiple
            // of the 40 px step.
            if (ShiftLeftNewT == true)
            {
                ShiftX += 40;
                if (ShiftX == 0)
                {
                    ShiftX = 0;
                    ShiftLeftNewT = false;
                    INUSE = false;
                    MMove = false;
                }
                RefreshLabels();
            }
            else if (ShiftRightNewT)
            {
                ShiftX -= 40;
                if (ShiftX == 0)
                {
                    ShiftX = 0;
                    ShiftRightNewT = false;
                    INUSE = false;
                    MMove = false;
                }
                RefreshLabels();
            }
        }

        /// <summary>
        /// Records activity and opens the level form for the active platform, passed as a leveled
        /// module.
        /// </summary>
        private void poziomiczka_Click(object sender, EventArgs e)
        {
            FormBase_Click(sender, e);
            FormLevel.Show(MassDisplay.ActivePlatformGlobal as ILeveledWeighingModule);
        }

        #endregion

        private void pictureBoxEnvironmentAlert_Click(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// Changes only the panel background. The labels keep their own background colour.
        /// </summary>
        public void SetPanelLabelsColor(Color kolor)
        {
            this.panelLabels.BackColor = kolor;
        }

        /// <summary>
        /// Builds a native LOGFONT from a font with separate height and width multipliers. The
        /// face, italic and bold styles come from the source font, and anti-aliasing is requested.
        /// </summary>
        public Font CreateFont(Font src, float mul, float wysokosc, float szerokosc)
        {
            LogFont f = new LogFont();
            f.CharSet = LogFontCharSet.Default;
            f.ClipPrecision = LogFontClipPrecision.Default;
            f.Escapement = 0;
            f.FaceName = src.Name;
            // Height = size × mul × wysokosc, truncated to whole pixels.
            f.Height = (int)(src.Size * mul * wysokosc);
            f.Italic = (byte)(((src.Style & FontStyle.Italic) == FontStyle.Italic) ? 1 : 0);
            f.Orientation = 0;
            f.OutPrecision = LogFontPrecision.Default;
            f.PitchAndFamily = LogFontPitchAndFamily.Default;
            f.Quality = LogFontQuality.AntiAliased;
            f.StrikeOut = 0;
            f.Underline = 0;
            f.Weight = ((src.Style & FontStyle.Bold) == FontStyle.Bold) ? LogFontWeight.Bold : LogFontWeight.Normal;

            f.Width = (int)(src.Size * mul * szerokosc);
            // The width is rounded up to an even number of pixels.
            if (f.Width % 2 != 0) f.Width += 1;
            Font toRet = Pue7Util.FontFromLogFont(f);
            return toRet;
        }

        /// <summary>
        /// Points every row at the mode's current page, repaints the foregrounds, and only then
        /// refreshes the rows. It redraws the command line and duo lines as well.
        /// </summary>
        public void RefreshLabels()
        {
            for (int i = 0; i < Labels.Length; i++)
            {
                Labels[i].SideNumber = Mod.ActualDisplay; Labels[i].RenderFrontGround();
            }
            for (int i = 0; i < Labels.Length; i++)
                Labels[i].Refresh();

            CommandLabel.RenderFrontGround();
            CommandLabel.Refresh();
            for (int i = 0; i < DuoLabel.Length; i++)
            {
                DuoLabel[i].RenderFrontGround();
                DuoLabel[i].RefreshLabel();
            }
        }

        /// <summary>
        /// Re-enables drawing on every row when the form gets focus.
        /// </summary>
        private void FormBase_GotFocus(object sender, EventArgs e)
        {
            for (int i = 0; i < Labels.Length; i++)
            {
                Labels[i].Draw = true;
            }
        }

        private void panelLabels_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marks user activity. Many handlers call it first so any tap, key or mass change updates
        /// LastClickTime.
        /// </summary>
        private void FormBase_Click(object sender, EventArgs e)
        {
            LastClickTime = Environment.TickCount;
        }
    }

}
