/*
 * Sets which controls on this panel are shown, and restores default settings after the user
 * confirms. Each visibility block looks up an entry in Device.PUEHY_DatabaseConfig.DB by field
 * name and database name. It takes that entry's Visibility, or EVE.BrakKonfiguracji when there is
 * none. It then passes that value and a PUEHY2_User role to ZSPRAWDZ_Widocznosc for every control
 * tied to that setting. The two default-restoring methods close the confirmation box, call a
 * device reset, reload the panel and report success or the exception message in a new message box.
 */
using System;
using System.Linq;
using System.Resources;
using Display.Static;
using MiroVex;
using Rendatro.Communication;
using taldaNia;
using Etxt = Pue7.Etxt;

namespace Display.PUEHY
{
    public partial class PUEHY_Globalne : PUEHY_BasicPanel
    {
        /// <summary>Metoda ustawiająca kontrolki widoczności</summary>
        private void USTAW_Widocznosc()
        {
            #region LICZNIK
            #region WAGA
            #region PROGI
            {
                // The field and database names are kept in locals so the Exists and First
                // predicates below stay identical. First cannot throw here because Exists has just
                // confirmed a match. When several entries match, the earliest one in the list
                // wins.
                Etxt tabela = Etxt.DisplayLMDB_MeterialKeyLoadAngle;
                Etxt baza = Etxt.LMDB;
                // This is the fallback when no entry matches. It is passed on unchanged, so a
                // missing configuration row never stops the call to ZSPRAWDZ_Widocznosc.
                EVE Widocznosci = EVE.BrakKonfiguracji;
                if (Device.PUEHY_DatabaseConfig.DB.Exists(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza))
                {
                    PUEHY_DatabaseConfig.DBVisConfig DBconf = Device.PUEHY_DatabaseConfig.DB.First(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza);
                    Widocznosci = DBconf.Visibility;
                }

                // The label and its editor get the same visibility and role, so the pair is shown
                // or hidden together.
                ZSPRAWDZ_Widocznosc(lbScaleThresholdAngle, Widocznosci, PUEHY2_User.Supervisor);
                ZSPRAWDZ_Widocznosc(neScaleThresholdAngle, Widocznosci, PUEHY2_User.Supervisor);
            }
            #endregion
            #region PID
            {
                Etxt tabela = Etxt.CalculatorMeasureMeasureDelay;
                Etxt baza = Etxt.LMDB;
                EVE Widocznosci = EVE.BrakKonfiguracji;
                if (Device.PUEHY_DatabaseConfig.DB.Exists(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza))
                {
                    PUEHY_DatabaseConfig.DBVisConfig DBconf = Device.PUEHY_DatabaseConfig.DB.First(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza);
                    Widocznosci = DBconf.Visibility;
                }

                // This setting uses PUEHY2_User.Technik, while the threshold and PPM controls use
                // Supervisor.
                ZSPRAWDZ_Widocznosc(cmbDelay, Widocznosci, PUEHY2_User.Technik);

                // The locals are reused for the next setting. Widocznosci is reset first, so a
                // missing entry for the stable range does not inherit the delay's visibility.
                tabela = Etxt.DisplayLMDB_UnitStableRange;
                baza = Etxt.LMDB;
                Widocznosci = EVE.BrakKonfiguracji;
                if (Device.PUEHY_DatabaseConfig.DB.Exists(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza))
                {
                    PUEHY_DatabaseConfig.DBVisConfig DBconf = Device.PUEHY_DatabaseConfig.DB.First(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza);
                    Widocznosci = DBconf.Visibility;
                }

                // As with cmbDelay, this uses the Technik role.
                ZSPRAWDZ_Widocznosc(cmbStableRange, Widocznosci, PUEHY2_User.Technik);
            }
            #endregion
            #region PPM
            {
                Etxt tabela = Etxt.DisplayUnits_PieceWeightDisplayValue;
                Etxt baza = Etxt.LMDB;
                EVE Widocznosci = EVE.BrakKonfiguracji;
                if (Device.PUEHY_DatabaseConfig.DB.Exists(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza))
                {
                    PUEHY_DatabaseConfig.DBVisConfig DBconf = Device.PUEHY_DatabaseConfig.DB.First(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza);
                    Widocznosci = DBconf.Visibility;
                }

                // This block handles a single combo box for the piece-weight display setting.
                ZSPRAWDZ_Widocznosc(cmbPCSResolution, Widocznosci, PUEHY2_User.Supervisor);
            }
            #endregion

            #region AD
            {
                // The three AD settings follow the same pattern one after another. Each one resets
                // Widocznosci before its own lookup.
                Etxt tabela = Etxt.ADC_AZERO;
                Etxt baza = Etxt.LMDB;
                EVE Widocznosci = EVE.BrakKonfiguracji;
                if (Device.PUEHY_DatabaseConfig.DB.Exists(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza))
                {
                    PUEHY_DatabaseConfig.DBVisConfig DBconf = Device.PUEHY_DatabaseConfig.DB.First(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza);
                    Widocznosci = DBconf.Visibility;
                }

                ZSPRAWDZ_Widocznosc(cmbAZero, Widocznosci, PUEHY2_User.Supervisor);

                // Reset again, so cmbADFilter does not inherit cmbAZero's visibility when
                // ADC_AUPSAMPLE has no entry.
                tabela = Etxt.ADC_AUPSAMPLE;
                baza = Etxt.LMDB;
                Widocznosci = EVE.BrakKonfiguracji;
                if (Device.PUEHY_DatabaseConfig.DB.Exists(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza))
                {
                    PUEHY_DatabaseConfig.DBVisConfig DBconf = Device.PUEHY_DatabaseConfig.DB.First(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza);
                    Widocznosci = DBconf.Visibility;
                }

                ZSPRAWDZ_Widocznosc(cmbADFilter, Widocznosci, PUEHY2_User.Supervisor);

                // This entry drives both the label and the editor below.
                tabela = Etxt.ZeroType_ADCSPREAD;
                baza = Etxt.LMDB;
                Widocznosci = EVE.BrakKonfiguracji;
                if (Device.PUEHY_DatabaseConfig.DB.Exists(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza))
                {
                    PUEHY_DatabaseConfig.DBVisConfig DBconf = Device.PUEHY_DatabaseConfig.DB.First(x => x.DatabaseFieldName == tabela && x.DatabaseName == baza);
                    Widocznosci = DBconf.Visibility;
                }

                ZSPRAWDZ_Widocznosc(lbADDefrostingMethod, Widocznosci, PUEHY2_User.Supervisor);
                ZSPRAWDZ_Widocznosc(neADDefrostingMethod, Widocznosci, PUEHY2_User.Supervisor);
            }
            #endregion
            #endregion
            #region Inne

            #region BOTTOMPLATE

            {
                // The Etxt members are written directly into the predicates here instead of
                // locals. The lookup behaves the same way.
                EVE Widocznosci = EVE.BrakKonfiguracji;
                if (Device.PUEHY_DatabaseConfig.DB.Exists(x => x.DatabaseFieldName == Etxt.ZERO_BOTTOMPLATE && x.DatabaseName == Etxt.LMDB))
                {
                    PUEHY_DatabaseConfig.DBVisConfig DBconf = Device.PUEHY_DatabaseConfig.DB.First(x => x.DatabaseFieldName == Etxt.ZERO_BOTTOMPLATE && x.DatabaseName == Etxt.LMDB);
                    Widocznosci = DBconf.Visibility;
                }

                // The bottom-plate, anti-picking and center-zero controls all use the Producent
                // role.
                ZSPRAWDZ_Widocznosc(lbZero_BottomPlate, Widocznosci, PUEHY2_User.Producent);
                ZSPRAWDZ_Widocznosc(neZero_BottomPlate, Widocznosci, PUEHY2_User.Producent);

                #region Drabok

                // Widocznosci is not reset before this lookup. When no BottomPlate_Settings entry
                // exists, the button gets whatever ZERO_BOTTOMPLATE produced, including a
                // configured value, not EVE.BrakKonfiguracji.
                if (Device.PUEHY_DatabaseConfig.DB.Exists(x => x.DatabaseFieldName == Etxt.BottomPlate_Settings && x.DatabaseName == Etxt.LMDB))
                {
                    PUEHY_DatabaseConfig.DBVisConfig DBconf = Device.PUEHY_DatabaseConfig.DB.First(x => x.DatabaseFieldName == Etxt.BottomPlate_Settings && x.DatabaseName == Etxt.LMDB);
                    Widocznosci = DBconf.Visibility;
                }

                // Only the default-configuration button depends on this entry.
                ZSPRAWDZ_Widocznosc(btnDefaultBottomPlateConfig, Widocznosci, PUEHY2_User.Producent);
                #endregion
            }

            #endregion

            #region ANTYPICKINGOFF

            {
                // This block has its own Widocznosci, so it starts again from
                // EVE.BrakKonfiguracji.
                EVE Widocznosci = EVE.BrakKonfiguracji;
                if (Device.PUEHY_DatabaseConfig.DB.Exists(x => x.DatabaseFieldName == Etxt.CalculatorMeasureAntiPickingOff && x.DatabaseName == Etxt.LMDB))
                {
                    PUEHY_DatabaseConfig.DBVisConfig DBconf = Device.PUEHY_DatabaseConfig.DB.First(x => x.DatabaseFieldName == Etxt.CalculatorMeasureAntiPickingOff && x.DatabaseName == Etxt.LMDB);
                    Widocznosci = DBconf.Visibility;
                }

                ZSPRAWDZ_Widocznosc(lbAntypickingOff, Widocznosci, PUEHY2_User.Producent);
                ZSPRAWDZ_Widocznosc(neAntypickingOff, Widocznosci, PUEHY2_User.Producent);
            }


            #endregion

            #region CenterZero

            {
                // This block works the same as the anti-picking block, for the center-zero pair.
                EVE Widocznosci = EVE.BrakKonfiguracji;
                if (Device.PUEHY_DatabaseConfig.DB.Exists(x => x.DatabaseFieldName == Etxt.ZERO_CENTERZERO && x.DatabaseName == Etxt.LMDB))
                {
                    PUEHY_DatabaseConfig.DBVisConfig DBconf = Device.PUEHY_DatabaseConfig.DB.First(x => x.DatabaseFieldName == Etxt.ZERO_CENTERZERO && x.DatabaseName == Etxt.LMDB);
                    Widocznosci = DBconf.Visibility;
                }

                ZSPRAWDZ_Widocznosc(lbZero_CenterZero, Widocznosci, PUEHY2_User.Producent);
                ZSPRAWDZ_Widocznosc(neZero_CenterZero, Widocznosci, PUEHY2_User.Producent);
            }


            #endregion
            #endregion
            #endregion
        }

        /// <summary>Zamyka okno potwierdzenia i przywraca domyślną konfigurację globalną</summary>
        private void UstawDomyslneGlobal(KBMessageBox monit)
        {
            // The confirmation box is closed before the reset runs. It is closed even when the
            // reset later throws.
            monit.Close();
            try
            {
                // This restores the global configuration. UstawDomyslneBottomPlate calls
                // Device.UstawDomyslne instead.
                Device.UstawDomyslnaKonfiguracje();
                // The panel is reloaded only after a successful reset, so the controls show the
                // restored values. If the reset throws, Reload is skipped and the error box is
                // shown.
                Reload();
                KBMessageBox OKmonit = new KBMessageBox("Ustawiono parametry domyślne!", "Info", KBMessageBox.EIcon.Information, new string[] { "OK" });
                // The OK button's handler closes its own box, which ends ShowDialog.
                OKmonit["OK"].Click += (sxp, exp) => OKmonit.Close();
                // AutoTranslate is given a key specific to global defaults and this panel as the
                // owner.
                OKmonit.AutoTranslate("OKDomyślneGlobal", this);
                OKmonit.ShowDialog();
            }
            catch (Exception ex)
            {
                // The text starts empty because LabelText is filled from the exception below.
                KBMessageBox emonit = new KBMessageBox("", "Błąd", KBMessageBox.EIcon.Error, new string[] { "OK" });
                emonit["OK"].Click += (sxp, exp) => emonit.Close();
                emonit.AutoTranslate("BłądDomyślnychGlobal", this);
                // This is assigned after AutoTranslate, so the exception message is the last text
                // written to the label.
                emonit.LabelText = ex.Message;
                emonit.ShowDialog();
            }
        }

        /// <summary>Zamyka okno potwierdzenia i przywraca domyślne ustawienia płyty dolnej</summary>
        private void UstawDomyslneBottomPlate(KBMessageBox monit)
        {
            // The confirmation box is closed before the bottom-plate reset. This matches
            // UstawDomyslneGlobal.
            monit.Close();
            try
            {
                // This is a different device call from the global reset. Any exception it throws
                // goes to the catch block below.
                Device.UstawDomyslne();
                // The panel is reloaded only when the reset completed without an exception.
                Reload();
                KBMessageBox OKmonit = new KBMessageBox("Ustawiono parametry domyślne!", "Info", KBMessageBox.EIcon.Information, new string[] { "OK" });
                OKmonit["OK"].Click += (sxp, exp) => OKmonit.Close();
                // The bottom-plate key keeps this success message apart from the global one.
                OKmonit.AutoTranslate("OKDomyślneBottomPlate", this);
                OKmonit.ShowDialog();
            }
            catch (Exception ex)
            {
                KBMessageBox emonit = new KBMessageBox("", "Błąd", KBMessageBox.EIcon.Error, new string[] { "OK" });
                emonit["OK"].Click += (sxp, exp) => emonit.Close();
                // The error box uses a bottom-plate key, and its label is again overwritten with
                // the exception message.
                emonit.AutoTranslate("BłądDomyślnychBottomPlate", this);
                emonit.LabelText = ex.Message;
                emonit.ShowDialog();
            }
        }
    }
}
