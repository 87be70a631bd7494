/*
 * Resolves named print and display variables into strings from the program's shared global state
 * in G: the operator, product, packaging, contractor, warehouses, KTP control reports, the current
 * weighing and the current measurement. Every resolver has the same signature, (format, provider)
 * to string. Most return an empty string when the record they read is null, and pass numbers
 * through FormatDouble or FormatInt. The report-listing methods briefly point G.Wazenie and
 * G.Pomiar at each stored weighing and call Format for a line per measurement, then restore both
 * globals. The auxiliary-display methods build a fixed-width status line from G.Pomiar, and the
 * variable methods look up values by number in the variable databases.
 */
using System; 
using System.Security; 
using System.Text; 
using System.Windows.Forms; 
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;
using System.Collections.Generic;
using EZmienne = Pue7.DataBase.AkcjaDodajZmienna.VariableType;

namespace Pue7
{
	#region Var
	public partial class Var : System.IFormattable {


		#region Statystyki ZZ
		/// <summary>
		/// Each ZZ statistic reads the current value from ZENDELIO.Statistics.ZZ at call time and
		/// hands it to FormatDouble with the caller's format and provider.
		/// </summary>
		public static string StatystykiSumaZZBrutto	(string format, IFormatProvider provider) {
			return FormatDouble (ZENDELIO.Statistics.ZZ.SumBrutto, format, provider);
			}
		public static string StatystykiMinZZ	(string format, IFormatProvider provider) {
			return FormatDouble (ZENDELIO.Statistics.ZZ.Min, format, provider);
			}
		public static string StatystykiMaxZZ	(string format, IFormatProvider provider) {
			return FormatDouble (ZENDELIO.Statistics.ZZ.Max, format, provider);
			}
		public static string StatystykiSredniaZZ (string format, IFormatProvider provider) {
			return FormatDouble (ZENDELIO.Statistics.ZZ.Average, format, provider);
			}
		public static string StatystykiOdchStandZZ (string format, IFormatProvider provider) {
			return FormatDouble (ZENDELIO.Statistics.ZZ.StandardDeviation, format, provider);
			}
		#endregion
		#region Operator
		// Podstawowe dane operatora
		public static string OperatorName	(string format, IFormatProvider provider) {
			// An empty G.Oper yields an empty string, so a template prints a blank field rather
			// than failing when no operator is set.
			if (G.Oper == null) return "";
			return G.Oper.name;
			}
		public static string OperatorCode	(string format, IFormatProvider provider) {
			if (G.Oper == null) return "";
			return G.Oper.code;
			}
		public static string OperatorPermission (string format, IFormatProvider provider) {
			if (G.Oper == null) return "";
			// Passes the enum's runtime type and value to Pue7Util.GetEnumNameText, so the result
			// is that helper's text for the permission rather than a raw number.
			return Pue7Util.GetEnumNameText(G.Oper.permission.GetType(), G.Oper.permission);
			}
		#endregion
		#region Towar
		// Podstawowe dane towaru
		public static string TowarName	(string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			return G.Towar.name;
			}
		public static string TowarDescription (string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			return G.Towar.description;
			}
		public static string TowarCode		(string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			return G.Towar.code;
			}
		public static string TowarCodeEan	(string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			// Uses codeEan13's own ToString(format, provider) rather than FormatDouble, so the
			// caller's format string is applied directly to the code.
			return G.Towar.codeEan13.ToString(format, provider);
			}
		public static string TowarMass		(string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			return FormatDouble (G.Towar.masa, format, provider);
			}
		public static string TowarTare		(string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			return FormatDouble (G.Towar.tara, format, provider);
			}
		public static string TowarKTPNetTare(string format, IFormatProvider provider) {
			// The tare source depends on the module state: with no module the result is empty.
			if (FormBase.Instance.mod == null)
				return "";
			// A negative active submodule index falls back to the product's own tare, formatted
			// like TowarTare.
			if (FormBase.Instance.mod.GetAktywnySubMod() < 0) {
				if (G.Towar == null) return "";
				return FormatDouble(G.Towar.tara, format, provider);
			}
			
			if (WorkModeKTPNet.Instance == null)
				return "";
			
			// With a submodule active the tare comes from WorkModeKTPNet.Instance.Tara via a plain
			// ToString(), so format and provider are ignored on this path.
			return WorkModeKTPNet.Instance.Tara.ToString();
		}
		public static string TowarCena(string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			return FormatDouble (G.Towar.cena, format, provider);
			}
		// minimalna i maksymalna tolerancja wazenia
		public static string TowarMin (string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			return FormatDouble (G.Towar.Progi.Min, format, provider);
			}
		public static string TowarMax (string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			return FormatDouble (G.Towar.Progi.Max, format, provider);
			}
		//Tryb kontroli towaru dla ktp
		public static string TowarTrybKTP (string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			return Pue7Util.GetEnumNameText(G.Towar.trybKtp);
			}
		//Liczba dni waznosci towaru
		public static string TowarLiczbaDniWaznosci (string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			// Shelf life is base days plus extra days. For example, 5 base days plus 2 extra days
			// prints 7.
			return FormatInt (G.Towar.liczbaDniWaznosci + G.Towar.dodatkowaLiczbaDniWaznosci, format, provider);
			}
		//Stawka VAT
		public static string TowarVat(string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			return FormatDouble (G.Towar.vat, format, provider);
			}
		//Data Daty Towaru (niezmienna, nie data wazenia)
		public static string TowarData(string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			// A null format uses Pue7Util.FormatDate's default layout. Any other format is a
			// custom pattern applied with Txt.Culture's date settings, and the provider argument
			// is not used.
			if (format == null) return Pue7Util.FormatDate(G.Towar.data);
			return G.Towar.data.ToString(format, Txt.Culture.DateTimeFormat);
			}
		//Data waznosci towaru
		public static string TowarDataWaznosci(string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			// The expiry date counts from the weighing time in G.Wazenie.time, not from the
			// current clock. A weighing on day D with 5 plus 2 days gives D+7.
			DateTime data = G.Wazenie.time.AddDays(G.Towar.liczbaDniWaznosci + G.Towar.dodatkowaLiczbaDniWaznosci);
			if (format == null) return Pue7Util.FormatDate(data);
			return data.ToString(format, Txt.Culture.DateTimeFormat);
			}
		//Data waznosci towaru oblicza na podstawie liczby dni waznosci (bez dodatkowych dni)
		public static string TowarDataWaznosciLiczbaDni(string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			// Counts only the base days. In the example above this gives D+5.
			DateTime data = G.Wazenie.time.AddDays(G.Towar.liczbaDniWaznosci);
			if (format == null) return Pue7Util.FormatDate(data);
			return data.ToString(format, Txt.Culture.DateTimeFormat);
			}
		public static string TowarDataWaznosciLiczbaDodatkowychDni (string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			// Counts only the extra days. In the example above this gives D+2.
			DateTime data = G.Wazenie.time.AddDays(G.Towar.dodatkowaLiczbaDniWaznosci);
			if (format == null) return Pue7Util.FormatDate(data);
			return data.ToString(format, Txt.Culture.DateTimeFormat);
			}
		//Gestosc towaru
		public static string TowarGestosc(string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			return FormatDouble (G.Towar.gestosc, format, provider);
			}
		
		public static string TowarIngredients(string format, IFormatProvider provider) {
			if (G.Towar == null) return "";
			return FormatString(G.Towar.ingredients, format, provider);
		}
		//Odchyłka dolna
		public static string TowarOdchylkaDolna (string format, IFormatProvider provider) {
			// The value is formatted first, then a suffix is chosen by typOdchylki: mass-unit
			// deviations get the active platform's calibration unit and percentage deviations get
			// " %". Any other type gets no suffix, and a null product returns "" with no suffix.
			string str = G.Towar != null ? FormatDouble (G.Towar.odchylkaDolna, format, provider) : "";
			if (G.Towar != null && G.Towar.typOdchylki == ETypOdchylki.wyrazona_w_jednostkach_wagowych) str += " " + MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit;
			else if (G.Towar != null && G.Towar.typOdchylki == ETypOdchylki.procentowa) str += " %";
			return str;
			}
		//Odchyłka górna
		public static string TowarOdchylkaGorna(string format, IFormatProvider provider) {
			// Same suffix rule as the lower deviation, applied to odchylkaGorna.
			string str = G.Towar != null ? FormatDouble (G.Towar.odchylkaGorna, format, provider) : "";
			if (G.Towar != null && G.Towar.typOdchylki == ETypOdchylki.wyrazona_w_jednostkach_wagowych) str += " " + MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit;
			else if (G.Towar != null && G.Towar.typOdchylki == ETypOdchylki.procentowa) str += " %";
			return str;
			}
		//Kategoria taka sama jak nazwa taka sama jak towar
		public static string TowarKategoria(string format, IFormatProvider provider) {
			if (G.Towar != null) {
				// The category is looked up by the product's idCategory in G.dbCategory. An id
				// with no matching record gives an empty string.
				var cat = G.dbCategory.FindRecordByID(G.Towar.idCategory);
				if (cat == null) return "";
				return cat.name;
				}
			return "";
			}
		#endregion
		#region Opakowanie
		// Podstawowe dane o opakowaniu
		public static string OpakName	(string format, IFormatProvider provider) {
			if (G.Opakowanie == null) return "";
			return G.Opakowanie.name;
			}
		public static string OpakCode	(string format, IFormatProvider provider) {
			if (G.Opakowanie == null) return "";
			return G.Opakowanie.code;
			}
		public static string OpakMass	(string format, IFormatProvider provider) {
			if (G.Opakowanie == null) return "";
			return FormatDouble (G.Opakowanie.masa, format, provider);
			}
		#endregion
		#region Kontrahent
		// Podstawowe dane o odbiorcy
		public static string KontrahName	(string format, IFormatProvider provider) {
			if (G.Kontrahent == null) return "";
			return G.Kontrahent.name;
			}
		public static string KontrahCode	(string format, IFormatProvider provider) {
			if (G.Kontrahent == null) return "";
			return G.Kontrahent.code;
			}
		public static string KontrahNIP	(string format, IFormatProvider provider) {
			if (G.Kontrahent == null) return "";
			return G.Kontrahent.nip;
			}
		public static string KontrahAdres	(string format, IFormatProvider provider) {
			if (G.Kontrahent == null) return "";
			return G.Kontrahent.adres;
			}
		public static string KontrahKodPocztowy	(string format, IFormatProvider provider) {
			if (G.Kontrahent == null) return "";
			return G.Kontrahent.kodPocztowy;
			}
		public static string KontrahMiejscowosc	(string format, IFormatProvider provider) {
			if (G.Kontrahent == null) return "";
			return G.Kontrahent.miejsowosc;
			}
		public static string KontrahRabat	(string format, IFormatProvider provider) {
			if (G.Kontrahent == null) return "";
			return FormatDouble (G.Kontrahent.rabat, format, provider);
			}
		#endregion
		#region Magazyny
		// Podstawowe dane o magazynach
		public static string MagazSourceName	(string format, IFormatProvider provider) {
			if (G.MagazynSource == null) return "";
			return G.MagazynSource.name;
			}
		public static string MagazSourceCode(string format, IFormatProvider provider) {
			if (G.MagazynSource == null) return "";
			return G.MagazynSource.code;
			}
		public static string MagazSourceOpis	(string format, IFormatProvider provider) {
			if (G.MagazynSource == null) return "";
			return G.MagazynSource.opis;
			}
		public static string MagazDestName	(string format, IFormatProvider provider) {
			if (G.MagazynDest == null) return "";
			return G.MagazynDest.name;
			}
		public static string MagazDestCode	(string format, IFormatProvider provider) {
			if (G.MagazynDest == null) return "";
			return G.MagazynDest.code;
			}
		public static string MagazDestOpis	(string format, IFormatProvider provider) {
			if (G.MagazynDest == null) return "";
			return G.MagazynDest.opis;
			}
		#endregion
		#region Kontrola TTK
		public static string KtpNumerPartii	(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			// The batch number printed here is the report record's name field.
			return (string)G.RaportKontroliKTP.name;
			}
		public static string KtpDataRozpoczecia (string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			// A null format prints both date and time through Pue7Util.FormatDateTime. Otherwise
			// Txt.Culture's date settings are used.
			if (format == null) return Pue7Util.FormatDateTime(G.RaportKontroliKTP.TimeStart);
			return G.RaportKontroliKTP.TimeStart.ToString(format, Txt.Culture.DateTimeFormat);
			}
		public static string KtpDataZakonczenia	(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			if (format == null) return Pue7Util.FormatDateTime(G.RaportKontroliKTP.TimeStop);
			return G.RaportKontroliKTP.TimeStop.ToString(format, Txt.Culture.DateTimeFormat);
			}
		public static string KtpWartoscBleduT1	(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			return FormatDouble (G.RaportKontroliKTP.T1, format, provider);
			}
		public static string KtpWartoscBledu2T1	(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			// The 2T1 value is derived by doubling T1. For example, T1 = 4.5 prints 9.
			return FormatDouble (G.RaportKontroliKTP.T1 * 2, format, provider);
			}
		public static string KtpLiczbaBledowT1	(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			return FormatInt (G.RaportKontroliKTP.liczbaT1, format, provider);
			}
		public static string KtpDopuszczalnaLiczbaBledowT1 (string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			// The allowed count is one less than the disqualifying count. For example, a
			// disqualifying count of 3 prints 2.
			return FormatInt (G.RaportKontroliKTP.liczbaDyskwalifikujacaT1 - 1, format, provider);
			}
		public static string KtpLiczbaBledow2T1(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			return FormatInt (G.RaportKontroliKTP.liczba2T1, format, provider);
			}
		public static string KtpLicznoscPartii	(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			return FormatInt (G.RaportKontroliKTP.licznoscPartii, format, provider);
			}
		public static string KtpLiczbaPomiarow	(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			return FormatInt (G.RaportKontroliKTP.liczbaPomiarow, format, provider);
			}
		public static string KtpSumaPomiarow	(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			return FormatDouble (G.RaportKontroliKTP.suma, format, provider);
			}
		public static string KtpMin	(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			return FormatDouble (G.RaportKontroliKTP.min, format, provider);
			}
		public static string KtpMax(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			return FormatDouble (G.RaportKontroliKTP.max, format, provider);
			}
		public static string KtpSrednia(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			return FormatDouble (G.RaportKontroliKTP.srednia, format, provider);
			}
		public static string KtpGranicaSredniej(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			return FormatDouble (G.RaportKontroliKTP.grSredniej, format, provider);
			}
		public static string KtpOdchylenieStandardowe(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			return FormatDouble (G.RaportKontroliKTP.odchStand, format, provider);
			}
		public static string KtpWynikKontroli(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			// The status enum is turned into text by KontrolaKtpRecord.StatusKTPToString, the same
			// helper used for the average-tare result.
			return KontrolaKtpRecord.StatusKTPToString(G.RaportKontroliKTP.status);
			}
		public static string KtpPomiary(string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			// The current weighing and measurement are saved because the loop below overwrites the
			// globals that Format reads. They are put back before returning.
			WazenieRecord wazStored = G.Wazenie;
			Meas pomStored = G.Pomiar;

			// Default line template. A caller's template writes placeholders with parentheses,
			// which are turned into braces here, so "(6) (10)" becomes "{6} {10}". Format resolves
			// what each index means.
			if (format == null) format = "{6} {10}\r\n";
			else {
				format = format.Replace('(', '{');
				format = format.Replace(')', '}');
				}

			StringBuilder sb = new StringBuilder(256);
			WazenieRecord rec = new WazenieRecord();
			// Finds the position of the report's first weighing. A negative result skips the loop
			// and the method returns an empty string.
			int offset = G.dbWazenia.FindIndex(G.RaportKontroliKTP.idPierwszegoWazenia);
			// Reads consecutive records from that position, at most liczbaPomiarow of them. It
			// stops early when Get fails or a record's idKontrola is not this report's id, so only
			// the unbroken run belonging to this control is listed.
			if (offset >= 0) for (int i = 1; i <= G.RaportKontroliKTP.liczbaPomiarow; i ++) {
				if (G.dbWazenia.Get(offset ++, ref rec) == false) break;
				if (rec.idKontrola != G.RaportKontroliKTP.id) break;
				// Pointing both globals at the record makes Format render this measurement instead
				// of the live one.
				G.Wazenie = rec;
				G.Pomiar = rec.Meas;
				// Each line is numbered from 1: "1. ", "2. " and so on.
				sb.Append(i);
				sb.Append(". ");
				sb.Append(Format(format));
				}
			// Restores the saved globals so later variables in the same printout see the live
			// weighing again.
			G.Wazenie = wazStored;
			G.Pomiar = pomStored;
			return sb.ToString();
			}
		public static string KtpJednostka (string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			// The report's unit code is converted to its display text by UnitManager.
			return UnitManager.GetUnitAsString(G.RaportKontroliKTP.unit);
			}
		public static string KtpNrRaportu (string format, IFormatProvider provider) {
			if (G.RaportKontroliKTP == null) return "";
			return G.RaportKontroliKTP.NrRaportu;
			}
		#endregion
		#region Średnia tara TTK
		public static string KtpSredniaTaraData (string format, IFormatProvider provider) {
			if (G.RaportSrednieTaryKTP == null) return "";
			if (format == null) return Pue7Util.FormatDateTime(G.RaportSrednieTaryKTP.time);
			return G.RaportSrednieTaryKTP.time.ToString(format, Txt.Culture.DateTimeFormat);
			}
		public static string KtpSredniaTaraLiczbaPomiarow (string format, IFormatProvider provider) {
			if (G.RaportSrednieTaryKTP == null) return "";
			return FormatInt (G.RaportSrednieTaryKTP.liczbaPomiarow, format, provider);
			}
		public static string KtpSredniaTaraOdchStandardowe (string format, IFormatProvider provider) {
			if (G.RaportSrednieTaryKTP == null) return "";
			return FormatDouble (G.RaportSrednieTaryKTP.odchStand, format, provider);
			}
		public static string KtpSredniaTaraGranicaOdchStandardowego (string format, IFormatProvider provider) {
			if (G.RaportSrednieTaryKTP == null) return "";
			return FormatDouble (G.RaportSrednieTaryKTP.grOdchStand, format, provider);
			}
		public static string KtpSredniaTaraWynik (string format, IFormatProvider provider) {
			if (G.RaportSrednieTaryKTP == null) return "";
			return KontrolaKtpRecord.StatusKTPToString(G.RaportSrednieTaryKTP.status);
			}
		/// <summary>
		/// Works like KtpPomiary, but the default template is "{7} {11}\r\n" and records are
		/// matched on idSredniaTara against this average-tare report.
		/// </summary>
		public static string KtpSredniaTaraPomiary (string format, IFormatProvider provider) {
			if (G.RaportSrednieTaryKTP == null) return "";
			WazenieRecord wazStored = G.Wazenie;
			Meas pomStored = G.Pomiar;

			if (format == null) format = "{7} {11}\r\n";
			else {
				format = format.Replace('(', '{');
				format = format.Replace(')', '}');
				}

			StringBuilder sb = new StringBuilder(256);
			WazenieRecord rec = new WazenieRecord();
			int offset = G.dbWazenia.FindIndex(G.RaportSrednieTaryKTP.idPierwszegoWazenia);
			if (offset >= 0) for (int i = 1; i <= G.RaportSrednieTaryKTP.liczbaPomiarow; i ++) {
				if (G.dbWazenia.Get(offset ++, ref rec) == false) break;
				// A record tied to a different average-tare report ends the listing.
				if (rec.idSredniaTara != G.RaportSrednieTaryKTP.id) break;
				G.Wazenie = rec;
				G.Pomiar = rec.Meas;
				sb.Append(i);
				sb.Append(". ");
				sb.Append(Format(format));
				}
			G.Wazenie = wazStored;
			G.Pomiar = pomStored;
			return sb.ToString();
			}
		public static string KtpSredniaTaraNrRaportu (string format, IFormatProvider provider) {
			if (G.RaportSrednieTaryKTP == null) return "";
			return G.RaportSrednieTaryKTP.NrRaportu;
			}
		#endregion
		#region Zmienne
		//Wyswietlacz dodatkowy c31 przekazywane z programu G.Pomiar do Format
		public static string WyswietlaczDodatkowyC31(string format, IFormatProvider provider) {
			Meas pom = G.Pomiar;
			// Status character, first match wins: stable gives a space; otherwise NetCal.IsMass
			// gives '?', FULL gives '^' and NULL gives 'v'. Any other state gives '\0', and the
			// method then returns an empty string.
			char stat = pom.IsStab ? ' ' : pom.Mass.NetCal.IsMass ? '?' : pom.WeighingStatus == EWeighingStatus.FULL ? '^' : pom.WeighingStatus == EWeighingStatus.NULL ? 'v' : '\0';
			// The zero and tare flags are only meaningful when a status character was set. They
			// show 'Z' or 'T', otherwise a space.
			char zero = (stat == '\0') ? '\0' : pom.IsZero ? 'Z' : ' ';
			char taraC31 = (stat == '\0') ? '\0' : pom.IsTare ? 'T' : ' ';

			if (stat == '\0') return "";

			// The result indicator comes from G.Wazenie.landrynki: Min shows "LO", Ok shows "OK",
			// Max shows "HI". Any other value shows two spaces so the line keeps its width.
			string landrynki;
			switch (G.Wazenie.landrynki) {
				case ELandrynki.Min: landrynki = "LO"; break;
				case ELandrynki.Ok: landrynki = "OK"; break;
				case ELandrynki.Max: landrynki = "HI"; break;
				default: landrynki = "  "; break;
				}

			// A format starting with "CAL", in any letter case, selects the net mass in the
			// calibration unit. Anything else, including null, selects the active unit.
			Pue7.MultiDeviceCommunication.Net netw = (format != null && format.ToUpper().StartsWith("CAL")) ?
				G.Pomiar.Mass.NetCal : G.Pomiar.Mass.NetAct;
			double val = netw.Value;
			Unit unit = netw.Unit;

			char neg;
			// The sign is split into its own character so that only the magnitude is right-aligned
			// in the 9-character field.
			if (val < 0) {
				val = -val;
				neg = '-';
				}
			else neg = ' ';

			// Range and platform number become single ASCII digits counted from '1'. Range 0 shows
			// '1' and platform 1 shows '2'.
			char range = (char)('1' + (byte)pom.Range);
			char czujnik = (char)('1' + G.Wazenie.NrPlatformy);

			// The awarded digit is counted from '0', unlike range and platform.
			char digit = (char)('0' + (byte)pom.AwardedDigit);
			
			var sb = new StringBuilder (32);
			// Builds the composite format from the net's precision. Precision 2 gives "{5,9:0.00}"
			// and precision 0 gives "{5,9:0}". The unit is left-aligned in 3 characters. For a
			// stable zero reading of -1.5 kg that is OK, the start is " Z OK-     1.50kg ".
			sb.Append("{0}{1}{2}{3}{4}{5,9:0");
			if (netw.Precision > 0) sb.Append('.');
			for (int i = 0; i < netw.Precision; i ++) sb.Append('0');
			sb.Append("}{6,-3}{7}{8}{9}\r\n");
			// string.Format is called without a provider, so the decimal separator follows the
			// current culture.
			return string.Format(sb.ToString(), stat, zero, taraC31, landrynki, neg, val, 
				UnitManager.GetUnitAsString(unit), range, czujnik, digit);
		}
		
		//Wyswietlacz dodatkowy PUE7 przekazywane z programu G.Pomiar do Format
		public static string WyswietlaczDodatkowyPUE7(string format, IFormatProvider provider) {
			Meas pom = G.Pomiar;
			// Same priority scheme as C31, but stable is '$'. Zeroing, tarring and timeout errors
			// show '@', '#' and '*', and LH shows '!'.
			char stat = pom.IsStab ? '$' : pom.Mass.NetCal.IsMass ? '?' : pom.WeighingStatus == EWeighingStatus.FULL ? '^' : pom.WeighingStatus == EWeighingStatus.NULL ? 'v' : pom.WeighingStatus == EWeighingStatus.ZeroingError ? '@' : pom.WeighingStatus == EWeighingStatus.TarringError ? '#' : pom.WeighingStatus == EWeighingStatus.TimeoutError ? '*' : pom.WeighingStatus == EWeighingStatus.LH ? '!' : '\0';
			char zero = (stat == '\0') ? '\0' : pom.IsZero ? 'Z' : ' ';
			char tara = (stat == '\0') ? '\0' : pom.IsTare ? 'T' : ' ';

			if (stat == '\0') return "";

			string landrynki;
			switch (G.Wazenie.landrynki) {
				case ELandrynki.Min: landrynki = "LO"; break;
				case ELandrynki.Ok: landrynki = "OK"; break;
				case ELandrynki.Max: landrynki = "HI"; break;
				default: landrynki = "  "; break;
				}

			Pue7.MultiDeviceCommunication.Net netw = (format != null && format.ToUpper().StartsWith("CAL")) ?
				G.Pomiar.Mass.NetCal : G.Pomiar.Mass.NetAct;
			double val = netw.Value;
			Unit unit = netw.Unit;

			char neg;
			if (val < 0) {
				val = -val;
				neg = '-';
				}
			else neg = ' ';

			char range = (char)('1' + (byte)pom.Range);
			// Platform digit counted from '1', as in the C31 line.
			char czujnik = (char)('1' + G.Wazenie.NrPlatformy);
			
			var sb = new StringBuilder (32);
			sb.Append("{0}{1}{2}{3}{4}{5,9:0");
			if (netw.Precision > 0) sb.Append('.');
			for (int i = 0; i < netw.Precision; i ++) sb.Append('0');
			// Unlike C31 there is no awarded-digit field. The line ends with a space before CRLF.
			sb.Append("}{6,-3}{7}{8} \r\n");
			return string.Format(sb.ToString(), stat, zero, tara, landrynki, neg, val, UnitManager.GetUnitAsString(unit), range, czujnik);
			}
		//Wyswietlacz dodatkowy wwg (po przekazaniu G.Netto)
		public static string WyswietlaczDodatkowyWWG (string format, IFormatProvider provider)
			{
			// Delegates entirely to Format with a fixed "SI {0}" template and ignores both
			// arguments.
			return Format("SI {0}");
			}
		//Zmienna uniwersalna nazwa
		public static string ZmiennaUniwersalnaNazwa(string format, IFormatProvider provider) {
			// The format text is the variable number. An empty or null format, or a number that
			// fails to parse, yields an empty string because the exception is swallowed.
			if (format == null || format.Length == 0) return "";
			try {
				// Writing the number into the shared template record is what makes it the key for
				// BinarySearch. The found index is then passed to Get.
				wzorcowyRekorZmUniw.numer = int.Parse(format);
				var rec = G.dbZmUniw.Get(G.dbZmUniw.BinarySearch(wzorcowyRekorZmUniw));
				if (rec != null) return rec.name; 
				}
			catch (Exception) {
				}
			return "";
			}
		//Zmienna uniwersalna wartosc
		public static string ZmiennaUniwersalnaWartosc(string format, IFormatProvider provider) {
			if (format == null || format.Length == 0) return "";
			try {
				wzorcowyRekorZmUniw.numer = int.Parse(format);
				// Numbers 1 to 3 are read from the current weighing's own value fields. Any other
				// number is looked up in G.dbZmUniw and returns its stored wartosc.
				switch (wzorcowyRekorZmUniw.numer) {
					case 1: 
						return (string)G.Wazenie.ZmUniwWart1;
					case 2: 
						return (string)G.Wazenie.ZmUniwWart2;
					case 3: 
						return (string)G.Wazenie.ZmUniwWart3;
					default:
						ZmUniwRecord rec = G.dbZmUniw.Get(G.dbZmUniw.BinarySearch(wzorcowyRekorZmUniw));
						if (rec != null) return rec.wartosc; 
						break;
					}
				}
			catch(Exception) {
				}
			return "";
			}
		//Zmienne dodatkowe wartosc od id
		public static string ZmiennaDodWartosc(string format, IFormatProvider provider) {
			if (format == null || format.Length == 0) return "";
			// Here the key is the format string itself, not a parsed number, so "01" and "1" are
			// different keys.
			wzorcowyRekorZmDod.numer = format;
			ZmBazRecord rec = G.dbZmDod.Get(G.dbZmDod.BinarySearch(wzorcowyRekorZmDod));
			// No matching record gives an empty string.
			if (rec == null) return "";
			return rec.wartosc;
			}
		
		//Zmienne dodatkowe nazwa od numeru
		public static string ZmiennaDodNNazwa(string format, IFormatProvider provider) {
			if (format == null || format.Length == 0) return "";
			int nr;
			try {
				nr = Int32.Parse(format);
				switch (nr) {
					// Names come from Config.BazyDanych.ZmiennaDodNazwa indexes 0 to 4. An empty
					// entry falls back to the localized generic label plus the number, so number 3
					// gives that label followed by " 3". Numbers outside 1 to 5 give "".
					case 1: return Config.BazyDanych.ZmiennaDodNazwa[0] != string.Empty ? Config.BazyDanych.ZmiennaDodNazwa[0] : Txt.Get(Etxt.uniwZmiennaDodatkowa) + " 1";
					case 2: return Config.BazyDanych.ZmiennaDodNazwa[1] != string.Empty ? Config.BazyDanych.ZmiennaDodNazwa[1] : Txt.Get(Etxt.uniwZmiennaDodatkowa) + " 2";
					case 3: return Config.BazyDanych.ZmiennaDodNazwa[2] != string.Empty ? Config.BazyDanych.ZmiennaDodNazwa[2] : Txt.Get(Etxt.uniwZmiennaDodatkowa) + " 3";
					case 4: return Config.BazyDanych.ZmiennaDodNazwa[3] != string.Empty ? Config.BazyDanych.ZmiennaDodNazwa[3] : Txt.Get(Etxt.uniwZmiennaDodatkowa) + " 4";
					case 5: return Config.BazyDanych.ZmiennaDodNazwa[4] != string.Empty ? Config.BazyDanych.ZmiennaDodNazwa[4] : Txt.Get(Etxt.uniwZmiennaDodatkowa) + " 5";
					}
				}
			catch (Exception) {
				}
			return "";

			}
		//Zmienne dodatkowe kod od numeru
		public static string ZmiennaDodNkod(string format, IFormatProvider provider) {
			if (format == null || format.Length == 0) return "";
			int nr;
			try {
				nr = Int32.Parse(format);
				switch (nr) {
					// Returns the code of the variable referenced by the weighing's idZmDodN for
					// numbers 1 to 5. Any exception inside the try, including a failed parse,
					// gives an empty string.
					case 1: return G.Wazenie.GetZmienna(G.Wazenie.idZmDod1).Code;
					case 2: return G.Wazenie.GetZmienna(G.Wazenie.idZmDod2).Code;
					case 3: return G.Wazenie.GetZmienna(G.Wazenie.idZmDod3).Code;
					case 4: return G.Wazenie.GetZmienna(G.Wazenie.idZmDod4).Code;
					case 5: return G.Wazenie.GetZmienna(G.Wazenie.idZmDod5).Code;
					}
				}
			catch (Exception) {
				}
			return "";

			}
		//Zmienne dodatkowe wartosc od numeru
		public static string ZmiennaDodNWartosc(string format, IFormatProvider provider) {
			if (format == null || format.Length == 0) return "";
			int nr;
			try {
				nr = Int32.Parse(format);
				switch (nr) {
					// Same lookup as ZmiennaDodNkod, but returns the variable's wartosc.
					case 1: return G.Wazenie.GetZmienna(G.Wazenie.idZmDod1).wartosc;
					case 2: return G.Wazenie.GetZmienna(G.Wazenie.idZmDod2).wartosc;
					case 3: return G.Wazenie.GetZmienna(G.Wazenie.idZmDod3).wartosc;
					case 4: return G.Wazenie.GetZmienna(G.Wazenie.idZmDod4).wartosc;
					case 5: return G.Wazenie.GetZmienna(G.Wazenie.idZmDod5).wartosc;
					}
				}
			catch (Exception) {
				}
			return "";

			}
		//Zmienne specjalne wartosc od numeru
		public static string ZmiennaSpecWartosc(string format, IFormatProvider provider) {
			if (format == null || format.Length == 0) return "";
			int nr = 0;
			try {
				// Unlike the other variable methods, a non-numeric format raises FormatException
				// to the caller instead of returning an empty string.
				nr = Convert.ToInt32(format);
			}	catch {
				throw new FormatException();
			}
			// A traceability report stored with the current weighing takes priority over the live
			// traceability state.
			RaportTraceability rap = G.Wazenie.GetTraceabilityRaport();
			if (rap != null) 
			{
				for (int i = 0; i < rap.liczbaZmiennychSpecjalnych; i ++) {
					// Special-variable records are read by consecutive ids starting from
					// idPierwszejZmiennejSpecjalnej. Missing records, records of another report
					// and records with a different index are skipped.
					RaportZmiennaSpecjalna rzs = G.dbZmiennaSpecjalna.FindRecordByID(rap.idPierwszejZmiennejSpecjalnej + (uint)i);
					if (rzs != null) {
						if (rzs.idTraceability != rap.id || rzs.index != nr) continue;
						if (rzs.typ == (byte)EZmienne.String) return rzs.stringValue.Text;
						// Non-string variables print their double with a plain ToString(), so the
						// current culture decides the separator.
						return rzs.doubleValue.ToString();
					}
				}
			} else if (G.Traceability != null) {
				// With no stored report but traceability active, the value is read from the
				// engine's live list of special variables. A null list gives an empty string.
				List<AkcjaDodajZmienna> ldz = FormBase.Instance.mod.TraceabilityEngine.State.ListaZmiennychSpecjalnych;
				if (ldz == null) return "";
				for (int i = 0; i < ldz.Count; i++) {
					if (ldz[i].index == nr) {
						if (ldz[i].typZmiennej == EZmienne.String) return ldz[i].textValue;
						return ldz[i].doubleValue.ToString();
					}
				}
			}
			// No report, no active traceability, or no variable with that index all end here with
			// an empty string.
			return "";
			}
		#endregion
		}
	#endregion
}
