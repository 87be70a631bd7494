using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Display.GALNOTIA.Controler;
using Display.Properties;
using MiroVex;
using taldaNia;

namespace Display.GALNOTIA
{
    partial class GALNOTIA_Menu
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GALNOTIA_MenuLeft_navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupParametry = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemUzytkownika = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemKomunikacja = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemWeWy = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemBootloader = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupParametryFabryczne = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemKalibracyjne = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemLiniowosc = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemWażenia = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemInformacje = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPrzetwornika = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemParabola = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFiltr = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAuto = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupFunkcje = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemDozowanie = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDowazanie = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemStanWEWY = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupDynamiczne = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemDynPomiar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDynKalibracyjne = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDynFiltry = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDynAutozero = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDynInne = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.GALNOTIA_MenuLeft_navBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GALNOTIA_MenuLeft_navBarControl
            // 
            this.GALNOTIA_MenuLeft_navBarControl.ActiveGroup = this.navBarGroupParametry;
            this.GALNOTIA_MenuLeft_navBarControl.Appearance.ItemActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GALNOTIA_MenuLeft_navBarControl.Appearance.ItemActive.ForeColor = System.Drawing.Color.White;
            this.GALNOTIA_MenuLeft_navBarControl.Appearance.ItemActive.Options.UseFont = true;
            this.GALNOTIA_MenuLeft_navBarControl.Appearance.ItemActive.Options.UseForeColor = true;
            this.GALNOTIA_MenuLeft_navBarControl.Appearance.ItemPressed.BackColor = Color.White;
            this.GALNOTIA_MenuLeft_navBarControl.Appearance.ItemPressed.BackColor2 = Color.FromArgb(64, 0, 0);
            this.GALNOTIA_MenuLeft_navBarControl.Appearance.ItemPressed.BorderColor = Color.FromArgb(192, 0, 0);
            this.GALNOTIA_MenuLeft_navBarControl.Appearance.ItemPressed.Options.UseBackColor = true;
            this.GALNOTIA_MenuLeft_navBarControl.Appearance.ItemPressed.Options.UseBorderColor = true;
            this.GALNOTIA_MenuLeft_navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GALNOTIA_MenuLeft_navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupParametry,
            this.navBarGroupParametryFabryczne,
            this.navBarGroupFunkcje,
            this.navBarGroupDynamiczne});
            this.GALNOTIA_MenuLeft_navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemUzytkownika,
            this.navBarItemKomunikacja,
            this.navBarItemWeWy,
            this.navBarItemDozowanie,
            this.navBarItemDowazanie,
            this.navBarItemStanWEWY,
            this.navBarItemKalibracyjne,
            this.navBarItemLiniowosc,
            this.navBarItemWażenia,
            this.navBarItemInformacje,
            this.navBarItemPrzetwornika,
            this.navBarItemParabola,
            this.navBarItemFiltr,
            this.navBarItemAuto,
            this.navBarItemBootloader,
            this.navBarItemDynPomiar,
            this.navBarItemDynKalibracyjne,
            this.navBarItemDynFiltry,
            this.navBarItemDynAutozero,
            this.navBarItemDynInne});
            this.GALNOTIA_MenuLeft_navBarControl.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
            this.GALNOTIA_MenuLeft_navBarControl.Location = new System.Drawing.Point(0, 0);
            this.GALNOTIA_MenuLeft_navBarControl.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.GALNOTIA_MenuLeft_navBarControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GALNOTIA_MenuLeft_navBarControl.Name = "GALNOTIA_MenuLeft_navBarControl";
            this.GALNOTIA_MenuLeft_navBarControl.OptionsNavPane.ExpandedWidth = 298;
            this.GALNOTIA_MenuLeft_navBarControl.Size = new System.Drawing.Size(298, 644);
            this.GALNOTIA_MenuLeft_navBarControl.TabIndex = 8;
            this.GALNOTIA_MenuLeft_navBarControl.Text = "GALNOTIA_navBarControl";
            this.GALNOTIA_MenuLeft_navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            this.GALNOTIA_MenuLeft_navBarControl.GroupCollapsing += new DevExpress.XtraNavBar.NavBarGroupCancelEventHandler(this.GALNOTIA_MenuLeft_navBarControl_GroupCollapsing);
            this.GALNOTIA_MenuLeft_navBarControl.SelectedLinkChanged += new DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventHandler(this.GALNOTIA_MenuLeft_navBarControl_SelectedLinkChanged);
            this.GALNOTIA_MenuLeft_navBarControl.CustomDrawLink += new DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventHandler(this.GALNOTIA_MenuLeft_navBarControl_CustomDrawLink);
            // 
            // navBarGroupParametry
            // 
            this.navBarGroupParametry.AppearanceHotTracked.BackColor = System.Drawing.Color.Silver;
            this.navBarGroupParametry.AppearanceHotTracked.Options.UseBackColor = true;
            this.navBarGroupParametry.Caption = "Parametry";
            this.navBarGroupParametry.Expanded = true;
            this.navBarGroupParametry.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemUzytkownika),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKomunikacja),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemWeWy),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemBootloader)});
            this.navBarGroupParametry.Name = "navBarGroupParametry";
            this.navBarGroupParametry.NavigationPaneVisible = false;
            this.navBarGroupParametry.SmallImage = global::Display.Properties.Resources.menuPlatforma;
            // 
            // navBarItemUzytkownika
            // 
            this.navBarItemUzytkownika.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.navBarItemUzytkownika.Appearance.Options.UseBackColor = true;
            this.navBarItemUzytkownika.Caption = "Parametry Użytkownika";
            this.navBarItemUzytkownika.Name = "navBarItemUzytkownika";
            this.navBarItemUzytkownika.SmallImage = global::Display.Properties.Resources.Control_Panel_32;
            // 
            // navBarItemKomunikacja
            // 
            this.navBarItemKomunikacja.Caption = "Komunikacja";
            this.navBarItemKomunikacja.Name = "navBarItemKomunikacja";
            this.navBarItemKomunikacja.SmallImage = global::Display.Properties.Resources.menuKomunikacja;
            // 
            // navBarItemWeWy
            // 
            this.navBarItemWeWy.Caption = "Funkcje We/Wy";
            this.navBarItemWeWy.Name = "navBarItemWeWy";
            this.navBarItemWeWy.SmallImage = global::Display.Properties.Resources.menuWejsciaWyjscia;
            // 
            // navBarItemBootloader
            // 
            this.navBarItemBootloader.Caption = "Bootloader";
            this.navBarItemBootloader.Name = "navBarItemBootloader";
            this.navBarItemBootloader.SmallImage = global::Display.Properties.Resources.Default_32x32;
            // 
            // navBarGroupParametryFabryczne
            // 
            this.navBarGroupParametryFabryczne.Caption = "Parametry fabryczne";
            this.navBarGroupParametryFabryczne.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKalibracyjne),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemLiniowosc),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemWażenia),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemInformacje),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPrzetwornika),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemParabola),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFiltr),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAuto)});
            this.navBarGroupParametryFabryczne.Name = "navBarGroupParametryFabryczne";
            this.navBarGroupParametryFabryczne.SmallImage = global::Display.Properties.Resources.HardwareChip_32;
            // 
            // navBarItemKalibracyjne
            // 
            this.navBarItemKalibracyjne.Caption = "Kalibracyjne";
            this.navBarItemKalibracyjne.Name = "navBarItemKalibracyjne";
            this.navBarItemKalibracyjne.SmallImage = global::Display.Properties.Resources.kalibracja;
            // 
            // navBarItemLiniowosc
            // 
            this.navBarItemLiniowosc.Caption = "Liniowości";
            this.navBarItemLiniowosc.Name = "navBarItemLiniowosc";
            this.navBarItemLiniowosc.SmallImage = global::Display.Properties.Resources.linearity;
            // 
            // navBarItemWażenia
            // 
            this.navBarItemWażenia.Caption = "Ważenia";
            this.navBarItemWażenia.Name = "navBarItemWażenia";
            this.navBarItemWażenia.SmallImage = global::Display.Properties.Resources.Kalibracja_32;
            // 
            // navBarItemInformacje
            // 
            this.navBarItemInformacje.Caption = "Informacje";
            this.navBarItemInformacje.Name = "navBarItemInformacje";
            this.navBarItemInformacje.SmallImage = global::Display.Properties.Resources.info_small;
            // 
            // navBarItemPrzetwornika
            // 
            this.navBarItemPrzetwornika.Caption = "Przetwornika";
            this.navBarItemPrzetwornika.Name = "navBarItemPrzetwornika";
            this.navBarItemPrzetwornika.SmallImage = global::Display.Properties.Resources.HardwareChip_32;
            // 
            // navBarItemParabola
            // 
            this.navBarItemParabola.Caption = "Parabola";
            this.navBarItemParabola.Name = "navBarItemParabola";
            this.navBarItemParabola.SmallImage = global::Display.Properties.Resources.uniwMasaParabola;
            // 
            // navBarItemFiltr
            // 
            this.navBarItemFiltr.Caption = "Filtr waż. statycznego";
            this.navBarItemFiltr.Name = "navBarItemFiltr";
            this.navBarItemFiltr.SmallImage = global::Display.Properties.Resources.Filtry_32;
            // 
            // navBarItemAuto
            // 
            this.navBarItemAuto.Caption = "Kalibracja automatyczna";
            this.navBarItemAuto.Name = "navBarItemAuto";
            this.navBarItemAuto.SmallImage = global::Display.Properties.Resources.kalibracja_auto;
            // 
            // navBarGroupFunkcje
            // 
            this.navBarGroupFunkcje.Caption = "Funkcje";
            this.navBarGroupFunkcje.Expanded = true;
            this.navBarGroupFunkcje.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDozowanie),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDowazanie),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemStanWEWY)});
            this.navBarGroupFunkcje.Name = "navBarGroupFunkcje";
            this.navBarGroupFunkcje.SmallImage = global::Display.Properties.Resources.Func_32;
            this.navBarGroupFunkcje.Visible = false;
            // 
            // navBarItemDozowanie
            // 
            this.navBarItemDozowanie.Caption = "Dozowanie";
            this.navBarItemDozowanie.Name = "navBarItemDozowanie";
            this.navBarItemDozowanie.SmallImage = global::Display.Properties.Resources.Dozownik_32;
            // 
            // navBarItemDowazanie
            // 
            this.navBarItemDowazanie.Caption = "Doważanie";
            this.navBarItemDowazanie.Name = "navBarItemDowazanie";
            this.navBarItemDowazanie.SmallImage = global::Display.Properties.Resources.dowazanie_32;
            // 
            // navBarItemStanWEWY
            // 
            this.navBarItemStanWEWY.Caption = "Stan We/Wy";
            this.navBarItemStanWEWY.Name = "navBarItemStanWEWY";
            this.navBarItemStanWEWY.SmallImage = global::Display.Properties.Resources.wewystate_32;
            // 
            // navBarGroupDynamiczne
            // 
            this.navBarGroupDynamiczne.Caption = "Parametry dynamiczne";
            this.navBarGroupDynamiczne.Expanded = true;
            this.navBarGroupDynamiczne.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDynPomiar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDynKalibracyjne),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDynFiltry),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDynAutozero),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDynInne)});
            this.navBarGroupDynamiczne.Name = "navBarGroupDynamiczne";
            this.navBarGroupDynamiczne.SmallImage = Display.Properties.Resources.parametry_wazen_dynamicznych;
            // 
            // navBarItemDynPomiar
            // 
            this.navBarItemDynPomiar.Caption = "Pomiar";
            this.navBarItemDynPomiar.Name = "navBarItemDynPomiar";
            this.navBarItemDynPomiar.SmallImage = Display.Properties.Resources.wyswietlaj_mase_dynamiczna;
            // 
            // navBarItemDynKalibracyjne
            // 
            this.navBarItemDynKalibracyjne.Caption = "Parametry kalibracyjne";
            this.navBarItemDynKalibracyjne.Name = "navBarItemDynKalibracyjne";
            this.navBarItemDynKalibracyjne.SmallImage = Display.Properties.Resources.kalibracjadynamiczna;
            // 
            // navBarItemDynFiltry
            // 
            this.navBarItemDynFiltry.Caption = "Filtry";
            this.navBarItemDynFiltry.Name = "navBarItemDynFiltry";
            this.navBarItemDynFiltry.SmallImage = Display.Properties.Resources.WykresFiltry;
            // 
            // navBarItemDynAutozero
            // 
            this.navBarItemDynAutozero.Caption = "Autozero";
            this.navBarItemDynAutozero.Name = "navBarItemDynAutozero";
            this.navBarItemDynAutozero.SmallImage = Display.Properties.Resources.autozero;
            // 
            // navBarItemDynInne
            // 
            this.navBarItemDynInne.Caption = "Inne";
            this.navBarItemDynInne.Name = "navBarItemDynInne";
            this.navBarItemDynInne.SmallImage = Display.Properties.Resources.InneGALNOTIA;
            // 
            // GALNOTIA_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GALNOTIA_MenuLeft_navBarControl);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "GALNOTIA_Menu";
            this.Size = new System.Drawing.Size(298, 644);
            ((System.ComponentModel.ISupportInitialize)(this.GALNOTIA_MenuLeft_navBarControl)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraNavBar.NavBarControl GALNOTIA_MenuLeft_navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupParametry;
        private DevExpress.XtraNavBar.NavBarItem navBarItemUzytkownika;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKomunikacja;
        private DevExpress.XtraNavBar.NavBarItem navBarItemWeWy;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupParametryFabryczne;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupFunkcje;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKalibracyjne;
        private DevExpress.XtraNavBar.NavBarItem navBarItemLiniowosc;
        private DevExpress.XtraNavBar.NavBarItem navBarItemWażenia;
        private DevExpress.XtraNavBar.NavBarItem navBarItemInformacje;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPrzetwornika;
        private DevExpress.XtraNavBar.NavBarItem navBarItemParabola;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFiltr;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAuto;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDozowanie;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDowazanie;
        private DevExpress.XtraNavBar.NavBarItem navBarItemStanWEWY;
        private DevExpress.XtraNavBar.NavBarItem navBarItemBootloader;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupDynamiczne;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDynPomiar;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDynKalibracyjne;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDynFiltry;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDynAutozero;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDynInne;
    }
}
