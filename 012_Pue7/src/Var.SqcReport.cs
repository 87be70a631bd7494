/*
 * Turns the fields of the current SQC report into text for template variables, and every method
 * returns an empty string while G.RaportSqc is null. Dates go through SqcData, counts and
 * statistics through FormatInt and FormatDouble with the caller's format and provider, the batch
 * number and report id through ToString, and the operator and product names through a lookup of
 * the stored id.
 */
using System;
using Pue7.DataBase;

namespace Pue7
{
	/// <summary>The variables of the SQC report (G.RaportSqc), numbers 360 to 374.</summary>
	public partial class Var : IFormattable
	{
		#region Zmienne Raport SQC
		/// <summary>
		/// A null format selects Pue7Util.FormatDateTime; any other format is applied with
		/// Txt.Culture's date settings, so the provider passed to the variable methods plays no
		/// part in dates.
		/// </summary>
		static string SqcData(DateTime time, string format)
		{
			if (format == null) return Pue7Util.FormatDateTime(time);
			return time.ToString(format, Txt.Culture.DateTimeFormat);
		}
		public static string SqcDataRozpoczecia(string format, IFormatProvider provider)
		{
			return G.RaportSqc == null ? "" : SqcData(G.RaportSqc.timeStart, format);
		}
		public static string SqcDataZakonczenia(string format, IFormatProvider provider)
		{
			return G.RaportSqc == null ? "" : SqcData(G.RaportSqc.timeStop, format);
		}
		public static string SqcNrPartii(string format, IFormatProvider provider)
		{
			// Format and provider are ignored here, as they are for the report id below.
			return G.RaportSqc == null ? "" : G.RaportSqc.nrPartii.ToString();
		}
		public static string SqcOperator(string format, IFormatProvider provider)
		{
			// The lookup is skipped when there is no report, and an id that the operator database
			// does not find also gives an empty string.
			OperRecord oper = G.RaportSqc == null ? null : G.dbOper.FindRecordByID(G.RaportSqc.idOper);
			return oper == null ? "" : oper.name;
		}
		public static string SqcTowar(string format, IFormatProvider provider)
		{
			// The same lookup in the product database, by the id stored when the series was
			// started.
			TowarRecord towar = G.RaportSqc == null ? null : G.dbTowary.FindRecordByID(G.RaportSqc.idTowar);
			return towar == null ? "" : towar.name;
		}
		public static string SqcLicznoscPartii(string format, IFormatProvider provider)
		{
			// The batch size is formatted as an integer and the statistics below as doubles, each
			// with the caller's format.
			return G.RaportSqc == null ? "" : FormatInt(G.RaportSqc.licznoscPartii, format, provider);
		}
		public static string SqcSrednia(string format, IFormatProvider provider)
		{
			return G.RaportSqc == null ? "" : FormatDouble(G.RaportSqc.srednia, format, provider);
		}
		public static string SqcOdchStand(string format, IFormatProvider provider)
		{
			return G.RaportSqc == null ? "" : FormatDouble(G.RaportSqc.odchStand, format, provider);
		}
		public static string SqcMin(string format, IFormatProvider provider)
		{
			return G.RaportSqc == null ? "" : FormatDouble(G.RaportSqc.min, format, provider);
		}
		public static string SqcMax(string format, IFormatProvider provider)
		{
			return G.RaportSqc == null ? "" : FormatDouble(G.RaportSqc.max, format, provider);
		}
		public static string SqcLiczbaT2M(string format, IFormatProvider provider)
		{
			return G.RaportSqc == null ? "" : FormatInt(G.RaportSqc.liczbaT2M, format, provider);
		}
		public static string SqcLiczbaT1M(string format, IFormatProvider provider)
		{
			return G.RaportSqc == null ? "" : FormatInt(G.RaportSqc.liczbaT1M, format, provider);
		}
		public static string SqcLiczbaT1P(string format, IFormatProvider provider)
		{
			return G.RaportSqc == null ? "" : FormatInt(G.RaportSqc.liczbaT1P, format, provider);
		}
		public static string SqcLiczbaT2P(string format, IFormatProvider provider)
		{
			return G.RaportSqc == null ? "" : FormatInt(G.RaportSqc.liczbaT2P, format, provider);
		}
		public static string SqcNrRaportu(string format, IFormatProvider provider)
		{
			return G.RaportSqc == null ? "" : G.RaportSqc.id.ToString();
		}
		#endregion
	}
}
