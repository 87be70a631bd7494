/*
 * Left-hand settings menu for one device's parameter set. It is a DevExpress nav bar whose links
 * each open one settings page in a host panel supplied through TargetPanel. Pages are built on
 * first click from the shared Parameters object, cached in public fields, and swapped in by
 * SetActiveControl, which docks each page once and afterwards only toggles its visibility. Many
 * click handlers copy PoloczenieClass.Transmited before building or refreshing a page and put the
 * copy back afterwards, so that work leaves the shared map as it found it. Item visibility follows
 * the access level Permissions reports for index 0, plus the parameters' units switch and
 * legalization byte.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;
using System.Windows.Forms;
using Display.CommonObjects;
using DevExpress.XtraNavBar;
using Translations;
using Display.Static;
using DevicesControls.Static;
using System.Drawing;

namespace Display.PUE7
{
    public class PUE7Menu : XtraUserControl {
        private List<Control> Kontrolki = new List<Control>();

        private DevExpress.XtraEditors.PanelControl targetPanel;
        /// <summary>
        /// Cached page instances, one per nav item. Each is null until its link is first clicked
        /// and goes back to null on Reset, which forces the next click to rebuild the page from the
        /// current parameters.
        /// </summary>
        public Wagowe.Wagowe_UserControl WagoweControl;
        public KonfiguracjaRaportów.KonfiguracjaRaportow_UserControl RaportyControl;
        public ModyPracy.ModyPracy_UserControl ModyPracyControl;
        public Komunikacja.Komunikacja_UserControl KomunikacjaControl;
        public Urzadzenia.Urzadzenia_UserControl UrzadzeniaControl;
        public Wyswietlacz.Wyswietlacz_UserControl WyswietlaczControl;
        public WeWy.WeWy_UserControl WeWyControl;
        public Uprawnienia.Uprawnienia_UserControl UprawnieniaControl;
        public Jednostki.Jednostki_UserControl JednostkiControl;
        public Inne.Inne_UserControl InneControl;
        public Globalne.Globalne_UserControl GlobalneControl;
        public Fabryczne.Fabryczne_UserControl FabryczneControl;
        public Info.Info_UserControl InfoControl;
        public KalibracjaUzytkownika.KalibracjaUzytkownika_UserControl KalibracjaUzytkownikaControl;

        private NavBarControl PUE7_MenuLeft_navBarControl;
        private NavBarGroup PUE7_Parametry_navBarGroup;
        private NavBarGroup PUE7_Kartoteki_navBarGroup;
        private NavBarItem PUE7_Wagowe_navBarItem;
        private NavBarItem PUE7_Raporty_navBarItem;
        private NavBarItem PUE7_ModyPracy_navBarItem;
        private NavBarItem PUE7_Komunikacja_navBarItem;
        private NavBarItem PUE7_Urzadzenia_navBarItem;
        private NavBarItem PUE7_Wyswietlacz_navBarItem;
        private NavBarItem PUE7_Uprawnienia_navBarItem;
        private NavBarItem PUE7_Jednostki_navBarItem;
        private NavBarItem PUE7_Inne_navBarItem;
        private NavBarItem PUE7_Info_navBarItem;
        private NavBarItem PUE7_Fabryczne_navBarItem;
        private NavBarItem PUE7_Globalne_navBarItem;
        private NavBarItem PUE7_WeWy;
        private NavBarItem PUE7_KalibracjaUzytkownika;
        private NavBarItem PUE7_WeWy_navBarItem;

        /// <summary>
        /// Parameter set every page is built from, assigned by the Parameters constructor or the
        /// Parametry setter. The click handlers pass this field directly, so they skip the null
        /// check in the Parametry getter.
        /// </summary>
        private Parameters parametry = null;
        /// <summary>
        /// Page currently shown in TargetPanel. SetActiveControl compares it by reference to skip
        /// re-showing the same page, and Reset clears it.
        /// </summary>
        private Control aktywnaKontrolka = null;

        private System.ComponentModel.IContainer components = null;



        public PUE7Menu() {
            // Runs first because every caption, AppConf registration and permission update below
            // needs the nav items it creates.
            InitializeComponent();
            
            //Tlumaczenie
            PUE7_Parametry_navBarGroup.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Parametry");
            // Captions come from TransDict translation keys rather than the designer text, so the
            // menu language follows the loaded dictionary.
            PUE7_Globalne_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Globalne");
            PUE7_Fabryczne_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Fabryczne");
            PUE7_Wagowe_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Wagowe");
            PUE7_Raporty_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Konfiguracja Raportów");
            PUE7_ModyPracy_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Mody Pracy");
            PUE7_Komunikacja_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Komunikacja");
            PUE7_Urzadzenia_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Urządzenia");
            PUE7_Wyswietlacz_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Wyświetlacz");
            PUE7_WeWy.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Wejscia/Wyjścia");
            PUE7_Uprawnienia_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Uprawnienia");
            PUE7_Jednostki_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Jednostki");
            PUE7_Inne_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Inne");
            PUE7_KalibracjaUzytkownika.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Kalibracja Użytkownika");
            PUE7_Info_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Info");
            PUE7_Kartoteki_navBarGroup.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Kartoteki");
            PUE7_WeWy_navBarItem.Caption = TransDict.Slownik.Translate("ID.PUE7Menu.Wejścia/Wyjścia");

            //Wyłączenie kolapsowania
            PUE7_MenuLeft_navBarControl.GroupCollapsing += new NavBarGroupCancelEventHandler(PUE7_MenuLeft_navBarControl_GroupCollapsing);

            // Every group, item and the nav bar itself is passed to AppConf.SetControl under the
            // same "PUE7 menu" name.
            AppConf.SetControl(PUE7_Parametry_navBarGroup, "PUE7 menu");
            AppConf.SetControl(PUE7_Globalne_navBarItem, "PUE7 menu");
            AppConf.SetControl(PUE7_Fabryczne_navBarItem, "PUE7 menu");
            AppConf.SetControl(PUE7_Wagowe_navBarItem, "PUE7 menu");
            AppConf.SetControl(PUE7_Raporty_navBarItem, "PUE7 menu");
            AppConf.SetControl(PUE7_ModyPracy_navBarItem, "PUE7 menu");
            AppConf.SetControl(PUE7_Komunikacja_navBarItem, "PUE7 menu");
            AppConf.SetControl(PUE7_Urzadzenia_navBarItem, "PUE7 menu");
            AppConf.SetControl(PUE7_Wyswietlacz_navBarItem, "PUE7 menu");
            AppConf.SetControl(PUE7_WeWy, "PUE7 menu");
            AppConf.SetControl(PUE7_Uprawnienia_navBarItem, "PUE7 menu");
            AppConf.SetControl(PUE7_Jednostki_navBarItem, "PUE7 menu");
            AppConf.SetControl(PUE7_Inne_navBarItem, "PUE7 menu");
            AppConf.SetControl(PUE7_KalibracjaUzytkownika, "PUE7 menu");
            AppConf.SetControl(PUE7_Info_navBarItem, "PUE7 menu");
            AppConf.SetControl(PUE7_Kartoteki_navBarGroup, "PUE7 menu");
            AppConf.SetControl(PUE7_WeWy_navBarItem, "PUE7 menu");

            AppConf.SetControl(PUE7_MenuLeft_navBarControl, "PUE7 menu");

            //Uprawnienia
            Permissions.PermissionsChanged += new Permissions.PermissionEvent(PermissionsChanged);
            // The subscription only reacts to later changes, so the current level for index 0 is
            // applied once here to set the initial visibility.
            PermissionsChanged(0, Permissions.GetPermissionInfo(0));
        }

        /// <summary>
        /// Handler for GroupCollapsing, wired in the constructor. It always sets Cancel.
        /// </summary>
        private void PUE7_MenuLeft_navBarControl_GroupCollapsing(object sender, NavBarGroupCancelEventArgs e) {
            e.Cancel = true;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so all controls exist before Reset
        /// adjusts their visibility from the given parameters.
        /// </summary>
        public PUE7Menu(Parameters waga):this() {
            parametry = waga;
            // TargetPanel cannot be assigned yet at this point, so this Reset only clears the
            // caches and applies the parameter-based hiding; the panel clear is skipped.
            Reset();
        }


        /// <summary>
        /// Host panel that receives the pages. It must be set before any link is clicked, because
        /// SetActiveControl throws while it is null.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl TargetPanel {

            get { return targetPanel; }
            set { targetPanel = value; }
        
        
        }
        /// <summary>
        /// Resetuje menu. Wraz z resetem resetują się kontrolki.
        /// </summary>
        private void Reset(){
            // Clearing the cached pages together with the panel's children keeps the two in step.
            // A page dropped here cannot linger in the panel and be shown again later.
            Kontrolki.Clear();

            WagoweControl = null;
            RaportyControl = null;
            ModyPracyControl = null;
            KomunikacjaControl = null;
            UrzadzeniaControl = null;
            WyswietlaczControl = null;
            WeWyControl = null;
            UprawnieniaControl=null;
            JednostkiControl = null;
            InneControl = null;
            GlobalneControl = null;
            KalibracjaUzytkownikaControl = null;
            InfoControl = null;
            FabryczneControl = null;
            aktywnaKontrolka = null;

            if ( parametry != null ){
                // Selects the legalization byte from DolnaPlyta71 when Parameters.Pue71 is set,
                // and from DolnaPlyta otherwise.
                byte isLegalized = Parameters.Pue71 ? parametry.Params.DolnaPlyta71.legalizowana : parametry.Params.DolnaPlyta.legalizowana;

                // Any nonzero value, for example 1, hides user calibration. Reset only hides these
                // two items and never shows them again; they are re-shown only by the Globalne
                // page events.
                if (isLegalized > 0)
                    PUE7_KalibracjaUzytkownika.Visible = false;

                // The units page is offered only when unit selection is enabled in the global
                // parameters.
                if (parametry.Params.Global.WyborJednostek == ENoYes.No)
                    PUE7_Jednostki_navBarItem.Visible = false;
            }

            if (TargetPanel != null) {
                TargetPanel.Controls.Clear();
            }

        }

        /// <summary>
        /// Parametry wagi
        /// </summary>
        public Parameters Parametry {
            // Fails loudly with a translated message when no parameters have been loaded, instead
            // of returning null.
            get { 
                if (parametry == null )
                    throw new InvalidOperationException( TransDict.Slownik.Translate("ID.Nie wczytano parametrów wagi.") );

                return parametry; 
            }
            // Replacing the parameters also drops every cached page and empties the host panel,
            // because those pages were bound to the old object.
            set { parametry = value;
                Reset();
            }
        }


        /// <summary>
        /// Ustawienie kontrolki w panelu docelowym
        /// </summary>
        /// <param name="control"></param>
        public void SetActiveControl(Control control ) {

            // Both checks run before any state changes, so a failed call leaves the current page
            // and the panel untouched.
            if ( TargetPanel == null )
                throw new InvalidOperationException( TransDict.Slownik.Translate("ID.Panel docelowy nie został zainicjalizowany.") );

            if ( control == null )
                throw new ArgumentNullException(TransDict.Slownik.Translate("ID.Kontrolka nie może mieć wartości null"));

            // A repeated click on the active link returns here without redrawing or touching the
            // Transmited map.
            if ( aktywnaKontrolka == control )
                return;


            // The panel stays hidden, and main-window drawing is suspended, while one page is
            // hidden and another shown, so the swap is not seen half done.
            TargetPanel.Visible = false;

            // Snapshot of the shared transmission map. Attaching and showing a page can run that
            // page's own handlers, so the snapshot is restored as the last step.
            var oldTransmited = new Dictionary<Parameters.Part, bool>(PoloczenieClass.Transmited);


            if (aktywnaKontrolka != null) {
                aktywnaKontrolka.Visible = false;
            } 

            Drawing.SuspendDrawing(Display.MainForm.OknoMain);
            aktywnaKontrolka = control;

            // Each page is added and docked only on its first display. After that it stays in the
            // panel as a hidden child and is only made visible again.
            if ( !TargetPanel.Controls.Contains(aktywnaKontrolka) ) {
                aktywnaKontrolka.Dock = DockStyle.Fill;
                TargetPanel.Controls.Add(aktywnaKontrolka);
            }

            aktywnaKontrolka.Visible = true;
            Drawing.ResumeDrawing(Display.MainForm.OknoMain);
            TargetPanel.Visible = true;
            // Replaces the map with the copy taken at the start, discarding any entries changed
            // while the page was being shown.
            PoloczenieClass.Transmited = oldTransmited;
        }




        #region NavBarEvents

        private void PUE7_Wagowe_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {

            // This page is refreshed through UpdateLayout on every revisit, so the map is saved
            // around both the first build and the refresh.
            Dictionary<Parameters.Part, bool> oldTransmited = new Dictionary<Parameters.Part, bool>(PoloczenieClass.Transmited);
            if (WagoweControl == null)
                WagoweControl = new Wagowe.Wagowe_UserControl(parametry);
            else
                WagoweControl.UpdateLayout();
            PoloczenieClass.Transmited = oldTransmited;

            SetActiveControl(WagoweControl);
        }

        private void PUE7_Raporty_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {
            
            // No snapshot and no refresh: a reports page built earlier is shown again exactly as
            // it was left.
            if (RaportyControl == null)
                RaportyControl = new KonfiguracjaRaportów.KonfiguracjaRaportow_UserControl(parametry);
            SetActiveControl(RaportyControl);
        }

        private void PUE7_ModyPracy_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {

            // Here only construction is wrapped in the map snapshot. A page that already exists is
            // shown again without a refresh.
            if (ModyPracyControl == null) {
                Dictionary<Parameters.Part, bool> oldTransmited = new Dictionary<Parameters.Part, bool>(PoloczenieClass.Transmited);
                ModyPracyControl = new ModyPracy.ModyPracy_UserControl(parametry);
                PoloczenieClass.Transmited = oldTransmited;
            }

            SetActiveControl(ModyPracyControl);
        }

        private void PUE7_Komunikacja_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {

            // As with Wagowe, both the first build and each later UpdateLayout run between saving
            // and restoring the map.
            Dictionary<Parameters.Part, bool> oldTransmited = new Dictionary<Parameters.Part, bool>(PoloczenieClass.Transmited);
            if ( KomunikacjaControl == null )
                KomunikacjaControl = new Komunikacja.Komunikacja_UserControl(parametry);
            else
                KomunikacjaControl.UpdateLayout();
            PoloczenieClass.Transmited = oldTransmited;
		
            SetActiveControl(KomunikacjaControl);
        }

        private void PUE7_Urzadzenia_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {

            // Snapshot covers construction only; an existing devices page is reused without a
            // refresh.
            if (UrzadzeniaControl == null) {
                Dictionary<Parameters.Part, bool> oldTransmited = new Dictionary<Parameters.Part, bool>(PoloczenieClass.Transmited);
                UrzadzeniaControl = new Urzadzenia.Urzadzenia_UserControl(parametry);
                PoloczenieClass.Transmited = oldTransmited;
            }
            SetActiveControl(UrzadzeniaControl);
        }

        private void PUE7_Wyswietlacz_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {

            if (WyswietlaczControl == null) {
                Dictionary<Parameters.Part, bool> oldTransmited = new Dictionary<Parameters.Part, bool>(PoloczenieClass.Transmited);
                WyswietlaczControl = new Wyswietlacz.Wyswietlacz_UserControl(parametry);
                PoloczenieClass.Transmited = oldTransmited;
            }

            SetActiveControl(WyswietlaczControl);
        }

        /// <summary>
        /// Shared by both input/output items, PUE7_WeWy and PUE7_WeWy_navBarItem. The page is built
        /// once and reused with no refresh and no map snapshot.
        /// </summary>
        private void PUE7_WeWy_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {

            if (WeWyControl == null)
                WeWyControl = new WeWy.WeWy_UserControl(parametry);
            SetActiveControl(WeWyControl);

        }

        private void PUE7_Uprawnienia_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {

            if (UprawnieniaControl == null) {
                Dictionary<Parameters.Part, bool> oldTransmited = new Dictionary<Parameters.Part, bool>(PoloczenieClass.Transmited);
                UprawnieniaControl = new Uprawnienia.Uprawnienia_UserControl(parametry);
                PoloczenieClass.Transmited = oldTransmited;
            }
            SetActiveControl(UprawnieniaControl);

        }

        private void PUE7_Jednostki_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {

            // Dock is set here when the page is created; SetActiveControl also sets Fill on the
            // first add, so the two settings agree.
            Dictionary<Parameters.Part, bool> oldTransmited = new Dictionary<Parameters.Part, bool>(PoloczenieClass.Transmited);
            if ( JednostkiControl == null ) {
                JednostkiControl = new Jednostki.Jednostki_UserControl(parametry);
                JednostkiControl.Dock = DockStyle.Fill;
            } else
                JednostkiControl.UpdateLayout();
            PoloczenieClass.Transmited = oldTransmited;

            SetActiveControl(JednostkiControl);

        }

        private void PUE7_Inne_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {

            if (InneControl == null) {
                Dictionary<Parameters.Part, bool> oldTransmited = new Dictionary<Parameters.Part, bool>(PoloczenieClass.Transmited);
                InneControl = new Inne.Inne_UserControl(parametry);
                PoloczenieClass.Transmited = oldTransmited;
            }

            SetActiveControl(InneControl);

        }

        private void PUE7_Info_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {
            
            // Refreshed on each revisit but not wrapped in a Transmited snapshot, unlike the
            // Wagowe or Jednostki handlers.
            if (InfoControl == null  )
                InfoControl = new Info.Info_UserControl(parametry);
            else 
                InfoControl.UpdateLayout();

            SetActiveControl(InfoControl);

        }

        private void PUE7_Fabryczne_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {

            if ( FabryczneControl == null )
                FabryczneControl = new Fabryczne.Fabryczne_UserControl(parametry); else
                    FabryczneControl.UpdateLayout();

            SetActiveControl(FabryczneControl);
        }

        private void PUE7_Globalne_navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e) {

            // The two events are subscribed only when the page is created. Because the page is
            // cached, each handler is attached once per page instance.
            if (GlobalneControl == null) {
                GlobalneControl = new Globalne.Globalne_UserControl(parametry);
                // Lets the global page show or hide the units item right away when unit selection
                // is switched, without waiting for a Reset.
                GlobalneControl.JednostkiDodatkoweChanged += (s, ev) => {
                    if (parametry.Params.Global.WyborJednostek == ENoYes.Yes)
                        PUE7_Jednostki_navBarItem.Visible = true;
                    else
                        PUE7_Jednostki_navBarItem.Visible = false;
                };

                GlobalneControl.LegalizowanaChanged += (s, ev) => {
                    // Uses the same Pue71 choice as Reset. A byte of 0 shows user calibration and
                    // any other value hides it, so the item tracks the legalization flag as it is
                    // edited.
                    byte isLegalized = Parameters.Pue71 ? parametry.Params.DolnaPlyta71.legalizowana : parametry.Params.DolnaPlyta.legalizowana;
                    if (isLegalized == 0)
                        PUE7_KalibracjaUzytkownika.Visible = true;
                    else
                        PUE7_KalibracjaUzytkownika.Visible = false;
                };
            }


            SetActiveControl(GlobalneControl);
        }

        private void PUE7_KalibracjaUzytkownika_LinkClicked( object sender, NavBarLinkEventArgs e ) {

            if ( KalibracjaUzytkownikaControl == null )
                KalibracjaUzytkownikaControl = new KalibracjaUzytkownika.KalibracjaUzytkownika_UserControl(parametry);
            else
                KalibracjaUzytkownikaControl.UpdateLayout();

            SetActiveControl(KalibracjaUzytkownikaControl);
        }
        #endregion


        /// <summary>
        /// Wyświetla poszczególne strony w menu w zależności od poziomu dostępu
        /// </summary>
        private void PermissionsChanged( int i, Permissions.User user ) {

            // Only access changes for index 0 affect this menu; events for other indexes are
            // ignored.
            if ( i != 0 ) return; 

            switch ( user ) {
                // The Production level shows the global, factory and permissions pages.
                case Permissions.User.Production:

                    PUE7_Globalne_navBarItem.Visible = true;
                    PUE7_Fabryczne_navBarItem.Visible = true;
                    PUE7_Uprawnienia_navBarItem.Visible = true;
                break;
                // Every other level hides the global and factory pages and leaves the permissions
                // item's visibility unchanged.
                default:

                    PUE7_Globalne_navBarItem.Visible = false;
                    PUE7_Fabryczne_navBarItem.Visible = false;
                 
                    break;

            }
        
        }


        #region Obsluga grafiki lewego menu NavBarControl
        /// <summary>
        /// Obsluga grafiki lewego menu NavBarControl
        /// </summary>
        private void PUE7_MenuLeft_navBarControl_CustomDrawLink( object sender, DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventArgs e ) {

            // Draws a link according to its state. A pressed link is filled dark slate gray with
            // bold white text, and a hovered one is filled silver with bold text. Other states
            // keep the nav bar's own appearance.
            NavBarItemLink item = ( e.ObjectInfo as DevExpress.XtraNavBar.ViewInfo.NavLinkInfoArgs ).Link;
            if ( e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Pressed ) {
                e.Appearance.Font = new Font( e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold );
                e.Appearance.ForeColor = Color.White;
                e.Graphics.FillRectangle( Brushes.DarkSlateGray, e.RealBounds );
            }
            if ( e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Hot ) {
                e.Graphics.FillRectangle( Brushes.Silver, e.RealBounds );
                e.Appearance.Font = new Font( e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold );
            }
        }
        #endregion

        /// <summary>
        /// Disposes only the designer component container before the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nav bar with two groups. The Parametry group is expanded and holds the links
        /// to every page, while Kartoteki is created hidden. With OneInGroup selection, one link
        /// per group stays marked as selected. Each item's LinkClicked is wired to its page
        /// handler, and CustomDrawLink to the custom painter above.
        /// </summary>
        private void InitializeComponent() {
            this.PUE7_MenuLeft_navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.PUE7_Parametry_navBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.PUE7_Globalne_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_Fabryczne_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_Wagowe_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_Raporty_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_ModyPracy_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_Komunikacja_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_Urzadzenia_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_Wyswietlacz_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_WeWy = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_Uprawnienia_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_Jednostki_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_Inne_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_KalibracjaUzytkownika = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_Info_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.PUE7_Kartoteki_navBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.PUE7_WeWy_navBarItem = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.PUE7_MenuLeft_navBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // PUE7_MenuLeft_navBarControl
            // 
            this.PUE7_MenuLeft_navBarControl.ActiveGroup = this.PUE7_Parametry_navBarGroup;
            this.PUE7_MenuLeft_navBarControl.Appearance.ItemActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PUE7_MenuLeft_navBarControl.Appearance.ItemActive.ForeColor = System.Drawing.Color.White;
            this.PUE7_MenuLeft_navBarControl.Appearance.ItemActive.Options.UseFont = true;
            this.PUE7_MenuLeft_navBarControl.Appearance.ItemActive.Options.UseForeColor = true;
            this.PUE7_MenuLeft_navBarControl.Appearance.ItemPressed.BackColor = System.Drawing.Color.White;
            this.PUE7_MenuLeft_navBarControl.Appearance.ItemPressed.BackColor2 = System.Drawing.Color.FromArgb(64, 0, 0);
            this.PUE7_MenuLeft_navBarControl.Appearance.ItemPressed.BorderColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.PUE7_MenuLeft_navBarControl.Appearance.ItemPressed.Options.UseBackColor = true;
            this.PUE7_MenuLeft_navBarControl.Appearance.ItemPressed.Options.UseBorderColor = true;
            this.PUE7_MenuLeft_navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PUE7_MenuLeft_navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.PUE7_Parametry_navBarGroup,
            this.PUE7_Kartoteki_navBarGroup});
            this.PUE7_MenuLeft_navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.PUE7_Globalne_navBarItem,
            this.PUE7_Fabryczne_navBarItem,
            this.PUE7_Wagowe_navBarItem,
            this.PUE7_Raporty_navBarItem,
            this.PUE7_ModyPracy_navBarItem,
            this.PUE7_Komunikacja_navBarItem,
            this.PUE7_Urzadzenia_navBarItem,
            this.PUE7_Wyswietlacz_navBarItem,
            this.PUE7_Uprawnienia_navBarItem,
            this.PUE7_Jednostki_navBarItem,
            this.PUE7_Inne_navBarItem,
            this.PUE7_Info_navBarItem,
            this.PUE7_WeWy,
            this.PUE7_KalibracjaUzytkownika});
            this.PUE7_MenuLeft_navBarControl.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
            this.PUE7_MenuLeft_navBarControl.Location = new System.Drawing.Point(0, 0);
            this.PUE7_MenuLeft_navBarControl.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.PUE7_MenuLeft_navBarControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PUE7_MenuLeft_navBarControl.Name = "PUE7_MenuLeft_navBarControl";
            this.PUE7_MenuLeft_navBarControl.OptionsNavPane.ExpandedWidth = 298;
            this.PUE7_MenuLeft_navBarControl.Size = new System.Drawing.Size(298, 510);
            this.PUE7_MenuLeft_navBarControl.TabIndex = 8;
            this.PUE7_MenuLeft_navBarControl.Text = "PUE7_navBarControl";
            this.PUE7_MenuLeft_navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            this.PUE7_MenuLeft_navBarControl.CustomDrawLink += new DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventHandler(this.PUE7_MenuLeft_navBarControl_CustomDrawLink);
            // 
            // PUE7_Parametry_navBarGroup
            // 
            this.PUE7_Parametry_navBarGroup.AppearanceHotTracked.BackColor = System.Drawing.Color.Silver;
            this.PUE7_Parametry_navBarGroup.AppearanceHotTracked.Options.UseBackColor = true;
            this.PUE7_Parametry_navBarGroup.Expanded = true;
            this.PUE7_Parametry_navBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_Globalne_navBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_Fabryczne_navBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_Wagowe_navBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_Raporty_navBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_ModyPracy_navBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_Komunikacja_navBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_Urzadzenia_navBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_Wyswietlacz_navBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_WeWy),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_Uprawnienia_navBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_Jednostki_navBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_Inne_navBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_KalibracjaUzytkownika),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PUE7_Info_navBarItem)});
            this.PUE7_Parametry_navBarGroup.Name = "PUE7_Parametry_navBarGroup";
            this.PUE7_Parametry_navBarGroup.SmallImage = global::Display.Properties.Resources.menuPlatforma;
            // 
            // PUE7_Globalne_navBarItem
            // 
            this.PUE7_Globalne_navBarItem.LargeImage = global::Display.Properties.Resources.menuGlobalne;
            this.PUE7_Globalne_navBarItem.Name = "PUE7_Globalne_navBarItem";
            this.PUE7_Globalne_navBarItem.SmallImage = global::Display.Properties.Resources.menuGlobalne;
            this.PUE7_Globalne_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_Globalne_navBarItem_LinkClicked);
            // 
            // PUE7_Fabryczne_navBarItem
            // 
            this.PUE7_Fabryczne_navBarItem.LargeImage = global::Display.Properties.Resources.menuFabryczne;
            this.PUE7_Fabryczne_navBarItem.Name = "PUE7_Fabryczne_navBarItem";
            this.PUE7_Fabryczne_navBarItem.SmallImage = global::Display.Properties.Resources.menuFabryczne;
            this.PUE7_Fabryczne_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_Fabryczne_navBarItem_LinkClicked);
            // 
            // PUE7_Wagowe_navBarItem
            // 
            this.PUE7_Wagowe_navBarItem.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.PUE7_Wagowe_navBarItem.Appearance.Options.UseBackColor = true;
            this.PUE7_Wagowe_navBarItem.LargeImage = global::Display.Properties.Resources.menuPlatforma;
            this.PUE7_Wagowe_navBarItem.Name = "PUE7_Wagowe_navBarItem";
            this.PUE7_Wagowe_navBarItem.SmallImage = global::Display.Properties.Resources.menuPlatforma;
            this.PUE7_Wagowe_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_Wagowe_navBarItem_LinkClicked);
            // 
            // PUE7_Raporty_navBarItem
            // 
            this.PUE7_Raporty_navBarItem.LargeImage = global::Display.Properties.Resources.menuBazyRaportow;
            this.PUE7_Raporty_navBarItem.Name = "PUE7_Raporty_navBarItem";
            this.PUE7_Raporty_navBarItem.SmallImage = global::Display.Properties.Resources.menuBazyRaportow;
            this.PUE7_Raporty_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_Raporty_navBarItem_LinkClicked);
            // 
            // PUE7_ModyPracy_navBarItem
            // 
            this.PUE7_ModyPracy_navBarItem.LargeImage = global::Display.Properties.Resources.menuModyPracy;
            this.PUE7_ModyPracy_navBarItem.Name = "PUE7_ModyPracy_navBarItem";
            this.PUE7_ModyPracy_navBarItem.SmallImage = global::Display.Properties.Resources.menuModyPracy;
            this.PUE7_ModyPracy_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_ModyPracy_navBarItem_LinkClicked);
            // 
            // PUE7_Komunikacja_navBarItem
            // 
            this.PUE7_Komunikacja_navBarItem.LargeImage = global::Display.Properties.Resources.menuKomunikacja;
            this.PUE7_Komunikacja_navBarItem.Name = "PUE7_Komunikacja_navBarItem";
            this.PUE7_Komunikacja_navBarItem.SmallImage = global::Display.Properties.Resources.menuKomunikacja;
            this.PUE7_Komunikacja_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_Komunikacja_navBarItem_LinkClicked);
            // 
            // PUE7_Urzadzenia_navBarItem
            // 
            this.PUE7_Urzadzenia_navBarItem.LargeImage = global::Display.Properties.Resources.menuUrzadzenia;
            this.PUE7_Urzadzenia_navBarItem.Name = "PUE7_Urzadzenia_navBarItem";
            this.PUE7_Urzadzenia_navBarItem.SmallImage = global::Display.Properties.Resources.menuUrzadzenia;
            this.PUE7_Urzadzenia_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_Urzadzenia_navBarItem_LinkClicked);
            // 
            // PUE7_Wyswietlacz_navBarItem
            // 
            this.PUE7_Wyswietlacz_navBarItem.LargeImage = global::Display.Properties.Resources.menuWyswietlacz;
            this.PUE7_Wyswietlacz_navBarItem.Name = "PUE7_Wyswietlacz_navBarItem";
            this.PUE7_Wyswietlacz_navBarItem.SmallImage = global::Display.Properties.Resources.menuWyswietlacz;
            this.PUE7_Wyswietlacz_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_Wyswietlacz_navBarItem_LinkClicked);
            // 
            // PUE7_WeWy
            // 
            this.PUE7_WeWy.LargeImage = global::Display.Properties.Resources.menuWejsciaWyjscia;
            this.PUE7_WeWy.Name = "PUE7_WeWy";
            this.PUE7_WeWy.SmallImage = global::Display.Properties.Resources.menuWejsciaWyjscia;
            this.PUE7_WeWy.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_WeWy_navBarItem_LinkClicked);
            // 
            // PUE7_Uprawnienia_navBarItem
            // 
            this.PUE7_Uprawnienia_navBarItem.LargeImage = global::Display.Properties.Resources.menuUprawnienia;
            this.PUE7_Uprawnienia_navBarItem.Name = "PUE7_Uprawnienia_navBarItem";
            this.PUE7_Uprawnienia_navBarItem.SmallImage = global::Display.Properties.Resources.menuUprawnienia;
            this.PUE7_Uprawnienia_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_Uprawnienia_navBarItem_LinkClicked);
            // 
            // PUE7_Jednostki_navBarItem
            // 
            this.PUE7_Jednostki_navBarItem.LargeImage = global::Display.Properties.Resources.menuJednostki;
            this.PUE7_Jednostki_navBarItem.Name = "PUE7_Jednostki_navBarItem";
            this.PUE7_Jednostki_navBarItem.SmallImage = global::Display.Properties.Resources.menuJednostki;
            this.PUE7_Jednostki_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_Jednostki_navBarItem_LinkClicked);
            // 
            // PUE7_Inne_navBarItem
            // 
            this.PUE7_Inne_navBarItem.LargeImage = global::Display.Properties.Resources.menuInne;
            this.PUE7_Inne_navBarItem.Name = "PUE7_Inne_navBarItem";
            this.PUE7_Inne_navBarItem.SmallImage = global::Display.Properties.Resources.menuInne;
            this.PUE7_Inne_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_Inne_navBarItem_LinkClicked);
            // 
            // PUE7_KalibracjaUzytkownika
            // 
            this.PUE7_KalibracjaUzytkownika.LargeImage = global::Display.Properties.Resources.menuKalibracjaUzytkownika;
            this.PUE7_KalibracjaUzytkownika.Name = "PUE7_KalibracjaUzytkownika";
            this.PUE7_KalibracjaUzytkownika.SmallImage = global::Display.Properties.Resources.menuKalibracjaUzytkownika;
            this.PUE7_KalibracjaUzytkownika.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_KalibracjaUzytkownika_LinkClicked);
            // 
            // PUE7_Info_navBarItem
            // 
            this.PUE7_Info_navBarItem.LargeImage = global::Display.Properties.Resources.menuInfo;
            this.PUE7_Info_navBarItem.Name = "PUE7_Info_navBarItem";
            this.PUE7_Info_navBarItem.SmallImage = global::Display.Properties.Resources.menuInfo;
            this.PUE7_Info_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_Info_navBarItem_LinkClicked);
            // 
            // PUE7_Kartoteki_navBarGroup
            // 
            this.PUE7_Kartoteki_navBarGroup.Name = "PUE7_Kartoteki_navBarGroup";
            this.PUE7_Kartoteki_navBarGroup.Visible = false;
            // 
            // PUE7_WeWy_navBarItem
            // 
            this.PUE7_WeWy_navBarItem.LargeImage = global::Display.Properties.Resources.menuWejsciaWyjscia;
            this.PUE7_WeWy_navBarItem.Name = "PUE7_WeWy_navBarItem";
            this.PUE7_WeWy_navBarItem.SmallImage = global::Display.Properties.Resources.menuWejsciaWyjscia;
            this.PUE7_WeWy_navBarItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.PUE7_WeWy_navBarItem_LinkClicked);
            // 
            // PUE7Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PUE7_MenuLeft_navBarControl);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "PUE7Menu";
            this.Size = new System.Drawing.Size(298, 510);
            ((System.ComponentModel.ISupportInitialize)(this.PUE7_MenuLeft_navBarControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
