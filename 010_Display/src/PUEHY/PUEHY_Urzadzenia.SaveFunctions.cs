/*
 * Copies edits made on the devices panel into the matching fields of Device.Parameters by
 * subscribing one lambda per editor inside SetSaveFunctions. Nothing is written when the method
 * runs: it only adds handlers, and each later user action raises an event that stores one value.
 * Drop-downs save through Bind.SetEnumByte, check boxes through Bind.SetBool, and text, number and
 * memo fields through Bind.SetText, SetInt or SetByte when they lose focus. The first printer's
 * templates and their availability flags go through the panel's own SetWzorzecText and
 * SetWzorzecDostepnosc instead of Bind. The target objects are Pc, the three Printer entries,
 * BarCode, CardReader, ExtDisplay, Modbus and DevicesAdvancedSettings.
 */
using System.Windows.Forms;
using Display.Static;

namespace Display.PUEHY
{
    public partial class PUEHY_Urzadzenia : PUEHY_BasicPanel
    {
        /// <summary>
        /// Hooks every editor on the panel to its device parameter. Call this once per panel
        /// instance: each call adds another set of handlers, so a second call would make every
        /// change write its value twice. Each lambda reads Device.Parameters when the event fires,
        /// not when it is hooked up, so edits go to whatever parameter set Device holds at that
        /// moment. The property names are plain strings, so the compiler does not check them; each
        /// must match the target member exactly.
        /// </summary>
        private void SetSaveFunctions()
        {
            // Komputer
            kbComboControlPortK.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlPortK.LookUpBox, Device.Parameters.Pc, "Port");
            // Free-typed numbers and text are saved on LostFocus, so a value is written once, when
            // the user leaves the field, and not on each keystroke. SetByte limits the address to
            // a byte, 0 to 255.
            kbTextControlAdresK.TextEditBox.LostFocus += (s, e) => Bind.SetByte(kbTextControlAdresK.TextEditBox, Device.Parameters.Pc, "Address");
            // Check boxes and drop-downs save on every change, because each click is already a
            // complete value.
            kbCheckEditTransmisjaCiaglaK.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditTransmisjaCiaglaK.CheckBox, Device.Parameters.Pc, "TransmisjaCiagla");
            // This is the computer-link print template. It writes to Pc directly and does not go
            // through SetWzorzecText.
            kbMemoControlWzorzecWydrukuWazeniaK.MemoEditBox.LostFocus += (s, e) => Bind.SetText(kbMemoControlWzorzecWydrukuWazeniaK.MemoEditBox, Device.Parameters.Pc, "WzorzecWydrukuWazenia");
            // The stored name E2rEnabled does not follow the editor name SystemAktywny. A new E2r
            // option must pass the member name of the Pc parameters, not a name built from its
            // editor.
            kbCheckEditSystemAktywnyK.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditSystemAktywnyK.CheckBox, Device.Parameters.Pc, "E2rEnabled");
            // The Pc object holds one more E2r flag, E2rBlokujSynchrProcIdent, which is subscribed
            // as the last line of this method.
            kbCheckEditBlokuWyborTowaruK.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditBlokuWyborTowaruK.CheckBox, Device.Parameters.Pc, "E2rBlokujTowar");
            // The password is saved as entered text on LostFocus.
            kbTextControlHasloAutoryzacyjneK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlHasloAutoryzacyjneK.TextEditBox, Device.Parameters.Pc, "Password");

            //Drukarka 1
            kbComboControlPort1.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlPort1.LookUpBox, Device.Parameters.Printer[0], "Port");
            // The code page is stored as an int, unlike the byte-sized addresses.
            kbTextControlStronaKodowa1.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlStronaKodowa1.TextEditBox, Device.Parameters.Printer[0], "CodePage");
            // Print templates are saved through SetWzorzecText on the panel, not straight through
            // Bind.SetText as the computer-link template is. The string is the template's
            // parameter name, and it does not always match the editor name: for example, the
            // summary editor writes "WzorzecWydrukuStatystykZ".
            kbMemoControlWzorzecWydrukuWazenia1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuWazenia1, "WzorzecWydrukuWazenia");
            // Every template editor in this run has the same shape: a LostFocus handler, the memo
            // control itself and a parameter name. SetWzorzecText receives no parameter object, so
            // the choice of where the text goes is made inside that method. The order of these
            // lines is the order of the editors and has no link to the availability positions used
            // further down.
            kbMemoControlWzorzecWydrukuRaportuWazen1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuRaportuWazen1, "WzorzecWydrukuRaportuWazen");
            // The Zbiorczej editor does not write a Zbiorcz name. It writes the Statystyk name
            // with a single Z.
            kbMemoControlWzorzecWydrukuZbiorczej1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuZbiorczej1, "WzorzecWydrukuStatystykZ");
            // This name differs from the one on the line above only by its final extra Z. Swapping
            // the two strings would store each template under the other's name without any error.
            kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuZbiorczejZeZbiorczej1, "WzorzecWydrukuStatystykZZ");
            // From here through Opakowania, the parameter name is the editor name with the
            // kbMemoControl prefix and the trailing 1 removed.
            kbMemoControlWzorzecWydrukuKalibracji1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuKalibracji1, "WzorzecWydrukuKalibracji");
            // The goods template follows the editor-name pattern: WzorzecWydrukuTowaru.
            kbMemoControlWzorzecWydrukuTowaru1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuTowaru1, "WzorzecWydrukuTowaru");
            // The operator template follows the same pattern.
            kbMemoControlWzorzecWydrukuOperatora1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuOperatora1, "WzorzecWydrukuOperatora");
            // The contractor template follows the same pattern.
            kbMemoControlWzorzecWydrukuKontrahenta1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuKontrahenta1, "WzorzecWydrukuKontrahenta");
            // The warehouse template follows the same pattern.
            kbMemoControlWzorzecWydrukuMagazynu1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuMagazynu1, "WzorzecWydrukuMagazynu");
            // The packaging template follows the same pattern. It is the last one in the
            // consecutive run that does so.
            kbMemoControlWzorzecWydrukuOpakowania1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuOpakowania1, "WzorzecWydrukuOpakowania");
            // RaportuWazenRoznicowych also keeps its editor's name, so this line fits the pattern
            // even though it comes after the break.
            kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuRaportuWazenRoznicowych1, "WzorzecWydrukuRaportuWazenRoznicowych");
            // The dosing editor is named RaportuDozowania, but the parameter it fills is
            // WzorzecWydrukuRaportuDozownik.
            kbMemoControlWzorzecWydrukuRaportuDozowania1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuRaportuDozowania1, "WzorzecWydrukuRaportuDozownik");
            // The recipe report name gains the RecepturProstych ending, which is not part of the
            // editor name.
            kbMemoControlWzorzecWydrukuRaportuReceptury1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuRaportuReceptury1, "WzorzecWydrukuRaportuRecepturProstych");
            // The ingredient template also takes the RecepturProstych ending in place of the
            // editor's SkladnikaReceptury.
            kbMemoControlWzorzecWydrukuSkladnikaReceptury1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuSkladnikaReceptury1, "WzorzecWydrukuSkladnikaRecepturProstych");
            // The density template keeps its editor's name unchanged.
            kbMemoControlWzorzecWydrukuGestosci1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuGestosci1, "WzorzecWydrukuGestosci");
            // The Ktp editor writes a name that contains KTPNet and puts Raportu after it, not
            // before.
            kbMemoControlWzorzecWydrukuRaportuKtp1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuRaportuKtp1, "WzorzecWydrukuKTPNetRaportu");
            // The average-tare editor shares the KTPNet stem with the line above, and its name
            // ends in SredniejTary.
            kbMemoControlWzorzecWydrukuRaportuSredniejTary1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuRaportuSredniejTary1, "WzorzecWydrukuKTPNetSredniejTary");
            // Vehicle-scale templates use the Samochodowki stem in their parameter names. Their
            // editor names only say BiletuWjazdowego, BiletuWyjazdowego and so on.
            kbMemoControlWzorzecWydrukuBiletuWjazdowego1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuBiletuWjazdowego1, "WzorzecWydrukuSamochodowkiBiletuWjazdowego");
            // The exit ticket follows the same Samochodowki naming as the entry ticket above.
            kbMemoControlWzorzecWydrukuBiletuWyjazdowego1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuBiletuWyjazdowego1, "WzorzecWydrukuSamochodowkiBiletuWyjazdowego");
            // The WazeniaKontrolnego editor fills WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia.
            // Its own name gives no hint of this target.
            kbMemoControlWzorzecWydrukuWazeniaKontrolnego1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuWazeniaKontrolnego1, "WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia");
            // The vehicle-scale report is stored as WzorzecWydrukuRaportuSamochodowki. The editor
            // name says RaportuWagiSamochodowej.
            kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuRaportuWagiSamochodowej1, "WzorzecWydrukuRaportuSamochodowki");
            // WzorzecWydrukuSamochodu matches its editor name directly.
            kbMemoControlWzorzecWydrukuSamochodu1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuSamochodu1, "WzorzecWydrukuSamochodu");
            // The Transakcji editor drops Raportu from the stored name, although its own name
            // contains it.
            kbMemoControlWzorzecWydrukuRaportuTransakcji1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuRaportuTransakcji1, "WzorzecWydrukuTransakcji");
            // Sqc keeps Raportu in the stored name. This line and the one above are the last two
            // template editors.
            kbMemoControlWzorzecWydrukuRaportuSqc1.MemoEditBox.LostFocus += (s, e) => SetWzorzecText(kbMemoControlWzorzecWydrukuRaportuSqc1, "WzorzecWydrukuRaportuSqc");
            // The number after "PrzydzialWzorcow" is the position this template's check box owns
            // in that one shared parameter. Each check box in this block passes a different
            // number, and they do not follow the order of the template editors above. A new
            // template must get a number that no other check box in this block uses.
            kbCheckEditWzorzecWydrukuWazenia1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuWazenia1, "PrzydzialWzorcow", 12);
            // From Wazenia at 12 through Opakowania at 21, the positions rise by one per line.
            // This run follows the same order as the template editors above.
            kbCheckEditWzorzecWydrukuRaportuWazen1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuRaportuWazen1, "PrzydzialWzorcow", 13);
            // Zbiorczej takes 14. It is the availability flag for the template stored as
            // WzorzecWydrukuStatystykZ.
            kbCheckEditWzorzecWydrukuZbiorczej1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuZbiorczej1, "PrzydzialWzorcow", 14);
            // ZbiorczejZeZbiorczej takes 15, one past its neighbour, just as their template names
            // differ only by one Z.
            kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuZbiorczejZeZbiorczej1, "PrzydzialWzorcow", 15);
            // Calibration takes 16 in the rising run.
            kbCheckEditWzorzecWydrukuKalibracji1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuKalibracji1, "PrzydzialWzorcow", 16);
            // Goods takes 17.
            kbCheckEditWzorzecWydrukuTowaru1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuTowaru1, "PrzydzialWzorcow", 17);
            // Operator takes 18.
            kbCheckEditWzorzecWydrukuOperatora1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuOperatora1, "PrzydzialWzorcow", 18);
            // Contractor takes 19.
            kbCheckEditWzorzecWydrukuKontrahenta1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuKontrahenta1, "PrzydzialWzorcow", 19);
            // Warehouse takes 20.
            kbCheckEditWzorzecWydrukuMagazynu1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuMagazynu1, "PrzydzialWzorcow", 20);
            // Packaging takes 21, the last position in the consecutive run.
            kbCheckEditWzorzecWydrukuOpakowania1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuOpakowania1, "PrzydzialWzorcow", 21);
            // This breaks the run: 22 is skipped and 24 taken. No check box in this block passes
            // 22.
            kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuRaportuWazenRoznicowych1, "PrzydzialWzorcow", 24);
            // Positions 0 to 2 belong to the dosing and simple-recipe templates, even though those
            // templates are listed after position 24 in the editor block above.
            kbCheckEditWzorzecWydrukuRaportuDozowania1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuRaportuDozowania1, "PrzydzialWzorcow", 0);
            // Recipe report takes 1, between dosing at 0 and ingredient at 2.
            kbCheckEditWzorzecWydrukuRaportuReceptury1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuRaportuReceptury1, "PrzydzialWzorcow", 1);
            // Ingredient takes 2. No check box in this block passes position 3.
            kbCheckEditWzorzecWydrukuSkladnikaReceptury1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuSkladnikaReceptury1, "PrzydzialWzorcow", 2);
            // Density takes 11, just below the 12 to 21 run, although its editor sits after the
            // recipe ones.
            kbCheckEditWzorzecWydrukuGestosci1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuGestosci1, "PrzydzialWzorcow", 11);
            // The two KTPNet templates hold 9 and 10. This is the Ktp report at 9.
            kbCheckEditWzorzecWydrukuRaportuKtp1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuRaportuKtp1, "PrzydzialWzorcow", 9);
            // Average tare takes 10, next to the Ktp report, just as their stored names share a
            // stem.
            kbCheckEditWzorzecWydrukuRaportuSredniejTary1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuRaportuSredniejTary1, "PrzydzialWzorcow", 10);
            // Positions 4 to 8 go to the five vehicle-scale templates, in the same order as their
            // editors.
            kbCheckEditWzorzecWydrukuBiletuWjazdowego1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuBiletuWjazdowego1, "PrzydzialWzorcow", 4);
            // The exit ticket takes 5, one past the entry ticket.
            kbCheckEditWzorzecWydrukuBiletuWyjazdowego1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuBiletuWyjazdowego1, "PrzydzialWzorcow", 5);
            // This check box is named BiletuWazeniaKontrolnego, while its memo editor is named
            // WazeniaKontrolnego. Both refer to the template stored with BiletuWolnegoWazenia.
            kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuBiletuWazeniaKontrolnego1, "PrzydzialWzorcow", 6);
            // The vehicle-scale report takes 7.
            kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuRaportuWagiSamochodowej1, "PrzydzialWzorcow", 7);
            // The vehicle template takes 8, the end of the 4 to 8 range. Across this block,
            // positions 0 to 25 are all used except 3 and 22.
            kbCheckEditWzorzecWydrukuSamochodu1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuSamochodu1, "PrzydzialWzorcow", 8);
            // Positions 23 and 25 are split across these last two lines. Keep each check box
            // paired with its own number when moving lines.
            kbCheckEditWzorzecWydrukuRaportuTransakcji1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuRaportuTransakcji1, "PrzydzialWzorcow", 25);
            // Sqc holds 23, a number below Transakcji's 25, although Sqc is wired after it.
            kbCheckEditWzorzecWydrukuRaportuSqc1.CheckBox.CheckedChanged += (s, e) => SetWzorzecDostepnosc(kbCheckEditWzorzecWydrukuRaportuSqc1, "PrzydzialWzorcow", 23);

            //Drukarka 2
            kbComboControlPort2.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlPort2.LookUpBox, Device.Parameters.Printer[1], "Port");
            // The second printer gets only a port and a code page, with no templates or template
            // assignments.
            kbTextControlStronaKodowa2.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlStronaKodowa2.TextEditBox, Device.Parameters.Printer[1], "CodePage");

            //Drukarka 3
            kbComboControlPort3.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlPort3.LookUpBox, Device.Parameters.Printer[2], "Port");
            // The third printer gets the same two settings as the second.
            kbTextControlStronaKodowa3.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlStronaKodowa3.TextEditBox, Device.Parameters.Printer[2], "CodePage");

            //Czytnik Kodow
            kbTextControlSufiksKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlSufiksKK.TextEditBox, Device.Parameters.BarCode, "Sufiks");
            // The reader's prefix and suffix are plain text saved on LostFocus. The suffix is
            // subscribed first, but each line writes its own member, so the order has no effect on
            // the stored values.
            kbTextControlPrefiksKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlPrefiksKK.TextEditBox, Device.Parameters.BarCode, "Prefiks");
            // The reader's port is a byte-backed enum. This same combo's item list is replaced by
            // the ExtModuleCfg handler when the module flags change, and this subscription stays
            // attached through that.
            kbComboControlPortKK.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlPortKK.LookUpBox, Device.Parameters.BarCode, "Port");
            // Each identified item below has five editors. The Wybor selection is an enum byte,
            // Offset and Length are ints, and the start and end markers are text saved on
            // LostFocus.
            kbComboControlFiltrowanieTowarKK.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlFiltrowanieTowarKK.LookUpBox, Device.Parameters.BarCode, "WyborTowar");
            // Towar's offset, an int saved when the field loses focus.
            kbTextControlOffsetTowarKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetTowarKK.TextEditBox, Device.Parameters.BarCode, "OffsetTowar");
            // The editor is called DlugoscKodu, but the member written is LengthTowar. The other
            // groups map their length editors to Length names in the same way.
            kbTextControlDlugoscKoduTowarKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduTowarKK.TextEditBox, Device.Parameters.BarCode, "LengthTowar");
            // The start marker is stored under the shortened ZnacznikPocz prefix.
            kbTextControlZnacznikPoczatkuTowarKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuTowarKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczTowar");
            // The end marker uses the ZnacznikKoniec prefix. Each group's marker names are built
            // from these two prefixes.
            kbTextControlZnacznikKoncaTowarKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaTowarKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecTowar");
            // The operator selection keeps the full name WyborOperator. Its offset, length and
            // markers use the short Oper ending.
            kbComboControlFiltrowanieOperatorKK.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlFiltrowanieOperatorKK.LookUpBox, Device.Parameters.BarCode, "WyborOperator");
            // The operator offset is stored as OffsetOper, not OffsetOperator.
            kbTextControlOffsetOperatorKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetOperatorKK.TextEditBox, Device.Parameters.BarCode, "OffsetOper");
            // The operator length is stored as LengthOper.
            kbTextControlDlugoscKoduOperatorKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduOperatorKK.TextEditBox, Device.Parameters.BarCode, "LengthOper");
            // The operator start marker is stored as ZnacznikPoczOper.
            kbTextControlZnacznikPoczatkuOperatorKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuOperatorKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczOper");
            // The operator end marker is stored as ZnacznikKoniecOper.
            kbTextControlZnacznikKoncaOperatorKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaOperatorKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecOper");
            // The contractor group uses the full Kontrahent ending on all five of its member
            // names.
            kbComboControlFiltrowanieKontrahentKK.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlFiltrowanieKontrahentKK.LookUpBox, Device.Parameters.BarCode, "WyborKontrahent");
            // The contractor offset is stored as OffsetKontrahent.
            kbTextControlOffsetKontrahentKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetKontrahentKK.TextEditBox, Device.Parameters.BarCode, "OffsetKontrahent");
            // The contractor length is stored as LengthKontrahent.
            kbTextControlDlugoscKoduKontrahentKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduKontrahentKK.TextEditBox, Device.Parameters.BarCode, "LengthKontrahent");
            // The contractor start marker is stored as ZnacznikPoczKontrahent.
            kbTextControlZnacznikPoczatkuKontrahentKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuKontrahentKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczKontrahent");
            // The contractor end marker is stored as ZnacznikKoniecKontrahent.
            kbTextControlZnacznikKoncaKontrahentKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaKontrahentKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecKontrahent");
            // The packaging group also writes full Opakowanie names for every member.
            kbComboControlFiltrowanieOpakowanieKK.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlFiltrowanieOpakowanieKK.LookUpBox, Device.Parameters.BarCode, "WyborOpakowanie");
            // The packaging offset is stored as OffsetOpakowanie.
            kbTextControlOffsetOpakowanieKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetOpakowanieKK.TextEditBox, Device.Parameters.BarCode, "OffsetOpakowanie");
            // The packaging length is stored as LengthOpakowanie.
            kbTextControlDlugoscKoduOpakowanieKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduOpakowanieKK.TextEditBox, Device.Parameters.BarCode, "LengthOpakowanie");
            // The packaging start marker is stored as ZnacznikPoczOpakowanie.
            kbTextControlZnacznikPoczatkuOpakowanieKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuOpakowanieKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczOpakowanie");
            // The packaging end marker is stored as ZnacznikKoniecOpakowanie.
            kbTextControlZnacznikKoncaOpakowanieKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaOpakowanieKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecOpakowanie");
            // The source and destination warehouse groups write their offset and length to the
            // same "OffsetMagazyn" and "LengthMagazyn" names (the terminal reads one offset and
            // length for both); the BarCode handler in Bindings shows a written value in both groups.
            kbComboControlFiltrowanieMagazynZrodlowyKK.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlFiltrowanieMagazynZrodlowyKK.LookUpBox, Device.Parameters.BarCode, "WyborMagazynSource");
            // The source warehouse writes the shared offset name. When both warehouse offsets are
            // edited, the value from the editor that loses focus last is the one that stays
            // stored.
            kbTextControlOffsetMagazynZrodlowyKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetMagazynZrodlowyKK.TextEditBox, Device.Parameters.BarCode, "OffsetMagazyn");
            // The shared length name works the same way: each save from either warehouse group
            // replaces the last one.
            kbTextControlDlugoscKoduMagazynZrodlowyKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduMagazynZrodlowyKK.TextEditBox, Device.Parameters.BarCode, "LengthMagazyn");
            // The markers, unlike the offset and length, keep Source in their names. Each
            // warehouse group therefore stores its own start and end markers.
            kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuMagazynZrodlowyKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczMagazynSource");
            // The source end marker is stored apart from the destination one.
            kbTextControlZnacznikKoncaMagazynZrodlowyKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaMagazynZrodlowyKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecMagazynSource");
            // The destination selection is its own member, WyborMagazynDest, so the two warehouse
            // choices are stored apart.
            kbComboControlFiltrowanieMagazynDocelowyKK.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlFiltrowanieMagazynDocelowyKK.LookUpBox, Device.Parameters.BarCode, "WyborMagazynDest");
            // Writes OffsetMagazyn, the same name the source group writes.
            kbTextControlOffsetMagazynDocelowyKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetMagazynDocelowyKK.TextEditBox, Device.Parameters.BarCode, "OffsetMagazyn");
            // Writes LengthMagazyn, again the name shared with the source group.
            kbTextControlDlugoscKoduMagazynDocelowyKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduMagazynDocelowyKK.TextEditBox, Device.Parameters.BarCode, "LengthMagazyn");
            // The destination markers use the Dest ending, matching the selection on the line
            // above.
            kbTextControlZnacznikPoczatkuMagazynDocelowyKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuMagazynDocelowyKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczMagazynDest");
            // The destination end marker is stored as ZnacznikKoniecMagazynDest.
            kbTextControlZnacznikKoncaMagazynDocelowyKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaMagazynDocelowyKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecMagazynDest");
            // The dosing group's editors say ProcesDozowania, but every member written uses the
            // shorter Dozownik ending.
            kbComboControlFiltrowanieProcesDozowaniaKK.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlFiltrowanieProcesDozowaniaKK.LookUpBox, Device.Parameters.BarCode, "WyborDozownik");
            // The dosing offset is stored as OffsetDozownik.
            kbTextControlOffsetProcesDozowaniaKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetProcesDozowaniaKK.TextEditBox, Device.Parameters.BarCode, "OffsetDozownik");
            // The dosing length is stored as LengthDozownik.
            kbTextControlDlugoscKoduProcesDozowaniaKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduProcesDozowaniaKK.TextEditBox, Device.Parameters.BarCode, "LengthDozownik");
            // The dosing start marker is stored as ZnacznikPoczDozownik.
            kbTextControlZnacznikPoczatkuProcesDozowaniaKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuProcesDozowaniaKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczDozownik");
            // The dosing end marker is stored as ZnacznikKoniecDozownik.
            kbTextControlZnacznikKoncaProcesDozowaniaKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaProcesDozowaniaKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecDozownik");
            // The recipe group's editors say Receptura, and its members add Prosta:
            // WyborRecepturaProsta and so on.
            kbComboControlFiltrowanieRecepturaKK.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlFiltrowanieRecepturaKK.LookUpBox, Device.Parameters.BarCode, "WyborRecepturaProsta");
            // The recipe offset is stored as OffsetRecepturaProsta.
            kbTextControlOffsetRecepturaKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetRecepturaKK.TextEditBox, Device.Parameters.BarCode, "OffsetRecepturaProsta");
            // The recipe length is stored as LengthRecepturaProsta.
            kbTextControlDlugoscKoduRecepturaKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduRecepturaKK.TextEditBox, Device.Parameters.BarCode, "LengthRecepturaProsta");
            // The recipe start marker is stored as ZnacznikPoczRecepturaProsta.
            kbTextControlZnacznikPoczatkuRecepturaKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuRecepturaKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczRecepturaProsta");
            // The recipe end marker is stored as ZnacznikKoniecRecepturaProsta.
            kbTextControlZnacznikKoncaRecepturaKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaRecepturaKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecRecepturaProsta");
            // The RSkladnik editors map to members ending in RecepturaProstaSkladnik, with no R
            // abbreviation on the parameter side.
            kbComboControlFiltrowanieRSkladnikKK.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlFiltrowanieRSkladnikKK.LookUpBox, Device.Parameters.BarCode, "WyborRecepturaProstaSkladnik");
            // The ingredient offset is stored as OffsetRecepturaProstaSkladnik.
            kbTextControlOffsetRSkladnikKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetRSkladnikKK.TextEditBox, Device.Parameters.BarCode, "OffsetRecepturaProstaSkladnik");
            // The ingredient length is stored as LengthRecepturaProstaSkladnik.
            kbTextControlDlugoscKoduRSkladnikKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduRSkladnikKK.TextEditBox, Device.Parameters.BarCode, "LengthRecepturaProstaSkladnik");
            // The ingredient start marker is stored as ZnacznikPoczRecepturaProstaSkladnik.
            kbTextControlZnacznikPoczatkuRSkladnikKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuRSkladnikKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczRecepturaProstaSkladnik");
            // The ingredient end marker is stored as ZnacznikKoniecRecepturaProstaSkladnik.
            kbTextControlZnacznikKoncaRSkladnikKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaRSkladnikKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecRecepturaProstaSkladnik");
            // The three universal-variable groups all pass "WyborZmienneUniw" as the selection
            // name. Their offsets, lengths and markers use names ending in 2 and 3.
            kbComboControlFiltrowanieZmU1.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlFiltrowanieZmU1.LookUpBox, Device.Parameters.BarCode, "WyborZmienneUniw");
            // Group 1 writes the base ZmienneUniw names with no digit. The editor suffix 1 has no
            // counterpart on the parameter side.
            kbTextControlOffsetZmU1.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetZmU1.TextEditBox, Device.Parameters.BarCode, "OffsetZmienneUniw");
            // The group 1 length is stored as LengthZmienneUniw.
            kbTextControlDlugoscKoduZmU1.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduZmU1.TextEditBox, Device.Parameters.BarCode, "LengthZmienneUniw");
            // The group 1 start marker is stored as ZnacznikPoczZmienneUniw.
            kbTextControlZnacznikPoczatkuZmU1.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuZmU1.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczZmienneUniw");
            // The group 1 end marker is stored as ZnacznikKoniecZmienneUniw.
            kbTextControlZnacznikKoncaZmU1.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaZmU1.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecZmienneUniw");
            // This selection writes the same WyborZmienneUniw member as group 1. Whichever of the
            // three drop-downs changed last sets the stored value.
            kbComboControlFiltrowanieZmU2.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlFiltrowanieZmU2.LookUpBox, Device.Parameters.BarCode, "WyborZmienneUniw");
            // From here on, group 2's members carry the 2 ending.
            kbTextControlOffsetZmU2.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetZmU2.TextEditBox, Device.Parameters.BarCode, "OffsetZmienneUniw2");
            kbTextControlDlugoscKoduZmU2.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduZmU2.TextEditBox, Device.Parameters.BarCode, "LengthZmienneUniw2");
            kbTextControlZnacznikPoczatkuZmU2.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuZmU2.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczZmienneUniw2");
            kbTextControlZnacznikKoncaZmU2.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaZmU2.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecZmienneUniw2");
            // The third selection also writes WyborZmienneUniw, so it shares one stored value with
            // the other two.
            kbComboControlFiltrowanieZmU3.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlFiltrowanieZmU3.LookUpBox, Device.Parameters.BarCode, "WyborZmienneUniw");
            // Group 3's members carry the 3 ending.
            kbTextControlOffsetZmU3.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetZmU3.TextEditBox, Device.Parameters.BarCode, "OffsetZmienneUniw3");
            kbTextControlDlugoscKoduZmU3.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduZmU3.TextEditBox, Device.Parameters.BarCode, "LengthZmienneUniw3");
            kbTextControlZnacznikPoczatkuZmU3.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuZmU3.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczZmienneUniw3");
            kbTextControlZnacznikKoncaZmU3.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaZmU3.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecZmienneUniw3");
            // Series and batch numbers use a check box for selection instead of a drop-down, so
            // they are stored as a bool rather than an enum byte.
            kbCheckEditFiltrowanieNSeriiKK.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditFiltrowanieNSeriiKK.CheckBox, Device.Parameters.BarCode, "WyborNumerSerii");
            // The selection flag is spelled NumerSerii, but the offset, length and markers use the
            // short NrSerii form.
            kbTextControlOffsetNSeriiKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetNSeriiKK.TextEditBox, Device.Parameters.BarCode, "OffsetNrSerii");
            // The series length is stored as LengthNrSerii.
            kbTextControlDlugoscKoduNSeriiKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduNSeriiKK.TextEditBox, Device.Parameters.BarCode, "LengthNrSerii");
            // The series start marker is stored as ZnacznikPoczNrSerii.
            kbTextControlZnacznikPoczatkuNSeriiKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuNSeriiKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczNrSerii");
            // The series end marker is stored as ZnacznikKoniecNrSerii.
            kbTextControlZnacznikKoncaNSeriiKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaNSeriiKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecNrSerii");
            // The batch group repeats the series layout: a bool selection named WyborNumerPartii,
            // then NrPartii names for the rest.
            kbCheckEditFiltrowanieNPartiiKK.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditFiltrowanieNPartiiKK.CheckBox, Device.Parameters.BarCode, "WyborNumerPartii");
            // The batch offset is stored as OffsetNrPartii.
            kbTextControlOffsetNPartiiKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlOffsetNPartiiKK.TextEditBox, Device.Parameters.BarCode, "OffsetNrPartii");
            // The batch length is stored as LengthNrPartii.
            kbTextControlDlugoscKoduNPartiiKK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlDlugoscKoduNPartiiKK.TextEditBox, Device.Parameters.BarCode, "LengthNrPartii");
            // The batch start marker is stored as ZnacznikPoczNrPartii.
            kbTextControlZnacznikPoczatkuNPartiiKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikPoczatkuNPartiiKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikPoczNrPartii");
            // The batch end marker is stored as ZnacznikKoniecNrPartii. It is the last
            // barcode-reader member wired in this method.
            kbTextControlZnacznikKoncaNPartiiKK.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlZnacznikKoncaNPartiiKK.TextEditBox, Device.Parameters.BarCode, "ZnacznikKoniecNrPartii");

            //Czytnik Kart
            kbComboControlPortKT.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlPortKT.LookUpBox, Device.Parameters.CardReader, "Port");

            //Wyswietlacz dodatkowy
            kbComboControlPortWD.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlPortWD.LookUpBox, Device.Parameters.ExtDisplay, "Port");
            // The extra display template is a plain text parameter, saved on LostFocus like the
            // templates above.
            kbMemoControlWzorzecWD.MemoEditBox.LostFocus += (s, e) => Bind.SetText(kbMemoControlWzorzecWD.MemoEditBox, Device.Parameters.ExtDisplay, "Wzorzec");

            //Modbus Master
            kbComboControlPortMRTU.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlPortMRTU.LookUpBox, Device.Parameters.Modbus, "Port");
            // The Modbus address is byte-sized like the computer-link address.
            kbTextControlAdresMRTU.TextEditBox.LostFocus += (s, e) => Bind.SetByte(kbTextControlAdresMRTU.TextEditBox, Device.Parameters.Modbus, "Address");

            // The number of printers is chosen from a drop-down and stored in
            // DevicesAdvancedSettings, not in any Printer entry.
            kbComboControlLiczbaDrukarekZ.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlLiczbaDrukarekZ.LookUpBox, Device.Parameters.DevicesAdvancedSettings, "LiczbaDrukarek");

            // This option is stored in the Pc parameters with the other E2r flags, although its
            // editor sits at the end of the panel.
            kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditBlokadaSynchronizacjiProcesowIdentyfikacji.CheckBox, Device.Parameters.Pc, "E2rBlokujSynchrProcIdent");
        }
    }
}
