using System;

namespace Pue7.MultiDeviceCommunication {
	// Masa netto
	public struct Net {
		public double Value;  // Wartość netto
		public readonly Unit  Unit;  // Jednostka
		public readonly byte  Precision;  // Ilość cyfr po przecinku

		/// <summary>
		/// A reading that failed to parse is held as NaN, so NaN means "no mass" for every check
		/// and operator below.
		/// </summary>
		public bool IsMass { get { return !double.IsNaN(this.Value); } }
		// Konstruktor netto z tekstu
		public Net(
			String _mass,  // Wartość netto
			Unit _unit)  // Jednostka
		{
			this.Unit = _unit;
			try {
				// Parsing uses the invariant culture, so the scale text must use '.' as the
				// decimal separator whatever the device locale.
				this.Value = double.Parse(_mass, System.Globalization.CultureInfo.InvariantCulture);
				int index = _mass.IndexOf('.');
				// Precision is counted from the text itself, e.g. "12.340" gives 3 and "12" gives
				// 0, so trailing zeros sent by the scale are kept on display.
				this.Precision = index >= 0 ? (byte)(_mass.Length - (index + 1)) : (byte)0;
			} catch (System.FormatException) {
				// Any unparsable text, including an empty one, yields a mass-less value instead of
				// throwing to the caller.
				this.Value = double.NaN;
				this.Precision = 0;
			}
		}
		// Komsturktor netto
		public Net(
			double _value,  // Wartość netto
			Unit _unit,  // Jednostka
			byte _precision)  // Ilość cyfr po przecinku
		{
			this.Value = _value;
			this.Unit = _unit;
			this.Precision = _precision;
		}

		// Konstruktor netto kiedy nie ma masy
		public Net(Unit _unit) {
			this.Value = double.NaN;
			this.Unit = _unit;
			this.Precision = 0;
		}

		// Zamiana znaku
		public Net Negative() {
			return new Net(-this.Value, this.Unit, this.Precision);
		}

		public static Net operator+(Net p1, Net p2) {
			// A missing operand is ignored and the other one is returned unchanged, so adding or
			// subtracting "no mass" never turns a value into NaN.
			if (!p2.IsMass) return p1;
			if (!p1.IsMass) return p2;
				// The right operand is converted into the left operand's unit first, and the
				// result keeps the left unit and precision.
				return new Net(p1.Value + UnitManager.GetMultiply(p2.Unit, p1.Unit)*p2.Value, p1.Unit, p1.Precision);
		}
		public static Net operator-(Net p1, Net p2) {
			if (!p2.IsMass) return p1;
			if (!p1.IsMass) return p2;
			// When only the left operand is missing, the right one is returned as it is, not
			// negated.
			return new Net(p1.Value - UnitManager.GetMultiply(p2.Unit, p1.Unit)*p2.Value, p1.Unit, p1.Precision);
		}
		public static implicit operator double(Net p) {
			return p.Value;
		}

		public override string ToString() {
			return ToString(Precision);
		}

		public string ToString(int precision) {
			if (IsMass)
				return Value.ToString("F" + precision);
			else
				return "";
		}
	}

	// Brutto
	public struct Gross {
		public Net NetAct;  // Masa netto w walidowanej jednostce
		public Net NetCal;  // Masa netto w jednostce pomiarowej
		public double Tare;  // Tara w jednostce pomiarowej

		public Gross(
			double tare,  // Tara
			Net netCal,  // Masa netto w jednostce pomiarowej
			Net netAct)  // Masa netto w walidowanej jednostce
		{
			this.Tare    = tare;
			this.NetCal  = netCal;
			this.NetAct  = netAct;
		}

		public Gross Negative() {
			return new Gross(this.Tare, this.NetCal.Negative(), this.NetAct.Negative());
		}

		/// <summary>
		/// Gram values always go through the measuring unit of NetCal, never through the unit of
		/// NetAct.
		/// </summary>
		public double NettoGram {get { return this.NetCal.Value*UnitManager.GetMultiply(this.NetCal.Unit, Unit.g);}}
		public double TareGram {get { return this.Tare*UnitManager.GetMultiply(this.NetCal.Unit, Unit.g);}}
		public double BruttoGram {get { return NettoGram + TareGram;}}
		/// <summary>
		/// Tare is kept in the measuring unit, so gross in that unit is a plain sum.
		/// </summary>
		public double BruttoCal {get { return NetCal.Value + Tare;}}
	}

	public sealed class Meas {
		public Gross    Mass;       // Odczyt z  wagi
		public readonly EWeighingStatus WeighingStatus;  // Błąd pomiaru np. przekroczenie limitu
		public readonly ERange Range;  // Zakres to jest przedział masy
		public readonly EAwardedDigit AwardedDigit;  // Oznaczona cyfra
		public readonly bool IsStab;  // Czy dodatkowo podświetlić ósemki
		public readonly bool IsTare;
		public readonly bool IsZero;
		private readonly bool HideLastDigit;
		public readonly double  MassUnrounded;  // Masa niezaokrąglona

		public readonly bool ExtendedRange;

		private Meas _locked; // Wartosc zablokowana wyświetlacza. Aby zablokować wyświetlacz musimy ustawić inny Meas.

		public static readonly Meas Empty = new Meas(EWeighingStatus.Unknown, 0);

		public Level? Level = null; // jeżeli jest to multiwaga, to w którym pomieszczeniu jest
		public int PlatformIndex = 0;

		/// <summary>
		/// A locked display value takes the place of the live one on both sides, so two readings
		/// compare by what is actually shown.
		/// </summary>
		internal bool DisplayEquals(Meas meas) {
			Meas m1 = this;
			if (m1._locked != null)
				m1 = m1._locked;
			Meas m2 = meas;
			if (m2._locked != null)
				m2 = m2._locked;

			return DisplayEqualsTest(m1, m2);
		}

		public Meas Clone() {
			return (Meas)this.MemberwiseClone();
		}

		internal bool DisplayEqualsTest(Meas meas1, Meas meas2) {
			return meas1.IsZero == meas2.IsZero
				&& meas1.IsTare == meas2.IsTare
				&& meas1.IsStab == meas2.IsStab
				&& meas1.Range == meas2.Range
				&& meas1.AwardedDigit == meas2.AwardedDigit
				&& meas1.Mass.NetAct.Unit == meas2.Mass.NetAct.Unit
				&& meas1.ToString(true, true) == meas2.ToString(true, true);
		}
		internal bool DisplayEqualsTest(Meas meas) {
			if (meas == null)
				return false;
			return this.IsZero == meas.IsZero
				&& this.IsTare == meas.IsTare
				&& this.IsStab == meas.IsStab
				&& this.Range == meas.Range
				&& this.AwardedDigit == meas.AwardedDigit
				&& this.Mass.NetAct.Unit == meas.Mass.NetAct.Unit
				&& this.ToString(true, true) == meas.ToString(true, true);
		}

		// Tworzy odczyt wagi na podstawie parametrów pomiaru
		public static Meas CreatePue7Meas(
			int scaleIndex, // indeks wagi w Config
			string massCal, // masa w jednostce pomiarowej
			string massCalUnrounded, // masa w jednostce pomiarowej niezaokrąglona
			double  tareCal, // tara w jednostce pomiarowej
			Unit unitCal, // jednostka w wadze
			int status, // bajty ze statusami, wg Status.docx, np. [prawdziwa masa, czy w gramach, status]
			UnitManager unitMgr)
		{
			// The low byte of the status word is the weighing status; the higher bits carry flags
			// and are read only for an OK or extended-range reading.
			EWeighingStatus weighingStatus = (EWeighingStatus)(status & 0x00FF);

			// na wszelki wypadek (wiadomo, co to za przyrząd)
			massCal = massCal.Replace(" ", "");
			massCalUnrounded = massCalUnrounded.Replace(" ", "");

			if (weighingStatus == EWeighingStatus.OK || weighingStatus == EWeighingStatus.ExtendedRange) {
				bool isStab       = ((status & 0x0400)/0x0400 > 0);
				bool isZero       = ((status & 0x1000)/0x1000 > 0);
				bool isTare       = ((status & 0x0800)/0x0800 > 0);

				// Bits 8-9 select one of four ranges, e.g. status 0x0200 gives range 2.
				ERange range           = (ERange)((status & 0x0300)/0x0100);  // spośród 4 dostępnych zakresów mas -> który zakres pokazać
				// Bits 13-14 select the marked digit, e.g. status 0x4000 gives 2.
				EAwardedDigit awardedDigit = (EAwardedDigit)((status & 0x6000)/0x2000); // pogrubiona cyfra zależna od błędu

				Net  netCal = new Net(massCal, unitCal);  // masa w jednostce pomiarowej

				double	netCalUnrounded = double.NaN;
				try {
					netCalUnrounded = double.Parse(massCalUnrounded, System.Globalization.CultureInfo.InvariantCulture);
				} catch (System.FormatException) { }

				Net netAct = unitMgr.Calculate(netCal, netCalUnrounded);
				// A reading that did not convert to a mass cannot be stable, and a plain OK is
				// downgraded so that ToString shows dashes for it.
				if (!netAct.IsMass || !netCal.IsMass) {
					isStab = false;
					if (weighingStatus == EWeighingStatus.OK)
						return new Meas(EWeighingStatus.Unknown, tareCal);
				}

				Gross    mass  = new Gross(tareCal, netCal, netAct); // masa we wszystkich
				Meas meas = new Meas(scaleIndex, mass, netCalUnrounded, isStab, isTare, isZero, range, awardedDigit, weighingStatus == EWeighingStatus.ExtendedRange);
				return meas;
			}
			else
				return new Meas(weighingStatus, tareCal);
		}
		// Zaokrąglenie do działki
		private static double zaokraglenie_do_dzialki(double dana, double dzialka) {
			// Rounds to the nearest multiple of the step, e.g. 10.7 with step 0.5 leaves 0.2,
			// which is not over 0.25, so the result is 10.5; negative values use the mirrored
			// limit.
			double r = dana%dzialka;
			dana -= r;
			if (r > dzialka*0.5)
				dana += dzialka;  // zaokrąglenie w górę
			else if (r < dzialka*-0.5)
				dana -= dzialka;  // zaokrąglenie w dół
			return dana;
		}

		public Meas(int scaleIndex, Gross mass, double massUnrounded, bool isStab, bool isTare, bool isZero, ERange range, EAwardedDigit awardedDigit, bool extendedRange)
			: this(mass, massUnrounded, isStab, isTare, isZero, range, awardedDigit, false, extendedRange)
		{
			// The configuration decides whether the last digit is shown always, never, or only
			// while the reading is stable; any other value falls back to hiding it while unstable.
			switch (Config.PlatformConfig[scaleIndex].OstatniaCyfra)
			{
				case EOstatniaCyfra.Zawsze:
					this.HideLastDigit = false;
					break;
				case EOstatniaCyfra.Nigdy:
					this.HideLastDigit = true;
					break;
				default:
				case EOstatniaCyfra.Gdy_waga_nie_stabilna:
					this.HideLastDigit = !isStab; // Wyświetlacz miga gdy waga nie stabilna
					break;
			}
		}

		public Meas(Gross mass, double massUnrounded, bool isStab, bool isTare, bool isZero, ERange range, EAwardedDigit awardedDigit, bool hideLastDigit, bool extendedRange) {
			this.Mass = mass;
			this.MassUnrounded = massUnrounded;
			// Every reading built here is OK; error readings come only from the status and tare
			// constructor.
			this.WeighingStatus = EWeighingStatus.OK;
			this.Range = range;
			this.AwardedDigit = awardedDigit;
			this.IsStab = isStab;
			this.IsTare = isTare;
			this.IsZero = isZero;
			this.HideLastDigit = hideLastDigit;
			this.ExtendedRange = extendedRange;
		}

		/// <summary>
		/// A reading built from a mass alone counts as stable, and as tared whenever the tare is
		/// above zero.
		/// </summary>
		public Meas(Gross mass) : this(mass, mass.NetCal.Value, true, mass.Tare > 0, false, ERange.Range1, EAwardedDigit.None, false, false) {
		}

		public Meas(EWeighingStatus weighingStatus, double tare) {
			// Unit 255 marks a reading with no mass; both net values are NaN.
			this.Mass = new Gross(tare, new Net((Unit)255), new Net((Unit)255));
			this.MassUnrounded = this.Mass.NetCal.Value;
			this.WeighingStatus = weighingStatus;
			this.Range = ERange.Range1;
			this.AwardedDigit = EAwardedDigit.None;
			this.IsStab = false;
			this.IsTare = false;
			this.IsZero = false;
		}

		// Zamiana znaku
		public Meas Negative() {
			return new Meas(this.Mass.Negative(), -this.MassUnrounded, this.IsStab, this.IsTare, this.IsZero, this.Range, this.AwardedDigit, this.HideLastDigit, this.ExtendedRange);
		}

		public override string ToString() {
			return ToString(true, false);
		}

		public string ToString(bool actualUnit, bool MassDisplay) {
			if(this.WeighingStatus == EWeighingStatus.OK)
			{
				Net mass = actualUnit ? this.Mass.NetAct : this.Mass.NetCal;
				int wyswPrecyzja = mass.Precision;
				// Hiding drops one decimal, e.g. precision 3 shows "1.23" instead of "1.234".
				if(wyswPrecyzja > 0 && this.HideLastDigit)
					wyswPrecyzja--;
				System.Text.StringBuilder sb = new System.Text.StringBuilder(mass.ToString(wyswPrecyzja), 16);
				// Padding takes the place of the hidden digit so the text keeps its width: one
				// space, one more for the mass display, and one more when the decimal point also
				// went away.
				if(mass.Precision > wyswPrecyzja) {
					sb.Append(' ');
					if(MassDisplay)
						sb.Append(' ');
					if(wyswPrecyzja == 0)
						sb.Append(' ');
				}

				return sb.ToString();
			}
			return "------";
		}
		public EWeighingStatus ShowErrorBox(EWeighingStatus oldStatus) {
			// A message box is shown only when the status changes, so an error that persists is
			// not reported again on every reading.
			if(oldStatus == this.WeighingStatus)
				return this.WeighingStatus;
			switch (WeighingStatus) {
				case EWeighingStatus.FULL:
					// The box opens only while the active form is a FormBase.
					if(FormPue7.ActiveForm is FormBase)
						Pue7MessageBox.Show(Pue7.Etxt.msgError, Pue7.Etxt.msgFULL2, System.Windows.Forms.MessageBoxButtons.OK,
							Pue7MessageBox.MessagoBoxImage.Error, Pue7Util.ECzasWyswietlania2Time(Config.Global.CzasWyswietlaniaBledow));
					return this.WeighingStatus;
				case EWeighingStatus.LH:
					if(FormPue7.ActiveForm is FormBase)
						Pue7MessageBox.Show(Pue7.Etxt.msgError, Pue7.Etxt.msgLH, System.Windows.Forms.MessageBoxButtons.OK,
							Pue7MessageBox.MessagoBoxImage.Error, Pue7Util.ECzasWyswietlania2Time(Config.Global.CzasWyswietlaniaBledow));
					return this.WeighingStatus;
				case EWeighingStatus.NULL:
					if(FormPue7.ActiveForm is FormBase)
						Pue7MessageBox.Show(Pue7.Etxt.msgError, Pue7.Etxt.msgNULL, System.Windows.Forms.MessageBoxButtons.OK,
							Pue7MessageBox.MessagoBoxImage.Error, Pue7Util.ECzasWyswietlania2Time(Config.Global.CzasWyswietlaniaBledow));
					return this.WeighingStatus;
				case EWeighingStatus.ZeroingError:
					if(FormPue7.ActiveForm is FormBase)
						Pue7MessageBox.Show(Pue7.Etxt.msgError, Pue7.Etxt.msgError2, System.Windows.Forms.MessageBoxButtons.OK,
							Pue7MessageBox.MessagoBoxImage.Error, Pue7Util.ECzasWyswietlania2Time(Config.Global.CzasWyswietlaniaBledow));
					return this.WeighingStatus;
				case EWeighingStatus.TarringError:
					if(FormPue7.ActiveForm is FormBase)
						Pue7MessageBox.Show(Pue7.Etxt.msgError, Pue7.Etxt.msgError3, System.Windows.Forms.MessageBoxButtons.OK,
							Pue7MessageBox.MessagoBoxImage.Error, Pue7Util.ECzasWyswietlania2Time(Config.Global.CzasWyswietlaniaBledow));
					return this.WeighingStatus;
				case EWeighingStatus.TimeoutError:
					if(FormPue7.ActiveForm is FormBase)
						Pue7MessageBox.Show(Pue7.Etxt.msgError, Pue7.Etxt.msgError8, System.Windows.Forms.MessageBoxButtons.OK,
							Pue7MessageBox.MessagoBoxImage.Error, Pue7Util.ECzasWyswietlania2Time(Config.Global.CzasWyswietlaniaBledow));
					return this.WeighingStatus;
			}
			return this.WeighingStatus;
		}

		public string ToBruttoString(bool actualUnit, bool MassDisplay) {
			if(this.WeighingStatus == EWeighingStatus.OK) {
				Net mass = actualUnit ? this.Mass.NetCal : this.Mass.NetCal;
				// The gross text is in grams, but its precision and padding follow the net value
				// in the measuring unit.
				double bruttoCal = this.Mass.BruttoGram;
				int wyswPrecyzja = mass.Precision;
				if(wyswPrecyzja > 0 && this.HideLastDigit)
					wyswPrecyzja--;
				System.Text.StringBuilder sb = new System.Text.StringBuilder(bruttoCal.ToString("F" + wyswPrecyzja), 16);
				if(mass.Precision > wyswPrecyzja) {
					sb.Append(' ');
					if(MassDisplay)
						sb.Append(' ');
					if(wyswPrecyzja == 0)
						sb.Append(' ');
				}

				return sb.ToString();
			}
			// A non-OK status is shown as a short code in place of the gross value.
			switch (WeighingStatus) {
				case EWeighingStatus.Calibration:
					return "-CAL-";
				case EWeighingStatus.StartMass:
					return "-Strt-";
				case EWeighingStatus.FULL:
					return "-FULL-";
				case EWeighingStatus.LH:
					return "-LH-";
				case EWeighingStatus.NULL:
					return "-NULL-";
				case EWeighingStatus.ZeroingError:
					return "-Err 2-";
				case EWeighingStatus.TarringError:
					return "-Err 3-";
				case EWeighingStatus.TimeoutError:
					return "-Err 8-";
				case EWeighingStatus.UnLeveled:
					return "-BLK-";
				case EWeighingStatus.ParErr:
					return "-ParErr-";
				default:
					return "------";
			}
		}


		public bool isLocked()
		{
			return (this._locked == null) ? false : true;
		}

		public Meas getLocked()
		{
			return this._locked;
		}

		public void setLocked(Meas m)
		{
			// Passing null clears the held value.
			if (m == null) {
				this._locked = null;
				return;
			}
			
			Meas storeForMax = m;

			if (m._locked != null)
			{
                // When the incoming reading carries its own held value, the larger of the two
                // masses is used, and a held value that has a mass wins over a current reading
                // that has none.
                if (m._locked.Mass.NetAct.IsMass && (m != m._locked))
                {
				    // stara wartość zdjęcia wartości blokady nastąpiła po tym ustawieniu, dlatego operujemy na innych obiektach.
                    Meas lockIsOlderThanNewMeas = m._locked;

					// The incoming reading's link is cleared so held values never form a chain.
					m._locked = null;
						
					// porówanie wartości blokady ze standardową.
					// Bierzemy wieksza.
					if (m.Mass.NetAct.IsMass) {
						if (lockIsOlderThanNewMeas.Mass.NetAct.Value > m.Mass.NetAct.Value) {
							storeForMax = lockIsOlderThanNewMeas;
						}
					} else {
						storeForMax = lockIsOlderThanNewMeas;
					}
				}
                else
                {
					m._locked = null;
				}
			}

			// przechowujemy wartość m jeżeli m jest pomiarem, np: m.Mass.NetAct.Value = 0.0 lub więcej.
			// Jęsli wartość Meas m jest nie jest pomiarem to wezmiemy wartość _locked meas'a m jako aktualny pomiar.
			if (!storeForMax.Mass.NetAct.IsMass)
				return;
				
			// Jeżeli aktualny pomiar (m) ma mniejszą wartość niż zapisana masa, to nie zapisujemy nowego pomiaru.
			if (this.Mass.NetAct.Value > storeForMax.Mass.NetAct.Value)
				return;

			// Jeżeli wyświetlana wartość jest taka sama, to nie potrzebujemy blokady.
			if (this.DisplayEquals(storeForMax)) return;

            // przechowuje wieksza lub rowna masa lub, kiedy wartosc standardowa (m queue) jest rowna do blokady.
            this._locked = storeForMax;
		}

	}
}
