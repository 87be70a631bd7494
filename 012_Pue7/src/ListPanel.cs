/*
 * Shows a scrollable page of catalog records for the active submodule and turns taps, long
 * presses, keys and barcode scans into record or catalog actions. Each of the four submodule slots
 * in SubModStates keeps its own ParMenuState, which holds the catalog and the first visible index,
 * and State picks the one for FormBase's active submodule. A static stack, shared by every
 * instance, holds the menu levels that back, Escape and the picture box unwind.
 * RefreshRecordItemsPanel picks the pool of item controls that fits the catalog's item size,
 * recalcItems lays that pool out for the control's size, and RefreshAll fills slot i with record
 * State.Index + i. The scroll bar and the arrow keys move State.Index, then RefreshAll redraws.
 */
using Pue7.Menu;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
    /// <summary>
    /// Panel z lista rekordów do wyboru
    /// </summary>
    public partial class ListPanel : UserControl
    {
        /// <summary>
        /// Returns null when there is no module or the active submodule index is negative.
        /// Otherwise it returns the slot stored for that index by OpenMenu, which can still be null
        /// if no menu was opened for it.
        /// </summary>
        public ParMenuState State
        {
            get
            {
                if (FormBase.Instance.mod == null)
                    return null;

                int subMod = FormBase.Instance.mod.GetAktywnySubMod();

                if (subMod < 0)
                    return null;

                return SubModStates[subMod];
            }
        }

        /// <summary>
        /// Ile rekordów wyświetlać na ekranie (1..6)
        /// </summary>
        public int VisibleItemsCount
        {
            get { return _rowCount; }
            // Setting the same count again does nothing. A new count re-lays out the rows through
            // recalcItems, which also refreshes the content.
            set
            {
                if (_rowCount != value)
                {
                    _rowCount = value;
                    // compose items
                    recalcItems();
                }

            }
        }

        /// <summary>
        /// Otwiera nowe menu dla podanego podmodułu
        /// </summary>
        public void OpenMenu(ICatalog catalog, int subMod)
        {
            // Submodule indexes outside the SubModStates slots are ignored without any message.
            if (subMod < 0 || subMod >= SubModStates.Length)
                return;

            // A null catalog is replaced by an empty StdCatalog built from Etxt.uniwPusty, so this
            // path never stores a state without a catalog.
            if (catalog == null)
            {
                StdCatalog pustyKatalog = new StdCatalog(Etxt.uniwPusty);
                SubModStates[subMod] = new ParMenuState(pustyKatalog, null);
                if (FormBase.Instance.mod.GetAktywnySubMod() == subMod)
                    RefreshAll();
                return;
            }

            // A state stored for an inactive submodule is not drawn here; only the active
            // submodule is redrawn at once.
            SubModStates[subMod] = new ParMenuState(catalog, null);
            if (FormBase.Instance.mod.GetAktywnySubMod() == subMod)
                RefreshAll();
        }

        protected override void OnResize(EventArgs e)
        {
            // When CancelResize is set, all resize handling is skipped, including base.OnResize,
            // so Resize subscribers are not notified and the item sizes stay as they were.
            if (CancelResize)
                return;

            this.recalcItems();
            base.OnResize(e);
            this.Refresh();
        }

        /// <summary>
        /// Defaults to six rows, which matches the six small row controls.
        /// </summary>
        private int _rowCount = 6;

        /// <summary>
        /// Fixed pools of item controls filled in the constructor. The items field points at
        /// whichever pool matches the current catalog's item size.
        /// </summary>
        private List<IRecordItem> itemsSmall = new List<IRecordItem>();
        private List<IRecordItem> itemsMedium = new List<IRecordItem>();
        private List<IRecordItem> itemsGrand = new List<IRecordItem>();

        public ListPanel()
        {
            InitializeComponent();

            // Only the small-row panel starts visible. RefreshRecordItemsPanel switches panels
            // later according to the item size.
            panelUpper.Visible = false;
            panelItemsBig.Visible = false;
            panelItems.Visible = true;
            panelItemsMedium.Visible = false;
            panelItemsGrand.Visible = false;

            itemsSmall.Add(recordItem1);
            itemsSmall.Add(recordItem2);
            itemsSmall.Add(recordItem3);
            itemsSmall.Add(recordItem4);
            itemsSmall.Add(recordItem5);
            itemsSmall.Add(recordItem6);

            itemsMedium.Add(recordItemMedium1);
            itemsMedium.Add(recordItemMedium2);
            itemsMedium.Add(recordItemMedium3);
            itemsMedium.Add(recordItemMedium4);
            itemsMedium.Add(recordItemMedium5);
            itemsMedium.Add(recordItemMedium6);

            itemsGrand.Add(recordItemGrand1);
            itemsGrand.Add(recordItemGrand2);

            // items must be set before recalcItems runs, because the layout loops walk it.
            items = itemsSmall;

            this.recalcItems();

        }

        /// <summary>
        /// Wielkośc komponentów zależna od szerokości kontrolki (wywoływane w OnResize)
        /// </summary>
        private void recalcItems()
        {
            // OnResize can fire while InitializeComponent sets sizes, before the constructor fills
            // the pools and sets items. This guard skips layout until then.
            if (itemsSmall.Count == 0) // nie skompletowano w konstruktorze
                return;

            panelItems.Height = this.Height;

            int top = 0;

            panelButtons.Visible = true;
            // Row i runs from the previous boundary to Height*(i+1)/_rowCount, so rounding is
            // spread across the rows and the last row ends exactly at Height. Example: Height 385
            // with six rows gives boundaries 64, 128, 192, 256, 320 and 385, so the last row is 65
            // tall. With fewer than six rows, the extra rows are placed below Height.
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i] is RecordItem)
                {
                    RecordItem item = (RecordItem)itemsSmall[i];
                    item.Top = top;
                    top = this.Height * (i + 1) / _rowCount;
                    item.Height = top - item.Top;
                }
            }

            for (int i = 0; i < items.Count; i++)
            {
                if (items[i] is RecordItemMedium)
                {
                    RecordItemMedium item = (RecordItemMedium)itemsMedium[i];
                    // Medium tiles form a grid of three columns and two rows. Above six records,
                    // 100 pixels stay free for the scroll bar panel; otherwise the tile panel
                    // widens to 640 and the buttons hide. Example: Width 640, Height 480 and nine
                    // records give 180 by 240 tiles, and tile i=4 lands at Left 180, Top 240.
                    int offs = 0;
                    if (State != null)
                    {
                        offs = (State.Catalog.Count > 6) ? 100 : 0;
                        panelItemsMedium.Width = (State.Catalog.Count > 6) ? 540 + 1 : 620 + 20;
                        panelButtons.Visible = (State.Catalog.Count > 6) ? true : false;
                    }

                    item.Top = (int)(this.Height / 2.0 * (i / 3));
                    item.Left = (int)((this.Width - offs) / 3.0 * (i % 3));
                    item.Height = (int)(this.Height / 2.0);
                    item.Width = (int)((this.Width - offs) / 3.0);

                    item.recalcContent();
                }
            }

            for (int i = 0; i < items.Count; i++)
            {
                if (items[i] is RecordItemGrand)
                {
                    RecordItemGrand item = (RecordItemGrand)itemsGrand[i];

                    // Grand tiles sit two side by side at full height, and scroll bar room is kept
                    // once there are more than two records. Only Left and Height are set, so each
                    // tile keeps its designer width of 320. Example: Width 640 with three records
                    // puts the second tile at Left 270.
                    item.Top = 0;
                    int offs = 0;
                    if (State != null)
                    {
                        offs = (State.Catalog.Count > 2) ? 100 : 0;
                        panelItemsGrand.Width = (State.Catalog.Count > 2) ? 540 + 1 : 620 + 20;
                        panelButtons.Visible = (State.Catalog.Count > 2) ? true : false;
                    }
                    item.Left = (int)((this.Width - offs) / 2.0 * (i % 2));
                    item.Height = this.Height;

                    item.recalcContent();
                }
            }

            simpleVScrollBar1.Height = this.Height - 2;

            // Layout ends with a content refresh so the resized controls show the current records.
            this.RefreshAll();

        }

        /// <summary>
        /// Ustawia indeks, od którego zaczyna się pierwszy element na ekranie
        /// </summary>
        public void SetIndex(int index, int stackPos)
        {
            // Stack.ToArray lists states from the top down, so stackPos 0 is the most recently
            // pushed level. Positions out of range are ignored.
            ParMenuState[] arr = stack.ToArray();

            if (stackPos < 0 || stackPos >= arr.Length)
                return;

            arr[stackPos].Index = index;

            // Only the top level also rebuilds the header font, the header text and the scroll
            // range. These are read from State, the active submodule's slot, not from the stack
            // entry just changed.
            if (stackPos == 0)
            {
                this.Font = new Font("Arial", 28, FontStyle.Regular);
                this.Font = FormPue7Background.CreateFont(this.Font, 1.0f, 1.5f, 0.5f);
                labelMenuName.Font = this.Font;

                if (State != null)
                {
                    labelMenuName.Text = State.Catalog.GetName(-1);
                    simpleVScrollBar1.Max = State.Catalog.Count - 1;
                    simpleVScrollBar1.Value = State.Index;
                }
                else
                {
                    labelMenuName.Text = "";
                    simpleVScrollBar1.Max = 0;
                    simpleVScrollBar1.Value = 0;
                }

                // Redrawing is skipped while the panel is hidden.
                if (this.Visible)
                    RefreshAll();


            }
        }

        /// <summary>
        /// Przebudowuje zawartość w bieżącym otwartym menu katalogowym
        /// </summary>
        public void RebuildContent()
        {
            // Only a StdCatalog can be rebuilt; other catalog types are left as they are.
            if (State == null)
                return;

            if (!(State.Catalog is StdCatalog))
                return;

            ((StdCatalog)State.Catalog).Rebuild();
            RefreshAll();
        }

        /// <summary>
        /// Przebudowuje zawartość w bieżącym otwartym menu katalogowym, jeżeli katalog jest pusty
        /// </summary>
        public void RebuildContentIfEmpty()
        {
            if (State == null)
                return;

            if (!(State.Catalog is StdCatalog))
                return;

            // A catalog that already holds records is not rebuilt.
            if (((StdCatalog)State.Catalog).Count != 0)
                return;

            ((StdCatalog)State.Catalog).Rebuild();
            RefreshAll();
        }

        /// <summary>
        /// Dobiera panel pozycji do rozmiaru elementów bieżącego katalogu i odświeża nagłówek oraz pasek przewijania
        /// </summary>
        public void RefreshRecordItemsPanel()
        {
            // Without a state, the small-row layout is used.
            EItemSize s = EItemSize.Small;

            if (State != null)
            {
                s = State.Catalog.ImagesSize;
            }

            panelItemsMedium.Visible = s == EItemSize.Medium;
            // Big catalogs reuse the small-row panel and the itemsSmall pool here. This method
            // never shows panelItemsBig.
            panelItems.Visible = s == EItemSize.Small || s == EItemSize.Big;
            panelItemsGrand.Visible = s == EItemSize.Grand;

            switch (s)
            {
                case EItemSize.Small:
                    items = itemsSmall;
                    break;
                case EItemSize.Medium:
                    items = itemsMedium;
                    break;
                case EItemSize.Big:
                    items = itemsSmall;
                    break;
                case EItemSize.Grand:
                    items = itemsGrand;
                    break;
            }

            // The action list is prepared for the Empty catalog action. If actionList is null, the
            // null-conditional call skips this step.
            ECatalogActions Action = ECatalogActions.Empty;
            actionList?.PrepareActions(Action);

            this.Font = new Font("Arial", 28, FontStyle.Regular);
            this.Font = FormPue7Background.CreateFont(this.Font, 1.0f, 1.5f, 0.5f);
            labelMenuName.Font = this.Font;
            // A Big catalog scrolls three records per small step; every other size scrolls one.
            simpleVScrollBar1.SmallChange = s == EItemSize.Big ? 3 : 1;

            if (State != null)
            {
                // Max is Count - 1, so the scroll value covers the valid first indexes. An empty
                // catalog gives a Max of -1.
                simpleVScrollBar1.Max = State.Catalog.Count - 1;
                simpleVScrollBar1.Value = State.Index;
                labelMenuName.Text = State.Catalog.GetName(-1);
                // kat keeps the catalog name, which Barcode compares with menu names to choose how
                // to read a scanned code.
                kat = State.Catalog.GetName(-1);
            }
            else
            {
                simpleVScrollBar1.Max = 0;
                simpleVScrollBar1.Value = 0;
                labelMenuName.Text = "";
                kat = "";
            }
        }

        /// <summary>
        /// Odświeża cały ekran
        /// </summary>
        public void RefreshAll()
        {
            // With no module or no state, the small row controls are hidden, as many as the
            // current pool has slots. Medium and grand tiles are left untouched.
            if (FormBase.Instance.mod == null || State == null)
            {
                for (int i = 0; i < items.Count; i++)
                    if (itemsSmall[i] is RecordItem)
                        ((RecordItem)itemsSmall[i]).Visible = false;
                return;
            }

            int index = State.Index;

            // Slot i shows record State.Index + i, so an Index of 10 with six slots shows records
            // 10 to 15. A slot with a null record is set enabled and is still given the null
            // record to show.
            for (int i = 0; i < items.Count; i++)
            {

                if (State[index] != null)
                    items[i].SetEnabled(State[index].IsEnabled);
                else
                    items[i].SetEnabled(true);

                items[i].Refresh(State[index], index);
                index++;
            }
        }

        void buttonBack_Click(object sender, EventArgs e)
        {
            if (this.State == null)
            {
                return;
            }

            // If levels remain on the stack, the catalog first gets CatActionExit. A true result
            // means the catalog handled the exit itself, so nothing is popped. Otherwise the top
            // level is popped and focus returns to its FocusAfterClose control.
            if (stack.Count > 0)
            {
                if (this.State.Catalog.Action(ECatalogActions.CatActionExit))
                    return;

                if (stack.Count > 0)
                {
                    ParMenuState state = stack.Pop();

                    if (state.FocusAfterClose != null)
                        state.FocusAfterClose.Focus();
                }
            }

            // While levels remain, the panel and the items are refreshed. Once the stack is empty,
            // the whole panel hides.
            if (stack.Count > 0)
            {
                RefreshRecordItemsPanel();
                RefreshAll();
                return;
            }

            this.Hide();
        }

        /// <summary>
        /// Long-press tracking. MouseDown stores the pressed item and its screen point and starts
        /// the 1000 ms timerPopup, and MouseUp stops the timer.
        /// </summary>
        private Point recordItemMouseDownPoint;
        private IRecordItem recordItemMouseDown;

        void recordItem_Click(object sender, EventArgs e)
        {
            if (this.State == null)
                return;

            // Runs the default action only if the timer has not fired yet. timerPopup_Tick clears
            // recordItemMouseDown, so a press held past the interval opens the popup and the later
            // Click does nothing.
            if (recordItemMouseDown != null)
            {
                int i = items.IndexOf(recordItemMouseDown);
                recordItemMouseDown = null;

                // The record index is the first visible index plus the item's position in the
                // current pool.
                int index = this.State.Index + i;
                IRecord record = this.State[index];

                if (record != null)
                    InvokeRecordAction(record, record.DefaultRecordAction, index);
            }
        }

        void recordItem_MouseDown(object sender, MouseEventArgs e)
        {
            recordItemMouseDown = sender as IRecordItem;

            timerPopup.Enabled = true;
            // Screen coordinates are kept so the popup can open where the press happened.
            recordItemMouseDownPoint = recordItemMouseDown.PointToScreen(new Point(e.X, e.Y));
        }

        void recordItem_MouseUp(object sender, MouseEventArgs e)
        {
            timerPopup.Enabled = false;
        }

        void timerPopup_Tick(object sender, EventArgs e)
        {
            if (this.State == null)
                return;

            // The timer is stopped at once so it fires only once per press.
            timerPopup.Enabled = false;

            if (recordItemMouseDown != null)
            {
                int i = items.IndexOf(recordItemMouseDown);
                recordItemMouseDown = null;

                int index = this.State.Index + i;
                IRecord record = this.State[index];

                if (record != null)
                {
                    // Offers the record's actions at the press point. An Empty result runs
                    // nothing.
                    ERecordActions action = FormPopup.ShowDialog(record.RecordActions, recordItemMouseDownPoint.X, recordItemMouseDownPoint.Y);
                    if (action != ERecordActions.Empty)
                        InvokeRecordAction(record, action, index);
                }
            }

        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F23 tares and F24 zeroes the mass display's active platform, if one exists.
                case Keys.F23:
                    if (this.massDisplay.ActivePlatform != null)
                        this.massDisplay.ActivePlatform.Tarring();
                    break;

                case Keys.F24:
                    if (this.massDisplay.ActivePlatform != null)
                        this.massDisplay.ActivePlatform.Zeroing();
                    break;

                case Keys.Escape:
                    buttonBack_Click(this, System.EventArgs.Empty);
                    break;

                case Keys.Down:
                    // Down and Up pass the scroll bar a value one LargeChange away, which the
                    // designer sets to 6, a full page of small rows.
                    simpleVScrollBar1.FireValueChanged(simpleVScrollBar1.Value + simpleVScrollBar1.LargeChange);
                    break;

                case Keys.Up:
                    simpleVScrollBar1.FireValueChanged(simpleVScrollBar1.Value - simpleVScrollBar1.LargeChange);
                    break;
                // Right is accepted but does nothing.
                case Keys.Right:
                    break;
            }

            base.OnKeyUp(e);
        }

        void InvokeRecordAction(IRecord record, ERecordActions action, int index)
        {
            if (this.State == null)
                return;

            // If the record reports failure, nothing is redrawn.
            bool success = record.Action(action, index);

            if (success)
            {
                switch (action)
                {
                    // After a removal, the scroll range shrinks to the new count and the first
                    // visible index is read back from the scroll bar.
                    case ERecordActions.Remove:
                        simpleVScrollBar1.Max = this.State.Catalog.Count - 1;
                        this.State.Index = simpleVScrollBar1.Value;
                        break;
                }

                RefreshAll();
            }

        }

#region Rysowanie

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draws the separator at x=541, between the 541-wide item area and the button panel,
            // which starts at 542.
            e.Graphics.DrawLine(linePen, 540 + 1, 0, 540 + 1, this.Height);
        }

        /// <summary>
        /// Grey pen shared by both paint handlers.
        /// </summary>
        private Pen linePen = new Pen(Color.FromArgb(155,155,155));




        private void panelItemsBig_Paint(object sender, PaintEventArgs e)
        {
            // Draws the grid of the big tiles. A horizontal line at y=191 marks where the second
            // row starts, and vertical lines at 180 and 361 fill the one-pixel gaps between
            // columns. All lines are inset 8 pixels from the edges.
            e.Graphics.DrawLine(linePen, 8, 191, 540 + 1 - 8, 191);
            e.Graphics.DrawLine(linePen, 180, 8, 180, 375);
            e.Graphics.DrawLine(linePen, 361, 8, 361, 375);
        }
#endregion

        /// <summary>
        /// Static, so one stack is shared by every ListPanel instance and is not tied to a
        /// submodule.
        /// </summary>
        static Stack<ParMenuState> stack = new Stack<ParMenuState>();

        /// <summary>
        /// Holds one state per submodule index, 0 to 3. The State property reads it and OpenMenu
        /// writes it.
        /// </summary>
        ParMenuState[] SubModStates = new ParMenuState[4];

        List<IRecordItem> items;

        public string kat;
        public bool CancelResize;
        private ButtonMenuActionList actionList;

        private void simpleVScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            if (this.State == null)
                return;

            // The scroll value becomes the first visible record index.
            this.State.Index = simpleVScrollBar1.Value;
            RefreshAll();
        }

        public void Barcode(string code)
        {
            // Chooses the offset, length and match mode by comparing kat with localized menu
            // names. A kat that matches no name ignores the scan. The warehouse menu searches
            // twice, once for the source and once for the destination.
            if (kat == Txt.Get(Etxt.menuBazaTowarow))
            {
                SearchBarcode(code, Config.BarCode.OffsetTowar, Config.BarCode.LengthTowar, Config.BarCode.WyborTowar);
            }
            else if (kat == Txt.Get(Etxt.menuBazaKontrahentow))
            {
                SearchBarcode(code, Config.BarCode.OffsetKontrahent, Config.BarCode.LengthKontrahent, Config.BarCode.WyborKontrahent);
            }
            else if (kat == Txt.Get(Etxt.menuBazaOpakowan))
            {
                SearchBarcode(code, Config.BarCode.OffsetOpakowanie, Config.BarCode.LengthOpakowanie, Config.BarCode.WyborOpakowanie);
            }
            else if (kat == Txt.Get(Etxt.menuBazaMagazynow))
            {
                SearchBarcode(code, Config.BarCode.OffsetMagazyn, Config.BarCode.LengthMagazyn, Config.BarCode.WyborMagazynSource);
                SearchBarcode(code, Config.BarCode.OffsetMagazyn, Config.BarCode.LengthMagazyn, Config.BarCode.WyborMagazynDest);
            }
            else if (kat == Txt.Get(Etxt.menuDozownik))
            {
                SearchBarcode(code, Config.BarCode.OffsetDozownik, Config.BarCode.LengthDozownik, Config.BarCode.WyborDozownik);
            }
            else if (kat == Txt.Get(Etxt.menuBazaSamochodow))
            {
                SearchBarcode(code, Config.BarCode.OffsetSamochod, Config.BarCode.LengthSamochod, Config.BarCode.WyborSamochod);
            }
            else if (kat == Txt.Get(Etxt.menuZmienneUniwersalne))
            {
                SearchBarcode(code, Config.BarCode.OffsetZmienneUniw1, Config.BarCode.LengthZmienneUniw1, Config.BarCode.WyborZmienneUniw);
            }
            else if (kat == Txt.Get(Etxt.menuBazaReceptur))
            {
                SearchBarcode(code, Config.BarCode.OffsetRecepturaProsta, Config.BarCode.LengthRecepturaProsta, Config.BarCode.WyborRecepturaProsta);
            }
        }

        /// <summary>
        /// A code shorter than the offset is ignored, and a negative offset makes Substring throw. A length of zero or
        /// less keeps the whole tail. For example, "12345678" with offset 2 and length 4 gives
        /// "3456".
        /// </summary>
        private void SearchBarcode(string code, int offset, int lenght, EBarCodeReaderWybor wybor)
        {
            // przycięcie kodu odpowiednio do ustawień

            if (offset > code.Length)
                return;
            code = code.Substring(offset, code.Length - offset);
            if (lenght > 0)
                if (code.Length > lenght)
                    code = code.Substring(0, lenght);

            // The trimmed code is stored in LastBarCode before any search.
            Config.BarCode.LastBarCode = code;

            // wybor selects matching by name, by code or by EAN. Any other value only stores the
            // code.
            switch (wybor)
            {
                case EBarCodeReaderWybor.Nazwa:
                    actionList.FindByBarCodeName(code);
                    break;

                case EBarCodeReaderWybor.Kod:
                    actionList.FindByBarCodeKod(code);
                    break;

                case EBarCodeReaderWybor.KodEAN:
                    actionList.FindByBarCodeKodEAN(code);
                    break;

            }
        }

        private void pictureBox_Click(object sender, EventArgs e)
        {
            // Takes one back step first. If levels still remain, CloseMenu unwinds the rest.
            this.buttonBack_Click(sender, e);
            if (stack.Count > 0)
                CloseMenu(allCatalogs: true);


        }

        private void CloseMenu(bool allCatalogs)
        {
            if (this.State != null)
            {
                // Each pass stops when the stack is empty or the catalog handles CatActionExit.
                // Otherwise it pops one level, and a popped level with a focus target ends the
                // loop after focusing it. With allCatalogs false, at most one pass runs.
                do
                {
                    if (stack.Count <= 0 || State.Catalog.Action(ECatalogActions.CatActionExit))
                    {

                        break;
                    }

                    if (stack.Count > 0)
                    {
                        ParMenuState state = stack.Pop();

                        if (state.FocusAfterClose != null)
                        {
                            state.FocusAfterClose.Focus();
                            break;
                        }

                    }
                } while (allCatalogs);
            }


            // Same ending as the back button: refresh while levels remain, otherwise hide.
            if (stack.Count > 0)
            {
                RefreshRecordItemsPanel();
                RefreshAll();
                return;
            }

            Hide();
        }
    }
}
