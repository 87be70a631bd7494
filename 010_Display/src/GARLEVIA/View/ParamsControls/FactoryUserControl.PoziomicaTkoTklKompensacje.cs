/*
 * Connects the factory parameter tabs for level (Poziomica), TKO, TKL, pressure compensation and
 * temperature compensation to the fields of _config.Module. Each section has a one-time setup that
 * sets value types or hides headers, and a language update that sets the tab and label text
 * through Txt. It also has an Init step that copies module values into the controls and a
 * Set…Events(bool) step that attaches or detaches handlers, which write edited values back into
 * the module through ref parameters. Each …Select method runs Init between detaching and
 * re-attaching the handlers, so the handlers are not attached while the controls are being filled.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

using Pue7;
using Rendatro.Pue7;

using MiroVex.Helpers.KBExtensions;

using Display.GARLEVIA.View.BaseControl;

using MiroVex;

namespace Display.GARLEVIA.View.ParamsControls
{
    public partial class FactoryUserControl : BaseControl.BaseControl
    {

        #region Poziomica

        /// <summary>
        /// Copies the four level settings from the module into their controls. The two combos are
        /// selected by value through the ENoYesE-style enum helpers ELevelWorkTypeE.I and
        /// ELevelAngleE.I.
        /// </summary>
        private void InitPoziomica()
        {
            kbComboControlPoziomKontorlaPoziomu.SelectValue(_config.Module.PoziomicaKontrolaPoziomu, ELevelWorkTypeE.I);
            kbComboControlPoziomObrot.SelectValue(_config.Module.PoziomicaObrot, ELevelAngleE.I);
            kbTextControlPoziomProg.SetValue(_config.Module.PoziomicaProg);
            kbTextControlPoziomCzasUspienia.SetValue(_config.Module.PoziomicaCzasUspienia);
        }


        /// <summary>
        /// One-time setup for the level tab. It configures presentation only and reads no module
        /// data.
        /// </summary>
        private void InitTextBoxwsInPoziomica()
        {
            // Controls.OfType looks only at the direct children of kbPanel9, so a combo nested
            // inside another container on that panel keeps its header.
            foreach (var kbComboControl in kbPanel9.Controls.OfType<KBComboControl>()) kbComboControl.HideHeader();

            // Threshold and sleep time accept only integer input. The TKO and compensation fields
            // below use Float instead.
            kbTextControlPoziomProg.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlPoziomCzasUspienia.SetValueType(KBTextControlExt.ValueTypes.Integer);
        }

        /// <summary>
        /// Unlike the other sections, the handler toggling is not done through a method defined in
        /// this file, but the order is the same: detach, load, re-attach.
        /// </summary>
        private void PoziomicaSelect()
        {
            SetPoziomicaEvents(false);
            InitPoziomica();
            SetPoziomicaEvents(true);
        }

        #endregion Poziomica

        #region TKO

        /// <summary>
        /// Refreshes the TKO tab from the module. Handlers are detached first, and only once all
        /// three fields hold module values are they attached again.
        /// </summary>
        private void TKOSelect()
        {
            SetTKOEvents(false);
            InitTKO();
            SetTKOEvents(true);
        }

        private void InitTKO()
        {
            // Requires the module to be an ME01. For any other type the as cast yields null and
            // the following SetValue calls dereference it.
            var module = _config.Module as ME01;

            kbTextControlTKOPopOdwaWewT15.SetValue(module.T15);
            kbTextControlTKOPopOdwazWewT35.SetValue(module.T35);
            kbTextControlTKOPopWazOdwazWew.SetValue(module.TemperaturaWazeniaOdwaznikaWenetrznego);
        }

        /// <summary>
        /// Sets all three TKO fields to Float, matching the floating-point module fields they are
        /// bound to in SetTKOEvents.
        /// </summary>
        private void InitTextBoxesInTKO()
        {
            kbTextControlTKOPopOdwaWewT15.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlTKOPopOdwazWewT35.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlTKOPopWazOdwazWew.SetValueType(KBTextControlExt.ValueTypes.Float);
        }

        private void UpdateLanguageTKO()
        {
            xtraTabPageTKO.Text = Txt.Get(Etxt.menuTKO);
            // Both correction labels share one translated text and differ only by the appended "
            // T15" or " T35" suffix. This string overload of PrepareLabelText returns the label
            // instead of assigning it to a control.
            kbTextControlTKOPopOdwaWewT15.LabelText = PrepareLabelText(Txt.Get(Etxt.paramPoprawkaOdwaznikaKalibracyjnego) + " T15");
            kbTextControlTKOPopOdwazWewT35.LabelText = PrepareLabelText(Txt.Get(Etxt.paramPoprawkaOdwaznikaKalibracyjnego) + " T35");
            PrepareLabelText(kbTextControlTKOPopWazOdwazWew, Etxt.paramTemperaturaWazeniaOdwaznikaWenetrznego);
        }

        /// <summary>
        /// Attaches (state true) or detaches (state false) the three TKO write-back handlers.
        /// </summary>
        private void SetTKOEvents(bool state)
        {
            EventMethodState new_state = state == true ? EventMethodState.Add : EventMethodState.remove;
            // The ME01 instance is captured once, when the handlers are built. The handlers then
            // write into that object even if _config.Module is later replaced, unlike the TKL
            // handlers, which read _config.Module each time they fire.
            var me01 = _config.Module as ME01;
            kbTextControlTKOPopOdwaWewT15.AddOrRemoveEventMethod((s, e) =>
            {
                // Parses the sender's text into T15 through a ref to the captured object's field,
                // so the module is updated in place.
                SetValueFromTextEditSender(s, ref me01.T15);
            }, new_state);
            kbTextControlTKOPopOdwazWewT35.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref me01.T35);
            }, new_state);
            kbTextControlTKOPopWazOdwazWew.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref me01.TemperaturaWazeniaOdwaznikaWenetrznego);
            }, new_state);
        }

        #endregion TKO

        #region TKL

        /// <summary>
        /// The combo and the tab share the menuTKL text as their label.
        /// </summary>
        private void UpdateLanguageTKL()
        {
            xtraTabPageTKL.Text = Txt.Get(Etxt.menuTKL);
            PrepareLabelText(kbComboControlTKL, Etxt.menuTKL);
            PrepareLabelText(kbTextControlTKLPoprawkaGorna, Etxt.paramPoprawkaGorna);
            PrepareLabelText(kbTextControlTKLPoprawkaDolna, Etxt.paramPoprawkaDolna);
            PrepareLabelText(kbTextControlTKLProgT0, Etxt.paramProgTZero);
            PrepareLabelText(kbTextControlTKLProgTGorny, Etxt.paramProgTGorny);
            PrepareLabelText(kbTextControlTKLProgTDolny, Etxt.paramProgTDolny);
        }

        /// <summary>
        /// Same detach, load, re-attach order as the other sections, so loading TKL values does not
        /// run the write-back handlers.
        /// </summary>
        private void TKLSelect()
        {
            SetTKLEvents(false);
            InitTKL();
            SetTKLEvents(true);
        }

        /// <summary>
        /// The two fixed corrections (Poprawka) take integers, while the three temperature
        /// thresholds take floats.
        /// </summary>
        private void InitTextBoxesInTKL()
        {
            kbComboControlTKL.HideHeader();
            kbTextControlTKLPoprawkaGorna.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlTKLPoprawkaDolna.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlTKLProgT0.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlTKLProgTGorny.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlTKLProgTDolny.SetValueType(KBTextControlExt.ValueTypes.Float);
        }

        /// <summary>
        /// Loads the TKL flag, the two fixed corrections and the three thresholds. The thresholds
        /// are read from the module's base type, so they load for any module type.
        /// </summary>
        private void InitTKL()
        {
            // Selects the combo item matching the module's TKL value through the ENoYesE.I
            // mapping.
            kbComboControlTKL.SelectValue(_config.Module.TKL, ENoYesE.I);

            // poprawki stale
            if (_config.Module is ME01)
                kbTextControlTKLPoprawkaGorna.SetValue((_config.Module as ME01).TKLPoprawkaGorna);
            else if (_config.Module is MI01)
                kbTextControlTKLPoprawkaGorna.SetValue((_config.Module as MI01).TKLPoprawkaGorna);
            // The corrections exist on both ME01 and MI01, so each is read from whichever of the
            // two the module is. For any other module type both correction controls keep whatever
            // value they showed before.
            if (_config.Module is ME01)
                kbTextControlTKLPoprawkaDolna.SetValue((_config.Module as ME01).TKLPoprawkaDolna);
            else if (_config.Module is MI01)
                kbTextControlTKLPoprawkaDolna.SetValue((_config.Module as MI01).TKLPoprawkaDolna);
            // Threshold values are read from the module's base type, so they load whatever the
            // concrete type is.
            kbTextControlTKLProgT0.SetValue(_config.Module.TKLProgTZero);
            kbTextControlTKLProgTGorny.SetValue(_config.Module.TKLProgTGorny);
            kbTextControlTKLProgTDolny.SetValue(_config.Module.TKLProgTDolny);
        }

        /// <summary>
        /// Each handler is built with the new_state computed at the start, so one call attaches or
        /// detaches all six handlers together.
        /// </summary>
        private void SetTKLEvents(bool state)
        {
            // jeśli funckję wywołujemy z parametrem true to chcemy dodać eventy
            EventMethodState new_state = state == true ? EventMethodState.Add : EventMethodState.remove;

            // Writes the chosen combo item back into the module's TKL field through the ENoYesE.I
            // mapping.
            kbComboControlTKL.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromLookUpEditSender(s, ref _config.Module.TKL, ENoYesE.I);
            }, new_state);
            // The module type is checked when the event fires, not when the handler is attached.
            // If the module is neither ME01 nor MI01, the edit is not stored.
            kbTextControlTKLPoprawkaGorna.AddOrRemoveEventMethod((s, e) =>
            {
                if (_config.Module is ME01)
                    SetValueFromTextEditSender(s, ref (_config.Module as ME01).TKLPoprawkaGorna);
                else if (_config.Module is MI01)
                    SetValueFromTextEditSender(s, ref (_config.Module as MI01).TKLPoprawkaGorna);
            }, new_state);
            kbTextControlTKLPoprawkaDolna.AddOrRemoveEventMethod((s, e) =>
            {
                if (_config.Module is ME01)
                    SetValueFromTextEditSender(s, ref (_config.Module as ME01).TKLPoprawkaDolna);
                else if (_config.Module is MI01)
                    SetValueFromTextEditSender(s, ref (_config.Module as MI01).TKLPoprawkaDolna);
            }, new_state);
            // The threshold handlers write to base-module fields, so they store edits for any
            // module type.
            kbTextControlTKLProgT0.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.TKLProgTZero);
            }, new_state);
            kbTextControlTKLProgTGorny.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.TKLProgTGorny);
            }, new_state);
            kbTextControlTKLProgTDolny.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.TKLProgTDolny);
            }, new_state);
        }

        #endregion TKL

        #region Kompensacja ciśnieniowa

        /// <summary>
        /// Same detach, load, re-attach order, applied to the pressure compensation combo and the P
        /// and H offsets.
        /// </summary>
        private void KompensacjaCisnieniowaSelect()
        {
            SetKompensacjaCisnieniowaEvents(false);
            InitKompensacjaCisnieniowa();
            SetKompensacjaCisnieniowaEvents(true);
        }

        /// <summary>
        /// Only the two offsets get a value type here. The compensation combo is left as it is.
        /// </summary>
        private void InitTextBoxesInKompensacjaCisnieniowa()
        {
            kbTextControlKCOffsetP.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKCOffsetH.SetValueType(KBTextControlExt.ValueTypes.Float);
        }

        /// <summary>
        /// The tab title and the combo label use the same menuKompensacjaCisnienia text.
        /// </summary>
        private void UpdateLanguageKompensacjaCisnieniowa()
        {
            xtraTabPageKompensacjaCisnieniowa.Text = Txt.Get(Etxt.menuKompensacjaCisnienia);
            PrepareLabelText(kbComboControlKCKempensacjaCisnienia, Etxt.menuKompensacjaCisnienia);
            // The offset labels share the uniwOffset text, and the " P" and " H" suffixes tell
            // them apart.
            kbTextControlKCOffsetP.LabelText = PrepareLabelText(Txt.Get(Etxt.uniwOffset) + " P");
            kbTextControlKCOffsetH.LabelText = PrepareLabelText(Txt.Get(Etxt.uniwOffset) + " H");
        }

        /// <summary>
        /// Binds the pressure compensation flag and the two offsets back to the module. All three
        /// fields belong to the base module type, so no type checks are needed.
        /// </summary>
        private void SetKompensacjaCisnieniowaEvents(bool state)
        {
            // jeśli funckję wywołujemy z parametrem true to chcemy dodać eventy
            EventMethodState new_state = state == true ? EventMethodState.Add : EventMethodState.remove;

            // The combo stores its selection into KompensacjaCisnienia through the same ENoYesE.I
            // mapping that InitKompensacjaCisnieniowa uses to select it.
            kbComboControlKCKempensacjaCisnienia.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromLookUpEditSender(s, ref _config.Module.KompensacjaCisnienia, ENoYesE.I);
            }, new_state);
            kbTextControlKCOffsetP.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.OffsetP);
            }, new_state);
            kbTextControlKCOffsetH.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.OffsetH);
            }, new_state);
        }

        /// <summary>
        /// Pushes the stored flag and offsets into the controls. It is called by
        /// KompensacjaCisnieniowaSelect only while the handlers are detached.
        /// </summary>
        private void InitKompensacjaCisnieniowa()
        {
            kbComboControlKCKempensacjaCisnienia.SelectValue(_config.Module.KompensacjaCisnienia, ENoYesE.I);
            kbTextControlKCOffsetP.SetValue(_config.Module.OffsetP);
            kbTextControlKCOffsetH.SetValue(_config.Module.OffsetH);
        }

        #endregion Kompensacja ciśnieniowa

        #region Kompensacja temperaturowa

        /// <summary>
        /// Same detach, load, re-attach order for the temperature compensation tab. The loading
        /// method it calls is not defined in this file.
        /// </summary>
        private void KompenacjaTemperaturowaSelect()
        {
            SetKompensacjaTemperaturowaEvents(false);
            InitKompenacjaTemperaturowa();
            SetKompensacjaTemperaturowaEvents(true);
        }

        /// <summary>
        /// Sets the tab title and the labels of the temperature compensation controls. The T1 to T4
        /// coefficient and offset pairs share the uniwWspolczynnik and uniwOffset texts and are
        /// told apart by their suffixes.
        /// </summary>
        private void UpdateLanguageKompensacjaTemperaturowa()
        {
            xtraTabPageKompensacjaTemperaturowa.Text = Txt.Get(Etxt.menuKompensacjaTemperaturowa);
            PrepareLabelText(kbTextControlKTWspTempZ, Etxt.paramWspolczynnikTemperaturyZ);
            PrepareLabelText(kbTextControlKTWspTempC, Etxt.paramWspolczynnikTemperaturyC);
            PrepareLabelText(kbTextControlKTWspC2, Etxt.paramWspolczynnikTemperaturyC2);
            PrepareLabelText(kbTextControlKTPunktTemp1, Etxt.paramPunktTemperatury1);
            PrepareLabelText(kbTextControlKTPunktTemp2, Etxt.paramPunktTemperatury2);
            kbTextControlKTWspT1.LabelText = PrepareLabelText(Txt.Get(Etxt.uniwWspolczynnik) + " T1");
            kbTextControlKTOffsetT1.LabelText = PrepareLabelText(Txt.Get(Etxt.uniwOffset) + " T1");
            kbTextControlKTWspT2.LabelText = PrepareLabelText(Txt.Get(Etxt.uniwWspolczynnik) + " T2");
            kbTextControlKTOffsetT2.LabelText = PrepareLabelText(Txt.Get(Etxt.uniwOffset) + " T2");
            kbTextControlKTWspT3.LabelText = PrepareLabelText(Txt.Get(Etxt.uniwWspolczynnik) + " T3");
            kbTextControlKTOffsetT3.LabelText = PrepareLabelText(Txt.Get(Etxt.uniwOffset) + " T3");
            kbTextControlKTWspT4.LabelText = PrepareLabelText(Txt.Get(Etxt.uniwWspolczynnik) + " T4");
            kbTextControlKTOffsetT4.LabelText = PrepareLabelText(Txt.Get(Etxt.uniwOffset) + " T4");
            PrepareLabelText(kbComboControlKTDrugiCzujnikTemp, Etxt.paramDrugiCzujnikTemperatury);
            // The three parabola coefficient labels carry the " T2" suffix, matching the
            // WspolczynnikA/B/CParaboliT2 fields they edit.
            kbTextControlKTWspAParaboli.LabelText = PrepareLabelText(Txt.Get(Etxt.paramWspolczynnikAParaboli) + " T2");
            kbTextControlKTWspBParaboli.LabelText = PrepareLabelText(Txt.Get(Etxt.paramWspolczynnikBParaboli) + " T2");
            kbTextControlKTWspCParaboli.LabelText = PrepareLabelText(Txt.Get(Etxt.paramWspolczynnikCParaboli) + " T2");
            kbTextControlKTOffsetDzialek.LabelText = PrepareLabelText(Txt.Get(Etxt.paramOffsetDzialek) + "T2");
        }

        /// <summary>
        /// Sets value types for every temperature compensation field and attaches the display
        /// formatter for the C2 coefficient.
        /// </summary>
        private void InitTextBoxesInKompensacjaTemeraturowa()
        {
            kbTextControlKTWspTempZ.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTWspTempC.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTWspC2.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTPunktTemp1.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTPunktTemp2.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTWspT1.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTOffsetT1.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTWspT2.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTOffsetT2.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTWspT3.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTOffsetT3.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTWspT4.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTOffsetT4.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTWspAParaboli.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTWspBParaboli.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlKTWspCParaboli.SetValueType(KBTextControlExt.ValueTypes.Float);
            // The graduation offset is the only integer field on this tab. Every other field here
            // is Float.
            kbTextControlKTOffsetDzialek.SetValueType(KBTextControlExt.ValueTypes.Integer);
            // This formatter is attached with +=, outside the Add/remove scheme, so each call to
            // this method adds one more copy.
            kbTextControlKTWspC2.TextEditBox.FormatEditValue += (s, e) =>
            {
                if (_config.Module is ME01)
                {
                    double value;
                    // The text is parsed with the current culture. If it does not parse, it is
                    // left as it is and the event is marked handled.
                    if (Double.TryParse((string)e.Value, out value))
                    {
                        // For an ME01 module the value is shown in invariant scientific notation
                        // with three decimals, for example 0.000123 is shown as "1.230E-004". For
                        // other module types the default formatting is kept.
                        e.Value = value.ToString("E3", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else e.Handled = true;
                }
            };
        }

        /// <summary>
        /// Binds each temperature compensation control to its module field. Of these handlers, only
        /// the C2 coefficient handler depends on the module type.
        /// </summary>
        private void SetKompensacjaTemperaturowaEvents(bool state)
        {
            // jeśli funckję wywołujemy z parametrem true to chcemy dodać eventy
            EventMethodState new_state = state == true ? EventMethodState.Add : EventMethodState.remove;

            kbTextControlKTWspTempZ.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.WspolczynnikTemperaturyZ);
            }, new_state);
            kbTextControlKTWspTempC.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.WspolczynnikTemperaturyC);
            }, new_state);
            // WspolczynnikTemperaturyC2 exists only on ME01, so for other modules edits in this
            // field are not stored.
            kbTextControlKTWspC2.AddOrRemoveEventMethod((s, e) =>
            {
                if (_config.Module is ME01)
                    SetValueFromTextEditSender(s, ref (_config.Module as ME01).WspolczynnikTemperaturyC2);
            }, new_state);
            kbTextControlKTPunktTemp1.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.PunktTemperatury1);
            }, new_state);
            kbTextControlKTPunktTemp2.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.PunktTemperatury2);
            }, new_state);
            kbTextControlKTWspT1.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.WspolczynnikT1);
            }, new_state);
            kbTextControlKTOffsetT1.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.OffsetT1);
            }, new_state);
            kbTextControlKTWspT2.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.WspolczynnikT2);
            }, new_state);
            kbTextControlKTOffsetT2.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.OffsetT2);
            }, new_state);
            kbTextControlKTWspT3.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.WspolczynnikT3);
            }, new_state);
            kbTextControlKTOffsetT3.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.OffsetT3);
            }, new_state);
            // The second-sensor flag is written through the same ENoYesE.I mapping used by the
            // other yes/no combos.
            kbComboControlKTDrugiCzujnikTemp.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromLookUpEditSender(s, ref _config.Module.DrugiCzujnikTemperatury, ENoYesE.I);
            }, new_state);
            kbTextControlKTWspAParaboli.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.WspolczynnikAParaboliT2);
            }, new_state);
            kbTextControlKTWspBParaboli.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.WspolczynnikBParaboliT2);
            }, new_state);
            kbTextControlKTWspCParaboli.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.WspolczynnikCParaboliT2);
            }, new_state);
            // The graduation offset control was set to Integer, so its text is stored into
            // OffsetDzialekT2 by the same generic SetValueFromTextEditSender used for the float
            // fields.
            kbTextControlKTOffsetDzialek.AddOrRemoveEventMethod((s, e) =>
            {
                SetValueFromTextEditSender(s, ref _config.Module.OffsetDzialekT2);
            }, new_state);
        }

        #endregion Kompensacja temperaturowa
    }
}
