/*
 * Loads the scale settings page from the shared configuration, writes each user edit back into it
 * and sets the page's captions. UstawieniaSelect is the entry point: it detaches the page's edit
 * handlers, lets InitUstaienia copy the values into the combos and text boxes, then reattaches the
 * handlers. After that, edits flow back through SetValueFromLookUpEditSender or
 * SetValueFromTextEditSender. Each combo is filled and read through one lookup object, so a
 * control and its handler must name the same lookup. Fields that belong to one module type are
 * reached by checking the runtime type of _config.Module every time they are read or written.
 */
using System.Linq;
using MiroVex;
using MiroVex.Helpers.KBExtensions;
using Pue7;

namespace Display.GARLEVIA.View.ParamsControls
{
    /// <summary>
    /// The settings tab (first page of the factory tabs): scale series and type, divisions and
    /// ranges, calibration and internal weights, stability and autozero. Each field is read from
    /// and written straight into _config.Module (the series into _config.Global), as the other
    /// tabs do.
    /// </summary>
    public partial class FactoryUserControl
    {
        /// <summary>
        /// Prepares the page's controls. The seven numeric text boxes are typed as floats; these
        /// are the same seven whose handlers in SetUstawieniaEvents write back through
        /// SetValueFromTextEditSender. The combo headers are hidden.
        /// </summary>
        private void InitTextBoxesInUstawienia()
        {
            kbTextControlUstawieniaZakres.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUstawieniaZakres2.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUstawieniaZakresUjemny.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUstawieniaMasaOdwaznikaKalib.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUstawieniaMasaOdwaznikaWew1.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUstawieniaMasaOdwaznikaWew2.SetValueType(KBTextControlExt.ValueTypes.Float);
            kbTextControlUstawieniaPoprawkaOdwaznikaWew.SetValueType(KBTextControlExt.ValueTypes.Float);

            // Only combos placed directly in kbPanelUstawienia are reached, because Controls lists
            // direct children; a combo inside a nested panel would keep its header.
            foreach (KBComboControl comboBox in kbPanelUstawienia.Controls.OfType<KBComboControl>()) comboBox.HideHeader();
        }

        /// <summary>
        /// Copies the configuration into the tab; call it with the handlers detached. The type list
        /// and the ME01-only fields are filled for the module type that holds them.
        /// </summary>
        private void InitUstaienia()
        {
            // The series is the only value on this page read from _config.Global; every other
            // field comes from _config.Module.
            kbComboControlUstawieniaSeria.SelectValue(_config.Global.SeriaWagi, ESeriaWagiE.I);
            // Each module type has its own type list, so the lookup must follow the module.
            // Because a combo item stands for its position, reading an ME01 value with the MI01
            // list would select the wrong entry. For a module that is none of the three, the type
            // combo is not touched and keeps whatever it showed before.
            if (_config.Module is ME01)
                kbComboControlUstawieniaTyp.SelectValue((_config.Module as ME01).TypWagi, ETypWagiLaboratoryjnejME01E.I);
            else if (_config.Module is MI01)
                kbComboControlUstawieniaTyp.SelectValue((_config.Module as MI01).TypWagi, ETypWagiLaboratoryjnejMI01E.I);
            else if (_config.Module is HRP)
                kbComboControlUstawieniaTyp.SelectValue((_config.Module as HRP).TypWagi, ETypWagiLaboratoryjnejHRPE.I);
            // Both division combos share EDivPrecE and both legal-division combos share
            // EDivLegalE. The handlers in SetUstawieniaEvents convert back with the same pair, so
            // changing a lookup here means changing it there too.
            kbComboControlUstwaieniaDzialkaZakresu1.SelectValue(_config.Module.DzialkaZakresu_1, EDivPrecE.I);
            kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.SelectValue(_config.Module.DzialkaLegaliacyjnaZakresu_1, EDivLegalE.I);
            kbComboControlUstawieniaDzialkaZakresu2.SelectValue(_config.Module.DzialkaZakresu_2, EDivPrecE.I);
            kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.SelectValue(_config.Module.DzialkaLegaliacyjnaZakresu_2, EDivLegalE.I);
            kbComboControlUstawieniaZnacznikCyfry.SelectValue(_config.Module.ZnacznikCyfry, EHighlightedDigitsE.I);
            // Text boxes take the field values directly, with no lookup. Their handlers write back
            // into the same fields through SetValueFromTextEditSender.
            kbTextControlUstawieniaZakres.SetValue(_config.Module.ZakresWagi_1);
            kbTextControlUstawieniaZakres2.SetValue(_config.Module.ZakresWagi_2);
            kbTextControlUstawieniaZakresUjemny.SetValue(_config.Module.ZakresUjemny);
            kbTextControlUstawieniaMasaOdwaznikaKalib.SetValue(_config.Module.MasaOdwaznikaKalibracyjnego);
            kbTextControlUstawieniaMasaOdwaznikaWew1.SetValue(_config.Module.MasaOdwaznikaWewnetrzengo_1);
            kbTextControlUstawieniaMasaOdwaznikaWew2.SetValue(_config.Module.MasaOdwaznikaWewnetrzengo_2);
            kbTextControlUstawieniaPoprawkaOdwaznikaWew.SetValue(_config.Module.PoprawkaOdwaznikaWewnetrzengo);
            kbComboControlUstawieniaMaterialOdwaznikaWew.SelectValue(_config.Module.MaterialOdwaznikaWewnetrznego, ECalibrMassInternalMaterialTypeE.I);
            kbComboControlUstawieniaJednostkaKalib.SelectValue(_config.Module.JednostkaKalibracyjna, ECalibrUnitE.I);
            // Stability and autozero share two lookups, one for ranges and one for times. A range
            // or a time is therefore converted the same way for autozero as for stability.
            kbComboControlUstawieniaZakresStabilnosci.SelectValue(_config.Module.ZakresStabilnosci, EZakrStabilDlugiE.I);
            kbComboControlUstawieniaCzasStabilnosci.SelectValue(_config.Module.CzasStabilnosci, ECzasStabilDlugiE.I);
            kbComboControlUstawieniaZakresAutozera.SelectValue(_config.Module.ZakresAutozera, EZakrStabilDlugiE.I);
            kbComboControlUstawieniaCzasAutozera.SelectValue(_config.Module.CzasAutozera, ECzasStabilDlugiE.I);
            // This yes/no option uses the same ENoYesE lookup as the ME01 start-mass combo below.
            kbComboControlUstaweiniaRuchomyZakres.SelectValue(_config.Module.RuchomyZakres, ENoYesE.I);
            // The start-mass and comparator-filter combos are refreshed only for ME01; with any
            // other module they keep the values from the previous load.
            if (_config.Module is ME01)
            {
                kbComboControlUstawieniaKontrolaMasyStartowej.SelectValue((_config.Module as ME01).KontrolaMasyStartowej, ENoYesE.I);
                kbComboControlUstawieniaFiltrZeraKomparatora.SelectValue((_config.Module as ME01).FiltrZeraKomparatora, EFiltrZeraKomparatoraE.I);
            }
        }

        /// <summary>
        /// Attaches the edit handlers when state is true and detaches them when it is false; each
        /// maps the control through the same lookup InitUstaienia fills it with.
        /// </summary>
        private void SetUstawieniaEvents(bool state)
        {
            // One flag sets the direction, so attaching and detaching go through the same list of
            // controls and handlers. A control added here is covered by both UstawieniaSelect
            // steps.
            var method = state ? EventMethodState.Add : EventMethodState.Remove;

            // The ref points at the configuration field itself, so the handler writes the chosen
            // value straight into _config.Global with no copy to save back.
            kbComboControlUstawieniaSeria.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Global.SeriaWagi, ESeriaWagiE.I), method);
            // The module is checked when the edit happens, not when the handler is attached. The
            // value therefore goes to whatever module _config holds at that moment, converted with
            // the list for that module's type.
            kbComboControlUstawieniaTyp.AddOrRemoveEventMethod((s, e) =>
            {
                if (_config.Module is ME01)
                    SetValueFromLookUpEditSender(s, ref (_config.Module as ME01).TypWagi, ETypWagiLaboratoryjnejME01E.I);
                else if (_config.Module is MI01)
                    SetValueFromLookUpEditSender(s, ref (_config.Module as MI01).TypWagi, ETypWagiLaboratoryjnejMI01E.I);
                else if (_config.Module is HRP)
                    SetValueFromLookUpEditSender(s, ref (_config.Module as HRP).TypWagi, ETypWagiLaboratoryjnejHRPE.I);
            }, method);
            kbComboControlUstwaieniaDzialkaZakresu1.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.DzialkaZakresu_1, EDivPrecE.I), method);
            kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.DzialkaLegaliacyjnaZakresu_1, EDivLegalE.I), method);
            kbComboControlUstawieniaDzialkaZakresu2.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.DzialkaZakresu_2, EDivPrecE.I), method);
            kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.DzialkaLegaliacyjnaZakresu_2, EDivLegalE.I), method);
            kbComboControlUstawieniaZnacznikCyfry.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.ZnacznikCyfry, EHighlightedDigitsE.I), method);
            // Text handlers need no lookup; SetValueFromTextEditSender writes the edited value
            // into the field passed by ref.
            kbTextControlUstawieniaZakres.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.ZakresWagi_1), method);
            kbTextControlUstawieniaZakres2.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.ZakresWagi_2), method);
            kbTextControlUstawieniaZakresUjemny.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.ZakresUjemny), method);
            kbTextControlUstawieniaMasaOdwaznikaKalib.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.MasaOdwaznikaKalibracyjnego), method);
            kbTextControlUstawieniaMasaOdwaznikaWew1.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.MasaOdwaznikaWewnetrzengo_1), method);
            kbTextControlUstawieniaMasaOdwaznikaWew2.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.MasaOdwaznikaWewnetrzengo_2), method);
            kbTextControlUstawieniaPoprawkaOdwaznikaWew.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.Module.PoprawkaOdwaznikaWewnetrzengo), method);
            kbComboControlUstawieniaMaterialOdwaznikaWew.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.MaterialOdwaznikaWewnetrznego, ECalibrMassInternalMaterialTypeE.I), method);
            kbComboControlUstawieniaJednostkaKalib.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.JednostkaKalibracyjna, ECalibrUnitE.I), method);
            kbComboControlUstawieniaZakresStabilnosci.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.ZakresStabilnosci, EZakrStabilDlugiE.I), method);
            kbComboControlUstawieniaCzasStabilnosci.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.CzasStabilnosci, ECzasStabilDlugiE.I), method);
            kbComboControlUstawieniaZakresAutozera.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.ZakresAutozera, EZakrStabilDlugiE.I), method);
            kbComboControlUstawieniaCzasAutozera.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.CzasAutozera, ECzasStabilDlugiE.I), method);
            kbComboControlUstaweiniaRuchomyZakres.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.Module.RuchomyZakres, ENoYesE.I), method);
            // Start-mass control and the comparator zero filter are shown for ME01 only (see
            // ShowAndHideControlsForModule); the HRP start-mass handler is in the service tab.
            kbComboControlUstawieniaKontrolaMasyStartowej.AddOrRemoveEventMethod((s, e) =>
            {
                // Without this check, a non-ME01 module would make the as cast yield null, and
                // taking its field by ref would throw NullReferenceException. With the check, the
                // edit is simply dropped.
                if (_config.Module is ME01)
                    SetValueFromLookUpEditSender(s, ref (_config.Module as ME01).KontrolaMasyStartowej, ENoYesE.I);
            }, method);
            kbComboControlUstawieniaFiltrZeraKomparatora.AddOrRemoveEventMethod((s, e) =>
            {
                if (_config.Module is ME01)
                    SetValueFromLookUpEditSender(s, ref (_config.Module as ME01).FiltrZeraKomparatora, EFiltrZeraKomparatoraE.I);
            }, method);
        }

        /// <summary>
        /// Sets the page caption and the labels in the current language. Numbered fields reuse one
        /// text with a suffix added, then pass it through the string form of PrepareLabelText and
        /// assign LabelText directly. For example, the second division label is the uniwDzialkaWagi
        /// text followed by " 2".
        /// </summary>
        private void UpdateLanguageUstawienia()
        {
            xtraTabPageUstawienia.Text = Txt.Get(Etxt.uniwUstawienia);

            PrepareLabelText(kbComboControlUstawieniaSeria, Etxt.uniwSeria);
            PrepareLabelText(kbComboControlUstawieniaTyp, Etxt.uniwTypWagi);
            kbComboControlUstwaieniaDzialkaZakresu1.LabelText = PrepareLabelText(Txt.Get(Etxt.uniwDzialkaWagi) + " 1");
            PrepareLabelText(kbComboControlUstwaieniaDzialkaLegalizacyjnaZakresu1, Etxt.paramDzialkaLegalizacyjnaZakresu1);
            kbComboControlUstawieniaDzialkaZakresu2.LabelText = PrepareLabelText(Txt.Get(Etxt.uniwDzialkaWagi) + " 2");
            PrepareLabelText(kbComboControlUstawieniaDzialkaLegalizacyjnaZkresu2, Etxt.paramDzialkaLegalizacyjnaZakresu2);
            PrepareLabelText(kbComboControlUstawieniaZnacznikCyfry, Etxt.paramZnacznikCyfry);
            // The first range and the first internal weight keep the plain text without " 1",
            // while their second fields get " 2". The division labels number both ranges.
            PrepareLabelText(kbTextControlUstawieniaZakres, Etxt.paramZakres);
            kbTextControlUstawieniaZakres2.LabelText = PrepareLabelText(Txt.Get(Etxt.paramZakres) + " 2");
            PrepareLabelText(kbTextControlUstawieniaZakresUjemny, Etxt.paramZakresUjemny);
            PrepareLabelText(kbTextControlUstawieniaMasaOdwaznikaKalib, Etxt.paramMasaOdwazKalibr);
            PrepareLabelText(kbTextControlUstawieniaMasaOdwaznikaWew1, Etxt.paramMasaOdwazKalibrWewn);
            kbTextControlUstawieniaMasaOdwaznikaWew2.LabelText = PrepareLabelText(Txt.Get(Etxt.paramMasaOdwazKalibrWewn) + " 2");
            PrepareLabelText(kbTextControlUstawieniaPoprawkaOdwaznikaWew, Etxt.paramPoprawkaOdwaznikaKalibracyjnego);
            PrepareLabelText(kbComboControlUstawieniaMaterialOdwaznikaWew, Etxt.paramMaterialOdwaznikaWewnetrzenego);
            PrepareLabelText(kbComboControlUstawieniaJednostkaKalib, Etxt.uniwJednostka);
            PrepareLabelText(kbComboControlUstawieniaZakresStabilnosci, Etxt.paramZakresStabil);
            PrepareLabelText(kbComboControlUstawieniaCzasStabilnosci, Etxt.paramCzasStabil);
            PrepareLabelText(kbComboControlUstawieniaZakresAutozera, Etxt.paramZakresAutozera);
            PrepareLabelText(kbComboControlUstawieniaCzasAutozera, Etxt.paramCzasAutozera);
            PrepareLabelText(kbComboControlUstaweiniaRuchomyZakres, Etxt.paramRuchomyZakres);
            PrepareLabelText(kbComboControlUstawieniaKontrolaMasyStartowej, Etxt.paramKontrolaMasyStartowej);
            PrepareLabelText(kbComboControlUstawieniaFiltrZeraKomparatora, Etxt.paramFiltrZeraKomparatora);
        }

        /// <summary>
        /// Sets only the captions of the service settings page, not its values. The stability and
        /// autozero labels use the same text keys as the settings page, so both pages show
        /// identical captions for those fields.
        /// </summary>
        private void UpdateLanguageUstawieniaSerwisowe()
        {
            xtraTabPageUstawieniaSerwisowe.Text = Txt.Get(Etxt.menuUstawieniaSerwisowe);

            PrepareLabelText(kbComboControlUSFiltrDefiniowalny, Etxt.menuFiltrDefiniowany);
            PrepareLabelText(kbTextControlUSMnoznikDzialek, Etxt.paramMnoznikDzialek);
            PrepareLabelText(kbTextControlUSZakrestabilnosciKalibracji, Etxt.paramZakresStabilnosciKalibracji);
            PrepareLabelText(kbComboControlUSZakresStabilnosci, Etxt.paramZakresStabil);
            PrepareLabelText(kbComboControlUSCzasStabilnosci, Etxt.paramCzasStabil);
            PrepareLabelText(kbComboControlUSZakresAutozera, Etxt.paramZakresAutozera);
            PrepareLabelText(kbComboControlUSCzasAutozera, Etxt.paramCzasAutozera);
            PrepareLabelText(kbComboControlUSFiltrMedianowy, Etxt.paramFiltrMediany);
            PrepareLabelText(kbTextControlUSMinDlugoscFiltru, Etxt.paramMinimalnaDługoscFiltru);
            PrepareLabelText(kbTextControlUSSredniaDlugoscFiltruGorny, Etxt.paramSredniaDlugoscFiltruGorny);
            PrepareLabelText(kbTextControlUSSredniaDlugoscFiltruDolny, Etxt.paramSredniaDlugoscFiltruDolny);
            PrepareLabelText(kbTextControlUSMaxDlugoscFiltruGorny, Etxt.paramMaksymalnaDlugoscFiltruGorny);
            PrepareLabelText(kbTextControlUSMaxDlugoscFiltruDolny, Etxt.paramMaksymalnaDlugoscFiltruDolny);
            PrepareLabelText(kbTextControlUSFiltrSygDoObserwacji, Etxt.paramFiltrSygnaluDoObserwacji);
            PrepareLabelText(kbTextControlUSOpuznienieZapinaniaFiltru, Etxt.paramOpoznienieZapinaniaFiltru);
            PrepareLabelText(kbTextControlUSZakresDolnyFiltru, Etxt.paramZakresDolnyZapinania);
            PrepareLabelText(kbTextControlUSMnoznikWypelnieeiaFiltruGorny, Etxt.paramMnoznikWypelnianiaFiltruGorny);
            PrepareLabelText(kbTextControlUSMnoznikWypelnienaFiltruDolny, Etxt.paramMnoznikWypelnianiaFiltruDolny);
            PrepareLabelText(kbTextControlUSProgGornyZapinaniaFiltru, Etxt.paramProgGornyZapinaniaFiltru);
            PrepareLabelText(kbTextControlUSProgDolnyZapinaniaFiltru, Etxt.paramProgDolnyZapinaniaFiltru);
            PrepareLabelText(kbTextControlUSProgGornyRozpinaniaFiltru, Etxt.paramProgGornyRozpinaniaFiltru);
            PrepareLabelText(kbTextControlUSProgDolnyRozpianiaFiltru, Etxt.paramProgDolnyRozpinaniaFiltru);
            PrepareLabelText(kbTextControlUSWykladniczyAlfaMax, Etxt.paramWykladniczyAlfaMax);
            PrepareLabelText(kbTextControlUSWykladniczyAlfaMin, Etxt.paramWykladniczyAlfaMin);
            PrepareLabelText(kbTextControlUSWykladniczyAlfaSredni, Etxt.paramWykladniczyAlfaSredni);
            PrepareLabelText(kbTextControlMnoznikFltruWykladniczegoDolny, Etxt.paramMnoznikFiltruWykladniczegoDolny);
            PrepareLabelText(kbTextControlMnoznikFiltruWykladniczegoGorny, Etxt.paramMnoznikFiltruWykladniczegoGorny);
            PrepareLabelText(kbComboControlUSWypelnienieFiltruWartosciamiUsrednionymi, Etxt.paramWypelnianieFiltruWartosciamiUsrednionymi);
            PrepareLabelText(kbTextControlUSI1, Etxt.paramI1);
            PrepareLabelText(kbTextControlUSI2, Etxt.paramI2);
            PrepareLabelText(kbTextControlUSI3, Etxt.paramI3);
            PrepareLabelText(kbTextControlUSF1, Etxt.paramF1);
            PrepareLabelText(kbTextControlUSF2, Etxt.paramF2);
            PrepareLabelText(kbComboControlUSTypPrzetwornika, Etxt.paramTypPrzetwornika);
            PrepareLabelText(kbComboControlUSPredkoscPrzetwornika, Etxt.paramPredkoscPrzetwornika);
            PrepareLabelText(kbTextControlUSPWMSilownikaNMax, Etxt.paramPWMSilownikaNMax);
            PrepareLabelText(kbTextControlUSPWMSilownikaMnoznik, Etxt.paramPwmSilownikaMnoznik);
            PrepareLabelText(kbTextControlUSProgMasyStartowej, Etxt.paramProgMasyStartowej);
            PrepareLabelText(kbTextControlUSRegulacjaDomykaniaDrzwiczek, Etxt.paramRegulacjaDomykaniaDrzwiczek);
            PrepareLabelText(kbTextControlUSDlugoscFiltruADC, Etxt.paramDlugoscFiltruADC);
            PrepareLabelText(kbTextControlUSDzielnikFp, Etxt.paramDzielnikFp);
            PrepareLabelText(kbTextControlUSLiczbaPaczek, Etxt.paramLiczbaPaczek);
            PrepareLabelText(kbTextControlUSKryteriumPrzelaczaniaFiltru, Etxt.paramKryteriumPrzelaczaniaFiltru);
            PrepareLabelText(kbTextControlUSFiltrKaskadowy, Etxt.paramFiltrKaskadowy);
        }

        /// <summary>
        /// Detach, load, then reattach, as the other tabs' Select methods do.
        /// </summary>
        private void UstawieniaSelect()
        {
            // The order matters. Detaching first keeps the handlers from running while
            // InitUstaienia sets each control, so loading cannot write a half-loaded value back
            // into _config. Reattaching last lets later user edits reach the configuration again.
            SetUstawieniaEvents(false);
            InitUstaienia();
            SetUstawieniaEvents(true);
        }
    }
}
