/*
 * Shows one checkbox that switches printing of the calibration report in the global parameters.
 * The parameterized constructor replaces the default waga and binds the box to
 * Params.Global.DrukujRaportKalibracji. On each toggle it writes Yes or No and sets
 * Transmited[PageGlobal] to false.
 */
using DevicesControls;
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;
using System.Windows.Forms;

namespace Display.PUE7.KalibracjaUzytkownika
{
    public partial class KalibracjaUzytkownika_UserControl : DevExpress.XtraEditors.XtraUserControl
    {
        public KalibracjaUzytkownika_UserControl()
        {
            InitializeComponent();

            MainList_customListEditControl.MainGroup.Text = Translations.TransDict.Slownik.Translate("ID.KalibracjaUzytkownika_UserControl.Kalibracja użytkownika", false);
        }

        Parameters waga = new Parameters();

        public KalibracjaUzytkownika_UserControl(Parameters waga)
            :this()
        {
            this.waga = waga;
            // A null argument leaves the list empty and the field null, because the assignment
            // above runs first.
            if(waga == null)
                return;

            var raport = new DevicesControls.LabeledCheckEditControl();
            raport.SetData(waga.Params.Global.DrukujRaportKalibracji == ENoYes.Yes, "Checked",
                x => {
                    waga.Params.Global.DrukujRaportKalibracji = ((bool)x) ? ENoYes.Yes : ENoYes.No;
                    PoloczenieClass.Transmited[Parameters.Part.PageGlobal] = false;
                });

            raport.LabelText = Translations.TransDict.Slownik.Translate("ID.KalibracjaUzytkownika_UserControl.Wydruk raportu:", false);

            this.MainList_customListEditControl.SetDataList(new[] { raport });
        }

        public void UpdateLayout()
        {
        }
    }
}
