/*
 * Expands report and display template variables into strings, one static provider per variable,
 * each taking the variable's format text and a format provider. Every provider reads the current
 * objects held in the shared G state (Samochod, Dozownik, RecepturaProsta, Wazenie,
 * RaportDozownik, RaportRecepturyProstej, RaportRecepturyZbiorczej, RaportKomparatora,
 * RaportKalibracji, RaportTabletkarka). When the source is missing, the process is not running or
 * reading it throws, the provider returns an empty string or a dash placeholder. The
 * measurement-list providers walk consecutive records of G.dbWazenia from a report's first
 * weighing. For each record they point G.Wazenie and G.Pomiar (and, in three of them, G.Towar) at
 * it, so the nested Format call expands per-weighing variables, and then put the saved objects
 * back. Dates use Pue7Util.FormatDateTime when no format is given and Txt.Culture's date format
 * otherwise, while most numbers go through FormatInt or FormatDouble.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    public partial class Var : IFormattable
    {

        #region Zmienne 'traceability.ZmiennaSpecNazwa(format)'
        /// <summary>
        /// Returns the name of the special variable whose index is given as the format text,
        /// looking first in the saved traceability report of the current weighing and then in the
        /// live traceability engine state.
        /// </summary>
        public static string ZmiennaSpecNazwa(string format, IFormatProvider provider)
        {

            // A missing format selects no variable, so the result is an empty string rather than
            // an exception.
            if (string.IsNullOrEmpty(format))
                return "";

            int index = 0;
            try
            {
                // The format must be a plain integer, e.g. "3" gives index 3; any text Convert
                // cannot parse is rethrown as FormatException.
                index = Convert.ToInt32(format);
            }
            catch
            {
                throw new FormatException();
            }

            // A saved report, when present, wins over the live engine list, even if the name is
            // not found in it.
            RaportTraceability rap = G.Wazenie.GetTraceabilityRaport();
            if (rap != null)
            {
                // A report's special variables are stored under consecutive record IDs starting at
                // idPierwszejZmiennejSpecjalnej, e.g. first ID 40 and count 3 give IDs 40, 41 and
                // 42; a record matches only if it points back to this report's id and carries the
                // requested index.
                for (int i = 0; i < rap.liczbaZmiennychSpecjalnych; ++i)
                {
                    RaportZmiennaSpecjalna zms = G.dbZmiennaSpecjalna.FindRecordByID((uint)(rap.idPierwszejZmiennejSpecjalnej + i));
                    if (zms != null)
                        if (zms.idTraceability == rap.id && zms.index == index)
                            return zms.name;
                }
            }
            else if (G.Traceability != null)
            {
                // With no saved report, the names come from the engine's current list, and the
                // first entry with the requested index wins.
                var lista = FormBase.Instance.mod.TraceabilityEngine.State.ListaZmiennychSpecjalnych;
                if (lista == null)
                    return "";

                for (int i = 0; i < lista.Count; i++)
                {
                    if (lista[i].index == index)
                        return lista[i].nazwa;
                }
            }

            // No matching entry in either source gives an empty string.
            return "";
        }
        #endregion

        #region Zmienne 'tekst.format(format)' - {FormatTekstu,"expression",maxlength,size,font,alighnment,color}
        /// <summary>
        /// Splits the format at its first comma into a literal text and a composite-format tail,
        /// and formats the text with that tail.
        /// </summary>
        public static string FormatTekstu(string format, IFormatProvider provider)
        {
            try
            {
                // Everything before the first comma is the text to print.
                string expression = format.Remove(format.IndexOf(","), format.Length - format.IndexOf(","));
                // The tail keeps its leading comma, so it becomes the alignment and format part of
                // the placeholder; e.g. "Abc,6" builds "{0,6}" and yields "   Abc".
                string formatTekstu = format.Remove(0, format.IndexOf(","));
                return string.Format("{0" + formatTekstu + "}", expression);

            }
            catch
            {
                // With no comma, IndexOf returns -1 and Remove throws, so the format comes back
                // unchanged; a malformed tail or a null format also ends here.
                return format;
            }
        }
        #endregion

        #region Zmienne samochodu
        /// <summary>
        /// The Samochod providers ignore both arguments and give an empty string while no
        /// G.Samochod is selected.
        /// </summary>
        public static string SamochodName(string format, IFormatProvider provider)
        {
            if (G.Samochod == null)
                return "";
            return G.Samochod.name;
        }

        public static string SamochodCode(string format, IFormatProvider provider)
        {
            if (G.Samochod == null)
                return "";
            return G.Samochod.code;
        }

        public static string SamochodDescription(string format, IFormatProvider provider)
        {
            if (G.Samochod == null)
                return "";
            return G.Samochod.description;
        }
        #endregion

        #region Zmienne receptury
        /// <summary>
        /// The recipe name and code come from G.Dozownik and are empty while none is selected.
        /// </summary>
        public static string RecepturaName(string format, IFormatProvider provider)
        {
            if (G.Dozownik == null)
                return "";
            return G.Dozownik.name;
        }
        public static string RecepturaCode(string format, IFormatProvider provider)
        {
            if (G.Dozownik == null)
                return "";
            return G.Dozownik.code;
        }
        public static string RecepturaNumerCyklu(string format, IFormatProvider provider)
        {
            // The cycle counters are read from the static DozownikState whether or not a recipe is
            // selected.
            return DozownikState.numerCyklu.ToString();
        }
        public static string RecepturaLiczbaCykli(string format, IFormatProvider provider)
        {
            return DozownikState.liczbaCykli.ToString();
        }
        #endregion

        #region Zmienne recespturyProstej

        /// <summary>
        /// Without a selected simple recipe, the name slot shows the localized prompt text instead
        /// of an empty string.
        /// </summary>
        public static string RecepturaProstaName(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta == null)
                return Txt.Get(Etxt.enumActionSelectRecepture);
            return G.RecepturaProsta.name;
        }
        public static string RecepturaProstaCode(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta == null)
                return "";
            return G.RecepturaProsta.code;
        }

        /// <summary>
        /// Shows the same DozownikState counter as RecepturaNumerCyklu.
        /// </summary>
        public static string RecepturaProstaNumerCyklu(string format, IFormatProvider provider)
        {
            return DozownikState.numerCyklu.ToString();
        }

        public static string RecepturaProstaProgress(string format, IFormatProvider provider)
        {
            // From here to RecepturaProstaKodSkladnika, each provider gives a value only while a
            // simple recipe is selected and the module is InProcess; otherwise, or when reading
            // throws, it shows "---" ("------" for the component).
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    Pue7Device device = Pue7Device.Instance;
                    // Builds "current/total unit", e.g. 2.5, 10 and unit kg give "2.5/10 kg"; the
                    // unit is the CalibrUnit of the first device channel.
                    return (G.RecepturaProsta.MasaAktualnaReceptury + "/" + G.RecepturaProsta.MasaCalkowitareceptury + " " + device[0].CalibrUnit).ToString();
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";

        }
        public static string RecepturaProstaProgressProcenty(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    int round = 0;
                    // The first format character is dropped and the rest is parsed as a digit
                    // count, e.g. "F1" gives 1; a null format rounds to whole numbers.
                    if (format != null)
                        round = Convert.ToInt32(format.Remove(0, 1));
                    // Percentage of the total mass already dosed, e.g. 2.5 of 10 gives 25 and
                    // prints "25%"; a parse failure or a digit count Math.Round rejects is caught
                    // and shows "---".
                    return Math.Round((G.RecepturaProsta.MasaAktualnaReceptury / G.RecepturaProsta.MasaCalkowitareceptury) * 100, round).ToString() + "%";
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }

        public static string RecepturaProstaSkladnik(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    return G.RecepturaProsta.SkladnikProsty;
                }
                catch
                {
                    return "------";
                }
            }
            else
                return "------";
        }

        public static string RecepturaProstaRoznica(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    // Rounded to the decimal places of the current measurement's net calibration,
                    // e.g. precision 2 turns 1.2345 into 1.23.
                    return Math.Round(G.RecepturaProsta.Roznica, G.Pomiar.Mass.NetCal.Precision).ToString();
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }

        public static string RecepturaProstaNawazka(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    return Math.Round(G.RecepturaProsta.Nawazka, G.Pomiar.Mass.NetCal.Precision).ToString();
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }
        public static string RecepturaProstaMasaNominalna(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    return Math.Round(G.RecepturaProsta.MasaNominalna, G.Pomiar.Mass.NetCal.Precision).ToString();
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }
        public static string RecepturaProstaNumerSkladnikaAktualnego(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    // The stored component number counts from zero, so 1 is added for display,
                    // e.g. 0 prints "1".
                    return (G.RecepturaProsta.NumerSkladnikaAktualnego + 1).ToString();
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }
        public static string RecepturaProstaLiczbaSkladnikow(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    return G.RecepturaProsta.LiczbaSkladnikow.ToString();
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }

        public static string RecepturaProstaNumerAktualnejSzarzy(string format, IFormatProvider provider)
        {

            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    // Batch counters are hidden with "---" when the batch count is zero or the
                    // batch type is None.
                    if ((G.RecepturaProsta.Szarza == 0) | (G.RecepturaProsta.TypSzarzy == RecepturaProstaRecord.ESzarzaType.None))
                        return "---";
                    return (G.RecepturaProsta.NumerAktualnejSzarzy).ToString();
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }

        public static string RecepturaProstaLiczbaSarzy(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    // Same hiding rule as for the current batch number, so both batch fields
                    // appear or vanish together.
                    if ((G.RecepturaProsta.Szarza == 0) | (G.RecepturaProsta.TypSzarzy == RecepturaProstaRecord.ESzarzaType.None))
                        return "---";
                    return (G.RecepturaProsta.Szarza).ToString();
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }

        public static string RecepturaProstaStatus(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    return (G.RecepturaProsta.Status).ToString();
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }

        public static string RecepturaProstaMax(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    // Upper deviation of the current component, taken from
                    // G.RecepturaProstaSkladnik at the current component number and rounded to the
                    // net precision. A unit follows only for kgNominalna (the component's target
                    // platform unit) or procentowa (" %"), e.g. 0.5 with procentowa prints "0.5
                    // %". An index outside the list is caught and shows "---".
                    return Math.Round(G.RecepturaProstaSkladnik[G.RecepturaProsta.NumerSkladnikaAktualnego].OdchylkaGorna, G.Pomiar.Mass.NetCal.Precision).ToString()
                       + (G.RecepturaProstaSkladnik[G.RecepturaProsta.NumerSkladnikaAktualnego].TypOdchylki == ETypOdchylki.kgNominalna ? " " + G.RecepturaProstaSkladnik[G.RecepturaProsta.NumerSkladnikaAktualnego].PlatformaDocelowaJednostka : G.RecepturaProstaSkladnik[G.RecepturaProsta.NumerSkladnikaAktualnego].TypOdchylki == ETypOdchylki.procentowa ? " %" : "");
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }
        public static string RecepturaProstaMin(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    // Lower deviation, built by the same unit rules as RecepturaProstaMax.
                    return Math.Round(G.RecepturaProstaSkladnik[G.RecepturaProsta.NumerSkladnikaAktualnego].OdchylkaDolna, G.Pomiar.Mass.NetCal.Precision).ToString()
                       + (G.RecepturaProstaSkladnik[G.RecepturaProsta.NumerSkladnikaAktualnego].TypOdchylki == ETypOdchylki.kgNominalna ? " " + G.RecepturaProstaSkladnik[G.RecepturaProsta.NumerSkladnikaAktualnego].PlatformaDocelowaJednostka : G.RecepturaProstaSkladnik[G.RecepturaProsta.NumerSkladnikaAktualnego].TypOdchylki == ETypOdchylki.procentowa ? " %" : "");
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }

        public static string RecepturaProstaNumerAktualnegoCyklu(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    return (G.RecepturaProsta.NumerAktualnyCykl).ToString();
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }

        public static string RecepturaProstaLiczbaCykli(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    return G.RecepturaProsta.LiczbaCykli.ToString();
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }
        public static string RecepturaProstaKodSkladnika(string format, IFormatProvider provider)
        {
            if (G.RecepturaProsta != null && FormBase.Instance.Mod.InProcess)
            {
                try
                {
                    // Code of the component at the current component number; an index outside
                    // G.RecepturaProstaSkladnik is caught and shows "---".
                    return G.RecepturaProstaSkladnik[G.RecepturaProsta.NumerSkladnikaAktualnego].KodSkladnika;
                }
                catch
                {
                    return "---";
                }
            }
            else
                return "---";
        }

        public static string RaportRecepturyDataRozpoczecia(string format, IFormatProvider provider)
        {
            // Report dates: a null format uses the shared Pue7Util date formatter, any other
            // format is a DateTime pattern applied with Txt.Culture's date settings, and the
            // provider argument is not used.
            if (G.RaportDozownik == null)
                return "";
            if (format == null)
                return Pue7Util.FormatDateTime(G.RaportDozownik.TimeStart);
            return G.RaportDozownik.TimeStart.ToString(format, Txt.Culture.DateTimeFormat);
        }
        public static string RaportRecepturyDataZakonczenia(string format, IFormatProvider provider)
        {
            if (G.RaportDozownik == null)
                return "";
            if (format == null)
                return Pue7Util.FormatDateTime(G.RaportDozownik.TimeStop);
            return G.RaportDozownik.TimeStop.ToString(format, Txt.Culture.DateTimeFormat);

        }
        public static string RaportRecepturyLiczbaPomiarow(string format, IFormatProvider provider)
        {
            if (G.RaportDozownik == null)
                return "";
            // The count goes through FormatInt, so the variable's format applies to it.
            return FormatInt(G.RaportDozownik.liczbaWazen, format, provider);
        }
        public static string RaportRecepturySumaPomiarow(string format, IFormatProvider provider)
        {
            if (G.RaportDozownik == null)
                return "";
            return FormatDouble(G.RaportDozownik.suma, format, provider);
        }
        public static string RaportRecepturyStatus(string format, IFormatProvider provider)
        {
            if (G.RaportDozownik == null)
                return "";
            // Status text comes from RaportDozownik.StatusRecepturyToString, and the format is not
            // used.
            return RaportDozownik.StatusRecepturyToString(G.RaportDozownik.status);
        }

        /// <summary>
        /// Lists the weighings of the current RaportDozownik one per line, each line prefixed by
        /// its 1-based number and rendered with the line template.
        /// </summary>
        public static string RaportRecepturyPomiary(string format, IFormatProvider provider)
        {
            if (G.RaportDozownik == null)
                return "";
            // These globals are overwritten for every listed weighing and must be restored before
            // returning.
            var wazenie = G.Wazenie;
            var pomiar = G.Pomiar;
            var towar = G.Towar;

            // Default line template used when the variable gives none.
            if (format == null)
                format = "{50}: {6} {10}\r\n";
            else
            {
                // Parentheses in the variable's own format become braces, e.g. "(6) (10)" becomes
                // "{6} {10}", so the nested Format call sees ordinary placeholders.
                format = format.Replace('(', '{');
                format = format.Replace(')', '}');
            }
            var sb = new StringBuilder(256);
            var w = new WazenieRecord();
            // A negative index means the first weighing was not found, so the list is empty, but
            // the globals are still restored below.
            int index = G.dbWazenia.FindIndex(G.RaportDozownik.idPierwszegoWazenia);
            if (index >= 0)
            {
                // Reads at most liczbaWazen consecutive records; i is also the printed line
                // number.
                for (int i = 1; i <= G.RaportDozownik.liczbaWazen; ++i)
                {
                    // Stops at the first record that cannot be read or that belongs to another
                    // report, so a foreign record in the run ends the list early.
                    if (!G.dbWazenia.Get(index++, ref w) || w.idRaportuRecept != G.RaportDozownik.id)
                        break;
                    // Pointing the globals at this record makes Format resolve its placeholders
                    // against this weighing.
                    G.Wazenie = w;
                    G.Pomiar = w.Meas;
                    G.Towar = w.GetTowar();
                    sb.Append(i);
                    sb.Append(". ");
                    sb.Append(Format(format));
                }
            }
            // Restores the objects saved before the loop.
            G.Wazenie = wazenie;
            G.Pomiar = pomiar;
            G.Towar = towar;
            return sb.ToString();
        }
        #endregion

        #region Zmienne wazenia
        public static string WazenieMasaZadana(string format, IFormatProvider provider)
        {
            // A null format prints fixed point at the net precision, e.g. precision 3 gives "F3"
            // and 12.5 prints "12.500"; G.Wazenie is not checked for null here.
            var mass = G.Wazenie.MasaZadana;
            if (format == null)
                return mass.ToString("F" + G.Pomiar.Mass.NetCal.Precision);
            return FormatDouble(mass, format, provider);

        }
        public static string WazenieRoznicaMasyZadozowanejIZadanej(string format, IFormatProvider provider)
        {
            // Dosed net mass minus target, e.g. 10.02 and 10 give 0.02.
            var diff = G.Wazenie.Mass.NetCal.Value - G.Wazenie.MasaZadana;
            if (format == null)
                return diff.ToString("F" + G.Pomiar.Mass.NetCal.Precision);
            return FormatDouble(diff, format, provider);

        }
        #endregion

        #region Zmienne raportu Recepturaprosta
        public static string RaportRecepturyProstejDataRozpoczecia(string format, IFormatProvider provider)
        {
            if (G.RaportRecepturyProstej == null)
                return "";
            if (format == null)
                return Pue7Util.FormatDateTime(G.RaportRecepturyProstej.TimeStart);
            return G.RaportRecepturyProstej.TimeStart.ToString(format, Txt.Culture.DateTimeFormat);
        }
        public static string RaportRecepturyProstejDataZakonczenia(string format, IFormatProvider provider)
        {
            if (G.RaportRecepturyProstej == null)
                return "";
            if (format == null)
                return Pue7Util.FormatDateTime(G.RaportRecepturyProstej.TimeStop);
            return G.RaportRecepturyProstej.TimeStop.ToString(format, Txt.Culture.DateTimeFormat);
        }

        /// <summary>
        /// Same date rules as the simple recipe report, applied to RaportRecepturyZbiorczej.
        /// </summary>
        public static string RaportRecepturyZbiorczejDataRozpoczecia(string format, IFormatProvider provider)
        {
            if (G.RaportRecepturyZbiorczej == null)
                return "";
            if (format == null)
                return Pue7Util.FormatDateTime(G.RaportRecepturyZbiorczej.TimeStart);
            return G.RaportRecepturyZbiorczej.TimeStart.ToString(format, Txt.Culture.DateTimeFormat);
        }
        public static string RaportRecepturyZbiorczejDataZakonczenia(string format, IFormatProvider provider)
        {
            if (G.RaportRecepturyZbiorczej == null)
                return "";
            if (format == null)
                return Pue7Util.FormatDateTime(G.RaportRecepturyZbiorczej.TimeStop);
            return G.RaportRecepturyZbiorczej.TimeStop.ToString(format, Txt.Culture.DateTimeFormat);
        }

        public static string RaportRecepturyProstejLiczbaPomiarow(string format, IFormatProvider provider)
        {
            if (G.RaportRecepturyProstej == null)
                return "";
            return FormatInt(G.RaportRecepturyProstej.liczbaWazen, format, provider);
        }
        public static string RaportRecepturyProstejSumaPomiarow(string format, IFormatProvider provider)
        {
            var device = Pue7Device.Instance;
            if (G.RaportRecepturyProstej == null)
                return "";
            // The unit of the first device channel is always appended after the formatted sum.
            return FormatDouble(G.RaportRecepturyProstej.suma, format, provider) + " " + device[0].CalibrUnit;
        }
        public static string RaportRecepturyProstejStatus(string format, IFormatProvider provider)
        {
            if (G.RaportRecepturyProstej == null)
                return "";
            return RaportRecepturyProstej.StatusRecepturyToString(G.RaportRecepturyProstej.status);
        }
        /// <summary>
        /// Lists the weighings of every simple recipe report covered by RaportRecepturyZbiorczej,
        /// grouped into one section per component.
        /// </summary>
        public static string RaportRecepturyZbiorczejPomiary(string format, IFormatProvider provider)
        {
            if (G.RaportRecepturyZbiorczej == null)
                return "";
            var wazenie = G.Wazenie;
            var pomiar = G.Pomiar;
            var towar = G.Towar;

            if (format == null)
                format = "{50}: {6} {10}\r\n";
            else
            {
                format = format.Replace('(', '{');
                format = format.Replace(')', '}');
            }
            var sb = new StringBuilder(256);
            var w = new WazenieRecord();
            int index;

            // This first lookup only decides whether any sections are written at all.
            index = G.dbWazenia.FindIndex(G.RaportRecepturyZbiorczej.idPierwszegoWazenia);

            if (index >= 0)
            {
                // One section per component, each opened by a dashed heading with the localized
                // text and the 1-based component number.
                for (int nr = G.RaportRecepturyZbiorczej.liczbaSkladnikow, i = 0; i < nr; ++i)
                {
                    // Every section rescans from the report's first weighing, so the same records
                    // are read once per component.
                    index = G.dbWazenia.FindIndex(G.RaportRecepturyZbiorczej.idPierwszegoWazenia);
                    sb.Append("-----------------");
                    sb.Append(Txt.Get(Etxt.uniwSkladniki));
                    sb.Append(" ");
                    sb.Append(i + 1);
                    sb.Append(".----------------- " + "\r\n");
                    // j numbers the lines within a section, starting again at 1 for each
                    // component.
                    int j = 0;
                    for (int k = 1; k <= G.RaportRecepturyZbiorczej.liczbaWazen; ++k)
                    {
                        // Only an unreadable record ends the scan; records of other reports are
                        // skipped rather than ending it.
                        if (!G.dbWazenia.Get(index++, ref w))
                            break;

                        bool check = false;
                        // A weighing counts if its idRaportuReceptProstej lies in [idReceptury,
                        // idReceptury + liczbaReceptur), e.g. 20 and 3 accept 20, 21 and 22.
                        for (uint ID = G.RaportRecepturyZbiorczej.idReceptury; ID < G.RaportRecepturyZbiorczej.idReceptury + G.RaportRecepturyZbiorczej.liczbaReceptur; ++ID)
                        {
                            if (w.idRaportuReceptProstej == ID)
                                check = true;
                        }

                        if (check)
                        {
                            // The globals change for every matching record, even one of another
                            // component, which is why they are restored after the loops.
                            G.Wazenie = w;
                            G.Pomiar = w.Meas;
                            G.Towar = w.GetTowar();
                            // numerSkladnika is zero-based and compared with the zero-based
                            // section index.
                            if (G.Wazenie.numerSkladnika == i)
                            {
                                ++j;
                                sb.Append(j);
                                sb.Append(". ");
                                sb.Append(Format(format));
                            }
                        }
                    }
                }
            }
            G.Wazenie = wazenie;
            G.Pomiar = pomiar;
            G.Towar = towar;
            return sb.ToString();
        }

        /// <summary>
        /// Lists the current simple recipe report's weighings, grouped into one section per
        /// component.
        /// </summary>
        public static string RaportRecepturyProstejPomiary(string format, IFormatProvider provider)
        {
            if (G.RaportRecepturyProstej == null)
                return "";
            var wazenie = G.Wazenie;
            var pomiar = G.Pomiar;
            var towar = G.Towar;

            if (format == null)
                format = "{50}: {6} {10}\r\n";
            else
            {
                format = format.Replace('(', '{');
                format = format.Replace(')', '}');
            }
            var sb = new StringBuilder(256);
            var w = new WazenieRecord();
            int index;

            index = G.dbWazenia.FindIndex(G.RaportRecepturyProstej.idPierwszegoWazenia);

            if (index >= 0)
            {
                for (int nr = G.RaportRecepturyProstej.liczbaSkladnikow, i = 0; i < nr; ++i)
                {
                    // Each section rescans from the report's first weighing.
                    index = G.dbWazenia.FindIndex(G.RaportRecepturyProstej.idPierwszegoWazenia);
                    sb.Append("-----------------");
                    sb.Append(Txt.Get(Etxt.uniwSkladniki));
                    sb.Append(" ");
                    sb.Append(i + 1);
                    sb.Append(".----------------- " + "\r\n");
                    int j = 0;
                    for (int k = 1; k <= G.RaportRecepturyProstej.liczbaWazen; ++k)
                    {
                        // Unlike the collective list, the first record of another report ends the
                        // scan for this section.
                        if (!G.dbWazenia.Get(index++, ref w) || w.idRaportuReceptProstej != G.RaportRecepturyProstej.id)
                            break;
                        G.Wazenie = w;
                        G.Pomiar = w.Meas;
                        G.Towar = w.GetTowar();
                        if (G.Wazenie.numerSkladnika == i)
                        {
                            ++j;
                            sb.Append(j);
                            sb.Append(". ");
                            sb.Append(Format(format));
                        }
                    }
                }
            }
            G.Wazenie = wazenie;
            G.Pomiar = pomiar;
            G.Towar = towar;
            return sb.ToString();
        }

        public static string RaportRecepturaProstaKodSkladnika(string format, IFormatProvider provider)
        {
            try
            {
                // Any exception, such as a null G.Wazenie, shows "---".
                return G.Wazenie.kodSkladnika.ToString();
            }
            catch
            {
                return "---";
            }

        }
        public static string WazenieRoznicaMasyZadozowanejIZadanejRecepturaProsta(string format, IFormatProvider provider)
        {
            // Uses the weighed amount masaNawazki, not the net mass, against the target, at the
            // net precision when no format is given.
            var diff = G.Wazenie.masaNawazki - G.Wazenie.MasaZadana;
            if (format == null)
                return diff.ToString("F" + G.Pomiar.Mass.NetCal.Precision);
            return FormatDouble(diff, format, provider);
        }
        public static string RaportRecepturaProstaSkladnikZReki(string format, IFormatProvider provider)
        {
            try
            {
                // Prints the localized yes or no depending on whether the component was entered by
                // hand.
                return (G.Wazenie.skladnikRecznie == ENoYes.Yes? Txt.Get(Etxt.enumYes) : Txt.Get(Etxt.enumNo));
            }
            catch
            {
                return "---";
            }

        }
        #endregion

        #region Zmienne raportu komparatora


        /// <summary>
        /// Same date rules, applied to RaportKomparatora.
        /// </summary>
        public static string KompDataRozpoczecia(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null)
                return "";
            if (format == null)
                return Pue7Util.FormatDateTime(G.RaportKomparatora.TimeStart);
            return G.RaportKomparatora.TimeStart.ToString(format, Txt.Culture.DateTimeFormat);
        }
        public static string KompDataZakonczenia(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null)
                return "";
            if (format == null)
                return Pue7Util.FormatDateTime(G.RaportKomparatora.TimeStop);
            return G.RaportKomparatora.TimeStop.ToString(format, Txt.Culture.DateTimeFormat);
        }
        public static string KompNrZlecenia(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null)
                return "";
            // The order and mass numbers are printed with plain ToString, so the format is not
            // used.
            return G.RaportKomparatora.nrZlecenia.ToString();
        }
        public static string KompNrWzorcaBadanego(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null)
                return "";
            return G.RaportKomparatora.nrBadany.ToString();
        }
        public static string KompNrWzorcaOdniesienia(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null)
                return "";
            return G.RaportKomparatora.nrWzorca.ToString();
        }
        /// <summary>
        /// Builds the measurement table of RaportKomparatora: one row per cycle with the readings
        /// of that cycle and the difference D.
        /// </summary>
        public static string KompPomiary(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null)
                return "";
            // G.Towar is not saved because this table does not change it.
            var wazenie = G.Wazenie;
            var pomiar = G.Pomiar;

            var sb = new StringBuilder(2048);
            var w = new WazenieRecord();
            int index = G.dbWazenia.FindIndex(G.RaportKomparatora.idPierwszegoWazenia);
            if (index >= 0)
            {
                // The column header depends on the method: ABBA shows four reading columns, any
                // other method three.
                if (G.RaportKomparatora.metoda == EKomparatorMetoda.ABBA)
                    sb.Append("n  |A        |B        |B        |A        |D\r\n");
                else
                    sb.Append("n  |A        |B        |A        |D\r\n");
                // Set once a cycle cannot be completed; it stops all further rows.
                bool pomiarczynny = false;
                for (int i = 1; i <= G.RaportKomparatora.cycles; ++i)
                {
                    if (pomiarczynny)
                        break;
                    // The cycle number is left-aligned in three characters, e.g. 1 prints "1  |".
                    sb.Append(string.Format("{0,-3}|", i));
                    double sumA = 0;
                    double sumB = 0;

                    // Each cycle reads up to four consecutive records; under ABA only three are
                    // read because j skips slot 2.
                    for (int j = 0; j < 4; ++j)
                    {
                        
                        // An unreadable record or one from another report ends the table, and the
                        // partial row gets no difference.
                        if (!G.dbWazenia.Get(index++, ref w))
                        {
                            pomiarczynny = true;
                            break;
                        }
                        if (w.idKontrolaKomp != G.RaportKomparatora.id)
                        {
                            pomiarczynny = true;
                            break;
                        }
                        G.Wazenie = w;
                        G.Pomiar = w.Meas;
                        // Placeholder 7 is expanded for this record and left-aligned in eight
                        // characters.
                        sb.Append(Format("{7,-8}"));
                        // A record with any environmentAlerts is flagged with "!" before the
                        // column separator.
                        sb.Append(string.Format("{0,-2}", w.environmentAlerts == 0 ? " |" : "!|"));
                        // Slots 0 and 3 hold A readings, slots 1 and 2 hold B readings.
                        if (j == 0 || j == 3)
                            sumA += (double)w.Mass.NetCal;
                        else if (j == 1 || j == 2)
                            sumB += (double)w.Mass.NetCal;
                        // Under ABA the single B reading is counted twice and j skips slot 2, so
                        // the next record lands in slot 3 as the second A; both methods then
                        // divide each sum by 2.
                        if ((G.RaportKomparatora.metoda == EKomparatorMetoda.ABA) && j == 1)
                        {
                            ++j;
                            sumB += (double)w.Mass.NetCal;
                        }
                    }
                    if (!pomiarczynny)
                    {
                        // D is mean B minus mean A, e.g. A 100.0 and 100.0 with B 100.3 and 100.1
                        // give sums 200 and 200.4, so 100.2 - 100 = 0.2.
                        double result = (sumB / 2) - (sumA / 2);
                        // Up to eight decimals with trailing zeros dropped, in the current
                        // culture.
                        sb.Append(result.ToString("0.########"));
                    }
                    // Rows are separated by line breaks, with none after the last cycle.
                    if (i != G.RaportKomparatora.cycles)
                        sb.Append("\r\n");
                }
            }
            // Restores the weighing and measurement saved before the table.
            G.Wazenie = wazenie;
            G.Pomiar = pomiar;
            return sb.ToString();
        }

        public static string KompSredniaRoznica(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null)
                return "";
            // The mean difference and the standard deviation are stored in the report and printed
            // through FormatDouble, not recomputed from the table.
            return FormatDouble(G.RaportKomparatora.sredniaRoznica, format, provider);
        }
        public static string KompOdchStand(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null)
                return "";
            return FormatDouble(G.RaportKomparatora.odchStand, format, provider);
        }
        public static string KompLiczbaCykli(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null)
                return "";
            return FormatInt(G.RaportKomparatora.cycles, format, provider);
        }
        public static string KompMetoda(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null)
                return "";
            // The method is printed as its enum name, and the format is not used.
            return Pue7Util.GetEnumName(G.RaportKomparatora.metoda);
        }

        public static string KompNrKomparacji(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null)
                return "";
            // NrRaportu is returned as stored, and the format is not used.
            return G.RaportKomparatora.NrRaportu;
        }

        public static string KompTempMin(string format, IFormatProvider provider)
        {
            // A NaN temperature prints empty; a null format prints up to two decimals, e.g. 21.456
            // prints "21.46".
            if (G.RaportKomparatora == null || float.IsNaN(G.RaportKomparatora.tempMin))
                return "";
            if (format == null)
                return G.RaportKomparatora.tempMin.ToString("0.##");
            return G.RaportKomparatora.tempMin.ToString(format, provider);
        }
        public static string KompTempMax(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null || float.IsNaN(G.RaportKomparatora.tempMax))
                return "";
            if (format == null)
                return G.RaportKomparatora.tempMax.ToString("0.##");
            return G.RaportKomparatora.tempMax.ToString(format, provider);
        }
        public static string KompHumidityMin(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null || float.IsNaN(G.RaportKomparatora.humidityMin))
                return "";
            // Humidity prints as a whole number when no format is given, e.g. 45.6 prints "46".
            if (format == null)
                return G.RaportKomparatora.humidityMin.ToString("F0");
            return G.RaportKomparatora.humidityMin.ToString(format, provider);
        }
        public static string KompHumidityMax(string format, IFormatProvider provider)
        {
            if (G.RaportKomparatora == null || float.IsNaN(G.RaportKomparatora.humidityMax))
                return "";
            if (format == null)
                return G.RaportKomparatora.humidityMax.ToString("F0");
            return G.RaportKomparatora.humidityMax.ToString(format, provider);
        }
        #endregion

        #region Zmienne raportu kalibracji

        public static string RaportKalibracjiTemperatura(string format, IFormatProvider provider)
        {
            // A NaN temperature in the calibration report prints as an empty string.
            if (G.RaportKalibracji == null || float.IsNaN(G.RaportKalibracji.Temperatura))
                return "";
            return FormatDouble(G.RaportKalibracji.Temperatura, format, provider);
        }
        public static string RaportKalibracjiMasaNominalna(string format, IFormatProvider provider)
        {
            if (G.RaportKalibracji == null || double.IsNaN(G.RaportKalibracji.MasaNominalna))
                return "";
            return FormatDouble(G.RaportKalibracji.MasaNominalna, format, provider);
        }

        public static string RaportKalibracjiMasaAktualna(string format, IFormatProvider provider)
        {
            if (G.RaportKalibracji == null || double.IsNaN(G.RaportKalibracji.MasaAktualna))
                return "";
            return FormatDouble(G.RaportKalibracji.MasaAktualna, format, provider);
        }

        public static string RaportKalibracjiRoznica(string format, IFormatProvider provider)
        {
            if (G.RaportKalibracji == null)
                return "";
            // The difference is read once, and a NaN value prints as an empty string.
            double diff = G.RaportKalibracji.Roznica;
            if (double.IsNaN(diff))
                return "";
            return FormatDouble(diff, format, provider);
        }
        public static string RaportKalibracjiWypoziomowanie(string format, IFormatProvider provider)
        {
            // A zero leveling value prints empty; any other value prints its enum text.
            if (G.RaportKalibracji == null || G.RaportKalibracji.Wypoziomowanie == 0)
                return "";
            return Pue7Util.GetEnumNameText(G.RaportKalibracji.Wypoziomowanie);
        }
        public static string RaportKalibracjiRodzajKalibracji(string format, IFormatProvider provider)
        {
            // Returns an empty string for every input.
            return "";
        }
        public static string RaportKalibracjiNrPlatformy(string format, IFormatProvider provider)
        {
            if (G.RaportKalibracji == null)
                return "";
            // Platforms are numbered from zero, so 1 is added for display, e.g. 0 prints "1".
            return FormatInt(G.RaportKalibracji.NrPlatformy + 1, format, provider);
        }
        #endregion

        #region Zmienne Raport tabletkarki

        public static string TablDataRozpoczecia(string format, IFormatProvider provider)
        {
            // Same date rules, applied to the timeStart field of RaportTabletkarka.
            if (G.RaportTabletkarka == null)
                return "";
            if (format == null)
                return Pue7Util.FormatDateTime(G.RaportTabletkarka.timeStart);
            return G.RaportTabletkarka.timeStart.ToString(format, Txt.Culture.DateTimeFormat);
        }


        #endregion
    }
}
