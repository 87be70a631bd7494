/*
 * Side navigation menu for an R scale device: a DevExpress nav bar with one Alibi group and item,
 * where choosing an item docks its page control into the device's main panel. Each nav item maps
 * to one BaseControl page, which is created once in InitializeControls and reused on every later
 * selection. The device constructor takes the dictionary from the device and follows the device's
 * dictionary-change event. It then builds the pages and hooks the nav bar's drawing, selection and
 * collapsing events. RefreshLink refreshes translations and every page, and SelectFirstItem
 * replays the current selection so its page is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using taldaNia;
using Display.R_Scale.Controler;
using Display.R.View.BaseControl;

namespace Display.R_Scale.View
{
    /// <summary>
    /// klasa głownego menu wagi R
    /// </summary>
    public class R_Menu : DevExpress.XtraEditors.XtraUserControl, ITranslatable
    {
        /// <summary>
        /// obiekt wagi
        /// </summary>
        private R_Device _device;
        /// <summary>
        /// język
        /// </summary>
        private Lang _lang;
        /// <summary>
        /// słownik tłumaczeń
        /// </summary>
        public Lang Slownik
        {
            get { return this._lang; }
            set { this._lang = value; }
        }
        /// <summary>
        /// zdarzenie zmiany słownika tłumaczeń
        /// </summary>
        public event OnSlownikChange SlownikChanged;
        /// <summary>
        /// słownik kontrolek
        /// </summary>
        private Dictionary<DevExpress.XtraNavBar.NavBarItem, BaseControl> _controls;

        /// <summary>
        /// ostatnio wybrany element menu
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem _lastItem;

        /// <summary>
        /// poprzednia wartość elementu
        /// </summary>
        private Int32 _lastItemIndex;

        /// <summary>
        /// konstruktor
        /// </summary>
        public R_Menu()
        {
            // Must run first so the nav bar, group and item fields exist; the device constructor
            // chains here before InitializeControls uses alibiNavBarItem as a dictionary key.
            InitializeComponent();

            this._lastItem = null;
            // -1 is what the selection handler restores if the very first selection fails, leaving
            // no link selected.
            this._lastItemIndex = -1;

            // With this constructor alone, no device is bound and no nav bar events are hooked;
            // only the device constructor does both.
            this._device = null;
            this._lang = null;

            // Keyed by nav item, so the selection handler finds the page for the clicked link by
            // direct lookup.
            this._controls = new Dictionary<DevExpress.XtraNavBar.NavBarItem, BaseControl>();
        }
        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="device">obiekt wagi</param>
        public R_Menu(R_Device device)
            : this()
        {
            this._device = device;
            // The menu holds the device's own dictionary object; the Slownik setter can replace it
            // later.
            this._lang = this._device.Slownik;
            // Any dictionary change raised by the device re-runs UpdateLanguage on this menu.
            this._device.SlownikChanged += new OnSlownikChange(_device_SlownikChanged);

            // Pages are built before the selection handler is hooked, so that handler never runs
            // against an empty map.
            this.InitializeControls();
            this.SetControls();

            this.leftNavBarControl.CustomDrawLink += new DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventHandler(this.leftMenuNavBarControl_CustomDrawLink);
            this.leftNavBarControl.SelectedLinkChanged += new DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventHandler(this.leftMenuNavBarControl_SelectedLinkChanged);
            this.leftNavBarControl.GroupCollapsing += new DevExpress.XtraNavBar.NavBarGroupCancelEventHandler(this.leftMenuNavBarControl_GroupCollapsing);
            this.leftNavBarControl.CustomDrawGroupCaption += new DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventHandler(leftMenuNavBarControl_CustomDrawGroupCaption);
            // Running UpdateLanguage on Load sets the texts once before first display, even if the
            // dictionary never changes.
            this.Load += WLC_Menu_Load;
        }
        /// <summary>
        /// zmiana słownika tłumaczeń
        /// </summary>
        /// <param name="translatable">obiekt</param>
        /// <param name="dictionary">słownik</param>
        private void _device_SlownikChanged(ITranslatable translatable, Lang dictionary)
        {
            this.UpdateLanguage();
        }
        /// <summary>
        /// metoda modyfikuje kontrolki
        /// </summary>
        private void SetControls()
        {
        }
        /// <summary>
        /// metoda inicjalizująca kontrolki
        /// </summary>
        private void InitializeControls()
        {
            // Clearing first keeps a repeated call from failing, because Dictionary.Add throws on
            // a key that is already present.
            this._controls.Clear();

            // The page receives the same device instance as the menu.
            this._controls.Add(this.alibiNavBarItem, new AlibiUserControl(this._device));
        }
        /// <summary>
        /// zdarzenie załadowania kontrolki
        /// </summary>
        /// <param name="sender">obiekt wywołujący zdarzenie</param>
        /// <param name="e">argumenty zdarzenia</param>
        private void WLC_Menu_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }
        /// <summary>
        /// metoda aktualizuje tłumaczenia na wybrany język
        /// </summary>
        private void UpdateLanguage()
        {
        }
        /// <summary>
        /// zdarzenie rysowania nagłówka grupy
        /// </summary>
        /// <param name="sender">obiekt wywołujący zdarzenie</param>
        /// <param name="e">argumenty zdarzenia</param>
        private void leftMenuNavBarControl_CustomDrawGroupCaption(object sender, DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventArgs e)
        {
            
        }

        /// <summary>
        /// zdarzenie blokuje zwinięcie grupy alibi
        /// </summary>
        /// <param name="sender">obiekt wywołujący</param>
        /// <param name="e">argumenty zdarzenia</param>
        private void leftMenuNavBarControl_GroupCollapsing(object sender, DevExpress.XtraNavBar.NavBarGroupCancelEventArgs e)
        {
            // Cancelling keeps the Alibi group expanded so its link stays reachable; other groups
            // collapse normally.
            if (e.Group == this.alibiNavBarGroup)
                e.Cancel = true;
        }
        /// <summary>
        /// zdarzenie wybrania innej zakładki
        /// </summary>
        /// <param name="sender">obiekt wywołujący zdarzenie</param>
        /// <param name="e">argumenty zdarzenia</param>
        private void leftMenuNavBarControl_SelectedLinkChanged(object sender, DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventArgs e)
        {
            DevExpress.XtraEditors.PanelControl panel = this._device.MainPanel;
            DevExpress.XtraNavBar.NavBarItem item = e.Link.Item;

            // A link without an item returns before drawing is suspended, so this path needs no
            // resume.
            if (item == null)
                return;

            System.Windows.Forms.Form fclForm = this.FindForm();
            // Drawing of the whole form is suspended while the page is added and reordered, and
            // resumed after the try/catch.
            MiroVex.Static.Drawing.SuspendDrawing(fclForm);

            try
            {
                // The page joins the panel only on its first selection; later selections reuse the
                // same instance already in the panel, so its state survives switching away and
                // back.
                if (!panel.Controls.Contains(this._controls[item]))
                {
                    this._controls[item].Dock = DockStyle.Fill;
                    panel.Controls.Add(this._controls[item]);
                }

                this._controls[item].BringToFront();

                this._controls[item].Active = true;
                // Dock is set again because the add branch runs only once; a reused page gets Fill
                // reapplied on every selection.
                this._controls[item].Dock = DockStyle.Fill;

                this._lastItem = item;
                // Remembered so that a later failed selection can fall back to this index.
                this._lastItemIndex = this.alibiNavBarGroup.SelectedLinkIndex;
            }
            catch
            {
                // Any exception above, including a KeyNotFoundException when the item has no page,
                // puts the group's selection back to the last index that worked; after no
                // successful selection that is -1.
                this.alibiNavBarGroup.SelectedLinkIndex = this._lastItemIndex;
            }

            // Placed after the try/catch, so drawing resumes on both the success path and the
            // caught-failure path.
            MiroVex.Static.Drawing.ResumeDrawing(fclForm);
        }
        /// <summary>
        /// zdarzenia rysuje zakładkę menu
        /// </summary>
        /// <param name="sender">obiekt wywołujący zdarzenie</param>
        /// <param name="e">argumenty zdarzenia</param>
        private void leftMenuNavBarControl_CustomDrawLink(object sender, DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventArgs e)
        {
            // Pressed links get a dark slate gray fill over their real bounds with bold white
            // text.
            if (e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Pressed)
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, System.Drawing.FontStyle.Bold);
                e.Appearance.ForeColor = System.Drawing.Color.White;
                e.Graphics.FillRectangle(System.Drawing.Brushes.DarkSlateGray, e.RealBounds);
            }
            // Hovered links get a silver fill and bold text but keep their colour; State holds one
            // value, so at most one of the two branches runs per draw.
            if (e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Hot)
            {
                e.Graphics.FillRectangle(System.Drawing.Brushes.Silver, e.RealBounds);
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, System.Drawing.FontStyle.Bold);
            }
        }
        /// <summary>
        /// metoda odświeża informacje na temat wagi
        /// </summary>
        internal void RefreshLink()
        {
            // Translations are updated first, then every page refreshes its own contents.
            this.UpdateLanguage();
            this.RefreshControls();
        }
        /// <summary>
        /// metoda odświeża zawartość zakładek
        /// </summary>
        private void RefreshControls()
        {
            // Visits every page in the map, including pages that were never added to the panel.
            foreach (BaseControl cnt in this._controls.Values)
            {
                cnt.RefreshControls();
            }
        }
        /// <summary>
        /// metoda wybiera pierwszy element z menu
        /// </summary>
        internal void SelectFirstItem()
        {
            // Calls the selection handler directly for each group that already has a selected
            // link, so the matching page is shown without a SelectedLinkChanged event; groups at
            // index -1 are skipped, and with OneInGroup selection each group yields at most one
            // link.
            foreach (DevExpress.XtraNavBar.NavBarGroup group in this.leftNavBarControl.Groups)
            {
                if (group.SelectedLinkIndex == -1)
                {
                    continue;
                }

                this.leftMenuNavBarControl_SelectedLinkChanged(this, new DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventArgs(group, group.SelectedLink));
            }

            // Forces a repaint so the custom link drawing reflects the selection just applied.
            this.leftNavBarControl.Invalidate();
        }
        /// <summary>
        /// sekcja słownika tłumaczeń
        /// </summary>
        public string SlownikSection
        {
            // Uses the runtime type name, e.g. Display.R_Scale.View.R_Menu, so a derived class
            // reads its own dictionary section.
            get { return this.GetType().FullName; }
        }
        /// <summary>
        /// kontener komponentów
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, then lets the base class dispose the control.
        /// </summary>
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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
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
            this.leftNavBarControl.OptionsNavPane.ExpandedWidth = 438;
            this.leftNavBarControl.Size = new System.Drawing.Size(438, 652);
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
            this.alibiNavBarGroup.SmallImage = global::Display.Properties.Resources.alibireader;
            // 
            // alibiNavBarItem
            // 
            this.alibiNavBarItem.Caption = "Alibi";
            this.alibiNavBarItem.Name = "alibiNavBarItem";
            this.alibiNavBarItem.SmallImage = global::Display.Properties.Resources.alibireader;
            // 
            // R_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.leftNavBarControl);
            this.Name = "R_Menu";
            this.Size = new System.Drawing.Size(438, 652);
            ((System.ComponentModel.ISupportInitialize)(this.leftNavBarControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// With OneInGroup selection mode each group keeps its own selected link, which
        /// SelectFirstItem reads group by group.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl leftNavBarControl;
        private DevExpress.XtraNavBar.NavBarGroup alibiNavBarGroup;
        private DevExpress.XtraNavBar.NavBarItem alibiNavBarItem;
    }
}
