/*
 * Shows a list of pop-up panels, one for each weighing platform whose type is not NieDostępne,
 * each wrapping a WagowePlatformaPanelControl for that platform index. UpdateLayout reads the
 * platform count from whichever parameter block Pue71 selects. It rebuilds the list only when that
 * count differs from the one remembered in platformy.
 */
using System;
using System.Collections.Generic;
using Rendatro.Devices.Database.Parameters;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevicesControls;
using Translations;

namespace Display.PUE7.Wagowe
{
    public partial class Wagowe_UserControl : DevExpress.XtraEditors.XtraUserControl
    {
        public Wagowe_UserControl()
        {
            InitializeComponent();
            MainList_customListEditControl.MainGroup.Text = TransDict.Slownik.Translate("ID.Wagowe_UserControl.Wagowe");
        }

        /// <summary>
        /// Starts at -1 so the first UpdateLayout builds the list for any count other than -1.
        /// </summary>
        private int platformy = -1;
        private Parameters waga = new Parameters();
        public Wagowe_UserControl(Parameters waga)
            : this()
        {
            this.waga = waga;
            UpdateLayout();
        }

        public void UpdateLayout()
        {
            int iloscPlatform = Parameters.Pue71 ? waga.Params.DolnaPlyta71.liczba_platform : waga.Params.DolnaPlyta.liczba_platform;
            if (platformy == iloscPlatform) return;
            platformy = iloscPlatform;

            var setPage = new List<Control>();
            // Runs platformy + 1 times, over indices 0 through platformy; e.g. a count of 2 visits
            // indices 0, 1 and 2.
            for (int nrPlatformy = 0; nrPlatformy < platformy + 1; nrPlatformy++)
            {
                if (waga.Params.Platform[nrPlatformy].Type == EModuleType.NieDostępne)
                { }
                else
                {
                    var popUp = new PopUpWindow(new WagowePlatformaPanelControl(waga, nrPlatformy), true);
                    popUp.Text = TransDict.Slownik.Translate("ID.Wagowe_UserControl.Platforma ") + (nrPlatformy + 1);
                    // The close button is hidden so a platform pop-up cannot be removed from the
                    // list.
                    popUp.Close_layoutControlItem.Visibility = LayoutVisibility.Never;
                    setPage.Add(popUp);
                }
            }

            // Replaces the whole list with the newly built pop-ups.
            MainList_customListEditControl.SetDataList(setPage);
        }
    }
}
