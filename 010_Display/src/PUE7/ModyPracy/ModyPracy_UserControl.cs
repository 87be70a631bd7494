using DevicesControls;
using Rendatro.Devices.Database.Parameters;
using Translations;

namespace Display.PUE7.ModyPracy
{
    /// <summary>
    /// Working modes page of the PUE 7 menu: one tab per mode panel (weighing, piece counting,
    /// KTP, density, recipes); each is built when its tab is first shown.
    /// </summary>
    public class ModyPracy_UserControl : TabbedPanelControl
    {
        public ModyPracy_UserControl(Parameters waga)
        {
            SetUpTab(this, () => new WazeniePanelControl(waga), TransDict.Slownik.Translate("ID.ModyPracy_UserControl.Ważenie", false));
            SetUpTab(this, () => new LiczenieSztukPanelControl(waga), TransDict.Slownik.Translate("ID.ModyPracy_UserControl.Liczenie sztuk", false));
            SetUpTab(this, () => new KTPPanelControl(waga), TransDict.Slownik.Translate("ID.ModyPracy_UserControl.KTP", false));
            SetUpTab(this, () => new GestoscPanelControl(waga), TransDict.Slownik.Translate("ID.ModyPracy_UserControl.Gęstość", false));
            SetUpTab(this, () => new RecepturyPanelControl(waga), TransDict.Slownik.Translate("ID.ModyPracy_UserControl.Receptury", false));
            SelectFirstTab();
        }
    }
}
