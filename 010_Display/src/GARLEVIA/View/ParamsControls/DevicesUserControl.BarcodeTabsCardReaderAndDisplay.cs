/*
 * Binds the barcode scanner, card reader and external display settings on this control to the
 * shared _config object. Each Set...Events method attaches or detaches handlers that copy an
 * edited value into its matching _config section. Each ...Select method works the other way,
 * pushing stored values into the controls. The pushing is bracketed by the matching Set...Events
 * call with false and then true, so handlers are removed while values are written programmatically
 * and then put back. Text handlers parse the input and, when parsing throws, write the last stored
 * value back into the control, so the field returns to the value the configuration still holds.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using MiroVex;
using MiroVex.Helpers.KBExtensions;
using Pue7;

namespace Display.GARLEVIA.View.ParamsControls
{
    public partial class DevicesUserControl : Display.GARLEVIA.View.BaseControl.BaseControl
    {
        #region barcode scaner methods

        /// <summary>
        /// SetBarcodeScanerMagazynEvents
        /// </summary>
        /// <param name="state"></param>
        private void SetBarcodeScanerMagazynEvents(EventMethodState state)
        {
            // Wires the six controls of the source warehouse panel to
            // _config.BarCode.BarCodeConfMagazyn. The state argument picks between attaching and
            // detaching each lambda. The five other section methods below follow this same layout,
            // each with its own controls and its own BarCodeConf object.
            kbComboControlFiltrowanieMagazynZrodlowyKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    // The event is raised by the inner LookUpEdit, so the handler climbs to its
                    // Parent to reach the KBComboControl wrapper that knows the enum list.
                    var sndr = ((LookUpEdit) s).Parent as KBComboControl;

                    // With no selection, such as a cleared combo, the stored filtering value is
                    // left as it was instead of being overwritten.
                    if (sndr.IsNotSelectedValue())
                        return;

                    // GetSelectedItem maps the selected row back to a value through the
                    // EFilteringE.I_B_K_N list, the same list SetValues uses to show it.
                    _config.BarCode.BarCodeConfMagazyn.Filtrowanie = sndr.GetSelectedItem(EFilteringE.I_B_K_N);
                }, state);
            // The offset field accepts only whole numbers that int.Parse can read.
            kbTextControlOffsetMagazynZrodlowyKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        // int.Parse throws on empty text, non-digits or values outside Int32, for
                        // example "abc" or "3000000000". A leading sign is accepted, so "-5" is
                        // stored as -5 because no range check is made here.
                        _config.BarCode.BarCodeConfMagazyn.Offset = int.Parse(sndr.TextValue);
                    }
                    catch
                    {
                        // On a parse failure the field is reset to the last stored offset, so the
                        // control and _config agree again.
                        sndr.TextValue = _config.BarCode.BarCodeConfMagazyn.Offset.ToString();
                    }
                }, state);
            // The code length field follows the same parse-or-restore rule as the offset field.
            kbTextControlDlugoscKoduMagazynZrodlowyKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        // Any Int32 the parser accepts is stored, with no lower or upper limit
                        // checked here.
                        _config.BarCode.BarCodeConfMagazyn.Length = int.Parse(sndr.TextValue);
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfMagazyn.Length.ToString();
                    }
                }, state);
            // The start marker is free text and is stored exactly as typed, including empty text.
            kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        // The assignment takes the raw TextValue, so spaces and empty strings are
                        // kept as they are.
                        _config.BarCode.BarCodeConfMagazyn.ZnacznikPocz = sndr.TextValue;
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfMagazyn.ZnacznikPocz;
                    }
                }, state);
            // The end marker is handled the same way as the start marker.
            kbTextControlZnacznikKoncaMagazynZrodlowyKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfMagazyn.ZnacznikKon = sndr.TextValue;
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfMagazyn.ZnacznikKon;
                    }
                }, state);
            // The skip-markers combo holds a yes/no choice that is read through the ENoYesE.I
            // list.
            kbComboControlPominZnacznikiMagazyn.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((LookUpEdit) s).Parent as KBComboControl;

                    // As with filtering, an empty selection leaves the stored flag untouched.
                    if (sndr.IsNotSelectedValue())
                        return;

                    _config.BarCode.BarCodeConfMagazyn.PominZnaczniki = sndr.GetSelectedItem(ENoYesE.I);
                }, state);
        }

        /// <summary>
        /// SetBarcodeScanerOpakowanieEvents
        /// </summary>
        /// <param name="state"></param>
        private void SetBarcodeScanerOpakowanieEvents(EventMethodState state)
        {
            // Same six bindings as the warehouse section, here writing into
            // _config.BarCode.BarCodeConfOpak.
            kbComboControlFiltrowanieOpakowanieKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((LookUpEdit) s).Parent as KBComboControl;

                    if (sndr.IsNotSelectedValue())
                        return;

                    _config.BarCode.BarCodeConfOpak.Filtrowanie = sndr.GetSelectedItem(EFilteringE.I_B_K_N);
                }, state);
            kbTextControlOffsetOpakowanieKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        // Parse failures on empty or non-numeric text fall through to the catch,
                        // which rewrites the stored offset.
                        _config.BarCode.BarCodeConfOpak.Offset = int.Parse(sndr.TextValue);
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfOpak.Offset.ToString();
                    }
                }, state);
            kbTextControlDlugoscKoduOpakowanieKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfOpak.Length = int.Parse(sndr.TextValue);
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfOpak.Length.ToString();
                    }
                }, state);
            kbTextControlZnacznikPoczatkuOpakowanieKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfOpak.ZnacznikPocz = sndr.TextValue;
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfOpak.ZnacznikPocz;
                    }
                }, state);
            kbTextControlZnacznikKoncaOpakowanieKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfOpak.ZnacznikKon = sndr.TextValue;
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfOpak.ZnacznikKon;
                    }
                }, state);
            kbComboControlPominZnacznikiOpakowanie.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((LookUpEdit) s).Parent as KBComboControl;

                    if (sndr.IsNotSelectedValue())
                        return;

                    _config.BarCode.BarCodeConfOpak.PominZnaczniki = sndr.GetSelectedItem(ENoYesE.I);
                }, state);
        }

        /// <summary>
        /// SetBarcodeScanerKlientEvents
        /// </summary>
        /// <param name="state"></param>
        private void SetBarcodeScanerKlientEvents(EventMethodState state)
        {
            // Same six bindings, here writing into _config.BarCode.BarCodeConfKlient from the
            // Kontrahent controls.
            kbComboControlFiltrowanieKontrahentKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((LookUpEdit) s).Parent as KBComboControl;

                    if (sndr.IsNotSelectedValue())
                        return;

                    _config.BarCode.BarCodeConfKlient.Filtrowanie = sndr.GetSelectedItem(EFilteringE.I_B_K_N);
                }, state);
            kbTextControlOffsetKontrahentKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfKlient.Offset = int.Parse(sndr.TextValue);
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfKlient.Offset.ToString();
                    }
                }, state);
            kbTextControlDlugoscKoduKontrahentKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        // Negative or zero lengths pass int.Parse and are stored as entered.
                        _config.BarCode.BarCodeConfKlient.Length = int.Parse(sndr.TextValue);
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfKlient.Length.ToString();
                    }
                }, state);
            kbTextControlZnacznikPoczatkuKontrahentKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfKlient.ZnacznikPocz = sndr.TextValue;
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfKlient.ZnacznikPocz;
                    }
                }, state);
            kbTextControlZnacznikKoncaKontrahentKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfKlient.ZnacznikKon = sndr.TextValue;
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfKlient.ZnacznikKon;
                    }
                }, state);
            kbComboControlPominZnacznikiKontrahent.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((LookUpEdit) s).Parent as KBComboControl;

                    if (sndr.IsNotSelectedValue())
                        return;

                    _config.BarCode.BarCodeConfKlient.PominZnaczniki = sndr.GetSelectedItem(ENoYesE.I);
                }, state);
        }

        /// <summary>
        /// SetBarcodeScanerUzytkownikEvents
        /// </summary>
        /// <param name="state"></param>
        private void SetBarcodeScanerUzytkownikEvents(EventMethodState state)
        {
            // Same six bindings, here writing into _config.BarCode.BarCodeConfOper from the
            // Operator controls.
            kbComboControlFiltrowanieOperatorKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((LookUpEdit) s).Parent as KBComboControl;

                    if (sndr.IsNotSelectedValue())
                        return;

                    _config.BarCode.BarCodeConfOper.Filtrowanie = sndr.GetSelectedItem(EFilteringE.I_B_K_N);
                }, state);
            kbTextControlOffsetOperatorKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfOper.Offset = int.Parse(sndr.TextValue);
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfOper.Offset.ToString();
                    }
                }, state);
            kbTextControlDlugoscKoduOperatorKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfOper.Length = int.Parse(sndr.TextValue);
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfOper.Length.ToString();
                    }
                }, state);
            kbTextControlZnacznikPoczatkuOperatorKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfOper.ZnacznikPocz = sndr.TextValue;
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfOper.ZnacznikPocz;
                    }
                }, state);
            kbTextControlZnacznikKoncaOperatorKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfOper.ZnacznikKon = sndr.TextValue;
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfOper.ZnacznikKon;
                    }
                }, state);
            kbComboControlPominZnacznikiOperator.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((LookUpEdit) s).Parent as KBComboControl;

                    if (sndr.IsNotSelectedValue())
                        return;

                    _config.BarCode.BarCodeConfOper.PominZnaczniki = sndr.GetSelectedItem(ENoYesE.I);
                }, state);
        }

        /// <summary>
        /// SetBarcodeScanerTowarEvents
        /// </summary>
        /// <param name="state"></param>
        private void SetBarcodeScanerTowarEvents(EventMethodState state)
        {
            // Same six bindings for _config.BarCode.BarCodeConfTowar. Only the filtering list
            // differs from the other sections.
            kbComboControlFiltrowanieTowarKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((LookUpEdit) s).Parent as KBComboControl;

                    if (sndr.IsNotSelectedValue())
                        return;

                    // Towar reads its filter through EFilteringE.I_B_KE_K_N rather than I_B_K_N.
                    // TowarTabSelect loads it with that same list, so saving and loading map the
                    // same rows.
                    _config.BarCode.BarCodeConfTowar.Filtrowanie = sndr.GetSelectedItem(EFilteringE.I_B_KE_K_N);
                }, state);
            kbTextControlOffsetTowarKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfTowar.Offset = int.Parse(sndr.TextValue);
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfTowar.Offset.ToString();
                    }
                }, state);
            kbTextControlDlugoscKoduTowarKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfTowar.Length = int.Parse(sndr.TextValue);
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfTowar.Length.ToString();
                    }
                }, state);
            kbTextControlZnacznikPoczatkuTowarKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfTowar.ZnacznikPocz = sndr.TextValue;
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfTowar.ZnacznikPocz;
                    }
                }, state);
            kbTextControlZnacznikKoncaTowarKK.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((TextEdit) s).Parent as KBTextControl;
                    try
                    {
                        _config.BarCode.BarCodeConfTowar.ZnacznikKon = sndr.TextValue;
                    }
                    catch
                    {
                        sndr.TextValue = _config.BarCode.BarCodeConfTowar.ZnacznikKon;
                    }
                }, state);
            kbComboControlPominZnacznikiTowar.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((LookUpEdit) s).Parent as KBComboControl;

                    if (sndr.IsNotSelectedValue())
                        return;

                    _config.BarCode.BarCodeConfTowar.PominZnaczniki = sndr.GetSelectedItem(ENoYesE.I);
                }, state);
        }

        /// <summary>
        /// kbTextControlSufix_c
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kbTextControlSufix_c(object sender, EventArgs e)
        {
            try
            {
                // The suffix is typed as a hexadecimal character code. For example, "0D" gives 13
                // and is stored as the character with code 13. The value passes through ushort
                // before becoming a char. Text that Convert.ToInt32 cannot read in base 16, such
                // as "G1", throws and sends control to the catch.
                _config.BarCode.sufix = (char)(((TextEdit)sender).Text != null ? (ushort)Convert.ToInt32(((TextEdit)sender).Text, 16) : 0);
            }
            catch
            {
                ((TextEdit) sender).Text = _config.BarCode.sufix != 0 ? $"{Convert.ToInt32(_config.BarCode.sufix):X2}".ToUpper() : "";
            }
        }

        /// <summary>
        /// kbTextControlPrefix_c
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kbTextControlPrefix_c(object sender, EventArgs e)
        {
            // Same hex-to-character handling as the suffix, writing into _config.BarCode.prefix.
            try
            {
                // For example, "02" is stored as the character with code 2. A zero result later
                // shows as empty text rather than "00".
                _config.BarCode.prefix = (char)(((TextEdit)sender).Text != null ? (ushort)Convert.ToInt32(((TextEdit)sender).Text, 16) : 0);
            }
            catch
            {
                ((TextEdit)sender).Text = _config.BarCode.prefix != 0 ? $"{Convert.ToInt32(_config.BarCode.prefix):X2}".ToUpper() : "";
            }
        }

        /// <summary>
        /// kbComboControlBCPort_changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kbComboControlBCPort_changed(object sender, EventArgs e)
        {
            // The handler can be wired to something other than a LookUpEdit. In that case it
            // returns without touching the configuration.
            var sndr = sender as LookUpEdit;
            if (sndr == null)
                return;

            // Parent is cast directly, so the handler expects the LookUpEdit to sit inside a
            // KBComboControl.
            if(((KBComboControl)sndr.Parent).IsNotSelectedValue())
                return;

            // The chosen port is read through the EBarCodeReaderPortsE.I list, the same one
            // BarcodeScanerSelect uses to show it.
            _config.BarCode.Port = ((KBComboControl)sndr.Parent).GetSelectedItem(EBarCodeReaderPortsE.I);
        }

        /// <summary>
        /// BarcodeScanerSelect
        /// </summary>
        private void BarcodeScanerSelect()
        {
            // Handlers are switched off first so that the programmatic SelectValue and TextValue
            // writes below are not echoed back into _config.
            SetBarcodeScanerEvents(false);
            // The port combo is set from the stored port using the same enum list the port handler
            // reads with.
            kbComboControlBCPort.SelectValue(_config.BarCode.Port, EBarCodeReaderPortsE.I);
            // A character code is shown as at least two uppercase hex digits, for example 13
            // becomes "0D". The zero character becomes empty text, which is the same text the
            // catch in the prefix handler writes for zero.
            kbTextControlPrefix.TextValue = _config.BarCode.prefix != 0 ? $"{Convert.ToInt32(_config.BarCode.prefix):X2}".ToUpper() : "";
            kbTextControlSufix.TextValue = _config.BarCode.sufix != 0 ? $"{Convert.ToInt32(_config.BarCode.sufix):X2}".ToUpper() : "";

            // Only the panel on the currently selected field tab is loaded. Tab indexes 0 to 8 map
            // in order to Towar, Operator, Kontrahent, Opakowanie, Magazyn, Receptura, Pipeta,
            // Seria and the universal variables. Any other index loads no field panel.
            switch (xtraTabControlBCFields.SelectedTabPageIndex)
            {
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
                case 8:
                    ZmienneUniwersalneTabSelect();
                    break;
            }
            // Handlers are reattached only after every control holds its stored value.
            SetBarcodeScanerEvents(true);
        }

        /// <summary>
        /// Fills five panels from the five universal variable configurations. All five use the
        /// EFilteringE.I_B_A list for their filtering combo.
        /// </summary>
        private void ZmienneUniwersalneTabSelect()
        {
            SetValues(_config.BarCode.BarCodeZmUniw1, kbPanelZmU1, EFilteringE.I_B_A);
            SetValues(_config.BarCode.BarCodeZmUniw2, kbPanelZmU2, EFilteringE.I_B_A);
            SetValues(_config.BarCode.BarCodeZmUniw3, kbPanelZmU3, EFilteringE.I_B_A);
            // The fourth and fifth universal variables go to kbPanel5 and kbPanel6. Panel and
            // configuration must stay paired in this order, or values show under the wrong
            // variable.
            SetValues(_config.BarCode.BarCodeZmUniw4, kbPanel5, EFilteringE.I_B_A);
            SetValues(_config.BarCode.BarCodeZmUniw5, kbPanel6, EFilteringE.I_B_A);
        }

        private void SeriaTabSelect()
        {
            // The series number configuration uses the common I_B_K_N filtering list.
            SetValues(_config.BarCode.BarCodeConfSeria, kbPanelNumerSeriiKK, EFilteringE.I_B_K_N);
        }

        private void PipetaTabSelect()
        {
            // The pipette configuration is loaded into kbPanelMagazynDocelowyKK, the panel named
            // here.
            SetValues(_config.BarCode.BarCodeConfPipeta, kbPanelMagazynDocelowyKK, EFilteringE.I_B_K_N);
        }

        private void RecepturaTabSelect()
        {
            SetValues(_config.BarCode.BarCodeConfReceptura, kbPanelRecepturaKK, EFilteringE.I_B_K_N);
        }

        private void MagazynTabSelect()
        {
            SetValues(_config.BarCode.BarCodeConfMagazyn, kbPanelMagazynZrodlowyKK, EFilteringE.I_B_K_N);
        }

        private void OpakowanieTabSelect()
        {
            SetValues(_config.BarCode.BarCodeConfOpak, kbPanelOpakowanieKK, EFilteringE.I_B_K_N);
        }

        private void KontrahentTabSelect()
        {
            SetValues(_config.BarCode.BarCodeConfKlient, kbPanelKontrahentKK, EFilteringE.I_B_K_N);
        }

        private void OperatorTabSelect()
        {
            SetValues(_config.BarCode.BarCodeConfOper, kbPanelOperatorKK, EFilteringE.I_B_K_N);
        }

        private void TowarTabSelect()
        {
            // Loads Towar with I_B_KE_K_N, the list its filtering handler also uses, so a stored
            // value maps to the same row it was saved from.
            SetValues(_config.BarCode.BarCodeConfTowar, kbPanelTowarKK, EFilteringE.I_B_KE_K_N);
        }

        /// <summary>
        /// Places one BarCodeConf into a panel by position instead of by name. TabIndex 0 to 5 must
        /// hold, in order, the filtering combo, offset, length, start marker, end marker and
        /// skip-markers combo. Each control must also be of the type checked for its slot. A
        /// control whose index or type does not match is skipped. A designer change to TabIndex
        /// therefore silently moves or drops a value. For example, a text box moved to TabIndex 0
        /// receives nothing, because slot 0 requires a KBComboControl.
        /// </summary>
        private void SetValues(BarCodeConf valueToSet, System.Windows.Forms.Control panel, EnumEdit<EFiltering> f)
        {
            // Only KBControl children are visited. Other child controls such as plain labels are
            // ignored by OfType. If two controls share a TabIndex and type, both receive the same
            // value.
            foreach (KBControl c in panel.Controls.OfType<KBControl>().OrderBy(c => c.TabIndex))
            {
                // The filtering value is shown through the list passed in as f, which differs
                // between Towar, the universal variables and the other sections.
                if (c.TabIndex == 0 && c is KBComboControl)
                    (c as KBComboControl).SelectValue(valueToSet.Filtrowanie, f);
                else if (c.TabIndex == 1 && c is KBTextControl)
                    (c as KBTextControl).TextValue = valueToSet.Offset.ToString();
                else if (c.TabIndex == 2 && c is KBTextControl)
                    (c as KBTextControl).TextValue = valueToSet.Length.ToString();
                else if (c.TabIndex == 3 && c is KBTextControl)
                    (c as KBTextControl).TextValue = valueToSet.ZnacznikPocz ?? string.Empty;
                else if (c.TabIndex == 4 && c is KBTextControl)
                    (c as KBTextControl).TextValue = valueToSet.ZnacznikKon ?? string.Empty;
                else if (c.TabIndex == 5 && c is KBComboControl)
                    (c as KBComboControl).SelectValue(valueToSet.PominZnaczniki, ENoYesE.I);
            }
        }

        #endregion

        #region card reader methods

        /// <summary>
        /// UpdateLanguageCardReader
        /// </summary>
        private void UpdateLanguageCardReader()
        {
            // Only the port label is translated for the card reader. Its text comes from the
            // paramPort entry.
            PrepareLabelText(kbComboControlPortKT, Etxt.paramPort);
        }

        /// <summary>
        /// SetCardReaderEvents
        /// </summary>
        private void SetCardReaderEvents(bool setStatus)
        {
            // true attaches the handler and false removes it. Select methods call this with false
            // before loading and with true afterwards.
            var state = setStatus ? EventMethodState.Add : EventMethodState.Remove;

            // The card reader has a single setting, its port, written into
            // _config.CardReader.Port.
            kbComboControlPortKT.AddOrRemoveEventMethod(
                (s, e) =>
                {
                    var sndr = ((LookUpEdit) s).Parent as KBComboControl;

                    // An empty selection keeps the previously stored port.
                    if (sndr.IsNotSelectedValue())
                        return;

                    // The port is read through the ECardReaderPortsE.I list, which
                    // CardReaderSelect also uses to show it.
                    _config.CardReader.Port = sndr.GetSelectedItem(ECardReaderPortsE.I);
                }, state);
        }

        /// <summary>
        /// CardReaderSelect
        /// </summary>
        private void CardReaderSelect()
        {
            // The handler is removed first so that SelectValue below does not trigger a write back
            // into _config.CardReader.Port.
            SetCardReaderEvents(false);
            kbComboControlPortKT.SelectValue(_config.CardReader.Port, ECardReaderPortsE.I);
            // The handler is attached again only after the combo shows the stored port.
            SetCardReaderEvents(true);
        }

        #endregion

        #region External Displayer methods

        /// <summary>
        /// UpdateLanguageExternalDisplayer
        /// </summary>
        private void UpdateLanguageExternalDisplayer()
        {
            // The port label reuses the same paramPort text as the card reader.
            PrepareLabelText(kbComboControlPortWD, Etxt.paramPort);
            PrepareLabelText(kbMemoControlWzorzecWD, Etxt.uniwProjekt);
            // The memo's first button gets its caption from the varVars text entry. It is set on
            // each language update, like the labels.
            kbMemoControlWzorzecWD.Button1.Text = Txt.Get(Etxt.varVars);
        }

       /// <summary>
        /// ExternalDisplayerSelect
        /// </summary>
        private void ExternalDisplayerSelect()
        {
            // Same bracketing as CardReaderSelect, through SetExternalDisplayerEvents.
            SetExternalDisplayerEvents(false);
            // The display port is shown through the EExtDisplayPortsE.I list.
            kbComboControlPortWD.SelectValue(_config.ExtDisplay.Port, EExtDisplayPortsE.I);
            // The stored pattern text is loaded into the memo through SetValue, while its handlers
            // are still switched off.
            kbMemoControlWzorzecWD.SetValue(_config.ExtDisplay.Wzorzec);
            SetExternalDisplayerEvents(true);
        }

        #endregion
    }
}
