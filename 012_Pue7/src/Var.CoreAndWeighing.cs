/*
 * Turns live weighing data into text for a device scripting language. Each Var pairs a display
 * name, built from one or two Etxt text ids, with a Func delegate. IFormattable.ToString hands the
 * caller's format and provider to that delegate. The static methods have the delegate's shape and
 * read shared global state: the current measurement, weighing records, the vehicle report,
 * statistics, thresholds and device modules. Numeric values go through FormatDouble, FormatFloat
 * or FormatInt, which add custom "T" and "V6"/"V7" formats on top of .NET format strings. Many
 * methods return an empty string instead of throwing when data is missing or parsing fails.
 */
using System;
using System.Text;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
	/// <summary>
	/// Zmienna w wagowym jzyku skryptowym
	/// </summary>
	public partial class Var : IFormattable
	{
		/// <summary>
		/// Used by FormatDouble when no format is given: up to twelve decimals with trailing zeros
		/// dropped, so 1.5 prints "1.5" and 2.0 prints "2".
		/// </summary>
		public const string DefaultDoubleFormat="0.############";
		/// <summary>
		/// Used by FormatFloat when no format is given: up to five decimals with trailing zeros
		/// dropped.
		/// </summary>
		public const string DefaultFloatFormat="0.#####";
		/// <summary>
		/// Produces the variable's text. When it is null, ToString returns an empty string.
		/// </summary>
		private readonly Func function;
		private readonly Etxt name;
		/// <summary>
		/// Secondary text id; Name appends its text only when its int value is not negative.
		/// </summary>
		private readonly Etxt nameExt;

		public Etxt NameExt
		{
			get {return name	;	}
		}
		public Etxt NameSecExt { get { return nameExt; } }

		/// <summary>
		/// Stores Etxt._invalid as the secondary id, so Name takes the single-text branch when that
		/// id converts to a negative int.
		/// </summary>
		public Var(Func f, Etxt name)
			: this(f,name,Etxt._invalid)
		{ }
		public Var(Func f, Etxt name, Etxt nameExt)
		{
			function = f;
			this.name = name;
			this.nameExt = nameExt;
		}
		/// <summary>
		/// The text of name alone, or "name: nameExt" with both ids resolved through Txt.Get when
		/// nameExt is zero or above.
		/// </summary>
		public string Name
		{
			get
			{
				if ((int)nameExt < 0) return Txt.Get(name);
				else return Txt.Get(name)+": "+Txt.Get(nameExt);

			}
		}

		/// <summary>
		/// The format and provider go to the delegate unchanged, so each value function decides
		/// what the format means.
		/// </summary>
		public string ToString(string format, System.IFormatProvider provider)
		{
			if(function == null)
				return "";

			return function(format, provider);
		}
		/// <summary>
		/// Handles formats of the form "Tn.m". After the first character is dropped, n is the
		/// number of zero-padded integer digits and m is a decimal shift. For example, "T5.1" with
		/// 3.2 gives 32 formatted as "00000", which is "00032". Byte.Parse limits n and m to 0–255.
		/// A parse failure leaves the defaults 6 and 0, or whatever was parsed before the failure;
		/// a bare "T" gives six digits. With n of 0 the format string is empty and the general
		/// numeric format applies.
		/// </summary>
		private static string ParseTFormat(double value, string format)
		{
			int iles=6, iledp=0;
			try
			{
				format = format.Substring(1);
				string[] tab = format.Split('.');
				iles = Byte.Parse(tab[0]);
				if (tab.Length >= 2)
					iledp = Byte.Parse(tab[1]);
			}
			catch(Exception)
			{ }

			StringBuilder sb = new StringBuilder((int)iles);
			for(int i = 0; i < iles; ++i) sb.Append('0');
			format = sb.ToString();
			value *= Math.Pow(10, iledp);
			return value.ToString(format);
		}
		/// <summary>
		/// Builds a 12-character ASCII code. Characters 0–6 hold the first seven characters of
		/// G.Towar.code, space-padded or truncated. Characters 7–11 hold five digits from
		/// ParseTFormat. The text after "V6"/"V7" becomes the T suffix, so "V6.2" is formatted as
		/// "T5.2". Any exception, including a non-digit character used as a table index, yields "".
		/// </summary>
		private static string ParseVFormat(double value, string format)
		{
			try
			{
				string tstr = ParseTFormat(value, "T5"+format.Substring(2));
				// Values needing more than five digits give six or more characters. A negative
				// value gains a leading minus, which also makes six. Either way the result is "".
				if (tstr.Length != 5) return "";

				byte[] ary = new byte[12];
				int i;
				for (i = 0; i < 7; ++i) ary[i] = (byte)' ';
				if (G.Towar != null)
				{
					int tmpl = Math.Min(7, G.Towar.code.Length);
					System.Text.Encoding.ASCII.GetBytes(G.Towar.code, 0, tmpl, ary, 0);
				}
				System.Text.Encoding.ASCII.GetBytes(tstr, 0, 5, ary, 7);

				// Only V6 replaces character 6, the last code position, with a check digit; V7
				// keeps the code character there.
				if (format[1] == (byte)'6')
				{
					int kontrola = 0;
					// Each of the five ASCII digits is turned into 0–9 by subtracting 48. The
					// digits are weighted alternately through the three lookup tables.
					kontrola += ilocz_waz_5_plus[ary[ 7] - 48];
					kontrola += ilocz_waz_2_minus[ary[ 8] - 48];
					kontrola += ilocz_waz_5_minus[ary[ 9] - 48];
					kontrola += ilocz_waz_5_plus[ary[10] - 48];
					kontrola += ilocz_waz_2_minus[ary[11] - 48];
					kontrola %= 10;
					// Takes the ten's complement of the sum modulo 10, so a total of 37 gives 7
					// and 3. A total of 40 gives 0.
					kontrola = (10-kontrola) % 10;

					// Writes the digit whose ilocz_waz_5_minus entry equals that complement.
					for (i = 0; i < 10; ++i)
					{
						if (ilocz_waz_5_minus[i] == kontrola)
							break;
					}
					ary[6] = (byte)(i + 48);
				}

				return System.Text.Encoding.ASCII.GetString(ary, 0, ary.Length);
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// Format prefixes are matched after ToUpper, so "t4" and "v6" also work. Any format
		/// beginning with T takes the T path. Other formats, including V formats other than V6 and
		/// V7, go to double.ToString with the provider. A null format uses DefaultDoubleFormat with
		/// the current culture and ignores the provider.
		/// </summary>
		public static string FormatDouble(double value, string format, IFormatProvider provider)
		{
			if(format != null)
			{
				string ufmt=format.ToUpper();
				if(ufmt.StartsWith("T"))
					return ParseTFormat(value, ufmt);
				if(ufmt.StartsWith("V6") || ufmt.StartsWith("V7"))
					return ParseVFormat(value, ufmt);
			}
			else return value.ToString(DefaultDoubleFormat);

			return value.ToString(format, provider);
		}

		/// <summary>
		/// Same dispatch as FormatDouble, but with DefaultFloatFormat for a null format. The value
		/// arrives as a double, so callers' floats are widened first.
		/// </summary>
		public static string FormatFloat(double value, string format, IFormatProvider provider)
		{
			if(format != null)
			{
				string ufmt=format.ToUpper();
				if(ufmt.StartsWith("T"))
					return ParseTFormat(value, ufmt);
				if(ufmt.StartsWith("V6") || ufmt.StartsWith("V7"))
					return ParseVFormat(value, ufmt);
			}
			else return value.ToString(DefaultFloatFormat);

			return value.ToString(format, provider);
		}
		/// <summary>
		/// No special null branch. A null format goes to int.ToString(null, provider), which gives
		/// the general format. For T and V formats the int is widened to double.
		/// </summary>
		public static string FormatInt(int value, string format, IFormatProvider provider)
		{
			if(format != null)
			{
				string ufmt=format.ToUpper();
				if(ufmt.StartsWith("T"))
					return ParseTFormat(value, ufmt);
				if(ufmt.StartsWith("V6") || ufmt.StartsWith("V7"))
					return ParseVFormat(value, ufmt);
			}

			return value.ToString(format, provider);
		}

		/// <summary>
		/// A format "Ln" returns line n, counted from 1, of value split on CRLF. Any other format
		/// returns value untouched. For "a\r\nbc\r\nd", L2 gives "bc", L3 gives "d" because the
		/// last line runs to the end, and L4 gives "". L0 and a non-numeric n also give "".
		/// </summary>
		public static string FormatString(string value, string format, IFormatProvider provider)
		{
			if(format == null || !format.ToUpper().StartsWith("L"))
				return value;

			try
			{
				format = format.Substring(1);
				uint linia = uint.Parse(format);
				if(linia == 0) return "";
				int eoln=0;
				// Starting at -2 makes the first line start at 0, since each pass begins 2
				// characters past the previous CRLF.
				int ptr=-2;
				do
				{
					eoln = ptr + 2;
					ptr = value.IndexOf("\r\n", eoln);
					--linia;

					// A missing CRLF is accepted only for the requested line, which then ends at
					// the end of value.
					if(ptr < 0)
					{
						if(linia == 0)
							ptr = value.Length;
						else
							return "";
					}
				} while(linia > 0);

				return value.Substring(eoln, ptr-eoln);
			}
			catch(Exception) {}
			return "";
		}

		/// <summary>
		/// Produces one fixed-layout line: a stability mark, a space, the sign, the value
		/// right-aligned to nine characters, a space, the unit left-aligned to three characters,
		/// and CRLF. The unit comes from the record chosen before any negation.
		/// </summary>
		public static string StandardPrint(Meas meas, bool wJednAkt, bool noBrackets)
		{
			Net st = wJednAkt ? meas.Mass.NetAct : meas.Mass.NetCal;
			Double wart = st.Value;
			Unit jed = st.Unit;
			// A space marks a stable reading and '?' an unstable one.
			char czyStab=meas.IsStab ? ' ' : '?';
			string wartstr;
			char plusminus;

			// Without a valid mass the value prints as "0". The mark becomes 'v' when the weighing
			// status is NULL and '^' otherwise.
			if (!meas.Mass.NetCal.IsMass)
			{
				czyStab = (meas.WeighingStatus == EWeighingStatus.NULL) ? 'v' : '^';
				plusminus=' ';
				wartstr="0";
			}
			else
			{
				// The minus is printed in its own column and the measurement is negated, so the
				// digits never carry a sign. A NaN value counts as non-negative here.
				if (!(wart < 0))
					plusminus=' ';
				else
				{
					plusminus='-';
					meas = meas.Negative();
				}
				wartstr = meas.ToString(wJednAkt,false);
			}
			// Wraps the last AwardedDigit characters in brackets: "12.35" with one digit becomes
			// "12.3[5]". The padding to nine is applied after the brackets are added.
			if (!noBrackets && (byte)meas.AwardedDigit != 0)
			{
				wartstr = wartstr.Insert(wartstr.Length - (byte)meas.AwardedDigit, "[");
				wartstr = wartstr + ']';
			}
			wartstr = wartstr.PadLeft(9);

			return String.Format("{0} {1}{2} {3,-3}\r\n", czyStab, plusminus, wartstr, UnitManager.GetUnitAsString(jed));
		}

		/// <summary>
		/// Calibration unit. Brackets are dropped only for the exact, case-sensitive format
		/// "NoBrackets".
		/// </summary>
		public static string StandardJednCal(string format, IFormatProvider provider)
		{
			return StandardPrint(G.Pomiar, false, format!=null && format=="NoBrackets");
		}
		/// <summary>
		/// Active unit, always without brackets; the format is ignored.
		/// </summary>
		public static string StandardJednAct(string format, IFormatProvider provider)
		{
			return StandardPrint(G.Pomiar, true, true);
		}
		/*
		 * Pobiera stan linii wejśc/wyjść
		 */
		public static string IOState(string format, IFormatProvider provider)
		{
			// Prints inputs, the AND and OR input states and outputs as six-digit uppercase hex.
			IOState stan = Pue7Device.Instance.IOState;
			return String.Format("In={0:X6} And={1:X6} Or={2:X6} Out={3:X6}",stan.Inputs,stan.InputsAND,stan.InputsOR,stan.Outputs);
		}
		/// <summary>
		/// The format itself carries the data as a hex string, which is decoded and read as UTF-8.
		/// Null or bad hex gives "".
		/// </summary>
		public static string UTF8Hex(string format, IFormatProvider provider)
		{
			if(format == null)
				return "";
			try
			{
				byte[] tab = Pue7Util.HexStringToByteArray(format);
				return Encoding.UTF8.GetString(tab, 0, tab.Length);
			}
			catch(Exception) { return ""; }
		}
		/// <summary>
		/// Like UTF8Hex, but the bytes are read through the code page of printer 0.
		/// </summary>
		public static string Hex(string format, IFormatProvider provider)
		{
			if(format == null)
				return "";
			try
			{
				byte[] bajty=Pue7Util.HexStringToByteArray(format);
				return Printer.GetInstance(0).ActualCodePage.GetString(bajty, 0, bajty.Length);
			}
			catch(Exception)
			{ return ""; }
		}
		/// <summary>
		/// Uses the time of the current weighing. A null format uses the device's date style;
		/// otherwise it is a .NET date format under Txt.Culture, and the provider is ignored.
		/// </summary>
		public static string Data(string format, IFormatProvider provider)
		{
			DateTime dt = G.Wazenie.time;
			if (format == null)
				return Pue7Util.FormatDate(dt);
			return dt.ToString(format, Txt.Culture.DateTimeFormat);
		}
		public static string Czas(string format, IFormatProvider provider)
		{
			DateTime dt = G.Wazenie.time;
			if (format == null)
				return Pue7Util.FormatTime(dt);
			return dt.ToString(format, Txt.Culture.DateTimeFormat);
		}
		public static string DataCzas(string format, IFormatProvider provider)
		{
			DateTime dt = G.Wazenie.time;
			if (format == null)
				return Pue7Util.FormatDateTime(dt);
			return dt.ToString(format, Txt.Culture.DateTimeFormat);
		}
		/// <summary>
		/// For an exit report it reads the exit weighing record, otherwise the entry record. A
		/// record missing from the database gives "".
		/// </summary>
		public static string DataCzasRozpSamochod(string format, IFormatProvider provider)
		{
			WazenieRecord wrec=null;
			if(G.RaportSamochodowa.typ == EDirection.Wyjazd)
			{
				wrec = G.dbWazenia.FindRecordByID(G.RaportSamochodowa.idWazeniaWyjazdowego);
			}
			else
			{
				wrec = G.dbWazenia.FindRecordByID(G.RaportSamochodowa.idWazeniaWjazdowego);
			}
			if(wrec != null)
			{
				return Pue7Util.FormatDateTime(wrec.time);
			}
			return "";
		}
        /// <summary>
        /// For an entry report it reads the exit weighing record, otherwise the entry record, and
        /// prints its date and time.
        /// </summary>
        public static string DataCzasZakonczeniaSamochod(string format, IFormatProvider provider)
        {
            WazenieRecord wrec = null;
            if (G.RaportSamochodowa.typ == EDirection.Wjazd)
            {
                wrec = G.dbWazenia.FindRecordByID(G.RaportSamochodowa.idWazeniaWyjazdowego);
            }
            else
            {
                wrec = G.dbWazenia.FindRecordByID(G.RaportSamochodowa.idWazeniaWjazdowego);
            }
            if (wrec != null)
            {
                return Pue7Util.FormatDateTime(wrec.time);
            }
            return "";
        }

		//Pobiera wagę pomiaru przesuniętego względem ostatniego np. -1 -> poprzedni pomiar, -2 -> pomiar dwa kroki wstecz itp.
		public static string GetWeight(string format, IFormatProvider provider)
		{
			try
			{
				if (format == null)
					return G.dbWazenia.Get(G.dbWazenia.Count-1).Meas.Mass.NetAct.ToString();
				return G.dbWazenia.Get(G.dbWazenia.Count-1 + Convert.ToInt32(format)).Meas.Mass.NetAct.ToString();
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Square brackets in the format are turned into braces before the text reaches
		/// Mathematics. A null format throws inside the try and gives "".
		/// </summary>
		public static string ExecuteProcedure(string format, IFormatProvider provider)
		{
			try
			{
				format = format.Replace('[', '{');
				format = format.Replace(']', '}');
				string wynik = Mathematics.ExecuteProcedure(format);


				return wynik;
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// The expression is wrapped as a declaration "var str MATH =&lt;format&gt;;" before
		/// evaluation, with the same bracket-to-brace replacement.
		/// </summary>
		public static string Matematyka(string format, IFormatProvider provider)
		{
			try
			{
				format = format.Replace('[', '{');
				format = format.Replace(']', '}');
				string wynik = Mathematics.ExecuteMath("var str MATH =" + format + ";");


				return wynik;
			}
			catch
			{
				return "";
			}
		}

		//Pobiera wartość masy konkretnej platformy np.: 
		// 1 masa netto 1 platformy
		// 2 B masa brutto 2 platformy
		// 3 N masa netto 3 platformy
		public static string MasaPlatformy(string format, IFormatProvider provider)
		{
			try
			{
				Int32 numerPlatformy = Convert.ToInt32(format.Substring(0, 1)) - 1;
				//masa netto
				if (format.Length == 1)
				{
					return Pue7Device.measDevices[numerPlatformy].GetMeas().Mass.NetCal.Value.ToString( "F" + Pue7Device.measDevices[numerPlatformy].GetMeas().Mass.NetCal.Precision);
				}
				if (format.Length > 1)
				{
					//masa brutto
					if (format.Substring(2, format.Length - 2) == "B")
						return Pue7Device.measDevices[numerPlatformy].GetMeas().Mass.BruttoCal.ToString("F" + Pue7Device.measDevices[numerPlatformy].GetMeas().Mass.NetCal.Precision);
					//masa netto
					if (format.Substring(2, format.Length-2) == "N")
						return Pue7Device.measDevices[numerPlatformy].GetMeas().Mass.NetCal.Value.ToString("F" + Pue7Device.measDevices[numerPlatformy].GetMeas().Mass.NetCal.Precision);
					return "";
				}
				return "";
			}
			catch
			{
				return "";
			}
		}

		/*
		 * Pobiera masę netto
		 */
		public static string MasaNetto(string format, IFormatProvider provider)
		{
			if (G.Pomiar.Mass.NetAct.IsMass)
			{
				//Jeśli format OnlyPositive, to rzuć dodatni mas netto.
				if(format == "OnlyPositive")
				{
					double multi = 1;
					double tara;
					int taraLength;
					// OnlyPositive needs a running KTP work mode with an active sub-mode whose
					// control entry has a product; otherwise the result is "".
					if (WorkModeKTPNet.Instance == null) return "";
					if (WorkModeKTPNet.Instance.GetAktywnySubMod() < 0) return "";
					if (WorkModeKTPNet.Instance.Kontrola[WorkModeKTPNet.Instance.GetAktywnySubMod()].Towar == null) return "";

					// For products measured in ml, the tare is scaled by a factor derived from
					// that control entry's product density.
					if (G.Towar.unitKtp == EUnitKTP.ml)
						multi = ((0.99985f/(WorkModeKTPNet.Instance.Kontrola[WorkModeKTPNet.Instance.GetAktywnySubMod()].Towar.gestosc - 0.0012f)));

					tara = WorkModeKTPNet.Instance.Tara * multi;
					// Counts the tare's decimal places from its fractional part: 12.345 gives
					// "0.345", which is 5 characters, minus 2 is 3. An integer tare gives "0", 1
					// character, minus 2 is -1, and the later Math.Max with the precision then
					// wins.
					taraLength = ((decimal)WorkModeKTPNet.Instance.Tara % 1).ToString().Length - 2;
					// When ForceBrutto is No, nothing is subtracted.
					if (Config.KtpNet[0].ForceBrutto == ENoYes.No)
						tara = 0;
					double dNetto = WorkModeKTPNet.Instance != null ? G.Pomiar.Mass.NetAct.Value - tara : G.Pomiar.Mass.NetAct.Value;
					if (G.Pomiar.Mass.NetAct.Unit == Unit.ml)
						taraLength = 2;
					// The net minus tare is clamped at zero. An ml unit fixes the tare decimals at
					// 2 before the maximum with the precision is taken.
					return Math.Max(dNetto, 0).ToString("F" + Math.Max(taraLength, G.Pomiar.Mass.NetAct.Precision));
				}
				// Jezeli format to AdditionalPrecision - rzuc masę superdokładną :-)
				if(format == "AdditionalPrecision")
				{
					// okreslamy ilosc miejsc po kropce - jezeli jednostka wagi to ml
					// to ustawiamy na dwa miejsca po kropce...
					int taraLength;
					// Same decimal count as above, taken from the measurement's own tare, so a
					// tare of 0.25 shows at least two decimals.
					taraLength = ((decimal)G.Pomiar.Mass.Tare % 1).ToString().Length - 2;
					if (G.Pomiar.Mass.NetAct.Unit == Unit.ml)
						taraLength = 2;

					return G.Pomiar.Mass.NetAct.Value.ToString("F" + Math.Max(taraLength, G.Pomiar.Mass.NetAct.Precision));
				}

				if (format == null)
					return G.Pomiar.Mass.NetAct.Value.ToString("F" + G.Pomiar.Mass.NetAct.Precision);
				else
					return FormatDouble(G.Pomiar.Mass.NetAct.Value, format, provider);
			}
			else
				return "";
		}

		/*
		 * Pobiera kalibracyjną masę netto
		 */
		public static string MasaNettoCal(string format, IFormatProvider provider)
		{
			if (G.Pomiar.Mass.NetCal.IsMass)
			{
				if (format == null)
					return G.Pomiar.Mass.NetCal.Value.ToString("F" + G.Pomiar.Mass.NetCal.Precision);
				return FormatDouble(G.Pomiar.Mass.NetCal.Value, format, provider);
			}
			else
				return "";
		}
		/*
		 * Pobiera masę netto w funtach
		 */
		public static string MasaNettoLb(string format, IFormatProvider provider)
		{
			if (G.Pomiar.Mass.NetCal.IsMass)
			{
				double mnoznik = UnitManager.GetMultiply(G.Pomiar.Mass.NetCal.Unit, Unit.lb);
				double nettoLb = G.Pomiar.Mass.NetCal.Value * mnoznik;

				if (format == null)
					return nettoLb.ToString("F" + UnitManager.CalculateDotPrecision(mnoznik, G.Pomiar.Mass.NetCal.Precision));
				return FormatDouble(nettoLb, format, provider);
			}
			else
				return "";
		}
		/*
		 * Pobiera masę brutto
		 */
		public static string MasaBruttoCal(string format, IFormatProvider provider)
		{
			if (G.Pomiar.Mass.NetCal.IsMass)
			{
				if (format == null)
					return G.Pomiar.Mass.BruttoCal.ToString("F" + G.Pomiar.Mass.NetCal.Precision);
				return FormatDouble(G.Pomiar.Mass.BruttoCal, format, provider);
			}
			else
				return "";
		}

		/*
		 * Pobiera masę brutto
		 */
		public static string MasaBruttoAct(string format, IFormatProvider provider)
		{
			try
			{
				if (G.Pomiar.Mass.NetCal.IsMass)
				{
					double mnoznik = UnitManager.GetMultiply(G.Pomiar.Mass.NetCal.Unit, G.Pomiar.Mass.NetAct.Unit);
					double bruttoLb = G.Pomiar.Mass.BruttoCal * mnoznik;

					if (format == null)
						return bruttoLb.ToString("F" + UnitManager.CalculateDotPrecision(mnoznik, G.Pomiar.Mass.NetCal.Precision));
					return FormatDouble(bruttoLb, format, provider);
				}
			}
			catch(Exception ex)
			{
			}
			return "";
		}
		/*
		 * Pobiera tarę
		 */
		public static string TaraCal(string format, IFormatProvider provider)
		{
			if (format == null)
				return G.Pomiar.Mass.Tare.ToString("F"+G.Pomiar.Mass.NetCal.Precision);
			return FormatDouble(G.Pomiar.Mass.Tare, format, provider);
		}

		/*
		 * Pobiera tarę aktualną
		 */
		public static string TaraAct(string format, IFormatProvider provider)
		{
		try
		{
			if (G.Pomiar.Mass.NetCal.IsMass)
			{
				double mnoznik = UnitManager.GetMultiply(G.Pomiar.Mass.NetCal.Unit, G.Pomiar.Mass.NetAct.Unit);
				double bruttoLb = G.Pomiar.Mass.Tare * mnoznik;

				if (format == null)
					return bruttoLb.ToString("F" + UnitManager.CalculateDotPrecision(mnoznik, G.Pomiar.Mass.NetCal.Precision));
				return FormatDouble(bruttoLb, format, provider);
			}
		}
		catch (Exception ex)
		{
		}
			return "";
		}
		/*
		 * Pobiera jednostkę akt.
		 */
		public static string JednostkaAkt(string format, IFormatProvider provider)
		{
			return UnitManager.GetUnitAsString(G.Pomiar.Mass.NetAct.Unit);
		}
		/*
		 * Pobiera jednostkę kal.
		 */
		public static string JednostkaKal(string format, IFormatProvider provider)
		{
			return UnitManager.GetUnitAsString(G.Pomiar.Mass.NetCal.Unit);
		}
		/// <summary>
		/// The platform index is stored from 0 but printed from 1.
		/// </summary>
		public static string NrPlatformy(string format, IFormatProvider provider)
		{
			return FormatInt(G.Wazenie.NrPlatformy + 1, format, provider);
		}

		/*
		 * Suma kłódek platformy wagi wielomodułowej
		 */
		public static string MasaNettoCalWszystkiePlatformy(string format, IFormatProvider provider)
		{
			Net sum = new Net();
			Pue7Device pue = Pue7Device.Instance;

			for (int i = 0; i < pue.WeighingModuleCount; ++i)
			{
				Net mass = pue[i].GetMeas().Mass.NetCal;
				if (!mass.IsMass)
					return "";
				if (i == 0)
					sum = mass;
				else
					sum = sum + mass;
			}

			if (format == null)
				return sum.Value.ToString("F" + pue[0].GetMeas().Mass.NetAct.Precision);
			return FormatDouble(sum.Value, format, provider);
		}
		/*
		 * Waga wielomodulowa: masa kolejnego modulu
		 */
		public static string MasaModuluWagaWielomodulowa(string format, IFormatProvider provider)
		{
			try
			{
				int nr = Int32.Parse(format) - 1;
				Pue7Device pue=Pue7Device.Instance;
				if (nr >= 0 && nr < pue.WagaWielomodulowaWynikiModulow.Length)
				{
					string ret = pue.WagaWielomodulowaWynikiModulow[nr];
					if (ret != null)
						return ret;
				}
			}
			catch (Exception) {}
			return "";
		}
		/// <summary>
		/// Returns the check-result text already stored on the current weighing.
		/// </summary>
		public static string KontrolaWyniku(string format, IFormatProvider provider)
		{
			return G.Wazenie.LandrynkiStr;
		}
		/*
		 * Pobiera kierunek bieżącego wazenia w samochodówce
		 */
		public static string DirectionStatus(string format, IFormatProvider provider)
		{
			if (G.RaportSamochodowa == null)
				return "";
			return Pue7Util.GetEnumNameText(G.RaportSamochodowa.typ);
		}
		/*
		 * Pobiera status masy bieżącego wazenia w samochodówce
		 */
		public static string LoadStatus(string format, IFormatProvider provider)
		{
			if (G.RaportSamochodowa == null)
				return "";
			return Pue7Util.GetEnumNameText(G.RaportSamochodowa.statusMasy);
		}
		/*
		 * Pobiera wartość masy WJAZD w samochodówce
		 */
		public static string MasaWjazdu(string format, IFormatProvider provider)
		{
			WazenieRecord rec = G.dbWazenia.FindRecordByID(G.RaportSamochodowa.idWazeniaWjazdowego);
			if (rec != null)
			{
				if (rec.Mass.NetCal.IsMass)
				{
					if (format == null)
						return rec.Mass.NetCal.Value.ToString("F" + G.Pomiar.Mass.NetCal.Precision);
					return FormatDouble(rec.Mass.NetCal.Value, format, provider);
				} else
					return "";
			}
			return "";
		}
		/*
		 * Pobiera WJAZD i WYJAZD OPERATORÓW w samochodówce
		 */
		public static string OperSamochodowka(string format, IFormatProvider provider)
		{

			WazenieRecord WjazdRec = G.dbWazenia.FindRecordByID(G.RaportSamochodowa.idWazeniaWjazdowego);
			WazenieRecord WyjazdRec = G.dbWazenia.FindRecordByID(G.RaportSamochodowa.idWazeniaWyjazdowego);
			OperRecord WjazdOper = G.dbOper.FindRecordByID(WjazdRec != null ? WjazdRec.idOper : 0);
			OperRecord WyjazdOper = G.dbOper.FindRecordByID(WyjazdRec != null ? WyjazdRec.idOper : 0);

			if (WjazdRec != WyjazdRec)
			{
				if (WjazdOper != WyjazdOper)
					return (WjazdOper != null ? WjazdOper.name : "---")
						+ "/"
						+ (WyjazdOper != null ? WyjazdOper.name : "---");
				if (WjazdOper == null) return "---";
				return WjazdOper.name;
			}

			return "";
		}
		/*
		 * Pobiera wartość masy ladunku w samochodówce
		 */
		public static string MasaLadunku(string format, IFormatProvider provider)
		{
			if (G.RaportSamochodowa == null)
				return "";
			if (format == null)
				return G.RaportSamochodowa.masaNetto.ToString("F" + G.Pomiar.Mass.NetCal.Precision);
			return FormatDouble(G.RaportSamochodowa.masaNetto, format, provider);
		}
		/*
		 * Pobiera wartość masy WYJAZD w samochodówce
		 */
		public static string MasaWyjazdu(string format, IFormatProvider provider)
		{
			WazenieRecord rec = G.dbWazenia.FindRecordByID(G.RaportSamochodowa.idWazeniaWyjazdowego);
			if (rec != null)
			{
				if (rec.Mass.NetCal.IsMass)
				{
					if (format == null)
						return rec.Mass.NetCal.Value.ToString("F" + G.Pomiar.Mass.NetCal.Precision);
					return FormatDouble(rec.Mass.NetCal.Value, format, provider);
				} else
					return "";
			}
			return "";
		}

		/// <summary>
		/// Works only when the active platform supports temperature correction. A NaN reading gives
		/// "".
		/// </summary>
		public static string Temperatura(string format, IFormatProvider provider)
		{
			var platT=MassDisplay.ActivePlatformGlobal as ITemperatureCorrectionWeighingModule;
			if(platT != null)
			{
				float ret = platT.Temperature;
				if(!float.IsNaN(ret))
				{
					return FormatFloat(ret, format, provider);
				}
			}
			return "";
		}


		//Pobiera wartość globalnego minimum
		public static string GlobalMin(string format, IFormatProvider provider)
		{
			return FormatDouble(ZENDELIO.Progi.Min, format, provider);
		}

		//Pobiera wartość globalnego maksimum
		public static string GlobalMax(string format, IFormatProvider provider)
		{
			return FormatDouble(ZENDELIO.Progi.Max, format, provider);
		}



		public static string NrSerii(string format, IFormatProvider provider)
		{
			return G.Wazenie.NrSerii;
		}
		public static string NrSeriiNazwa(string format, IFormatProvider provider)
		{
			return Config.Global.NazwaNumerSerii;
		}
		public static string LiczenieSztukMasaWzorca(string format, IFormatProvider provider)
		{
			return FormatDouble(ZENDELIO.LiczenieSztuk.MasaSztuki, format, provider);
		}
		public static string LiczenieSztukLicznoscWzorca(string format, IFormatProvider provider)
		{
			return FormatDouble(ZENDELIO.LiczenieSztuk.licznoscWzorca, format, provider);
		}
		public static string OdchylkiMasaWzorca(string format, IFormatProvider provider)
		{
			return FormatDouble(ZENDELIO.Odchylki.MasaWzorca, format, provider);
		}
		public static string NrFabryczny(string format, IFormatProvider provider)
		{
			return FormatInt(Pue7Device.Instance.FactoryNumber, format, provider);
		}
		/// <summary>
		/// A module that implements IZakresDzialka supplies its own range text. Otherwise the range
		/// is rounded to two significant digits and followed by the calibration unit.
		/// </summary>
		public static string ZakresWagi(string format, IFormatProvider provider)
		{
            if (MassDisplay.ActiveDisplay == null)
                return "";

			var wmod=Pue7Device.Instance[MassDisplay.ActiveDisplay.ActivePlatformIndex];
            var izd = wmod as IZakresDzialka;
            if (izd != null)
                return izd.ZakresWagi;
			StringBuilder str=new StringBuilder(16);
			double range=wmod.Range;
			range=UnitManager.RoundToSignificantDigits(range,2);
			str.Append((double)range);
			str.Append(' ');
			str.Append(UnitManager.GetUnitAsString(wmod.CalibrUnit));
			return str.ToString();
		}
		public static string MinWagi(string format, IFormatProvider provider)
		{
			var wmod = MassDisplay.ActivePlatformGlobal;
			return (platformMin(wmod) + " " + UnitManager.GetUnitAsString(wmod.CalibrUnit));
		}
		/// <summary>
		/// Derives the platform's minimum load. When range divided by the first division is at
		/// least 60000, the result is 50 divisions if ten divisions are 0.1 g or more, otherwise 20
		/// divisions. For example, range 60 and division 0.001 in kilograms give 0.05. Otherwise it
		/// is 20 times the division of the measurement's current range: range 15 with division
		/// 0.005 in Range1 gives 0.1.
		/// </summary>
		private static double platformMin(IWeighingModule platform)
		{
			if (platform == null)
				return 0.0;
			var div = platform.Div1Double;
			double range=platform.Range;
			if (range / div >= 60000)
			{
				double divG10=UnitManager.GetMultiply(platform.CalibrUnit, Unit.g)*div*10.0;
				if (0.1 <= divG10)
					return 50.0 * div;
				else
					return 20.0 * div;
			}
			else

				switch (G.Pomiar.Range)
				{
					case ERange.Range1:
						return 1.0 * div * 20.0;
					case ERange.Range2:
						return platform.Div2Double * 20.0;
					case ERange.Range3:
						return platform.Div3Double * 20.0;
                    default:
                        return platform.Div1Double * 20.0;
				}
		}

        /// <summary>
        /// Returns the module's own division text when available; otherwise the first division and
        /// the calibration unit.
        /// </summary>
        public static string DzialkaWagi(string format, IFormatProvider provider)
        {
            if (MassDisplay.ActiveDisplay == null)
                return "";

            var wmod = Pue7Device.Instance[MassDisplay.ActiveDisplay.ActivePlatformIndex];
            var izd = wmod as IZakresDzialka;
            if (izd != null)
                return izd.DzialkaWagi;
            StringBuilder str = new StringBuilder(16);
            str.Append(wmod.Div1Double);
            str.Append(' ');
            str.Append(UnitManager.GetUnitAsString(wmod.CalibrUnit));
            return str.ToString();
        }
        public static string NrPartii(string format, IFormatProvider provider)
		{
			return G.Wazenie.NrPartii;
		}
		public static string NrPartiiNazwa(string format, IFormatProvider provider)
		{
			return Config.Global.NazwaNumerPartii;
		}
		/// <summary>
		/// Computes a price value. In pieces mode it is price times count; otherwise price times
		/// mass divided by the product's reference mass, and a reference mass of zero or less gives
		/// "". For example, price 10, reference 1 and mass 2.5 give 25. A 10% discount makes that
		/// 22.5, and 23% VAT then gives 27.675.
		/// </summary>
		private static string PrepareWartosc(double mass, bool pcs, bool brutto, string format, IFormatProvider provider)
		{
			//masa w gramach albo sztuki
			if (G.Towar == null)
				return "";
			double val;
			if (pcs)
				val = G.Towar.cena * mass;
			else if (G.Towar.masa > 0)
				val = G.Towar.cena * (mass / G.Towar.masa);
			else
				return "";

			#region UWZGLĘDNIJ RABAT
			//uwzględnij rabat
			if(G.Kontrahent != null)
			{
				// The client discount is taken as a percentage and clamped to 0–100%.
				double rabat=G.Kontrahent.rabat/100;
				rabat=Math.Max(0,rabat);
				rabat=Math.Min(1,rabat);
				val=val-(val*rabat);
			}
			#endregion //UWZGLĘDNIJ RABAT
			if (brutto)
			{
				// VAT is added only for gross values, and a negative rate counts as zero.
				double prtax = G.Towar.vat / 100;
				prtax = Math.Max(0, prtax);
				val = val + (val * prtax);
			}
			return FormatDouble(val, format, provider);
		}

		/// <summary>
		/// In piece-counting mode the active-unit value is a piece count. Otherwise the calibration
		/// mass is priced against the product's reference mass.
		/// </summary>
		public static string Wartosc(string format, IFormatProvider provider)
		{
			if (!G.Pomiar.Mass.NetCal.IsMass) return "";
			if(FormBase.Instance != null && FormBase.Instance.Mod is WorkModeLiczenieSztuk)
				return PrepareWartosc(G.Pomiar.Mass.NetAct.Value, true, false, format, provider);
			else
				return PrepareWartosc(G.Pomiar.Mass.NetCal.Value, false, false, format, provider);
		}
		public static string WartoscBrutto(string format, IFormatProvider provider)
		{
			if (!G.Pomiar.Mass.NetCal.IsMass) return "";
			if(FormBase.Instance != null && FormBase.Instance.Mod is WorkModeLiczenieSztuk)
				return PrepareWartosc(G.Pomiar.Mass.NetAct.Value, true, true, format, provider);
			else
				return PrepareWartosc(G.Pomiar.Mass.NetCal.Value, false, true, format, provider);
		}
		/// <summary>
		/// Prices the Z statistics sum, treating it as pieces when the statistic's unit is pcs.
		/// </summary>
		public static string WartoscZ(string format, IFormatProvider provider)
		{
			SingleStatistic s = ZENDELIO.Statistics.Z;
			return PrepareWartosc(s.Sum, s.Unit == Unit.pcs, false, format, provider);
		}

		public static string WartoscZZ(string format, IFormatProvider provider)
		{
			SingleStatistic s = ZENDELIO.Statistics.ZZ;
			return PrepareWartosc(s.Sum, s.Unit == Unit.pcs, false, format, provider);
		}
		public static string StatystykiLiczbaZ(string format, IFormatProvider provider)
		{
			return FormatInt(ZENDELIO.Statistics.Z.Count, format, provider);
		}
		public static string StatystykiLicznikGlobalny(string format, IFormatProvider provider)
		{
			return FormatInt(ZENDELIO.Licznik.LicznikGlobalny, format, provider);
		}
		public static string StatystykiSumaZ(string format, IFormatProvider provider)
		{
			return FormatDouble(ZENDELIO.Statistics.Z.Sum, format, provider);
		}
		public static string StatystykiSumaZBrutto(string format, IFormatProvider provider)
		{
			return FormatDouble(ZENDELIO.Statistics.Z.SumBrutto, format, provider);
		}
		public static string StatystykiMinZ(string format, IFormatProvider provider)
		{
			return FormatDouble(ZENDELIO.Statistics.Z.Min, format, provider);
		}
		public static string StatystykiMaxZ(string format, IFormatProvider provider)
		{
			return FormatDouble(ZENDELIO.Statistics.Z.Max, format, provider);
		}
		public static string StatystykiSredniaZ(string format, IFormatProvider provider)
		{
			return FormatDouble(ZENDELIO.Statistics.Z.Average, format, provider);
		}
		public static string StatystykiOdchStandZ(string format, IFormatProvider provider)
		{
			return FormatDouble(ZENDELIO.Statistics.Z.StandardDeviation, format, provider);
		}
		/// <summary>
		/// The first character picks the counter, counted from 1; the rest is passed to FormatInt.
		/// So "3D5" prints counter index 2 with five digits. A one-character format leaves an empty
		/// format, which prints in general form. Bad input gives "".
		/// </summary>
		public static string StatystykiLicznikProgowKontroli(string format, IFormatProvider provider)
		{
			try
			{
				int numer = Convert.ToInt32(format.Substring(0, 1)) - 1;
				if (format.Length > 1)
					format = format.Substring(1);
				else
					format = "";
				return FormatInt(ZENDELIO.Statistics.Z.LicznikProgowKontroli[numer], format, provider);
			}
			catch
			{
				return "";
			}
		}
		public static string StatystykiLiczbaZZ(string format, IFormatProvider provider)
		{
			return FormatInt(ZENDELIO.Statistics.ZZ.Count, format, provider);
		}
		/// <summary>
		/// Overall weighing count of the ZZ statistics, as distinct from its Count.
		/// </summary>
		public static string StatystykiLiczbaZZWazen(string format, IFormatProvider provider)
		{
			return FormatInt(ZENDELIO.Statistics.ZZ.OverallCount, format, provider);
		}
		public static string StatystykiSumaZZ(string format, IFormatProvider provider)
		{
			return FormatDouble(ZENDELIO.Statistics.ZZ.Sum, format, provider);
		}
	}
}
