using System.Linq;
using System.Windows.Forms;
using MiroVex;
using MiroVex.Helpers.KBExtensions;
using Pue7;

namespace Display.GARLEVIA.View.ParamsControls
{
    public partial class DevicesUserControl
    {
        /// <summary>
        /// The texts of every tab, from the per-tab methods.
        /// </summary>
        protected override void UpdateLanguage()
        {
            base.UpdateLanguage();
            UpdateLanguagePC();
            UpdateLanguagePrinter();
            UpdateLanguageBarcodeReader();
            UpdateLanguageCardReader();
            UpdateLanguageExternalDisplayer();
            UpdateLanguageEnviromentModule();
        }

        private void UpdateLanguageEnviromentModule()
        {
            enviromentModuleXtraTabPage.Text = Txt.Get(Etxt.paramModulSrodowiskowy);
            PrepareLabelText(kbComboControlPortModulSrodowiskowy, Etxt.paramPort);
            PrepareLabelText(kbTextControlAdresModulSrodowiskowy, Etxt.paramAdresModulu);
        }

        /// <summary>
        /// The lists of the combos, in the current language. An item stands for its position, so
        /// each list comes from the same lookup the tab's Select method and handlers convert with.
        /// </summary>
        protected override void UpdateDataLanguage()
        {
            base.UpdateDataLanguage();
            string[] noYes = ENoYesE.I.GetStrings();
            kbComboControlPort.AddDataSource(EPcPortsE.I.GetStrings());
            kbComboControlTransmisjaCiagla.AddDataSource(noYes);
            kbComboControlSystemAktywny.AddDataSource(noYes);
            kbComboControlBlokujWyborTowaru.AddDataSource(noYes);
            kbComboControlDrukarkaPort.AddDataSource(EPrinterPortsE.I.GetStrings());
            kbComboControlDrukarkaUtrzymajPolaczenieTCP.AddDataSource(noYes);
            kbComboControlBCPort.AddDataSource(EBarCodeReaderPortsE.I.GetStrings());
            kbComboControlPortKT.AddDataSource(ECardReaderPortsE.I.GetStrings());
            kbComboControlPortWD.AddDataSource(EExtDisplayPortsE.I.GetStrings());
            kbComboControlPortModulSrodowiskowy.AddDataSource(EPortEnvModuleE.I.GetStrings());

            // Barcode field panels, with the filter sets their Select methods use.
            BarcodeFieldsDataSource(kbPanelZmU1, EFilteringE.I_B_A);
            BarcodeFieldsDataSource(kbPanelZmU2, EFilteringE.I_B_A);
            BarcodeFieldsDataSource(kbPanelZmU3, EFilteringE.I_B_A);
            BarcodeFieldsDataSource(kbPanel5, EFilteringE.I_B_A);
            BarcodeFieldsDataSource(kbPanel6, EFilteringE.I_B_A);
            BarcodeFieldsDataSource(kbPanelNumerSeriiKK, EFilteringE.I_B_K_N);
            BarcodeFieldsDataSource(kbPanelMagazynDocelowyKK, EFilteringE.I_B_K_N);
            BarcodeFieldsDataSource(kbPanelRecepturaKK, EFilteringE.I_B_K_N);
            BarcodeFieldsDataSource(kbPanelMagazynZrodlowyKK, EFilteringE.I_B_K_N);
            BarcodeFieldsDataSource(kbPanelOpakowanieKK, EFilteringE.I_B_K_N);
            BarcodeFieldsDataSource(kbPanelKontrahentKK, EFilteringE.I_B_K_N);
            BarcodeFieldsDataSource(kbPanelOperatorKK, EFilteringE.I_B_K_N);
            BarcodeFieldsDataSource(kbPanelTowarKK, EFilteringE.I_B_KE_K_N);
        }

        /// <summary>
        /// As SetValues matches them: the combo at TabIndex 0 is the filter, the one at TabIndex 5
        /// the skip-markers choice.
        /// </summary>
        private static void BarcodeFieldsDataSource(Control panel, EnumEdit<EFiltering> filter)
        {
            foreach (KBComboControl c in panel.Controls.OfType<KBComboControl>())
            {
                if (c.TabIndex == 0)
                    c.AddDataSource(filter.GetStrings());
                else if (c.TabIndex == 5)
                    c.AddDataSource(ENoYesE.I.GetStrings());
            }
        }
    }
}
