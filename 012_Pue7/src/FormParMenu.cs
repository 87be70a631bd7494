/*
 * A single shared form shows the state on top of a static stack (catalog, index, optional CanShow
 * filter, focus target) in six record slots. These are either a one-column list of small items or
 * a 3x2 grid of big items, chosen by the catalog's image size. OpenMenu pushes a state, creates
 * the form on first use and refills the slots, while the back button, Escape and the picture pop
 * states and hide the form once the stack is empty. Scrolling moves State.Index, and RefreshAll
 * fills slots from that index, skipping records CanShow rejects; CatalogIndexOfSlot repeats that
 * count to turn a pressed slot back into a catalog index. A short press runs the record's default
 * action, a press held for one timer interval opens a popup of record actions, and scanned
 * barcodes are trimmed and handed to the function-button action list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using Pue7;

namespace Pue7
{
	/// <summary>
	/// Summary description for FormParMenu.
	/// </summary>
	public partial class FormParMenu : FormPue7
	{
		/// <summary>
		/// Equals the number of slots in each of the two slot lists.
		/// </summary>
		public const int ROW_COUNT = 6;

		/// <summary>
		/// Shared by every opening; the top entry is State, and entries stay here while the form is
		/// hidden.
		/// </summary>
		private static Stack<ParMenuState> stack = new Stack<ParMenuState>();
		/// <summary>
		/// Created on first use by OpenMenu, PrepareMenu or Instance and reused afterwards; hiding
		/// the form does not clear it.
		/// </summary>
		private static FormParMenu form = null;

		/// <summary>
		/// Stos. aby menu dzialalo jak posiada zrodlo zalozone na innej metodzie,
		/// np ImportFromList
		/// </summary>
		public static Stack<ParMenuState> Stack { get{return FormParMenu.stack;} }

		/// <summary>
		/// Use this to open menu
		/// </summary>
		public static void OpenMenu(ICatalog catalog)
		{
			// Opens with no form to focus when this menu level is closed.
			OpenMenu(catalog, null);
		}
		public static void OpenMenu(ICatalog catalog, Form focusAfterClose)
		{
			// The push must come first because RefreshRecordItemsPanel reads State, the stack top.
			// RefreshRecordItemsPanel must also run before RefreshAll, since it assigns the items
			// list that RefreshAll fills.
			stack.Push(new ParMenuState(catalog, focusAfterClose));
			if (form == null)
				form = new FormParMenu();
			form.RefreshRecordItemsPanel();
			form.RefreshAll();

			if (!form.Visible)
				form.Show();
			form.Focus();
		}
		public static void OpenMenu(ICatalog catalog, Form focusAfterClose, DataBase.CheckCanShowDelegate canShow)
		{
			// The CanShow filter stored here is consulted by RefreshAll, CatalogIndexOfSlot and
			// the scroll handler to skip records.
			stack.Push(new ParMenuState(catalog, focusAfterClose, canShow));
			if (form == null)
				form = new FormParMenu();
			form.RefreshRecordItemsPanel();
			form.RefreshAll();
			if (!form.Visible)
				form.Show();
			form.Focus();
		}

		/// <summary>
		/// Use this to add menu but close it immediatly.
		/// </summary>
		public static void PrepareMenu(ICatalog catalog)
		{
			// After configuring the form, CloseMenu runs the back-button path. That pops this
			// state unless the catalog's exit action returns true, and hides the form only if
			// nothing remains on the stack.
			stack.Push(new ParMenuState(catalog, null));
			if (form == null)
				form = new FormParMenu();
			form.RefreshRecordItemsPanel();
			form.RefreshAll();
			CloseMenu();
		}

		/// <summary>
		/// Used to fill screen
		/// </summary>
		List<IRecordItem> itemsSmall = new List<IRecordItem>();

		/// <summary>
		/// Used to fill screen
		/// </summary>
		List<IRecordItem> itemsBig = new List<IRecordItem>();

		/// <summary>
		/// Either panel: SmallPanel or BigPanel contains items of certain size.
		/// </summary>
		List<IRecordItem> items;
		/// <summary>
		/// Grey pen for the separator lines drawn in OnPaint and panelItemsBig_Paint.
		/// </summary>
		Pen linePen = new Pen(Color.FromArgb(155,155,155));
        /// <summary>
        /// Name of the current catalog, reset on each RefreshRecordItemsPanel; Barcode compares it
        /// with menu names to pick barcode settings.
        /// </summary>
        public string kat;

		public FormParMenu()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// List order is slot order: top to bottom for the small list and row by row for the
			// big grid. RefreshAll fills slots in this order, and items.IndexOf gives the slot
			// number that CatalogIndexOfSlot expects.
			itemsSmall.Add(recordItem1);
			itemsSmall.Add(recordItem2);
			itemsSmall.Add(recordItem3);
			itemsSmall.Add(recordItem4);
			itemsSmall.Add(recordItem5);
			itemsSmall.Add(recordItem6);

			itemsBig.Add(recordItemBig1);
			itemsBig.Add(recordItemBig2);
			itemsBig.Add(recordItemBig3);
			itemsBig.Add(recordItemBig4);
			itemsBig.Add(recordItemBig5);
			itemsBig.Add(recordItemBig6);

			// The four devices are added in order, so platform numbers 0 to 3 in
			// RefreshRecordItemsPanel refer to devices[0] to devices[3].
			Pue7Device devices = Pue7Device.Instance;
         massDisplay.AddPlatform( devices[0] );
         massDisplay.AddPlatform( devices[1] );
         massDisplay.AddPlatform( devices[2] );
         massDisplay.AddPlatform( devices[3] );

         // When a function button fires an action, the current catalog runs it, and the slots are
         // refilled only if Action returns true.
         actionList = new ButtonMenuActionList(new ExtButton[] {extButtonFunc1, extButtonFunc2, extButtonFunc3, extButtonFunc4});
         actionList.Action += new ButtonMenuActionList.ActionDelegate(delegate(ECatalogActions action)
         {
            if (State.Catalog.Action(action))
               RefreshAll();
         });

            // The title label takes this derived font rather than the 28-point font set in the
            // designer.
            Font = new Font("Arial", 28, FontStyle.Regular);
            Font = FormPue7Background.CreateFont(Font, 1.0f, 1.50f, 0.5f);
            labelMenuName.Font = Font;
       }

		/// <summary>
		/// Property to get access to Instance of Form.
		/// </summary>
		public static FormParMenu Instance
		{
			// Creates the shared form on first access, like OpenMenu does.
			get
			{
				if (FormParMenu.form == null)
				{
					FormParMenu.form = new FormParMenu();
				}
				return FormParMenu.form;
			}
		}

		public override void UpdateUI()
		{
			// Refreshes only while shown and keeps the current panel kind; RefreshRecordItemsPanel
			// is not called here.
			if (this.Visible)
			{
				this.RefreshAll();
				this.labelMenuName.Text = State.Catalog.GetName( - 1);
			}
		}

		/// <summary>
		/// Current state of menu.
		/// </summary>
		public ParMenuState State
		{
			// Null when the stack is empty, which RefreshAll, RebuildContent and the scroll
			// handler check for.
			get
			{
				if (stack.Count == 0)
					return null;
				return stack.Peek();
			}
		}

      ButtonMenuActionList actionList;

		/// <summary>
		/// Sets the index in the menu being shown.
		/// </summary>
		public void SetIndex(int index)
		{
			SetIndex(index, 0);
		}

		/// <summary>
		/// Used to set current state of menu
		/// </summary>
		public void SetIndex(int index, int stackPos)
		{
			// Stack.ToArray lists entries in pop order, so position 0 is the current state.
			// Positions outside the stack are ignored. Only a change to position 0 updates the
			// title, the scroll range (Count 20 gives Max 19) and the shown slots; lower states
			// just keep the index for when they are on top again.
			ParMenuState[] tab = stack.ToArray();
			if (stackPos < 0 || stackPos >= tab.Length)
				return;
			tab[stackPos].Index = index;
			if (stackPos == 0)
			{
				labelMenuName.Text = State.Catalog.GetName( - 1);
				simpleVScrollBar1.Max = State.Catalog.Count - 1;
				simpleVScrollBar1.Value = State.Index;
				if (this.Visible)
					RefreshAll();
			}
		}


		/// <summary>
		/// Refreshes RecordItemsPanel
		/// </summary>
		private void RefreshRecordItemsPanel()
		{
         // A Big image size shows the grid panel and uses the big slots; the other panel is
         // hidden.
         bool useBigPanel = this.State.Catalog.ImagesSize == EItemSize.Big;
         panelItemsBig.Visible = useBigPanel;
         panelItems.Visible = !useBigPanel;
         items = useBigPanel ? itemsBig : itemsSmall;

			ECatalogActions cActions = this.State.Catalog.CatalogActions;
			// Flags are tested from platform 1 to 4, so the highest set one wins: Platform1
			// together with Platform3 gives platform 2. With none set, platform stays -1 and the
			// mass display is hidden.
			int platform = -1;
			if ((cActions & ECatalogActions.CatActionShowPlatform1) != 0)
            platform = 0;
			if ((cActions & ECatalogActions.CatActionShowPlatform2) != 0)
            platform = 1;
			if ((cActions & ECatalogActions.CatActionShowPlatform3) != 0)
            platform = 2;
			if ((cActions & ECatalogActions.CatActionShowPlatform4) != 0)
            platform = 3;

			if (platform >= 0)
            massDisplay.ChangePlatformNotSafe(platform);

			bool showPlatform = platform >= 0;
			massDisplay.Visible = showPlatform;

         // The function buttons are set up from the same catalog action flags.
         actionList.PrepareActions(cActions);
         
         // A grid row holds three slots, so the small step is 3 for the big grid and 1 for the
         // one-column list.
         simpleVScrollBar1.SmallChange = useBigPanel ? 3 : 1;
         simpleVScrollBar1.Max = State.Count-1;
         simpleVScrollBar1.Value = State.Index;

			labelMenuName.Text = State.Catalog.GetName( - 1);

			// The title text is mapped back to its Etxt key and passed to Pue7Util.PlayEtxt.
			Etxt titleText = Txt.GetEtxt(labelMenuName.Text);
			Pue7Util.PlayEtxt(titleText);
            form.kat = State.Catalog.GetName(-1);
		}


      /// <summary>
      /// Refresh items contents according to State and CanShow value
      /// </summary>
      public void RefreshAll()
		{
			int debugEllapsed = Environment.TickCount;
			int visibleItems = 0;
			int index = 0;
         
			if (State == null)
				return;

			// Records are taken from State.Index upward, skipping those CanShow rejects, until
			// every slot is filled. A slot is disabled when G.IsZabronione matches the record's id
			// or the record is not enabled. Example: Index 10, Count 13, no filter: slots 0 to 2
			// show records 10 to 12 and slots 3 to 5 are cleared by the loop below.
			index = State.Index;
			for (; index < State.Catalog.Count; index++)
			{
				if (visibleItems >= items.Count)
					break;
				if (State.CanShow == null || State.CanShow(index))
				{
					if (State[index] != null)
					{
                  if (G.IsZabronione(State.Catalog, State[index].GetId(index)) ||
                     !State[index].IsEnabled)
							items[visibleItems].SetEnabled(false);
						else
							items[visibleItems].SetEnabled(true);
					}
					else
						items[visibleItems].SetEnabled(true);

					items[visibleItems].Refresh(State[index], index);
					visibleItems++;
				}
			}

			for (int i=visibleItems; i<items.Count; i++)
				items[i].Refresh(null, 0);
 
			debugEllapsed = Environment.TickCount - debugEllapsed;
		}

		/// <summary>
		/// Rebuilds the content. Useful after inserting sth to catalog with dynamic content.
		/// </summary>
		public void RebuildContent()
		{
			// Only a StdCatalog can be rebuilt; for any other catalog this does nothing.
			if (State == null)
				return;
			if (State.Catalog is StdCatalog == false)
				return;
			((StdCatalog)State.Catalog).Rebuild();
			RefreshAll();
			Refresh();
		}


		/// <summary>
		/// Closes top menu.
		/// </summary>
		public static void CloseMenu()
		{
			// Does nothing before the form exists; otherwise it follows the same path as the back
			// button.
			if (form == null)
				return;
         form.buttonBack_Click(null, null);
		}



		/// <summary>
		/// Click on back button.
		/// </summary>
		private void buttonBack_Click(object sender, System.EventArgs e)
		{
			// When the catalog's exit action returns true, nothing is popped and the menu stays as
			// it is. Otherwise the top state is popped and its focus target, if any, receives
			// focus.
			if (stack.Count > 0)
			{
				if (State.Catalog.Action(ECatalogActions.CatActionExit))
					return;
				if (stack.Count > 0)
				{
					ParMenuState state = stack.Pop();
					if (state.FocusAfterClose != null)
						state.FocusAfterClose.Focus();
				}
			}
			// The state now on top may use a different image size or flags, so the panel is
			// reconfigured before the slots are refilled. With an empty stack the close time is
			// recorded and the form is hidden but kept.
			if (stack.Count > 0)
			{
				this.RefreshRecordItemsPanel();
				this.RefreshAll();
				return;
			}

         G.LastWindowCloseTime = Environment.TickCount;
			this.Hide();
		}


		/// <summary>
		/// When a record item is clicked, invokes the default action of the record it shows.
		/// </summary>
		private void recordItem_Click(object sender, System.EventArgs e)
		{
         // Clicks within 500 ms of the last accepted click are dropped; for example, ticks 1000
         // and then 1300 drop the second click.
         if (Environment.TickCount - LastClickTicks < 500)
            return;
         LastClickTicks = Environment.TickCount;


         // This is null when the popup timer already handled the press, so a long press does not
         // also run the default action.
         if (recordItemMouseDown != null)
         {
            int idx = items.IndexOf(recordItemMouseDown);
            recordItemMouseDown = null;

            int i = CatalogIndexOfSlot(idx);
            IRecord record = State[i];
            if (record != null)
            {
               InvokeRecordAction(record, record.DefaultRecordAction, i);
            }
         }
		}

      /// <summary>
      /// Converts a pressed slot back to a catalog index by counting shown records the same way
      /// RefreshAll does. Example: Index 10, CanShow rejects 11, slot 2 gives 12.
      /// </summary>
      private int CatalogIndexOfSlot(int idx)
      {
            // j starts at -1 so the first shown record counts as slot 0. If idx is never reached
            // (for example -1 from IndexOf), the loop runs out and the result is
            // State.Catalog.Count.
            int j = -1;
            int i = 0;
            for (i = State.Index; i < State.Catalog.Count; i++)
            {
               if (j >= items.Count)
                  break;
               
               if (State.CanShow == null || State.CanShow(i))
               {
                  j++;
                  if (j == idx)
                     break;
               }
            }
            return i;
      }


      /// <summary>
      /// Set on press and cleared by whichever handles the press first, the click or the popup
      /// timer.
      /// </summary>
      IRecordItem recordItemMouseDown;
      /// <summary>
      /// Screen position of the press, used to place the action popup.
      /// </summary>
      Point recordItemMouseDownPoint;
      private void recordItem_MouseDown(object sender, MouseEventArgs e)
      {
         // Starts the hold timer, which fires after the 1000 ms interval set in the designer.
         recordItemMouseDown = sender as IRecordItem;
         timerPopup.Enabled = true;
         recordItemMouseDownPoint = recordItemMouseDown.PointToScreen(new Point(e.X, e.Y));
      }
      private void recordItem_MouseUp(object sender, MouseEventArgs e)
      {
         // Stopping the timer here keeps a short press from reaching the popup.
         timerPopup.Enabled = false;
      }
      private void timerPopup_Tick(object sender, EventArgs e)
      {
         // The timer is one-shot per press. Clearing recordItemMouseDown makes the following Click
         // do nothing, and a None result from the popup invokes no action.
         timerPopup.Enabled = false;
         if (recordItemMouseDown != null)
         {
            int idx = items.IndexOf(recordItemMouseDown);
            recordItemMouseDown.UnPress();
            recordItemMouseDown = null;

            int i = CatalogIndexOfSlot(idx);
            IRecord record = State[i];
            if (record != null)
            {
               ERecordActions result = FormPopup.ShowDialog(record.RecordActions, recordItemMouseDownPoint.X, recordItemMouseDownPoint.Y);
               if (result != ERecordActions.None)
                  InvokeRecordAction(record, result, i);
            }
         }
      }


		protected override void OnKeyUp(KeyEventArgs e)
		{
			// F23 tares and F24 zeroes the active platform, if any. Up and Down move by
			// LargeChange (6, a full page) through the scroll bar's ValueChanged handler, and
			// Right does nothing.
			switch (e.KeyCode)
			{
				case Keys.F23:
					if (massDisplay.ActivePlatform != null)
						massDisplay.ActivePlatform.Tarring();
					break;
				case System.Windows.Forms.Keys.F24  :
					if (massDisplay.ActivePlatform != null)
						massDisplay.ActivePlatform.Zeroing();
					break;

				case Keys.Escape :
					this.buttonBack_Click(this, System.EventArgs.Empty);
					break;
				case Keys.Down:
               simpleVScrollBar1.FireValueChanged(simpleVScrollBar1.Value + simpleVScrollBar1.LargeChange);
					break;
				case Keys.Up :
               simpleVScrollBar1.FireValueChanged(simpleVScrollBar1.Value - simpleVScrollBar1.LargeChange);
					break;
				case Keys.Right:
					break;
			}
			base.OnKeyUp(e);
		}

      private void InvokeRecordAction(IRecord record, ERecordActions action, int index)
      {
         // The scroll range and index are adjusted only after a successful Remove. For example, 10
         // records left gives Max 9, and the index is then read back from the scroll bar value.
         bool result = record.Action(action, index);
         if (result)
         {
            switch (action)
            {
               case ERecordActions.Remove :
                  int cnt = State.Catalog.Count;
                     simpleVScrollBar1.Max = State.Catalog.Count-1;
                     State.Index = simpleVScrollBar1.Value;
                  break;
               default:
                  break;
            }
            RefreshAll();
         }
      }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// These lines run along the edge of the 96-pixel header and between the 541-pixel item
			// area and the button panel at x 542.
			e.Graphics.DrawLine(linePen, 0, 96, 639, 96);
			e.Graphics.DrawLine(linePen, 541, 96, 541, 479);
		}

		private void panelItemsBig_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// These lines separate the grid cells, which start at columns 0, 181 and 362 and rows
			// 0 and 192, inset 8 pixels from the panel edges.
			e.Graphics.DrawLine(linePen, 8, 191, 533, 191);
			e.Graphics.DrawLine(linePen, 180, 8, 180, 375);
			e.Graphics.DrawLine(linePen, 361, 8, 361, 375);
		}

		/// <summary>
		/// Catalog index changed one rec by one rec (by help of CanShow fcn)...
		/// </summary>
		private void simpleVScrollBar1_ValueChanged(object sender, System.EventArgs e)
		{
			// Without a filter the scroll value is the catalog index itself. With a filter, the
			// value counts shown records, so the code walks from Index by the value's change,
			// counting accepted records. Example: lastScrollbarIndex 4, Index 10, value 6, record
			// 11 rejected: 12 counts 1, 13 counts 2, so Index becomes 13. If too few accepted
			// records exist in that direction, nothing changes.
			if (State == null)
				return;
			if (State.CanShow == null)
			{
				State.Index = simpleVScrollBar1.Value;
				RefreshAll();
				return;
			}
			if (simpleVScrollBar1.Value > State.lastScrollbarIndex)
			{
				//get to max index
				int delta = simpleVScrollBar1.Value - State.lastScrollbarIndex;

				int shows = 0;
				for (int i=State.Index+1; i < State.Catalog.Count; i++)
				{
					if (State.CanShow(i))
					{
						shows++;
						if (delta == shows)
						{
							State.lastScrollbarIndex = simpleVScrollBar1.Value;
							State.Index = i;
							RefreshAll();
							return;
						}
					}
				}

			}
			if (simpleVScrollBar1.Value < State.lastScrollbarIndex)
			{
				int delta = State.lastScrollbarIndex - simpleVScrollBar1.Value;
				int shows = 0;
				for (int i=State.Index-1; i >= 0; i--)
				{
					if (State.CanShow(i))
					{
						shows++;
						if (delta == shows)
						{
							State.lastScrollbarIndex = simpleVScrollBar1.Value;
							State.Index = i;
							RefreshAll();
							return;
						}
					}
				}
			}
		}

        public void Barcode(string code)
        {
            // The current catalog name picks which configured offset, length and search choice to
            // use; a name matching none of these menus ignores the code. The warehouse menu
            // searches twice, with the source and then the destination choice.
            if (form.kat == Txt.Get(Etxt.menuBazaTowarow))
            {
                SearchBarcode(code, Config.BarCode.OffsetTowar, Config.BarCode.LengthTowar, Config.BarCode.WyborTowar);
               
               // search towar
            }
            else if (form.kat == Txt.Get(Etxt.menuBazaKontrahentow))
            {
               SearchBarcode(code, Config.BarCode.OffsetKontrahent, Config.BarCode.LengthKontrahent, Config.BarCode.WyborKontrahent);
               // search kontrahent
            }
            else if (form.kat == Txt.Get(Etxt.menuBazaOpakowan))
            {
               SearchBarcode(code, Config.BarCode.OffsetOpakowanie, Config.BarCode.LengthOpakowanie, Config.BarCode.WyborOpakowanie);
               // search opakowanie
            }
            else if (form.kat == Txt.Get(Etxt.menuBazaMagazynow))
            { 
               SearchBarcode(code, Config.BarCode.OffsetMagazyn, Config.BarCode.LengthMagazyn, Config.BarCode.WyborMagazynSource);
               SearchBarcode(code, Config.BarCode.OffsetMagazyn, Config.BarCode.LengthMagazyn, Config.BarCode.WyborMagazynDest);
               // search magazyn
            }
            else if (form.kat == Txt.Get(Etxt.menuDozownik))
            { 
               SearchBarcode(code, Config.BarCode.OffsetDozownik, Config.BarCode.LengthDozownik, Config.BarCode.WyborDozownik);
               // search dozownik
            }
            else if (form.kat == Txt.Get(Etxt.menuBazaSamochodow))
            { 
              
               SearchBarcode(code, Config.BarCode.OffsetSamochod, Config.BarCode.LengthSamochod, Config.BarCode.WyborSamochod);
                // search samochod
            }
            else if (form.kat == Txt.Get(Etxt.menuZmienneUniwersalne))
            {
                SearchBarcode(code, Config.BarCode.OffsetZmienneUniw1, Config.BarCode.LengthZmienneUniw1, Config.BarCode.WyborZmienneUniw);
            }
            else if (form.kat == Txt.Get(Etxt.menuBazaReceptur))
            { 
                SearchBarcode(code, Config.BarCode.OffsetRecepturaProsta, Config.BarCode.LengthRecepturaProsta, Config.BarCode.WyborRecepturaProsta);
            }
        }

        private void SearchBarcode(string code, int offset, int lenght, EBarCodeReaderWybor wybor)
        {
            // Drops the first offset characters, then keeps at most lenght characters when lenght
            // > 0. Example: "ABCDEFGH" with offset 2 and length 4 gives "CDEF". A code shorter
            // than offset is ignored.
            if (offset > code.Length)
                return;
            // An offset equal to the code's length leaves an empty string, which is still stored
            // and searched.
            code = code.Substring(offset, code.Length - offset);
            if (lenght > 0 && code.Length > lenght )
                code = code.Substring(0, lenght);
            // The trimmed code is stored before the search, and the choice picks a search by name,
            // code or EAN; any other choice searches nothing.
            Config.BarCode.LastBarCode = code;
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

                default:
                    break;
            
            }

        }

		/// <summary>
		/// Tick count of the last accepted record click, starting at 0.
		/// </summary>
		int LastClickTicks;
		private void pictureBox_Click(object sender, System.EventArgs e)
		{
			// Clicking the picture closes every menu level at once, not just the top one.
			if (stack.Count > 0)
				CloseMenu(true);
		}

		/// <summary>
		/// Closes top menu.
		/// </summary>
		void CloseMenu(bool allCatalogs)
		{
			// Each pass pops one state. The loop stops when the stack is empty, when a catalog's
			// exit action returns true, or when a popped state has a focus target. With
			// allCatalogs false it makes at most one pass. Example: three states with no focus
			// targets and no exit refusals are all popped and the form hides. Unlike buttonBack,
			// this does not set G.LastWindowCloseTime.
			do
			{
				if (stack.Count <= 0)
					break;
				if (State.Catalog.Action(ECatalogActions.CatActionExit))
					break;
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
			if (stack.Count > 0)
			{
				this.RefreshRecordItemsPanel();
				this.RefreshAll();
				return;
			}
			this.Hide();
		}

	}
}
