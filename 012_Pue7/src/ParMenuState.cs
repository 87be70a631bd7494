/*
 * Supports menus that browse catalogs. ParMenuState holds the position in an ICatalog and an
 * optional CanShow filter; when a filter is set, the visible count is worked out and cached
 * against the catalog size. ButtonMenuActionList fills a fixed row of buttons with the actions
 * enabled in a flag set, hides the spare buttons, and on a click raises Action with that button's
 * action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pue7.Menu;

namespace Pue7
{
  using Pue7.DataBase;

  //#################################################################################
  ///<summary>przechowuje stan przeglądania katalogu przez menu z paramentrami</summary>
  public class ParMenuState
  {
    public Pue7.DataBase.CheckCanShowDelegate CanShow;
    // to nie jest używane dla: operatorów - mamy tylko jeden, nie ma sensu zapamietywanie
    //towarów jest używane - jesli ktos używa działu magazynowego nie ma sensu pamiętąć
    //samochody - to samo
    //kontrahenci - nie wiadomo - ilu ich bedzie naprawdę
    //magazyny - bez sensu
    //receptury - niektórzy to uzywają - czy to ma sens ?

    private ICatalog catalog;
    /// <summary>
    /// The form kept for when the browsing view closes, exposed through FocusAfterClose.
    /// </summary>
    private Form focusAfterClose;
    private int index;
    public int lastScrollbarIndex;
    /// <summary>
    /// Count cache, with -1 meaning not yet computed. It is keyed only on catalog.Count, so a
    /// change in what CanShow accepts, with the same number of items, returns the old count.
    /// </summary>
    public int lastCount = -1;
    public int lastCountChecked = -1;
    //----------------------------------------------------------
    public ParMenuState(ICatalog catalog, Form focusAfterClose)
    {
      this.catalog = catalog;
      this.focusAfterClose = focusAfterClose;
      CanShow = null;
    }
    public ParMenuState(ICatalog catalog, Form focusAfterClose, CheckCanShowDelegate ceckFunct)
    {
      this.catalog = catalog;
      this.focusAfterClose = focusAfterClose;
      this.CanShow = ceckFunct;
    }
    public ICatalog Catalog
    {
      get { return catalog; }
    }
    public Form FocusAfterClose
    {
      get { return focusAfterClose; }
    }
    /// <summary>
    /// Indexes the catalog directly, so the index counts every record, including ones CanShow would
    /// hide.
    /// </summary>
    public IRecord this[int index]
    {
      get { return Catalog[index]; }
    }
    public int Index
    {
      get { return index; }
      // Clamps to 0..Count-1, with an empty catalog giving 0; e.g. for 5 items, 9 becomes 4, and
      // for 0 items, 3 becomes -1 and then 0.
      set
      {
        if (value < 0)               //to dotyczy sytuacji gdy

          index = 0;                 //lista jest pusta (count=0)
        else if (value > catalog.Count - 1)
        {
          index = catalog.Count - 1;
          if (index < 0)
            index = 0;
        }
        else
          index = value;
      }
    }
    public int Count
    {
      get
      {
        if (CanShow == null)
          return catalog.Count;
        if (lastCountChecked == catalog.Count)
          return lastCount;
        lastCountChecked = catalog.Count;
        lastCount = checkCatalogCount();
        return lastCount;
      }
    }

    /// <summary>
    /// Calls CanShow once for every catalog position and counts the true results.
    /// </summary>
    private int checkCatalogCount()
    {
      int result = 0;
      for (int i = 0; i < catalog.Count; ++i)
        if (CanShow(i) == true)
          result++;
      return result;
    }
  }

  //#################################################################################
  class ButtonMenuActionList
  {
    public delegate void ActionDelegate(ECatalogActions action);
    public event ActionDelegate Action;

    /// <summary>
    /// buttonTab and actionTab are parallel: the action at position i is the one raised by button
    /// i.
    /// </summary>
    private ExtButton[] buttonTab;
    private ECatalogActions[] actionTab;
    /// <summary>
    /// Next free button position while PrepareActions fills the row.
    /// </summary>
    private int index;
    //-------------------------------------------------------------------------
    public ButtonMenuActionList(ExtButton[] tab)
    {
      buttonTab = tab;
      actionTab = new ECatalogActions[tab.Length];
      for (int i = 0; i < buttonTab.Length; ++i)
      {
        // Each button's Click is hooked once here; PrepareActions later only changes images,
        // visibility and actions.
        buttonTab[i].Click += new EventHandler(button_Click);
        actionTab[i] = ECatalogActions.Empty;
      }
    }
    public void PrepareActions(ECatalogActions actions)
    {
      // Actions are placed in the fixed order of the checks below, not in flag order; e.g.
      // FindByName and Print with four buttons fill buttons 0 and 1 and hide 2 and 3. Flags beyond
      // the number of buttons are dropped.
      index = 0;
      if ((actions & ECatalogActions.CatActionFindByName) != 0)
        AddAction(ECatalogActions.CatActionFindByName);
      if ((actions & ECatalogActions.CatActionFindByCode) != 0)
        AddAction(ECatalogActions.CatActionFindByCode);
      if ((actions & ECatalogActions.CatActionFindByDate) != 0)
        AddAction(ECatalogActions.CatActionFindByDate);
      if ((actions & ECatalogActions.CatActionAdd) != 0)
        AddAction(ECatalogActions.CatActionAdd);
      if ((actions & ECatalogActions.CatActionPrint) != 0)
        AddAction(ECatalogActions.CatActionPrint);
      if ((actions & ECatalogActions.CatActionExportToTextFile) != 0)
        AddAction(ECatalogActions.CatActionExportToTextFile);
      if ((actions & ECatalogActions.CatActionDeselect) != 0)
        AddAction(ECatalogActions.CatActionDeselect);
      if ((actions & ECatalogActions.CatActionFindByBarCodeKod) != 0)
        AddAction(ECatalogActions.CatActionFindByBarCodeKod);
      if ((actions & ECatalogActions.CatActionFindByBarCodeName) != 0)
        AddAction(ECatalogActions.CatActionFindByBarCodeName);
      if ((actions & ECatalogActions.CatActionFindByBarCodeKodEAN) != 0)
        AddAction(ECatalogActions.CatActionFindByBarCodeKodEAN);
      if ((actions & ECatalogActions.CatActionExtraLogin) != 0)
        AddAction(ECatalogActions.CatActionExtraLogin);

      //ukryj pozostałe przyciski
      while (index < buttonTab.Length)
      {
        buttonTab[index].Visible = false;
        ++index;
      }
    }

    private void AddAction(ECatalogActions action)
    {
      AddAction(action, action.ToString());
    }
    /// <summary>
    /// The image is looked up by the action's enum name, with the default image when none is found.
    /// </summary>
    private void AddAction(ECatalogActions action, string imageName)
    {
      if (index >= buttonTab.Length)
        return;
      Image image = Pue7Util.GetImage(imageName);
      if (image == null)
        image = Pue7.Menu.SimpleImageBox.defaultImage;
      buttonTab[index].ImageActive = image;
      if (buttonTab[index].Visible == false)
        buttonTab[index].Visible = true;
      actionTab[index] = action;
      ++index;
    }
    /// <summary>
    /// Raises Action with the bar-code action directly, as a click on that button would.
    /// </summary>
    public void FindByBarCodeKod(string code)
    {
      Action(ECatalogActions.CatActionFindByBarCodeKod);
    }
    public void FindByBarCodeName(string code)
    {
      Action(ECatalogActions.CatActionFindByBarCodeName);
    }
    public void FindByBarCodeKodEAN(string code)
    {
      Action(ECatalogActions.CatActionFindByBarCodeKodEAN);
    }
    /// <summary>
    /// Finds the clicked button by reference and raises its action only when something is
    /// subscribed to Action.
    /// </summary>
    private void button_Click(object sender, EventArgs e)
    {
      for (int i = 0; i < buttonTab.Length; ++i)
        if (object.ReferenceEquals(buttonTab[i], sender) && Action != null)
        {
          Action(actionTab[i]);
        }
    }
  }
}
