/*
 * Wires the barcode settings editors of the devices panel to the shared _config.BarCode object, so
 * that each edit is written at once into one of eight sub-configurations: BarCodeZmUniw1 to
 * BarCodeZmUniw5, BarCodeConfSeria, BarCodeConfPipeta and BarCodeConfReceptura. Each of the four
 * methods takes an EventMethodState and passes it unchanged to AddOrRemoveEventMethod for every
 * editor it covers, so one method serves both directions that the state selects. Every handler
 * follows one of three patterns. A lookup handler ignores the event when nothing is selected and
 * otherwise stores the chosen enum. An integer text handler parses the text and, on failure,
 * writes the stored value back into the box. A string text handler copies the text as it is. The
 * lambdas reach _config through this when they fire, not when they are registered, so they write
 * into whatever object the field holds at that moment.
 */
using System;
using System.Windows.Forms;
using MiroVex.Helpers.KBExtensions;

namespace Display.GARLEVIA.View.ParamsControls
{
	public partial class DevicesUserControl : BaseControl.BaseControl
	{
        #region BarCode

        /// <summary>
        /// Covers the five universal variable blocks, each with the same six editors feeding
        /// Filtrowanie, Offset, Length, ZnacznikPocz, ZnacznikKon and PominZnaczniki. The blocks
        /// differ only in the control suffix (ZmU1..ZmU5, ZU1..ZU5) and the target object
        /// (BarCodeZmUniw1..BarCodeZmUniw5). A change made to one block normally has to be repeated
        /// in the other four and in the three methods below.
        /// </summary>
        private void SetBarcodeScanerZmienneUniwEvents(MiroVex.Helpers.KBExtensions.EventMethodState state)
        {
            #region Filtrowanie
            // First block; every region below carries the same label, and this one feeds
            // BarCodeZmUniw1.
            kbComboControlFiltrowanieZmU1.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                // The event sender is the inner DevExpress LookUpEdit, and its Parent is taken as
                // the KBComboControl wrapper that offers IsNotSelectedValue and GetSelectedItem.
                // The handler depends on that exact nesting, because both casts use as and the
                // result is dereferenced without a check.
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                // With no selection the handler returns early, so Filtrowanie keeps its previous
                // value rather than being cleared or reset.
                if (kbCb.IsNotSelectedValue()) return;
                // The selection is read as an EFiltering with EFilteringE.I_B_A as the second
                // argument. The universal variables all pass I_B_A, while the series, pipette and
                // recipe methods pass I_B_K_N, so keep that split when copying a block.
                _config.BarCode.BarCodeZmUniw1.Filtrowanie = kbCb.GetSelectedItem<Pue7.EFiltering>(Pue7.EFilteringE.I_B_A);
            }, state);
            // The sender is the inner TextEdit, and its Parent is the KBTextControl whose
            // TextValue holds the typed text. The handler relies on that nesting in the same way
            // as the combo handlers do.
            kbTextControlOffsetZmU1.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                // int.Parse accepts an optional sign and surrounding white space, so " -3 " stores
                // -3, since no range check is made here. "12a" or an empty box throws
                // FormatException, and a value above 2147483647 throws OverflowException. In each
                // case the catch writes the current Offset, for example 5, back into the box, so
                // the display matches the config again.
                try { _config.BarCode.BarCodeZmUniw1.Offset = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw1.Offset.ToString(); }
            }, state);
            // Length uses the same parse-or-revert rule as Offset: "8" stores 8, while "eight"
            // leaves Length unchanged and puts its old value back as text.
            kbTextControlDlugoscKoduZmU1.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw1.Length = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw1.Length.ToString(); }
            }, state);
            // The marker fields are strings, so there is no conversion step: the text goes
            // straight into the config.
            kbTextControlZnacznikPoczatkuZmU1.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                // Any text, including an empty string, is stored as is. The catch runs only if
                // reading TextValue or the ZnacznikPocz setter throws, and it then restores the
                // stored marker into the box.
                try { _config.BarCode.BarCodeZmUniw1.ZnacznikPocz = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw1.ZnacznikPocz; }
            }, state);
            kbTextControlZnacznikKoncaZmU1.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                // Same direct copy for the end marker; the start and end markers are stored
                // independently, with no check between them here.
                try { _config.BarCode.BarCodeZmUniw1.ZnacznikKon = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw1.ZnacznikKon; }
            }, state);
            // The control names for this field end in ZU1..ZU5 instead of ZmU1..ZmU5, which
            // matters when searching for a block's editors.
            kbComboControlPominZnacznikiZU1.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                // As with Filtrowanie, an empty selection leaves PominZnaczniki untouched.
                if (kbCb.IsNotSelectedValue()) return;
                // ENoYes is read with ENoYesE.I as the second argument; every PominZnaczniki
                // handler in this file passes that same value.
                _config.BarCode.BarCodeZmUniw1.PominZnaczniki = kbCb.GetSelectedItem<Pue7.ENoYes>(Pue7.ENoYesE.I);
            }, state);
            #endregion
            #region Filtrowanie
            // Second block: the handlers are identical to the first, but they use the ZmU2/ZU2
            // controls and write into BarCodeZmUniw2.
            kbComboControlFiltrowanieZmU2.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                _config.BarCode.BarCodeZmUniw2.Filtrowanie = kbCb.GetSelectedItem<Pue7.EFiltering>(Pue7.EFilteringE.I_B_A);
            }, state);
            kbTextControlOffsetZmU2.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                // Invalid text reverts to BarCodeZmUniw2.Offset, not to the first block's value,
                // because each handler reads back from its own target.
                try { _config.BarCode.BarCodeZmUniw2.Offset = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw2.Offset.ToString(); }
            }, state);
            kbTextControlDlugoscKoduZmU2.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw2.Length = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw2.Length.ToString(); }
            }, state);
            kbTextControlZnacznikPoczatkuZmU2.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw2.ZnacznikPocz = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw2.ZnacznikPocz; }
            }, state);
            kbTextControlZnacznikKoncaZmU2.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw2.ZnacznikKon = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw2.ZnacznikKon; }
            }, state);
            kbComboControlPominZnacznikiZU2.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                _config.BarCode.BarCodeZmUniw2.PominZnaczniki = kbCb.GetSelectedItem<Pue7.ENoYes>(Pue7.ENoYesE.I);
            }, state);
            #endregion
            #region Filtrowanie
            // Third block, targeting BarCodeZmUniw3 through the ZmU3/ZU3 controls.
            kbComboControlFiltrowanieZmU3.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                _config.BarCode.BarCodeZmUniw3.Filtrowanie = kbCb.GetSelectedItem<Pue7.EFiltering>(Pue7.EFilteringE.I_B_A);
            }, state);
            kbTextControlOffsetZmU3.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw3.Offset = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw3.Offset.ToString(); }
            }, state);
            kbTextControlDlugoscKoduZmU3.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw3.Length = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw3.Length.ToString(); }
            }, state);
            kbTextControlZnacznikPoczatkuZmU3.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw3.ZnacznikPocz = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw3.ZnacznikPocz; }
            }, state);
            kbTextControlZnacznikKoncaZmU3.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw3.ZnacznikKon = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw3.ZnacznikKon; }
            }, state);
            kbComboControlPominZnacznikiZU3.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                _config.BarCode.BarCodeZmUniw3.PominZnaczniki = kbCb.GetSelectedItem<Pue7.ENoYes>(Pue7.ENoYesE.I);
            }, state);
            #endregion
            #region Filtrowanie
            // Fourth block, targeting BarCodeZmUniw4 through the ZmU4/ZU4 controls.
            kbComboControlFiltrowanieZmU4.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                _config.BarCode.BarCodeZmUniw4.Filtrowanie = kbCb.GetSelectedItem<Pue7.EFiltering>(Pue7.EFilteringE.I_B_A);
            }, state);
            kbTextControlOffsetZmU4.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw4.Offset = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw4.Offset.ToString(); }
            }, state);
            kbTextControlDlugoscKoduZmU4.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw4.Length = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw4.Length.ToString(); }
            }, state);
            kbTextControlZnacznikPoczatkuZmU4.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw4.ZnacznikPocz = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw4.ZnacznikPocz; }
            }, state);
            kbTextControlZnacznikKoncaZmU4.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw4.ZnacznikKon = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw4.ZnacznikKon; }
            }, state);
            kbComboControlPominZnacznikiZU4.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                _config.BarCode.BarCodeZmUniw4.PominZnaczniki = kbCb.GetSelectedItem<Pue7.ENoYes>(Pue7.ENoYesE.I);
            }, state);
            #endregion
            #region Filtrowanie
            // Fifth and last universal block, targeting BarCodeZmUniw5 through the ZmU5/ZU5
            // controls.
            kbComboControlFiltrowanieZmU5.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                _config.BarCode.BarCodeZmUniw5.Filtrowanie = kbCb.GetSelectedItem<Pue7.EFiltering>(Pue7.EFilteringE.I_B_A);
            }, state);
            kbTextControlOffsetZmU5.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw5.Offset = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw5.Offset.ToString(); }
            }, state);
            kbTextControlDlugoscKoduZmU5.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw5.Length = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw5.Length.ToString(); }
            }, state);
            kbTextControlZnacznikPoczatkuZmU5.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw5.ZnacznikPocz = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw5.ZnacznikPocz; }
            }, state);
            kbTextControlZnacznikKoncaZmU5.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeZmUniw5.ZnacznikKon = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeZmUniw5.ZnacznikKon; }
            }, state);
            // Final handler of the universal method; editors added for a sixth variable would need
            // their own block here, wired the same way.
            kbComboControlPominZnacznikiZU5.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                _config.BarCode.BarCodeZmUniw5.PominZnaczniki = kbCb.GetSelectedItem<Pue7.ENoYes>(Pue7.ENoYesE.I);
            }, state);
            #endregion
        }

        /// <summary>
        /// Binds the six series editors to BarCodeConfSeria with the same three handler patterns as
        /// the universal blocks. It differs only in the filtering argument and in the control
        /// names.
        /// </summary>
        private void SetBarcodeScanerSeriaEvents(MiroVex.Helpers.KBExtensions.EventMethodState state)
        {
            // Although this control is named kbCheckEdit, its handler treats the sender as a
            // LookUpEdit inside a KBComboControl, like the other filtering handlers. Whatever
            // control sits under this name must have that structure for the handler to work.
            kbCheckEditFiltrowanieNSeriiKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                // The series, pipette and recipe filters pass EFilteringE.I_B_K_N to
                // GetSelectedItem, where the universal variables pass I_B_A.
                _config.BarCode.BarCodeConfSeria.Filtrowanie = kbCb.GetSelectedItem<Pue7.EFiltering>(Pue7.EFilteringE.I_B_K_N);
            }, state);
            kbTextControlOffsetNSeriiKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                // Same parse-or-revert rule: "0" stores 0, while "abc" restores the current
                // BarCodeConfSeria.Offset into the box.
                try { _config.BarCode.BarCodeConfSeria.Offset = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeConfSeria.Offset.ToString(); }
            }, state);
            kbTextControlDlugoscKoduNSeriiKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                // Length for the series is parsed independently of Offset, so the two are not
                // checked against each other in this handler.
                try { _config.BarCode.BarCodeConfSeria.Length = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeConfSeria.Length.ToString(); }
            }, state);
            kbTextControlZnacznikPoczatkuNSeriiKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                // Start marker text is copied verbatim, including an empty string, and the catch
                // only restores the stored value if the read or the setter throws.
                try { _config.BarCode.BarCodeConfSeria.ZnacznikPocz = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeConfSeria.ZnacznikPocz; }
            }, state);
            kbTextControlZnacznikKoncaNSeriiKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeConfSeria.ZnacznikKon = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeConfSeria.ZnacznikKon; }
            }, state);
            // The skip-markers combo for the series is named with the Seria suffix instead of
            // NSeriiKK; it is wired like the others and stores ENoYes with ENoYesE.I.
            kbComboControlPominZnacznikiSeria.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                _config.BarCode.BarCodeConfSeria.PominZnaczniki = kbCb.GetSelectedItem<Pue7.ENoYes>(Pue7.ENoYesE.I);
            }, state);
        }

        /// <summary>
        /// Binds the six pipette editors to BarCodeConfPipeta, mirroring the series method line for
        /// line except for the target object and control names.
        /// </summary>
        private void SetBarcodeScanerPipetaEvents(MiroVex.Helpers.KBExtensions.EventMethodState state)
        {
            kbComboControlFiltrowaniePpipetaKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                // Pipette filtering uses I_B_K_N, like the series and recipe filters.
                _config.BarCode.BarCodeConfPipeta.Filtrowanie = kbCb.GetSelectedItem<Pue7.EFiltering>(Pue7.EFilteringE.I_B_K_N);
            }, state);
            kbTextControlOffsetPpipetaKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                // A non-numeric or out-of-range offset leaves BarCodeConfPipeta.Offset unchanged
                // and shows the stored number again.
                try { _config.BarCode.BarCodeConfPipeta.Offset = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeConfPipeta.Offset.ToString(); }
            }, state);
            // The control name kbTextControlDlugoscKodunPpipetaKK is spelled differently from its
            // siblings; the handler still writes BarCodeConfPipeta.Length under the same
            // parse-or-revert rule.
            kbTextControlDlugoscKodunPpipetaKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeConfPipeta.Length = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeConfPipeta.Length.ToString(); }
            }, state);
            kbTextControlZnacznikPoczatkuPpipetaKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeConfPipeta.ZnacznikPocz = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeConfPipeta.ZnacznikPocz; }
            }, state);
            // End marker for the pipette: a direct string copy, with a restore from the config
            // only when an exception occurs.
            kbTextControlZnacznikKoncaPpipetaKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                try { _config.BarCode.BarCodeConfPipeta.ZnacznikKon = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeConfPipeta.ZnacznikKon; }
            }, state);
            kbComboControlPominZnacznikiPipeta.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                // With no selection the early return above keeps PominZnaczniki for the pipette as
                // it was.
                _config.BarCode.BarCodeConfPipeta.PominZnaczniki = kbCb.GetSelectedItem<Pue7.ENoYes>(Pue7.ENoYesE.I);
            }, state);
        }
        
        /// <summary>
        /// Binds the six recipe editors to BarCodeConfReceptura. It is the last of the four
        /// methods, and it has the same structure and filtering argument as the series and pipette
        /// methods.
        /// </summary>
        private void SetBarcodeScanerRecepturaEvents(MiroVex.Helpers.KBExtensions.EventMethodState state)
        {
            kbComboControlFiltrowanieRecepturaKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                // Recipe filtering also passes I_B_K_N; the early return above keeps the old value
                // when nothing is chosen.
                _config.BarCode.BarCodeConfReceptura.Filtrowanie = kbCb.GetSelectedItem<Pue7.EFiltering>(Pue7.EFilteringE.I_B_K_N);
            }, state);
            kbTextControlOffsetRecepturaKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                // "42" stores 42, while "4.2" fails int.Parse and restores the current
                // BarCodeConfReceptura.Offset into the box.
                try { _config.BarCode.BarCodeConfReceptura.Offset = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeConfReceptura.Offset.ToString(); }
            }, state);
            kbTextControlDlugoscKoduRecepturaKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                // Code length for the recipe follows the same integer rule, and negative numbers
                // are accepted, since the handler has no bounds check.
                try { _config.BarCode.BarCodeConfReceptura.Length = int.Parse(kbTx.TextValue); }
                catch { kbTx.TextValue = _config.BarCode.BarCodeConfReceptura.Length.ToString(); }
            }, state);
            kbTextControlZnacznikPoczatkuRecepturaKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                // The recipe start marker is copied verbatim, so whitespace typed into the box
                // becomes part of the stored marker.
                try { _config.BarCode.BarCodeConfReceptura.ZnacznikPocz = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeConfReceptura.ZnacznikPocz; }
            }, state);
            kbTextControlZnacznikKoncaRecepturaKK.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBTextControl kbTx = (s as DevExpress.XtraEditors.TextEdit).Parent as MiroVex.KBTextControl;
                // The recipe end marker is copied the same way as the start marker.
                try { _config.BarCode.BarCodeConfReceptura.ZnacznikKon = kbTx.TextValue; }
                catch { kbTx.TextValue = _config.BarCode.BarCodeConfReceptura.ZnacznikKon; }
            }, state);
            kbComboControlPominZnacznikiReceptura.AddOrRemoveEventMethod((object s, EventArgs e) =>
            {
                MiroVex.KBComboControl kbCb = (s as DevExpress.XtraEditors.LookUpEdit).Parent as MiroVex.KBComboControl;
                if (kbCb.IsNotSelectedValue()) return;
                // The last handler in the file stores the recipe PominZnaczniki as ENoYes with
                // ENoYesE.I, matching every other skip-markers editor.
                _config.BarCode.BarCodeConfReceptura.PominZnaczniki = kbCb.GetSelectedItem<Pue7.ENoYes>(Pue7.ENoYesE.I);
            }, state);
        }
        #endregion
    }
}
