/*
 * Builds the left navigation menu for a lab balance device on a DevExpress NavBarControl. Each
 * menu item is paired with a panel control created for the device, and selecting a link docks that
 * panel into the device's main panel and brings it to the front. The device constructor creates
 * the panels, subscribes to the device's property and dictionary changes, and hooks the nav bar
 * events. Captions come from translated texts on Load, on a dictionary change and through
 * RefreshLink. Group and item visibility follows a global setting and the device's Fabryczne
 * property.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using Display.CommonObjects;
using Display.Properties;
using MiroVex.Static;
using taldaNia;
using Etxt = Pue7.Etxt;

namespace Display.GARLEVIA.View
{
    /// <summary>
    /// Menu control that also implements ITranslatable, so the caller can query its dictionary
    /// section and Lang.
    /// </summary>
    public class HY_LAB_Menu : DevExpress.XtraEditors.XtraUserControl, ITranslatable
    {
        /// <summary>
        /// Supplies the main panel that hosts the selected view, the Lang, and the PropertyChanged
        /// events that drive visibility; it is null after the parameterless constructor.
        /// </summary>
        private Display.GARLEVIA.Controler.GARLEVIA_Device _device;
        private Lang _lang;
        /// <summary>
        /// Maps each nav item to its view panel. Every item listed in InitializeComponent has an
        /// entry, and lookups in the selection handler use the indexer, so an item without an entry
        /// throws and is handled by that handler's catch.
        /// </summary>
        private Dictionary<NavBarItem, BaseControl.BaseControl> _controls;

        /// <summary>
        /// Last item whose panel was shown successfully; -1 in _lastItemIndex means nothing has
        /// been shown yet.
        /// </summary>
        private NavBarItem _lastItem;
        private int _lastItemIndex;

        private System.ComponentModel.IContainer components = null;

        private NavBarControl leftMenuNavBarControl;
        private NavBarGroup parametersNavBarGroup;
        private NavBarItem globalNavBarItem;
        private NavBarItem factoryNavBarItem;
        private NavBarItem calibrationNavBarItem;
        private NavBarItem communicationNavBarItem;
        private NavBarItem devicesNavBarItem;
        private NavBarItem inputsOutputsNavBarItem;
        private NavBarItem permisionsNavBarItem;
        private NavBarItem otherNavBarItem;
        private NavBarItem enviromentNavBarItem;
        private NavBarItem infoNavBarItem;
        private NavBarGroup databaseNavBarGroup;
        private NavBarItem assortmentsNavBarItem;
        private NavBarItem usersNavBarItem;
        private NavBarItem cfrNavBarItem;
        private NavBarItem labelsNavBarItem;
        private NavBarGroup CFRNavBarGroup;
        private NavBarItem contractorsNavBarItem;
        private NavBarItem packagesNavBarItem;
        private NavBarItem storagesNavBarItem;
        private NavBarItem universalVariblesNavBarItem;
        private NavBarItem environmentalConditionsNavBarItem;
        private NavBarItem weighingNavBarItem;
        private NavBarItem averageKTPTaresNavBarItem;
        private NavBarItem controlsKTPNavBarItem;
        private NavBarItem pipetyNavBarItem;
        private NavBarGroup raportsNavBarGroup;
        private NavBarItem calibrationPipetyNavBarItem;

        /// <summary>
        /// Builds the designer layout and empty state only; no panels or event handlers are
        /// attached, so this instance has no device-driven behaviour.
        /// </summary>
        public HY_LAB_Menu()
            : base()
        {
            InitializeComponent();

            _lastItem = null;
            _lastItemIndex = -1;
            _device = null;
            _lang = null;
            _controls = new Dictionary<NavBarItem, BaseControl.BaseControl>();
        }

        /// <summary>
        /// this() runs InitializeComponent first, so the nav items exist before InitializeControls
        /// uses them as dictionary keys.
        /// </summary>
        public HY_LAB_Menu(Display.GARLEVIA.Controler.GARLEVIA_Device garleVia_Device)
            : this()
        {
            _device = garleVia_Device;
            _lang = garleVia_Device.Slownik;

            // A dictionary change on the device reapplies all captions through UpdateLanguage.
            _device.SlownikChanged += new OnSlownikChange(_device_SlownikChanged);

            InitializeControls();
            // Subscribes to device property changes only after the panels exist.
            SetControls();

            this.leftMenuNavBarControl.CustomDrawLink += 
                new CustomDrawNavBarElementEventHandler(
                    leftMenuNavBarControl_CustomDrawLink);
            this.leftMenuNavBarControl.SelectedLinkChanged +=
                new NavBarSelectedLinkChangedEventHandler(
                    leftMenuNavBarControl_SelectedLinkChanged);

            // Prevents the parameters group from being collapsed; the other groups can still be
            // collapsed.
            this.leftMenuNavBarControl.GroupCollapsing +=
                new NavBarGroupCancelEventHandler(
                    leftMenuNavBarControl_GroupCollapsing);

            this.leftMenuNavBarControl.CustomDrawGroupCaption += 
                new CustomDrawNavBarElementEventHandler(
                    leftMenuNavBarControl_CustomDrawGroupCaption);

            // Captions are first translated when the control loads, replacing the designer's
            // hard-coded texts.
            Load += new EventHandler(HY_LAB_Menu_Load);
        }

        private void leftMenuNavBarControl_CustomDrawGroupCaption(object sender, CustomDrawNavBarElementEventArgs e)
        {
        }

        void HY_LAB_Menu_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        void _device_SlownikChanged(ITranslatable translatable, Lang dictionary)
        {
            UpdateLanguage();
        }

        private void SetControls()
        {
            // oe runs on every device property change, not only on Fabryczne.
            _device.PropertyChanged += oe;
        }

        /// <summary>
        /// Inicjalizacja poszczególnych kontrolek wraz z przypisaniem do odpowiedniej pozycji menu
        /// </summary>
        private void InitializeControls()
        {
            // Clearing first matters because Dictionary.Add throws ArgumentException on a
            // duplicate key if this method runs again.
            _controls.Clear();

            _controls.Add(this.globalNavBarItem, new Display.GARLEVIA.View.ParamsControls.GlobalUserControl(_device));
            _controls.Add(this.factoryNavBarItem, new Display.GARLEVIA.View.ParamsControls.FactoryUserControl(_device));
            _controls.Add(calibrationNavBarItem, new Display.GARLEVIA.View.ParamsControls.CalibrationUserControl(_device));
            _controls.Add(communicationNavBarItem, new Display.GARLEVIA.View.ParamsControls.CommunicationUserControl(_device));
            _controls.Add(devicesNavBarItem, new Display.GARLEVIA.View.ParamsControls.DevicesUserControl(_device));
            _controls.Add(inputsOutputsNavBarItem, new Display.GARLEVIA.View.ParamsControls.InputsOutputsUserControl(_device));
            _controls.Add(permisionsNavBarItem, new Display.GARLEVIA.View.ParamsControls.PermisionsUserControl(_device));
            _controls.Add(otherNavBarItem, new Display.GARLEVIA.View.ParamsControls.OthersUserControl(_device));
            _controls.Add(enviromentNavBarItem, new Display.GARLEVIA.View.ParamsControls.EnviromentUserControl(_device));
            _controls.Add(infoNavBarItem, new Display.GARLEVIA.View.ParamsControls.InfoUserControl(_device));
            _controls.Add(assortmentsNavBarItem, new Display.GARLEVIA.View.DatabaseControls.AssortmentUserControl(_device));
            _controls.Add(usersNavBarItem, new Display.GARLEVIA.View.DatabaseControls.UserUserControl(_device));
            _controls.Add(cfrNavBarItem, new Display.GARLEVIA.View.DatabaseControls.CFRUserControl(_device));
            _controls.Add(labelsNavBarItem, new Display.GARLEVIA.View.DatabaseControls.LabelUserControl(_device));
            _controls.Add(contractorsNavBarItem, new Display.GARLEVIA.View.DatabaseControls.ContractorUserControl(_device));
            _controls.Add(packagesNavBarItem, new Display.GARLEVIA.View.DatabaseControls.PackageUserControl(_device));
            _controls.Add(storagesNavBarItem, new Display.GARLEVIA.View.DatabaseControls.StorageUserControl(_device));
            _controls.Add(universalVariblesNavBarItem, new Display.GARLEVIA.View.DatabaseControls.UniversalVariblesUserControl(_device));
            _controls.Add(environmentalConditionsNavBarItem, new Display.GARLEVIA.View.DatabaseControls.EnvironmentalConditionsUserControl(_device));
            _controls.Add(weighingNavBarItem, new Display.GARLEVIA.View.DatabaseControls.WeighingUserControl(_device));
            _controls.Add(averageKTPTaresNavBarItem, new Display.GARLEVIA.View.DatabaseControls.AverageKTPTatesUserControl(_device));
            _controls.Add(controlsKTPNavBarItem, new Display.GARLEVIA.View.DatabaseControls.ControlsKTPUserControl(_device));
            _controls.Add(pipetyNavBarItem, new Display.GARLEVIA.View.DatabaseControls.PipetyUserControl(_device));
            _controls.Add(calibrationPipetyNavBarItem, new Display.GARLEVIA.View.DatabaseControls.PipetyCalibrationUserControl(_device));

            // All items are registered with AppConf under one shared string, while each group
            // below gets its own string.
            foreach (NavBarItem item in _controls.Keys)
            {
                AppConf.SetControl(item, "HY_LAB Menu Waga laboratoryjna od fentarix");
            }

            AppConf.SetControl(this.parametersNavBarGroup, "HY_LAB Menu Waga laboratoryjna od fentarix - parametry");
            AppConf.SetControl(this.databaseNavBarGroup, "HY_LAB Menu Waga laboratoryjna od fentarix - bazydanych");
            AppConf.SetControl(this.CFRNavBarGroup, "HY_LAB Menu Waga laboratoryjna od fentarix - cfr");
            AppConf.SetControl(this.raportsNavBarGroup, "HY_LAB Menu Waga laboratoryjna od fentarix - reports");
        }

        void leftMenuNavBarControl_GroupCollapsing(object sender, NavBarGroupCancelEventArgs e)
        {
            // Setting Cancel keeps this group expanded whenever the user tries to collapse it.
            if (e.Group == parametersNavBarGroup)
                e.Cancel = true;
        }

        void leftMenuNavBarControl_SelectedLinkChanged(object sender, NavBarSelectedLinkChangedEventArgs e)
        {
            // Read outside the try block, so a failure here is not caught by the catch below.
            PanelControl mainPanel = _device.MainPanel;

            NavBarItem navBarItem = e.Link.Item;

            // A link without an item returns before drawing is suspended, so no resume call is
            // needed.
            if (null == navBarItem)
                return;

            //form zostanie zablokowany do chwili zakończenia metody
            var f = FindForm();
            // Suspends painting of the parent form so adding, docking and reordering the panel
            // appear as one repaint.
            Drawing.SuspendDrawing(f);

            try
            {
                // A panel is added to the main panel only the first time its item is selected;
                // later selections reuse the same instance, so its state persists between visits.
                if (!mainPanel.Controls.Contains(_controls[navBarItem]))
                {
                    _controls[navBarItem].Dock = DockStyle.Fill;
                    mainPanel.Controls.Add(_controls[navBarItem]);
                }
                
                // All added panels stay docked Fill in the same main panel, so BringToFront
                // decides which one is visible; Active is set on the new panel only and is not
                // cleared on the others.
                _controls[navBarItem].BringToFront();
                _controls[navBarItem].Active = true;
                _controls[navBarItem].Dock = DockStyle.Fill;
                _lastItem = navBarItem;
                // The index is read from the parameters group even when the selected link belongs
                // to another group.
                _lastItemIndex= parametersNavBarGroup.SelectedLinkIndex;
            }
            catch
            {
                // Any exception reverts the parameters group to the last good index; if nothing
                // has succeeded yet, -1 clears that group's selection.
                parametersNavBarGroup.SelectedLinkIndex = _lastItemIndex;
            }

            //usuniecie blokady z form. 
            Drawing.ResumeDrawing(f);
        }

        private void leftMenuNavBarControl_CustomDrawLink(object sender, CustomDrawNavBarElementEventArgs e)
        {
            // Pressed and Hot are separate states, so at most one branch runs: pressed links get
            // bold white text on dark slate gray, and hot links get bold text on silver.
            if (e.ObjectInfo.State == ObjectState.Pressed)
            {
                e.Appearance.Font = new Font(e.Appearance.Font.FontFamily,
                                                     e.Appearance.Font.Size,
                                                     FontStyle.Bold);
                e.Appearance.ForeColor = Color.White;
                e.Graphics.FillRectangle(Brushes.DarkSlateGray, e.RealBounds);
            }
            if (e.ObjectInfo.State == ObjectState.Hot)
            {
                e.Graphics.FillRectangle(Brushes.Silver, e.RealBounds);

                e.Appearance.Font = new Font(e.Appearance.Font.FontFamily,
                                             e.Appearance.Font.Size,
                                             FontStyle.Bold);
            }
        }

        /// <summary>
        /// Each caption is looked up by text id through Pue7.Txt.Get. The CFR and reports group
        /// captions and the CFR item are not set here and keep their designer texts.
        /// </summary>
        private void UpdateLanguage()      
        {
            parametersNavBarGroup.Caption = Pue7.Txt.Get(Pue7.Etxt.menuParametry);
            globalNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.enumGlobalne);
            factoryNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuFabryczne);
            calibrationNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuKalibracja);
            communicationNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuKomunikacja);
            devicesNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuUrzadzenia);
            inputsOutputsNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuWejsciaWyjscia);
            permisionsNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.uniwUprawnienia);
            otherNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuInne);
            enviromentNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuSrodowisko);
            infoNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuInformacjeOSystemie);
            assortmentsNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuBazaTowarow);
            usersNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuBazaOperatorow);
            databaseNavBarGroup.Caption = Pue7.Txt.Get(Pue7.Etxt.menuBazyDanych);
            labelsNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuBazaEtykiet);
            contractorsNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuBazaKontrahentow);
            packagesNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuBazaOpakowan);
            storagesNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuBazaMagazynow);
            universalVariblesNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuZmienneUniwersalne);
            environmentalConditionsNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuWarunkiSrodowiskowe);
            weighingNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuBazaWazen);
            averageKTPTaresNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuBazaSredniaTara);
            controlsKTPNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuBazaKontroli);
            pipetyNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuBazaPipet);
            calibrationPipetyNavBarItem.Caption = Pue7.Txt.Get(Pue7.Etxt.menuRaportyKalibracjiPipet);
        }

        /// <summary>
        /// Refreshes every panel in the map, including panels never added to the main panel.
        /// </summary>
        private void RefreshControls()
        {
            foreach (BaseControl.BaseControl control in _controls.Values)
            {
                control.RefreshControls();
            }
        }

        public string SlownikSection
        {
            // The full type name serves as the dictionary section for this control.
            get { return this.GetType().FullName; }
        }

        public event OnSlownikChange SlownikChanged;

        public Lang Slownik
        {
            get
            {
                return _lang;
            }
            set
            {
                _lang = value;
            }
        }

        /// <summary>
        /// Reapplies captions first, then asks every view panel to refresh.
        /// </summary>
        internal void RefreshLink()
        {
            UpdateLanguage();
            RefreshControls();
        }

        /// <summary>
        /// Replays the selection handler for each group that has a selected link and skips groups
        /// at -1. With OneInGroup selection, several groups can each hold a link; if parameters has
        /// index 0 and databases has index 2, the database panel is processed last and ends up in
        /// front.
        /// </summary>
        internal void SelectFirstItem()
        {
            foreach (NavBarGroup group in leftMenuNavBarControl.Groups)
            {
                if (group.SelectedLinkIndex == -1)
                    continue;
                else
                    leftMenuNavBarControl_SelectedLinkChanged(this, new NavBarSelectedLinkChangedEventArgs(group, group.SelectedLink));
            }
            // Repaints the nav bar so the drawn link states match the replayed selection.
            this.leftMenuNavBarControl.Invalidate();
        }

        private void leftMenuNavBarControl_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With LinkSelectionMode set to OneInGroup, each group keeps its own selected link. The
        /// calibration item and the reports group start hidden, and the Polish captions set here
        /// are overwritten by UpdateLanguage on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.leftMenuNavBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.parametersNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.globalNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.factoryNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.calibrationNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.communicationNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.devicesNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.inputsOutputsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.permisionsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.otherNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.enviromentNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.infoNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.databaseNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.usersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.assortmentsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.labelsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.contractorsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.packagesNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.storagesNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.universalVariblesNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.pipetyNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.CFRNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.cfrNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.raportsNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.environmentalConditionsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.weighingNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.averageKTPTaresNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.controlsKTPNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.calibrationPipetyNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.leftMenuNavBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // leftMenuNavBarControl
            // 
            this.leftMenuNavBarControl.ActiveGroup = this.parametersNavBarGroup;
            this.leftMenuNavBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftMenuNavBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.parametersNavBarGroup,
            this.databaseNavBarGroup,
            this.CFRNavBarGroup,
            this.raportsNavBarGroup});
            this.leftMenuNavBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.globalNavBarItem,
            this.factoryNavBarItem,
            this.calibrationNavBarItem,
            this.communicationNavBarItem,
            this.devicesNavBarItem,
            this.inputsOutputsNavBarItem,
            this.permisionsNavBarItem,
            this.otherNavBarItem,
            this.enviromentNavBarItem,
            this.infoNavBarItem,
            this.usersNavBarItem,
            this.assortmentsNavBarItem,
            this.cfrNavBarItem,
            this.labelsNavBarItem,
            this.contractorsNavBarItem,
            this.packagesNavBarItem,
            this.storagesNavBarItem,
            this.universalVariblesNavBarItem,
            this.environmentalConditionsNavBarItem,
            this.weighingNavBarItem,
            this.averageKTPTaresNavBarItem,
            this.controlsKTPNavBarItem,
            this.pipetyNavBarItem,
            this.calibrationPipetyNavBarItem});
            this.leftMenuNavBarControl.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
            this.leftMenuNavBarControl.Location = new System.Drawing.Point(0, 0);
            this.leftMenuNavBarControl.Name = "leftMenuNavBarControl";
            this.leftMenuNavBarControl.OptionsNavPane.ExpandedWidth = 333;
            this.leftMenuNavBarControl.Size = new System.Drawing.Size(333, 626);
            this.leftMenuNavBarControl.TabIndex = 0;
            this.leftMenuNavBarControl.Text = "navBarControl1";
            this.leftMenuNavBarControl.Click += new System.EventHandler(this.leftMenuNavBarControl_Click);
            // 
            // parametersNavBarGroup
            // 
            this.parametersNavBarGroup.Caption = "Parametry";
            this.parametersNavBarGroup.CollapsedNavPaneContentControl = this;
            this.parametersNavBarGroup.Expanded = true;
            this.parametersNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.globalNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.factoryNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.calibrationNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.communicationNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.devicesNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.inputsOutputsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.permisionsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.otherNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.enviromentNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.infoNavBarItem)});
            this.parametersNavBarGroup.Name = "parametersNavBarGroup";
            this.parametersNavBarGroup.SmallImage = Resources.menuPlatforma;
            // 
            // globalNavBarItem
            // 
            this.globalNavBarItem.AllowAutoSelect = false;
            this.globalNavBarItem.Caption = "Globalne";
            this.globalNavBarItem.Name = "globalNavBarItem";
            this.globalNavBarItem.SmallImage = Resources.menuGlobalne;
            // 
            // factoryNavBarItem
            // 
            this.factoryNavBarItem.Caption = "Fabryczne";
            this.factoryNavBarItem.Name = "factoryNavBarItem";
            this.factoryNavBarItem.SmallImage = Resources.menuFabryczne;
            // 
            // calibrationNavBarItem
            // 
            this.calibrationNavBarItem.Caption = "Kalibacja";
            this.calibrationNavBarItem.Name = "calibrationNavBarItem";
            this.calibrationNavBarItem.SmallImage = Resources.menuKalibracjaUzytkownika;
            this.calibrationNavBarItem.Visible = false;
            // 
            // communicationNavBarItem
            // 
            this.communicationNavBarItem.Caption = "Komunikacja";
            this.communicationNavBarItem.Name = "communicationNavBarItem";
            this.communicationNavBarItem.SmallImage = Resources.menuKomunikacja;
            // 
            // devicesNavBarItem
            // 
            this.devicesNavBarItem.Caption = "Urządzenia";
            this.devicesNavBarItem.Name = "devicesNavBarItem";
            this.devicesNavBarItem.SmallImage = Resources.menuUrzadzenia;
            // 
            // inputsOutputsNavBarItem
            // 
            this.inputsOutputsNavBarItem.Caption = "Wejścia / Wyjścia";
            this.inputsOutputsNavBarItem.Name = "inputsOutputsNavBarItem";
            this.inputsOutputsNavBarItem.SmallImage = Resources.menuWejsciaWyjscia;
            // 
            // permisionsNavBarItem
            // 
            this.permisionsNavBarItem.Caption = "Uprawnienia";
            this.permisionsNavBarItem.Name = "permisionsNavBarItem";
            this.permisionsNavBarItem.SmallImage = Resources.menuUprawnienia;
            // 
            // otherNavBarItem
            // 
            this.otherNavBarItem.Caption = "Inne";
            this.otherNavBarItem.Name = "otherNavBarItem";
            this.otherNavBarItem.SmallImage = Resources.menuInne;
            // 
            // enviromentNavBarItem
            // 
            this.enviromentNavBarItem.Caption = "Środowisko";
            this.enviromentNavBarItem.Name = "enviromentNavBarItem";
            this.enviromentNavBarItem.SmallImage = Resources.E2R___warunki_środowiskowe;
            // 
            // infoNavBarItem
            // 
            this.infoNavBarItem.Caption = "Informacje o systemie";
            this.infoNavBarItem.Name = "infoNavBarItem";
            this.infoNavBarItem.SmallImage = Resources.menuInfo;
            // 
            // databaseNavBarGroup
            // 
            this.databaseNavBarGroup.Caption = "Bazy danych";
            this.databaseNavBarGroup.CollapsedNavPaneContentControl = this;
            this.databaseNavBarGroup.Expanded = true;
            this.databaseNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.usersNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.assortmentsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.labelsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.contractorsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.packagesNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.storagesNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.universalVariblesNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.pipetyNavBarItem)});
            this.databaseNavBarGroup.Name = "databaseNavBarGroup";
            this.databaseNavBarGroup.SmallImage = Resources.menuBazyDanych;
            // 
            // usersNavBarItem
            // 
            this.usersNavBarItem.Caption = "Operatorzy";
            this.usersNavBarItem.Name = "usersNavBarItem";
            this.usersNavBarItem.SmallImage = Resources.menuBazaOperatorow33x33;
            // 
            // assortmentsNavBarItem
            // 
            this.assortmentsNavBarItem.Caption = "Towary";
            this.assortmentsNavBarItem.Name = "assortmentsNavBarItem";
            this.assortmentsNavBarItem.SmallImage = Resources.enumTowar_133_33x33;
            // 
            // labelsNavBarItem
            // 
            this.labelsNavBarItem.Caption = "Etykiety...";
            this.labelsNavBarItem.Name = "labelsNavBarItem";
            this.labelsNavBarItem.SmallImage = Resources.menuBazaEtykiet33x33;
            // 
            // contractorsNavBarItem
            // 
            this.contractorsNavBarItem.Caption = "Kontrahenci...";
            this.contractorsNavBarItem.Name = "contractorsNavBarItem";
            this.contractorsNavBarItem.SmallImage = Resources.menuBazaKontrahentow33x33;
            // 
            // packagesNavBarItem
            // 
            this.packagesNavBarItem.Caption = "Opakowania...";
            this.packagesNavBarItem.Name = "packagesNavBarItem";
            this.packagesNavBarItem.SmallImage = Resources.menuBazaOpakowan33x33;
            // 
            // storagesNavBarItem
            // 
            this.storagesNavBarItem.Caption = "Magazyny...";
            this.storagesNavBarItem.Name = "storagesNavBarItem";
            this.storagesNavBarItem.SmallImage = Resources.menuBazaMagazynow33x33;
            // 
            // universalVariblesNavBarItem
            // 
            this.universalVariblesNavBarItem.Caption = "Zmienne uniwesalne...";
            this.universalVariblesNavBarItem.Name = "universalVariblesNavBarItem";
            this.universalVariblesNavBarItem.SmallImage = Resources.menuZmienneUniwersalne33x33;
            // 
            // pipetyNavBarItem
            // 
            this.pipetyNavBarItem.Caption = "Pipety...";
            this.pipetyNavBarItem.Name = "pipetyNavBarItem";
            this.pipetyNavBarItem.SmallImage = Resources.menuBazaPipet_33x33;
            // 
            // CFRNavBarGroup
            // 
            this.CFRNavBarGroup.Caption = "Audit Trail";
            this.CFRNavBarGroup.CollapsedNavPaneContentControl = this;
            this.CFRNavBarGroup.Expanded = true;
            this.CFRNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.cfrNavBarItem)});
            this.CFRNavBarGroup.Name = "CFRNavBarGroup";
            this.CFRNavBarGroup.SmallImage = Resources.CFR_bez_tla33x33;
            // 
            // cfrNavBarItem
            // 
            this.cfrNavBarItem.Caption = "Audit Trail";
            this.cfrNavBarItem.Name = "cfrNavBarItem";
            this.cfrNavBarItem.SmallImage = Resources.CFR_bez_tla33x33;
            // 
            // raportsNavBarGroup
            // 
            this.raportsNavBarGroup.Caption = "Raporty";
            this.raportsNavBarGroup.CollapsedNavPaneContentControl = this;
            this.raportsNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.environmentalConditionsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.weighingNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.averageKTPTaresNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.controlsKTPNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.calibrationPipetyNavBarItem)});
            this.raportsNavBarGroup.Name = "raportsNavBarGroup";
            this.raportsNavBarGroup.SmallImage = Resources.menuBazyRaportow_33x33_;
            this.raportsNavBarGroup.Visible = false;
            // 
            // environmentalConditionsNavBarItem
            // 
            this.environmentalConditionsNavBarItem.Caption = "Warunki środowiskowe...";
            this.environmentalConditionsNavBarItem.Name = "environmentalConditionsNavBarItem";
            this.environmentalConditionsNavBarItem.SmallImage = Resources.menuWarunkiSrodowiskowe_33x33;
            // 
            // weighingNavBarItem
            // 
            this.weighingNavBarItem.Caption = "Ważenia...";
            this.weighingNavBarItem.Name = "weighingNavBarItem";
            this.weighingNavBarItem.SmallImage = Resources.menuBazaWazen_33x33;
            // 
            // averageKTPTaresNavBarItem
            // 
            this.averageKTPTaresNavBarItem.Caption = "Średnie tary KTP...";
            this.averageKTPTaresNavBarItem.Name = "averageKTPTaresNavBarItem";
            this.averageKTPTaresNavBarItem.SmallImage = Resources.menuBazaSredniaTara_33x33;
            // 
            // controlsKTPNavBarItem
            // 
            this.controlsKTPNavBarItem.Caption = "Kontrole KTP...";
            this.controlsKTPNavBarItem.Name = "controlsKTPNavBarItem";
            this.controlsKTPNavBarItem.SmallImage = Resources.enumKTP_33x33;
            // 
            // calibrationPipetyNavBarItem
            // 
            this.calibrationPipetyNavBarItem.Caption = "Kalibracja pipet";
            this.calibrationPipetyNavBarItem.Name = "calibrationPipetyNavBarItem";
            // 
            // HY_LAB_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.leftMenuNavBarControl);
            this.Name = "HY_LAB_Menu";
            this.Size = new System.Drawing.Size(333, 626);
            ((System.ComponentModel.ISupportInitialize)(this.leftMenuNavBarControl)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Handles device PropertyChanged and adjusts which groups and items the menu shows.
        /// </summary>
        void oe(object s, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Checked on every property change. While the setting is true, the database and CFR
            // groups are set to hidden; when it is false, this code does not touch them.
            if (MainForm.Settings.OnlyParametersEnabled)
            {
                this.databaseNavBarGroup.Visible = this.CFRNavBarGroup.Visible = !MainForm.Settings.OnlyParametersEnabled;
            }

            try
            {
                // Every property other than Fabryczne is ignored; its name comes from
                // MemberName.GetMemberName rather than a literal string.
                if (e.PropertyName == MemberName.GetMemberName(_device, x => x.Fabryczne))
                {
                    bool f = _device.Fabryczne;

                    // The global and factory items are shown or hidden with the Fabryczne flag.
                    this.globalNavBarItem.Visible = f;
                    this.factoryNavBarItem.Visible = f;

                    // The environment item follows the flag only for a Komparator program whose
                    // karuzela type is not NONE; otherwise its visibility is left unchanged.
                    if (_device.Parameters.Config.Global.ProgramType == Pue7.EProgramType.Komparator &&
                        _device.Parameters.Config.Komparator.KaruzelaType != Pue7.EKaruzelaType.NONE)
                        this.enviromentNavBarItem.Visible = f;

                }
            }
            catch { }
        }
    }
}
