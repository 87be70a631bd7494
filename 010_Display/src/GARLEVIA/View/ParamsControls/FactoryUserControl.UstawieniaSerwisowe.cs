/*
 * Binds the service-settings section of the factory parameters control to fields of
 * _config.Module. InitTextBoxesInUstawieniaSerwisowe fixes which kind of value each text box
 * accepts and hides the combo headers. InitUstawieniaSerwisowe copies the module's current field
 * values into the controls. SetUstawieniaServisoweEvents attaches or detaches handlers that write
 * each control's edits straight back into the matching field by ref. UstawieniaSerwisoweSelect
 * runs these in a fixed order (detach, load, reattach) so loading the controls does not feed back
 * into the configuration. Fields that exist only on MI01, ME01 or HRP modules are read and written
 * only after a runtime type check.
 */
using MiroVex.Helpers.KBExtensions;
using Pue7;

namespace Display.GARLEVIA.View.ParamsControls
{
    public partial class FactoryUserControl
    {

        /// <summary>
        /// Sets the accepted input kind of each text control: Float for multipliers, thresholds and
        /// alpha values, Integer for lengths, delays and similar counts. Only text controls are
        /// configured here. Combos get their choices through the lookup object passed when loading
        /// and when handling edits. When a text control is added to this section, its kind here
        /// should agree with the type of the field it is bound to in SetUstawieniaServisoweEvents.
        /// </summary>
        private void InitTextBoxesInUstawieniaSerwisowe()
        {

            kbTextControlUSMnoznikDzialek.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUSZakrestabilnosciKalibracji.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSMinDlugoscFiltru.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSSredniaDlugoscFiltruGorny.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSSredniaDlugoscFiltruDolny.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSMaxDlugoscFiltruGorny.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSMaxDlugoscFiltruDolny.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSFiltrSygDoObserwacji.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSOpuznienieZapinaniaFiltru.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSZakresDolnyFiltru.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSMnoznikWypelnieeiaFiltruGorny.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUSMnoznikWypelnienaFiltruDolny.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUSProgGornyZapinaniaFiltru.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUSProgDolnyZapinaniaFiltru.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUSProgGornyRozpinaniaFiltru.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUSProgDolnyRozpianiaFiltru.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUSWykladniczyAlfaMax.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUSWykladniczyAlfaMin.SetValueType(KBTextControlExt.ValueTypes.Float);
            // Configured for every module type, although only MI01 modules load or store this
            // value. For other types the box keeps whatever it last showed.
            kbTextControlUSWykladniczyAlfaSredni.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlMnoznikFltruWykladniczegoDolny.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlMnoznikFiltruWykladniczegoGorny.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUSI1.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSI2.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSI3.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSF1.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUSF2.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUSPWMSilownikaNMax.SetValueType(KBTextControlExt.ValueTypes.Integer);
            kbTextControlUSPWMSilownikaMnoznik.SetValueType(KBTextControlExt.ValueTypes.Integer);
            // Last text box configured. The header-hiding loop that follows checks only the direct
            // children of kbPanel1, so a combo placed inside a nested container there keeps its
            // header.
            kbTextControlUSProgMasyStartowej.SetValueType(KBTextControlExt.ValueTypes.Integer);

            // hide combobox headers
            foreach (var control in kbPanel1.Controls)
                if (control is MiroVex.KBComboControl)
                    ((MiroVex.KBComboControl)control).HideHeader();
        }

        /// <summary>
        /// Attaches the handlers when state is true and detaches them when it is false. Both
        /// directions walk the same list of controls, so a detach covers every control an attach
        /// touched. Each handler passes the sender and a ref to a field of _config.Module. Because
        /// the lambda reads _config.Module when the event fires, the edit lands in whatever module
        /// object _config holds at that moment, not the one present when the handler was attached.
        /// </summary>
        private void SetUstawieniaServisoweEvents(bool state)
        {

            // Chosen once so that every AddOrRemoveEventMethod call below goes in the same
            // direction.
            var method = state ? EventMethodState.Add : EventMethodState.Remove;

            // Combo handlers take a lookup object as a third argument. It is the same one
            // InitUstawieniaSerwisowe passes to SelectValue for that control, so a value is
            // written back through the same mapping it was shown with.
            kbComboControlUSFiltrDefiniowalny.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.FiltrDefiniowalny, ENoYesE.I), method);
            kbTextControlUSMnoznikDzialek.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.MnoznikDzialek), method);
            kbTextControlUSZakrestabilnosciKalibracji.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.ZakresStabilnosciKalibracji), method);
            kbComboControlUSZakresStabilnosci.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.ZakresStabilnosci, EZakrStabilDlugiE.I), method);
            kbComboControlUSCzasStabilnosci.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.CzasStabilnosci, ECzasStabilDlugiE.I), method);
            // The autozero range and time reuse the stability lookups, so these combos map their
            // entries exactly as the stability range and time combos above do.
            kbComboControlUSZakresAutozera.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.ZakresAutozera, EZakrStabilDlugiE.I), method);
            kbComboControlUSCzasAutozera.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.CzasAutozera, ECzasStabilDlugiE.I), method);
            kbComboControlUSFiltrMedianowy.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.FiltrMedianowy, EFiltrMedianyExE.I), method);
            kbTextControlUSMinDlugoscFiltru.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.MinDlugoscFiltru), method);
            kbTextControlUSSredniaDlugoscFiltruGorny.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.SredniaDlugoscFiltruGorny), method);
            kbTextControlUSSredniaDlugoscFiltruDolny.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.SredniaDlugoscFiltruDolny), method);
            kbTextControlUSMaxDlugoscFiltruGorny.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.MaxDlugoscFiltruGorny), method);
            kbTextControlUSMaxDlugoscFiltruDolny.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.MaxDlugoscFiltruDolny), method);
            kbTextControlUSFiltrSygDoObserwacji.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.FiltrSygDoObserwacji), method);
            kbTextControlUSOpuznienieZapinaniaFiltru.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.OpuznienieZapinaniaFiltru), method);
            // This text box writes the field ZakresDolnyZapiania. InitUstawieniaSerwisowe loads
            // the box from the same field, so the read and write sides of this pair match.
            kbTextControlUSZakresDolnyFiltru.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.ZakresDolnyZapiania), method);
            kbTextControlUSMnoznikWypelnieeiaFiltruGorny.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.MnoznikWypelnianiaFiltruGorny), method);
            kbTextControlUSMnoznikWypelnienaFiltruDolny.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.MnoznikWypelnianiaFiltruDolny), method);
            kbTextControlUSProgGornyZapinaniaFiltru.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.ProgGornyZapinaniaFiltru), method);
            kbTextControlUSProgDolnyZapinaniaFiltru.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.ProgDolnyZapinaniaFiltru), method);
            kbTextControlUSProgGornyRozpinaniaFiltru.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.ProgGornyRozpinaniaFiltru), method);
            kbTextControlUSProgDolnyRozpianiaFiltru.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.ProgDolnyRozpinaniaFiltru), method);
            kbTextControlUSWykladniczyAlfaMax.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.WykladniczyAlfaMax), method);
            kbTextControlUSWykladniczyAlfaMin.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.WykladniczyAlfaMin), method);
            // Unlike the lines above, this field exists only on MI01, so the handler repeats the
            // type check on every event. For any other module type an edit in this box changes
            // nothing in the configuration.
            kbTextControlUSWykladniczyAlfaSredni.AddOrRemoveEventMethod((s, e) =>
            {
                if (_config.Module is Pue7.MI01)
                    SetValueFromTextEditSender(s, ref (_config.Module as Pue7.MI01).WykladniczyAlfaSredni);
            }, method);
            kbTextControlMnoznikFltruWykladniczegoDolny.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.MnoznikFiltruWykladniczegoDolny), method);
            kbTextControlMnoznikFiltruWykladniczegoGorny.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.MnoznikFiltruWykladniczegoGorny), method);
            kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.WypelnianieFiltruWartosciamiUsrednionymi, ENoYesE.I), method);
            // I1, I2, I3, F1 and F2 are bound to fields of the same names on the common module
            // type, so, unlike the block that follows, they need no type check.
            kbTextControlUSI1.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.I1), method);
            kbTextControlUSI2.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.I2), method);
            kbTextControlUSI3.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.I3), method);
            kbTextControlUSF1.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.F1), method);
            kbTextControlUSF2.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.F2), method);


            // The next four handlers apply only to ME01 modules. The cast follows a successful
            // is-check, so it yields the module itself. For other types these events are ignored.
            kbComboControlUSTypPrzetwornika.AddOrRemoveEventMethod((s, e) =>
            {
                if (_config.Module is Pue7.ME01)
                    SetValueFromLookUpEditSender(s, ref (_config.Module as Pue7.ME01).TypPrzetwornika, EConverterTypeE.I);
            }, method);
            kbComboControlUSPredkoscPrzetwornika.AddOrRemoveEventMethod((s, e) =>
            {
                if (_config.Module is Pue7.ME01)
                    SetValueFromLookUpEditSender(s, ref (_config.Module as Pue7.ME01).PredkoscPrzetwornika, EConverterSpeedMW01E.I);
            }, method);
            kbTextControlUSPWMSilownikaNMax.AddOrRemoveEventMethod((s, e) =>
            {
                if (_config.Module is Pue7.ME01)
                    SetValueFromTextEditSender(s, ref (_config.Module as Pue7.ME01).PWMSilownikaNMax);
            }, method);
            kbTextControlUSPWMSilownikaMnoznik.AddOrRemoveEventMethod((s, e) =>
            {
                if (_config.Module is Pue7.ME01)
                    SetValueFromTextEditSender(s, ref (_config.Module as Pue7.ME01).PwmSilownikaMnoznik);
            }, method);
            // Same guarded pattern for the HRP-only start-mass control, whose value is mapped
            // through ERunE.I both here and when loading.
            kbComboControlUstawieniaKontrolaMasyStartowej.AddOrRemoveEventMethod((s, e) =>
            {
                if (_config.Module is Pue7.HRP)
                    SetValueFromLookUpEditSender(s, ref (_config.Module as Pue7.HRP).KontrolaMasyStartowej, ERunE.I);
            }, method);
        }

        /// <summary>
        /// Pushes the current module values into the controls: SelectValue picks the combo entry
        /// for a field through its lookup, and SetValue fills a text box. It is meant to run while
        /// the handlers are detached, as UstawieniaSerwisoweSelect arranges. Otherwise any change
        /// event raised by filling a control would run that control's handler and write back into
        /// the field it was just read from.
        /// </summary>
        private void InitUstawieniaSerwisowe()
        {
            kbComboControlUSFiltrDefiniowalny.SelectValue(_config.Module.FiltrDefiniowalny, ENoYesE.I);
            kbTextControlUSMnoznikDzialek.SetValue(_config.Module.MnoznikDzialek);
            kbTextControlUSZakrestabilnosciKalibracji.SetValue(_config.Module.ZakresStabilnosciKalibracji);
            kbComboControlUSZakresStabilnosci.SelectValue(_config.Module.ZakresStabilnosci, EZakrStabilDlugiE.I);
            kbComboControlUSCzasStabilnosci.SelectValue(_config.Module.CzasStabilnosci, ECzasStabilDlugiE.I);
            kbComboControlUSZakresAutozera.SelectValue(_config.Module.ZakresAutozera, EZakrStabilDlugiE.I);
            kbComboControlUSCzasAutozera.SelectValue(_config.Module.CzasAutozera, ECzasStabilDlugiE.I);
            kbComboControlUSFiltrMedianowy.SelectValue(_config.Module.FiltrMedianowy, EFiltrMedianyExE.I);
            kbTextControlUSMinDlugoscFiltru.SetValue(_config.Module.MinDlugoscFiltru);
            kbTextControlUSSredniaDlugoscFiltruGorny.SetValue(_config.Module.SredniaDlugoscFiltruGorny);
            kbTextControlUSSredniaDlugoscFiltruDolny.SetValue(_config.Module.SredniaDlugoscFiltruDolny);
            kbTextControlUSMaxDlugoscFiltruGorny.SetValue(_config.Module.MaxDlugoscFiltruGorny);
            kbTextControlUSMaxDlugoscFiltruDolny.SetValue(_config.Module.MaxDlugoscFiltruDolny);
            kbTextControlUSFiltrSygDoObserwacji.SetValue(_config.Module.FiltrSygDoObserwacji);
            kbTextControlUSOpuznienieZapinaniaFiltru.SetValue(_config.Module.OpuznienieZapinaniaFiltru);
            // Loads from the same field that the handler for this box writes.
            kbTextControlUSZakresDolnyFiltru.SetValue(_config.Module.ZakresDolnyZapiania);
            kbTextControlUSMnoznikWypelnieeiaFiltruGorny.SetValue(_config.Module.MnoznikWypelnianiaFiltruGorny);
            kbTextControlUSMnoznikWypelnienaFiltruDolny.SetValue(_config.Module.MnoznikWypelnianiaFiltruDolny);
            kbTextControlUSProgGornyZapinaniaFiltru.SetValue(_config.Module.ProgGornyZapinaniaFiltru);
            kbTextControlUSProgDolnyZapinaniaFiltru.SetValue(_config.Module.ProgDolnyZapinaniaFiltru);
            kbTextControlUSProgGornyRozpinaniaFiltru.SetValue(_config.Module.ProgGornyRozpinaniaFiltru);
            kbTextControlUSProgDolnyRozpianiaFiltru.SetValue(_config.Module.ProgDolnyRozpinaniaFiltru);
            kbTextControlUSWykladniczyAlfaMax.SetValue(_config.Module.WykladniczyAlfaMax);
            kbTextControlUSWykladniczyAlfaMin.SetValue(_config.Module.WykladniczyAlfaMin);
            // Type-specific fields are loaded only when the module has that type. For other types
            // these controls are neither cleared nor disabled here, so they keep their previous
            // contents.
            if (_config.Module is Pue7.MI01)
                kbTextControlUSWykladniczyAlfaSredni.SetValue((_config.Module as Pue7.MI01).WykladniczyAlfaSredni);
            kbTextControlMnoznikFltruWykladniczegoDolny.SetValue(_config.Module.MnoznikFiltruWykladniczegoDolny);
            kbTextControlMnoznikFiltruWykladniczegoGorny.SetValue(_config.Module.MnoznikFiltruWykladniczegoGorny);
            kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi.SelectValue(_config.Module.WypelnianieFiltruWartosciamiUsrednionymi, ENoYesE.I);
            kbTextControlUSI1.SetValue(_config.Module.I1);
            kbTextControlUSI2.SetValue(_config.Module.I2);
            kbTextControlUSI3.SetValue(_config.Module.I3);
            kbTextControlUSF1.SetValue(_config.Module.F1);
            kbTextControlUSF2.SetValue(_config.Module.F2);

            // Converter type, converter speed and the two actuator PWM values are loaded only for
            // ME01 modules, matching the four guarded handlers.
            if (_config.Module is Pue7.ME01)
            {
                kbComboControlUSTypPrzetwornika.SelectValue((_config.Module as Pue7.ME01).TypPrzetwornika, EConverterTypeE.I);
                kbComboControlUSPredkoscPrzetwornika.SelectValue((_config.Module as Pue7.ME01).PredkoscPrzetwornika, EConverterSpeedMW01E.I);
                kbTextControlUSPWMSilownikaNMax.SetValue((_config.Module as Pue7.ME01).PWMSilownikaNMax);
                kbTextControlUSPWMSilownikaMnoznik.SetValue((_config.Module as Pue7.ME01).PwmSilownikaMnoznik);
            }

            // The start-mass check combo is loaded only for HRP modules.
            if (_config.Module is Pue7.HRP)
            {
                kbComboControlUstawieniaKontrolaMasyStartowej.SelectValue((_config.Module as Pue7.HRP).KontrolaMasyStartowej, ERunE.I);
            }
        }

        /// <summary>
        /// Refreshes the section from the configuration in three steps. Handlers are detached
        /// first, so change events raised by filling the controls do not run the write-back
        /// handlers. The controls are then loaded from _config.Module, and the handlers are
        /// reattached so that later user edits are stored. If the handlers were attached before
        /// loading, every loaded value would pass back through SetValueFromTextEditSender or
        /// SetValueFromLookUpEditSender into the same field.
        /// </summary>
        private void UstawieniaSerwisoweSelect()
        {
            SetUstawieniaServisoweEvents(false);
            InitUstawieniaSerwisowe();
            // Reattached last, so only changes made after loading reach the configuration.
            SetUstawieniaServisoweEvents(true);
        }
    }

}
