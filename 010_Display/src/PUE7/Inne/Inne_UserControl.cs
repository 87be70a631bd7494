using DevicesControls;
using Rendatro.Devices.Database.Parameters;
using Translations;

namespace Display.PUE7.Inne
{
    /// <summary>
    /// "Other" page of the PUE 7 menu: the date and time settings (DataCzasPanelControl).
    /// </summary>
    public class Inne_UserControl : TabbedPanelControl
    {
        public Inne_UserControl(Parameters waga)
        {
            SetUpTab(this, () => new DataCzasPanelControl(waga), TransDict.Slownik.Translate("ID.Inne_UserControl.Data i czas", false));
            SelectFirstTab();
        }
    }
}
