/*
 * Keeps the editor controls on several work-mode tab pages in step with the device parameter
 * objects, and reads and writes single bits of the dosing output masks. SetUpdateFunctions
 * subscribes one handler each to the PropertyChanged events of Ewidencja, KtpNet[0], Parameters,
 * Global and Printer[0]. For each watched property, the first four handlers clear the source's
 * ReportChanging, copy the new value into every matching control that differs, then set it back to
 * true. The visibility helpers read the Mastermoddost and Moddost flag lists and ignore indexes
 * past their ends. setvalue/getvalue and setvalueS/getvalueS work on either a 32-bit or a 64-bit
 * mask, chosen by VERSION.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevicesControls;
using MiroVex;
using System.Windows.Forms;

namespace Display.PUEHY
{
	public partial class PUEHY_ModyPracy : PUEHY_BasicPanel
	{
		/// <summary>
		/// Each call adds another set of lambda handlers to the events, so the subscriptions pile
		/// up if it runs more than once. The lambdas capture this panel's controls and read
		/// Device.Parameters on every raise, never a stored copy.
		/// </summary>
		private void SetUpdateFunctions()
		{
			// Several pages carry their own copy of the same setting, told apart by suffixes such
			// as W, L, O, WZ, G, K, Sqc and T. One property change updates all copies the case
			// lists, and each case lists its own subset of them.
			Device.Parameters.Ewidencja.PropertyChanged += (s, e) =>
			{
				// The case labels are compared as exact strings with e.PropertyName. A property
				// whose name differs in spelling or letter case falls through and leaves the
				// controls as they are.
				switch (e.PropertyName)
				{
					case "TrybZapisu":
						// ReportChanging stays false for the whole block of control writes and is
						// set back to true only after the last one. Every case in these four
						// handlers follows this same bracket.
						Device.Parameters.Ewidencja.ReportChanging = false;
						// The null test has to come first: unboxing a null EditValue to
						// ETrybZapisu would throw, and the || operator stops before the cast when
						// EditValue is empty. An empty combo therefore always receives the current
						// mode.
						if (kbComboControlTrybZapisuW.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuW.EditValue != Device.Parameters.Ewidencja.TrybZapisu)
							kbComboControlTrybZapisuW.EditValue = Device.Parameters.Ewidencja.TrybZapisu;

						if (kbComboControlTrybZapisuL.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuL.EditValue != Device.Parameters.Ewidencja.TrybZapisu)
							kbComboControlTrybZapisuL.EditValue = Device.Parameters.Ewidencja.TrybZapisu;

						if (kbComboControlTrybZapisuO.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuO.EditValue != Device.Parameters.Ewidencja.TrybZapisu)
							kbComboControlTrybZapisuO.EditValue = Device.Parameters.Ewidencja.TrybZapisu;

						if (kbComboControlTrybZapisuG.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuG.EditValue != Device.Parameters.Ewidencja.TrybZapisu)
							kbComboControlTrybZapisuG.EditValue = Device.Parameters.Ewidencja.TrybZapisu;

						if (kbComboControlTrybZapisuK.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuK.EditValue != Device.Parameters.Ewidencja.TrybZapisu)
							kbComboControlTrybZapisuK.EditValue = Device.Parameters.Ewidencja.TrybZapisu;

						if (kbComboControlTrybZapisuSqc.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuSqc.EditValue != Device.Parameters.Ewidencja.TrybZapisu)
							kbComboControlTrybZapisuSqc.EditValue = Device.Parameters.Ewidencja.TrybZapisu;

						if (kbComboControlTrybZapisuT.EditValue == null || (ETrybZapisu)kbComboControlTrybZapisuT.EditValue != Device.Parameters.Ewidencja.TrybZapisu)
							kbComboControlTrybZapisuT.EditValue = Device.Parameters.Ewidencja.TrybZapisu;

						// Reporting comes back on only after all seven TrybZapisu combos have been
						// brought in line.
						Device.Parameters.Ewidencja.ReportChanging = true;
						break;

					// Odwazanie reaches only four pages (W, L, O, T). The check boxes are assigned
					// only where Checked differs from the parameter.
					case "Odwazanie":
						Device.Parameters.Ewidencja.ReportChanging = false;
						if (kbCheckEditOdwazanieW.Checked != Device.Parameters.Ewidencja.Odwazanie)
							kbCheckEditOdwazanieW.Checked = Device.Parameters.Ewidencja.Odwazanie;

						if (kbCheckEditOdwazanieL.Checked != Device.Parameters.Ewidencja.Odwazanie)
							kbCheckEditOdwazanieL.Checked = Device.Parameters.Ewidencja.Odwazanie;

						if (kbCheckEditOdwazanieO.Checked != Device.Parameters.Ewidencja.Odwazanie)
							kbCheckEditOdwazanieO.Checked = Device.Parameters.Ewidencja.Odwazanie;

						if (kbCheckEditOdwazanieT.Checked != Device.Parameters.Ewidencja.Odwazanie)
							kbCheckEditOdwazanieT.Checked = Device.Parameters.Ewidencja.Odwazanie;

						Device.Parameters.Ewidencja.ReportChanging = true;
						break;

					// KontrolaWyniku is mirrored to six check boxes, including the WZ page, which
					// the Odwazanie case leaves out.
					case "KontrolaWyniku":
						Device.Parameters.Ewidencja.ReportChanging = false;
						if (kbCheckEditKontrolaWynikuW.Checked != Device.Parameters.Ewidencja.KontrolaWyniku)
							kbCheckEditKontrolaWynikuW.Checked = Device.Parameters.Ewidencja.KontrolaWyniku;

						if (kbCheckEditKontrolaWynikuL.Checked != Device.Parameters.Ewidencja.KontrolaWyniku)
							kbCheckEditKontrolaWynikuL.Checked = Device.Parameters.Ewidencja.KontrolaWyniku;

						if (kbCheckEditKontrolaWynikuO.Checked != Device.Parameters.Ewidencja.KontrolaWyniku)
							kbCheckEditKontrolaWynikuO.Checked = Device.Parameters.Ewidencja.KontrolaWyniku;

						if (kbCheckEditKontrolaWynikuWZ.Checked != Device.Parameters.Ewidencja.KontrolaWyniku)
							kbCheckEditKontrolaWynikuWZ.Checked = Device.Parameters.Ewidencja.KontrolaWyniku;

						if (kbCheckEditKontrolaWynikuG.Checked != Device.Parameters.Ewidencja.KontrolaWyniku)
							kbCheckEditKontrolaWynikuG.Checked = Device.Parameters.Ewidencja.KontrolaWyniku;

						if (kbCheckEditKontrolaWynikuT.Checked != Device.Parameters.Ewidencja.KontrolaWyniku)
							kbCheckEditKontrolaWynikuT.Checked = Device.Parameters.Ewidencja.KontrolaWyniku;

						Device.Parameters.Ewidencja.ReportChanging = true;
						break;

					// TrybTary follows the same null-then-compare rule as TrybZapisu, this time
					// with an ETrybTary cast, across six combos.
					case "TrybTary":
						Device.Parameters.Ewidencja.ReportChanging = false;
						if (kbComboControlTrybTaryW.EditValue == null || (ETrybTary)kbComboControlTrybTaryW.EditValue != Device.Parameters.Ewidencja.TrybTary)
							kbComboControlTrybTaryW.EditValue = Device.Parameters.Ewidencja.TrybTary;

						if (kbComboControlTrybTaryL.EditValue == null || (ETrybTary)kbComboControlTrybTaryL.EditValue != Device.Parameters.Ewidencja.TrybTary)
							kbComboControlTrybTaryL.EditValue = Device.Parameters.Ewidencja.TrybTary;

						if (kbComboControlTrybTaryO.EditValue == null || (ETrybTary)kbComboControlTrybTaryO.EditValue != Device.Parameters.Ewidencja.TrybTary)
							kbComboControlTrybTaryO.EditValue = Device.Parameters.Ewidencja.TrybTary;

						if (kbComboControlTrybTaryWZ.EditValue == null || (ETrybTary)kbComboControlTrybTaryWZ.EditValue != Device.Parameters.Ewidencja.TrybTary)
							kbComboControlTrybTaryWZ.EditValue = Device.Parameters.Ewidencja.TrybTary;

						if (kbComboControlTrybTaryG.EditValue == null || (ETrybTary)kbComboControlTrybTaryG.EditValue != Device.Parameters.Ewidencja.TrybTary)
							kbComboControlTrybTaryG.EditValue = Device.Parameters.Ewidencja.TrybTary;

						if (kbComboControlTrybTaryT.EditValue == null || (ETrybTary)kbComboControlTrybTaryT.EditValue != Device.Parameters.Ewidencja.TrybTary)
							kbComboControlTrybTaryT.EditValue = Device.Parameters.Ewidencja.TrybTary;

						Device.Parameters.Ewidencja.ReportChanging = true;
						break;

					// LiczbaEtykiet is indexed: element 0 feeds the plain label count fields,
					// element 1 the Zbiorczych fields and element 2 the ZbiorczychZeZbiorczych
					// fields. Each of the three groups covers five pages.
					case "LiczbaEtykiet":
						Device.Parameters.Ewidencja.ReportChanging = false;
						// The comparison is on text, not on numbers. If LiczbaEtykiet[0] is 3 and
						// the field shows "03", the strings differ and the field is rewritten to
						// "3". A field already showing "3" is left untouched.
						if (kbTextControlLiczbaEtykietW.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString())
							kbTextControlLiczbaEtykietW.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString();

						if (kbTextControlLiczbaEtykietL.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString())
							kbTextControlLiczbaEtykietL.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString();

						if (kbTextControlLiczbaEtykietO.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString())
							kbTextControlLiczbaEtykietO.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString();

						if (kbTextControlLiczbaEtykietWZ.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString())
							kbTextControlLiczbaEtykietWZ.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString();

						if (kbTextControlLiczbaEtykietT.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString())
							kbTextControlLiczbaEtykietT.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[0].ToString();

						// Index 1 must exist in LiczbaEtykiet whenever this property is raised,
						// since the lookup has no bounds check.
						if (kbTextControlLiczbaEtykietZbiorczychW.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString())
							kbTextControlLiczbaEtykietZbiorczychW.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString();

						if (kbTextControlLiczbaEtykietZbiorczychL.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString())
							kbTextControlLiczbaEtykietZbiorczychL.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString();

						if (kbTextControlLiczbaEtykietZbiorczychO.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString())
							kbTextControlLiczbaEtykietZbiorczychO.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString();

						if (kbTextControlLiczbaEtykietZbiorczychWZ.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString())
							kbTextControlLiczbaEtykietZbiorczychWZ.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString();

						if (kbTextControlLiczbaEtykietZbiorczychT.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString())
							kbTextControlLiczbaEtykietZbiorczychT.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[1].ToString();

						// Index 2 drives the third group; at least three elements are needed for
						// this case to run to the end.
						if (kbTextControlLiczbaEtykietZbiorczychZeZbiorczychW.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString())
							kbTextControlLiczbaEtykietZbiorczychZeZbiorczychW.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString();

						if (kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString())
							kbTextControlLiczbaEtykietZbiorczychZeZbiorczychL.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString();

						if (kbTextControlLiczbaEtykietZbiorczychZeZbiorczychO.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString())
							kbTextControlLiczbaEtykietZbiorczychZeZbiorczychO.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString();

						if (kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString())
							kbTextControlLiczbaEtykietZbiorczychZeZbiorczychWZ.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString();

						if (kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.TextValue != Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString())
							kbTextControlLiczbaEtykietZbiorczychZeZbiorczychT.TextValue = Device.Parameters.Ewidencja.LiczbaEtykiet[2].ToString();

						Device.Parameters.Ewidencja.ReportChanging = true;
						break;
				}
			};

			// Only the first KtpNet element is watched. Its settings appear on just the K and Sqc
			// pages, so each case updates exactly two controls.
			Device.Parameters.KtpNet[0].PropertyChanged += (s, e) =>
			{
				switch (e.PropertyName)
				{
					case "PytajONrPartii":
						Device.Parameters.KtpNet[0].ReportChanging = false;
						if (kbCheckEditPytajONumerPartiiK.Checked != Device.Parameters.KtpNet[0].PytajONrPartii)
							kbCheckEditPytajONumerPartiiK.Checked = Device.Parameters.KtpNet[0].PytajONrPartii;

						if (kbCheckEditPytajONumerPartiiSqc.Checked != Device.Parameters.KtpNet[0].PytajONrPartii)
							kbCheckEditPytajONumerPartiiSqc.Checked = Device.Parameters.KtpNet[0].PytajONrPartii;

						Device.Parameters.KtpNet[0].ReportChanging = true;
						break;

					case "PytajOLicznoscProbki":
						Device.Parameters.KtpNet[0].ReportChanging = false;
						if (kbCheckEditPytajOLicznoscProbkiK.Checked != Device.Parameters.KtpNet[0].PytajOLicznoscProbki)
							kbCheckEditPytajOLicznoscProbkiK.Checked = Device.Parameters.KtpNet[0].PytajOLicznoscProbki;

						if (kbCheckEditPytajOLicznoscProbkiSqc.Checked != Device.Parameters.KtpNet[0].PytajOLicznoscProbki)
							kbCheckEditPytajOLicznoscProbkiSqc.Checked = Device.Parameters.KtpNet[0].PytajOLicznoscProbki;

						Device.Parameters.KtpNet[0].ReportChanging = true;
						break;

					case "ForceBrutto":
						Device.Parameters.KtpNet[0].ReportChanging = false;
						if (kbCheckEditMasaBruttoNaWyswietlaczuK.Checked != Device.Parameters.KtpNet[0].ForceBrutto)
							kbCheckEditMasaBruttoNaWyswietlaczuK.Checked = Device.Parameters.KtpNet[0].ForceBrutto;

						if (kbCheckEditMasaBruttoNaWyswietlaczuSqc.Checked != Device.Parameters.KtpNet[0].ForceBrutto)
							kbCheckEditMasaBruttoNaWyswietlaczuSqc.Checked = Device.Parameters.KtpNet[0].ForceBrutto;

						Device.Parameters.KtpNet[0].ReportChanging = true;
						break;

					case "KontrolaZapisu":
						Device.Parameters.KtpNet[0].ReportChanging = false;
						// KontrolaZapisu goes through ToString like the label counts, so the text
						// field holds whatever string form the value produces.
						if (kbTextControlKontrolaZapisuK.TextValue != Device.Parameters.KtpNet[0].KontrolaZapisu.ToString())
							kbTextControlKontrolaZapisuK.TextValue = Device.Parameters.KtpNet[0].KontrolaZapisu.ToString();

						if (kbTextControlKontrolaZapisuSqc.TextValue != Device.Parameters.KtpNet[0].KontrolaZapisu.ToString())
							kbTextControlKontrolaZapisuSqc.TextValue = Device.Parameters.KtpNet[0].KontrolaZapisu.ToString();

						Device.Parameters.KtpNet[0].ReportChanging = true;
						break;
				}
			};

			// The StatystykiTryb setting lives directly on Device.Parameters, so this handler
			// toggles ReportChanging on Parameters itself rather than on a child object.
			Device.Parameters.PropertyChanged += (s, e) =>
			{
				switch (e.PropertyName)
				{
					case "StatystykiTryb":
						Device.Parameters.ReportChanging = false;
						// The cast here is to EStatystykiTryb; an EditValue boxed as another type
						// would fail the unboxing.
						if (kbComboControlStatystykiW.EditValue == null || (EStatystykiTryb)kbComboControlStatystykiW.EditValue != Device.Parameters.StatystykiTryb)
							kbComboControlStatystykiW.EditValue = Device.Parameters.StatystykiTryb;

						if (kbComboControlStatystykiL.EditValue == null || (EStatystykiTryb)kbComboControlStatystykiL.EditValue != Device.Parameters.StatystykiTryb)
							kbComboControlStatystykiL.EditValue = Device.Parameters.StatystykiTryb;

						if (kbComboControlStatystykiO.EditValue == null || (EStatystykiTryb)kbComboControlStatystykiO.EditValue != Device.Parameters.StatystykiTryb)
							kbComboControlStatystykiO.EditValue = Device.Parameters.StatystykiTryb;

						if (kbComboControlStatystykiWZ.EditValue == null || (EStatystykiTryb)kbComboControlStatystykiWZ.EditValue != Device.Parameters.StatystykiTryb)
							kbComboControlStatystykiWZ.EditValue = Device.Parameters.StatystykiTryb;

						if (kbComboControlStatystykiG.EditValue == null || (EStatystykiTryb)kbComboControlStatystykiG.EditValue != Device.Parameters.StatystykiTryb)
							kbComboControlStatystykiG.EditValue = Device.Parameters.StatystykiTryb;

						if (kbComboControlStatystykiT.EditValue == null || (EStatystykiTryb)kbComboControlStatystykiT.EditValue != Device.Parameters.StatystykiTryb)
							kbComboControlStatystykiT.EditValue = Device.Parameters.StatystykiTryb;

						Device.Parameters.ReportChanging = true;
						break;
				}
			};

			// Global settings are spread unevenly: the saved-weighing notice reaches five pages,
			// the packaging-count question three, and the control count and password flag only the
			// K and Sqc pages.
			Device.Parameters.Global.PropertyChanged += (s, e) =>
			{
				switch (e.PropertyName)
				{
					case "Informacjazapisanopomiar":
						Device.Parameters.Global.ReportChanging = false;
						if (kbCheckEditInformacjaOZapisanymWazeniuW.Checked != Device.Parameters.Global.Informacjazapisanopomiar)
							kbCheckEditInformacjaOZapisanymWazeniuW.Checked = Device.Parameters.Global.Informacjazapisanopomiar;

						if (kbCheckEditInformacjaOZapisanymWazeniuL.Checked != Device.Parameters.Global.Informacjazapisanopomiar)
							kbCheckEditInformacjaOZapisanymWazeniuL.Checked = Device.Parameters.Global.Informacjazapisanopomiar;

						if (kbCheckEditInformacjaOZapisanymWazeniuO.Checked != Device.Parameters.Global.Informacjazapisanopomiar)
							kbCheckEditInformacjaOZapisanymWazeniuO.Checked = Device.Parameters.Global.Informacjazapisanopomiar;

						if (kbCheckEditInformacjaOZapisanymWazeniuK.Checked != Device.Parameters.Global.Informacjazapisanopomiar)
							kbCheckEditInformacjaOZapisanymWazeniuK.Checked = Device.Parameters.Global.Informacjazapisanopomiar;

						if (kbCheckEditInformacjaOZapisanymWazeniuSqc.Checked != Device.Parameters.Global.Informacjazapisanopomiar)
							kbCheckEditInformacjaOZapisanymWazeniuSqc.Checked = Device.Parameters.Global.Informacjazapisanopomiar;

						Device.Parameters.Global.ReportChanging = true;
						break;

					case "Pytajoliczbeopakowan":
						Device.Parameters.Global.ReportChanging = false;
						if (kbCheckEditPytajOIloscOpakowanW.Checked != Device.Parameters.Global.Pytajoliczbeopakowan)
							kbCheckEditPytajOIloscOpakowanW.Checked = Device.Parameters.Global.Pytajoliczbeopakowan;

						if (kbCheckEditPytajOIloscOpakowanL.Checked != Device.Parameters.Global.Pytajoliczbeopakowan)
							kbCheckEditPytajOIloscOpakowanL.Checked = Device.Parameters.Global.Pytajoliczbeopakowan;

						if (kbCheckEditPytajOIloscOpakowanO.Checked != Device.Parameters.Global.Pytajoliczbeopakowan)
							kbCheckEditPytajOIloscOpakowanO.Checked = Device.Parameters.Global.Pytajoliczbeopakowan;

						Device.Parameters.Global.ReportChanging = true;
						break;

					case "Liczbadostepnychkontroli":
						Device.Parameters.Global.ReportChanging = false;
						// The combo value is unboxed as ELiczbaSubmodow for the comparison and
						// receives the Global value unchanged when it differs.
						if (kbComboControlLiczbaDostepnychKontroliK.EditValue == null || (ELiczbaSubmodow)kbComboControlLiczbaDostepnychKontroliK.EditValue != Device.Parameters.Global.Liczbadostepnychkontroli)
							kbComboControlLiczbaDostepnychKontroliK.EditValue = Device.Parameters.Global.Liczbadostepnychkontroli;

						if (kbComboControlLiczbaDostepnychKontroliSqc.EditValue == null || (ELiczbaSubmodow)kbComboControlLiczbaDostepnychKontroliSqc.EditValue != Device.Parameters.Global.Liczbadostepnychkontroli)
							kbComboControlLiczbaDostepnychKontroliSqc.EditValue = Device.Parameters.Global.Liczbadostepnychkontroli;

						Device.Parameters.Global.ReportChanging = true;
						break;

					case "Pytajohaslo":
						Device.Parameters.Global.ReportChanging = false;
						if (kbCheckEditWymaganeHasloK.Checked != Device.Parameters.Global.Pytajohaslo)
							kbCheckEditWymaganeHasloK.Checked = Device.Parameters.Global.Pytajohaslo;

						if (kbCheckEditWymaganeHasloSqc.Checked != Device.Parameters.Global.Pytajohaslo)
							kbCheckEditWymaganeHasloSqc.Checked = Device.Parameters.Global.Pytajohaslo;

						Device.Parameters.Global.ReportChanging = true;
						break;
				}
			};

			// The weighing, counting, deviation and animal weighing pages show the one free print
			// pattern of printer 1.
			Device.Parameters.Printer[0].PropertyChanged += (s, e) =>
			{
				// Unlike the other handlers, this one leaves ReportChanging alone and writes all
				// four memo fields on every raise, whether or not their text already matches.
				if (e.PropertyName == "WzorzecWydrukuWazenia")
					foreach (var memo in new[] { kbMemoControlWzorzecWydrukuWazeniaW2, kbMemoControlWzorzecWydrukuWazeniaL2, kbMemoControlWzorzecWydrukuWazeniaO2, kbMemoControlWzorzecWydrukuWazeniaWZ2 })
						memo.TextValue = Device.Parameters.Printer[0].WzorzecWydrukuWazenia;
			};
		}

		/// <summary>
		/// A page is shown only when both lists are long enough and both flags at index numer are
		/// true. For example, Mastermoddost[3] true and Moddost[3] false hide page 3. If either
		/// list is shorter than numer + 1, the page keeps its current visibility.
		/// </summary>
		private void SetPageVisibility(XtraTabPage page, int numer)
		{
			if (Device.Parameters.Display.Mastermoddost.Count > numer && Device.Parameters.Display.Moddost.Count > numer)
				page.PageVisible = Device.Parameters.Display.Mastermoddost[numer] && Device.Parameters.Display.Moddost[numer];
		}

		/// <summary>
		/// Copies the Moddost flag into the check box; the control is left as it is when the index
		/// is out of range or the two already agree.
		/// </summary>
		private void GetValueModdost(KBCheckEdit control, int numer)
		{
			if (Device.Parameters.Display.Moddost.Count > numer && Device.Parameters.Display.Moddost[numer] != control.Checked)
				control.Checked = Device.Parameters.Display.Moddost[numer];
		}

		/// <summary>
		/// The reverse of GetValueModdost: writes the check box state into Moddost[numer]. It
		/// writes only when the value changes, and never grows the list for an index past its end.
		/// </summary>
		private void SetValueModdost(KBCheckEdit control, int numer)
		{
			if (Device.Parameters.Display.Moddost.Count > numer && Device.Parameters.Display.Moddost[numer] != control.Checked)
				Device.Parameters.Display.Moddost[numer] = control.Checked;
		}

		/// <summary>
		/// The check box is visible exactly when the matching Mastermoddost flag is true. A short
		/// list leaves Visible unchanged.
		/// </summary>
		private void SetVisibilityMastermoddost(KBCheckEdit control, int numer)
		{
			if (Device.Parameters.Display.Mastermoddost.Count > numer)
				control.Visible = Device.Parameters.Display.Mastermoddost[numer];
		}

		/// <summary>
		/// Set the DOZ mask
		/// </summary>
		private void setvalue(LookUpEdit control, int nr)
		{
			//protection against reloading
			if (reloading)
				return;

			// The combo value is unboxed as int, and getvalue returns 0 or 1, so a combo already
			// showing the stored bit causes no write to the mask.
			if ((int)control.EditValue == getvalue(nr))
				return;

			// At VERSION 278 and below the mask is a 32-bit int, so nr should stay within 0 to 31.
			// For example, mask 10 (binary 1010), nr 2, value 1 gives 10 & ~4 = 10, then 10 | 4 =
			// 14. With nr 1 and value 0 it gives 10 & ~2 = 8.
			if (Device.Parameters.VERSION <= 278)
				Device.Parameters.Dozownik.MaskaWyjscDozowania = (Device.Parameters.Dozownik.MaskaWyjscDozowania & ~(1 << nr)) | ((int)control.EditValue << nr);
			else
			{
				// The 1 is widened to UInt64 before the shift so bits 32 to 63 can be addressed.
				// An int shift would take the count modulo 32.
				UInt64 mask = Device.Parameters.Dozownik.MaskaWyjscDozowania64 & ~((UInt64)1 << nr);
				// Convert.ToUInt64 takes the boxed value whatever its numeric type, where the
				// 32-bit path needs it boxed as int.
				mask |= Convert.ToUInt64(control.EditValue) << nr;
				Device.Parameters.Dozownik.MaskaWyjscDozowania64 = mask;
			}
		}

		/// <summary>
		/// Get the DOZ mask
		/// </summary>
		private int getvalue(int nr)
		{
			// Isolates bit nr and shifts it down to position 0, so the result is 0 or 1. For
			// example, mask 10 and nr 3 give 10 & 8 = 8, then 8 >> 3 = 1; nr 2 gives 0.
			if (Device.Parameters.VERSION <= 278)
				return (Device.Parameters.Dozownik.MaskaWyjscDozowania & (1 << nr)) >> nr;
			else
				return (int)(((UInt64)Device.Parameters.Dozownik.MaskaWyjscDozowania64 & ((UInt64)1 << nr)) >> nr);
		}

		/// <summary>
		/// Set the fast DOZ mask
		/// </summary>
		private void setvalueS(LookUpEdit control, int nr)
		{
			//protection against reloading
			if (reloading)
				return;

			// Same early exit as setvalue, but compared against the fast-dosing mask, so the two
			// masks are updated independently of each other.
			if ((int)control.EditValue == getvalueS(nr))
				return;

			// The VERSION threshold of 278 picks between the 32-bit and 64-bit fast mask
			// properties in the same way as for the normal mask.
			if (Device.Parameters.VERSION <= 278)
				Device.Parameters.Dozownik.MaskaWyjscDozowaniaSzybkiego = (Device.Parameters.Dozownik.MaskaWyjscDozowaniaSzybkiego & ~(1 << nr)) | ((int)control.EditValue << nr);
			else
			{
				// Clears bit nr of the 64-bit fast mask and then ORs in the combo value at that
				// position. The property is assigned once, with the finished value.
				UInt64 mask = Device.Parameters.Dozownik.MaskaWyjscDozowaniaSzybkiego64 & ~((UInt64)1 << nr);
				mask |= Convert.ToUInt64(control.EditValue) << nr;
				Device.Parameters.Dozownik.MaskaWyjscDozowaniaSzybkiego64 = mask;
			}
		}

		/// <summary>
		/// Get the fast DOZ mask
		/// </summary>
		private int getvalueS(int nr)
		{
			// Returns bit nr of the fast mask as 0 or 1; setvalueS depends on this to skip writes
			// that would change nothing.
			if (Device.Parameters.VERSION <= 278)
				return (Device.Parameters.Dozownik.MaskaWyjscDozowaniaSzybkiego & (1 << nr)) >> nr;
			else
				return (int)(((UInt64)Device.Parameters.Dozownik.MaskaWyjscDozowaniaSzybkiego64 & ((UInt64)1 << nr)) >> nr);
		}
	}
}
