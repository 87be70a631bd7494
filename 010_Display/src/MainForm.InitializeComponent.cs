/*
 * Builds the maximized main window: a top button row, left menu, main panel and blue status
 * footer, with event handlers wired.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using Display.Properties;
using DevExpress.XtraLayout;
namespace Display
{
    public partial class MainForm : XtraForm
    {
        /// <summary>
        /// BeginInit and SuspendLayout calls defer layout until every property is set, then EndInit
        /// and ResumeLayout apply it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Czekaj), true, true);
            this.MainForm_layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.loguotButton = new DevExpress.XtraEditors.SimpleButton();
            this.wagaPanel1 = new WagaKontrolki.Kontrolki.WagaPanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Flag_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Status_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.Zamknij_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MenuLeft_panelControl = new DevExpress.XtraEditors.PanelControl();
            this.MainPanel_panelControl = new DevExpress.XtraEditors.PanelControl();
            this.WczytajWaga_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MainForm_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Stopka_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Status_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnlineOffline_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Tresc_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przyciski_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.WczytajWagaButton_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZamknijButton_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.WagaPanel_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.MenuLeft_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.MainPanel_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_layoutControl)).BeginInit();
            this.MainForm_layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuLeft_panelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel_panelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stopka_layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Status_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineOffline_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tresc_layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Przyciski_layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WczytajWagaButton_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZamknijButton_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WagaPanel_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuLeft_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel_layoutControlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // MainForm_layoutControl
            // 
            this.MainForm_layoutControl.AllowCustomization = false;
            this.MainForm_layoutControl.Controls.Add(this.loguotButton);
            this.MainForm_layoutControl.Controls.Add(this.wagaPanel1);
            this.MainForm_layoutControl.Controls.Add(this.panelControl1);
            this.MainForm_layoutControl.Controls.Add(this.simpleButton1);
            this.MainForm_layoutControl.Controls.Add(this.labelControl1);
            this.MainForm_layoutControl.Controls.Add(this.Status_labelControl);
            this.MainForm_layoutControl.Controls.Add(this.Zamknij_simpleButton);
            this.MainForm_layoutControl.Controls.Add(this.MenuLeft_panelControl);
            this.MainForm_layoutControl.Controls.Add(this.MainPanel_panelControl);
            this.MainForm_layoutControl.Controls.Add(this.WczytajWaga_simpleButton);
            this.MainForm_layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainForm_layoutControl.Location = new System.Drawing.Point(0, 0);
            this.MainForm_layoutControl.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.MainForm_layoutControl.Name = "MainForm_layoutControl";
            this.MainForm_layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(0, 77, 544, 463);
            this.MainForm_layoutControl.Root = this.MainForm_layoutControlGroup;
            this.MainForm_layoutControl.Size = new System.Drawing.Size(1338, 687);
            this.MainForm_layoutControl.TabIndex = 1;
            this.MainForm_layoutControl.Text = "layoutControl1";
            // 
            // loguotButton
            // 
            this.loguotButton.Image = global::Display.Properties.Resources.ssss_user_44x44;
            this.loguotButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.loguotButton.Location = new System.Drawing.Point(316, 4);
            this.loguotButton.MaximumSize = new System.Drawing.Size(48, 48);
            this.loguotButton.MinimumSize = new System.Drawing.Size(48, 48);
            this.loguotButton.Name = "loguotButton";
            this.loguotButton.Size = new System.Drawing.Size(48, 48);
            this.loguotButton.StyleController = this.MainForm_layoutControl;
            this.loguotButton.TabIndex = 22;
            this.loguotButton.Text = "simpleButton3";
            this.loguotButton.Click += new System.EventHandler(this.loguotButton_Click);
            // 
            // wagaPanel1
            // 
            this.wagaPanel1.Location = new System.Drawing.Point(652, 4);
            this.wagaPanel1.MaximumSize = new System.Drawing.Size(600, 100);
            this.wagaPanel1.MinimumSize = new System.Drawing.Size(500, 100);
            this.wagaPanel1.Name = "wagaPanel1";
            this.wagaPanel1.Size = new System.Drawing.Size(600, 100);
            this.wagaPanel1.TabIndex = 16;
            this.wagaPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.wagaPanel1_MouseClick);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.Flag_simpleButton);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Location = new System.Drawing.Point(1256, 4);
            this.panelControl1.MaximumSize = new System.Drawing.Size(78, 0);
            this.panelControl1.MinimumSize = new System.Drawing.Size(78, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(78, 100);
            this.panelControl1.TabIndex = 21;
            this.panelControl1.Visible = false;
            // 
            // Flag_simpleButton
            // 
            this.Flag_simpleButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.Flag_simpleButton.Image = global::Display.Properties.Resources.Polska_smv;
            this.Flag_simpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.Flag_simpleButton.Location = new System.Drawing.Point(38, 0);
            this.Flag_simpleButton.MaximumSize = new System.Drawing.Size(38, 38);
            this.Flag_simpleButton.MinimumSize = new System.Drawing.Size(38, 38);
            this.Flag_simpleButton.Name = "Flag_simpleButton";
            this.Flag_simpleButton.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.Flag_simpleButton.Size = new System.Drawing.Size(38, 38);
            this.Flag_simpleButton.TabIndex = 12;
            this.Flag_simpleButton.Click += new System.EventHandler(this.Flag_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton2.Image = global::Display.Properties.Resources.Admin;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new System.Drawing.Point(0, 0);
            this.simpleButton2.MaximumSize = new System.Drawing.Size(38, 38);
            this.simpleButton2.MinimumSize = new System.Drawing.Size(38, 38);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(38, 38);
            this.simpleButton2.TabIndex = 18;
            this.simpleButton2.Click += new System.EventHandler(this.Settings_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = global::Display.Properties.Resources.rozlacz;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton1.Location = new System.Drawing.Point(4, 4);
            this.simpleButton1.MaximumSize = new System.Drawing.Size(100, 100);
            this.simpleButton1.MinimumSize = new System.Drawing.Size(100, 100);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(100, 100);
            this.simpleButton1.StyleController = this.MainForm_layoutControl;
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Click += new System.EventHandler(this.Polacz_Click);
            this.simpleButton1.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.simpleButton1_ChangeUICues);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Location = new System.Drawing.Point(17, 657);
            this.labelControl1.MaximumSize = new System.Drawing.Size(50, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.labelControl1.Size = new System.Drawing.Size(43, 28);
            this.labelControl1.StyleController = this.MainForm_layoutControl;
            this.labelControl1.TabIndex = 15;
            // 
            // Status_labelControl
            // 
            this.Status_labelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Status_labelControl.Appearance.ForeColor = System.Drawing.Color.White;
            this.Status_labelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.Status_labelControl.Location = new System.Drawing.Point(64, 657);
            this.Status_labelControl.Name = "Status_labelControl";
            this.Status_labelControl.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.Status_labelControl.Size = new System.Drawing.Size(1272, 28);
            this.Status_labelControl.StyleController = this.MainForm_layoutControl;
            this.Status_labelControl.TabIndex = 13;
            // 
            // Zamknij_simpleButton
            // 
            this.Zamknij_simpleButton.Image = global::Display.Properties.Resources.zamknij;
            this.Zamknij_simpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.Zamknij_simpleButton.Location = new System.Drawing.Point(212, 4);
            this.Zamknij_simpleButton.MaximumSize = new System.Drawing.Size(100, 100);
            this.Zamknij_simpleButton.MinimumSize = new System.Drawing.Size(100, 100);
            this.Zamknij_simpleButton.Name = "Zamknij_simpleButton";
            this.Zamknij_simpleButton.Size = new System.Drawing.Size(100, 100);
            this.Zamknij_simpleButton.StyleController = this.MainForm_layoutControl;
            this.Zamknij_simpleButton.TabIndex = 11;
            this.Zamknij_simpleButton.Click += new System.EventHandler(this.Zamknij_Click);
            // 
            // MenuLeft_panelControl
            // 
            this.MenuLeft_panelControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.MenuLeft_panelControl.Appearance.Options.UseBackColor = true;
            this.MenuLeft_panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.MenuLeft_panelControl.Location = new System.Drawing.Point(4, 108);
            this.MenuLeft_panelControl.LookAndFeel.SkinName = "Office 2010 Blue";
            this.MenuLeft_panelControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MenuLeft_panelControl.MaximumSize = new System.Drawing.Size(204, 0);
            this.MenuLeft_panelControl.MinimumSize = new System.Drawing.Size(204, 0);
            this.MenuLeft_panelControl.Name = "MenuLeft_panelControl";
            this.MenuLeft_panelControl.Size = new System.Drawing.Size(204, 545);
            this.MenuLeft_panelControl.TabIndex = 10;
            // 
            // MainPanel_panelControl
            // 
            this.MainPanel_panelControl.Appearance.BackColor = System.Drawing.Color.Silver;
            this.MainPanel_panelControl.Appearance.Options.UseBackColor = true;
            this.MainPanel_panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.MainPanel_panelControl.Location = new System.Drawing.Point(212, 108);
            this.MainPanel_panelControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.MainPanel_panelControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MainPanel_panelControl.Name = "MainPanel_panelControl";
            this.MainPanel_panelControl.Size = new System.Drawing.Size(1122, 545);
            this.MainPanel_panelControl.TabIndex = 9;
            // 
            // WczytajWaga_simpleButton
            // 
            this.WczytajWaga_simpleButton.Image = global::Display.Properties.Resources.wczytaj_z_wagi;
            this.WczytajWaga_simpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.WczytajWaga_simpleButton.Location = new System.Drawing.Point(108, 4);
            this.WczytajWaga_simpleButton.MaximumSize = new System.Drawing.Size(100, 100);
            this.WczytajWaga_simpleButton.MinimumSize = new System.Drawing.Size(100, 100);
            this.WczytajWaga_simpleButton.Name = "WczytajWaga_simpleButton";
            this.WczytajWaga_simpleButton.Size = new System.Drawing.Size(100, 100);
            this.WczytajWaga_simpleButton.StyleController = this.MainForm_layoutControl;
            this.WczytajWaga_simpleButton.TabIndex = 4;
            this.WczytajWaga_simpleButton.Visible = false;
            this.WczytajWaga_simpleButton.Click += new System.EventHandler(this.WczytajWaga_Click);
            // 
            // MainForm_layoutControlGroup
            // 
            this.MainForm_layoutControlGroup.CustomizationFormText = "Root";
            this.MainForm_layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.MainForm_layoutControlGroup.GroupBordersVisible = false;
            this.MainForm_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Stopka_layoutControlGroup,
            this.Tresc_layoutControlGroup});
            this.MainForm_layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.MainForm_layoutControlGroup.Name = "Root";
            this.MainForm_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.MainForm_layoutControlGroup.Size = new System.Drawing.Size(1338, 687);
            this.MainForm_layoutControlGroup.TextVisible = false;
            // 
            // Stopka_layoutControlGroup
            // 
            this.Stopka_layoutControlGroup.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.Stopka_layoutControlGroup.AppearanceGroup.Options.UseBackColor = true;
            this.Stopka_layoutControlGroup.CustomizationFormText = "layoutControlGroup1";
            this.Stopka_layoutControlGroup.GroupBordersVisible = false;
            this.Stopka_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Status_layoutControlItem,
            this.OnlineOffline_layoutControlItem});
            this.Stopka_layoutControlGroup.Location = new System.Drawing.Point(0, 655);
            this.Stopka_layoutControlGroup.Name = "layoutControlGroup1";
            this.Stopka_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 30, 0, 0);
            this.Stopka_layoutControlGroup.Size = new System.Drawing.Size(1338, 32);
            // 
            // Status_layoutControlItem
            // 
            this.Status_layoutControlItem.Control = this.Status_labelControl;
            this.Status_layoutControlItem.CustomizationFormText = "layoutControlItem2";
            this.Status_layoutControlItem.Location = new System.Drawing.Point(62, 0);
            this.Status_layoutControlItem.Name = "layoutControlItem2";
            this.Status_layoutControlItem.Size = new System.Drawing.Size(1276, 32);
            this.Status_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Status_layoutControlItem.TextVisible = false;
            // 
            // OnlineOffline_layoutControlItem
            // 
            this.OnlineOffline_layoutControlItem.Control = this.labelControl1;
            this.OnlineOffline_layoutControlItem.CustomizationFormText = "layoutControlItem3";
            this.OnlineOffline_layoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.OnlineOffline_layoutControlItem.Name = "layoutControlItem3";
            this.OnlineOffline_layoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 2, 2, 2);
            this.OnlineOffline_layoutControlItem.Size = new System.Drawing.Size(62, 32);
            this.OnlineOffline_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.OnlineOffline_layoutControlItem.TextVisible = false;
            // 
            // Tresc_layoutControlGroup
            // 
            this.Tresc_layoutControlGroup.CustomizationFormText = "layoutControlGroup2";
            this.Tresc_layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Tresc_layoutControlGroup.GroupBordersVisible = false;
            this.Tresc_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Przyciski_layoutControlGroup,
            this.MenuLeft_layoutControlItem,
            this.MainPanel_layoutControlItem});
            this.Tresc_layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.Tresc_layoutControlGroup.Name = "layoutControlGroup2";
            this.Tresc_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Tresc_layoutControlGroup.Size = new System.Drawing.Size(1338, 655);
            this.Tresc_layoutControlGroup.TextVisible = false;
            // 
            // Przyciski_layoutControlGroup
            // 
            this.Przyciski_layoutControlGroup.CustomizationFormText = "Przyciski_layoutControlGroup";
            this.Przyciski_layoutControlGroup.GroupBordersVisible = false;
            this.Przyciski_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.WczytajWagaButton_layoutControlItem,
            this.ZamknijButton_layoutControlItem,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.WagaPanel_layoutControlItem,
            this.layoutControlItem2,
            this.emptySpaceItem2});
            this.Przyciski_layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.Przyciski_layoutControlGroup.Name = "Przyciski_layoutControlGroup";
            this.Przyciski_layoutControlGroup.Size = new System.Drawing.Size(1334, 104);
            this.Przyciski_layoutControlGroup.TextVisible = false;
            // 
            // WczytajWagaButton_layoutControlItem
            // 
            this.WczytajWagaButton_layoutControlItem.Control = this.WczytajWaga_simpleButton;
            this.WczytajWagaButton_layoutControlItem.CustomizationFormText = "WczytajWaga_layoutControlItem";
            this.WczytajWagaButton_layoutControlItem.Location = new System.Drawing.Point(104, 0);
            this.WczytajWagaButton_layoutControlItem.Name = "WczytajWaga_layoutControlItem";
            this.WczytajWagaButton_layoutControlItem.Size = new System.Drawing.Size(104, 104);
            this.WczytajWagaButton_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.WczytajWagaButton_layoutControlItem.TextVisible = false;
            // 
            // ZamknijButton_layoutControlItem
            // 
            this.ZamknijButton_layoutControlItem.Control = this.Zamknij_simpleButton;
            this.ZamknijButton_layoutControlItem.CustomizationFormText = "ZamknijButton_layoutControlItem";
            this.ZamknijButton_layoutControlItem.Location = new System.Drawing.Point(208, 0);
            this.ZamknijButton_layoutControlItem.Name = "ZamknijButton_layoutControlItem";
            this.ZamknijButton_layoutControlItem.Size = new System.Drawing.Size(104, 104);
            this.ZamknijButton_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ZamknijButton_layoutControlItem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(312, 52);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(56, 52);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButton1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(104, 104);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.panelControl1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(1252, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(82, 104);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // WagaPanel_layoutControlItem
            // 
            this.WagaPanel_layoutControlItem.Control = this.wagaPanel1;
            this.WagaPanel_layoutControlItem.CustomizationFormText = "WagaPanel_layoutControlItem";
            this.WagaPanel_layoutControlItem.Location = new System.Drawing.Point(648, 0);
            this.WagaPanel_layoutControlItem.Name = "WagaPanel_layoutControlItem";
            this.WagaPanel_layoutControlItem.Size = new System.Drawing.Size(604, 104);
            this.WagaPanel_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.WagaPanel_layoutControlItem.TextVisible = false;
            this.WagaPanel_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.loguotButton;
            this.layoutControlItem2.Location = new System.Drawing.Point(312, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(56, 52);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(56, 52);
            this.layoutControlItem2.Name = "item1";
            this.layoutControlItem2.Size = new System.Drawing.Size(56, 52);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(368, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(280, 104);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MenuLeft_layoutControlItem
            // 
            this.MenuLeft_layoutControlItem.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.MenuLeft_layoutControlItem.AppearanceItemCaption.Options.UseBackColor = true;
            this.MenuLeft_layoutControlItem.Control = this.MenuLeft_panelControl;
            this.MenuLeft_layoutControlItem.CustomizationFormText = "MenuLeft_layoutControlItem";
            this.MenuLeft_layoutControlItem.Location = new System.Drawing.Point(0, 104);
            this.MenuLeft_layoutControlItem.Name = "MenuLeft_layoutControlItem";
            this.MenuLeft_layoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.MenuLeft_layoutControlItem.Size = new System.Drawing.Size(208, 547);
            this.MenuLeft_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.MenuLeft_layoutControlItem.TextVisible = false;
            // 
            // MainPanel_layoutControlItem
            // 
            this.MainPanel_layoutControlItem.Control = this.MainPanel_panelControl;
            this.MainPanel_layoutControlItem.CustomizationFormText = "MainPanel_layoutControlItem";
            this.MainPanel_layoutControlItem.Location = new System.Drawing.Point(208, 104);
            this.MainPanel_layoutControlItem.Name = "MainPanel_layoutControlItem";
            this.MainPanel_layoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.MainPanel_layoutControlItem.Size = new System.Drawing.Size(1126, 547);
            this.MainPanel_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.MainPanel_layoutControlItem.TextVisible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1338, 687);
            this.Controls.Add(this.MainForm_layoutControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_layoutControl)).EndInit();
            this.MainForm_layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MenuLeft_panelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel_panelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stopka_layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Status_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineOffline_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tresc_layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Przyciski_layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WczytajWagaButton_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZamknijButton_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WagaPanel_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuLeft_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel_layoutControlItem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
