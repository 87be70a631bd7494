/*
 * Applies localized captions to the barcode reader settings part of the devices control, switches
 * tab-specific logic when the user picks a field tab, and attaches or detaches the barcode setting
 * handlers in one call. Every caption comes from Txt.Get with an Etxt key, directly or through the
 * PrepareLabelText extension. One group of general settings (port, prefix, suffix) is followed by
 * the same six per-field settings repeated for eight data tabs and five universal variable groups.
 * SetBarcodeScanerEvents takes one boolean and passes the same add or remove choice to every
 * per-tab helper, so attach and detach always cover the same set.
 */
using MiroVex;
using System.Windows.Forms;
using Rendatro.Pue7;
using printView = Display.GARLEVIA.View.BaseControl;
using MiroVex.Helpers.KBExtensions;
using Etxt = Pue7.Etxt;
using Txt = Pue7.Txt;

namespace Display.GARLEVIA.View.ParamsControls {
    public partial class DevicesUserControl : printView.BaseControl {

        /// <summary>
        /// Refreshes every caption on the barcode reader page from the current language, so calling
        /// it again after a language change re-reads all texts; it changes no values, only labels
        /// and titles.
        /// </summary>
        private void UpdateLanguageBarcodeReader() {
            // The three general settings at the top apply to the reader as a whole, not to a
            // single tab.
            this.PrepareLabelText(kbComboControlBCPort, Etxt.paramPort);
            this.PrepareLabelText(kbTextControlPrefix, Etxt.paramPrefiks);
            this.PrepareLabelText(kbTextControlSufix, Etxt.paramSufiks);

            // Tab pages and group boxes get their Text directly from Txt.Get, while the editor
            // controls below go through PrepareLabelText with an Etxt key.
            groupControlWyborPola.Text = Txt.Get(Etxt.uniwWyborDanych);

            // Eight data tabs are captioned here; their order must stay in step with the index
            // switch in xtraTabControlBCFields_SelectedPageChanged, where Towar is index 0 and
            // Seria is index 7.
            xtraTabPageTowar.Text = Txt.Get(Etxt.uniwTowar);
            xtraTabPageOperator.Text = Txt.Get(Etxt.uniwUzytkownik);
            xtraTabPageKontrahent.Text = Txt.Get(Etxt.uniwKontrahent);
            xtraTabPageOpakowanie.Text = Txt.Get(Etxt.uniwOpakowanie);
            xtraTabPageMagazyn.Text = Txt.Get(Etxt.uniwMagazyn);
            xtraTabPageReceptura.Text = Txt.Get(Etxt.uniwReceptura);
            xtraTabPagePipeta.Text = Txt.Get(Etxt.uniwPipeta);
            xtraTabPageSeria.Text = Txt.Get(Etxt.uniwSeria);

            // The universal variables tab is the ninth page, index 8 in the tab switch, and holds
            // five group boxes instead of separate tabs.
            xtraTabPageZmienneUniwersalne.Text = Txt.Get(Etxt.menuZmienneUniwersalne);
            // Each group shares one localized word and gets its number appended, so with a caption
            // of "Variable" the groups read "Variable 1" through "Variable 5"; only the word is
            // translated, the digits stay as written.
            groupControlZmU1.Text = Txt.Get(Etxt.uniwZmiennaUniwersalna) + " 1";
            groupControlZmU2.Text = Txt.Get(Etxt.uniwZmiennaUniwersalna) + " 2";
            groupControlZmU3.Text = Txt.Get(Etxt.uniwZmiennaUniwersalna) + " 3";
            groupControlZmU4.Text = Txt.Get(Etxt.uniwZmiennaUniwersalna) + " 4";
            groupControlZmU5.Text = Txt.Get(Etxt.uniwZmiennaUniwersalna) + " 5";

            // Each settings block below repeats one caption key over thirteen controls, eight for
            // the data tabs and then five for ZmU1 to ZmU5; a new field needs a line added in
            // every block.
            this.PrepareLabelText(kbComboControlFiltrowanieTowarKK, Etxt.uniwFiltrowanie);
            this.PrepareLabelText(kbComboControlFiltrowanieOperatorKK, Etxt.uniwFiltrowanie);
            this.PrepareLabelText(kbComboControlFiltrowanieKontrahentKK, Etxt.uniwFiltrowanie);
            this.PrepareLabelText(kbComboControlFiltrowanieOpakowanieKK, Etxt.uniwFiltrowanie);
            this.PrepareLabelText(kbComboControlFiltrowaniePpipetaKK, Etxt.uniwFiltrowanie);
            this.PrepareLabelText(kbComboControlFiltrowanieMagazynZrodlowyKK, Etxt.uniwFiltrowanie);
            this.PrepareLabelText(kbComboControlFiltrowanieRecepturaKK, Etxt.uniwFiltrowanie);
            // For the series tab the filter setting is a check edit rather than a combo, but it
            // takes the same caption key as the other filter controls.
            this.PrepareLabelText(kbCheckEditFiltrowanieNSeriiKK, Etxt.uniwFiltrowanie);
            this.PrepareLabelText(kbComboControlFiltrowanieZmU1, Etxt.uniwFiltrowanie);
            this.PrepareLabelText(kbComboControlFiltrowanieZmU2, Etxt.uniwFiltrowanie);
            this.PrepareLabelText(kbComboControlFiltrowanieZmU3, Etxt.uniwFiltrowanie);
            this.PrepareLabelText(kbComboControlFiltrowanieZmU4, Etxt.uniwFiltrowanie);
            this.PrepareLabelText(kbComboControlFiltrowanieZmU5, Etxt.uniwFiltrowanie);

            // Offset controls, one per field, in the same thirteen-item order as the filter block.
            this.PrepareLabelText(kbTextControlOffsetTowarKK, Etxt.uniwOffset);
            this.PrepareLabelText(kbTextControlOffsetOperatorKK, Etxt.uniwOffset);
            this.PrepareLabelText(kbTextControlOffsetKontrahentKK, Etxt.uniwOffset);
            this.PrepareLabelText(kbTextControlOffsetOpakowanieKK, Etxt.uniwOffset);
            this.PrepareLabelText(kbTextControlOffsetPpipetaKK, Etxt.uniwOffset);
            this.PrepareLabelText(kbTextControlOffsetMagazynZrodlowyKK, Etxt.uniwOffset);
            this.PrepareLabelText(kbTextControlOffsetRecepturaKK, Etxt.uniwOffset);
            this.PrepareLabelText(kbTextControlOffsetNSeriiKK, Etxt.uniwOffset);
            this.PrepareLabelText(kbTextControlOffsetZmU1, Etxt.uniwOffset);
            this.PrepareLabelText(kbTextControlOffsetZmU2, Etxt.uniwOffset);
            this.PrepareLabelText(kbTextControlOffsetZmU3, Etxt.uniwOffset);
            this.PrepareLabelText(kbTextControlOffsetZmU4, Etxt.uniwOffset);
            this.PrepareLabelText(kbTextControlOffsetZmU5, Etxt.uniwOffset);

            // Code length controls share the paramAktualnaDlugoscFiltru key; the pipette control's
            // name is spelled DlugoscKodunPpipeta and must be used exactly as it stands.
            this.PrepareLabelText(kbTextControlDlugoscKoduTowarKK, Etxt.paramAktualnaDlugoscFiltru);
            this.PrepareLabelText(kbTextControlDlugoscKoduOperatorKK, Etxt.paramAktualnaDlugoscFiltru);
            this.PrepareLabelText(kbTextControlDlugoscKoduKontrahentKK, Etxt.paramAktualnaDlugoscFiltru);
            this.PrepareLabelText(kbTextControlDlugoscKoduOpakowanieKK, Etxt.paramAktualnaDlugoscFiltru);
            this.PrepareLabelText(kbTextControlDlugoscKodunPpipetaKK, Etxt.paramAktualnaDlugoscFiltru);
            this.PrepareLabelText(kbTextControlDlugoscKoduMagazynZrodlowyKK, Etxt.paramAktualnaDlugoscFiltru);
            this.PrepareLabelText(kbTextControlDlugoscKoduRecepturaKK, Etxt.paramAktualnaDlugoscFiltru);
            this.PrepareLabelText(kbTextControlDlugoscKoduNSeriiKK, Etxt.paramAktualnaDlugoscFiltru);
            this.PrepareLabelText(kbTextControlDlugoscKoduZmU1, Etxt.paramAktualnaDlugoscFiltru);
            this.PrepareLabelText(kbTextControlDlugoscKoduZmU2, Etxt.paramAktualnaDlugoscFiltru);
            this.PrepareLabelText(kbTextControlDlugoscKoduZmU3, Etxt.paramAktualnaDlugoscFiltru);
            this.PrepareLabelText(kbTextControlDlugoscKoduZmU4, Etxt.paramAktualnaDlugoscFiltru);
            this.PrepareLabelText(kbTextControlDlugoscKoduZmU5, Etxt.paramAktualnaDlugoscFiltru);

            // Start marker controls for all thirteen fields.
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuTowarKK, Etxt.paramZnacznikPocz);
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuOperatorKK, Etxt.paramZnacznikPocz);
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuKontrahentKK, Etxt.paramZnacznikPocz);
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuOpakowanieKK, Etxt.paramZnacznikPocz);
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuPpipetaKK, Etxt.paramZnacznikPocz);
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuMagazynZrodlowyKK, Etxt.paramZnacznikPocz);
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuRecepturaKK, Etxt.paramZnacznikPocz);
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuNSeriiKK, Etxt.paramZnacznikPocz);
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuZmU1, Etxt.paramZnacznikPocz);
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuZmU2, Etxt.paramZnacznikPocz);
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuZmU3, Etxt.paramZnacznikPocz);
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuZmU4, Etxt.paramZnacznikPocz);
            this.PrepareLabelText(kbTextControlZnacznikPoczatkuZmU5, Etxt.paramZnacznikPocz);

            // End marker controls for all thirteen fields, mirroring the start marker block.
            this.PrepareLabelText(kbTextControlZnacznikKoncaTowarKK, Etxt.paramZnacznikKonca);
            this.PrepareLabelText(kbTextControlZnacznikKoncaOperatorKK, Etxt.paramZnacznikKonca);
            this.PrepareLabelText(kbTextControlZnacznikKoncaKontrahentKK, Etxt.paramZnacznikKonca);
            this.PrepareLabelText(kbTextControlZnacznikKoncaOpakowanieKK, Etxt.paramZnacznikKonca);
            this.PrepareLabelText(kbTextControlZnacznikKoncaPpipetaKK, Etxt.paramZnacznikKonca);
            this.PrepareLabelText(kbTextControlZnacznikKoncaMagazynZrodlowyKK, Etxt.paramZnacznikKonca);
            this.PrepareLabelText(kbTextControlZnacznikKoncaRecepturaKK, Etxt.paramZnacznikKonca);
            this.PrepareLabelText(kbTextControlZnacznikKoncaNSeriiKK, Etxt.paramZnacznikKonca);
            this.PrepareLabelText(kbTextControlZnacznikKoncaZmU1, Etxt.paramZnacznikKonca);
            this.PrepareLabelText(kbTextControlZnacznikKoncaZmU2, Etxt.paramZnacznikKonca);
            this.PrepareLabelText(kbTextControlZnacznikKoncaZmU3, Etxt.paramZnacznikKonca);
            this.PrepareLabelText(kbTextControlZnacznikKoncaZmU4, Etxt.paramZnacznikKonca);
            this.PrepareLabelText(kbTextControlZnacznikKoncaZmU5, Etxt.paramZnacznikKonca);

            // Skip markers combos use shorter names, ending in ZU1 to ZU5 for the universal
            // variables instead of ZmU, and without the KK suffix.
            this.PrepareLabelText(kbComboControlPominZnacznikiTowar, Etxt.paramPominZnaczniki);
            this.PrepareLabelText(kbComboControlPominZnacznikiOperator, Etxt.paramPominZnaczniki);
            this.PrepareLabelText(kbComboControlPominZnacznikiKontrahent, Etxt.paramPominZnaczniki);
            this.PrepareLabelText(kbComboControlPominZnacznikiOpakowanie, Etxt.paramPominZnaczniki);
            this.PrepareLabelText(kbComboControlPominZnacznikiPipeta, Etxt.paramPominZnaczniki);
            this.PrepareLabelText(kbComboControlPominZnacznikiMagazyn, Etxt.paramPominZnaczniki);
            this.PrepareLabelText(kbComboControlPominZnacznikiReceptura, Etxt.paramPominZnaczniki);
            this.PrepareLabelText(kbComboControlPominZnacznikiSeria, Etxt.paramPominZnaczniki);
            this.PrepareLabelText(kbComboControlPominZnacznikiZU1, Etxt.paramPominZnaczniki);
            this.PrepareLabelText(kbComboControlPominZnacznikiZU2, Etxt.paramPominZnaczniki);
            this.PrepareLabelText(kbComboControlPominZnacznikiZU3, Etxt.paramPominZnaczniki);
            this.PrepareLabelText(kbComboControlPominZnacznikiZU4, Etxt.paramPominZnaczniki);
            this.PrepareLabelText(kbComboControlPominZnacznikiZU5, Etxt.paramPominZnaczniki);
        }
        #region EVENTS

        #region EVENTS DELEGATES - Tab

        /// <summary>
        /// Runs the tab-specific setup whenever the selected page of the field tab control changes,
        /// picking the method by page position, not by page object.
        /// </summary>
        private void xtraTabControlBCFields_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            // The index depends on the order of pages in the tab control; moving or inserting a
            // page in the designer shifts every case after it. An index outside 0 to 8, such as -1
            // when no page is selected, matches no case and does nothing.
            switch (this.xtraTabControlBCFields.SelectedTabPageIndex) {
                // Index 0 is the Towar page, the first page captioned in
                // UpdateLanguageBarcodeReader.
                case 0:
                    TowarTabSelect();
                    break;
                case 1:
                    OperatorTabSelect();
                    break;
                case 2:
                    KontrahentTabSelect();
                    break;
                case 3:
                    OpakowanieTabSelect();
                    break;
                case 4:
                    MagazynTabSelect();
                    break;
                case 5:
                    RecepturaTabSelect();
                    break;
                case 6:
                    PipetaTabSelect();
                    break;
                case 7:
                    SeriaTabSelect();
                    break;
                // Index 8 is the universal variables page, which covers all five ZmU groups with a
                // single method.
                case 8:
                    ZmienneUniwersalneTabSelect();
                    break;
            }
        }
        #endregion

        #region EVENTS DELEGATES - BARCODE

        /// <summary>
        /// dodaje lub usuwa delegaty pod kontrolki
        /// </summary>
        private void SetBarcodeScanerEvents(bool setStatus) {
            // Maps the boolean to the EventMethodState value handed to every
            // AddOrRemoveEventMethod call and per-tab helper, so true attaches and false detaches
            // the whole set in one pass.
            var action = setStatus ? EventMethodState.Add : EventMethodState.Remove;

            //ustawienia kodu kreskowego - ogólne
            kbComboControlBCPort.AddOrRemoveEventMethod(kbComboControlBCPort_changed, action);
            // Prefix and suffix text controls share the same action as the port combo, so all
            // three general settings are attached or detached together.
            kbTextControlPrefix.AddOrRemoveEventMethod(kbTextControlPrefix_c, action);
            kbTextControlSufix.AddOrRemoveEventMethod(kbTextControlSufix_c, action);
            //ustawienia kodu kreskowego - poszczególne zakładki
            SetBarcodeScanerTowarEvents(action);
            SetBarcodeScanerUzytkownikEvents(action);
            SetBarcodeScanerKlientEvents(action);
            SetBarcodeScanerOpakowanieEvents(action);
            SetBarcodeScanerMagazynEvents(action);
            SetBarcodeScanerRecepturaEvents(action);
            SetBarcodeScanerPipetaEvents(action);
            SetBarcodeScanerSeriaEvents(action);
            // The universal variables helper is called last, so a call with false detaches the
            // same handlers that an earlier call with true attached, covering the same nine tab
            // groups.
            SetBarcodeScanerZmienneUniwEvents(action);
        }
        #endregion

        #endregion
    }
}
