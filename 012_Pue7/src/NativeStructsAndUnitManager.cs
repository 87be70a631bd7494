/*
 * Declares sequential-layout structs that mirror the native IP helper adapter records and a
 * SYSTEMTIME, and a UnitManager that converts calibrated weighing results into a display unit.
 * UnitManager keeps four pieces of state: the active unit, a multiplier from the calibration unit,
 * a decimal precision and the reference unit. The ChangeUnit overloads set all four together, and
 * Calculate and PrzeliczNaStdAkt apply them. Conversion factors come from a static per-gram table
 * indexed by the unit's numeric value. The list of selectable units is rebuilt from configuration
 * and legalization state on each request.
 */
using InTheHand.Net.Sockets;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace Pue7
{
	public partial class Parameters
	{
	    private delegate bool BoolDelegate();
		[StructLayout(LayoutKind.Sequential)]
		public struct IP_ADDRESS_STRING
		{
			/// <summary>
			/// ByValArray with SizeConst embeds a fixed 16-byte buffer inline, so the marshalled
			/// struct size matches the native layout.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public byte[] Address;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct IP_ADDR_STRING
		{
			/// <summary>
			/// Pointer to the next entry of a native linked list; IntPtr.Zero ends the chain.
			/// </summary>
			public IntPtr Next;

			public IP_ADDRESS_STRING IpAddress;

			public IP_ADDRESS_STRING IpMask;

			public int Context;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct IP_ADAPTER_INFO
		{
			public IntPtr Next;

			public int ComboIndex;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
			public byte[] AdapterName;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 132)]
			public byte[] AdapterDescription;

			public uint AddressLength;

			/// <summary>
			/// Only the first AddressLength bytes of this fixed buffer are meaningful.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_ADAPTER_ADDRESS_LENGTH)]
			public byte[] Address;

			public int Index;

			public uint Type;

			public uint DhcpEnabled;

			public IntPtr CurrentIpAddress;

			public IP_ADDR_STRING IpAddressList;

			public IP_ADDR_STRING GatewayList;

			public IP_ADDR_STRING DhcpServer;

			public bool HaveWins;

			public IP_ADDR_STRING PrimaryWinsServer;

			public IP_ADDR_STRING SecondaryWinsServer;

			public int LeaseObtained;

			public int LeaseExpires;

			public string StringAdapterName
			{
				get
				{
					// The whole fixed buffer is decoded, then only trailing nul characters are
					// removed.
					string text = new string(Encoding.ASCII.GetChars(AdapterName, 0, AdapterName.Length));
					return text.TrimEnd('\0');
				}
			}

			public string StringAdapterDescription
			{
				get
				{
					string text = new string(Encoding.ASCII.GetChars(AdapterDescription, 0, AdapterDescription.Length));
					return text.TrimEnd('\0');
				}
			}
		}

		/// <summary>
		/// Eight consecutive 16-bit fields, matching the Windows SYSTEMTIME layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		protected struct SYSTEMTIME
		{
			public short Year;

			public short Month;

			public short DayOfWeek;

			public short Day;

			public short Hour;

			public short Minute;

			public short Second;

			public short Milliseconds;
		}

	}
}
namespace Pue7.MultiDeviceCommunication
{
	public class UnitManager
	{
		private IWeighingModule module;

		/// <summary>
		/// Decimal places derived from multiply; may be negative, e.g. -3 for a multiplier of 1000.
		/// </summary>
		private int precision;

		/// <summary>
		/// Factor from the calibration unit to activeUnit; 1.0 until a unit is chosen.
		/// </summary>
		private double multiply = 1.0;

		private Unit activeUnit = Unit.NoUnit;

		/// <summary>
		/// Calibration unit that multiply was computed against, so Calculate can detect a changed
		/// calibration unit.
		/// </summary>
		private Unit referenceUnit = Unit.NoUnit;

		/// <summary>
		/// Amount of each unit per gram, indexed by the unit's numeric value; indexes above 14 fall
		/// outside the table.
		/// </summary>
		private static double[] fromGram;

		private static Unit[] availableUnits;

		public Unit ActUnit => activeUnit;

		public Unit CalUnit => referenceUnit;

		static UnitManager()
		{
			fromGram = new double[15]
			{
				1.0, 0.001, 0.0022046226, 1000.0, 5.0, 0.035273962, 0.032150747, 0.643014931, 0.02671725, 0.02645544638,
				0.02666667, 0.02645547175, 0.2666667, 15.43235835, 0.065788
			};
			availableUnits = null;
			Parameters.ParametersChanged += delegate
			{
				availableUnits = null;
			};
		}

		public UnitManager(IWeighingModule module)
		{
			this.module = module;
			// The static event keeps a reference to this instance and reapplies the active unit
			// when parameters change.
			Parameters.ParametersChanged += ParametersChanged;
		}

		public Net PrzeliczNaStdAkt(double value, int zwiekszPrecyzje)
		{
			// Units whose byte value is 128 or more are returned unscaled.
			if ((byte)activeUnit < 128)
			{
				value *= multiply;
			}
			// Example: precision 2 with zwiekszPrecyzje 1 rounds to 3 decimals; precision 0 with
			// -1 is clamped to 0.
			int decimals = ((activeUnit == Unit.pcs) ? 0 : precision);
			decimals += zwiekszPrecyzje;
			if (decimals < 0)
			{
				decimals = 0;
			}
			value = Math.Round(value, decimals);
			return new Net(value, activeUnit, (byte)decimals);
		}

		public void ChangeUnit()
		{
			Unit[] availableUnits = GetAvailableUnits();
			string[] unitNames = new string[availableUnits.Length];
			for (int i = 0; i < unitNames.Length; i++)
			{
				unitNames[i] = GetUnitAsString(availableUnits[i]);
			}
			// unitNames is built in the same order as availableUnits, so the chosen index selects
			// the matching unit.
			if (FormEnum.Edit(Etxt.uniwJednostka, unitNames, out var result) == DialogResult.OK)
			{
				ChangeUnit(availableUnits[result]);
			}
		}

		public void ChangeUnit(Unit unit)
		{
			if (Array.IndexOf(GetAvailableUnits(), unit) < 0)
			{
				// An unavailable unit falls back to the calibration unit, whose multiplier from
				// itself is 1.0.
				unit = module.CalibrUnit;
			}
			ChangeUnit(unit, GetMultiply(module.CalibrUnit, unit));
		}

		public void ChangeUnit(Unit unit, double mul)
		{
			// Negative precision is allowed here; a multiplier of 1000 gives -3, which Calculate
			// later adds to calibr.Precision.
			ChangeUnit(unit, mul, CalculateDotPrecision(mul, 0, true));
		}

		private void ChangeUnit(Unit unit, double mul, int dotPosition)
		{
			activeUnit = unit;
			multiply = mul;
			precision = dotPosition;
			referenceUnit = module.CalibrUnit;
		}

		public Net Calculate(Net calibr, double massUnrounded)
		{
			if (activeUnit == Unit.NoUnit)
			{
				// The first result with no unit chosen adopts the calibration unit, factor 1 and
				// no extra decimals.
				activeUnit = (referenceUnit = calibr.Unit);
				multiply = 1.0;
				precision = 0;
			}
			if (referenceUnit != calibr.Unit)
			{
				// When the calibration unit changes, the new factor chains through the old
				// reference unit (new calibration to old reference, times the old multiplier).
				// ChangeUnit then records the new reference unit.
				double mul = ((calibr.Unit == activeUnit) ? 1.0 : (GetMultiply(calibr.Unit, referenceUnit) * multiply));
				ChangeUnit(activeUnit, mul);
			}
			// Piece counting uses the unrounded mass; other units use the calibrated value.
			double value = ((activeUnit == Unit.pcs) ? massUnrounded : calibr.Value);
			value *= multiply;
			// Example: precision -3 and calibr.Precision 4 give 1 decimal; results below 0 are
			// clamped.
			int decimals = ((activeUnit == Unit.pcs) ? 0 : (precision + calibr.Precision));
			if (decimals < 0)
			{
				decimals = 0;
			}
			value = Math.Round(value, decimals);
			return new Net(value, activeUnit, (byte)decimals);
		}

		private void ParametersChanged()
		{
			// Only units with a byte value up to 17 are re-resolved; others keep their current
			// multiplier.
			if ((byte)activeUnit <= 17)
			{
				ChangeUnit(activeUnit);
			}
		}

		public static int CalculateDotPrecision(double multiply)
		{
			return CalculateDotPrecision(multiply, 0);
		}

		public static int CalculateDotPrecision(double multiply, int startPrecision)
		{
			return CalculateDotPrecision(multiply, startPrecision, false);
		}

		public static int CalculateDotPrecision(double multiply, int startPrecision, bool allowNegative)
		{
			// Example: 0.001 gives log -3 and 3 decimals; 2.2046 gives 0.34, floored to 0; 1000
			// gives -3. Rounding to 12 places stops a log computed just below an exact integer
			// from being floored one step too low.
			double a = Math.Log10(multiply);
			a = Math.Round(a, 12);
			a = Math.Floor(a);
			int decimals = -(int)a;
			decimals += startPrecision;
			if (decimals < 0 && !allowNegative)
			{
				decimals = 0;
			}
			return decimals;
		}

		public static double Round(double value, double roundPrecision)
		{
			// Snaps to the nearest multiple of roundPrecision; an exact half rounds down because
			// the test is strict. Example: 1.3 with step 0.5 floors to 1.0, the remainder 0.3
			// exceeds 0.25, so the result is 1.5.
			double rounded = Math.Floor(value / roundPrecision) * roundPrecision;
			double remainder = value - rounded;
			if (remainder > roundPrecision * 0.5)
			{
				rounded += roundPrecision;
			}
			return rounded;
		}

		public static double RoundToSignificantDigits(double d, int digits)
		{
			// Zero is handled first because Log10(0) is negative infinity.
			if (d == 0.0)
			{
				return 0.0;
			}
			// scale is the power of ten just above the magnitude. Example: d 1234 with 2 digits
			// gives scale 10000, then 0.1234 rounds to 0.12, giving 1200.
			double scale = Math.Pow(10.0, Math.Floor(Math.Log10(Math.Abs(d))) + 1.0);
			return scale * Math.Round(d / scale, digits);
		}

		public static string GetUnitAsString(Unit unit)
		{
			// The two configurable units take their names from configuration; other units use the
			// enum name.
			return unit switch
			{
				Unit.NoUnit => "", 
				Unit.percent => "%", 
				Unit.def1 => Config.Units.DefUnit1.Name, 
				Unit.def2 => Config.Units.DefUnit2.Name, 
				_ => unit.ToString(), 
			};
		}

		public static double GetMultiply(Unit src, Unit dst)
		{
			if (src == dst)
			{
				return 1.0;
			}
			try
			{
				// The factor is the destination's per-gram amount divided by the source's.
				// Example: source entry 0.001 and destination entry 1.0 give 1000. An out-of-range
				// index is caught below and returns NaN.
				double factor = ((src != 0) ? (1.0 / fromGram[(uint)src]) : 1.0);
				switch (dst)
				{
				case Unit.N:
					// Newtons are derived from the configured gravitational acceleration rather
					// than the table.
					factor *= Config.Units.PrzyspieszenieZiemskie / 1000.0;
					break;
				case Unit.def1:
					factor *= Config.Units.DefUnit1.Factor;
					break;
				case Unit.def2:
					factor *= Config.Units.DefUnit2.Factor;
					break;
				default:
					factor *= fromGram[(uint)dst];
					break;
				}
				return factor;
			}
			catch (IndexOutOfRangeException)
			{
				return double.NaN;
			}
		}

		public static Unit[] GetAvailableUnits()
		{
			// The cache is cleared on entry, so the list is rebuilt on every call.
			availableUnits = null;
			if (availableUnits == null)
			{
				int activePlatformIndex = MassDisplay.ActiveDisplay.ActivePlatformIndex;
				List<Unit> list = new List<Unit>(32);
				bool legalized = Pue7Device.Instance.Legalized;
				// Laboratory scales offer a fixed list; other types consult per-platform settings.
				if (Config.Global.TypWagi == ETypWagi.Laboratoryjna)
				{
					list.Add(Unit.g);
					list.Add(Unit.mg);
					list.Add(Unit.ct);
					list.Add(Unit.lb);
					if (!legalized)
					{
						list.Add(Unit.oz);
						list.Add(Unit.ozt);
						list.Add(Unit.dwt);
						list.Add(Unit.gl);
						list.Add(Unit.gr);
						list.Add(Unit.t);
						list.Add(Unit.pct);
						list.Add(Unit.prochent_carata);
						list.Add(Unit.GN);
						list.Add(Unit.N);
						list.Add(Unit.pcs);
					}
				}
				else
				{
					// Each of g, kg, ct and lb is offered when enabled for the active platform or
					// when it is that platform's calibration unit. The non-short-circuit |
					// evaluates both sides.
					if ((Config.UnitsByPlatform[activePlatformIndex].UnitsWyborg == ENoYes.Yes) | (MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit == Unit.g))
					{
						list.Add(Unit.g);
					}
					if ((Config.UnitsByPlatform[activePlatformIndex].UnitsWyborkg == ENoYes.Yes) | (MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit == Unit.kg))
					{
						list.Add(Unit.kg);
					}
					if ((Config.UnitsByPlatform[activePlatformIndex].UnitsWyborct == ENoYes.Yes) | (MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit == Unit.ct))
					{
						list.Add(Unit.ct);
					}
					if ((Config.UnitsByPlatform[activePlatformIndex].UnitsWyborlb == ENoYes.Yes) | (MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit == Unit.lb))
					{
						list.Add(Unit.lb);
					}
					// Legalized devices are limited to the basic units.
					if (!legalized)
					{
						if ((Config.UnitsByPlatform[activePlatformIndex].UnitsWyboroz == ENoYes.Yes) | (MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit == Unit.oz))
						{
							list.Add(Unit.oz);
						}
						if ((Config.UnitsByPlatform[activePlatformIndex].UnitsWyborN == ENoYes.Yes) | (MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit == Unit.N))
						{
							list.Add(Unit.N);
						}
					}
				}
				if (!legalized)
				{
					// A user-defined unit needs a nonzero factor as well as being enabled for the
					// platform.
					if (Config.Units.DefUnit1.Factor != 0.0 & Config.UnitsByPlatform[activePlatformIndex].UnitsWyborDef1 == ENoYes.Yes)
					{
						list.Add(Unit.def1);
					}
					if (Config.Units.DefUnit2.Factor != 0.0 & Config.UnitsByPlatform[activePlatformIndex].UnitsWyborDef2 == ENoYes.Yes)
					{
						list.Add(Unit.def2);
					}
				}
				availableUnits = list.ToArray();
			}
			return availableUnits;
		}
	}
}
