/*
 * Shows a module's factory parameters in editors on three tabs (temperature compensation,
 * parabolic correction and calibration) and writes edits back into the configuration. The Init
 * methods copy fields of _config.Module into the controls. The Set...Events methods attach or
 * detach handlers that write each control's value back, by ref, into the same fields. The
 * ...Select methods detach those handlers, reload the controls, then reattach them, so no
 * write-back handler is attached while controls are filled from the configuration.
 * InitTextBoxes... sets input types and formatting, and UpdateLanguage... sets tab and label texts
 * from Txt.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Windows.Forms;
using Display.GARLEVIA.View.BaseControl;
using DevExpress.XtraEditors.Controls;
using MiroVex;
using MiroVex.Helpers.KBExtensions;
using Pue7;

namespace Display.GARLEVIA.View.ParamsControls
{
    public partial class FactoryUserControl : BaseControl.BaseControl
    {
        #region KOMPENSACJA TEMPERATUROWA

        /// <summary>
        /// Loads the temperature compensation controls from _config.Module. No handler is attached
        /// here, so edits on this tab are not written back by code in this file.
        /// </summary>
        private void InitKompenacjaTemperaturowa()
        {
            kbTextControlKTWspTempZ.SetValue(_config.Module.WspolczynnikTemperaturyZ);
            kbTextControlKTWspTempC.SetValue(_config.Module.WspolczynnikTemperaturyC);
            // The C2 coefficient exists only on ME01 modules, so the cast is guarded by the type
            // test; for other module types the C2 control keeps whatever it showed before. The
            // value is shown in invariant scientific notation with three decimals, so 0.000125
            // becomes "1.250E-004".
            if(_config.Module is ME01)
                kbTextControlKTWspC2.SetValue((_config.Module as ME01).WspolczynnikTemperaturyC2.ToString("E3",CultureInfo.InvariantCulture));
            kbTextControlKTPunktTemp1.SetValue(_config.Module.PunktTemperatury1);
            kbTextControlKTPunktTemp2.SetValue(_config.Module.PunktTemperatury2);

            kbTextControlKTWspT1.SetValue(_config.Module.WspolczynnikT1);
            kbTextControlKTOffsetT1.SetValue(_config.Module.OffsetT1);

            kbTextControlKTWspT3.SetValue(_config.Module.WspolczynnikT3);
            kbTextControlKTOffsetT3.SetValue(_config.Module.OffsetT3);

            // The header row of the drop-down is turned off right after its value is selected.
            kbComboControlKTDrugiCzujnikTemp.SelectValue(_config.Module.DrugiCzujnikTemperatury, ENoYesE.I);

            kbComboControlKTDrugiCzujnikTemp.LookUpBox.Properties.ShowHeader = false;

            // Both conditions must hold: the program type is Wagosuszarka and the EModSuszenie bit
            // is set in AvailableModes (a non-zero bitwise AND). In that case the T2 correction is
            // edited as parabola coefficients A, B, C plus an offset; otherwise as a single T2
            // coefficient plus an offset.
            if (_config.Global.ProgramType == EProgramType.Wagosuszarka && (_config.Global.AvailableModes & EFlagMode.EModSuszenie) != 0)
            {
                kbTextControlKTWspAParaboli.SetValue(_config.Module.WspolczynnikAParaboliT2);
                kbTextControlKTWspBParaboli.SetValue(_config.Module.WspolczynnikBParaboliT2);
                kbTextControlKTWspCParaboli.SetValue(_config.Module.WspolczynnikCParaboliT2);
                kbTextControlKTOffsetDzialek.SetValue(_config.Module.OffsetDzialekT2);

                // Only the set of T2 controls that was just filled is made visible; the other set
                // is hidden and is not reloaded in this branch.
                kbTextControlKTWspT2.Visible = kbTextControlKTOffsetT2.Visible = false;
                kbTextControlKTWspAParaboli.Visible = kbTextControlKTWspBParaboli.Visible = kbTextControlKTWspCParaboli.Visible = kbTextControlKTOffsetDzialek.Visible = true;
            }
            else
            {
                kbTextControlKTWspT2.SetValue(_config.Module.WspolczynnikT2);
                kbTextControlKTOffsetT2.SetValue(_config.Module.OffsetT2);

                // Mirror of the branch above: the parabola controls are hidden and only the linear
                // T2 coefficient and offset are shown.
                kbTextControlKTWspAParaboli.Visible = kbTextControlKTWspBParaboli.Visible = kbTextControlKTWspCParaboli.Visible = kbTextControlKTOffsetDzialek.Visible = false;
                kbTextControlKTWspT2.Visible = kbTextControlKTOffsetT2.Visible = true;
            }
        }

        #endregion

        #region KOREKCJA PARABOLI

        /// <summary>
        /// Sets the input types of the parabolic correction editors: A, B and the multiplier take
        /// floats, while the multiplier threshold takes integers. Only A and B also get a display
        /// formatter, because they hold very small or very large coefficients shown in scientific
        /// notation.
        /// </summary>
        private void InitTextBoxesInKorekcjaParaboli()
        {
            kbTextControlKPWspA.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKPWspB.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKBProgMnoznikaParaboli.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlKPMnoznikParaboli.SetValueType(KBTextControlExt.ValueTypes.Float);

            // Runs whenever the editor formats its value. The text is parsed with invariant
            // culture and NumberStyles.Float, which allows a sign, a decimal point and an exponent
            // but no thousands separator. So "0.0015" is shown as "1.500E-003", while "0,5" fails
            // to parse and falls into the Handled branch.
            kbTextControlKPWspA.TextEditBox.FormatEditValue += (s, e) =>
            {
                var s1 = (string) e.Value;// jeżeli wpisany tekst nie jest liczbą wartości zostanie przywrócona poprzednia
                double d;
                if (double.TryParse(s1, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    e.Value = d.ToString("E3",CultureInfo.InvariantCulture);
                }
                else e.Handled = true;
            };
            // Same formatter as for coefficient A, applied to coefficient B.
            kbTextControlKPWspB.TextEditBox.FormatEditValue += (s, e) =>
            {
                var s1 = (string)e.Value;// jeżeli wpisany tekst nie jest liczbą wartości zostanie przywrócona poprzednia
                double d;
                if (double.TryParse(s1, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    e.Value = d.ToString("E3", CultureInfo.InvariantCulture);
                }
                else e.Handled = true;
            };
            //normalnie nie ma się co wyświetlać przy jednej pozycji w liście
            foreach (KBComboControl comboBox in kbPanel4.Controls.OfType<KBComboControl>()) comboBox.HideHeader();
        }

        /// <summary>
        /// The order of the three calls matters: handlers are removed first so loading values does
        /// not run them, then the controls are filled, and only then are the handlers added back to
        /// catch user edits.
        /// </summary>
        private void KorekcjaParaboliSelect()
        {
            SetKorekcjaParaboliEvents(false);

            InitKorekcjaParaboli();

            SetKorekcjaParaboliEvents(true);
        }

        /// <summary>
        /// Sets the tab caption and the label of each parabolic correction control from the text
        /// table, in the current language.
        /// </summary>
        private void UpdateLanguageKorekcjaParaboli()
        {
            xtraTabPageKorekcjaParaboli.Text = Txt.Get(Etxt.menuKorekcjaParaboliczna);

            PrepareLabelText(kbComboControlKPHistereza, Etxt.uniwHistereza);
            PrepareLabelText(kbTextControlKPWspA, Etxt.paramWspolczynnikA);
            PrepareLabelText(kbTextControlKPWspB, Etxt.paramWspolczynnikB);
            PrepareLabelText(kbTextControlKBProgMnoznikaParaboli, Etxt.paramProgMnoznikaParaboli);
            PrepareLabelText(kbTextControlKPMnoznikParaboli, Etxt.paramMnoznikParaboli);
        }

        /// <summary>
        /// A and B are passed as invariant E3 strings to match the formatter set in
        /// InitTextBoxesInKorekcjaParaboli. The threshold and the multiplier are passed as raw
        /// values.
        /// </summary>
        private void InitKorekcjaParaboli()
        {
            kbComboControlKPHistereza.SelectValue(_config.Module.Histereza, ENoYesE.I);
            kbTextControlKPWspA.SetValue(_config.Module.WspolczynnikA.ToString("E3",CultureInfo.InvariantCulture));
            kbTextControlKPWspB.SetValue(_config.Module.WspolczynnikB.ToString("E3", CultureInfo.InvariantCulture));
            kbTextControlKBProgMnoznikaParaboli.SetValue(_config.Module.ProgMnoznikaParaboli);
            kbTextControlKPMnoznikParaboli.SetValue(_config.Module.MnoznikParaboli);
        }

        /// <summary>
        /// With true each control gets its write-back handler added; with false it is removed. Each
        /// handler takes the sender's current value and stores it through a ref argument straight
        /// into the matching _config.Module field.
        /// </summary>
        private void SetKorekcjaParaboliEvents(bool state)
        {
            var eventState = state ? EventMethodState.Add : EventMethodState.Remove;

            // The hysteresis drop-down is read through the lookup variant, which is given the
            // ENoYesE.I list just as SelectValue in InitKorekcjaParaboli is.
            kbComboControlKPHistereza.AddOrRemoveEventMethod(delegate (object s, EventArgs e)
                { this.SetValueFromLookUpEditSender(s, ref _config.Module.Histereza, ENoYesE.I); }, eventState);
            kbTextControlKPWspA.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.WspolczynnikA); }, eventState);
            kbTextControlKPWspB.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.WspolczynnikB); }, eventState);
            kbTextControlKBProgMnoznikaParaboli.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.ProgMnoznikaParaboli); }, eventState);
            kbTextControlKPMnoznikParaboli.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.MnoznikParaboli); }, eventState);
        }

        #endregion


        #region KALIBRACJA

        /// <summary>
        /// Loads every calibration control from _config.Module: the user and factory start mass and
        /// calibration coefficient, the calibration temperatures, pressure and humidity, the
        /// automatic calibration settings and the three forced calibration times. Text fields use
        /// SetValue, while choice fields use SelectValue with the list that matches their field.
        /// </summary>
        private void InitKalibracja()
        {
            kbTextControlKalibMasaStartowa.SetValue(_config.Module.MasaStartowa);

            kbTextControlKalibWspKalibracyjny.SetValue(_config.Module.WspKal);

            kbTextControlKalibTempKalib1.SetValue(_config.Module.TemperaturaKalibracji_1);
            kbTextControlKalibTempKalib2.SetValue(_config.Module.TemperaturaKalibracji_2);
            kbTextControlKalibCisnienieKalib.SetValue(_config.Module.CisnienieKalibracji);
            kbTextControlKalibWilgotnoscKalib.SetValue(_config.Module.WilgotnoscKalibracji);
            kbTextControlKalibMasaStartowaFab.SetValue(_config.Module.MasaStartowaFabr);
            kbTextControlKalibWspKalibFabryczny.SetValue(_config.Module.WspKalFabr);

            // Each drop-down is selected with its own list, and the same list is passed again in
            // SetKalibracjaEvents when the choice is written back.
            kbComboControlKalibRozbiegKalibWew.SelectValue(_config.Module.RozbiegKalibracjiWewnetrznej, ERozbiegKalibracjiWewnE.I);
            kbComboControlKabilAutomatycna.SelectValue(_config.Module.KalibracjaAutomatyczna, ETypKalAutE.I);
            kbComboControlKalibTempKalibAuto.SelectValue(_config.Module.TemperaturaKalibracjiAutomatycznej, EKalAutOdchTempE.I);
            kbComboControlKalibCzasKalibAuto.SelectValue(_config.Module.CzasKalibracjiAutomatycznej, EKalAutOdchCzasE.I);
            kbTextControlKalibCzasWymuszonejKalib1.SetValue(_config.Module.CzasWymuszonejKalibracji_1);
            kbTextControlKalibCzasWymuszonejKalib2.SetValue(_config.Module.CzasWymuszonejKalibracji_2);
            kbTextControlKalibCzasWymuszonejKalib3.SetValue(_config.Module.CzasWymuszonejKalibracji_3);
            kbComboControlKalibLiczbaKalib.SelectValue(_config.Module.LiczbaKalibracji, ELiczbaKalibracjiE.I);


        }

        /// <summary>
        /// Pairs every control filled in InitKalibracja with a handler that writes it back to the
        /// same field. Text fields go through SetValueFromTextEditSender, and drop-downs go through
        /// SetValueFromLookUpEditSender with the same list used when loading them.
        /// </summary>
        private void SetKalibracjaEvents(bool state)
        {
            var eventState = state ? EventMethodState.Add : EventMethodState.Remove;

            kbTextControlKalibMasaStartowa.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.MasaStartowa); }, eventState);
            kbTextControlKalibWspKalibracyjny.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.WspKal); }, eventState);
            kbTextControlKalibTempKalib1.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.TemperaturaKalibracji_1); }, eventState);
            kbTextControlKalibTempKalib2.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.TemperaturaKalibracji_2); }, eventState);
            kbTextControlKalibCisnienieKalib.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.CisnienieKalibracji); }, eventState);
            kbTextControlKalibWilgotnoscKalib.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.WilgotnoscKalibracji); }, eventState);
            kbTextControlKalibMasaStartowaFab.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.MasaStartowaFabr); }, eventState);
            kbTextControlKalibWspKalibFabryczny.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.WspKalFabr); }, eventState);
            kbComboControlKalibRozbiegKalibWew.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { this.SetValueFromLookUpEditSender(s, ref _config.Module.RozbiegKalibracjiWewnetrznej, ERozbiegKalibracjiWewnE.I); }, eventState);
            kbComboControlKabilAutomatycna.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { this.SetValueFromLookUpEditSender(s, ref _config.Module.KalibracjaAutomatyczna, ETypKalAutE.I); }, eventState);
            kbComboControlKalibTempKalibAuto.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { this.SetValueFromLookUpEditSender(s, ref _config.Module.TemperaturaKalibracjiAutomatycznej, EKalAutOdchTempE.I); }, eventState);
            kbComboControlKalibCzasKalibAuto.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { this.SetValueFromLookUpEditSender(s, ref _config.Module.CzasKalibracjiAutomatycznej, EKalAutOdchCzasE.I); }, eventState);
            kbTextControlKalibCzasWymuszonejKalib1.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.CzasWymuszonejKalibracji_1); }, eventState);
            kbTextControlKalibCzasWymuszonejKalib2.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.CzasWymuszonejKalibracji_2); }, eventState);
            kbTextControlKalibCzasWymuszonejKalib3.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { SetValueFromTextEditSender(s, ref _config.Module.CzasWymuszonejKalibracji_3); }, eventState);
            kbComboControlKalibLiczbaKalib.AddOrRemoveEventMethod(delegate (object s, EventArgs e) { this.SetValueFromLookUpEditSender(s, ref _config.Module.LiczbaKalibracji, ELiczbaKalibracjiE.I); }, eventState);
        }

        /// <summary>
        /// Sets the calibration tab caption and the label of each calibration control. The group
        /// box and the automatic calibration drop-down share the same text.
        /// </summary>
        private void UpdateLanguageKalibracja()
        {
            groupControl1.Text = Txt.Get(Etxt.uniwKalibracjaAutomatyczna);
            xtraTabPageKalibracja.Text = Txt.Get(Etxt.menuKalibracja);

            PrepareLabelText(kbTextControlKalibMasaStartowa, Etxt.paramMasaStartowa);
            PrepareLabelText(kbTextControlKalibWspKalibracyjny, Etxt.paramWspKal);
            PrepareLabelText(kbTextControlKalibTempKalib1, Etxt.paramTemperaturaKalibracji_1);
            PrepareLabelText(kbTextControlKalibTempKalib2, Etxt.paramTemperaturaKalibracji_2);
            PrepareLabelText(kbTextControlKalibCisnienieKalib, Etxt.paramCisnienieKalibracji);
            PrepareLabelText(kbTextControlKalibWilgotnoscKalib, Etxt.paramWilgotnoscKalibracji);
            PrepareLabelText(kbTextControlKalibMasaStartowaFab, Etxt.paramMasaStartowaFabr);
            PrepareLabelText(kbTextControlKalibWspKalibFabryczny, Etxt.paramWspKalFabr);
            PrepareLabelText(kbComboControlKalibRozbiegKalibWew, Etxt.paramRozbiegKalibracjiWewnetrznej);
            PrepareLabelText(kbComboControlKalibLiczbaKalib, Etxt.paramLiczbaKalibracji);
            PrepareLabelText(kbComboControlKabilAutomatycna, Etxt.uniwKalibracjaAutomatyczna);
            PrepareLabelText(kbComboControlKalibTempKalibAuto, Etxt.paramTemperaturaKalibracjiAutomatycznej);
            PrepareLabelText(kbComboControlKalibCzasKalibAuto, Etxt.paramCzasKalibracjiAutomatycznej);

            // The three forced calibration times use one shared text followed by " 1", " 2" or "
            // 3". They go through the string overload of PrepareLabelText, whose result is
            // assigned to LabelText directly.
            kbTextControlKalibCzasWymuszonejKalib1.LabelText = PrepareLabelText(Txt.Get(Etxt.paramCzasWymuszonejKalibracji)+ " 1");
            kbTextControlKalibCzasWymuszonejKalib2.LabelText = PrepareLabelText(Txt.Get(Etxt.paramCzasWymuszonejKalibracji) + " 2");
            kbTextControlKalibCzasWymuszonejKalib3.LabelText = PrepareLabelText(Txt.Get(Etxt.paramCzasWymuszonejKalibracji) + " 3");
        }

        /// <summary>
        /// Masses, temperatures and forced calibration times are typed as integers. The calibration
        /// coefficients, pressure and humidity are typed as floats.
        /// </summary>
        private void InitTextBoxesInKalibracja()
        {
            kbTextControlKalibMasaStartowa.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlKalibWspKalibracyjny.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKalibTempKalib1.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlKalibTempKalib2.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlKalibCisnienieKalib.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKalibWilgotnoscKalib.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKalibMasaStartowaFab.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlKalibWspKalibFabryczny.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKalibCzasWymuszonejKalib1.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlKalibCzasWymuszonejKalib2.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlKalibCzasWymuszonejKalib3.SetValueType(KBTextControlExt.ValueTypes.Integer);

            // Hides the header row of every drop-down placed directly in the two calibration
            // panels. Controls nested deeper inside these panels are not reached, because only
            // each panel's own Controls collection is scanned.
            foreach (KBComboControl comboBox in kbPanel2.Controls.OfType<KBComboControl>()) comboBox.HideHeader();
            foreach (KBComboControl comboBox in kbPanel3.Controls.OfType<KBComboControl>()) comboBox.HideHeader();
        }

        /// <summary>
        /// Same detach, reload and reattach order as KorekcjaParaboliSelect, applied to the
        /// calibration tab.
        /// </summary>
        private void KalibracjaSelect()
        {
            SetKalibracjaEvents(false);

            InitKalibracja();

            SetKalibracjaEvents(true);
        }


        #endregion
    }
}
