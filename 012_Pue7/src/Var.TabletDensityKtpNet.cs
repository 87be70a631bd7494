/*
 * Static getters that turn stored report data into strings for printout variables: tablet control,
 * environment sensors, density determination, KTP-NET control and average tare, plus printer byte
 * sequences and a few device and date values. Each getter takes a format and a provider. Most
 * first check the matching report object in G and return an empty string when it is null. Scalar
 * values go through FormatDouble, FormatInt or date formatting, with defaults when format is null.
 * The list printers walk G.dbWazenia, point the shared globals G.Wazenie and G.Pomiar (and G.Towar
 * in one case) at each record, expand a template with Format, then restore the saved globals.
 */
#region Using

using System;
using InTheHand.Net;
using System.Windows.Forms;
using System.Text;
using Pue7.MultiDeviceCommunication;
using Pue7.DataBase;


#endregion

namespace Pue7
{
	/// <summary>
	/// Klasa reprezentująca zmienną wynikową używaną w wydrukach
	/// </summary>
    public partial class Var : IFormattable 
    {
        #region Formaty



        #endregion

        #region Pole prywatne


        #endregion

        #region Metody statyczne

        /// <summary>
        /// Funkcja zwraca datę zakończenia tabletkowania
        /// </summary>
        public static string TablDataZakonczenia(string format, IFormatProvider provider)
        {
            // Every tablet getter returns an empty string while G.RaportTabletkarka is null, so a
            // template printed without a tablet report leaves these fields blank.
            if (G.RaportTabletkarka == null) return "";

            // A null format selects the application's default date-time rendering. Otherwise the
            // caller's pattern is applied with the date format of Txt.Culture, and the provider
            // argument is not used.
            if (format == null) return Pue7Util.FormatDateTime(G.RaportTabletkarka.timeStop);

            return G.RaportTabletkarka.timeStop.ToString(format, Txt.Culture.DateTimeFormat);
        }

        /// <summary>
        /// Funkcja zwraca nr partii tabletkowania
        /// </summary>
        public static string TablNrPartii(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            // The batch number is printed with its default ToString, so the format argument has no
            // effect here.
            return G.RaportTabletkarka.nrPartii.ToString();
        }

        /// <summary>
        /// Funkcja zwraca średnią masę tabletkek
        /// </summary>
        public static string TablSrednia(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            return FormatDouble(G.RaportTabletkarka.srednia, format, provider);
        }

        /// <summary>
        /// Funkcja zwraca średnią masę tabletkek jako procent masy z tablicy
        /// </summary>
        public static string TablSredniaProcent(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            // The product record is looked up by the report's product id to get the nominal mass
            // from the product table.
            TowarRecord Towar = G.dbTowary.FindRecordByID(G.RaportTabletkarka.idTowar);
            
            // A nominal mass of zero gives an empty field instead of a division by zero. Example:
            // average 0.495 and nominal 0.5 give 0.495 / 0.5 * 100 = 99, printed as "99". The
            // "0.##" pattern keeps at most two decimals and drops trailing zeros.
            if (Towar.masa != 0.0)
                return (G.RaportTabletkarka.srednia / Towar.masa * 100.0).ToString("0.##");

            return "";
        }

        /// <summary>
        /// Funkcja zwraca odchylenie standardowe masy tabletek
        /// </summary>
        public static string TablOdchStan(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            return FormatDouble(G.RaportTabletkarka.odchStand, format, provider);
        }

        /// <summary>
        /// Funkcja zwraca odchylenie standardowe jako procent średniej masy tabletek
        /// </summary>
        public static string TablOdchStanPercent(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            // Relative standard deviation, guarded against a zero average. Example: deviation
            // 0.006 and average 0.48 give 0.006 / 0.48 * 100 = 1.25, printed as "1.25".
            if (G.RaportTabletkarka.srednia != 0.0)
                return (G.RaportTabletkarka.odchStand / G.RaportTabletkarka.srednia * 100.0).ToString("0.##");

            return "";
        }

        /// <summary>
        /// Funkcja zwraca liczebność partii tabletek
        /// </summary>
        public static string TablLicznoscWzorca(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            // licznoscPartii is the batch size. It also bounds the row count in TablPomiary and is
            // the divisor in the error-percentage getters below.
            return FormatInt(G.RaportTabletkarka.licznoscPartii, format, provider);
        }

        /// <summary>
        /// Funkcja zwraca tablicę pomiarów
        /// </summary>
        public static string TablPomiary(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            // Format is called while these globals point at each measured record, so their current
            // values are saved here and put back at the end. The rest of the printout then still
            // refers to the record it had before the table was built.
            WazenieRecord tempWazenieRecord = G.Wazenie;
            Meas tempPomiar = G.Pomiar;

            StringBuilder result = new StringBuilder(2048);
            WazenieRecord tWazenieRecord = new WazenieRecord();

            int i;

            // A negative index means the report's first weighing was not found, and the table
            // stays empty. Otherwise records are read one after another from that index, so the
            // report's weighings are expected to be stored consecutively.
            if ((i = G.dbWazenia.FindIndex(G.RaportTabletkarka.idPierwszegoWazenia)) >= 0)
            {
                // Rows are numbered from 1 up to the batch size.
                for (int j = 1; j <= G.RaportTabletkarka.licznoscPartii; j++)
                {
                    // The row number is left-aligned in six columns, e.g. 3 becomes "3" followed
                    // by five spaces.
                    result.Append(String.Format("{0,-6}", j));

                    // Reading stops at the end of the store or at the first record whose
                    // idKontrolaTabl is not this report's id, so fewer than licznoscPartii rows
                    // can appear.
                    if (!G.dbWazenia.Get(i++, ref tWazenieRecord) || tWazenieRecord.idKontrolaTabl != G.RaportTabletkarka.id)
                        break;

                    G.Wazenie = tWazenieRecord;
                    G.Pomiar = tWazenieRecord.Meas;

                    // Placeholder 7 is left-aligned in eight columns and placeholder 11 follows
                    // it. Both are expanded by Format while G.Wazenie and G.Pomiar hold the record
                    // just read.
                    result.Append(Format(@"{7,-8}"));
                    result.Append(Format(@"{11}"));
                    
                    // A line break separates rows but none follows the last row, so the caller's
                    // template decides what comes after the table.
                    if (j != G.RaportTabletkarka.licznoscPartii)
                        result.Append("\r\n");
                }
            }


            // The saved globals are restored on every path, including when the first weighing was
            // not found or the loop stopped early.
            G.Wazenie = tempWazenieRecord;
            G.Pomiar = tempPomiar;

            return result.ToString();
        }

        /// <summary>
        /// Funkcja zwraca nr raportu tabletkowania
        /// </summary>
        public static string TablNrRaportu(string format, IFormatProvider provider)
        {
            // The report number string is returned as stored, with no formatting.
            if (G.RaportTabletkarka == null) return "";

            return G.RaportTabletkarka.NrRaportu;
        }

        /// <summary>
        /// Count of T2M errors and its share of the batch. The three getters below do the same for
        /// T1M, T1P and T2P. Example: 3 errors in a batch of 20 give 3 * 100 / 20 = 15, printed as
        /// "  3   15%" because the count is right-aligned in three columns.
        /// </summary>
        public static string TablLiczbaBleduT2M(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";
            // The count is cast to double before the division, so 1 error in 3 gives 33.33 and not
            // an integer quotient.
            double procentPomiarow = (double)G.RaportTabletkarka.liczbaT2M * 100.0 / G.RaportTabletkarka.licznoscPartii;
            return String.Format("{0,3}   {1}%", G.RaportTabletkarka.liczbaT2M, procentPomiarow.ToString("0.##"));
        }
        /// <summary>
        /// Same layout as the T2M getter, using liczbaT1M.
        /// </summary>
        public static string TablLiczbaBleduT1M(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";
            double procentPomiarow = (double)G.RaportTabletkarka.liczbaT1M * 100.0 / G.RaportTabletkarka.licznoscPartii;
            return String.Format("{0,3}   {1}%", G.RaportTabletkarka.liczbaT1M, procentPomiarow.ToString("0.##"));
        }
        /// <summary>
        /// Same layout as the T2M getter, using liczbaT1P.
        /// </summary>
        public static string TablLiczbaBleduT1P(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";
            double procentPomiarow = (double)G.RaportTabletkarka.liczbaT1P * 100.0 / G.RaportTabletkarka.licznoscPartii;
            return String.Format("{0,3}   {1}%", G.RaportTabletkarka.liczbaT1P, procentPomiarow.ToString("0.##"));
        }
        /// <summary>
        /// Same layout as the T2M getter, using liczbaT2P.
        /// </summary>
        public static string TablLiczbaBleduT2P(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";
            double procentPomiarow = (double)G.RaportTabletkarka.liczbaT2P * 100.0 / G.RaportTabletkarka.licznoscPartii;
            return String.Format("{0,3}   {1}%", G.RaportTabletkarka.liczbaT2P, procentPomiarow.ToString("0.##"));
        }
        /// <summary>
        /// Threshold getters: T1M and T1P print the product's Progi.Min and Progi.Max directly,
        /// while the T2 variants print twice those values. The product is looked up again on each
        /// call.
        /// </summary>
        public static string TablProgT2M(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            // The product is found by the id stored in the tablet report, not from the current
            // G.Towar.
            TowarRecord Towar = G.dbTowary.FindRecordByID(G.RaportTabletkarka.idTowar);
            return FormatDouble(Towar.Progi.Min * 2.0, format, provider);
        }
        public static string TablProgT1M(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            TowarRecord Towar = G.dbTowary.FindRecordByID(G.RaportTabletkarka.idTowar);
            return FormatDouble(Towar.Progi.Min, format, provider);
        }
        public static string TablProgT1P(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            TowarRecord Towar = G.dbTowary.FindRecordByID(G.RaportTabletkarka.idTowar);
            return FormatDouble(Towar.Progi.Max, format, provider);
        }
        public static string TablProgT2P(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            TowarRecord Towar = G.dbTowary.FindRecordByID(G.RaportTabletkarka.idTowar);
            return FormatDouble(Towar.Progi.Max * 2.0, format, provider);
        }

        /// <summary>
        /// The Value variants express the thresholds in mass by taking them as a percent of the
        /// product's nominal mass. Example: Progi.Min 5 and masa 200 give 5 * 2.0 / 100 * 200 = 20
        /// for T2M. The T1 variants use the same expression without the doubling.
        /// </summary>
        public static string TablProgT2MValue(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            TowarRecord Towar = G.dbTowary.FindRecordByID(G.RaportTabletkarka.idTowar);
            return FormatDouble(Towar.Progi.Min * 2.0 / 100 * Towar.masa, format, provider);
        }
        public static string TablProgT1MValue(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            TowarRecord Towar = G.dbTowary.FindRecordByID(G.RaportTabletkarka.idTowar);
            return FormatDouble(Towar.Progi.Min / 100 * Towar.masa, format, provider);
        }
        public static string TablProgT1PValue(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            TowarRecord Towar = G.dbTowary.FindRecordByID(G.RaportTabletkarka.idTowar);
            return FormatDouble(Towar.Progi.Max / 100 * Towar.masa, format, provider);
        }
        public static string TablProgT2PValue(string format, IFormatProvider provider)
        {
            if (G.RaportTabletkarka == null) return "";

            TowarRecord Towar = G.dbTowary.FindRecordByID(G.RaportTabletkarka.idTowar);
            return FormatDouble(Towar.Progi.Max * 2.0 / 100 * Towar.masa, format, provider);
        }

        /// <summary>
        /// Funkcja zwraca datę pomiaru parametrów środowiskowych
        /// </summary>
        public static string EnvData(string format, IFormatProvider provider)
        {
            // Environment getters return an empty string when G.Environment holds no reading.
            if (G.Environment == null) return "";

            // With a null format the time member is passed to the default date rendering. A custom
            // pattern is applied to the Time property with the culture's date format.
            if (format == null) return Pue7Util.FormatDateTime(G.Environment.time);

            return G.Environment.Time.ToString(format, Txt.Culture.DateTimeFormat);
        }

        /// <summary>
        /// Funkcja zwraca temperaturę ośrodka
        /// </summary>
        public static string EnvModuleTemperature(string format, IFormatProvider provider)
        {
            // NaN marks a sensor value that is unavailable, and such a value prints as an empty
            // string. Temperatures are shown with at most two decimals, and the format argument is
            // ignored.
            if (G.Environment != null && !Single.IsNaN(G.Environment.THBSTemperature)) return G.Environment.THBSTemperature.ToString("0.##");

            return "";
        }

        /// <summary>
        /// Funkcja zwraca wilgotność ośrodka
        /// </summary>
        public static string EnvModuleHumidity(string format, IFormatProvider provider)
        {
            // Humidity is rounded to a whole number by "F0", e.g. 45.6 prints as "46".
            if (G.Environment != null && !Single.IsNaN(G.Environment.THBSHumidity)) return G.Environment.THBSHumidity.ToString("F0");

            return "";
        }

        /// <summary>
        /// Funkcja zwraca temperaturę czujnika wewnętrznego nr 1
        /// </summary>
        public static string InternalSensor1Temperature(string format, IFormatProvider provider)
        {
            // Reads the TSTemperature field. The second internal sensor getter below reads
            // THSTemperature instead.
            if (G.Environment != null && !Single.IsNaN(G.Environment.TSTemperature)) return G.Environment.TSTemperature.ToString("0.##");
            return "";
        }

        /// <summary>
        /// Funkcja zwraca temperaturę czujnika wewnętrznego nr 2
        /// </summary>
        public static string InternalSensor2Temperature(string format, IFormatProvider provider)
        {
            if (G.Environment != null && !Single.IsNaN(G.Environment.THSTemperature)) return G.Environment.THSTemperature.ToString("0.##");
            return "";
        }

        /// <summary>
        /// Funkcja zwraca datę rozpoczęcia wyznaczania gęstości
        /// </summary>
        public static string GestoscDataRozpoczecia(string format, IFormatProvider provider)
        {
            // Density getters return an empty string when G.RaportGestosci is null.
            if (G.RaportGestosci == null) return "";

            if (format == null) return Pue7Util.FormatDateTime(G.RaportGestosci.TimeStart);

            return G.RaportGestosci.TimeStart.ToString(format, Txt.Culture.DateTimeFormat);
        }

        /// <summary>
        /// Funkcja zwraca datę zakończenia wyznaczania gęstości
        /// </summary>
        public static string GestoscDataZakonczenia(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            if (format == null) return Pue7Util.FormatDateTime(G.RaportGestosci.TimeStop);

            return G.RaportGestosci.TimeStop.ToString(format, Txt.Culture.DateTimeFormat);
        }

        /// <summary>
        /// Funkcja zwraca metodę wyznaczania gęstości
        /// </summary>
        public static string GestoscMetoda(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            // The enum's runtime type is passed with its value so that GetEnumNameText can produce
            // that enum's display text. The fluid and unit getters use the same pattern.
            return Pue7Util.GetEnumNameText(G.RaportGestosci.densityMethod.GetType(), G.RaportGestosci.densityMethod);
        }

        /// <summary>
        /// Funkcja zwraca typ cieczy wzorcowej
        /// </summary>
        public static string GestoscCieczWzorcowa(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            return Pue7Util.GetEnumNameText(G.RaportGestosci.fluid.GetType(), G.RaportGestosci.fluid);
        }

        /// <summary>
        /// Funkcja zwraca wartość gęstości cieczy wzorcowej
        /// </summary>
        public static string GestoscCieczyWzorcowej(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            // Without a format, the default double pattern is used and " g/cm³" is appended. With
            // a format, the caller's pattern and provider are used and no unit is added.
            return format == null ? G.RaportGestosci.gestosCieczy.ToString(DefaultDoubleFormat) + " g/cm³" : G.RaportGestosci.gestosCieczy.ToString(format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość temperatury cieczy wzorcowej
        /// </summary>
        public static string GestoscTempCieczyWzorcowej(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            // The temperature gets no unit suffix in either branch.
            return format == null ? G.RaportGestosci.temperature.ToString(DefaultDoubleFormat) : G.RaportGestosci.temperature.ToString(format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość objętości nurnika
        /// </summary>
        public static string GestoscObjetoscNurnika(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            // Same split as the fluid density, with " cm³" appended only in the default branch.
            return format == null ? G.RaportGestosci.objetoscNurnika.ToString(DefaultDoubleFormat) + " cm³" : G.RaportGestosci.objetoscNurnika.ToString(format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość wyznaczonej gęstości
        /// </summary>
        public static string GestoscWyznaczona(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            // The determined density uses DefaultFloatFormat rather than the double default, and
            // it has no unit suffix.
            return format == null ? G.RaportGestosci.gestosc.ToString(DefaultFloatFormat) : G.RaportGestosci.gestosc.ToString(format, provider);
        }

        /// <summary>
        /// Funkcja zwraca numer próbki
        /// </summary>
        public static string GestoscNrProbki(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            // The sample number uses its default ToString, so the format argument has no effect.
            return G.RaportGestosci.nrProbki.ToString();
        }

        /// <summary>
        /// Funkcja zwraca masę netto pierwszego ważenia
        /// </summary>
        public static string GestoscWazenie1(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            // The three weighing getters all delegate to GestoscWazenie, each passing one of the
            // weighing ids stored in the density report.
            return GestoscWazenie(format, provider, G.RaportGestosci.id_wazenie1);
        }

        /// <summary>
        /// Funkcja zwraca masę netto drugiego ważenia
        /// </summary>
        public static string GestoscWazenie2(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            return GestoscWazenie(format, provider, G.RaportGestosci.id_wazenie2); 
        }

        /// <summary>
        /// Funkcja zwraca masę netto trzeciego ważenia
        /// </summary>
        public static string GestoscWazenie3(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            return GestoscWazenie(format, provider, G.RaportGestosci.id_wazenie3); 
        }
        /// <summary>
        /// Funkcja zwraca masę netto pierwszego, drugiego lub trzeciego ważenia
        /// </summary>
        public static string GestoscWazenie(string format, IFormatProvider provider, uint id_wazenia)
        {
            if (G.RaportGestosci == null) return "";

            // zachowanie tymczasowych zmiennych
            WazenieRecord tempWazenieRecord = G.Wazenie;
            // The shared globals are saved because Format is called while they point at the
            // requested weighing. They are put back before returning.
            Meas tempPomiar = G.Pomiar;

            // The default template prints placeholders 6 and 10 separated by a space. In a caller
            // template, parentheses stand for braces, e.g. "(6) (10)" becomes "{6} {10}", so the
            // template can be nested inside another format string without braces.
            if (format == null)
                format = "{6} {10}";
            else
            { 
                format = format.Replace('(', '{');
                format = format.Replace(')', '}');
            }

            StringBuilder result = new StringBuilder(256);
            WazenieRecord tWazenieRecord = new WazenieRecord();

            int i;
            // A found index and a successful read are both required. If either fails, nothing is
            // formatted and an empty string is returned.
            if ((i = G.dbWazenia.FindIndex(id_wazenia)) >= 0 && G.dbWazenia.Get(i, ref tWazenieRecord))
            {
                G.Wazenie = tWazenieRecord;
                G.Pomiar = tWazenieRecord.Meas;
                // Format expands the template against the weighing and measurement installed just
                // above.
                result.Append(Format(format));
            }

            // Restored in both outcomes, so a failed lookup leaves the globals untouched.
            G.Wazenie = tempWazenieRecord;
            G.Pomiar = tempPomiar;

            return result.ToString();
        }


        /// <summary>
        /// Funkcja zwraca wartość objętości badanej cieczy
        /// </summary>
        public static string GestoscObjetosc(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            // The liquid volume uses the float default and " cm³" only when no format is given.
            return format == null ? G.RaportGestosci.objetosc.ToString(DefaultFloatFormat) + " cm³" : G.RaportGestosci.objetosc.ToString(format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość masy wzorca stalowego
        /// </summary>
        public static string GestoscMasaWzorcaSt(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            // The steel standard's mass uses the double default without a unit, or the caller's
            // format and provider.
            return format == null ? G.RaportGestosci.masaWzorcaSt.ToString(DefaultDoubleFormat) : G.RaportGestosci.masaWzorcaSt.ToString(format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość masy wzorca aluminiowego
        /// </summary>
        public static string GestoscMasaWzorcaAl(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            return format == null ? G.RaportGestosci.masaWzorcaAl.ToString(DefaultDoubleFormat) : G.RaportGestosci.masaWzorcaAl.ToString(format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość gęstości wzorca stalowego
        /// </summary>
        public static string GestoscWzorcaSt(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            // The standard densities use DefaultFloatFormat when no format is given.
            return format == null ? G.RaportGestosci.gestoscWzorcaSt.ToString(DefaultFloatFormat) : G.RaportGestosci.gestoscWzorcaSt.ToString(format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość gęstości wzorca aluminiowego
        /// </summary>
        public static string GestoscWzorcaAl(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            return format == null ? G.RaportGestosci.gestoscWzorcaAl.ToString(DefaultFloatFormat) : G.RaportGestosci.gestoscWzorcaAl.ToString(format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość masy pyknometru
        /// </summary>
        public static string GestoscMasaPikno(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            // Pycnometer values use the double default without a unit suffix.
            return format == null ? G.RaportGestosci.masaPikno.ToString(DefaultDoubleFormat) : G.RaportGestosci.masaPikno.ToString(format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość objętości pyknometru
        /// </summary>
        public static string GestoscObjetoscPikno(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            return format == null ? G.RaportGestosci.objetoscPikno.ToString(DefaultDoubleFormat) : G.RaportGestosci.objetoscPikno.ToString(format, provider);
        }

        /// <summary>
        /// Funkcja zwraca jednostkę pomiarów
        /// </summary>
        public static string GestoscJednostka(string format, IFormatProvider provider)
        {
            if (G.RaportGestosci == null) return "";

            // The unit is rendered as enum display text, like the method and the fluid.
            return Pue7Util.GetEnumNameText(G.RaportGestosci.unit.GetType(), G.RaportGestosci.unit);
        }

        #endregion Gęstość

        /// <summary>
        /// Funkcja zwraca raport ze zważonych ładunków
        /// </summary>
        public static string WydrukRaportuWazen(string format, IFormatProvider provider)
        {
            // zachowanie tymczasowych zmiennych
            WazenieRecord tempWazenieRecord = G.Wazenie;
            // The measurement and the current product are saved too, because each listed record
            // installs its own product below.
            Meas tempPomiar = G.Pomiar;
            TowarRecord tempTowar = G.Towar;

            // The default template is placeholder 50, a colon, then placeholders 6 and 10, ending
            // each entry with a line break. Caller templates use parentheses for braces, as in
            // GestoscWazenie.
            if (format == null)
                format = "{50}: {6} {10}\r\n";
            else
            { 
                format = format.Replace('(', '{');
                format = format.Replace(')', '}');
            }

            StringBuilder result = new StringBuilder(256);
            WazenieRecord tWazenieRecord = new WazenieRecord();

            int i = 0;
            if (i >= 0)
            {
                // Records are read from index 0 up to dbWazenia.Count, so every stored weighing is
                // listed, not just those of one report.
                for (int j = 1; j <= G.dbWazenia.Count; j++)
                {
                    // The listing stops at the first failed read.
                    if (!G.dbWazenia.Get(i++, ref tWazenieRecord)) break;

                    G.Wazenie = tWazenieRecord;
                    G.Pomiar = tWazenieRecord.Meas;
                    // G.Towar is set from the record so that product placeholders refer to the
                    // product of that weighing.
                    G.Towar = tWazenieRecord.GetTowar();

                    // Each entry is prefixed with its 1-based position, e.g. "1. " followed by the
                    // expanded template.
                    result.Append(j);
                    result.Append(". ");
                    result.Append(Format(format));
                }
            }

            // All three saved globals are restored so later variables see the state from before
            // the listing.
            G.Wazenie = tempWazenieRecord;
            G.Pomiar = tempPomiar;
            G.Towar = tempTowar;

            return result.ToString();
        }

        public static string GetIP(string format, IFormatProvider provider)
        {
            // Returns whatever Parameters.GetMyIp reports; format and provider are ignored.
            return Parameters.GetMyIp();
        }
        #region Typ wagi

        public static string TypWagi(string format, IFormatProvider provider)
        {
        	// The scale name comes from the global configuration; the arguments are ignored.
        	return Config.Global.NazwaWagi;
        }

        #endregion

        #region Epson

        /// <summary>
        /// Funkcja zwraca polecenie wysunięcia papieru dla drukarek Epson
        /// </summary>
        public static string EpsonPapier(string format, IFormatProvider provider) 
        {
            try 
            {
                // The hex string is converted to raw bytes and turned into text with the active
                // code page of printer instance 0, so the returned string carries those bytes in
                // that printer's encoding. Any exception yields an empty string, and the printout
                // continues without the sequence.
                byte[] data = Pue7Util.HexStringToByteArray("1D564108");

                return Printer.GetInstance(0).ActualCodePage.GetString(data, 0, data.Length);
            }
            catch (Exception) 
            {
                return "";
            }
        }

        /// <summary>
        /// Funkcja zwraca polecenie włączenia obsługi polskich znaków dla drukarki Epson
        /// </summary>
        public static string EpsonPolskieZnaki(string format, IFormatProvider provider) 
        {
            try
            {
                // Same conversion as above for a different byte sequence, with the same empty
                // result on any exception.
                byte[] data = Pue7Util.HexStringToByteArray("1B7412");

                return Printer.GetInstance(0).ActualCodePage.GetString(data, 0, data.Length);
            }
            catch (Exception) 
            {
                return "";
            }
        }
        public static string StronaKodowa(string format, IFormatProvider provider)
        {
            // Builds a new format item for placeholder 354 that carries the caller's format, e.g.
            // format "x" gives "{354:x}". A null format gives "{354:}" because concatenating null
            // adds nothing.
            return "{354:" + format + "}";
        }

        public static string DzienRoku(string format, IFormatProvider provider)
        {
            // Day number within the current year by the local clock, 1 to 366, e.g. 1 February
            // gives "32".
            return DateTime.Today.DayOfYear.ToString();
        }

        public static string LiczbaOpakowan(string format, IFormatProvider provider)
        {
            // The package count is read from the global G.OpakowanieLiczba with default
            // formatting.
            return G.OpakowanieLiczba.ToString();
        }

        public static string MasaDoZadozowania(string format, IFormatProvider provider)
        {
            try
            {
                // Only an active platform that implements IDosingModule can report the remaining
                // mass. Any other platform, or none, gives "---".
                IDosingModule mod = MassDisplay.ActiveDisplay.ActivePlatform as IDosingModule;
                if (mod == null)
                    return "---";
                // The DosingStarted flag on the form's module must be set. Otherwise nothing is
                // computed.
                if (!FormBase.Instance.mod.DosingStarted)
                    return "---";
                // While the status is dosage, the remaining mass is the target minus the
                // calibrated net mass; e.g. target 100 and net 37.5 give "62.5". Any other status
                // clears DosingStarted, so later calls stop at the earlier check until dosing is
                // started again.
                if (mod.DosingStatus() == EDosingStatus.dosage)
                    return (FormBase.Instance.mod.Dozownik.masa - (double)G.Pomiar.Mass.NetCal).ToString();
                else
                    FormBase.Instance.mod.DosingStarted = false;
            }
            catch
            { }

            // Reached after a cleared flag or a swallowed exception, so the field shows "---" in
            // those cases.
            return "---";
        }


        /// <summary>
        /// Funkcja zwraca używane polecenie podczas tarowania sredniej
        /// </summary>
        public static string KtpNetPolecenie(string format, IFormatProvider provider)
        {

            // The active sub-mode index from G.Mod selects which KTPNet control definition
            // supplies the command. A negative index means none is active.
            int i = G.Mod.GetAktywnySubMod();
			if (i < 0) return "";

			// Kontrola is only indexed after both the index and the WorkModeKTPNet instance have
			// been checked.
			if (WorkModeKTPNet.Instance == null) return "";

            return WorkModeKTPNet.Instance.Kontrola[i].komenda;
        }

        /// <summary>
        /// Funkcja zwraca numer partii przypisany do maksymalnej wartości odchylenia średniej od jej wzorca
        /// </summary>
        public static string KtpNetNumerPartii(string format, IFormatProvider provider)
        {
            // Every KTPNet report getter returns an empty string when G.RaportKontroliKTPNet is
            // null.
            if (G.RaportKontroliKTPNet == null) return "";

            // The report's name member is cast to string and returned without formatting.
            return (string)G.RaportKontroliKTPNet.name;
        }

        /// <summary>
        /// Funkcja zwraca datę rozpoczęcia kontroli
        /// </summary>
        public static string KtpNetDataRozpoczecia(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            if (format == null) return Pue7Util.FormatDateTime(G.RaportKontroliKTPNet.TimeStart);

            return G.RaportKontroliKTPNet.TimeStart.ToString(format, Txt.Culture.DateTimeFormat);
        }

        /// <summary>
        /// Funkcja zwraca datę zakończenia kontroli
        /// </summary>
        public static string KtpNetDataZakonczenia(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            if (format == null) return Pue7Util.FormatDateTime(G.RaportKontroliKTPNet.TimeStop);

            return G.RaportKontroliKTPNet.TimeStop.ToString(format, Txt.Culture.DateTimeFormat);
        }

        /// <summary>
        /// Funkcja zwraca wartość Błędu T1
        /// </summary>
        public static string KtpNetWartoscBleduT1(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            return FormatDouble(G.RaportKontroliKTPNet.T1, format, provider);
        }

		/// <summary>
		/// Funckcja zwraca wartość Błędu T1+ (T1 x N+) 
		/// </summary>
		public static string KtpNetWartoscBleduT1Plus(string format, IFormatProvider provider)
		{
			if (G.RaportKontroliKTPNet == null) return "";

			return FormatDouble(G.RaportKontroliKTPNet.T1Plus, format, provider);
		}

		/// <summary>
        /// Funkcja zwraca wartość 2 * Błędu T1
        /// </summary>
        public static string KtpNetWartoscBledu2T1(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            // The 2T1 limit is not stored; it is computed here as twice T1, e.g. T1 4.5 gives 9.0
            // before FormatDouble.
            return FormatDouble(2.0 * G.RaportKontroliKTPNet.T1, format, provider);
        }

		/// <summary>
		/// Funckcja zwraca wartość 2 * Błędu T1+ (T1 x N+) 
		/// </summary>
		public static string KtpNetWartoscBledu2T1Plus(string format, IFormatProvider provider)
		{
			if (G.RaportKontroliKTPNet == null) return "";

			// Likewise twice the stored T1Plus value.
			return FormatDouble(2.0 * G.RaportKontroliKTPNet.T1Plus, format, provider);
		}

		/// <summary>
        /// Funkcja zwraca liczbę błędów T1
        /// </summary>
        public static string KtpNetLiczbaBledowT1(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            return FormatInt(G.RaportKontroliKTPNet.liczbaT1, format, provider);
        }

		/// <summary>
		/// Funkcja zwraca liczbę błędów T1+ (T1 x N+)
		/// </summary>
		public static string KtpNetLiczbaBledowT1Plus(string format, IFormatProvider provider)
		{
			if (G.RaportKontroliKTPNet == null) return "";

			return FormatInt(G.RaportKontroliKTPNet.liczbaT1Plus, format, provider);
		}

		/// <summary>
        /// Funkcja zwraca dopuszczalną liczbę błędów T1
        /// </summary>
        public static string KtpNetDopuszczalnaLiczbaBledowT1(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            // The allowed count is one less than the disqualifying count, clamped at 0, so 3 gives
            // 2 and 0 gives Math.Max(-1, 0) = 0. Unlike the T1+ and 2T1 variants, a zero here
            // prints 0 rather than "-".
            return FormatInt(Math.Max(G.RaportKontroliKTPNet.liczbaDyskwalifikujacaT1 - 1, 0), format, provider);
        }

		/// <summary>
		/// Funkcja zwraca kwalifikującą liczbę błędów T1 Może być wartość "Brak" lub wartość liczbowa, w zależności czy kontrola jest wewnętrzna.
		/// </summary>
		public static string KtpNetKwalifukijacaLiczbaBledowT1(string format, IFormatProvider provider)
		{
			if (G.RaportKontroliKTPNet == null) return "";
			// For an internal control (any value other than No), the qualifying count is derived
			// from the disqualifying count, with "-" when that count is 0 and otherwise one less,
			// e.g. 4 gives 3. For other controls the stored liczbaKwalifikujacaT1 is printed.
			if (G.RaportKontroliKTPNet.KontrolaWewnetrzna != ENoYes.No) {
				if (G.RaportKontroliKTPNet.liczbaDyskwalifikujacaT1 == 0) {
					return "-";
				}
				return FormatInt(Math.Max(G.RaportKontroliKTPNet.liczbaDyskwalifikujacaT1 - 1 , 0),
					format, provider);
			}
			return FormatInt(G.RaportKontroliKTPNet.liczbaKwalifikujacaT1, format, provider);
		}

		/// <summary>
		/// Funkcja zwraca dopuszczalną liczbę błędów T1+ (T1 x N+)
		/// </summary>
		public static string KtpNetDopuszczalnaLiczbaBledowT1Plus(string format, IFormatProvider provider)
		{
			if (G.RaportKontroliKTPNet == null) return "";
			// A zero disqualifying count prints as "-" instead of a number. Otherwise it is
			// reduced by one, e.g. 2 gives 1.
			if (G.RaportKontroliKTPNet.liczbaDyskwalifikujacaT1Plus == 0)
				return "-";

			return FormatInt(Math.Max(G.RaportKontroliKTPNet.liczbaDyskwalifikujacaT1Plus - 1, 0), format, provider);
		}

		/// <summary>
        /// Funkcja zwraca liczbę błędów 2T1
        /// </summary>
        public static string KtpNetLiczbaBledow2T1(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            return FormatInt(G.RaportKontroliKTPNet.liczba2T1, format, provider);
        }

		/// <summary>
		/// Funkcja zwraca liczbę błędów 2T1+ (2T1 x N+)
		/// </summary>
		public static string KtpNetLiczbaBledow2T1Plus(string format, IFormatProvider provider)
		{
			if (G.RaportKontroliKTPNet == null) return "";

			// Math.Max clamps a negative stored count to 0.
			return FormatInt(Math.Max(G.RaportKontroliKTPNet.liczba2T1Plus, 0), format, provider);
		}

		/// <summary>
        /// Funkcja zwraca dopuszczalną liczbę błędów 2T1
        /// </summary>
        public static string KtpNetDopuszczalnaLiczbaBledow2T1(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";
            if (G.RaportKontroliKTPNet.liczbaDyskwalifikujaca2T1 == 0)
                return "-";

            // Same rule as for T1+: "-" for zero, otherwise one less, e.g. 5 gives 4.
            return FormatInt(Math.Max(G.RaportKontroliKTPNet.liczbaDyskwalifikujaca2T1 - 1, 0), format, provider);
        }

		/// <summary>
		/// Funkcja zwraca Dopuszczalną liczbę błędów 2T1+
		/// </summary>
		public static string KtpNetDopuszczalnaLiczbaBledow2T1Plus(string format, IFormatProvider provider)
		{
			if (G.RaportKontroliKTPNet == null) return "";
			if (G.RaportKontroliKTPNet.liczbaDyskwalifikujaca2T1Plus == 0)
						return "-";

			// Same rule as for 2T1, applied to the 2T1+ disqualifying count.
			return FormatInt(Math.Max(G.RaportKontroliKTPNet.liczbaDyskwalifikujaca2T1Plus - 1,0), 
				format, provider);
		}
		
		/// <summary>
        /// Funkcja zwraca liczebność partii
        /// </summary>
        public static string KtpNetLicznoscPartii(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            // The batch size prints through FormatInt with the caller's format and provider.
            return FormatInt(G.RaportKontroliKTPNet.licznoscPartii, format, provider);
        }

        /// <summary>
        /// Funkcja zwraca liczbę pomiarów
        /// </summary>
        public static string KtpNetLiczbaPomiarow(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            // The number of measurements also bounds the rows printed by KtpNetPomiary.
            return FormatInt(G.RaportKontroliKTPNet.liczbaPomiarow, format, provider);
        }

        /// <summary>
        /// Funkcja zwraca sumę pomiarów
        /// </summary>
        public static string KtpNetSumaPomiarow(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            return FormatDouble(G.RaportKontroliKTPNet.suma, format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość minimalną wzorcowania
        /// </summary>
        public static string KtpNetMin(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            return FormatDouble(G.RaportKontroliKTPNet.min, format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość maksymalną wzorcowania
        /// </summary>
        public static string KtpNetMax(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";
            
            return FormatDouble(G.RaportKontroliKTPNet.max, format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość średnią wzorcowania
        /// </summary>
        public static string KtpNetSrednia(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            return FormatDouble(G.RaportKontroliKTPNet.srednia, format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wartość minimalną granicy średniej
        /// </summary>
        public static string KtpNetGranicaSredniej(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            // A limit of exactly 0.0 prints as "---", so zero never appears as a number here.
            if (G.RaportKontroliKTPNet.grSredniej == 0.0)
                return "---";

            return FormatDouble(G.RaportKontroliKTPNet.grSredniej, format, provider);
        }

		/// <summary>
		/// Funkcja zwraca wartość minimalną granicy średniej używanej do kontroli 
		/// (S = T1 x N+ x Tx x k).
		/// </summary>
		public static string KtpNetGranicaSredniejPlus(string format, IFormatProvider provider)
		{
			if (G.RaportKontroliKTPNet == null) return "";

			// Same rule for the limit used in the control, which the summary gives as S = T1 x N+
			// x Tx x k.
			if (G.RaportKontroliKTPNet.grSredniejPlus == 0.0) 
				return "---";

			return FormatDouble(G.RaportKontroliKTPNet.grSredniejPlus, format, provider);
		}

		/// <summary>
        /// Funkcja zwraca wartość odchylenia standardowego kontroli
        /// </summary>
        public static string KtpNetOdchylenieStandardowe(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";
           
            return FormatDouble(G.RaportKontroliKTPNet.odchStand, format, provider);
        }

        /// <summary>
        /// Funkcja zwraca wynik kontroli
        /// </summary>
        public static string KtpNetWynikKontroli(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            // The status value is turned into text by KontrolaKtpNetRecord.StatusKTPNetToString.
            return KontrolaKtpNetRecord.StatusKTPNetToString(G.RaportKontroliKTPNet.status);
        }

        /// <summary>
        /// Funkcja zwraca pomiary
        /// </summary>
        public static string KtpNetPomiary(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            // zachowanie tymczasowych zmiennych
            WazenieRecord tempWazenieRecord = G.Wazenie;
            // Saved and restored as in the tablet table, because Format runs with the globals
            // pointing at each control weighing.
            Meas tempPomiar = G.Pomiar;

            // The default row prints placeholder 6 with the AdditionalPrecision format, then
            // placeholder 10, one row per line. Caller templates use parentheses for braces.
            if (format == null)
                format = "{6:AdditionalPrecision} {10}\r\n";
            else
            { 
                format = format.Replace('(', '{');
                format = format.Replace(')', '}');
            }

            StringBuilder result = new StringBuilder(256);
            WazenieRecord tWazenieRecord = new WazenieRecord();
            int i;
            // Same consecutive read as the tablet table: from the report's first weighing, up to
            // liczbaPomiarow rows, stopping at a failed read or at a record whose idKontrolaNet is
            // not this report's id.
            if ((i = G.dbWazenia.FindIndex(G.RaportKontroliKTPNet.idPierwszegoWazenia)) >= 0)
            {
                for (int j = 1; j <= G.RaportKontroliKTPNet.liczbaPomiarow; j++)
                {
                    if (!G.dbWazenia.Get(i++, ref tWazenieRecord) || tWazenieRecord.idKontrolaNet != G.RaportKontroliKTPNet.id)
                        break;

                    G.Wazenie = tWazenieRecord;
                    G.Pomiar = tWazenieRecord.Meas;
                    // Each row is prefixed with its 1-based position and ". ", and unlike the
                    // tablet table every row ends with the template's own line break.
                    result.Append(j);
                    result.Append(". ");
                    result.Append(Format(format));
                }
            }

            G.Wazenie = tempWazenieRecord;
            G.Pomiar = tempPomiar;

            return result.ToString();
        }

        /// <summary>
        /// Funkcja zwraca jednostkę pomiarów
        /// </summary>
        public static string KtpNetJednostka(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            // When the active KTPNet control has WyznaczanaSredniaTara set, the unit comes from
            // the calibration unit of device platform 0 instead of the unit saved in the report.
            // The sub-mode index is checked for a negative value before Kontrola is indexed.
            if (WorkModeKTPNet.Instance != null
				&& WorkModeKTPNet.Instance.GetAktywnySubMod() >= 0 
				&& WorkModeKTPNet.Instance.Kontrola[WorkModeKTPNet.Instance.GetAktywnySubMod()].WyznaczanaSredniaTara)
			{
				Pue7Device pl = Pue7Device.Instance;
				return UnitManager.GetUnitAsString(pl[0].CalibrUnit);
			}

            // Otherwise the unit stored in the report is converted to text by UnitManager.
            return UnitManager.GetUnitAsString(G.RaportKontroliKTPNet.unit);
        }

        /// <summary>
        /// Funkcja zwraca nr raportu kontroli KTPNet
        /// </summary>
        public static string KtpNetNrRaportu(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            return G.RaportKontroliKTPNet.NrRaportu;
        }

        /// <summary>
        /// Funkcja zwraca gęstość towaru.
        /// </summary>
        public static string KtpNetGestosc(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            // The product density uses its default ToString, so the format argument has no effect.
            return G.RaportKontroliKTPNet.gestoscTowaru.ToString();
        }

        /// <summary>
        /// Funkcja zwraca notatkę z tworzenia profilu KTP-NET
        /// </summary>
        public static string KtpNetNotatka(string format, IFormatProvider provider)
        {
            if (G.RaportKontroliKTPNet == null) return "";

            // An id of 0 means no note is attached, so the lookup is skipped. A lookup that finds
            // no record also prints as empty.
            if (G.RaportKontroliKTPNet.idNotatki == 0) return "";

            NotatkaRecord nt = G.dbNote.FindRecordByID(G.RaportKontroliKTPNet.idNotatki);
            if (nt == null) return "";

            return nt.notatka;
        }

        /// <summary>
        /// Funkcja zwraca datę wyznaczania średniej taryw KTPNet
        /// </summary>
        public static string KtpSredniaTaraNetData(string format, IFormatProvider provider)
        {
            // Average-tare getters return an empty string when G.RaportSrednieTaryKTPNet is null.
            if (G.RaportSrednieTaryKTPNet == null) return "";

            // Same date handling as the other reports: the default rendering for a null format,
            // otherwise the pattern with the date format of Txt.Culture.
            if (format == null) return Pue7Util.FormatDateTime(G.RaportSrednieTaryKTPNet.time);

            return G.RaportSrednieTaryKTPNet.time.ToString(format, Txt.Culture.DateTimeFormat);
        }

        /// <summary>
        /// Funkcja zwraca liczbę pomiarów wyznaczania średniej tary KTPNet
        /// </summary>
        public static string KtpSredniaTaraNetLiczbaPomiarow(string format, IFormatProvider provider)
        {
            if (G.RaportSrednieTaryKTPNet == null) return "";

            // The measurement count prints through FormatInt with the caller's format and
            // provider.
            return FormatInt(G.RaportSrednieTaryKTPNet.liczbaPomiarow, format, provider);
        }
		#endregion
    }
}   // namespace Pue7
