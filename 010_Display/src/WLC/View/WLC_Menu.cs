/*
 * Side navigation for a device view. Each nav item maps to a content control, and selecting a link
 * docks that control into the device's main panel and brings it to the front. The device
 * constructor builds the map, which holds one alibi entry. It also subscribes to the device's
 * dictionary changes and hooks the nav bar's draw, selection and collapse events. The
 * parameterless constructor only runs designer setup and leaves the device null. RefreshLink calls
 * UpdateLanguage and then RefreshControls on every mapped control.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using Display.WLC.Controler;
using Display.WLC.View.BaseControl;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraTab;
using taldaNia;
using Display.Properties;
using MiroVex.Static;
using DevExpress.LookAndFeel;

namespace Display.WLC.View
{
    public class WLC_Menu : DevExpress.XtraEditors.XtraUserControl, ITranslatable
    {
        /// <summary>
        /// Backing delegate for SlownikChanged; the explicit add and remove accessors only combine
        /// handlers into it and remove them.
        /// </summary>
        private OnSlownikChange OnSlownikChange;
        public event OnSlownikChange SlownikChanged
        {
            add
            {
                OnSlownikChange += value;
            }
            remove
            {
                OnSlownikChange -= value;
            }
        }
        /// <summary>
        /// Null after the parameterless constructor; SelectedLinkChanged reads _device.MainPanel,
        /// so only the device constructor gives a working menu.
        /// </summary>
        private WLC_Device _device;
        private Lang _lang;
        public Lang Slownik
        {
            get { return this._lang; }
            set { this._lang = value; }
        }
        /// <summary>
        /// Filled by InitializeControls and looked up by key on selection; a key that isn't present
        /// throws, and the selection handler catches it.
        /// </summary>
        private Dictionary<NavBarItem, BaseControl.BaseControl> _controls;
        private NavBarItem _lastItem;
        /// <summary>
        /// -1 means no link has been selected yet; this value is written back into the group when a
        /// switch fails.
        /// </summary>
        private int _lastItemIndex;

        #region | Kontruktor |
        public WLC_Menu()
        {
            InitializeComponent();
            this._lastItem = null;
            this._lastItemIndex = -1;
            this._device = null;
            this._lang = null;
            this._controls = new Dictionary<NavBarItem, Display.WLC.View.BaseControl.BaseControl>();
        }
        /// <summary>
        /// Chains to the parameterless constructor so the designer fields exist first;
        /// InitializeControls must run before any selection, because the selection handler reads
        /// the map.
        /// </summary>
        public WLC_Menu(WLC_Device device)
            : this()
        {
            _device = device;
            _lang = this._device.Slownik;
            _device.SlownikChanged += _device_SlownikChanged;

            InitializeControls();
            SetControls();

            leftNavBarControl.CustomDrawLink += leftMenuNavBarControl_CustomDrawLink;
            leftNavBarControl.SelectedLinkChanged += leftMenuNavBarControl_SelectedLinkChanged;
            leftNavBarControl.GroupCollapsing += leftMenuNavBarControl_GroupCollapsing;
            leftNavBarControl.CustomDrawGroupCaption += leftMenuNavBarControl_CustomDrawGroupCaption;

            this.Load += WLC_Menu_Load;
        }

        private void leftMenuNavBarControl_CustomDrawGroupCaption(object sender, CustomDrawNavBarElementEventArgs e)
        {
        }
        #endregion

        #region | zdarzenia |
        private void leftMenuNavBarControl_GroupCollapsing(object sender, NavBarGroupCancelEventArgs e)
        {
            // Cancelling keeps the alibi group expanded whenever a collapse is attempted.
            if (e.Group == this.alibiNavBarGroup) e.Cancel = true;
        }
        private void leftMenuNavBarControl_SelectedLinkChanged(object sender, NavBarSelectedLinkChangedEventArgs e)
        {
            var containerPanel = _device.MainPanel;
            var navBarItem = e.Link.Item;
            // Links without an item return before drawing is suspended, so no resume is needed on
            // this path.
            if (navBarItem == null) return;
            var form = this.FindForm();
            // Drawing stays suspended while the control is docked and reordered; the resume
            // follows the try/catch, so it runs on the normal path and after a caught failure.
            Drawing.SuspendDrawing(form);
            try
            {
                // The control is added to the panel only on its first selection; later selections
                // bring the same instance forward.
                if (!containerPanel.Controls.Contains(this._controls[navBarItem]))
                {
                    this._controls[navBarItem].Dock = System.Windows.Forms.DockStyle.Fill;
                    containerPanel.Controls.Add(this._controls[navBarItem]);
                }
                this._controls[navBarItem].BringToFront();
                this._controls[navBarItem].Active = true;
                this._controls[navBarItem].Dock = System.Windows.Forms.DockStyle.Fill;
                this._lastItem = navBarItem;
                // Recorded only after the switch succeeds, so the catch can roll back to the last
                // good link.
                this._lastItemIndex = alibiNavBarGroup.SelectedLinkIndex;
            }
            catch
            {
                // Any failure, such as an item missing from _controls, puts the group's selection
                // back to the previous index.
                alibiNavBarGroup.SelectedLinkIndex = this._lastItemIndex;
            }
            Drawing.ResumeDrawing(form);
        }
        private void leftMenuNavBarControl_CustomDrawLink(object sender, CustomDrawNavBarElementEventArgs e)
        {
            // Pressed links get bold white text on a dark slate fill; hot links get a silver fill
            // and bold text.
            if (e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Pressed)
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
        #endregion

        #region | Metody |
        private void SetControls()
        {
            _device.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler((object s,System.ComponentModel.PropertyChangedEventArgs e)=>{
                try
                {
                }
                catch{ }
            });
        }
        private void InitializeControls()
        {
            // Clearing first lets this run again without Dictionary.Add throwing on a key already
            // present.
            this._controls.Clear();
            this._controls.Add(alibiNavBarItem, new AlibiUserControl(_device));
        }
        private void WLC_Menu_Load(object sender, EventArgs e)
        {
            // UpdateLanguage runs on Load and again each time the device raises SlownikChanged.
            UpdateLanguage();
        }
        private void _device_SlownikChanged(ITranslatable translatable, Lang dictionary)
        {
            this.UpdateLanguage();
        }
        private void UpdateLanguage()
        {
        }

        private void RefreshControls()
        {
            // Visits every mapped control; with an empty map nothing is refreshed.
            foreach (var ctrl in _controls.Values)
            {
                (ctrl as BaseControl.BaseControl).RefreshControls();
            }
        }
        #endregion

        #region | ITranslatable |
        public string SlownikSection
        {
            get
            {
                // The section key is the full type name, so every WLC_Menu instance reads the same
                // dictionary section.
                return this.GetType().FullName;
            }
        }
        #endregion

        internal void RefreshLink()
        {
            this.UpdateLanguage();
            this.RefreshControls();
        }
        /// <summary>
        /// Replays the selection handler for each group that already has a selected link, so its
        /// content shows without a click; groups at -1 are skipped. The nav bar is then invalidated
        /// so the custom link drawing repaints.
        /// </summary>
        internal void SelectFirstItem()
        {
            foreach (NavBarGroup group in leftNavBarControl.Groups)
            {
                if (group.SelectedLinkIndex == -1) continue;
                this.leftMenuNavBarControl_SelectedLinkChanged(this, new DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventArgs(group, group.SelectedLink));
            }
            this.leftNavBarControl.Invalidate();
        }

        #region [ Windows Form Designer generated code]
        private System.ComponentModel.IContainer components = null;
        private NavBarControl leftNavBarControl;
        private NavBarGroup alibiNavBarGroup;
        private NavBarItem alibiNavBarItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OneInGroup lets each group hold one selected link, which SelectFirstItem and the
        /// SelectedLinkIndex rollback work with.
        /// </summary>
        private void InitializeComponent()
        {
            this.leftNavBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.alibiNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.alibiNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.leftNavBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // leftNavBarControl
            // 
            this.leftNavBarControl.ActiveGroup = this.alibiNavBarGroup;
            this.leftNavBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftNavBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.alibiNavBarGroup});
            this.leftNavBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.alibiNavBarItem});
            this.leftNavBarControl.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
            this.leftNavBarControl.Location = new System.Drawing.Point(0, 0);
            this.leftNavBarControl.Name = "leftNavBarControl";
            this.leftNavBarControl.OptionsNavPane.ExpandedWidth = 337;
            this.leftNavBarControl.Size = new System.Drawing.Size(337, 771);
            this.leftNavBarControl.TabIndex = 0;
            this.leftNavBarControl.Text = "navBarControl1";
            // 
            // alibiNavBarGroup
            // 
            this.alibiNavBarGroup.Caption = "Alibi";
            this.alibiNavBarGroup.Expanded = true;
            this.alibiNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.alibiNavBarItem)});
            this.alibiNavBarGroup.Name = "alibiNavBarGroup";
            this.alibiNavBarGroup.SmallImage = Resources.alibireader;
            // 
            // alibiNavBarItem
            // 
            this.alibiNavBarItem.Caption = "Alibi";
            this.alibiNavBarItem.Name = "alibiNavBarItem";
            this.alibiNavBarItem.SmallImage = Resources.alibireader;
            // 
            // WLC_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.leftNavBarControl);
            this.Name = "WLC_Menu";
            this.Size = new System.Drawing.Size(337, 771);
            ((System.ComponentModel.ISupportInitialize)(this.leftNavBarControl)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
