/*
 * Builds the left navigation menu for one device and shows one settings page at a time in the
 * device's main panel. Each menu item has a factory that builds its page, and built pages are
 * cached against the item. A page is built on the first click or ahead of time by a background
 * worker that creates the remaining pages one by one on the UI thread, with a shared lock around
 * the build. Group visibility follows device flags and is updated on the device's PropertyChanged.
 * A new dictionary (Slownik) re-translates every group and item caption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Display.GALNOTIA.Controler;
using Display.Properties;
using MiroVex;
using taldaNia;

namespace Display.GALNOTIA
{
    public partial class GALNOTIA_Menu : XtraUserControl, ITranslatable
    {
        /// <summary>
        /// Starts as an empty Lang and is replaced through the Slownik setter, which the
        /// constructor calls with the device's dictionary.
        /// </summary>
        protected Lang _slownik = new Lang("");
        private OnSlownikChange _slownikChanged;
        private GALNOTIA_Device _device;
        /// <summary>
        /// One factory per menu item, filled by SetControls; a page is only built by calling its
        /// factory.
        /// </summary>
        private Dictionary<NavBarItem, SetNew> _menuSetItems = new Dictionary<NavBarItem, SetNew>();
        /// <summary>
        /// Cache of built pages with the same keys as the factories; null means the page has not
        /// been built yet. The background worker walks these keys to decide what to prebuild.
        /// </summary>
        private Dictionary<NavBarItem, GALNOTIA_BasicPanel> _initialized = new Dictionary<NavBarItem, GALNOTIA_BasicPanel>();
        /// <summary>
        /// Held by both the click handler and the background initializer, so the two cannot build a
        /// page for the same item side by side.
        /// </summary>
        private readonly object _controlMonitor = new object();

        public GALNOTIA_Menu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the device must be stored before SetControls, which reads Device.
        /// SetControls must also fill the cache keys before the worker starts enumerating them.
        /// </summary>
        public GALNOTIA_Menu(GALNOTIA_Device device) : this()
        {
            _device = device;
            Slownik = device.Slownik;
            // Keeps the menu translated whenever the device later switches dictionaries.
            Device.SlownikChanged += (t, s) => Slownik = s;
            navBarGroupDynamiczne.Caption = "Parametry ważeń" + Environment.NewLine + "dynamicznych";

            SetControls();
            var worker = new BackgroundWorker();
            worker.DoWork += (s, e) => BacgroundControlInitializer();
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Signature of the page factories kept in the factory dictionary.
        /// </summary>
        private delegate GALNOTIA_BasicPanel SetNew();

        public Lang Slownik
        {
            get => _slownik;
            set
            {
                // Null and the same reference are ignored, so the captions are re-translated only
                // on a real change. Subscribers are notified before the captions are updated.
                if (value == null || value == _slownik) return;
                _slownik = value;
                _slownikChanged?.Invoke(this, _slownik);

                // Each caption is translated with the group or item Name as its key, so a rename
                // in the designer changes the lookup key.
                foreach (NavBarGroup item in GALNOTIA_MenuLeft_navBarControl.Groups)
                    item.Caption = this.Translate(item.Name, item.Caption);

                foreach (NavBarItem item in GALNOTIA_MenuLeft_navBarControl.Items)
                    item.Caption = this.Translate(item.Name, item.Caption);
            }
        }
        /// <summary>
        /// Translation entries for this menu are looked up under the full type name.
        /// </summary>
        public string SlownikSection => GetType().FullName;
        public event OnSlownikChange SlownikChanged
        {
            // Lock-free subscribe: the combined delegate is stored only if the field still holds
            // the value it was built from. If another thread changed the field in between,
            // CompareExchange returns the newer value and the loop combines again from it.
            add
            {
                OnSlownikChange snapshot = _slownikChanged;
                OnSlownikChange comparand;
                do
                {
                    comparand = snapshot;
                    var newValue = (OnSlownikChange)Delegate.Combine(comparand, value);
                    snapshot = System.Threading.Interlocked.CompareExchange(ref _slownikChanged, newValue, comparand);
                } while (snapshot != comparand);
            }
            // Same retry pattern as add, removing the handler instead of combining it.
            remove
            {
                OnSlownikChange snapshot = _slownikChanged;
                OnSlownikChange comparand;
                do
                {
                    comparand = snapshot;
                    var newValue = (OnSlownikChange)Delegate.Remove(comparand, value);
                    snapshot = System.Threading.Interlocked.CompareExchange(ref _slownikChanged, newValue, comparand);
                } while (snapshot != comparand);
            }
        }
        protected GALNOTIA_Device Device => _device;

        /// <summary>
        /// Every item gets both a factory and a null cache entry. A new menu item must be added to
        /// both dictionaries, or selecting it throws KeyNotFoundException from the dictionary
        /// indexer.
        /// </summary>
        private void SetControls()
        {
            _menuSetItems.Clear();
            _menuSetItems[navBarItemUzytkownika] = () => new GALNOTIA_ParametryUzytkownika(_device);
            _menuSetItems[navBarItemKomunikacja] = () => new GALNOTIA_Komunikacja(_device);
            _menuSetItems[navBarItemWeWy] = () => new GALNOTIA_WejsciaWyjscia(_device);
            _menuSetItems[navBarItemBootloader] = () => new GALNOTIA_Bootloader(_device);
            _menuSetItems[navBarItemKalibracyjne] = () => new GALNOTIA_ParametryFabryczne_Kalibracyjne(_device);
            _menuSetItems[navBarItemLiniowosc] = () => new GALNOTIA_ParametryFabryczne_Liniowosc(_device);
            _menuSetItems[navBarItemWażenia] = () => new GALNOTIA_ParametryFabryczne_Wazenia(_device);
            _menuSetItems[navBarItemInformacje] = () => new GALNOTIA_ParametryFabryczne_Informacje(_device);
            _menuSetItems[navBarItemPrzetwornika] = () => new GALNOTIA_ParametryFabryczne_Przetwornika(_device);
            _menuSetItems[navBarItemParabola] = () => new GALNOTIA_ParametryFabryczne_Parabola(_device);
            _menuSetItems[navBarItemFiltr] = () => new GALNOTIA_ParametryFabryczne_FiltrWazeniaStat(_device);
            _menuSetItems[navBarItemAuto] = () => new GALNOTIA_ParametryFabryczne_KalibracjaAutomatyczna(_device);
            _menuSetItems[navBarItemDozowanie] = () => new GALNOTIA_Dozowanie(_device);
            _menuSetItems[navBarItemDowazanie] = () => new GALNOTIA_Dowazanie(_device);
            _menuSetItems[navBarItemStanWEWY] = () => new GALNOTIA_StanWeWy(_device);
            _menuSetItems[navBarItemDynPomiar] = () => new GALNOTIA_ParametryDynamiczne_Pomiar(Device);
            _menuSetItems[navBarItemDynKalibracyjne] = () => new GALNOTIA_ParametryDynamiczne_Kalibracyjne(_device);
            _menuSetItems[navBarItemDynFiltry] = () => new GALNOTIA_ParametryDynamiczne_Filtry(Device);
            _menuSetItems[navBarItemDynAutozero] = () => new GALNOTIA_ParametryDynamiczne_Autozero(Device);
            _menuSetItems[navBarItemDynInne] = () => new GALNOTIA_ParametryDynamiczne_Inne(Device);

            _initialized.Clear();
            _initialized[navBarItemUzytkownika] = null;
            _initialized[navBarItemKomunikacja] = null;
            _initialized[navBarItemWeWy] = null;
            _initialized[navBarItemBootloader] = null;
            _initialized[navBarItemKalibracyjne] = null;
            _initialized[navBarItemLiniowosc] = null;
            _initialized[navBarItemWażenia] = null;
            _initialized[navBarItemInformacje] = null;
            _initialized[navBarItemPrzetwornika] = null;
            _initialized[navBarItemParabola] = null;
            _initialized[navBarItemFiltr] = null;
            _initialized[navBarItemAuto] = null;
            _initialized[navBarItemDozowanie] = null;
            _initialized[navBarItemDowazanie] = null;
            _initialized[navBarItemStanWEWY] = null;
            _initialized[navBarItemDynPomiar] = null;
            _initialized[navBarItemDynKalibracyjne] = null;
            _initialized[navBarItemDynFiltry] = null;
            _initialized[navBarItemDynAutozero] = null;
            _initialized[navBarItemDynInne] = null;

            // Initial visibility is taken from the device flags here, and the PropertyChanged
            // handler below keeps it current.
            navBarGroupParametryFabryczne.Visible = Device.FabryczneVisible;
            navBarGroupDynamiczne.Visible = Device.DynamicPresent;
            navBarGroupFunkcje.Visible = Device.DosingPresent;
            // Property names are compared with names taken from member expressions, so renaming a
            // device property keeps the match. Any exception in the handler is swallowed.
            Device.PropertyChanged += (s, e) =>
            {
                try
                {
                    if (e.PropertyName == MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Device>(Device, x => x.FabryczneVisible))
                        navBarGroupParametryFabryczne.Visible = Device.FabryczneVisible;
                    // A change to LinearityPresent shows the linearity item only when factory
                    // parameters are visible and the module has a linearity block.
                    if (e.PropertyName == MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Device>(Device, x => x.LinearityPresent))
                        navBarItemLiniowosc.Visible = Device.FabryczneVisible && Device.LinearityPresent;
                    if (e.PropertyName == MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Device>(Device, x => x.DynamicPresent))
                        navBarGroupDynamiczne.Visible = Device.DynamicPresent;
                    if (e.PropertyName == MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Device>(Device, x => x.DosingPresent))
                        navBarGroupFunkcje.Visible = Device.DosingPresent;
                }
                catch { }
            };
        }

        /// <summary>
        /// Pressed links get a dark slate gray fill with white bold text. Hot (hovered) links get a
        /// silver fill with bold text. Other states keep the default drawing.
        /// </summary>
        private void GALNOTIA_MenuLeft_navBarControl_CustomDrawLink(object sender, DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventArgs e)
        {
            NavBarItemLink itemInfo = ((DevExpress.XtraNavBar.ViewInfo.NavLinkInfoArgs)e.ObjectInfo).Link;

            if (e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Pressed)
            {
                e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);
                e.Appearance.ForeColor = Color.White;
                e.Graphics.FillRectangle(Brushes.DarkSlateGray, e.RealBounds);
            }

            if (e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Hot)
            {
                e.Graphics.FillRectangle(Brushes.Silver, e.RealBounds);
                e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Drawing of the whole form is suspended while the page is fetched or built, attached,
        /// brought forward and the other pages are hidden. It is then resumed, so the switch
        /// appears in one repaint.
        /// </summary>
        private void GALNOTIA_MenuLeft_navBarControl_SelectedLinkChanged(object sender, DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventArgs e)
        {
            var mainPanel = _device.MainPanel;
            var item = e.Link.Item;
            var form = mainPanel.FindForm();
            MiroVex.Static.Drawing.SuspendDrawing(form);
            // The first check runs without the lock, so cached pages are returned without locking.
            // The second check under the lock skips the build if the background worker has just
            // finished this page.
            if (_initialized[item] == null)
                lock (_controlMonitor)
                    if (_initialized[item] == null) _initialized[item] = _menuSetItems[item]();
            // A page is added to the main panel only once, docked to fill it. Later selections
            // reuse the same control.
            if (!(mainPanel.Controls.Contains(_initialized[item])))
            {
                _initialized[item].Dock = DockStyle.Fill;
                mainPanel.Controls.Add(_initialized[item]);
            }
            _initialized[item].BringToFront();
            // Only the chosen page stays visible, so a page sees from VisibleChanged when it is shown or left.
            foreach (Control page in _initialized.Values) if (page != null) page.Visible = page == _initialized[item];

            // Both flags are true only while the Informacje item is selected, and are cleared as
            // soon as any other item is chosen.
            Device.AskForDzialki = item == navBarItemInformacje;
            Device.AskForDzialkiTemp = item == navBarItemInformacje;
            MiroVex.Static.Drawing.ResumeDrawing(form);
        }

        /// <summary>
        /// Invoke needs a window handle, so the worker polls every 200 ms until the handle exists.
        /// The keys are copied with ToList so that assigning pages during the loop does not disturb
        /// the enumeration.
        /// </summary>
        private void BacgroundControlInitializer()
        {
            while (!IsHandleCreated) Thread.Sleep(200);
            foreach (var item in _initialized.Keys.ToList())
                if (_initialized[item] == null)
                        {
                            try
                            {
                                // Pages are controls, so they are created on the UI thread through
                                // Invoke; the check is repeated there under the lock, since a click
                                // may have built the page meanwhile (the lock is not held across
                                // the call, so a click waiting on it cannot block this worker).
                                Invoke(new Action(() => { lock (_controlMonitor) if (_initialized[item] == null) _initialized[item] = _menuSetItems[item](); }));
                                // Leaves the UI thread 200 ms between page builds. An exception
                                // for one page is swallowed, so that page stays null and is built
                                // on its first click instead.
                                Thread.Sleep(200);
                            }
                            catch { }
                        }
        }

        /// <summary>
        /// The Parametry group cannot be collapsed; the other groups can.
        /// </summary>
        private void GALNOTIA_MenuLeft_navBarControl_GroupCollapsing(object sender, NavBarGroupCancelEventArgs e)
        {
            if (e.Group == navBarGroupParametry) e.Cancel = true;
        }
    }
}
