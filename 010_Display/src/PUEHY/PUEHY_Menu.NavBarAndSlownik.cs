/*
 * Builds the left-hand navigation menu of a device's parameter screens and shows, in the device's
 * main panel, the panel that belongs to the selected menu item. SetControls maps every menu item
 * to a factory that builds its panel, and to a cache slot that starts as null. A panel is built
 * the first time its item is selected, or earlier by a low-priority background thread that fills
 * empty slots one by one on the UI thread. Both paths check and fill the cache under the Monitor
 * lock, so each item gets one panel. Item visibility and captions follow the device's platform
 * count, calibration, units and factory-mode properties through PropertyChanged handlers, and
 * captions are re-translated whenever a new dictionary is set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using Display.CommonObjects;
using Display.Model;
using Display.PUE7_HY.View.Database;
using MiroVex.Static;
using taldaNia;

namespace Display.PUEHY
{
    /// <summary>
    /// Menu Platformowe Modułu Pueha
    /// </summary>
    public partial class PUEHY_Menu : DevExpress.XtraEditors.XtraUserControl, ITranslatable
    {
        #region Pola

        /// <summary>
        /// Backing delegate for SlownikChanged; its add and remove accessors update it without
        /// locks.
        /// </summary>
        private OnSlownikChange cak;
        protected Lang _slownik = new Lang("");
        /// <summary>
        /// Factory per menu item, filled by SetControls; each call builds a new panel for the
        /// current device.
        /// </summary>
        private Dictionary<NavBarItem, SetNew> _menuSetItems = new Dictionary<NavBarItem, SetNew>();
        private PUEHY_Device _device;
        /// <summary>
        /// Cache of built panels per menu item, shared by the UI thread and the background
        /// initializer. Every item is seeded with null in SetControls, so a null value means not
        /// built yet, while a missing key makes the indexer throw.
        /// </summary>
        public volatile Dictionary<NavBarItem, PUEHY_BasicPanel> _initialized = new Dictionary<NavBarItem, PUEHY_BasicPanel>();
        public NavBarItem requested = null;
        /// <summary>
        /// Lock held while a cache slot is checked and filled, so the selection handler and the
        /// background thread never both build a panel for one item.
        /// </summary>
        public object Monitor = new object();

        #endregion Pola

        #region Konstruktory

        public PUEHY_Menu()
        {
            InitializeComponent();
            LookAndFeel.SkinName = "Office 2010 Blue";
        }

        public PUEHY_Menu(PUEHY_Device device)
            : this()
        {
            _device = device;
            // _device must be set first, because the Slownik setter reads Device to pick the
            // platform caption.
            Slownik = device.Slownik;
            device.SlownikChanged += (t, s) => Slownik = s;
            // SetControls seeds the cache before the worker starts, since the worker only
            // enumerates slots that already exist with a null value.
            SetControls();
            // Lowest priority and IsBackground keep the prebuilding thread from competing with the
            // UI or keeping the process alive.
            worker = new Thread(BacgroundControlInitializer);
            worker.IsBackground = true;
            worker.Priority = ThreadPriority.Lowest;
            worker.Start();
        }

        #endregion Konstruktory

        #region Wlasciwosci

        #region Slownik

        /// <summary>
        /// Obiekt pomocniczy odpowiedzialny za tłumaczenie
        /// </summary>
        public Lang Slownik
        {
            get
            {
                return _slownik;
            }
            set
            {
                // Any failure, including a bottom plate of an unexpected type, is swallowed and
                // leaves the captions as they were.
                try
                {
                    // Null or the same dictionary is ignored, so listeners are not notified twice
                    // for one change.
                    if (value != null && value != _slownik)
                    {
                        _slownik = value;
                        if (cak != null)
                            cak(this, _slownik);

                        // Each group and item is looked up by its Name, and its current caption is
                        // the fallback when no translation exists.
                        foreach (NavBarGroup item in PUEHY_MenuLeft_navBarControl.Groups)
                            item.Caption = this.Translate(item.Name, item.Caption);
                        foreach (NavBarItem item in PUEHY_MenuLeft_navBarControl.Items)
                            item.Caption = this.Translate(item.Name, item.Caption);

                        // The plate type is chosen from the module name: HY10 and PUE71 use
                        // PUEHY_BottomPlate71, every other module PUEHY_BottomPlate7. For example,
                        // an HY10 with Liczba_Platform 0 gets the caption under key
                        // navBarItemFabryczne1_Single, any other count the _Multi key.
                        int poId = Device.Parameters.ModuleName == Model.ModuleParameters.EModuleName.HY10 || Device.Parameters.ModuleName == Model.ModuleParameters.EModuleName.PUE71 ? ((PUEHY_BottomPlate71)Device.Parameters.BottomPlate).Liczba_Platform : ((PUEHY_BottomPlate7)Device.Parameters.BottomPlate).Liczba_Platform;
                        navBarItemFabryczne1.Caption = poId == 0 ? this.Translate(navBarItemFabryczne1.Name + "_Single", "Fabryczne") : this.Translate(navBarItemFabryczne1.Name + "_Multi", "Fabryczne platformy 1");
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Sekcja slownika
        /// </summary>
        public string SlownikSection
        {
            get
            {
                return GetType().FullName;
            }
        }

        /// <summary>
        /// Zdarzenie zmiany slownika
        /// </summary>
        public event OnSlownikChange SlownikChanged
        {
            // Lock-free add: combine with a snapshot and publish only if cak still holds that
            // snapshot, otherwise retry with the value another thread stored.
            add
            {
                var newEvent = cak;

                OnSlownikChange copylastEvent;
                do
                {
                    copylastEvent = newEvent;
                    var combine = (OnSlownikChange)Delegate.Combine(copylastEvent, value);
                    newEvent = System.Threading.Interlocked.CompareExchange(ref cak, combine, copylastEvent);
                }
                while (newEvent != copylastEvent);
            }
            // Same retry loop as add, using Delegate.Remove on the snapshot.
            remove
            {
                var newEvent = cak;

                OnSlownikChange copylastHandler;
                do
                {
                    copylastHandler = newEvent;
                    var removeResult = (OnSlownikChange)Delegate.Remove(copylastHandler, value);
                    newEvent = System.Threading.Interlocked.CompareExchange(ref cak, removeResult, copylastHandler);
                }
                while (newEvent != copylastHandler);
            }
        }

        #endregion Slownik

        protected PUEHY_Device Device
        {
            get
            {
                return _device;
            }
        }

        #endregion Wlasciwosci

        #region Metody

        private void SetControls()
        {
            try
            {
                // Clears both maps and both device panels before rebuilding; old panels are
                // disposed one by one so one failure doesn't stop the rest.
                _menuSetItems.Clear();
                var startup = _initialized.Values.ToList();
                _initialized.Clear();
                _device.MainPanel.Controls.Clear();
                _device.MenuPanel.Controls.Clear();

                foreach (var item in startup)
                {
                    try
                    {
                        item.Dispose();
                    }
                    catch { }
                }

                // Every item needs a key here, even hidden ones: the selection handler and the
                // background thread index the cache directly.
                this._initialized[navBarItemGlobalne] = null;
                this._initialized[navBarItemFabryczne1] = null;
                this._initialized[navBarItemFabryczne2] = null;
                this._initialized[navBarItemFabryczne3] = null;
                this._initialized[navBarItemFabryczne4] = null;
                this._initialized[navBarItemFabryczne5] = null;
                this._initialized[navBarItemFabryczne6] = null;
                this._initialized[navBarItemWagowe] = null;
                this._initialized[navBarItemKonfRap] = null;
                this._initialized[navBarItemModyPracy] = null;
                this._initialized[navBarItemKomunikacja] = null;
                this._initialized[navBarItemUrzadzenia] = null;
                this._initialized[navBarItemWyswietlacz] = null;
                this._initialized[navBarItemWeWy] = null;
                this._initialized[navBarItemUprawnienia] = null;
                this._initialized[navBarItemJednostki] = null;
                this._initialized[navBarItemInne] = null;
                this._initialized[navBarItemKalU] = null;
                this._initialized[navBarItemInfo] = null;
                this._initialized[navBarItemProducts] = null;
                this._initialized[navBarItemWarehouse] = null;
                this._initialized[navBarItemPackeges] = null;
                this._initialized[navBarItemlabels] = null;
                this._initialized[navBarItemCustomer] = null;
                this._initialized[navBarItemUniversalVaribles] = null;
                this._initialized[navBarItemOperator] = null;
                this._initialized[navBarItemLogs] = null;

                // The factories capture this local rather than the property, so each builds
                // against the device seen at setup time.
                var device = Device;
                _menuSetItems[navBarItemGlobalne] = () => new PUEHY_Globalne(device);
                _menuSetItems[navBarItemFabryczne1] = () => new PUEHY_Fabryczne(device, 1);
                _menuSetItems[navBarItemFabryczne2] = () => new PUEHY_Fabryczne(device, 2);
                _menuSetItems[navBarItemFabryczne3] = () => new PUEHY_Fabryczne(device, 3);
                _menuSetItems[navBarItemFabryczne4] = () => new PUEHY_Fabryczne(device, 4);
                _menuSetItems[navBarItemFabryczne5] = () => new PUEHY_Fabryczne(device, 5);
                _menuSetItems[navBarItemFabryczne6] = () => new PUEHY_Fabryczne(device, 6);
                _menuSetItems[navBarItemWagowe] = () => new PUEHY_Wagowe(device);
                _menuSetItems[navBarItemKonfRap] = () => new PUEHY_KonfiguracjaRaportow(device);
                _menuSetItems[navBarItemModyPracy] = () => new PUEHY_ModyPracy(device);
                _menuSetItems[navBarItemKomunikacja] = () => new PUEHY_Komunikacja(device);
                _menuSetItems[navBarItemUrzadzenia] = () => new PUEHY_Urzadzenia(device);
                _menuSetItems[navBarItemWyswietlacz] = () => new PUEHY_Wyswietlacz(device);
                _menuSetItems[navBarItemWeWy] = () => new PUEHY_WEWY(device);
                _menuSetItems[navBarItemUprawnienia] = () => new PUEHY_Uparawnienia(device);
                _menuSetItems[navBarItemJednostki] = () => new PUEHY_Jednostki(device);
                _menuSetItems[navBarItemInne] = () => new PUEHY_Inne(device);
                _menuSetItems[navBarItemKalU] = () => new PUEHY_KalibracjaUzytkownika(device);
                _menuSetItems[navBarItemInfo] = () => new PUEHY_Info(device);
                _menuSetItems[navBarItemProducts] = () => new PUEHY_ProductsUserControl(device);
                _menuSetItems[navBarItemWarehouse] = () => new PUEHY_WarehouseUserControl(device);
                _menuSetItems[navBarItemPackeges] = () => new PUEHY_PackagesUserControl(device);
                _menuSetItems[navBarItemlabels] = () => new PUEHY_LabelsUserControl(device);
                _menuSetItems[navBarItemCustomer] = () => new PUEHY_CustomersUserControl(device);
                _menuSetItems[navBarItemUniversalVaribles] = () => new PUEHY_UniversalVariblesUserControl(device);
                _menuSetItems[navBarItemOperator] = () =>new  PUEHY_OperatorUserControl(device);
                _menuSetItems[navBarItemLogs] = () => new PUEHY_LogsUserControl(device);
            }
            catch { }

            // Reload sets the initial captions and visibility; the handlers below keep them
            // current afterwards.
            Reload();
            Device.Parameters.BottomPlate.PropertyChanged += (s, e) =>
            {
                try
                {
                    if (e.PropertyName == "Liczba_Platform")
                    {
                        // Here the plate type is chosen by a type test, not by module name; any
                        // other plate type fails the cast and is swallowed.
                        int poId = Device.Parameters.BottomPlate is PUEHY_BottomPlate71 ? ((PUEHY_BottomPlate71)Device.Parameters.BottomPlate).Liczba_Platform : ((PUEHY_BottomPlate7)Device.Parameters.BottomPlate).Liczba_Platform;
                        navBarItemFabryczne1.Caption = poId == 0 ? this.Translate(navBarItemFabryczne1.Name + "_Single", "Fabryczne") : this.Translate(navBarItemFabryczne1.Name + "_Multi", "Fabryczne platformy 1");
                        navBarItemFabryczne1.Visible = Device.Fabryczne;
                        // Extra factory items appear as platforms are added: with factory mode on
                        // and Liczba_Platform 2, items 1 to 3 show and 4 to 6 are hidden.
                        navBarItemFabryczne2.Visible = poId > 0 && Device.Fabryczne;
                        navBarItemFabryczne3.Visible = poId > 1 && Device.Fabryczne;
                        navBarItemFabryczne4.Visible = poId > 2 && Device.Fabryczne;
                        // Items 5 and 6 exist only on HY10 modules, whatever the platform count.
                        navBarItemFabryczne5.Visible = poId > 3 && Device.Fabryczne && Device.Parameters.ModuleName == Model.ModuleParameters.EModuleName.HY10;
                        navBarItemFabryczne6.Visible = poId > 4 && Device.Fabryczne && Device.Parameters.ModuleName == Model.ModuleParameters.EModuleName.HY10;
                    }
                    // Legalizowana is read by reflection so either plate type works; user
                    // calibration is hidden while the plate is legalized.
                    if (e.PropertyName == "Legalizowana")
                        navBarItemKalU.Visible = !(bool)Device.Parameters.BottomPlate.GetType().GetProperty("Legalizowana").GetValue(Device.Parameters.BottomPlate, null);
                }
                catch { }
            };
            Device.Parameters.Global.PropertyChanged += global_PropertyChanged;
            Device.PropertyChanged += device_PropertyChanged;
            // Each item that has a factory, and then each group, is passed to AppConf.SetControl
            // with a label naming its menu section.
            foreach (var item in _menuSetItems.Keys)
            {
                AppConf.SetControl(item, "PUE HY Menu");
            }
            AppConf.SetControl(navBarGroupDatabaseHy, "PUE HY Menu - bazy");
            AppConf.SetControl(navBarGroupParametryHy, "PUE HY Menu - parametry");
            AppConf.SetControl(CfrNavBarGroupHy, "PUE HY Menu - cfr");
        }

        /// <summary>
        /// Draws the selected link bold and white on a dark slate background, and a hovered link
        /// bold on silver.
        /// </summary>
        private void PUEHY_MenuLeft_navBarControl_CustomDrawLink(object sender, CustomDrawNavBarElementEventArgs e)
        {
            NavBarItemLink link = ((NavLinkInfoArgs)e.ObjectInfo).Link;
            if (e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Selected)
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, System.Drawing.FontStyle.Bold);
                e.Appearance.ForeColor = System.Drawing.Color.White;
                e.Graphics.FillRectangle(System.Drawing.Brushes.DarkSlateGray, e.RealBounds);
            }
            if (e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Hot)
            {
                e.Graphics.FillRectangle(System.Drawing.Brushes.Silver, e.RealBounds);
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// Shows the panel for the newly selected item: first all built panels are marked inactive,
        /// then the chosen one is built if needed and made the only active one.
        /// </summary>
        private void PUEHY_MenuLeft_navBarControl_SelectedLinkChanged(object sender, NavBarSelectedLinkChangedEventArgs e)
        {
            var mainPanel = _device.MainPanel;
            var x = e.Link.Item;
            foreach (var item in this._initialized.Values)
                if (item != null)
                    item.Active = false;
            try
            {
                // Double-checked: the unlocked test avoids the lock once built, and the locked
                // test stops a second build if the background thread got there first.
                if (_initialized[x] == null)
                {
                    lock (Monitor)
                    {
                        if (_initialized[x] == null)
                            _initialized[x] = _menuSetItems[x]();
                    }
                }
            }
            catch { return; }
            var mainForm = this.FindForm();
            // Drawing is suspended while the panel is added and raised so the form doesn't repaint
            // part-way.
            mainForm.SuspendDrawing();
            try
            {
                // Each panel is added to the main panel only once; later selections just bring it
                // to the front.
                if (!mainPanel.Controls.Contains(_initialized[x]))
                {
                    _initialized[x].Dock = DockStyle.Fill;
                    mainPanel.Controls.Add(_initialized[x]);
                }
                _initialized[x].BringToFront();
                _initialized[x].Active = true;
                _initialized[x].Dock = DockStyle.Fill;
            }
            catch
            {
                // On failure the same steps are tried once more, then the slot is cleared either
                // way so the next selection builds a new panel.
                try
                {
                    _initialized[x].BringToFront();
                    _initialized[x].Active = true;
                    _initialized[x].Dock = DockStyle.Fill;
                }
                catch { }
                _initialized[x] = null;
            }
            mainForm.ResumeDrawing();

        }

        /// <summary>
        /// Prebuilds panels in the background so the first selection of an item is fast; every
        /// panel is still created on the UI thread through Invoke.
        /// </summary>
        private void BacgroundControlInitializer()
        {
            try
            {
                // Invoke needs a window handle, so the thread polls every 200 ms until the form
                // has one.
                var form = _device.MenuPanel.FindForm();
                while (!form.IsHandleCreated) Thread.Sleep(200);
                ZmienneWindow.Initialize(form, Device);
                int counter = 0;
                // Works on a snapshot of the empty slots, since the UI thread may fill slots while
                // this loop runs.
                foreach (var k in _initialized.Where(x => x.Value == null).ToList())
                {
                    try
                    {
                        // Skips items that a user selection has already built since the snapshot
                        // was taken.
                        if (this._initialized[k.Key] != null)
                            continue;
                        form.Invoke(new Action(() => 
                        {
                            lock (Monitor)
                                if (this._initialized[k.Key] == null)
                                {
                                    try
                                    {
                                        // A failed build leaves the slot null, so a later
                                        // selection tries again.
                                        this._initialized[k.Key] = this._menuSetItems[k.Key]();
                                    }
                                    catch { }
                                }
                        }));
                    }
                    catch { }
                    lock (Monitor)
                        counter++;
                    // The pause between items lets the UI thread handle input between builds.
                    Thread.Sleep(200);
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds a new panel for one menu item.
        /// </summary>
        private delegate PUEHY_BasicPanel SetNew();

        private Thread worker;

        /// <summary>
        /// The parameters group always stays expanded; the other groups may collapse.
        /// </summary>
        private void PUEHY_MenuLeft_navBarControl_GroupCollapsing(object sender, NavBarGroupCancelEventArgs e)
        {
            if (e.Group == navBarGroupParametryHy)
                e.Cancel = true;
        }

        /// <summary>
        /// Ensures the currently selected item's panel is built, added to the main panel and in
        /// front, without touching the Active flags. Does nothing when no link is selected, and
        /// returns early when the panel can't be built.
        /// </summary>
        public void RefreshLink()
        {
            if (PUEHY_MenuLeft_navBarControl.SelectedLink != null)
            {
                var mainPanel = _device.MainPanel;
                var x = PUEHY_MenuLeft_navBarControl.SelectedLink.Item;

                try
                {
                    if (_initialized[x] == null)
                    {
                        lock (Monitor)
                        {
                            if (_initialized[x] == null)
                                this._initialized[x] = _menuSetItems[x]();
                        }
                    }
                }
                catch { return; }
                var mainForm = _device.MainPanel.FindForm();
                mainForm.SuspendDrawing();
                if (!mainPanel.Controls.Contains(_initialized[x]))
                {
                    _initialized[x].Dock = DockStyle.Fill;
                    mainPanel.Controls.Add(_initialized[x]);
                }
                _initialized[x].BringToFront();
                mainForm.ResumeDrawing();
            }
        }

        /// <summary>
        /// Recomputes captions and visibility from the current device state, then reloads the panel
        /// that is shown, if one is built. Any exception stops the remaining steps silently.
        /// </summary>
        internal void Reload()
        {
            try
            {
                int poId = Device.Parameters.BottomPlate is PUEHY_BottomPlate71 ? ((PUEHY_BottomPlate71)Device.Parameters.BottomPlate).Liczba_Platform : ((PUEHY_BottomPlate7)Device.Parameters.BottomPlate).Liczba_Platform;
                navBarItemFabryczne1.Caption = poId == 0 ? this.Translate(navBarItemFabryczne1.Name + "_Single", "Fabryczne") : this.Translate(navBarItemFabryczne1.Name + "_Multi", "Fabryczne platformy 1");
                // Globalne and the first factory item both depend only on factory mode; the others
                // also need enough platforms.
                navBarItemGlobalne.Visible = Device.Fabryczne;
                navBarItemFabryczne1.Visible = Device.Fabryczne;
                navBarItemFabryczne2.Visible = poId > 0 && Device.Fabryczne;
                navBarItemFabryczne3.Visible = poId > 1 && Device.Fabryczne;
                navBarItemFabryczne4.Visible = poId > 2 && Device.Fabryczne;
                navBarItemFabryczne5.Visible = poId > 3 && Device.Fabryczne && Device.Parameters.ModuleName == Model.ModuleParameters.EModuleName.HY10;
                navBarItemFabryczne6.Visible = poId > 4 && Device.Fabryczne && Device.Parameters.ModuleName == Model.ModuleParameters.EModuleName.HY10;
                navBarItemKalU.Visible = !(bool)Device.Parameters.BottomPlate.GetType().GetProperty("Legalizowana").GetValue(Device.Parameters.BottomPlate, null);
                // Each condition guards the next, so only an existing, built panel for the
                // selected item is reloaded.
                if (PUEHY_MenuLeft_navBarControl.SelectedLink != null
                    && PUEHY_MenuLeft_navBarControl.SelectedLink.Item != null
                    && _initialized.ContainsKey(PUEHY_MenuLeft_navBarControl.SelectedLink.Item)
                    && _initialized[PUEHY_MenuLeft_navBarControl.SelectedLink.Item] != null)
                    _initialized[PUEHY_MenuLeft_navBarControl.SelectedLink.Item].Reload();
            }
            catch { }
        }

        /// <summary>
        /// Asks the background thread to abort repeatedly until it has ended or one second has
        /// passed, whichever comes first.
        /// </summary>
        public void StopLoading()
        {
            Stopwatch sw = Stopwatch.StartNew();
            do
            {
                try { worker.Abort(); }
                catch { }
            }
            while (worker.IsAlive && sw.ElapsedMilliseconds < 1000);
            sw.Stop();
        }

        /// <summary>
        /// Disposes every built panel; slots still null throw, and that is caught. Afterwards the
        /// map itself is null, so this belongs at the end of the menu's use.
        /// </summary>
        public void DropControls()
        {
            foreach (var item in _initialized.Keys.ToList())
            {
                try
                {
                    _initialized[item].Dispose();
                }
                catch { }
            }
            _initialized = null;
        }

        /// <summary>
        /// Hides the database group and invalidates the control so it repaints.
        /// </summary>
        internal void HideDatabaseBar()
        {
            navBarGroupDatabaseHy.Visible = false;
            Invalidate();
        }

        internal void ShowDatabaseBar()
        {
            navBarGroupDatabaseHy.Visible = true;
            Invalidate();
        }

        /// <summary>
        /// Hides the audit-trail group, which the designer also starts hidden.
        /// </summary>
        internal void HideCfrBar()
        {
            CfrNavBarGroupHy.Visible = false;
            Invalidate();
        }

        internal void ShowCfrBar()
        {
            CfrNavBarGroupHy.Visible = true;
            Invalidate();
        }

        /// <summary>
        /// Shows the units item only while the global Wyborjednostek setting is on; the property
        /// name is taken from the expression and compared with the event's name.
        /// </summary>
        private void global_PropertyChanged(object s, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                if (e.PropertyName == MemberName.GetMemberName<PUEHY_GlobalConfig>(Device.Parameters.Global, x => x.Wyborjednostek))
                    navBarItemJednostki.Visible = Device.Parameters.Global.Wyborjednostek;
            }
            catch { }
        }

        private void device_PropertyChanged(object s, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                // Runs only when the device's Fabryczne flag changes, and then reapplies the same
                // platform-count rules as Reload.
                if (e.PropertyName == MemberName.GetMemberName<PUEHY_Device>(Device, x => x.Fabryczne))
                {
                    // Liczba_Platform is read by reflection, so this works with either bottom
                    // plate type without a cast.
                    var poId = (int)Device.Parameters.BottomPlate.GetType().GetProperty("Liczba_Platform").GetValue(Device.Parameters.BottomPlate, null);
                    navBarItemGlobalne.Visible = Device.Fabryczne;
                    navBarItemFabryczne1.Visible = Device.Fabryczne;
                    navBarItemFabryczne2.Visible = poId > 0 && Device.Fabryczne;
                    navBarItemFabryczne3.Visible = poId > 1 && Device.Fabryczne;
                    navBarItemFabryczne4.Visible = poId > 2 && Device.Fabryczne;
                    navBarItemFabryczne5.Visible = poId > 3 && Device.Fabryczne && Device.Parameters.ModuleName == Model.ModuleParameters.EModuleName.HY10;
                    navBarItemFabryczne6.Visible = poId > 4 && Device.Fabryczne && Device.Parameters.ModuleName == Model.ModuleParameters.EModuleName.HY10;
                }
            }
            catch { }
        }

        #endregion Metody

        /// <summary>
        /// Empty handler that the designer wires to the control's Click event.
        /// </summary>
        private void PUEHY_MenuLeft_navBarControl_Click(object sender, EventArgs e)
        {
        }
    }
}
