/*
 * Reload copies the stored settings in Device.Parameters into the controls of a settings panel
 * with many sections, so that the panel shows what is currently stored. Almost every step compares
 * a control with its stored value and writes only when the two differ, so a control that already
 * matches is not touched. Many stored values feed several controls that differ only in their
 * suffix (W, L, O, WZ, G, K, Sqc, T, DZ, R, S). After a reload those controls therefore show the
 * same value. Two loops fill combo panels instead, using a number parsed from each control's name.
 * The reloading flag is raised for the whole run and lowered at the end.
 */
using System.Windows.Forms;
using MiroVex;
using PoloczenieLibrary;
using System.Text.RegularExpressions;

namespace Display.PUEHY
{
    public partial class PUEHY_ModyPracy : PUEHY_BasicPanel
    {
        #region Metody
        /// <summary>
        /// The method runs top to bottom and has no branches other than the per-control comparisons
        /// and the two loops. It reads Device.Parameters and writes only to controls. If Reload is
        /// called a second time with unchanged parameters, the compare-guarded lines write nothing.
        /// The two loops over the output panels assign every control on every call.
        /// </summary>
        public override void Reload()
        {
            // Setting reloading before the first control is written, and clearing it only after
            // the last, means that any code reading the flag while these writes run sees true for
            // the whole refresh.
            reloading = true;
            // Each GetValueModdost call pairs one check edit with a fixed integer. The integers
            // are not in order, and 3, 4, 5, 9, 12 and 14 are paired with no control here. Moving
            // a line keeps its pairing, but editing a number silently pairs the control with
            // another index; nothing fails.
            GetValueModdost(kbCheckEditWazenieD, 0);
            GetValueModdost(kbCheckEditLiczenieSztukD, 1);
            GetValueModdost(kbCheckEditOdchylkiD, 2);
            // kbCheckEditDozowanieD takes 7 and kbCheckEditRecepturyD takes 11, yet
            // kbCheckEditWazenieZwierzatD, which comes between them in the call order, takes 8.
            // Keep the name-to-number pairing, not the line order, when adding a call.
            GetValueModdost(kbCheckEditDozowanieD, 7);
            GetValueModdost(kbCheckEditRecepturyD, 11);
            GetValueModdost(kbCheckEditWazenieZwierzatD, 8);
            GetValueModdost(kbCheckEditGestoscD, 10);
            GetValueModdost(kbCheckEditKtpD, 13);
            GetValueModdost(kbCheckEditSqcD, 15);
            // kbCheckEditWagaSamochodowaD is placed near the end but takes 6.
            // kbCheckEditTransakcjeD, after it, takes 16, the highest integer passed here.
            GetValueModdost(kbCheckEditWagaSamochodowaD, 6);
            GetValueModdost(kbCheckEditTransakcjeD, 16);
            //przygotowanie do pracy
            if (kbComboControlTrybZapisuW.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuW.EditValue != Device.Parameters.Ewidencja.TrybZapisu) kbComboControlTrybZapisuW.EditValue = Device.Parameters.Ewidencja.TrybZapisu;
            // Like the W combo, this one is written only when it is empty or holds a different
            // TrybZapisu. For example, if it already holds the stored value, the condition is
            // false and no assignment happens.
            if (kbComboControlTrybZapisuL.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuL.EditValue != Device.Parameters.Ewidencja.TrybZapisu) kbComboControlTrybZapisuL.EditValue = Device.Parameters.Ewidencja.TrybZapisu;
            if (kbComboControlTrybZapisuO.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuO.EditValue != Device.Parameters.Ewidencja.TrybZapisu) kbComboControlTrybZapisuO.EditValue = Device.Parameters.Ewidencja.TrybZapisu;
            if (kbComboControlTrybZapisuG.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuG.EditValue != Device.Parameters.Ewidencja.TrybZapisu) kbComboControlTrybZapisuG.EditValue = Device.Parameters.Ewidencja.TrybZapisu;
            if (kbComboControlTrybZapisuK.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuK.EditValue != Device.Parameters.Ewidencja.TrybZapisu) kbComboControlTrybZapisuK.EditValue = Device.Parameters.Ewidencja.TrybZapisu;
            // The Sqc combo reads the same Ewidencja.TrybZapisu as the other six. A change to that
            // one stored value therefore shows up in every one of these combos on the next reload.
            if (kbComboControlTrybZapisuSqc.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuSqc.EditValue != Device.Parameters.Ewidencja.TrybZapisu) kbComboControlTrybZapisuSqc.EditValue = Device.Parameters.Ewidencja.TrybZapisu;
            if (kbComboControlTrybZapisuT.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuT.EditValue != Device.Parameters.Ewidencja.TrybZapisu) kbComboControlTrybZapisuT.EditValue = Device.Parameters.Ewidencja.TrybZapisu;
            // Check edits compare two bools, so there is no null case to guard. A single stored
            // Odwazanie drives the W, L, O and T controls; WZ, G, K and Sqc have no Odwazanie
            // control in this method.
            if (kbCheckEditOdwazanieW.Checked != Device.Parameters.Ewidencja.Odwazanie) kbCheckEditOdwazanieW.Checked = Device.Parameters.Ewidencja.Odwazanie;
            if (kbCheckEditOdwazanieL.Checked != Device.Parameters.Ewidencja.Odwazanie) kbCheckEditOdwazanieL.Checked = Device.Parameters.Ewidencja.Odwazanie;
            if (kbCheckEditOdwazanieO.Checked != Device.Parameters.Ewidencja.Odwazanie) kbCheckEditOdwazanieO.Checked = Device.Parameters.Ewidencja.Odwazanie;
            if (kbCheckEditOdwazanieT.Checked != Device.Parameters.Ewidencja.Odwazanie) kbCheckEditOdwazanieT.Checked = Device.Parameters.Ewidencja.Odwazanie;
            // Ewidencja.KontrolaWyniku feeds six controls (W, L, O, WZ, G, T). The set of suffixes
            // differs from the Odwazanie group above, so check which suffixes a setting uses
            // before adding a control for a new section.
            if (kbCheckEditKontrolaWynikuW.Checked != Device.Parameters.Ewidencja.KontrolaWyniku) kbCheckEditKontrolaWynikuW.Checked = Device.Parameters.Ewidencja.KontrolaWyniku;
            if (kbCheckEditKontrolaWynikuL.Checked != Device.Parameters.Ewidencja.KontrolaWyniku) kbCheckEditKontrolaWynikuL.Checked = Device.Parameters.Ewidencja.KontrolaWyniku;
            if (kbCheckEditKontrolaWynikuO.Checked != Device.Parameters.Ewidencja.KontrolaWyniku) kbCheckEditKontrolaWynikuO.Checked = Device.Parameters.Ewidencja.KontrolaWyniku;
            if (kbCheckEditKontrolaWynikuWZ.Checked != Device.Parameters.Ewidencja.KontrolaWyniku) kbCheckEditKontrolaWynikuWZ.Checked = Device.Parameters.Ewidencja.KontrolaWyniku;
            if (kbCheckEditKontrolaWynikuG.Checked != Device.Parameters.Ewidencja.KontrolaWyniku) kbCheckEditKontrolaWynikuG.Checked = Device.Parameters.Ewidencja.KontrolaWyniku;
            if (kbCheckEditKontrolaWynikuT.Checked != Device.Parameters.Ewidencja.KontrolaWyniku) kbCheckEditKontrolaWynikuT.Checked = Device.Parameters.Ewidencja.KontrolaWyniku;
            // TrybTary follows the combo pattern: empty combos are filled without a cast, and
            // filled ones are unboxed and compared. It covers the same six suffixes as
            // KontrolaWyniku but not K, Sqc or L-only sections.
            if (kbComboControlTrybTaryW.EditValue == null || (ETrybTary)kbComboControlTrybTaryW.EditValue != Device.Parameters.Ewidencja.TrybTary) kbComboControlTrybTaryW.EditValue = Device.Parameters.Ewidencja.TrybTary;
            if (kbComboControlTrybTaryL.EditValue == null || (ETrybTary)kbComboControlTrybTaryL.EditValue != Device.Parameters.Ewidencja.TrybTary) kbComboControlTrybTaryL.EditValue = Device.Parameters.Ewidencja.TrybTary;
            if (kbComboControlTrybTaryO.EditValue == null || (ETrybTary)kbComboControlTrybTaryO.EditValue != Device.Parameters.Ewidencja.TrybTary) kbComboControlTrybTaryO.EditValue = Device.Parameters.Ewidencja.TrybTary;
            if (kbComboControlTrybTaryWZ.EditValue == null || (ETrybTary)kbComboControlTrybTaryWZ.EditValue != Device.Parameters.Ewidencja.TrybTary) kbComboControlTrybTaryWZ.EditValue = Device.Parameters.Ewidencja.TrybTary;
            if (kbComboControlTrybTaryG.EditValue == null || (ETrybTary)kbComboControlTrybTaryG.EditValue != Device.Parameters.Ewidencja.TrybTary) kbComboControlTrybTaryG.EditValue = Device.Parameters.Ewidencja.TrybTary;
            if (kbComboControlTrybTaryT.EditValue == null || (ETrybTary)kbComboControlTrybTaryT.EditValue != Device.Parameters.Ewidencja.TrybTary) kbComboControlTrybTaryT.EditValue = Device.Parameters.Ewidencja.TrybTary;
            // StatystykiTryb is read from Device.Parameters directly, not from Ewidencja. The cast
            // to EStatystykiTryb must match the type the combo was given, or the unboxing on a
            // filled combo fails.
            if (kbComboControlStatystykiW.EditValue == null || (EStatystykiTryb)kbComboControlStatystykiW.EditValue != Device.Parameters.StatystykiTryb) kbComboControlStatystykiW.EditValue = Device.Parameters.StatystykiTryb;
            if (kbComboControlStatystykiL.EditValue == null || (EStatystykiTryb)kbComboControlStatystykiL.EditValue != Device.Parameters.StatystykiTryb) kbComboControlStatystykiL.EditValue = Device.Parameters.StatystykiTryb;
            if (kbComboControlStatystykiO.EditValue == null || (EStatystykiTryb)kbComboControlStatystykiO.EditValue != Device.Parameters.StatystykiTryb) kbComboControlStatystykiO.EditValue = Device.Parameters.StatystykiTryb;
            if (kbComboControlStatystykiWZ.EditValue == null || (EStatystykiTryb)kbComboControlStatystykiWZ.EditValue != Device.Parameters.StatystykiTryb) kbComboControlStatystykiWZ.EditValue = Device.Parameters.StatystykiTryb;
            if (kbComboControlStatystykiG.EditValue == null || (EStatystykiTryb)kbComboControlStatystykiG.EditValue != Device.Parameters.StatystykiTryb) kbComboControlStatystykiG.EditValue = Device.Parameters.StatystykiTryb;
            if (kbComboControlStatystykiT.EditValue == null || (EStatystykiTryb)kbComboControlStatystykiT.EditValue != Device.Parameters.StatystykiTryb) kbComboControlStatystykiT.EditValue = Device.Parameters.StatystykiTryb;
            // Global.Minmax2 and Global.Zatrzaskmasy each feed only a W control, unlike the shared
            // Ewidencja settings above.
            if (kbCheckEditProgiMinMax2AktywneW.Checked != Device.Parameters.Global.Minmax2) kbCheckEditProgiMinMax2AktywneW.Checked = Device.Parameters.Global.Minmax2;
            if (kbCheckEditZatrzaskMaksymalnegoWskazaniaW.Checked != Device.Parameters.Global.Zatrzaskmasy) kbCheckEditZatrzaskMaksymalnegoWskazaniaW.Checked = Device.Parameters.Global.Zatrzaskmasy;
            // Global.Informacjazapisanopomiar drives five check edits (W, L, O, K, Sqc). WZ, G and
            // T have no control for it here.
            if (kbCheckEditInformacjaOZapisanymWazeniuW.Checked != Device.Parameters.Global.Informacjazapisanopomiar) kbCheckEditInformacjaOZapisanymWazeniuW.Checked = Device.Parameters.Global.Informacjazapisanopomiar;
            if (kbCheckEditInformacjaOZapisanymWazeniuL.Checked != Device.Parameters.Global.Informacjazapisanopomiar) kbCheckEditInformacjaOZapisanymWazeniuL.Checked = Device.Parameters.Global.Informacjazapisanopomiar;
            if (kbCheckEditInformacjaOZapisanymWazeniuO.Checked != Device.Parameters.Global.Informacjazapisanopomiar) kbCheckEditInformacjaOZapisanymWazeniuO.Checked = Device.Parameters.Global.Informacjazapisanopomiar;
            if (kbCheckEditInformacjaOZapisanymWazeniuK.Checked != Device.Parameters.Global.Informacjazapisanopomiar) kbCheckEditInformacjaOZapisanymWazeniuK.Checked = Device.Parameters.Global.Informacjazapisanopomiar;
            if (kbCheckEditInformacjaOZapisanymWazeniuSqc.Checked != Device.Parameters.Global.Informacjazapisanopomiar) kbCheckEditInformacjaOZapisanymWazeniuSqc.Checked = Device.Parameters.Global.Informacjazapisanopomiar;
            // Global.Pytajoliczbeopakowan is mirrored into the W, L and O check edits only.
            if (kbCheckEditPytajOIloscOpakowanW.Checked != Device.Parameters.Global.Pytajoliczbeopakowan) kbCheckEditPytajOIloscOpakowanW.Checked = Device.Parameters.Global.Pytajoliczbeopakowan;
            if (kbCheckEditPytajOIloscOpakowanL.Checked != Device.Parameters.Global.Pytajoliczbeopakowan) kbCheckEditPytajOIloscOpakowanL.Checked = Device.Parameters.Global.Pytajoliczbeopakowan;
            if (kbCheckEditPytajOIloscOpakowanO.Checked != Device.Parameters.Global.Pytajoliczbeopakowan) kbCheckEditPytajOIloscOpakowanO.Checked = Device.Parameters.Global.Pytajoliczbeopakowan;
            // Text controls are compared as strings, so a control matches only if it holds exactly
            // the ToString form of the stored value. For example, if LiczbaEtykiet[0] is 3 and the
            // field shows "03", the texts differ and the field is rewritten to "3". ToString is
            // evaluated once for the test and again for the write.
            if (kbTextControlLiczbaEtykietW.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString()) kbTextControlLiczbaEtykietW.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString();
            if (kbTextControlLiczbaEtykietL.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString()) kbTextControlLiczbaEtykietL.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString();
            if (kbTextControlLiczbaEtykietO.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString()) kbTextControlLiczbaEtykietO.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString();
            if (kbTextControlLiczbaEtykietWZ.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString()) kbTextControlLiczbaEtykietWZ.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString();
            if (kbTextControlLiczbaEtykietT.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString()) kbTextControlLiczbaEtykietT.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString();
            // LiczbaEtykiet[1] drives the Zbiorczych fields of W, L, O, WZ and T, the same five
            // suffixes as the index-0 group.
            if (kbTextControlLiczbaEtykietZbiorczychW.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString()) kbTextControlLiczbaEtykietZbiorczychW.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString();
            if (kbTextControlLiczbaEtykietZbiorczychL.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString()) kbTextControlLiczbaEtykietZbiorczychL.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString();
            if (kbTextControlLiczbaEtykietZbiorczychO.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString()) kbTextControlLiczbaEtykietZbiorczychO.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString();
            if (kbTextControlLiczbaEtykietZbiorczychWZ.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString()) kbTextControlLiczbaEtykietZbiorczychWZ.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString();
            if (kbTextControlLiczbaEtykietZbiorczychT.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString()) kbTextControlLiczbaEtykietZbiorczychT.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString();
            // LiczbaEtykiet[2] feeds the ZeZbiorczych fields. LiczbaEtykiet must therefore hold at
            // least three entries for the reads at indices 0, 1 and 2 to be in range.
            if (kbTextControlLiczbaEtykietZbiorczychZeZbiorczychW.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString()) kbTextControlLiczbaEtykietZbiorczychZeZbiorczychW.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString();
            if (kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString()) kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString();
            if (kbTextControlLiczbaEtykietZbiorczychZeZbiorczychO.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString()) kbTextControlLiczbaEtykietZbiorczychZeZbiorczychO.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString();
            if (kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString()) kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString();
            if (kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString()) kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString();
            // The ZZ trigger is split over two controls: a combo for Tryb and a text field for
            // Prog, both read from WyzwalanieEtykietyZZ. These controls carry no section suffix
            // and each reads its own stored value.
            if (kbComboControlTrybZZWazenie.EditValue == null || (ETrybWyzwalaniaEtykiet)kbComboControlTrybZZWazenie.EditValue != Device.Parameters.Ewidencja.WyzwalanieEtykietyZZ.Tryb) kbComboControlTrybZZWazenie.EditValue = Device.Parameters.Ewidencja.WyzwalanieEtykietyZZ.Tryb;
            if (kbTextControlProgZZWazenie.TextValue != Device.Parameters.Ewidencja.WyzwalanieEtykietyZZ.Prog.ToString()) kbTextControlProgZZWazenie.TextValue = Device.Parameters.Ewidencja.WyzwalanieEtykietyZZ.Prog.ToString();
            // The Z trigger repeats the ZZ layout but reads WyzwalanieEtykietyZ. The Z and ZZ
            // controls can show different values.
            if (kbComboControlTrybZWazenie.EditValue == null || (ETrybWyzwalaniaEtykiet)kbComboControlTrybZWazenie.EditValue != Device.Parameters.Ewidencja.WyzwalanieEtykietyZ.Tryb) kbComboControlTrybZWazenie.EditValue = Device.Parameters.Ewidencja.WyzwalanieEtykietyZ.Tryb;
            if (kbTextControlProgZWazenie.TextValue != Device.Parameters.Ewidencja.WyzwalanieEtykietyZ.Prog.ToString()) kbTextControlProgZWazenie.TextValue = Device.Parameters.Ewidencja.WyzwalanieEtykietyZ.Prog.ToString();
            // The WazenieRoznicowe settings live under BazyDanych, not Ewidencja, and only W
            // controls show them.
            if (kbCheckEditAktywacjaW.Checked != Device.Parameters.BazyDanych.WazenieRoznicoweAktywne) kbCheckEditAktywacjaW.Checked = Device.Parameters.BazyDanych.WazenieRoznicoweAktywne;
            // Each combo casts to its own type. kbComboControlTypSzarzyW unboxes to
            // EWazenieRoznicoweTypSzarzy. The next combo, kbComboControlFiltrowanieW, unboxes to
            // EWazenieRoznicoweParowanie and compares with WazenieRoznicoweTryb, so its type
            // follows that stored field, not the control's name.
            if (kbComboControlTypSzarzyW.EditValue == null || (EWazenieRoznicoweTypSzarzy)kbComboControlTypSzarzyW.EditValue != Device.Parameters.BazyDanych.WazenieRoznicoweTypSzarzy) kbComboControlTypSzarzyW.EditValue = Device.Parameters.BazyDanych.WazenieRoznicoweTypSzarzy;
            if (kbComboControlFiltrowanieW.EditValue == null || (EWazenieRoznicoweParowanie)kbComboControlFiltrowanieW.EditValue != Device.Parameters.BazyDanych.WazenieRoznicoweTryb) kbComboControlFiltrowanieW.EditValue = Device.Parameters.BazyDanych.WazenieRoznicoweTryb;
            // WazenieRoznicoweWartosc reaches the panel only through its ToString text, with the
            // same exact-text comparison as the label counts.
            if (kbTextControlSzarzaW.TextValue != Device.Parameters.BazyDanych.WazenieRoznicoweWartosc.ToString()) kbTextControlSzarzaW.TextValue = Device.Parameters.BazyDanych.WazenieRoznicoweWartosc.ToString();
            // LiczenieSztuk supplies AutoKorekta to a check edit and MinRefMass to a combo, and
            // only the L section shows them.
            if (kbCheckEditAutomatycznaKorektaMasyWzorcaL.Checked != Device.Parameters.LiczenieSztuk.AutoKorekta) kbCheckEditAutomatycznaKorektaMasyWzorcaL.Checked = Device.Parameters.LiczenieSztuk.AutoKorekta;
            if (kbComboControlMinimalnaMasaReferencyjnaL.EditValue == null || (EMinRefMass)kbComboControlMinimalnaMasaReferencyjnaL.EditValue != Device.Parameters.LiczenieSztuk.MinRefMass) kbComboControlMinimalnaMasaReferencyjnaL.EditValue = Device.Parameters.LiczenieSztuk.MinRefMass;
            // The DZ and R controls have the same names, but DZ reads Device.Parameters.Dozownik
            // and R reads RecepturyProste. The two sections keep separate stored values and can
            // show different settings after a reload.
            if (kbCheckEditPytajOMnoznikDZ.Checked != Device.Parameters.Dozownik.PytajOMnoznik) kbCheckEditPytajOMnoznikDZ.Checked = Device.Parameters.Dozownik.PytajOMnoznik;
            if (kbCheckEditPytajOMnoznikR.Checked != Device.Parameters.RecepturyProste.PytajOMnoznik) kbCheckEditPytajOMnoznikR.Checked = Device.Parameters.RecepturyProste.PytajOMnoznik;
            // PotwiedzajSkladnikiDozowaneRecznie is read from Dozownik for DZ and from
            // RecepturyProste for R, again as two independent values.
            if (kbCheckEditPotwierdzajSkladnikiDozowaneRecznieDZ.Checked != Device.Parameters.Dozownik.PotwiedzajSkladnikiDozowaneRecznie) kbCheckEditPotwierdzajSkladnikiDozowaneRecznieDZ.Checked = Device.Parameters.Dozownik.PotwiedzajSkladnikiDozowaneRecznie;
            if (kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.Checked != Device.Parameters.RecepturyProste.PotwiedzajSkladnikiDozowaneRecznie) kbCheckEditPotwierdzajSkladnikiDozowaneRecznieR.Checked = Device.Parameters.RecepturyProste.PotwiedzajSkladnikiDozowaneRecznie;
            // PytajOLiczbeCykli follows the same split: Dozownik feeds the DZ check edit and
            // RecepturyProste feeds the R check edit.
            if (kbCheckEditPytajOLiczbeCykliDZ.Checked != Device.Parameters.Dozownik.PytajOLiczbeCykli) kbCheckEditPytajOLiczbeCykliDZ.Checked = Device.Parameters.Dozownik.PytajOLiczbeCykli;
            if (kbCheckEditPytajOLiczbeCykliR.Checked != Device.Parameters.RecepturyProste.PytajOLiczbeCykli) kbCheckEditPytajOLiczbeCykliR.Checked = Device.Parameters.RecepturyProste.PytajOLiczbeCykli;
            // Poprawka.UsredniajZ is shown as text in a DZ field. It belongs to Poprawka, not
            // Dozownik, even though only the DZ section displays it.
            if (kbTextControlLiczbaPomiarowDoWyliczeniaPoprawkiDZ.TextValue != Device.Parameters.Poprawka.UsredniajZ.ToString()) kbTextControlLiczbaPomiarowDoWyliczeniaPoprawkiDZ.TextValue = Device.Parameters.Poprawka.UsredniajZ.ToString();
            // CyklAutomatyczny exists only for DZ, so there is no R counterpart to keep in step.
            if (kbCheckEditCyklAutomatycznyDZ.Checked != Device.Parameters.Dozownik.CyklAutomatyczny) kbCheckEditCyklAutomatycznyDZ.Checked = Device.Parameters.Dozownik.CyklAutomatyczny;
            // The loop visits every child of kbPanelWyjsciaSDZ. Because each control's slot comes
            // from the number in its name, the order of the Controls collection does not affect
            // which value a combo gets.
            foreach (Control comboBox in kbPanelWyjsciaSDZ.Controls)
            {
                // The hard cast requires every child of the panel to be a KBComboControl. Any
                // other child, such as a label, makes the cast throw InvalidCastException and
                // stops the reload part-way.
                KBComboControl control = (KBComboControl)comboBox;
                // Regex.Match returns the first run of digits in the name, and int.Parse turns it
                // into the slot number. For a name ending "Wyjscie3", the result is 3. If the name
                // has no digit, Value is empty and int.Parse throws FormatException. If a digit
                // appears earlier in the name, that earlier run is used instead.
                int order = int.Parse(Regex.Match(control.Name, @"\d+").Value);
                // The number from the name is one-based, so order - 1 turns it into a zero-based
                // argument for getvalueS. The combo numbered 3 receives getvalueS(2), and a combo
                // numbered 0 would pass -1. Unlike the other steps, this assignment has no
                // comparison and writes every time.
                control.EditValue = getvalueS(order - 1);
            }
            // The second panel uses the same name-to-number scheme but calls getvalue instead of
            // getvalueS. A combo moved between the two panels therefore gets its value from the
            // other method.
            foreach (Control comboBox in kbPanelWyjsciaDozowaniaDZ.Controls)
            {
                KBComboControl control = (KBComboControl)comboBox;
                // The same first-digit-run rule applies here: the parse throws FormatException on
                // a name without digits and OverflowException on a digit run too large for int.
                int order = int.Parse(Regex.Match(control.Name, @"\d+").Value);
                // As in the first loop, the one-based number becomes zero-based, so control 1 maps
                // to getvalue(0). The assignment is unconditional.
                control.EditValue = getvalue(order - 1);
            }
            // Poprawka.Startowa and Poprawka.Max are read after the loops, but they do not depend
            // on anything the loops wrote, so their position among the DZ settings is not tied to
            // the loops.
            if (kbTextControlPoprawkaDZ.TextValue != Device.Parameters.Poprawka.Startowa.ToString()) kbTextControlPoprawkaDZ.TextValue = Device.Parameters.Poprawka.Startowa.ToString();
            if (kbTextControlPoprawkaMaksymalnaDZ.TextValue != Device.Parameters.Poprawka.Max.ToString()) kbTextControlPoprawkaMaksymalnaDZ.TextValue = Device.Parameters.Poprawka.Max.ToString();
            // The RecepturyProste flags ZawszeTaruj, Kontrola, Nawazka and DrukujRaport appear
            // only on R check edits. The control names (TaraAutomatyczna, KontrolaSkladnika,
            // WazeniePorcji, WydrukRaportu) do not match the stored names, so use this mapping
            // when tracing a control to its field.
            if (kbCheckEditTaraAutomatycznaR.Checked != Device.Parameters.RecepturyProste.ZawszeTaruj) kbCheckEditTaraAutomatycznaR.Checked = Device.Parameters.RecepturyProste.ZawszeTaruj;
            if (kbCheckEditKontrolaSkladnikaR.Checked != Device.Parameters.RecepturyProste.Kontrola) kbCheckEditKontrolaSkladnikaR.Checked = Device.Parameters.RecepturyProste.Kontrola;
            if (kbCheckEditWazeniePorcjiR.Checked != Device.Parameters.RecepturyProste.Nawazka) kbCheckEditWazeniePorcjiR.Checked = Device.Parameters.RecepturyProste.Nawazka;
            if (kbCheckEditWydrukRaportuR.Checked != Device.Parameters.RecepturyProste.DrukujRaport) kbCheckEditWydrukRaportuR.Checked = Device.Parameters.RecepturyProste.DrukujRaport;
            // The S check edit reads Samochodowa.DrukujRaport, which is a separate value from
            // RecepturyProste.DrukujRaport read just above, even though the controls share the
            // WydrukRaportu name.
            if (kbCheckEditWydrukRaportuS.Checked != Device.Parameters.Samochodowa.DrukujRaport) kbCheckEditWydrukRaportuS.Checked = Device.Parameters.Samochodowa.DrukujRaport;
            // CzasUsredniania is shown as text in the WZ section and follows the same exact-string
            // rule as the other text fields.
            if (kbTextControlCzasUsrednianiaWZ.TextValue != Device.Parameters.WazenieZwierzat.CzasUsredniania.ToString()) kbTextControlCzasUsrednianiaWZ.TextValue = Device.Parameters.WazenieZwierzat.CzasUsredniania.ToString();
            // kbCheckEditPracaAutomatyczna has no section suffix but reads
            // WazenieZwierzat.PracaAutomatyczna, so it belongs with the WZ settings.
            if (kbCheckEditPracaAutomatyczna.Checked != Device.Parameters.WazenieZwierzat.PracaAutomatyczna) kbCheckEditPracaAutomatyczna.Checked = Device.Parameters.WazenieZwierzat.PracaAutomatyczna;
            // The Gestosc block mixes lower-case fields (fluid, temperature, gestoscCieczy,
            // objetoscNurnika, unit) with capitalised ones (PytajONrProbki, MasaPiknometru,
            // ObjetoscPiknometru). Use the names as written when adding a control. The fluid combo
            // unboxes to EFluid.
            if (kbComboControlCieczWzorcowaG.EditValue == null || (EFluid)kbComboControlCieczWzorcowaG.EditValue != Device.Parameters.Gestosc.fluid) kbComboControlCieczWzorcowaG.EditValue = Device.Parameters.Gestosc.fluid;
            // The temperature, density and volume values go through ToString. A stored value and a
            // typed text that mean the same number but are formatted differently still count as a
            // mismatch, and the field is overwritten with the ToString form.
            if (kbTextControlTemperaturaG.TextValue != Device.Parameters.Gestosc.temperature.ToString()) kbTextControlTemperaturaG.TextValue = Device.Parameters.Gestosc.temperature.ToString();
            if (kbTextControlGestoscCieczyWzorcowejG.TextValue != Device.Parameters.Gestosc.gestoscCieczy.ToString()) kbTextControlGestoscCieczyWzorcowejG.TextValue = Device.Parameters.Gestosc.gestoscCieczy.ToString();
            if (kbTextControlObjetoscNurnikaG.TextValue != Device.Parameters.Gestosc.objetoscNurnika.ToString()) kbTextControlObjetoscNurnikaG.TextValue = Device.Parameters.Gestosc.objetoscNurnika.ToString();
            if (kbCheckEditPytajONumerProbkiG.Checked != Device.Parameters.Gestosc.PytajONrProbki) kbCheckEditPytajONumerProbkiG.Checked = Device.Parameters.Gestosc.PytajONrProbki;
            // MasaPiknometru and ObjetoscPiknometru follow the same text pattern as the other
            // Gestosc numbers, each compared and written through its ToString text.
            if (kbTextControlMasaPiknometruG.TextValue != Device.Parameters.Gestosc.MasaPiknometru.ToString()) kbTextControlMasaPiknometruG.TextValue = Device.Parameters.Gestosc.MasaPiknometru.ToString();
            if (kbTextControlObjetoscPiknometruG.TextValue != Device.Parameters.Gestosc.ObjetoscPiknometru.ToString()) kbTextControlObjetoscPiknometruG.TextValue = Device.Parameters.Gestosc.ObjetoscPiknometru.ToString();
            // The G unit combo unboxes to EDensityUnit and falls back to a plain assignment when
            // empty, like every other combo here.
            if (kbComboControlJednostkaG.EditValue == null || (EDensityUnit)kbComboControlJednostkaG.EditValue != Device.Parameters.Gestosc.unit) kbComboControlJednostkaG.EditValue = Device.Parameters.Gestosc.unit;
            // Only the first element of KtpNet is read, and it feeds both the K and the Sqc
            // controls. KtpNet must hold at least one entry. Any later elements have no effect on
            // this panel.
            if (kbCheckEditMasaBruttoNaWyswietlaczuK.Checked != Device.Parameters.KtpNet[0].ForceBrutto) kbCheckEditMasaBruttoNaWyswietlaczuK.Checked = Device.Parameters.KtpNet[0].ForceBrutto;
            if (kbCheckEditMasaBruttoNaWyswietlaczuSqc.Checked != Device.Parameters.KtpNet[0].ForceBrutto) kbCheckEditMasaBruttoNaWyswietlaczuSqc.Checked = Device.Parameters.KtpNet[0].ForceBrutto;
            // Liczbadostepnychkontroli comes from Global, not KtpNet, and is cast to
            // ELiczbaSubmodow for both the K and the Sqc combos.
            if (kbComboControlLiczbaDostepnychKontroliK.EditValue == null || (ELiczbaSubmodow)kbComboControlLiczbaDostepnychKontroliK.EditValue != Device.Parameters.Global.Liczbadostepnychkontroli) kbComboControlLiczbaDostepnychKontroliK.EditValue = Device.Parameters.Global.Liczbadostepnychkontroli;
            if (kbComboControlLiczbaDostepnychKontroliSqc.EditValue == null || (ELiczbaSubmodow)kbComboControlLiczbaDostepnychKontroliSqc.EditValue != Device.Parameters.Global.Liczbadostepnychkontroli) kbComboControlLiczbaDostepnychKontroliSqc.EditValue = Device.Parameters.Global.Liczbadostepnychkontroli;
            if (kbCheckEditPytajONumerPartiiK.Checked != Device.Parameters.KtpNet[0].PytajONrPartii) kbCheckEditPytajONumerPartiiK.Checked = Device.Parameters.KtpNet[0].PytajONrPartii;
            if (kbCheckEditPytajONumerPartiiSqc.Checked != Device.Parameters.KtpNet[0].PytajONrPartii) kbCheckEditPytajONumerPartiiSqc.Checked = Device.Parameters.KtpNet[0].PytajONrPartii;
            if (kbCheckEditPytajOLicznoscProbkiK.Checked != Device.Parameters.KtpNet[0].PytajOLicznoscProbki) kbCheckEditPytajOLicznoscProbkiK.Checked = Device.Parameters.KtpNet[0].PytajOLicznoscProbki;
            if (kbCheckEditPytajOLicznoscProbkiSqc.Checked != Device.Parameters.KtpNet[0].PytajOLicznoscProbki) kbCheckEditPytajOLicznoscProbkiSqc.Checked = Device.Parameters.KtpNet[0].PytajOLicznoscProbki;
            // Global.Pytajohaslo drives the WymaganeHaslo check edit in both K and Sqc. This
            // places a Global setting among the KtpNet[0] values.
            if (kbCheckEditWymaganeHasloK.Checked != Device.Parameters.Global.Pytajohaslo) kbCheckEditWymaganeHasloK.Checked = Device.Parameters.Global.Pytajohaslo;
            if (kbCheckEditWymaganeHasloSqc.Checked != Device.Parameters.Global.Pytajohaslo) kbCheckEditWymaganeHasloSqc.Checked = Device.Parameters.Global.Pytajohaslo;
            // KontrolaZapisu is shown as text in both K and Sqc, so the two fields always get the
            // same string after a reload.
            if (kbTextControlKontrolaZapisuK.TextValue != Device.Parameters.KtpNet[0].KontrolaZapisu.ToString()) kbTextControlKontrolaZapisuK.TextValue = Device.Parameters.KtpNet[0].KontrolaZapisu.ToString();
            if (kbTextControlKontrolaZapisuSqc.TextValue != Device.Parameters.KtpNet[0].KontrolaZapisu.ToString()) kbTextControlKontrolaZapisuSqc.TextValue = Device.Parameters.KtpNet[0].KontrolaZapisu.ToString();
            // The remaining KtpNet[0] flags appear only on Sqc controls.
            // kbCheckEditPytajOZmiennaDodatkowaSqc reads PytajOLinieProdukcyjne, so the control
            // name and the stored name differ here.
            if (kbCheckEditPytajOZmiennaDodatkowaSqc.Checked != Device.Parameters.KtpNet[0].PytajOLinieProdukcyjne) kbCheckEditPytajOZmiennaDodatkowaSqc.Checked = Device.Parameters.KtpNet[0].PytajOLinieProdukcyjne;
            if (kbCheckEditPytajOKontrahentaSqc.Checked != Device.Parameters.KtpNet[0].PytajOKontrahenta) kbCheckEditPytajOKontrahentaSqc.Checked = Device.Parameters.KtpNet[0].PytajOKontrahenta;
            if (kbCheckEditPytajOZmiennaUniwersalnaSqc.Checked != Device.Parameters.KtpNet[0].PytajOZmiennaUniw) kbCheckEditPytajOZmiennaUniwersalnaSqc.Checked = Device.Parameters.KtpNet[0].PytajOZmiennaUniw;
            if (kbCheckEditPytajOLicznoscPartiiSqc.Checked != Device.Parameters.KtpNet[0].PytajOLicznoscPartii) kbCheckEditPytajOLicznoscPartiiSqc.Checked = Device.Parameters.KtpNet[0].PytajOLicznoscPartii;
            // The S combos read Samochodowa.defaultDirection as EDirection and TrybWyboruSamochodu
            // as ETrybWyboruSamochodu. Each is filled directly when empty.
            if (kbComboControlDomyslnyRodzajTransakcjiS.EditValue == null || (EDirection)kbComboControlDomyslnyRodzajTransakcjiS.EditValue != Device.Parameters.Samochodowa.defaultDirection) kbComboControlDomyslnyRodzajTransakcjiS.EditValue = Device.Parameters.Samochodowa.defaultDirection;
            if (kbComboControlWyborSamochoduS.EditValue == null || (ETrybWyboruSamochodu)kbComboControlWyborSamochoduS.EditValue != Device.Parameters.Samochodowa.TrybWyboruSamochodu) kbComboControlWyborSamochoduS.EditValue = Device.Parameters.Samochodowa.TrybWyboruSamochodu;
            // The printout template blocks that follow exist only for W, L, O and WZ. Each block
            // has a header group (suffix 1), a body group (suffix 2) and a footer group (suffix
            // 3). The header group maps check edits to StandardPrintoutHeader.Template in index
            // order, starting with Kreski at 0.
            if (kbCheckEditKreskiW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[0]) kbCheckEditKreskiW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[0];
            if (kbCheckEditModPracyW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[1]) kbCheckEditModPracyW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[1];
            if (kbCheckEditDataW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[2]) kbCheckEditDataW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[2];
            if (kbCheckEditCzasW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[3]) kbCheckEditCzasW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[3];
            if (kbCheckEditTypWagiW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[4]) kbCheckEditTypWagiW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[4];
            if (kbCheckEditNumerFabrycznyW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[5]) kbCheckEditNumerFabrycznyW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[5];
            if (kbCheckEditOperatorW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[6]) kbCheckEditOperatorW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[6];
            if (kbCheckEditKontrahentW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[7]) kbCheckEditKontrahentW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[7];
            // In the header, MagazynDocelowy comes before MagazynZrodlowy (indices 8 and 9). The
            // same order holds in every template, though the indices differ.
            if (kbCheckEditMagazynDocelowyW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[8]) kbCheckEditMagazynDocelowyW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[8];
            if (kbCheckEditMagazynZrodlowyW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[9]) kbCheckEditMagazynZrodlowyW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[9];
            if (kbCheckEditTowarW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[10]) kbCheckEditTowarW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[10];
            if (kbCheckEditOpakowanieW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[11]) kbCheckEditOpakowanieW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[11];
            if (kbCheckEditNumerSeriiW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[12]) kbCheckEditNumerSeriiW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[12];
            if (kbCheckEditNumerPartiiW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[13]) kbCheckEditNumerPartiiW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[13];
            // The three ZmiennaUniwersalna entries take consecutive header indices 14, 15 and 16.
            if (kbCheckEditZmiennaUniwersalna1W1.Checked != Device.Parameters.StandardPrintoutHeader.Template[14]) kbCheckEditZmiennaUniwersalna1W1.Checked = Device.Parameters.StandardPrintoutHeader.Template[14];
            if (kbCheckEditZmiennaUniwersalna2W1.Checked != Device.Parameters.StandardPrintoutHeader.Template[15]) kbCheckEditZmiennaUniwersalna2W1.Checked = Device.Parameters.StandardPrintoutHeader.Template[15];
            if (kbCheckEditZmiennaUniwersalna3W1.Checked != Device.Parameters.StandardPrintoutHeader.Template[16]) kbCheckEditZmiennaUniwersalna3W1.Checked = Device.Parameters.StandardPrintoutHeader.Template[16];
            // PustaLinia at index 17 is the last header entry read, so
            // StandardPrintoutHeader.Template needs at least 18 entries.
            if (kbCheckEditPustaLiniaW1.Checked != Device.Parameters.StandardPrintoutHeader.Template[17]) kbCheckEditPustaLiniaW1.Checked = Device.Parameters.StandardPrintoutHeader.Template[17];
            // The W body reads StandardPrintoutWazenie.Template, where LiczbaPomiarow is index 0.
            // The body templates do not share a layout. For example, kbCheckEditDataW2 reads index
            // 1 here, while kbCheckEditDataL2 reads StandardPrintoutLiczenieSztuk.Template[3].
            if (kbCheckEditLiczbaPomiarowW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[0]) kbCheckEditLiczbaPomiarowW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[0];
            if (kbCheckEditDataW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[1]) kbCheckEditDataW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[1];
            if (kbCheckEditCzasW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[2]) kbCheckEditCzasW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[2];
            if (kbCheckEditKontrahentW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[3]) kbCheckEditKontrahentW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[3];
            if (kbCheckEditMagazynDocelowyW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[4]) kbCheckEditMagazynDocelowyW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[4];
            if (kbCheckEditMagazynZrodlowyW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[5]) kbCheckEditMagazynZrodlowyW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[5];
            // Towar and Opakowanie sit at 6 and 7 in the Wazenie template, four places earlier
            // than in the header, because this template has no Kreski, ModPracy, TypWagi,
            // NumerFabryczny or Operator entries.
            if (kbCheckEditTowarW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[6]) kbCheckEditTowarW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[6];
            if (kbCheckEditOpakowanieW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[7]) kbCheckEditOpakowanieW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[7];
            if (kbCheckEditNumerSeriiW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[8]) kbCheckEditNumerSeriiW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[8];
            if (kbCheckEditNumerPartiiW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[9]) kbCheckEditNumerPartiiW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[9];
            if (kbCheckEditZmiennaUniwersalna1W2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[10]) kbCheckEditZmiennaUniwersalna1W2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[10];
            if (kbCheckEditZmiennaUniwersalna2W2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[11]) kbCheckEditZmiennaUniwersalna2W2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[11];
            if (kbCheckEditZmiennaUniwersalna3W2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[12]) kbCheckEditZmiennaUniwersalna3W2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[12];
            // Netto, Tara, Brutto and Masa occupy indices 13 to 16. Masa at 16 is the highest
            // read, so this template needs at least 17 entries.
            if (kbCheckEditNettoW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[13]) kbCheckEditNettoW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[13];
            if (kbCheckEditTaraW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[14]) kbCheckEditTaraW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[14];
            if (kbCheckEditBruttoW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[15]) kbCheckEditBruttoW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[15];
            if (kbCheckEditMasaW2.Checked != Device.Parameters.StandardPrintoutWazenie.Template[16]) kbCheckEditMasaW2.Checked = Device.Parameters.StandardPrintoutWazenie.Template[16];
            // The W footer reads StandardPrintoutFooter.Template, which starts with ModPracy at 0.
            // It has no Kreski at the start; Kreski appears near the end at 22.
            if (kbCheckEditModPracyW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[0]) kbCheckEditModPracyW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[0];
            if (kbCheckEditDataW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[1]) kbCheckEditDataW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[1];
            if (kbCheckEditCzasW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[2]) kbCheckEditCzasW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[2];
            if (kbCheckEditTypWagiW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[3]) kbCheckEditTypWagiW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[3];
            if (kbCheckEditNumerFabrycznyW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[4]) kbCheckEditNumerFabrycznyW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[4];
            if (kbCheckEditOperatorW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[5]) kbCheckEditOperatorW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[5];
            if (kbCheckEditKontrahentW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[6]) kbCheckEditKontrahentW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[6];
            if (kbCheckEditMagazynDocelowyW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[7]) kbCheckEditMagazynDocelowyW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[7];
            if (kbCheckEditMagazynZrodlowyW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[8]) kbCheckEditMagazynZrodlowyW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[8];
            if (kbCheckEditTowarW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[9]) kbCheckEditTowarW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[9];
            if (kbCheckEditOpakowanieW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[10]) kbCheckEditOpakowanieW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[10];
            if (kbCheckEditNumerSeriiW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[11]) kbCheckEditNumerSeriiW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[11];
            if (kbCheckEditNumerPartiiW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[12]) kbCheckEditNumerPartiiW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[12];
            if (kbCheckEditZmiennaUniwersalna1W3.Checked != Device.Parameters.StandardPrintoutFooter.Template[13]) kbCheckEditZmiennaUniwersalna1W3.Checked = Device.Parameters.StandardPrintoutFooter.Template[13];
            if (kbCheckEditZmiennaUniwersalna2W3.Checked != Device.Parameters.StandardPrintoutFooter.Template[14]) kbCheckEditZmiennaUniwersalna2W3.Checked = Device.Parameters.StandardPrintoutFooter.Template[14];
            // ZmiennaUniwersalna3 reads footer index 15. No control in this method reads footer
            // index 16; the next read is Suma at 17.
            if (kbCheckEditZmiennaUniwersalna3W3.Checked != Device.Parameters.StandardPrintoutFooter.Template[15]) kbCheckEditZmiennaUniwersalna3W3.Checked = Device.Parameters.StandardPrintoutFooter.Template[15];
            // Suma, Srednia, Min, Max and OdchylenieStandardowe use footer indices 17 to 21, one
            // place past the gap left at 16. Adding a control for slot 16 would not shift these.
            if (kbCheckEditSumaW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[17]) kbCheckEditSumaW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[17];
            if (kbCheckEditSredniaW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[18]) kbCheckEditSredniaW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[18];
            if (kbCheckEditMinW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[19]) kbCheckEditMinW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[19];
            if (kbCheckEditMaxW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[20]) kbCheckEditMaxW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[20];
            if (kbCheckEditOdchylenieStandardoweW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[21]) kbCheckEditOdchylenieStandardoweW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[21];
            // Kreski, PustaLinia and Podpis close the footer at 22, 23 and 24. The footer template
            // therefore needs at least 25 entries for these reads to be in range.
            if (kbCheckEditKreskiW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[22]) kbCheckEditKreskiW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[22];
            if (kbCheckEditPustaLiniaW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[23]) kbCheckEditPustaLiniaW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[23];
            if (kbCheckEditPodpisW3.Checked != Device.Parameters.StandardPrintoutFooter.Template[24]) kbCheckEditPodpisW3.Checked = Device.Parameters.StandardPrintoutFooter.Template[24];
            // The memo control compares two strings directly, without ToString. It reads the first
            // Printer entry, and the same WzorzecWydrukuWazenia text is shown again in the L2, O2
            // and WZ2 memos.
            if (kbMemoControlWzorzecWydrukuWazeniaW2.TextValue != Device.Parameters.Printer[0].WzorzecWydrukuWazenia) kbMemoControlWzorzecWydrukuWazeniaW2.TextValue = Device.Parameters.Printer[0].WzorzecWydrukuWazenia;

            // The L header repeats the W header mapping index for index. kbCheckEditKreskiL1 and
            // kbCheckEditKreskiW1 both read Template[0], so both groups always mirror the single
            // stored header.
            if (kbCheckEditKreskiL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[0]) kbCheckEditKreskiL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[0];
            if (kbCheckEditModPracyL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[1]) kbCheckEditModPracyL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[1];
            if (kbCheckEditDataL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[2]) kbCheckEditDataL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[2];
            if (kbCheckEditCzasL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[3]) kbCheckEditCzasL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[3];
            if (kbCheckEditTypWagiL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[4]) kbCheckEditTypWagiL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[4];
            if (kbCheckEditNumerFabrycznyL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[5]) kbCheckEditNumerFabrycznyL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[5];
            if (kbCheckEditOperatorL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[6]) kbCheckEditOperatorL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[6];
            if (kbCheckEditKontrahentL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[7]) kbCheckEditKontrahentL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[7];
            if (kbCheckEditMagazynDocelowyL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[8]) kbCheckEditMagazynDocelowyL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[8];
            if (kbCheckEditMagazynZrodlowyL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[9]) kbCheckEditMagazynZrodlowyL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[9];
            if (kbCheckEditTowarL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[10]) kbCheckEditTowarL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[10];
            if (kbCheckEditOpakowanieL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[11]) kbCheckEditOpakowanieL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[11];
            if (kbCheckEditNumerSeriiL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[12]) kbCheckEditNumerSeriiL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[12];
            if (kbCheckEditNumerPartiiL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[13]) kbCheckEditNumerPartiiL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[13];
            if (kbCheckEditZmiennaUniwersalna1L1.Checked != Device.Parameters.StandardPrintoutHeader.Template[14]) kbCheckEditZmiennaUniwersalna1L1.Checked = Device.Parameters.StandardPrintoutHeader.Template[14];
            if (kbCheckEditZmiennaUniwersalna2L1.Checked != Device.Parameters.StandardPrintoutHeader.Template[15]) kbCheckEditZmiennaUniwersalna2L1.Checked = Device.Parameters.StandardPrintoutHeader.Template[15];
            if (kbCheckEditZmiennaUniwersalna3L1.Checked != Device.Parameters.StandardPrintoutHeader.Template[16]) kbCheckEditZmiennaUniwersalna3L1.Checked = Device.Parameters.StandardPrintoutHeader.Template[16];
            // PustaLinia at 17 again ends the header read, matching the W group.
            if (kbCheckEditPustaLiniaL1.Checked != Device.Parameters.StandardPrintoutHeader.Template[17]) kbCheckEditPustaLiniaL1.Checked = Device.Parameters.StandardPrintoutHeader.Template[17];
            // The L body reads StandardPrintoutLiczenieSztuk.Template. AktualnyWynik and
            // MasaWzorca take indices 0 and 1, so every entry shared with the W body sits two
            // places later. For example, LiczbaPomiarow is at 2 here but at 0 in
            // StandardPrintoutWazenie.
            if (kbCheckEditAktualnyWynikL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[0]) kbCheckEditAktualnyWynikL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[0];
            if (kbCheckEditMasaWzorcaL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[1]) kbCheckEditMasaWzorcaL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[1];
            if (kbCheckEditLiczbaPomiarowL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[2]) kbCheckEditLiczbaPomiarowL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[2];
            if (kbCheckEditDataL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[3]) kbCheckEditDataL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[3];
            if (kbCheckEditCzasL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[4]) kbCheckEditCzasL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[4];
            if (kbCheckEditKontrahentL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[5]) kbCheckEditKontrahentL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[5];
            if (kbCheckEditMagazynDocelowyL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[6]) kbCheckEditMagazynDocelowyL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[6];
            if (kbCheckEditMagazynZrodlowyL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[7]) kbCheckEditMagazynZrodlowyL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[7];
            // Towar reads index 8 in this template, compared with 6 in the Wazenie body, because
            // of the two-place shift.
            if (kbCheckEditTowarL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[8]) kbCheckEditTowarL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[8];
            if (kbCheckEditOpakowanieL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[9]) kbCheckEditOpakowanieL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[9];
            if (kbCheckEditNumerSeriiL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[10]) kbCheckEditNumerSeriiL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[10];
            if (kbCheckEditNumerPartiiL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[11]) kbCheckEditNumerPartiiL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[11];
            if (kbCheckEditZmiennaUniwersalna1L2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[12]) kbCheckEditZmiennaUniwersalna1L2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[12];
            if (kbCheckEditZmiennaUniwersalna2L2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[13]) kbCheckEditZmiennaUniwersalna2L2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[13];
            if (kbCheckEditZmiennaUniwersalna3L2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[14]) kbCheckEditZmiennaUniwersalna3L2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[14];
            // Netto, Tara, Brutto and Masa take 15 to 18 here, compared with 13 to 16 in the W
            // body. StandardPrintoutLiczenieSztuk.Template needs at least 19 entries.
            if (kbCheckEditNettoL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[15]) kbCheckEditNettoL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[15];
            if (kbCheckEditTaraL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[16]) kbCheckEditTaraL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[16];
            if (kbCheckEditBruttoL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[17]) kbCheckEditBruttoL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[17];
            if (kbCheckEditMasaL2.Checked != Device.Parameters.StandardPrintoutLiczenieSztuk.Template[18]) kbCheckEditMasaL2.Checked = Device.Parameters.StandardPrintoutLiczenieSztuk.Template[18];

            // The L footer reads the same StandardPrintoutFooter.Template as the W footer, with
            // the same indices. The W3 and L3 check edits therefore always end up equal.
            if (kbCheckEditModPracyL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[0]) kbCheckEditModPracyL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[0];
            if (kbCheckEditDataL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[1]) kbCheckEditDataL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[1];
            if (kbCheckEditCzasL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[2]) kbCheckEditCzasL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[2];
            if (kbCheckEditTypWagiL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[3]) kbCheckEditTypWagiL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[3];
            if (kbCheckEditNumerFabrycznyL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[4]) kbCheckEditNumerFabrycznyL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[4];
            if (kbCheckEditOperatorL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[5]) kbCheckEditOperatorL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[5];
            if (kbCheckEditKontrahentL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[6]) kbCheckEditKontrahentL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[6];
            if (kbCheckEditMagazynDocelowyL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[7]) kbCheckEditMagazynDocelowyL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[7];
            if (kbCheckEditMagazynZrodlowyL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[8]) kbCheckEditMagazynZrodlowyL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[8];
            if (kbCheckEditTowarL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[9]) kbCheckEditTowarL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[9];
            if (kbCheckEditOpakowanieL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[10]) kbCheckEditOpakowanieL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[10];
            if (kbCheckEditNumerSeriiL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[11]) kbCheckEditNumerSeriiL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[11];
            if (kbCheckEditNumerPartiiL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[12]) kbCheckEditNumerPartiiL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[12];
            if (kbCheckEditZmiennaUniwersalna1L3.Checked != Device.Parameters.StandardPrintoutFooter.Template[13]) kbCheckEditZmiennaUniwersalna1L3.Checked = Device.Parameters.StandardPrintoutFooter.Template[13];
            if (kbCheckEditZmiennaUniwersalna2L3.Checked != Device.Parameters.StandardPrintoutFooter.Template[14]) kbCheckEditZmiennaUniwersalna2L3.Checked = Device.Parameters.StandardPrintoutFooter.Template[14];
            // As in the W footer, ZmiennaUniwersalna3 stops at index 15 and footer index 16 is
            // left unread.
            if (kbCheckEditZmiennaUniwersalna3L3.Checked != Device.Parameters.StandardPrintoutFooter.Template[15]) kbCheckEditZmiennaUniwersalna3L3.Checked = Device.Parameters.StandardPrintoutFooter.Template[15];
            // Suma starts at footer index 17, the same position as in every other footer group in
            // this method.
            if (kbCheckEditSumaL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[17]) kbCheckEditSumaL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[17];
            if (kbCheckEditSredniaL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[18]) kbCheckEditSredniaL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[18];
            if (kbCheckEditMinL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[19]) kbCheckEditMinL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[19];
            if (kbCheckEditMaxL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[20]) kbCheckEditMaxL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[20];
            if (kbCheckEditOdchylenieStandardoweL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[21]) kbCheckEditOdchylenieStandardoweL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[21];
            if (kbCheckEditKreskiL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[22]) kbCheckEditKreskiL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[22];
            if (kbCheckEditPustaLiniaL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[23]) kbCheckEditPustaLiniaL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[23];
            // Podpis at 24 is the last L footer entry read.
            if (kbCheckEditPodpisL3.Checked != Device.Parameters.StandardPrintoutFooter.Template[24]) kbCheckEditPodpisL3.Checked = Device.Parameters.StandardPrintoutFooter.Template[24];
            // The L memo shows the same Printer[0].WzorzecWydrukuWazenia text as the W memo.
            if (kbMemoControlWzorzecWydrukuWazeniaL2.TextValue != Device.Parameters.Printer[0].WzorzecWydrukuWazenia) kbMemoControlWzorzecWydrukuWazeniaL2.TextValue = Device.Parameters.Printer[0].WzorzecWydrukuWazenia;

            // The O header is a third copy of the shared header mapping, indices 0 to 17 in the
            // same order as the W and L groups.
            if (kbCheckEditKreskiO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[0]) kbCheckEditKreskiO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[0];
            if (kbCheckEditModPracyO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[1]) kbCheckEditModPracyO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[1];
            if (kbCheckEditDataO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[2]) kbCheckEditDataO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[2];
            if (kbCheckEditCzasO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[3]) kbCheckEditCzasO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[3];
            if (kbCheckEditTypWagiO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[4]) kbCheckEditTypWagiO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[4];
            if (kbCheckEditNumerFabrycznyO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[5]) kbCheckEditNumerFabrycznyO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[5];
            if (kbCheckEditOperatorO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[6]) kbCheckEditOperatorO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[6];
            if (kbCheckEditKontrahentO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[7]) kbCheckEditKontrahentO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[7];
            if (kbCheckEditMagazynDocelowyO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[8]) kbCheckEditMagazynDocelowyO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[8];
            if (kbCheckEditMagazynZrodlowyO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[9]) kbCheckEditMagazynZrodlowyO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[9];
            if (kbCheckEditTowarO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[10]) kbCheckEditTowarO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[10];
            if (kbCheckEditOpakowanieO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[11]) kbCheckEditOpakowanieO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[11];
            if (kbCheckEditNumerSeriiO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[12]) kbCheckEditNumerSeriiO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[12];
            if (kbCheckEditNumerPartiiO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[13]) kbCheckEditNumerPartiiO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[13];
            if (kbCheckEditZmiennaUniwersalna1O1.Checked != Device.Parameters.StandardPrintoutHeader.Template[14]) kbCheckEditZmiennaUniwersalna1O1.Checked = Device.Parameters.StandardPrintoutHeader.Template[14];
            if (kbCheckEditZmiennaUniwersalna2O1.Checked != Device.Parameters.StandardPrintoutHeader.Template[15]) kbCheckEditZmiennaUniwersalna2O1.Checked = Device.Parameters.StandardPrintoutHeader.Template[15];
            if (kbCheckEditZmiennaUniwersalna3O1.Checked != Device.Parameters.StandardPrintoutHeader.Template[16]) kbCheckEditZmiennaUniwersalna3O1.Checked = Device.Parameters.StandardPrintoutHeader.Template[16];
            // The O header ends at PustaLinia, index 17, like the other header groups.
            if (kbCheckEditPustaLiniaO1.Checked != Device.Parameters.StandardPrintoutHeader.Template[17]) kbCheckEditPustaLiniaO1.Checked = Device.Parameters.StandardPrintoutHeader.Template[17];
            // The O body reads StandardPrintoutOdchylki.Template. Its layout matches the L body
            // (AktualnyWynik 0, MasaWzorca 1, LiczbaPomiarow 2), but it is a separate stored
            // template, so the O and L bodies can differ.
            if (kbCheckEditAktualnyWynikO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[0]) kbCheckEditAktualnyWynikO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[0];
            if (kbCheckEditMasaWzorcaO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[1]) kbCheckEditMasaWzorcaO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[1];
            if (kbCheckEditLiczbaPomiarowO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[2]) kbCheckEditLiczbaPomiarowO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[2];
            if (kbCheckEditDataO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[3]) kbCheckEditDataO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[3];
            if (kbCheckEditCzasO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[4]) kbCheckEditCzasO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[4];
            if (kbCheckEditKontrahentO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[5]) kbCheckEditKontrahentO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[5];
            if (kbCheckEditMagazynDocelowyO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[6]) kbCheckEditMagazynDocelowyO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[6];
            if (kbCheckEditMagazynZrodlowyO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[7]) kbCheckEditMagazynZrodlowyO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[7];
            // Towar reads Odchylki index 8, the same position it has in the LiczenieSztuk
            // template.
            if (kbCheckEditTowarO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[8]) kbCheckEditTowarO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[8];
            if (kbCheckEditOpakowanieO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[9]) kbCheckEditOpakowanieO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[9];
            if (kbCheckEditNumerSeriiO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[10]) kbCheckEditNumerSeriiO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[10];
            if (kbCheckEditNumerPartiiO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[11]) kbCheckEditNumerPartiiO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[11];
            if (kbCheckEditZmiennaUniwersalna1O2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[12]) kbCheckEditZmiennaUniwersalna1O2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[12];
            if (kbCheckEditZmiennaUniwersalna2O2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[13]) kbCheckEditZmiennaUniwersalna2O2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[13];
            if (kbCheckEditZmiennaUniwersalna3O2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[14]) kbCheckEditZmiennaUniwersalna3O2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[14];
            // Netto to Masa use indices 15 to 18 of the Odchylki template, as in the L body.
            if (kbCheckEditNettoO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[15]) kbCheckEditNettoO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[15];
            if (kbCheckEditTaraO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[16]) kbCheckEditTaraO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[16];
            if (kbCheckEditBruttoO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[17]) kbCheckEditBruttoO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[17];
            // Masa at 18 is the highest index read, so StandardPrintoutOdchylki.Template needs at
            // least 19 entries.
            if (kbCheckEditMasaO2.Checked != Device.Parameters.StandardPrintoutOdchylki.Template[18]) kbCheckEditMasaO2.Checked = Device.Parameters.StandardPrintoutOdchylki.Template[18];

            // The O footer again reads the shared StandardPrintoutFooter.Template, the third
            // footer group bound to the same stored array.
            if (kbCheckEditModPracyO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[0]) kbCheckEditModPracyO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[0];
            if (kbCheckEditDataO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[1]) kbCheckEditDataO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[1];
            if (kbCheckEditCzasO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[2]) kbCheckEditCzasO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[2];
            if (kbCheckEditTypWagiO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[3]) kbCheckEditTypWagiO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[3];
            if (kbCheckEditNumerFabrycznyO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[4]) kbCheckEditNumerFabrycznyO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[4];
            if (kbCheckEditOperatorO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[5]) kbCheckEditOperatorO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[5];
            if (kbCheckEditKontrahentO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[6]) kbCheckEditKontrahentO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[6];
            if (kbCheckEditMagazynDocelowyO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[7]) kbCheckEditMagazynDocelowyO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[7];
            if (kbCheckEditMagazynZrodlowyO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[8]) kbCheckEditMagazynZrodlowyO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[8];
            if (kbCheckEditTowarO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[9]) kbCheckEditTowarO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[9];
            if (kbCheckEditOpakowanieO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[10]) kbCheckEditOpakowanieO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[10];
            if (kbCheckEditNumerSeriiO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[11]) kbCheckEditNumerSeriiO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[11];
            if (kbCheckEditNumerPartiiO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[12]) kbCheckEditNumerPartiiO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[12];
            if (kbCheckEditZmiennaUniwersalna1O3.Checked != Device.Parameters.StandardPrintoutFooter.Template[13]) kbCheckEditZmiennaUniwersalna1O3.Checked = Device.Parameters.StandardPrintoutFooter.Template[13];
            if (kbCheckEditZmiennaUniwersalna2O3.Checked != Device.Parameters.StandardPrintoutFooter.Template[14]) kbCheckEditZmiennaUniwersalna2O3.Checked = Device.Parameters.StandardPrintoutFooter.Template[14];
            // ZmiennaUniwersalna3 at 15 is the last entry before the unread footer index 16.
            if (kbCheckEditZmiennaUniwersalna3O3.Checked != Device.Parameters.StandardPrintoutFooter.Template[15]) kbCheckEditZmiennaUniwersalna3O3.Checked = Device.Parameters.StandardPrintoutFooter.Template[15];
            // Suma resumes at 17, keeping the O footer aligned with the W and L footers.
            if (kbCheckEditSumaO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[17]) kbCheckEditSumaO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[17];
            if (kbCheckEditSredniaO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[18]) kbCheckEditSredniaO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[18];
            if (kbCheckEditMinO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[19]) kbCheckEditMinO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[19];
            if (kbCheckEditMaxO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[20]) kbCheckEditMaxO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[20];
            if (kbCheckEditOdchylenieStandardoweO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[21]) kbCheckEditOdchylenieStandardoweO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[21];
            if (kbCheckEditKreskiO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[22]) kbCheckEditKreskiO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[22];
            if (kbCheckEditPustaLiniaO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[23]) kbCheckEditPustaLiniaO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[23];
            // Podpis at 24 closes the O footer.
            if (kbCheckEditPodpisO3.Checked != Device.Parameters.StandardPrintoutFooter.Template[24]) kbCheckEditPodpisO3.Checked = Device.Parameters.StandardPrintoutFooter.Template[24];
            // The O memo shows the same Printer[0] pattern text as the W and L memos.
            if (kbMemoControlWzorzecWydrukuWazeniaO2.TextValue != Device.Parameters.Printer[0].WzorzecWydrukuWazenia) kbMemoControlWzorzecWydrukuWazeniaO2.TextValue = Device.Parameters.Printer[0].WzorzecWydrukuWazenia;

            // The WZ header is the fourth group bound to StandardPrintoutHeader.Template, with the
            // same index order as W1, L1 and O1.
            if (kbCheckEditKreskiWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[0]) kbCheckEditKreskiWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[0];
            if (kbCheckEditModPracyWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[1]) kbCheckEditModPracyWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[1];
            if (kbCheckEditDataWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[2]) kbCheckEditDataWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[2];
            if (kbCheckEditCzasWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[3]) kbCheckEditCzasWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[3];
            if (kbCheckEditTypWagiWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[4]) kbCheckEditTypWagiWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[4];
            if (kbCheckEditNumerFabrycznyWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[5]) kbCheckEditNumerFabrycznyWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[5];
            if (kbCheckEditOperatorWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[6]) kbCheckEditOperatorWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[6];
            if (kbCheckEditKontrahentWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[7]) kbCheckEditKontrahentWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[7];
            if (kbCheckEditMagazynDocelowyWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[8]) kbCheckEditMagazynDocelowyWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[8];
            if (kbCheckEditMagazynZrodlowyWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[9]) kbCheckEditMagazynZrodlowyWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[9];
            if (kbCheckEditTowarWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[10]) kbCheckEditTowarWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[10];
            if (kbCheckEditOpakowanieWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[11]) kbCheckEditOpakowanieWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[11];
            if (kbCheckEditNumerSeriiWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[12]) kbCheckEditNumerSeriiWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[12];
            if (kbCheckEditNumerPartiiWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[13]) kbCheckEditNumerPartiiWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[13];
            if (kbCheckEditZmiennaUniwersalna1WZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[14]) kbCheckEditZmiennaUniwersalna1WZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[14];
            if (kbCheckEditZmiennaUniwersalna2WZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[15]) kbCheckEditZmiennaUniwersalna2WZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[15];
            if (kbCheckEditZmiennaUniwersalna3WZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[16]) kbCheckEditZmiennaUniwersalna3WZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[16];
            // The WZ header also ends with PustaLinia at index 17.
            if (kbCheckEditPustaLiniaWZ1.Checked != Device.Parameters.StandardPrintoutHeader.Template[17]) kbCheckEditPustaLiniaWZ1.Checked = Device.Parameters.StandardPrintoutHeader.Template[17];
            // The WZ body reads StandardPrintoutWazenieZwierzat.Template, which follows the W body
            // layout (LiczbaPomiarow 0, Data 1, Czas 2) rather than the shifted L and O layout.
            if (kbCheckEditLiczbaPomiarowWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[0]) kbCheckEditLiczbaPomiarowWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[0];
            if (kbCheckEditDataWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[1]) kbCheckEditDataWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[1];
            if (kbCheckEditCzasWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[2]) kbCheckEditCzasWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[2];
            if (kbCheckEditKontrahentWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[3]) kbCheckEditKontrahentWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[3];
            if (kbCheckEditMagazynDocelowyWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[4]) kbCheckEditMagazynDocelowyWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[4];
            if (kbCheckEditMagazynZrodlowyWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[5]) kbCheckEditMagazynZrodlowyWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[5];
            if (kbCheckEditTowarWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[6]) kbCheckEditTowarWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[6];
            if (kbCheckEditOpakowanieWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[7]) kbCheckEditOpakowanieWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[7];
            if (kbCheckEditNumerSeriiWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[8]) kbCheckEditNumerSeriiWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[8];
            // NumerPartii reads index 9 of the WazenieZwierzat template, as it does in the Wazenie
            // template.
            if (kbCheckEditNumerPartiiWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[9]) kbCheckEditNumerPartiiWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[9];
            if (kbCheckEditZmiennaUniwersalna1WZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[10]) kbCheckEditZmiennaUniwersalna1WZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[10];
            if (kbCheckEditZmiennaUniwersalna2WZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[11]) kbCheckEditZmiennaUniwersalna2WZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[11];
            if (kbCheckEditZmiennaUniwersalna3WZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[12]) kbCheckEditZmiennaUniwersalna3WZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[12];
            // Netto to Masa use indices 13 to 16 here, matching the W body, not the L or O bodies.
            if (kbCheckEditNettoWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[13]) kbCheckEditNettoWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[13];
            if (kbCheckEditTaraWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[14]) kbCheckEditTaraWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[14];
            if (kbCheckEditBruttoWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[15]) kbCheckEditBruttoWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[15];
            // Masa at 16 is the highest index read, so this template needs at least 17 entries.
            if (kbCheckEditMasaWZ2.Checked != Device.Parameters.StandardPrintoutWazenieZwierzat.Template[16]) kbCheckEditMasaWZ2.Checked = Device.Parameters.StandardPrintoutWazenieZwierzat.Template[16];

            // The WZ footer is the fourth group bound to the same StandardPrintoutFooter.Template,
            // so the W3, L3, O3 and WZ3 check edits all show one stored footer.
            if (kbCheckEditModPracyWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[0]) kbCheckEditModPracyWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[0];
            if (kbCheckEditDataWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[1]) kbCheckEditDataWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[1];
            if (kbCheckEditCzasWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[2]) kbCheckEditCzasWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[2];
            if (kbCheckEditTypWagiWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[3]) kbCheckEditTypWagiWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[3];
            if (kbCheckEditNumerFabrycznyWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[4]) kbCheckEditNumerFabrycznyWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[4];
            if (kbCheckEditOperatorWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[5]) kbCheckEditOperatorWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[5];
            if (kbCheckEditKontrahentWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[6]) kbCheckEditKontrahentWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[6];
            if (kbCheckEditMagazynDocelowyWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[7]) kbCheckEditMagazynDocelowyWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[7];
            if (kbCheckEditMagazynZrodlowyWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[8]) kbCheckEditMagazynZrodlowyWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[8];
            if (kbCheckEditTowarWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[9]) kbCheckEditTowarWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[9];
            if (kbCheckEditOpakowanieWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[10]) kbCheckEditOpakowanieWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[10];
            if (kbCheckEditNumerSeriiWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[11]) kbCheckEditNumerSeriiWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[11];
            if (kbCheckEditNumerPartiiWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[12]) kbCheckEditNumerPartiiWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[12];
            if (kbCheckEditZmiennaUniwersalna1WZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[13]) kbCheckEditZmiennaUniwersalna1WZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[13];
            if (kbCheckEditZmiennaUniwersalna2WZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[14]) kbCheckEditZmiennaUniwersalna2WZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[14];
            // ZmiennaUniwersalna3 reads footer index 15, the last index before the unread index
            // 16.
            if (kbCheckEditZmiennaUniwersalna3WZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[15]) kbCheckEditZmiennaUniwersalna3WZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[15];
            // Suma continues from footer index 17, as in the three other footer groups.
            if (kbCheckEditSumaWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[17]) kbCheckEditSumaWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[17];
            if (kbCheckEditSredniaWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[18]) kbCheckEditSredniaWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[18];
            if (kbCheckEditMinWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[19]) kbCheckEditMinWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[19];
            if (kbCheckEditMaxWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[20]) kbCheckEditMaxWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[20];
            if (kbCheckEditOdchylenieStandardoweWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[21]) kbCheckEditOdchylenieStandardoweWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[21];
            if (kbCheckEditKreskiWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[22]) kbCheckEditKreskiWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[22];
            if (kbCheckEditPustaLiniaWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[23]) kbCheckEditPustaLiniaWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[23];
            // Podpis at index 24 is the final footer read in the method.
            if (kbCheckEditPodpisWZ3.Checked != Device.Parameters.StandardPrintoutFooter.Template[24]) kbCheckEditPodpisWZ3.Checked = Device.Parameters.StandardPrintoutFooter.Template[24];
            // The WZ memo is the fourth memo to show Printer[0].WzorzecWydrukuWazenia, so all four
            // memos carry identical text after a reload.
            if (kbMemoControlWzorzecWydrukuWazeniaWZ2.TextValue != Device.Parameters.Printer[0].WzorzecWydrukuWazenia) kbMemoControlWzorzecWydrukuWazeniaWZ2.TextValue = Device.Parameters.Printer[0].WzorzecWydrukuWazenia;
            // Clearing the flag is the last step, after every control has been written. Any code
            // that checks reloading sees false only once the whole panel reflects
            // Device.Parameters.
            reloading = false;
        }
        #endregion
    }
}
