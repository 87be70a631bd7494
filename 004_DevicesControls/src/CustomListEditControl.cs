/*
 * Hosts a set of controls in a DevExpress LayoutControl and arranges them as a grid of equally
 * sized cells whose column count follows the available width. SetDataList replaces the content: it
 * sizes every control to the largest minimum width and height in the list, wraps each control in a
 * caption-less layout item and calls UpdateLayout. UpdateLayout uses numberOfColumns and
 * numberOfRows to work out how many items go in each column, then re-adds the items row by row so
 * that columns fill from top to bottom. Resizing calls UpdateLayout again, and it rebuilds only
 * when the per-column count changes.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraLayout.Utils;

#endregion

namespace DevicesControls
{
    /// <summary>
    /// Kontrolka do przechowywania innych kontrolek w LayoutControl
    /// </summary>
    public class CustomListEditControl : DevExpress.XtraEditors.XtraUserControl
    {
		/// <summary>
		/// Lista przechowywanych kontrolek
		/// </summary>
        List<Control> listaKontrolek;

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Główna kontrolka wewnetrzna
        /// </summary>
		public DevExpress.XtraLayout.LayoutControl MainLayout { get { return layoutControlMain; } }
        /// <summary>
        /// Klastra przechowywania głowna 
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlGroup MainGroup { get { return layoutControlMain.Root; } }
        /// <summary>
        /// Minimalna szerokość kolumny
        /// </summary>
		private int minColumnWidth = 0;
        /// <summary>
        /// Wysokość wiersza
        /// </summary>
		private int minRowHeight = 0;
        /// <summary>
        /// Odstępy elementów
        /// </summary>
		private DevExpress.XtraLayout.Utils.Padding itemsPaddings = new DevExpress.XtraLayout.Utils.Padding(2);
        /// <summary>
        /// Ostatnia liczba kontrolek na kolumnę
        /// </summary>
        private int lastKontrolekNaKolumne = 0;
        /// <summary>
        /// Konstruktor domyślny kontrolki
        /// </summary>
        public CustomListEditControl()
        {
            InitializeComponent();

            listaKontrolek = new List<Control>();

            // The group caption text is emptied but the caption stays visible; numberOfRows takes
            // TextVisible into account.
            MainLayout.BeginUpdate();
            MainGroup.Text = string.Empty;
            MainGroup.TextVisible = true;
            MainLayout.EndUpdate();
        }
        /// <summary>
        /// metoda do ręcznego aktualizowania kontrolki
        /// </summary>
        public void BeginUpdate()
        {
            MainLayout.BeginUpdate();
        }
        /// <summary>
        /// Metoda do ręcznego zatwierdzenia zmian
        /// </summary>
        public void EndUpdate()
        {
            MainLayout.EndUpdate();
        }
        /// <summary>
        /// Metoda do załadowania kontrolek z innej listy
        /// </summary>
        /// <param name="list">Lista wejściowa</param>
        public void SetDataList(IEnumerable<Control> list)
        {
            // Null or empty input leaves the current controls and layout unchanged.
            if (list == null || list.Count() == 0)
                return;

            listaKontrolek = list.ToList();
            // Every cell gets the largest minimum width and height in the list, e.g. minimum
            // widths 80 and 120 give all controls a width of 120.
            minColumnWidth = listaKontrolek.Select(x => x.MinimumSize.Width).Max();
            minRowHeight = listaKontrolek.Select(x => x.MinimumSize.Height).Max();

            // Reset so UpdateLayout cannot skip the rebuild by matching the previous per-column
            // count.
            lastKontrolekNaKolumne = 0;
            BeginUpdate();
            MainLayout.Controls.Clear();

            // Removes items while iterating over a copy, so the group's collection is not changed
            // while it is being enumerated.
            foreach (var srk in MainGroup.Items.ToList())
                MainGroup.Remove(srk);

            foreach (var kontr in listaKontrolek)
            {
                // Equal minimum and maximum sizes fix every control to one cell size, which the
                // column and row counts assume.
                kontr.MinimumSize = new Size(minColumnWidth, minRowHeight);
                kontr.MaximumSize = new Size(minColumnWidth, minRowHeight);
                var auxin = new DevExpress.XtraLayout.LayoutControlItem(layoutControlMain, kontr);
                auxin.TextVisible = false;
                MainGroup.AddItem(auxin);
            }

            // The list is non-empty here, so at least one item exists; its padding becomes the
            // per-cell spacing in the grid calculations.
            itemsPaddings = MainGroup.Items.FirstOrDefault().Padding;

            UpdateLayout();
            EndUpdate();
        }
        /// <summary>
        /// Lista kontrolek
        /// </summary>
        public List<Control> ListaKontrolek { get { return this.listaKontrolek; } }

		private int numberOfColumns { 
			get
			{
				// Usable width after the paddings and a fixed margin, divided by the cell width
				// plus item padding, with a floor of 1. E.g. usable 300, cell 96 and padding width
				// 4 give 3 columns.
				int width = base.ClientSize.Width - base.Padding.Left - base.Padding.Right - layoutControlMain.Padding.Left - layoutControlMain.Padding.Right - MainGroup.Padding.Width - 17;
				if (MainGroup.GroupBordersVisible) 
					width -= 4;
				width /= (minColumnWidth + itemsPaddings.Width);
				return width < 1 ? 1 : width;
			} 
		}

		private int numberOfRows
		{
			get
			{ 
				// Counts how many rows fit the inner layout's height, removing 4 more for borders
				// and 20 for a visible caption, with a floor of 1.
				int height = layoutControlMain.ClientSize.Height - base.Padding.Top - base.Padding.Bottom - layoutControlMain.Padding.Left - layoutControlMain.Padding.Right - MainGroup.Padding.Height;
				if (MainGroup.GroupBordersVisible) 
				{
					height -= 4;
					if (MainGroup.TextVisible) 
						height -= 20;
				}
				height /= (minRowHeight + itemsPaddings.Height);
				return height < 1 ? 1 : height;
			}
		}
		private void UpdateLayout()
		{
            var listBaseLayout = MainGroup.Items.ToList();

            // Items per column: the item count divided by the column count and rounded up, but
            // never fewer than the rows that fit, so columns fill the visible height first.
            int n = (int)Math.Ceiling((decimal)MainGroup.Items.Count() / (decimal)numberOfColumns);

			if (n < numberOfRows)
				n = numberOfRows;

			// The same count as the last rebuild means the arrangement is unchanged, so a resize
			// does no work.
			if (n == lastKontrolekNaKolumne) return;

			lastKontrolekNaKolumne = n;
            List<DevExpress.XtraLayout.BaseLayoutItem> newItems = new List<DevExpress.XtraLayout.BaseLayoutItem>();

			MainLayout.BeginUpdate();
			foreach (DevExpress.XtraLayout.BaseLayoutItem item in listBaseLayout)
				MainGroup.Remove(item);
			
            // Item i goes to row j = i mod n; the first n items start new rows and later ones go
            // to the right of the last item in their row. E.g. 7 items with n = 3 give rows 0,3,6
            // / 1,4 / 2,5.
            for (int i = 0, j = 0; i < listBaseLayout.Count(); i++, j = (j + 1) % n)
				if (j == i)	
                    newItems.Add(MainGroup.AddItem(listBaseLayout[i]));
				else
                    newItems[j] = MainGroup.AddItem(listBaseLayout[i], newItems[j], InsertType.Right);
			
			MainLayout.EndUpdate();
		}

        /// <summary>
        /// Attached to the SizeChanged events of both this control and the inner layout.
        /// </summary>
        private void CustomListEditControl_SizeChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.AllowCustomizationMenu = false;
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupRoot;
            this.layoutControlMain.Size = new System.Drawing.Size(10, 10);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            this.layoutControlMain.SizeChanged += new System.EventHandler(this.CustomListEditControl_SizeChanged);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(22, 22);
            this.layoutControlGroupRoot.Text = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // CustomListEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "CustomListEditControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.SizeChanged += new System.EventHandler(this.CustomListEditControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
