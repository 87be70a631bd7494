namespace Display.PUEHY
{
    partial class PUEHY_Menu
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana dla obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.PUEHY_MenuLeft_navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupParametryHy = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemGlobalne = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFabryczne1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFabryczne2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFabryczne3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFabryczne4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFabryczne5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFabryczne6 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemWagowe = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemKonfRap = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemModyPracy = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemKomunikacja = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemUrzadzenia = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemWyswietlacz = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemWeWy = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemUprawnienia = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemJednostki = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemInne = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemKalU = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemInfo = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupDatabaseHy = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemProducts = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemWarehouse = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPackeges = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemlabels = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCustomer = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemUniversalVaribles = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemOperator = new DevExpress.XtraNavBar.NavBarItem();
            this.CfrNavBarGroupHy = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemLogs = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.PUEHY_MenuLeft_navBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // PUEHY_MenuLeft_navBarControl
            // 
            this.PUEHY_MenuLeft_navBarControl.ActiveGroup = this.navBarGroupParametryHy;
            this.PUEHY_MenuLeft_navBarControl.Appearance.ItemActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PUEHY_MenuLeft_navBarControl.Appearance.ItemActive.ForeColor = System.Drawing.Color.White;
            this.PUEHY_MenuLeft_navBarControl.Appearance.ItemActive.Options.UseFont = true;
            this.PUEHY_MenuLeft_navBarControl.Appearance.ItemActive.Options.UseForeColor = true;
            this.PUEHY_MenuLeft_navBarControl.Appearance.ItemPressed.BackColor = System.Drawing.Color.White;
            this.PUEHY_MenuLeft_navBarControl.Appearance.ItemPressed.BackColor2 = System.Drawing.Color.FromArgb(64, 0, 0);
            this.PUEHY_MenuLeft_navBarControl.Appearance.ItemPressed.BorderColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.PUEHY_MenuLeft_navBarControl.Appearance.ItemPressed.Options.UseBackColor = true;
            this.PUEHY_MenuLeft_navBarControl.Appearance.ItemPressed.Options.UseBorderColor = true;
            this.PUEHY_MenuLeft_navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PUEHY_MenuLeft_navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupParametryHy,
            this.navBarGroupDatabaseHy,
            this.CfrNavBarGroupHy});
            this.PUEHY_MenuLeft_navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemGlobalne,
            this.navBarItemFabryczne1,
            this.navBarItemFabryczne2,
            this.navBarItemFabryczne3,
            this.navBarItemFabryczne4,
            this.navBarItemFabryczne5,
            this.navBarItemFabryczne6,
            this.navBarItemWagowe,
            this.navBarItemKonfRap,
            this.navBarItemModyPracy,
            this.navBarItemKomunikacja,
            this.navBarItemUrzadzenia,
            this.navBarItemWyswietlacz,
            this.navBarItemWeWy,
            this.navBarItemUprawnienia,
            this.navBarItemJednostki,
            this.navBarItemInne,
            this.navBarItemKalU,
            this.navBarItemInfo,
            this.navBarItemProducts,
            this.navBarItemWarehouse,
            this.navBarItemPackeges,
            this.navBarItemlabels,
            this.navBarItemCustomer,
            this.navBarItemUniversalVaribles,
            this.navBarItemOperator,
            this.navBarItemLogs});
            this.PUEHY_MenuLeft_navBarControl.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
            this.PUEHY_MenuLeft_navBarControl.Location = new System.Drawing.Point(0, 0);
            this.PUEHY_MenuLeft_navBarControl.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.PUEHY_MenuLeft_navBarControl.Name = "PUEHY_MenuLeft_navBarControl";
            this.PUEHY_MenuLeft_navBarControl.OptionsNavPane.ExpandedWidth = 298;
            this.PUEHY_MenuLeft_navBarControl.Size = new System.Drawing.Size(298, 769);
            this.PUEHY_MenuLeft_navBarControl.TabIndex = 8;
            this.PUEHY_MenuLeft_navBarControl.Text = "GALNOTIA_navBarControl";
            this.PUEHY_MenuLeft_navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            this.PUEHY_MenuLeft_navBarControl.GroupCollapsing += new DevExpress.XtraNavBar.NavBarGroupCancelEventHandler(this.PUEHY_MenuLeft_navBarControl_GroupCollapsing);
            this.PUEHY_MenuLeft_navBarControl.SelectedLinkChanged += new DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventHandler(this.PUEHY_MenuLeft_navBarControl_SelectedLinkChanged);
            this.PUEHY_MenuLeft_navBarControl.CustomDrawLink += new DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventHandler(this.PUEHY_MenuLeft_navBarControl_CustomDrawLink);
            this.PUEHY_MenuLeft_navBarControl.Click += new System.EventHandler(this.PUEHY_MenuLeft_navBarControl_Click);
            // 
            // navBarGroupParametryHy
            // 
            this.navBarGroupParametryHy.AppearanceHotTracked.BackColor = System.Drawing.Color.Silver;
            this.navBarGroupParametryHy.AppearanceHotTracked.Options.UseBackColor = true;
            this.navBarGroupParametryHy.Caption = "Parametry";
            this.navBarGroupParametryHy.Expanded = true;
            this.navBarGroupParametryHy.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemGlobalne),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFabryczne1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFabryczne2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFabryczne3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFabryczne4),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFabryczne5),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFabryczne6),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemWagowe),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKonfRap),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemModyPracy),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKomunikacja),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemUrzadzenia),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemWyswietlacz),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemWeWy),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemUprawnienia),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemJednostki),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemInne),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKalU),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemInfo)});
            this.navBarGroupParametryHy.Name = "navBarGroupParametryHy";
            this.navBarGroupParametryHy.NavigationPaneVisible = false;
            this.navBarGroupParametryHy.SmallImage = global::Display.Properties.Resources.menuPlatforma;
            // 
            // navBarItemGlobalne
            // 
            this.navBarItemGlobalne.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.navBarItemGlobalne.Appearance.Options.UseBackColor = true;
            this.navBarItemGlobalne.Caption = "Globalne";
            this.navBarItemGlobalne.Name = "navBarItemGlobalne";
            this.navBarItemGlobalne.SmallImage = global::Display.Properties.Resources.menuGlobalne;
            // 
            // navBarItemFabryczne1
            // 
            this.navBarItemFabryczne1.Caption = "Fabryczne platformy 1";
            this.navBarItemFabryczne1.Name = "navBarItemFabryczne1";
            this.navBarItemFabryczne1.SmallImage = global::Display.Properties.Resources.menuFabryczne;
            // 
            // navBarItemFabryczne2
            // 
            this.navBarItemFabryczne2.Caption = "Fabryczne platformy 2";
            this.navBarItemFabryczne2.Name = "navBarItemFabryczne2";
            this.navBarItemFabryczne2.SmallImage = global::Display.Properties.Resources.menuFabryczne;
            // 
            // navBarItemFabryczne3
            // 
            this.navBarItemFabryczne3.Caption = "Fabryczne platformy 3";
            this.navBarItemFabryczne3.Name = "navBarItemFabryczne3";
            this.navBarItemFabryczne3.SmallImage = global::Display.Properties.Resources.menuFabryczne;
            // 
            // navBarItemFabryczne4
            // 
            this.navBarItemFabryczne4.Caption = "Fabryczne platformy 4";
            this.navBarItemFabryczne4.Name = "navBarItemFabryczne4";
            this.navBarItemFabryczne4.SmallImage = global::Display.Properties.Resources.menuFabryczne;
            // 
            // navBarItemFabryczne5
            // 
            this.navBarItemFabryczne5.Caption = "Fabryczne platformy 5";
            this.navBarItemFabryczne5.Name = "navBarItemFabryczne5";
            this.navBarItemFabryczne5.SmallImage = global::Display.Properties.Resources.menuFabryczne;
            // 
            // navBarItemFabryczne6
            // 
            this.navBarItemFabryczne6.Caption = "Fabryczne platformy 6";
            this.navBarItemFabryczne6.Name = "navBarItemFabryczne6";
            this.navBarItemFabryczne6.SmallImage = global::Display.Properties.Resources.menuFabryczne;
            // 
            // navBarItemWagowe
            // 
            this.navBarItemWagowe.Caption = "Wagowe";
            this.navBarItemWagowe.Name = "navBarItemWagowe";
            this.navBarItemWagowe.SmallImage = global::Display.Properties.Resources.menuPlatforma;
            // 
            // navBarItemKonfRap
            // 
            this.navBarItemKonfRap.Caption = "Konfiguracja Raportów";
            this.navBarItemKonfRap.Name = "navBarItemKonfRap";
            this.navBarItemKonfRap.SmallImage = global::Display.Properties.Resources.menuBazyRaportow;
            // 
            // navBarItemModyPracy
            // 
            this.navBarItemModyPracy.Caption = "Mody Pracy";
            this.navBarItemModyPracy.Name = "navBarItemModyPracy";
            this.navBarItemModyPracy.SmallImage = global::Display.Properties.Resources.menuModyPracy;
            // 
            // navBarItemKomunikacja
            // 
            this.navBarItemKomunikacja.Caption = "Komunikacja";
            this.navBarItemKomunikacja.Name = "navBarItemKomunikacja";
            this.navBarItemKomunikacja.SmallImage = global::Display.Properties.Resources.menuKomunikacja;
            // 
            // navBarItemUrzadzenia
            // 
            this.navBarItemUrzadzenia.Caption = "Urządzenia";
            this.navBarItemUrzadzenia.Name = "navBarItemUrzadzenia";
            this.navBarItemUrzadzenia.SmallImage = global::Display.Properties.Resources.menuUrzadzenia;
            // 
            // navBarItemWyswietlacz
            // 
            this.navBarItemWyswietlacz.Caption = "Wyświetlacz";
            this.navBarItemWyswietlacz.Name = "navBarItemWyswietlacz";
            this.navBarItemWyswietlacz.SmallImage = global::Display.Properties.Resources.menuWyswietlacz;
            // 
            // navBarItemWeWy
            // 
            this.navBarItemWeWy.Caption = "Wejścia/Wyjścia";
            this.navBarItemWeWy.Name = "navBarItemWeWy";
            this.navBarItemWeWy.SmallImage = global::Display.Properties.Resources.menuWejsciaWyjscia;
            // 
            // navBarItemUprawnienia
            // 
            this.navBarItemUprawnienia.Caption = "Uprawnienia";
            this.navBarItemUprawnienia.Name = "navBarItemUprawnienia";
            this.navBarItemUprawnienia.SmallImage = global::Display.Properties.Resources.menuUprawnienia;
            // 
            // navBarItemJednostki
            // 
            this.navBarItemJednostki.Caption = "Jednostki";
            this.navBarItemJednostki.Name = "navBarItemJednostki";
            this.navBarItemJednostki.SmallImage = global::Display.Properties.Resources.menuJednostki;
            // 
            // navBarItemInne
            // 
            this.navBarItemInne.Caption = "Inne";
            this.navBarItemInne.Name = "navBarItemInne";
            this.navBarItemInne.SmallImage = global::Display.Properties.Resources.menuInne;
            // 
            // navBarItemKalU
            // 
            this.navBarItemKalU.Caption = "Kalibracja Użytkownika";
            this.navBarItemKalU.Name = "navBarItemKalU";
            this.navBarItemKalU.SmallImage = global::Display.Properties.Resources.menuKalibracjaUzytkownika;
            // 
            // navBarItemInfo
            // 
            this.navBarItemInfo.Caption = "Info";
            this.navBarItemInfo.Name = "navBarItemInfo";
            this.navBarItemInfo.SmallImage = global::Display.Properties.Resources.menuInfo;
            // 
            // navBarGroupDatabaseHy
            // 
            this.navBarGroupDatabaseHy.Caption = "Baza danych";
            this.navBarGroupDatabaseHy.Expanded = true;
            this.navBarGroupDatabaseHy.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemProducts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemWarehouse),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPackeges),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemlabels),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCustomer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemUniversalVaribles),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemOperator)});
            this.navBarGroupDatabaseHy.Name = "navBarGroupDatabaseHy";
            this.navBarGroupDatabaseHy.SelectedLinkIndex = 7;
            this.navBarGroupDatabaseHy.SmallImage = global::Display.Properties.Resources.menuBazyDanych;
            // 
            // navBarItemProducts
            // 
            this.navBarItemProducts.Caption = "Towary...";
            this.navBarItemProducts.Name = "navBarItemProducts";
            this.navBarItemProducts.SmallImage = global::Display.Properties.Resources.enumTowar_133_33x33;
            // 
            // navBarItemWarehouse
            // 
            this.navBarItemWarehouse.Caption = "Magazyny...";
            this.navBarItemWarehouse.Name = "navBarItemWarehouse";
            this.navBarItemWarehouse.SmallImage = global::Display.Properties.Resources.menuBazaMagazynow33x33;
            // 
            // navBarItemPackeges
            // 
            this.navBarItemPackeges.Caption = "Opakowania";
            this.navBarItemPackeges.Name = "navBarItemPackeges";
            this.navBarItemPackeges.SmallImage = global::Display.Properties.Resources.menuBazaOpakowan33x33;
            // 
            // navBarItemlabels
            // 
            this.navBarItemlabels.Caption = "Etykiety";
            this.navBarItemlabels.Name = "navBarItemlabels";
            this.navBarItemlabels.SmallImage = global::Display.Properties.Resources.menuBazaEtykiet33x33;
            // 
            // navBarItemCustomer
            // 
            this.navBarItemCustomer.Caption = "Kontrahenci";
            this.navBarItemCustomer.Name = "navBarItemCustomer";
            this.navBarItemCustomer.SmallImage = global::Display.Properties.Resources.menuBazaKontrahentow33x33;
            // 
            // navBarItemUniversalVaribles
            // 
            this.navBarItemUniversalVaribles.Caption = "Zmienne uniwersalne";
            this.navBarItemUniversalVaribles.Name = "navBarItemUniversalVaribles";
            this.navBarItemUniversalVaribles.SmallImage = global::Display.Properties.Resources.menuZmienneUniwersalne33x33;
            // 
            // navBarItemOperator
            // 
            this.navBarItemOperator.Caption = "Operatorzy";
            this.navBarItemOperator.Name = "navBarItemOperator";
            this.navBarItemOperator.SmallImage = global::Display.Properties.Resources.menuBazaOperatorow33x33;
            // 
            // CfrNavBarGroupHy
            // 
            this.CfrNavBarGroupHy.Caption = "Audit Trail";
            this.CfrNavBarGroupHy.Expanded = true;
            this.CfrNavBarGroupHy.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemLogs)});
            this.CfrNavBarGroupHy.Name = "CfrNavBarGroupHy";
            this.CfrNavBarGroupHy.SmallImage = global::Display.Properties.Resources.CFR_bez_tla33x33;
            this.CfrNavBarGroupHy.Visible = false;
            // 
            // navBarItemLogs
            // 
            this.navBarItemLogs.Caption = "Audit Trail";
            this.navBarItemLogs.Name = "navBarItemLogs";
            this.navBarItemLogs.SmallImage = global::Display.Properties.Resources.CFR_bez_tla33x33;
            // 
            // PUEHY_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PUEHY_MenuLeft_navBarControl);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Office 2010 Blue";
            this.Name = "PUEHY_Menu";
            this.Size = new System.Drawing.Size(298, 769);
            ((System.ComponentModel.ISupportInitialize)(this.PUEHY_MenuLeft_navBarControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl PUEHY_MenuLeft_navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupParametryHy;
        private DevExpress.XtraNavBar.NavBarItem navBarItemGlobalne;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFabryczne1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFabryczne2;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFabryczne3;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFabryczne4;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFabryczne5;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFabryczne6;
        private DevExpress.XtraNavBar.NavBarItem navBarItemWagowe;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKonfRap;
        private DevExpress.XtraNavBar.NavBarItem navBarItemModyPracy;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKomunikacja;
        private DevExpress.XtraNavBar.NavBarItem navBarItemUrzadzenia;
        private DevExpress.XtraNavBar.NavBarItem navBarItemWyswietlacz;
        private DevExpress.XtraNavBar.NavBarItem navBarItemWeWy;
        private DevExpress.XtraNavBar.NavBarItem navBarItemUprawnienia;
        private DevExpress.XtraNavBar.NavBarItem navBarItemJednostki;
        private DevExpress.XtraNavBar.NavBarItem navBarItemInne;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKalU;
        private DevExpress.XtraNavBar.NavBarItem navBarItemInfo;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupDatabaseHy;
        private DevExpress.XtraNavBar.NavBarItem navBarItemProducts;
        private DevExpress.XtraNavBar.NavBarItem navBarItemWarehouse;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPackeges;
        private DevExpress.XtraNavBar.NavBarItem navBarItemlabels;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCustomer;
        private DevExpress.XtraNavBar.NavBarItem navBarItemUniversalVaribles;
        private DevExpress.XtraNavBar.NavBarItem navBarItemOperator;
        private DevExpress.XtraNavBar.NavBarItem navBarItemLogs;
        private DevExpress.XtraNavBar.NavBarGroup CfrNavBarGroupHy;
    }
}
