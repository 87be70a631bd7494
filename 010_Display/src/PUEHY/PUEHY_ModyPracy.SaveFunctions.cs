/*
 * Wires each control of the working-modes panel to a field of Device.Parameters, so the parameter
 * object changes as the user edits rather than in one save step. Each handler is a lambda that
 * ignores its arguments, except in the two output loops. It names the target object and the field
 * as a string, then calls a setter in Static.Bind or one of the panel's helpers SetValueModdost,
 * setvalueS and setvalue. The lambdas read Device.Parameters and its sub-objects when they run,
 * not when they are attached, so a Parameters object replaced later still receives the edits. Many
 * controls on different mode tabs share one target field, so the value left in Parameters comes
 * from whichever control was edited last.
 */
using System;
using Display.Model;
using Rendatro.Communication;

namespace Display.PUEHY
{
    public partial class PUEHY_ModyPracy : PUEHY_BasicPanel
    {
        /// <summary>
        /// Attaches a save handler to every control on the working-modes panel, so each edit is
        /// written straight into Device.Parameters; nothing here reads the parameters back into the
        /// controls, except the one Template[0] check below. Call it once per panel instance,
        /// because each call adds another handler to every control.
        /// </summary>
        protected void SetSaveFunctions()
        {
            #region BINDOWANIE KONTROLEK
            //ParametersDisplay - MODY PRACY
            //Dostępne/niedostępne tryby
            kbCheckEditWazenieD.CheckBox.CheckedChanged += (s, e) => SetValueModdost(this.kbCheckEditWazenieD, 0);
            // Each availability checkbox passes the control itself and a fixed slot number to
            // SetValueModdost; the checked state is read inside that method, not in the lambda.
            // Following the first box's 0, the slots run 1, 2, 7, 11, 8, 10, 13, 15, 6 and 16, so
            // they do not follow the order of the boxes on the panel. Moving a box on the form
            // does not change the slot it writes; only the literal here does.
            kbCheckEditLiczenieSztukD.CheckBox.CheckedChanged += (s, e) => SetValueModdost(this.kbCheckEditLiczenieSztukD, 1);
            // The eleven availability boxes each pass a different slot number, so no two of them
            // write the same slot. The Ewidencja and Global fields further down work differently:
            // several boxes there share one target.
            kbCheckEditOdchylkiD.CheckBox.CheckedChanged += (s, e) => SetValueModdost(this.kbCheckEditOdchylkiD, 2);
            // CheckedChanged fires on any change of the checked state, whether the user clicked or
            // code assigned it. Filling these boxes from the parameters after this method has run
            // therefore also goes through SetValueModdost and writes the slot again.
            kbCheckEditDozowanieD.CheckBox.CheckedChanged += (s, e) => SetValueModdost(this.kbCheckEditDozowanieD, 7);
            // No box in this method passes slot 3, 4, 5, 9, 12 or 14 to SetValueModdost, so
            // nothing on this panel changes those slots.
            kbCheckEditRecepturyD.CheckBox.CheckedChanged += (s, e) => SetValueModdost(this.kbCheckEditRecepturyD, 11);
            // The slot literal is the only link between a box and its entry. Swapping the 8 here
            // with the 10 on the next line would make the two boxes write each other's slots
            // without any compile error.
            kbCheckEditWazenieZwierzatD.CheckBox.CheckedChanged += (s, e) => SetValueModdost(this.kbCheckEditWazenieZwierzatD, 8);
            kbCheckEditGestoscD.CheckBox.CheckedChanged += (s, e) => SetValueModdost(this.kbCheckEditGestoscD, 10);
            kbCheckEditKtpD.CheckBox.CheckedChanged += (s, e) => SetValueModdost(this.kbCheckEditKtpD, 13);
            kbCheckEditSqcD.CheckBox.CheckedChanged += (s, e) => SetValueModdost(this.kbCheckEditSqcD, 15);
            // Slot 6 appears after slots 13 and 15 in the list. The order of these lines does not
            // matter, because each handler runs only when its own box changes.
            kbCheckEditWagaSamochodowaD.CheckBox.CheckedChanged += (s, e) => SetValueModdost(this.kbCheckEditWagaSamochodowaD, 6);
            // Slot 16 is the highest slot passed by any availability box in this method.
            kbCheckEditTransakcjeD.CheckBox.CheckedChanged += (s, e) => SetValueModdost(this.kbCheckEditTransakcjeD, 16);
            //Ewidencja - W
            kbComboControlTrybZapisuW.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybZapisuW.LookUpBox, Device.Parameters.Ewidencja, "TrybZapisu");
            // Ewidencja is one object shared by all mode tabs: the W, L, O, G, K, Sqc and T
            // controls for TrybZapisu, Odwazanie, KontrolaWyniku and TrybTary all write the same
            // fields, so the last control edited wins for every mode.
            kbCheckEditOdwazanieW.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOdwazanieW.CheckBox, this.Device.Parameters.Ewidencja, "Odwazanie");
            // The field name is passed as the string "KontrolaWyniku". The compiler does not check
            // that a property of that name exists on Ewidencja, so renaming the property does not
            // show up as a build error here.
            kbCheckEditKontrolaWynikuW.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrolaWynikuW.CheckBox, this.Device.Parameters.Ewidencja, "KontrolaWyniku");
            // TrybTary and KontrolaWyniku are also written from the animal-weighing tab further
            // down, so the WZ tab is one more writer of these shared Ewidencja fields.
            kbComboControlTrybTaryW.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybTaryW.LookUpBox, Device.Parameters.Ewidencja, "TrybTary");
            //Statystyki - W
            kbComboControlStatystykiW.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlStatystykiW.LookUpBox, Device.Parameters, "StatystykiTryb");
            // Global holds settings shared between tabs; Informacjazapisanopomiar,
            // Pytajoliczbeopakowan, Pytajohaslo and Liczbadostepnychkontroli are each written by
            // controls on several tabs.
            kbCheckEditProgiMinMax2AktywneW.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditProgiMinMax2AktywneW.CheckBox, this.Device.Parameters.Global, "Minmax2");
            //Opcje - W
            kbCheckEditZatrzaskMaksymalnegoWskazaniaW.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZatrzaskMaksymalnegoWskazaniaW.CheckBox, this.Device.Parameters.Global, "Zatrzaskmasy");
            // Informacjazapisanopomiar has five writers in this method: the W, L, O, K and Sqc
            // boxes. If it is ticked on W and then cleared on L, Global holds false for all five
            // tabs.
            kbCheckEditInformacjaOZapisanymWazeniuW.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditInformacjaOZapisanymWazeniuW.CheckBox, this.Device.Parameters.Global, "Informacjazapisanopomiar");
            // Pytajoliczbeopakowan is written by three boxes, on the W, L and O tabs. Whichever of
            // them changed last sets the value.
            kbCheckEditPytajOIloscOpakowanW.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOIloscOpakowanW.CheckBox, this.Device.Parameters.Global, "Pytajoliczbeopakowan");
            //Etykiety - W
            kbTextControlLiczbaEtykietW.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietW.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 0);
            // These boxes save on TextChanged, so every keystroke reaches SetInt. Typing 25 first
            // passes the text 2 and then 25 for element 0 of LiczbaEtykiet. The other integer
            // boxes on this panel wait for LostFocus instead.
            kbTextControlLiczbaEtykietL.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietL.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 0);
            // Editing the W box does not update this L box, because nothing here copies values
            // back into controls. The L box keeps its old text while element 0 already holds the
            // value typed on W.
            kbTextControlLiczbaEtykietO.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietO.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 0);
            // Element 0 of LiczbaEtykiet has five writers: the W, L, O, WZ and T boxes. A
            // keystroke in any of them replaces the value set from the others.
            kbTextControlLiczbaEtykietWZ.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietWZ.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 0);
            // The T box closes the set of five element-0 writers. The G, K and Sqc tabs have no
            // label-count box in this method.
            kbTextControlLiczbaEtykietT.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietT.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 0);
            // Element 1 of LiczbaEtykiet, shared by the W, L, O, WZ and T tabs.
            kbTextControlLiczbaEtykietZbiorczychW.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietZbiorczychW.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 1);
            // The index argument 1 is the only difference from the element-0 lines above. The same
            // control names with the suffix Zbiorczych select the second element.
            kbTextControlLiczbaEtykietZbiorczychL.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietZbiorczychL.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 1);
            // Like element 0, element 1 is saved on each keystroke, so clearing the box and typing
            // a new number passes every intermediate text to SetInt.
            kbTextControlLiczbaEtykietZbiorczychO.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietZbiorczychO.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 1);
            kbTextControlLiczbaEtykietZbiorczychWZ.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietZbiorczychWZ.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 1);
            kbTextControlLiczbaEtykietZbiorczychT.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietZbiorczychT.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 1);
            // Element 2 of LiczbaEtykiet, shared by the W, L, O, WZ and T tabs.
            kbTextControlLiczbaEtykietZbiorczychZeZbiorczychW.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychW.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 2);
            // The third element of the same LiczbaEtykiet field, selected by the index 2. All
            // three elements live in the one shared Ewidencja object.
            kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 2);
            kbTextControlLiczbaEtykietZbiorczychZeZbiorczychO.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychO.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 2);
            kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 2);
            // The T tab box is the last writer of element 2. Only label counts are indexed here;
            // the other Ewidencja fields are written whole.
            kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.TextEditBox.TextChanged += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.TextEditBox, this.Device.Parameters.Ewidencja, "LiczbaEtykiet", 2);
            // WyzwalanieEtykietyZZ and WyzwalanieEtykietyZ are separate objects, each with its own
            // Tryb and Prog, so the two label-trigger pairs do not overwrite each other.
            kbComboControlTrybZZWazenie.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybZZWazenie.LookUpBox, Device.Parameters.Ewidencja.WyzwalanieEtykietyZZ, "Tryb");
            // Float threshold fields are saved on LostFocus, so a value typed in is stored only
            // when focus leaves the box.
            kbTextControlProgZZWazenie.TextEditBox.LostFocus += (s, e) => Static.Bind.SetFloat(this.kbTextControlProgZZWazenie.TextEditBox, this.Device.Parameters.Ewidencja.WyzwalanieEtykietyZZ, "Prog");
            // Tryb is saved as soon as the combo value changes, while the Prog box next to it
            // waits for LostFocus. After picking a mode and typing a threshold, the mode is stored
            // first and the threshold only when focus moves on.
            kbComboControlTrybZWazenie.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybZWazenie.LookUpBox, Device.Parameters.Ewidencja.WyzwalanieEtykietyZ, "Tryb");
            // SetFloat receives the text that is in the box at the moment focus leaves. Typing 1.5
            // passes only 1.5, not the partial 1 that a TextChanged handler would see.
            kbTextControlProgZWazenie.TextEditBox.LostFocus += (s, e) => Static.Bind.SetFloat(this.kbTextControlProgZWazenie.TextEditBox, this.Device.Parameters.Ewidencja.WyzwalanieEtykietyZ, "Prog");
            //Ważenie różnicowe - W
            kbCheckEditAktywacjaW.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditAktywacjaW.CheckBox, this.Device.Parameters.BazyDanych, "WazenieRoznicoweAktywne");
            // The differential-weighing settings go to BazyDanych rather than Ewidencja, so they
            // are not shared with the record-keeping fields of the other tabs.
            kbComboControlTypSzarzyW.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTypSzarzyW.LookUpBox, Device.Parameters.BazyDanych, "WazenieRoznicoweTypSzarzy");
            // The control is named Filtrowanie but writes WazenieRoznicoweTryb. Go by the string,
            // not the control name, when looking for the field this combo sets.
            kbComboControlFiltrowanieW.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlFiltrowanieW.LookUpBox, Device.Parameters.BazyDanych, "WazenieRoznicoweTryb");
            // Saved on LostFocus as an int; this is the only differential-weighing value taken
            // from a text box.
            kbTextControlSzarzaW.TextEditBox.LostFocus += (s, e) => Static.Bind.SetInt(this.kbTextControlSzarzaW.TextEditBox, this.Device.Parameters.BazyDanych, "WazenieRoznicoweWartosc");
            //Liczenie sztuk - L
            kbCheckEditAutomatycznaKorektaMasyWzorcaL.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditAutomatycznaKorektaMasyWzorcaL.CheckBox, this.Device.Parameters.LiczenieSztuk, "AutoKorekta");
            // MinRefMass is set from a combo through SetEnumByte, so the reference mass is chosen
            // from the combo's list rather than typed. The AutoKorekta box above writes the same
            // LiczenieSztuk object.
            kbComboControlMinimalnaMasaReferencyjnaL.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlMinimalnaMasaReferencyjnaL.LookUpBox, Device.Parameters.LiczenieSztuk, "MinRefMass");
            //Ewidencja - L
            kbComboControlTrybZapisuL.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybZapisuL.LookUpBox, Device.Parameters.Ewidencja, "TrybZapisu");
            // The L tab writes the same four Ewidencja fields as the W tab: TrybZapisu, Odwazanie,
            // KontrolaWyniku and TrybTary. Its controls are a second view of one setting, not a
            // setting for piece counting alone.
            kbCheckEditOdwazanieL.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOdwazanieL.CheckBox, this.Device.Parameters.Ewidencja, "Odwazanie");
            kbCheckEditKontrolaWynikuL.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrolaWynikuL.CheckBox, this.Device.Parameters.Ewidencja, "KontrolaWyniku");
            kbComboControlTrybTaryL.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybTaryL.LookUpBox, Device.Parameters.Ewidencja, "TrybTary");
            //Statystyki - L
            kbComboControlStatystykiL.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlStatystykiL.LookUpBox, Device.Parameters, "StatystykiTryb");
            //Opcje - L
            kbCheckEditPytajOIloscOpakowanL.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOIloscOpakowanL.CheckBox, this.Device.Parameters.Global, "Pytajoliczbeopakowan");
            // This is the second of the five Informacjazapisanopomiar writers. Its L and O copies
            // sit in the options group of each tab, but all of them set one Global field.
            kbCheckEditInformacjaOZapisanymWazeniuL.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditInformacjaOZapisanymWazeniuL.CheckBox, this.Device.Parameters.Global, "Informacjazapisanopomiar");
            //Ewidencja - O
            kbComboControlTrybZapisuO.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybZapisuO.LookUpBox, Device.Parameters.Ewidencja, "TrybZapisu");
            // The O tab repeats the same four Ewidencja writers as W and L, so a change made on O
            // also shows up when the W mode runs.
            kbCheckEditOdwazanieO.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOdwazanieO.CheckBox, this.Device.Parameters.Ewidencja, "Odwazanie");
            kbCheckEditKontrolaWynikuO.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrolaWynikuO.CheckBox, this.Device.Parameters.Ewidencja, "KontrolaWyniku");
            kbComboControlTrybTaryO.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybTaryO.LookUpBox, Device.Parameters.Ewidencja, "TrybTary");
            //Statystyki - O
            kbComboControlStatystykiO.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlStatystykiO.LookUpBox, Device.Parameters, "StatystykiTryb");
            //Opcje - O
            kbCheckEditPytajOIloscOpakowanO.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOIloscOpakowanO.CheckBox, this.Device.Parameters.Global, "Pytajoliczbeopakowan");
            kbCheckEditInformacjaOZapisanymWazeniuO.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditInformacjaOZapisanymWazeniuO.CheckBox, this.Device.Parameters.Global, "Informacjazapisanopomiar");
            //Opcje - Dozownik
            kbCheckEditPytajOMnoznikDZ.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOMnoznikDZ.CheckBox, this.Device.Parameters.Dozownik, "PytajOMnoznik");
            // The field string is PotwiedzajSkladnikiDozowaneRecznie, spelled differently from the
            // control name. The recipes tab passes the same string for RecepturyProste, so both
            // objects are looked up with exactly this spelling.
            kbCheckEditPotwierdzajSkladnikiDozowaneRecznieDZ.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPotwierdzajSkladnikiDozowaneRecznieDZ.CheckBox, this.Device.Parameters.Dozownik, "PotwiedzajSkladnikiDozowaneRecznie");
            // Dozownik and RecepturyProste are separate objects. The PytajOLiczbeCykli and
            // PytajOMnoznik boxes on the dosing tab and on the recipes tab do not overwrite each
            // other, unlike the Ewidencja fields.
            kbCheckEditPytajOLiczbeCykliDZ.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOLiczbeCykliDZ.CheckBox, this.Device.Parameters.Dozownik, "PytajOLiczbeCykli");
            // UsredniajZ sits in Poprawka next to Startowa and Max below, although the control is
            // on the dosing tab.
            kbTextControlLiczbaPomiarowDoWyliczeniaPoprawkiDZ.TextEditBox.LostFocus += (s, e) => Static.Bind.SetInt(this.kbTextControlLiczbaPomiarowDoWyliczeniaPoprawkiDZ.TextEditBox, this.Device.Parameters.Poprawka, "UsredniajZ");
            // CyklAutomatyczny exists only on the dosing tab here. It is written to Dozownik with
            // no counterpart on RecepturyProste.
            kbCheckEditCyklAutomatycznyDZ.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCyklAutomatycznyDZ.CheckBox, this.Device.Parameters.Dozownik, "CyklAutomatyczny");
            //Opcje - Dozownik - Wyjścia sterujące
            foreach (MiroVex.KBComboControl lookEdit in this.kbPanelWyjsciaSDZ.Controls)
            {
                // Every child of kbPanelWyjsciaSDZ is cast to KBComboControl by the foreach, so a
                // child of any other type throws InvalidCastException while the handlers are being
                // attached.
                lookEdit.LookUpBox.EditValueChanged += (s, e) =>
                {
                    // The slot is worked out from the sender each time the value changes, not once
                    // when the handler is attached. The regex therefore runs on every change and
                    // reads the parent's name as it is at that moment.
                    var c = s as DevExpress.XtraEditors.LookUpEdit;
                    // Takes the first run of digits in the parent control's name and uses it as a
                    // 1-based position, so a parent named with "3" writes slot 2. A name without
                    // digits makes int.Parse throw FormatException; a sender that is not a
                    // LookUpEdit makes c null and throws on c.Parent. Renaming these panel
                    // children changes which slot they write.
                    int Index = int.Parse(System.Text.RegularExpressions.Regex.Match(c.Parent.Name, @"\d+").Value);
                    // Passes the zero-based slot to setvalueS; the combo's own value is read
                    // inside that method.
                    setvalueS(c, Index - 1);
                };
            }
            //Opcje - Dozownik - Wyjścia sterujące - dozowanie
            foreach (MiroVex.KBComboControl lookEdit in this.kbPanelWyjsciaDozowaniaDZ.Controls)
            {
                // As above, every child of kbPanelWyjsciaDozowaniaDZ must be a KBComboControl, or
                // the foreach cast throws.
                lookEdit.LookUpBox.EditValueChanged += (s, e) =>
                {
                    // Only the first digit run counts. A parent named Wyj2Out5 matches 2, not 5,
                    // and so writes slot 1; a parent named Wyj12 matches 12 and writes slot 11.
                    var c = s as DevExpress.XtraEditors.LookUpEdit;
                    // Same name-to-slot rule as the control-output loop above: the first digit run
                    // in the parent's name, minus one, is the slot passed to setvalue, so these
                    // names must keep their numbers in step with the slot order.
                    int Index = int.Parse(System.Text.RegularExpressions.Regex.Match(c.Parent.Name, @"\d+").Value);
                    // Passes the zero-based slot to setvalue, which handles the dosing outputs
                    // rather than the control outputs.
                    setvalue(c, Index - 1);
                };
            }
            //Opcje - Dozownik - KWANTOSTATY
            kbTextControlPoprawkaDZ.TextEditBox.LostFocus += (s, e) => Static.Bind.SetFloat(this.kbTextControlPoprawkaDZ.TextEditBox, this.Device.Parameters.Poprawka, "Startowa");
            // Startowa, Max and UsredniajZ all live in Poprawka. The two float values here and the
            // integer count on the dosing tab are each saved only when their box loses focus.
            kbTextControlPoprawkaMaksymalnaDZ.TextEditBox.LostFocus += (s, e) => Static.Bind.SetFloat(this.kbTextControlPoprawkaMaksymalnaDZ.TextEditBox, this.Device.Parameters.Poprawka, "Max");
            //Opcje - Receptury proste
            kbCheckEditPytajOMnoznikR.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOMnoznikR.CheckBox, this.Device.Parameters.RecepturyProste, "PytajOMnoznik");
            // These flags go to RecepturyProste, the recipes object. The dosing tab has boxes with
            // the same captions that write Dozownik instead.
            kbCheckEditPytajOLiczbeCykliR.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOLiczbeCykliR.CheckBox, this.Device.Parameters.RecepturyProste, "PytajOLiczbeCykli");
            // The same PotwiedzajSkladnikiDozowaneRecznie string as on the dosing tab, but applied
            // to RecepturyProste.
            kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.CheckBox, this.Device.Parameters.RecepturyProste, "PotwiedzajSkladnikiDozowaneRecznie");
            // The control is named TaraAutomatyczna but writes ZawszeTaruj.
            kbCheckEditTaraAutomatycznaR.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTaraAutomatycznaR.CheckBox, this.Device.Parameters.RecepturyProste, "ZawszeTaruj");
            // KontrolaSkladnika writes the field Kontrola, and the next box, WazeniePorcji, writes
            // Nawazka. In this recipes group only the PytajO… and
            // PotwiedzajSkladnikiDozowaneRecznie fields match their control names.
            kbCheckEditKontrolaSkladnikaR.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrolaSkladnikaR.CheckBox, this.Device.Parameters.RecepturyProste, "Kontrola");
            kbCheckEditWazeniePorcjiR.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditWazeniePorcjiR.CheckBox, this.Device.Parameters.RecepturyProste, "Nawazka");
            // RecepturyProste and Samochodowa each have their own DrukujRaport, written by
            // separate boxes, so the recipe report flag and the truck report flag are independent.
            kbCheckEditWydrukRaportuR.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditWydrukRaportuR.CheckBox, this.Device.Parameters.RecepturyProste, "DrukujRaport");
            //Wazenie zwierzat - WZ
            kbTextControlCzasUsrednianiaWZ.TextEditBox.LostFocus += (s, e) => Static.Bind.SetInt(this.kbTextControlCzasUsrednianiaWZ.TextEditBox, this.Device.Parameters.WazenieZwierzat, "CzasUsredniania");
            // CzasUsredniania on the line above is an integer saved on LostFocus.
            // PracaAutomatyczna is a checkbox saved at once, and both live in WazenieZwierzat.
            kbCheckEditPracaAutomatyczna.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPracaAutomatyczna.CheckBox, this.Device.Parameters.WazenieZwierzat, "PracaAutomatyczna");
            //Wazenie zwierzat - Ewidencja wzorca - WZ
            kbCheckEditKontrolaWynikuWZ.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrolaWynikuWZ.CheckBox, this.Device.Parameters.Ewidencja, "KontrolaWyniku");
            // The WZ tab writes KontrolaWyniku and TrybTary into the shared Ewidencja but has no
            // TrybZapisu or Odwazanie control. Those two fields keep whatever another tab set.
            kbComboControlTrybTaryWZ.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybTaryWZ.LookUpBox, Device.Parameters.Ewidencja, "TrybTary");
            //Wazenie zwierzat - Statystyki - WZ
            kbComboControlStatystykiWZ.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlStatystykiWZ.LookUpBox, Device.Parameters, "StatystykiTryb");
            //Gęstość - G
            kbComboControlCieczWzorcowaG.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlCieczWzorcowaG.LookUpBox, Device.Parameters.Gestosc, "fluid");
            // The density text values are saved on LostFocus, so a value is stored only once focus
            // leaves the box.
            kbTextControlTemperaturaG.TextEditBox.LostFocus += (s, e) => Static.Bind.SetFloat(this.kbTextControlTemperaturaG.TextEditBox, this.Device.Parameters.Gestosc, "temperature");
            // The Gestosc fields fluid, unit, temperature, gestoscCieczy and objetoscNurnika are
            // named in lower case, while PytajONrProbki, MasaPiknometru and ObjetoscPiknometru are
            // not. Each string is passed exactly as written.
            kbTextControlGestoscCieczyWzorcowejG.TextEditBox.LostFocus += (s, e) => Static.Bind.SetFloat(this.kbTextControlGestoscCieczyWzorcowejG.TextEditBox, this.Device.Parameters.Gestosc, "gestoscCieczy");
            kbTextControlObjetoscNurnikaG.TextEditBox.LostFocus += (s, e) => Static.Bind.SetFloat(this.kbTextControlObjetoscNurnikaG.TextEditBox, this.Device.Parameters.Gestosc, "objetoscNurnika");
            // The sample-number prompt is a checkbox and is saved at once. The neighbouring
            // density values wait for LostFocus.
            kbCheckEditPytajONumerProbkiG.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajONumerProbkiG.CheckBox, this.Device.Parameters.Gestosc, "PytajONrProbki");
            // This is the only field here stored through SetDouble; the neighbouring density
            // values go through SetFloat.
            kbTextControlMasaPiknometruG.TextEditBox.LostFocus += (s, e) => Static.Bind.SetDouble(this.kbTextControlMasaPiknometruG.TextEditBox, this.Device.Parameters.Gestosc, "MasaPiknometru");
            // The pycnometer volume goes through SetFloat, while the pycnometer mass above uses
            // SetDouble. The two values of one pycnometer are stored through different setters.
            kbTextControlObjetoscPiknometruG.TextEditBox.LostFocus += (s, e) => Static.Bind.SetFloat(this.kbTextControlObjetoscPiknometruG.TextEditBox, this.Device.Parameters.Gestosc, "ObjetoscPiknometru");
            //Gęstość - Ewidewencja - G
            kbComboControlJednostkaG.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlJednostkaG.LookUpBox, Device.Parameters.Gestosc, "unit");
            // The G tab adds a fifth TrybZapisu writer to the shared Ewidencja, next to the
            // density unit, which goes to Gestosc.
            kbComboControlTrybZapisuG.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybZapisuG.LookUpBox, Device.Parameters.Ewidencja, "TrybZapisu");
            kbCheckEditKontrolaWynikuG.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrolaWynikuG.CheckBox, this.Device.Parameters.Ewidencja, "KontrolaWyniku");
            kbComboControlTrybTaryG.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybTaryG.LookUpBox, Device.Parameters.Ewidencja, "TrybTary");
            //Gęstość - Statystyki - W
            kbComboControlStatystykiG.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlStatystykiG.LookUpBox, Device.Parameters, "StatystykiTryb");
            //Samochodowa - K
            kbCheckEditMasaBruttoNaWyswietlaczuK.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMasaBruttoNaWyswietlaczuK.CheckBox, this.Device.Parameters.KtpNet[0], "ForceBrutto");
            // K and Sqc both write ForceBrutto, PytajONrPartii, PytajOLicznoscProbki and
            // KontrolaZapisu in KtpNet[0]. Element 0 is read each time a handler runs, so both
            // tabs always edit the same element.
            kbComboControlTrybZapisuK.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybZapisuK.LookUpBox, Device.Parameters.Ewidencja, "TrybZapisu");
            // Liczbadostepnychkontroli is a byte enum in Global, shared between the K and Sqc
            // tabs.
            kbComboControlLiczbaDostepnychKontroliK.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlLiczbaDostepnychKontroliK.LookUpBox, Device.Parameters.Global, "Liczbadostepnychkontroli");
            // Partial-batch prompt for the K tab. The Sqc tab writes the same KtpNet[0] field, so
            // the two boxes cannot hold different settings.
            kbCheckEditPytajONumerPartiiK.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajONumerPartiiK.CheckBox, this.Device.Parameters.KtpNet[0], "PytajONrPartii");
            kbCheckEditPytajOLicznoscProbkiK.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOLicznoscProbkiK.CheckBox, this.Device.Parameters.KtpNet[0], "PytajOLicznoscProbki");
            // Pytajohaslo is in Global, not in KtpNet[0], although it sits among the KTP options.
            // The K and Sqc boxes both write it.
            kbCheckEditWymaganeHasloK.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditWymaganeHasloK.CheckBox, this.Device.Parameters.Global, "Pytajohaslo");
            // KontrolaZapisu is an integer saved on LostFocus. The Sqc box writes the same
            // KtpNet[0] field, and the later edit wins.
            kbTextControlKontrolaZapisuK.TextEditBox.LostFocus += (s, e) => Static.Bind.SetInt(this.kbTextControlKontrolaZapisuK.TextEditBox, this.Device.Parameters.KtpNet[0], "KontrolaZapisu");
            // The fourth of the five Informacjazapisanopomiar writers. The Sqc tab below adds the
            // fifth.
            kbCheckEditInformacjaOZapisanymWazeniuK.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditInformacjaOZapisanymWazeniuK.CheckBox, this.Device.Parameters.Global, "Informacjazapisanopomiar");
            //Sqc - S
            kbCheckEditMasaBruttoNaWyswietlaczuSqc.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMasaBruttoNaWyswietlaczuSqc.CheckBox, this.Device.Parameters.KtpNet[0], "ForceBrutto");
            kbComboControlTrybZapisuSqc.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybZapisuSqc.LookUpBox, Device.Parameters.Ewidencja, "TrybZapisu");
            kbComboControlLiczbaDostepnychKontroliSqc.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlLiczbaDostepnychKontroliSqc.LookUpBox, Device.Parameters.Global, "Liczbadostepnychkontroli");
            kbCheckEditPytajONumerPartiiSqc.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajONumerPartiiSqc.CheckBox, this.Device.Parameters.KtpNet[0], "PytajONrPartii");
            // The control name and the parameter name differ here: this checkbox writes
            // PytajOLinieProdukcyjne.
            kbCheckEditPytajOZmiennaDodatkowaSqc.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOZmiennaDodatkowaSqc.CheckBox, this.Device.Parameters.KtpNet[0], "PytajOLinieProdukcyjne");
            // PytajOKontrahenta, PytajOZmiennaUniw and PytajOLicznoscPartii are written only from
            // the Sqc tab. The K tab has no boxes for them, though they share KtpNet[0] with it.
            kbCheckEditPytajOKontrahentaSqc.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOKontrahentaSqc.CheckBox, this.Device.Parameters.KtpNet[0], "PytajOKontrahenta");
            // The control name says ZmiennaUniwersalna, and the field string is the shorter
            // PytajOZmiennaUniw.
            kbCheckEditPytajOZmiennaUniwersalnaSqc.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOZmiennaUniwersalnaSqc.CheckBox, this.Device.Parameters.KtpNet[0], "PytajOZmiennaUniw");
            kbCheckEditPytajOLicznoscPartiiSqc.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOLicznoscPartiiSqc.CheckBox, this.Device.Parameters.KtpNet[0], "PytajOLicznoscPartii");
            kbCheckEditPytajOLicznoscProbkiSqc.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPytajOLicznoscProbkiSqc.CheckBox, this.Device.Parameters.KtpNet[0], "PytajOLicznoscProbki");
            kbCheckEditWymaganeHasloSqc.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditWymaganeHasloSqc.CheckBox, this.Device.Parameters.Global, "Pytajohaslo");
            kbTextControlKontrolaZapisuSqc.TextEditBox.LostFocus += (s, e) => Static.Bind.SetInt(this.kbTextControlKontrolaZapisuSqc.TextEditBox, this.Device.Parameters.KtpNet[0], "KontrolaZapisu");
            // The last of the five Informacjazapisanopomiar writers. An edit here changes what the
            // W, L, O and K boxes stand for, without updating their display.
            kbCheckEditInformacjaOZapisanymWazeniuSqc.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditInformacjaOZapisanymWazeniuSqc.CheckBox, this.Device.Parameters.Global, "Informacjazapisanopomiar");
            //Samochodowa - S
            kbComboControlDomyslnyRodzajTransakcjiS.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlDomyslnyRodzajTransakcjiS.LookUpBox, Device.Parameters.Samochodowa, "defaultDirection");
            // The truck-scale settings go to Samochodowa. defaultDirection and TrybWyboruSamochodu
            // are both chosen from combos through SetEnumByte.
            kbComboControlWyborSamochoduS.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlWyborSamochoduS.LookUpBox, Device.Parameters.Samochodowa, "TrybWyboruSamochodu");
            kbCheckEditWydrukRaportuS.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditWydrukRaportuS.CheckBox, this.Device.Parameters.Samochodowa, "DrukujRaport");
            //Transparent - T
            kbComboControlTrybZapisuT.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybZapisuT.LookUpBox, Device.Parameters.Ewidencja, "TrybZapisu");
            // The T tab writes the same four Ewidencja fields as the W tab. An edit on T replaces
            // what was set on W, and the reverse.
            kbCheckEditOdwazanieT.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOdwazanieT.CheckBox, this.Device.Parameters.Ewidencja, "Odwazanie");
            kbCheckEditKontrolaWynikuT.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrolaWynikuT.CheckBox, this.Device.Parameters.Ewidencja, "KontrolaWyniku");
            kbComboControlTrybTaryT.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlTrybTaryT.LookUpBox, Device.Parameters.Ewidencja, "TrybTary");
            //Statystyki - T
            kbComboControlStatystykiT.LookUpBox.EditValueChanged += (s, e) => Static.Bind.SetEnumByte(this.kbComboControlStatystykiT.LookUpBox, Device.Parameters, "StatystykiTryb");
            //Szablon - W1
            kbCheckEditKreskiW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKreskiW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 0);
            // This runs after the handler above is attached, so when the checkbox differs from
            // Template[0] the assignment fires CheckedChanged and the handler writes Template[0]
            // with the value it already holds. Only header slot 0 on the W tab is brought into
            // line like this.
            if (kbCheckEditKreskiW1.Checked != this.Device.Parameters.StandardPrintoutHeader.Template[0]) kbCheckEditKreskiW1.Checked = this.Device.Parameters.StandardPrintoutHeader.Template[0];
            // StandardPrintoutHeader is one object shared by the W1, L1, O1 and WZ1 boxes. DataW1,
            // DataL1, DataO1 and DataWZ1 all write header slot 2, so the header is the same for
            // every mode.
            kbCheckEditModPracyW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditModPracyW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 1);
            // On each header tab the slot numbers follow the line order from 0 to 17, so the
            // position in this list gives the slot.
            kbCheckEditDataW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditDataW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 2);
            kbCheckEditCzasW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCzasW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 3);
            kbCheckEditTypWagiW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTypWagiW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 4);
            kbCheckEditNumerFabrycznyW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerFabrycznyW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 5);
            kbCheckEditOperatorW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOperatorW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 6);
            kbCheckEditKontrahentW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrahentW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 7);
            kbCheckEditMagazynDocelowyW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynDocelowyW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 8);
            kbCheckEditMagazynZrodlowyW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynZrodlowyW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 9);
            // Each template object numbers its items on its own. Towar is slot 10 in the header,
            // slot 6 in the W2 body and slot 9 in the footer, so the same index names different
            // items in different objects.
            kbCheckEditTowarW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTowarW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 10);
            kbCheckEditOpakowanieW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOpakowanieW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 11);
            kbCheckEditNumerSeriiW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerSeriiW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 12);
            kbCheckEditNumerPartiiW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerPartiiW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 13);
            kbCheckEditZmiennaUniwersalna1W1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna1W1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 14);
            kbCheckEditZmiennaUniwersalna2W1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna2W1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 15);
            kbCheckEditZmiennaUniwersalna3W1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna3W1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 16);
            // PustaLinia is the last header slot, 17. In the footer the same item is slot 23.
            kbCheckEditPustaLiniaW1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPustaLiniaW1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 17);
            //Szablon - W2
            kbCheckEditLiczbaPomiarowW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditLiczbaPomiarowW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 0);
            // The W2 body goes to StandardPrintoutWazenie, an object of its own. The L2, O2 and
            // WZ2 bodies write other objects, so the body lines, unlike the header and footer, are
            // set per mode.
            kbCheckEditDataW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditDataW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 1);
            kbCheckEditCzasW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCzasW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 2);
            kbCheckEditKontrahentW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrahentW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 3);
            kbCheckEditMagazynDocelowyW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynDocelowyW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 4);
            kbCheckEditMagazynZrodlowyW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynZrodlowyW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 5);
            kbCheckEditTowarW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTowarW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 6);
            kbCheckEditOpakowanieW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOpakowanieW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 7);
            kbCheckEditNumerSeriiW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerSeriiW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 8);
            kbCheckEditNumerPartiiW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerPartiiW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 9);
            kbCheckEditZmiennaUniwersalna1W2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna1W2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 10);
            kbCheckEditZmiennaUniwersalna2W2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna2W2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 11);
            kbCheckEditZmiennaUniwersalna3W2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna3W2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 12);
            // In the W2 body, Netto, Tara, Brutto and Masa take slots 13 to 16. In the L2 and O2
            // bodies they are 15 to 18, because those bodies start with AktualnyWynik and
            // MasaWzorca.
            kbCheckEditNettoW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNettoW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 13);
            kbCheckEditTaraW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTaraW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 14);
            kbCheckEditBruttoW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditBruttoW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 15);
            // Masa at 16 is the highest W2 body slot. The body has no blank-line or dash items,
            // unlike the header and footer.
            kbCheckEditMasaW2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMasaW2.CheckBox, this.Device.Parameters.StandardPrintoutWazenie, "Template", 16);
            //Szablon - W3
            kbCheckEditModPracyW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditModPracyW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 0);
            // StandardPrintoutFooter is shared by the W3, L3, O3 and WZ3 boxes in the same way as
            // the header, and slot n means the same item on all four tabs.
            kbCheckEditDataW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditDataW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 1);
            kbCheckEditCzasW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCzasW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 2);
            kbCheckEditTypWagiW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTypWagiW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 3);
            kbCheckEditNumerFabrycznyW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerFabrycznyW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 4);
            kbCheckEditOperatorW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOperatorW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 5);
            kbCheckEditKontrahentW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrahentW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 6);
            kbCheckEditMagazynDocelowyW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynDocelowyW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 7);
            kbCheckEditMagazynZrodlowyW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynZrodlowyW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 8);
            kbCheckEditTowarW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTowarW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 9);
            kbCheckEditOpakowanieW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOpakowanieW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 10);
            kbCheckEditNumerSeriiW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerSeriiW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 11);
            kbCheckEditNumerPartiiW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerPartiiW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 12);
            kbCheckEditZmiennaUniwersalna1W3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna1W3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 13);
            kbCheckEditZmiennaUniwersalna2W3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna2W3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 14);
            // After ZmiennaUniwersalna3 at 15 the next footer slot used is 17. No box in this
            // method writes footer slot 16 on any tab.
            kbCheckEditZmiennaUniwersalna3W3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna3W3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 15);
            // The statistics items take footer slots 17 to 21: Suma, Srednia, Min, Max and
            // OdchylenieStandardowe.
            kbCheckEditSumaW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditSumaW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 17);
            kbCheckEditSredniaW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditSredniaW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 18);
            kbCheckEditMinW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMinW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 19);
            kbCheckEditMaxW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMaxW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 20);
            kbCheckEditOdchylenieStandardoweW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOdchylenieStandardoweW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 21);
            kbCheckEditKreskiW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKreskiW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 22);
            kbCheckEditPustaLiniaW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPustaLiniaW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 23);
            // Podpis at 24 is the highest footer slot written. The memo box that follows writes
            // Printer[0].WzorzecWydrukuWazenia, which the L2, O2 and WZ2 memo boxes also write on
            // LostFocus.
            kbCheckEditPodpisW3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPodpisW3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 24);
            //Szablon dowolny - wzorzec wydruku - W2
            kbMemoControlWzorzecWydrukuWazeniaW2.MemoEditBox.LostFocus += (s, e) => Static.Bind.SetText(this.kbMemoControlWzorzecWydrukuWazeniaW2.MemoEditBox, this.Device.Parameters.Printer[0], "WzorzecWydrukuWazenia");
            //Szablon - L1
            kbCheckEditKreskiL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKreskiL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 0);
            // Only KreskiW1 is brought into line with Template[0]. These L1 boxes keep whatever
            // state they had when this method ran, even though they write the same header slots as
            // W1.
            kbCheckEditModPracyL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditModPracyL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 1);
            kbCheckEditDataL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditDataL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 2);
            kbCheckEditCzasL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCzasL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 3);
            kbCheckEditTypWagiL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTypWagiL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 4);
            kbCheckEditNumerFabrycznyL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerFabrycznyL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 5);
            kbCheckEditOperatorL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOperatorL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 6);
            kbCheckEditKontrahentL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrahentL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 7);
            kbCheckEditMagazynDocelowyL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynDocelowyL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 8);
            kbCheckEditMagazynZrodlowyL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynZrodlowyL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 9);
            // Towar again at header slot 10, the same slot as the W1 box. Toggling it here also
            // changes the header printed in the W mode.
            kbCheckEditTowarL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTowarL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 10);
            kbCheckEditOpakowanieL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOpakowanieL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 11);
            kbCheckEditNumerSeriiL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerSeriiL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 12);
            kbCheckEditNumerPartiiL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerPartiiL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 13);
            kbCheckEditZmiennaUniwersalna1L1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna1L1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 14);
            kbCheckEditZmiennaUniwersalna2L1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna2L1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 15);
            kbCheckEditZmiennaUniwersalna3L1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna3L1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 16);
            kbCheckEditPustaLiniaL1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPustaLiniaL1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 17);
            //Szablon - L2
            kbCheckEditAktualnyWynikL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditAktualnyWynikL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 0);
            // The L2 body writes StandardPrintoutLiczenieSztuk. It has 19 items, 0 to 18, with
            // AktualnyWynik and MasaWzorca ahead of the fields it shares with the W2 body.
            kbCheckEditMasaWzorcaL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMasaWzorcaL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 1);
            kbCheckEditLiczbaPomiarowL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditLiczbaPomiarowL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 2);
            kbCheckEditDataL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditDataL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 3);
            kbCheckEditCzasL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCzasL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 4);
            kbCheckEditKontrahentL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrahentL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 5);
            kbCheckEditMagazynDocelowyL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynDocelowyL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 6);
            kbCheckEditMagazynZrodlowyL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynZrodlowyL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 7);
            kbCheckEditTowarL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTowarL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 8);
            kbCheckEditOpakowanieL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOpakowanieL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 9);
            kbCheckEditNumerSeriiL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerSeriiL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 10);
            kbCheckEditNumerPartiiL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerPartiiL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 11);
            kbCheckEditZmiennaUniwersalna1L2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna1L2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 12);
            kbCheckEditZmiennaUniwersalna2L2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna2L2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 13);
            kbCheckEditZmiennaUniwersalna3L2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna3L2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 14);
            // Netto is slot 15 here against 13 in W2, a shift of two caused by the two extra
            // leading items.
            kbCheckEditNettoL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNettoL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 15);
            kbCheckEditTaraL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTaraL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 16);
            kbCheckEditBruttoL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditBruttoL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 17);
            kbCheckEditMasaL2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMasaL2.CheckBox, this.Device.Parameters.StandardPrintoutLiczenieSztuk, "Template", 18);
            //Szablon - L3
            kbCheckEditModPracyL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditModPracyL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 0);
            // The L3 footer boxes write the same StandardPrintoutFooter slots as W3. A change here
            // also alters the footer of the W, O and WZ printouts.
            kbCheckEditDataL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditDataL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 1);
            kbCheckEditCzasL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCzasL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 2);
            kbCheckEditTypWagiL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTypWagiL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 3);
            kbCheckEditNumerFabrycznyL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerFabrycznyL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 4);
            kbCheckEditOperatorL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOperatorL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 5);
            kbCheckEditKontrahentL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrahentL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 6);
            kbCheckEditMagazynDocelowyL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynDocelowyL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 7);
            kbCheckEditMagazynZrodlowyL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynZrodlowyL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 8);
            kbCheckEditTowarL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTowarL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 9);
            kbCheckEditOpakowanieL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOpakowanieL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 10);
            kbCheckEditNumerSeriiL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerSeriiL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 11);
            kbCheckEditNumerPartiiL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerPartiiL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 12);
            kbCheckEditZmiennaUniwersalna1L3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna1L3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 13);
            kbCheckEditZmiennaUniwersalna2L3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna2L3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 14);
            kbCheckEditZmiennaUniwersalna3L3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna3L3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 15);
            // As on the W3 tab, the sum is slot 17 and footer slot 16 is skipped.
            kbCheckEditSumaL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditSumaL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 17);
            kbCheckEditSredniaL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditSredniaL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 18);
            kbCheckEditMinL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMinL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 19);
            kbCheckEditMaxL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMaxL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 20);
            kbCheckEditOdchylenieStandardoweL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOdchylenieStandardoweL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 21);
            kbCheckEditKreskiL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKreskiL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 22);
            kbCheckEditPustaLiniaL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPustaLiniaL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 23);
            // The last L3 footer box. The L2 memo box after it writes the same printout pattern
            // field as the W2 memo box.
            kbCheckEditPodpisL3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPodpisL3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 24);
            //Szablon dowolny - wzorzec wydruku - L2
            kbMemoControlWzorzecWydrukuWazeniaL2.MemoEditBox.LostFocus += (s, e) => Static.Bind.SetText(this.kbMemoControlWzorzecWydrukuWazeniaL2.MemoEditBox, this.Device.Parameters.Printer[0], "WzorzecWydrukuWazenia");
            //Szablon - O1
            kbCheckEditKreskiO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKreskiO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 0);
            // O1 is the third set of boxes writing the shared header. Each header slot now has
            // three writers, and WZ1 adds a fourth.
            kbCheckEditModPracyO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditModPracyO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 1);
            kbCheckEditDataO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditDataO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 2);
            kbCheckEditCzasO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCzasO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 3);
            kbCheckEditTypWagiO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTypWagiO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 4);
            kbCheckEditNumerFabrycznyO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerFabrycznyO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 5);
            kbCheckEditOperatorO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOperatorO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 6);
            kbCheckEditKontrahentO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrahentO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 7);
            kbCheckEditMagazynDocelowyO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynDocelowyO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 8);
            kbCheckEditMagazynZrodlowyO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynZrodlowyO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 9);
            kbCheckEditTowarO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTowarO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 10);
            kbCheckEditOpakowanieO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOpakowanieO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 11);
            kbCheckEditNumerSeriiO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerSeriiO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 12);
            kbCheckEditNumerPartiiO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerPartiiO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 13);
            kbCheckEditZmiennaUniwersalna1O1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna1O1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 14);
            kbCheckEditZmiennaUniwersalna2O1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna2O1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 15);
            kbCheckEditZmiennaUniwersalna3O1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna3O1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 16);
            kbCheckEditPustaLiniaO1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPustaLiniaO1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 17);
            //Szablon - O2
            kbCheckEditAktualnyWynikO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditAktualnyWynikO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 0);
            // The O2 body writes StandardPrintoutOdchylki with the same 0 to 18 layout as the L2
            // body: AktualnyWynik 0, MasaWzorca 1, LiczbaPomiarow 2, up to Masa 18.
            kbCheckEditMasaWzorcaO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMasaWzorcaO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 1);
            kbCheckEditLiczbaPomiarowO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditLiczbaPomiarowO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 2);
            kbCheckEditDataO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditDataO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 3);
            kbCheckEditCzasO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCzasO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 4);
            kbCheckEditKontrahentO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrahentO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 5);
            kbCheckEditMagazynDocelowyO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynDocelowyO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 6);
            kbCheckEditMagazynZrodlowyO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynZrodlowyO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 7);
            kbCheckEditTowarO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTowarO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 8);
            kbCheckEditOpakowanieO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOpakowanieO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 9);
            kbCheckEditNumerSeriiO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerSeriiO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 10);
            kbCheckEditNumerPartiiO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerPartiiO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 11);
            kbCheckEditZmiennaUniwersalna1O2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna1O2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 12);
            kbCheckEditZmiennaUniwersalna2O2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna2O2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 13);
            kbCheckEditZmiennaUniwersalna3O2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna3O2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 14);
            kbCheckEditNettoO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNettoO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 15);
            kbCheckEditTaraO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTaraO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 16);
            kbCheckEditBruttoO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditBruttoO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 17);
            // Masa is slot 18 in this body, as in the L2 body, and 16 in the W2 and WZ2 bodies.
            kbCheckEditMasaO2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMasaO2.CheckBox, this.Device.Parameters.StandardPrintoutOdchylki, "Template", 18);
            //Szablon - O3
            kbCheckEditModPracyO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditModPracyO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 0);
            // The O3 footer is a third view of the shared footer, with the same slot numbers as W3
            // and L3.
            kbCheckEditDataO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditDataO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 1);
            kbCheckEditCzasO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCzasO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 2);
            kbCheckEditTypWagiO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTypWagiO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 3);
            kbCheckEditNumerFabrycznyO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerFabrycznyO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 4);
            kbCheckEditOperatorO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOperatorO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 5);
            kbCheckEditKontrahentO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrahentO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 6);
            kbCheckEditMagazynDocelowyO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynDocelowyO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 7);
            kbCheckEditMagazynZrodlowyO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynZrodlowyO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 8);
            kbCheckEditTowarO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTowarO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 9);
            kbCheckEditOpakowanieO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOpakowanieO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 10);
            kbCheckEditNumerSeriiO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerSeriiO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 11);
            kbCheckEditNumerPartiiO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerPartiiO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 12);
            kbCheckEditZmiennaUniwersalna1O3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna1O3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 13);
            kbCheckEditZmiennaUniwersalna2O3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna2O3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 14);
            kbCheckEditZmiennaUniwersalna3O3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna3O3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 15);
            // Slot 17 for the sum on the O3 tab as well. Slot 16 stays unwritten on all four
            // footer tabs.
            kbCheckEditSumaO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditSumaO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 17);
            kbCheckEditSredniaO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditSredniaO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 18);
            kbCheckEditMinO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMinO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 19);
            kbCheckEditMaxO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMaxO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 20);
            kbCheckEditOdchylenieStandardoweO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOdchylenieStandardoweO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 21);
            kbCheckEditKreskiO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKreskiO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 22);
            kbCheckEditPustaLiniaO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPustaLiniaO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 23);
            // Podpis is footer slot 24 on every tab. The O2 memo box after this line also writes
            // Printer[0].
            kbCheckEditPodpisO3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPodpisO3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 24);
            //Szablon dowolny - wzorzec wydruku - O2
            kbMemoControlWzorzecWydrukuWazeniaO2.MemoEditBox.LostFocus += (s, e) => Static.Bind.SetText(this.kbMemoControlWzorzecWydrukuWazeniaO2.MemoEditBox, this.Device.Parameters.Printer[0], "WzorzecWydrukuWazenia");
            //Szablon - WZ1
            kbCheckEditKreskiWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKreskiWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 0);
            // WZ1 is the fourth and last set of header writers. Each header slot from 0 to 17 has
            // one box on each of the W1, L1, O1 and WZ1 tabs.
            kbCheckEditModPracyWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditModPracyWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 1);
            kbCheckEditDataWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditDataWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 2);
            kbCheckEditCzasWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCzasWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 3);
            kbCheckEditTypWagiWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTypWagiWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 4);
            kbCheckEditNumerFabrycznyWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerFabrycznyWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 5);
            kbCheckEditOperatorWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOperatorWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 6);
            kbCheckEditKontrahentWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrahentWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 7);
            kbCheckEditMagazynDocelowyWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynDocelowyWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 8);
            kbCheckEditMagazynZrodlowyWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynZrodlowyWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 9);
            kbCheckEditTowarWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTowarWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 10);
            kbCheckEditOpakowanieWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOpakowanieWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 11);
            kbCheckEditNumerSeriiWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerSeriiWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 12);
            kbCheckEditNumerPartiiWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerPartiiWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 13);
            kbCheckEditZmiennaUniwersalna1WZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna1WZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 14);
            kbCheckEditZmiennaUniwersalna2WZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna2WZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 15);
            kbCheckEditZmiennaUniwersalna3WZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna3WZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 16);
            kbCheckEditPustaLiniaWZ1.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPustaLiniaWZ1.CheckBox, this.Device.Parameters.StandardPrintoutHeader, "Template", 17);
            //Szablon - WZ2
            kbCheckEditLiczbaPomiarowWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditLiczbaPomiarowWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 0);
            // The WZ2 body writes StandardPrintoutWazenieZwierzat with the same 0 to 16 layout as
            // the W2 body: LiczbaPomiarow first, Masa last.
            kbCheckEditDataWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditDataWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 1);
            kbCheckEditCzasWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCzasWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 2);
            kbCheckEditKontrahentWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrahentWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 3);
            kbCheckEditMagazynDocelowyWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynDocelowyWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 4);
            kbCheckEditMagazynZrodlowyWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynZrodlowyWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 5);
            kbCheckEditTowarWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTowarWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 6);
            kbCheckEditOpakowanieWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOpakowanieWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 7);
            kbCheckEditNumerSeriiWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerSeriiWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 8);
            kbCheckEditNumerPartiiWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerPartiiWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 9);
            kbCheckEditZmiennaUniwersalna1WZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna1WZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 10);
            kbCheckEditZmiennaUniwersalna2WZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna2WZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 11);
            kbCheckEditZmiennaUniwersalna3WZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna3WZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 12);
            kbCheckEditNettoWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNettoWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 13);
            kbCheckEditTaraWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTaraWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 14);
            kbCheckEditBruttoWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditBruttoWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 15);
            // Masa at 16, matching the W2 body slot for the same item.
            kbCheckEditMasaWZ2.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMasaWZ2.CheckBox, this.Device.Parameters.StandardPrintoutWazenieZwierzat, "Template", 16);
            //Szablon - WZ3
            kbCheckEditModPracyWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditModPracyWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 0);
            // WZ3 is the fourth view of the shared footer. Like the other three, it starts with
            // ModPracy at slot 0.
            kbCheckEditDataWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditDataWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 1);
            kbCheckEditCzasWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditCzasWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 2);
            kbCheckEditTypWagiWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTypWagiWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 3);
            kbCheckEditNumerFabrycznyWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerFabrycznyWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 4);
            kbCheckEditOperatorWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOperatorWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 5);
            kbCheckEditKontrahentWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKontrahentWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 6);
            kbCheckEditMagazynDocelowyWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynDocelowyWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 7);
            kbCheckEditMagazynZrodlowyWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMagazynZrodlowyWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 8);
            kbCheckEditTowarWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditTowarWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 9);
            kbCheckEditOpakowanieWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOpakowanieWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 10);
            kbCheckEditNumerSeriiWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerSeriiWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 11);
            kbCheckEditNumerPartiiWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditNumerPartiiWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 12);
            kbCheckEditZmiennaUniwersalna1WZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna1WZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 13);
            kbCheckEditZmiennaUniwersalna2WZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna2WZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 14);
            kbCheckEditZmiennaUniwersalna3WZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditZmiennaUniwersalna3WZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 15);
            // The sum at 17 again. The numbering jump from 15 to 17 is the same on every footer
            // tab.
            kbCheckEditSumaWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditSumaWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 17);
            kbCheckEditSredniaWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditSredniaWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 18);
            kbCheckEditMinWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMinWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 19);
            kbCheckEditMaxWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditMaxWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 20);
            kbCheckEditOdchylenieStandardoweWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditOdchylenieStandardoweWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 21);
            kbCheckEditKreskiWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditKreskiWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 22);
            kbCheckEditPustaLiniaWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPustaLiniaWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 23);
            // Every footer slot written here, 0 to 15 and 17 to 24, has one box on each of the W3,
            // L3, O3 and WZ3 tabs, so each slot has four writers, and the last edit decides what
            // is printed for all modes.
            kbCheckEditPodpisWZ3.CheckBox.CheckedChanged += (s, e) => Static.Bind.SetBool(this.kbCheckEditPodpisWZ3.CheckBox, this.Device.Parameters.StandardPrintoutFooter, "Template", 24);
            //Szablon dowolny - wzorzec wydruku - WZ2
            kbMemoControlWzorzecWydrukuWazeniaWZ2.MemoEditBox.LostFocus += (s, e) => Static.Bind.SetText(this.kbMemoControlWzorzecWydrukuWazeniaWZ2.MemoEditBox, this.Device.Parameters.Printer[0], "WzorzecWydrukuWazenia");
            #endregion
        }
    }
}
