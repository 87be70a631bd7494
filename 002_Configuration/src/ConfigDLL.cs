/*
 * Defines value-type settings records and the enums they use, with no logic beyond filling
 * defaults. No constructor here reads its int argument, so new X(0) with any number writes the
 * chosen defaults. default(X) instead leaves every number and enum at zero and every string or
 * array null. Because these are structs, assigning one copies its fields, but the ToExport and
 * ToPrint arrays stay shared between copies. Most enums pin explicit values, so a member keeps its
 * stored number if members are reordered.
 */
using System;

namespace Configuration
{
	/// <summary>
	/// Stores reader port, per-field choice, marker strings and offset/length pairs; nothing in the
	/// struct combines them. There is one OffsetMagazyn/LengthMagazyn pair against separate Source
	/// and Dest markers and choices.
	/// </summary>
	public struct BarCodeReaderConfig
	{
		public EBarCodeReaderPorts Port;
		public int Offset;
		public int Length;

		public EBarCodeReaderWybor WyborTowar;
		public EBarCodeReaderWybor WyborKontrahent;
		public EBarCodeReaderWybor WyborOpakowanie;
		public EBarCodeReaderWybor WyborMagazynSource;
		public EBarCodeReaderWybor WyborMagazynDest;
		public EBarCodeReaderWybor WyborDozownik;
		public EBarCodeReaderWybor WyborSamochod;
		public EBarCodeReaderWybor WyborZmienneUniw;
		public EBarCodeReaderWybor WyborRecepturaProsta;
		public EBarCodeReaderWybor WyborRecepturaProstaSkladnik;
		public ENoYes WyborNumerSerii;
		public ENoYes WyborNumerPartii;

		/// <summary>
		/// FullBarCode, EmptyBarcode and LastBarCode start as a single space while LastFullBarcode
		/// starts empty, so string.IsNullOrEmpty is false for the first three on a fresh config and
		/// true for the fourth.
		/// </summary>
		public string FullBarCode;
		public string EmptyBarcode;
		public string LastBarCode;
		public string LastFullBarcode;
		/// <summary>
		/// Set from the local clock when the constructor runs, not when a code is read;
		/// default(BarCodeReaderConfig) leaves it at DateTime.MinValue.
		/// </summary>
		public DateTime LastFullBarcodeTime;

		/// <summary>
		/// Constructor defaults are the two-character texts "01" and "0d"; this struct never
		/// converts them.
		/// </summary>
		public string Prefiks;
		public string Sufiks;

		public string ZnacznikPoczTowar;
		public string ZnacznikKoniecTowar;
		public string ZnacznikPoczKontrahent;
		public string ZnacznikKoniecKontrahent;
		public string ZnacznikPoczOpakowanie;
		public string ZnacznikKoniecOpakowanie;
		public string ZnacznikPoczMagazynSource;
		public string ZnacznikKoniecMagazynSource;
		public string ZnacznikPoczDozownik;
		public string ZnacznikKoniecDozownik;
		public string ZnacznikPoczMagazynDest;
		public string ZnacznikKoniecMagazynDest;
		public string ZnacznikPoczSamochod;
		public string ZnacznikKoniecSamochod;
		public string ZnacznikPoczNrSerii;
		public string ZnacznikKoniecNrSerii;
		public string ZnacznikPoczNrPartii;
		public string ZnacznikKoniecNrPartii;
        public string ZnacznikPoczRecepturaProsta;
        public string ZnacznikKoniecRecepturaProsta;
        public string ZnacznikPoczRecepturaProstaSkladnik;
        public string ZnacznikKoniecRecepturaProstaSkladnik;

		public int OffsetTowar;
		public int LengthTowar;
		public int OffsetKontrahent;
		public int LengthKontrahent;
		public int OffsetOpakowanie;
		public int LengthOpakowanie;
		public int OffsetMagazyn;
		public int LengthMagazyn;
		public int OffsetDozownik;
		public int LengthDozownik;
		public int OffsetSamochod;
		public int LengthSamochod;
		public int OffsetNrSerii;
		public int LengthNrSerii;
		public int OffsetZmienneUniw;
		public int LengthZmienneUniw;
		public string ZnacznikPoczZmienneUniw;
		public string ZnacznikKoniecZmienneUniw;
		public int OffsetNrPartii;
		public int LengthNrPartii;
        public int OffsetRecepturaProsta;
        public int LengthRecepturaProsta;
        public int OffsetRecepturaProstaSkladnik;
        public int LengthRecepturaProstaSkladnik;

        /// <summary>
        /// Of the Wybor fields only WyborTowar starts at KodEAN; the others start at None or No,
        /// and Port starts at None.
        /// </summary>
        public BarCodeReaderConfig(int olej)
		{
			Port = EBarCodeReaderPorts.None;
			Offset = 0;
			Length = 0;
			WyborTowar = EBarCodeReaderWybor.KodEAN;
			WyborKontrahent = EBarCodeReaderWybor.None;
			WyborOpakowanie = EBarCodeReaderWybor.None;
			WyborMagazynSource = EBarCodeReaderWybor.None;
			WyborMagazynDest = EBarCodeReaderWybor.None;
			WyborDozownik = EBarCodeReaderWybor.None;
			WyborSamochod = EBarCodeReaderWybor.None;
			WyborZmienneUniw = EBarCodeReaderWybor.None;
            WyborRecepturaProsta = EBarCodeReaderWybor.None;
			WyborNumerSerii = ENoYes.No;
			WyborNumerPartii = ENoYes.No;
            WyborRecepturaProstaSkladnik = EBarCodeReaderWybor.None;

			FullBarCode = " ";
			EmptyBarcode = " ";
			LastBarCode = " ";

			Prefiks = "01";
			Sufiks = "0d";

			ZnacznikPoczTowar = String.Empty;
			ZnacznikKoniecTowar = String.Empty;
			ZnacznikPoczKontrahent = String.Empty;
			ZnacznikKoniecKontrahent = String.Empty;
			ZnacznikPoczOpakowanie = String.Empty;
			ZnacznikKoniecOpakowanie = String.Empty;
			ZnacznikPoczMagazynSource = String.Empty;
			ZnacznikKoniecMagazynSource = String.Empty;
			ZnacznikPoczDozownik = String.Empty;
			ZnacznikKoniecDozownik = String.Empty;
			ZnacznikPoczMagazynDest = String.Empty;
			ZnacznikKoniecMagazynDest = String.Empty;
			ZnacznikPoczSamochod = String.Empty;
			ZnacznikKoniecSamochod = String.Empty;
			ZnacznikPoczNrSerii = String.Empty;
			ZnacznikKoniecNrSerii = String.Empty;
            ZnacznikPoczRecepturaProsta = String.Empty;
            ZnacznikKoniecRecepturaProsta = String.Empty;
            ZnacznikPoczRecepturaProstaSkladnik = String.Empty;
            ZnacznikKoniecRecepturaProstaSkladnik = String.Empty;

			OffsetTowar = 0;
			LengthTowar = 0;
			OffsetKontrahent = 0;
			LengthKontrahent = 0;
			OffsetOpakowanie = 0;
			LengthOpakowanie = 0;
			OffsetMagazyn = 0;
			LengthMagazyn = 0;
			OffsetDozownik = 0;
			LengthDozownik = 0;
			OffsetSamochod = 0;
			LengthSamochod = 0;
			OffsetNrSerii = 0;
			LengthNrSerii = 0;
			OffsetZmienneUniw = 0;
			LengthZmienneUniw = 0;
            OffsetRecepturaProsta = 0;
            LengthRecepturaProsta = 0;
            OffsetRecepturaProstaSkladnik = 0;
            LengthRecepturaProstaSkladnik = 0;
			ZnacznikPoczZmienneUniw = String.Empty;
			ZnacznikKoniecZmienneUniw = String.Empty;

			LastFullBarcode = String.Empty;
			// Because this reads DateTime.Now, two configs built at different moments differ here
			// and are unequal under field-by-field Equals.
			LastFullBarcodeTime = DateTime.Now;

			OffsetNrPartii = 0;
			LengthNrPartii = 0;
			ZnacznikPoczNrPartii = String.Empty;
			ZnacznikKoniecNrPartii = String.Empty;
		}
	}

	public struct ExtdisplayConfig
	{
		public EExtDisplayPorts Port;
		public string Wzorzec;

		/// <summary>
		/// Wzorzec defaults to the literal "{141}", stored as is.
		/// </summary>
		public ExtdisplayConfig(int olej)
		{
			Port = EExtDisplayPorts.None;
			Wzorzec = "{141}";
		}
	}

	/// <summary>
	/// Kursor uses ENoYes while KursorUkryty is a plain bool; the constructor sets Yes and false,
	/// and nothing here keeps the two in step.
	/// </summary>
	public struct MouseConfig
	{
		public ENoYes Kursor;
		public bool KursorUkryty;

		public MouseConfig(int olej)
		{
			Kursor = ENoYes.Yes;
			KursorUkryty = false;
		}
	}

	/// <summary>
	/// Address is a byte, so 0 to 255, defaulting to 1; WzorzecWydrukuWazenia is "" after the
	/// constructor but null in default(PcConfig).
	/// </summary>
	public struct PcConfig
	{
		public EPcPorts Port;
		public byte Address;
		
		public string WzorzecWydrukuWazenia;
		public ENoYes E2rEnabled;
		public ENoYes E2rBlokujTowar;
		public ENoYes TransmisjaCiagla;

		public PcConfig(int olej)
		{
			Port = EPcPorts.None;
			Address = 1;
			WzorzecWydrukuWazenia = "";
			E2rEnabled = ENoYes.No;
			E2rBlokujTowar = ENoYes.No;
			TransmisjaCiagla = ENoYes.No;
		}
	}

	/// <summary>
	/// Constructor gives OperatorAnonimowy Oper and UsunStarszeDane OperZaawans, and every other
	/// entry Admin; default(PermissionConfig) leaves every entry at None (0).
	/// </summary>
	public struct PermissionConfig
	{
		public EPermission OperatorAnonimowy;
		public EPermission UsunStarszeDane;
		public EPermission UstawDateCzas;
		public EPermission BazaTowarow;
		public EPermission BazaEtykiet;
		public EPermission BazaOpakowan;
		public EPermission BazaKontrahentow;
		public EPermission BazaMagazynow;
		public EPermission WzorceWydrukow;
		public EPermission BazaSamochodow;
		public EPermission BazaReceptur;
		public EPermission LicznikGlobalny;
		public EPermission BazaDozownika;

		public PermissionConfig(int olej)
		{
			OperatorAnonimowy = EPermission.Oper;
			UsunStarszeDane = EPermission.OperZaawans;
			UstawDateCzas = EPermission.Admin;
			BazaTowarow = EPermission.Admin;
			BazaEtykiet = EPermission.Admin;
			BazaOpakowan = EPermission.Admin;
			BazaKontrahentow = EPermission.Admin;
			BazaMagazynow = EPermission.Admin;
			WzorceWydrukow = EPermission.Admin;
			BazaSamochodow = EPermission.Admin;
			BazaReceptur = EPermission.Admin;
			LicznikGlobalny = EPermission.Admin;
			BazaDozownika = EPermission.Admin;
		}
	}

	/// <summary>
	/// address is an int here, unlike the byte addresses in PcConfig and EnvironmentParams; it
	/// defaults to 1 and every ENoYes flag to No.
	/// </summary>
	public struct ExternalSocketModuleConfig
	{
		public EExternalSocketModuleType moduleType;
		public ENoYes moduleprofibus;
		public ENoYes modulers485;
		public ENoYes moduleAN;
		public int address;

		public ExternalSocketModuleConfig(int olej)
		{
			moduleType = EExternalSocketModuleType.None;
			address = 1;
			moduleprofibus = ENoYes.No;
			modulers485 = ENoYes.No;
			moduleAN = ENoYes.No;
		}
	}

	public struct DefinedUnit
	{
		public double Factor;
		public string Name;

		/// <summary>
		/// Factor starts at 0 and Name at an empty string rather than null.
		/// </summary>
		public DefinedUnit(int olej)
		{
			Factor = 0;
			Name = string.Empty;
		}
	}

	/// <summary>
	/// The nested DefinedUnit values come from their own constructor, so their Names are empty
	/// rather than null; being structs, DefUnit1 and DefUnit2 are independent copies.
	/// </summary>
	public struct UnitsConfig
	{
		public double PrzyspieszenieZiemskie;
		public int JednostkaStartowa;
		public DefinedUnit DefUnit1;
		public DefinedUnit DefUnit2;

		public UnitsConfig(int olej)
		{
			// Default 9.80665; default(UnitsConfig) would leave it at 0.
			PrzyspieszenieZiemskie = 9.80665;
			JednostkaStartowa = 0;
			DefUnit1 = new DefinedUnit(0);
			DefUnit2 = new DefinedUnit(0);
		}
	}

	public struct UnitsConfigByPlatform
	{
		public ENoYes UnitsWyborg;
		public ENoYes UnitsWyborkg;
		public ENoYes UnitsWyborct;
		public ENoYes UnitsWyborlb;
		public ENoYes UnitsWyboroz;
		public ENoYes UnitsWyborN;
		public ENoYes UnitsWyborDef1;
		public ENoYes UnitsWyborDef2;

		/// <summary>
		/// All eight selections start at Yes, whereas default(UnitsConfigByPlatform) would make
		/// them all No.
		/// </summary>
		public UnitsConfigByPlatform(int olej)
		{
			UnitsWyborg = ENoYes.Yes;
			UnitsWyborkg = ENoYes.Yes;
			UnitsWyborct = ENoYes.Yes;
			UnitsWyborlb = ENoYes.Yes;
			UnitsWyboroz = ENoYes.Yes;
			UnitsWyborN = ENoYes.Yes;
			UnitsWyborDef1 = ENoYes.Yes;
			UnitsWyborDef2 = ENoYes.Yes;
		}
	}

	public struct EnvironmentParams
	{
		public int CheckInterval;
		public SensorState InternalSensor1;
		public SensorState InternalSensor2;
		public SensorState EnvironmentModule;
		public TempParams TStempParams;
		public TempParams THStempParams;
		public HigroParams THShigroParams;
		public TempParams THBStempParams;
		public HigroParams THBShigroParams;
		public EPortEnvModule port;
		public byte address;

		/// <summary>
		/// Each of the five nested parameter sets gets its own copy of the defaults (temperature
		/// -15 to 40 with delta 5, humidity 0 to 85 with delta 20), so editing one sensor's limits
		/// leaves the others unchanged.
		/// </summary>
		public EnvironmentParams(int olej)
		{
			CheckInterval = 10;
			InternalSensor1 = SensorState.None;
			InternalSensor2 = SensorState.None;
			EnvironmentModule = SensorState.None;
			TStempParams = new TempParams(0);
			THStempParams = new TempParams(0);
			THShigroParams = new HigroParams(0);
			THBStempParams = new TempParams(0);
			THBShigroParams = new HigroParams(0);
			port = EPortEnvModule.None;
			// address is a byte (0 to 255), defaulting to 3; CheckInterval defaults to 10 and all
			// sensor states to None.
			address = 3;
		}
	}

	public struct TempParams
	{
		public int TempMin;
		public int TempMax;
		/// <summary>
		/// TempDelta is a float while the limits are ints, so a delta such as 2.5 fits but a limit
		/// of 2.5 does not.
		/// </summary>
		public float TempDelta;

		public TempParams(int olej)
		{
			TempMin = -15;
			TempMax = 40;
			TempDelta = 5;
		}
	}

	public struct HigroParams
	{
		public int HumidityMin;
		public int HumidityMax;
		public int HumidityDelta;

		public HigroParams(int olej)
		{
			HumidityMin = 0;
			HumidityMax = 85;
			HumidityDelta = 20;
		}
	}

	/// <summary>
	/// Both defaults are the zero members (Netto and Platrofma1), so new ANModuleModeConfig(0)
	/// equals default(ANModuleModeConfig).
	/// </summary>
	public struct ANModuleModeConfig
	{
		public EANModuleMode Mode;
		public EANModulePlatform Platform;

		public ANModuleModeConfig(int olej)
		{
			Mode = EANModuleMode.Netto;
			Platform = EANModulePlatform.Platrofma1;
		}
	}

	/// <summary>
	/// WaitForStable starts at niestabilny (1), not the zero member stabilny; colors are EColors
	/// indexes, and bajer starts at Yes.
	/// </summary>
	public struct LinearBargrafConfig
	{
		public EBargrafSygnalizacja WaitForStable;
		public EColors brushMin;
		public EColors brushMax;
		public EColors brushBackGround;
		public EColors brushValueCorrect;
		public EColors brushOK;
		public ENoYes bajer;

		public LinearBargrafConfig(int olej)
		{
			WaitForStable = EBargrafSygnalizacja.niestabilny;
			brushMin = EColors.Color_ECE929;
			brushMax = EColors.Color_E42020;
			brushOK = EColors.Color_D2FFFF;
			brushValueCorrect = EColors.Color_2CF043;
			brushBackGround = EColors.Color_E0FFFF;
			bajer = ENoYes.Yes;
		}
	}

	/// <summary>
	/// Same fields and defaults as FastWeightBargrafConfig, but a separate type, so changing one's
	/// defaults does not affect the other.
	/// </summary>
	public struct DiodesBargrafConfig
	{
		public EBargrafSygnalizacja WaitForStableOK;
		public EBargrafSygnalizacja WaitForStableMinMax;
		public EColors brushMin;
		public EColors brushMax;
		public EColors BackGround;
		public EColors brushOK;
		public EColors pen;
		public ENoYes bajer;

		public DiodesBargrafConfig(int olej)
		{
			WaitForStableOK = EBargrafSygnalizacja.niestabilny;
			WaitForStableMinMax = EBargrafSygnalizacja.niestabilny;
			brushMin = EColors.Color_ECE929;
			brushMax = EColors.Color_E42020;
			brushOK = EColors.Color_2CF043;
			BackGround = EColors.Color_000000;
			pen = EColors.Color_FFFFFF;
			bajer = ENoYes.Yes;
		}
	}

	/// <summary>
	/// Mirrors DiodesBargrafConfig field for field, including identical defaults.
	/// </summary>
	public struct FastWeightBargrafConfig
	{
		public EBargrafSygnalizacja WaitForStableOK;
		public EBargrafSygnalizacja WaitForStableMinMax;
		public EColors brushMin;
		public EColors brushMax;
		public EColors BackGround;
		public EColors brushOK;
		public EColors pen;
		public ENoYes bajer;

		public FastWeightBargrafConfig(int olej)
		{
			WaitForStableOK = EBargrafSygnalizacja.niestabilny;
			WaitForStableMinMax = EBargrafSygnalizacja.niestabilny;
			brushMin = EColors.Color_ECE929;
			brushMax = EColors.Color_E42020;
			brushOK = EColors.Color_2CF043;
			BackGround = EColors.Color_000000;
			pen = EColors.Color_FFFFFF;
			bajer = ENoYes.Yes;
		}
	}

	/// <summary>
	/// Holds an automatic flag plus a 15-entry Yes/No array.
	/// </summary>
	public struct ExportWeightingToFileConfig
	{
		public ENoYes Automat;
		public ENoYes[] ToExport;

		public ExportWeightingToFileConfig(int olej)
		{
			Automat = ENoYes.No;
			// The array is created before SetDefaultExport runs, since that loop writes into it
			// and would hit null otherwise.
			ToExport = new ENoYes[15];
			SetDefaultExport();
		}

		/// <summary>
		/// Writes Yes into indexes 0 to 14. ToExport must be non-null with at least 15 entries, so
		/// this throws on default(ExportWeightingToFileConfig) or a shorter array; entries past
		/// index 14 in a longer array stay as they were.
		/// </summary>
		public void SetDefaultExport()
		{
			for (int i = 0; i < 15; i++) ToExport[i] = ENoYes.Yes;
		}
	}

	public struct WeightReportConfig
	{
		public ENoYes[] ToPrint;
		public DateTime StartTime;
		public DateTime Endtime;
		public double MinMass;
		public double MaxMass;
		public UInt32 idTowar;
		public UInt32 idOperator;
		public UInt32 idKontrahent;
		public string NrSerii;
		public string NrPartii;
		public UInt32 idMagazynDoc;
		public UInt32 idMagazynZrd;
		public UInt32 idOpakowanie;
		public ELandrynki KontrolaWyn;
		public int NrPlatformy;
		public int LicznikZ;
		public int LicznikGlobalny;

		public WeightReportConfig(int olej)
		{
			// A new ENoYes array already holds No (0) everywhere, so the SetDefaultPrint call
			// below changes nothing at construction and matters only when called again later.
			ToPrint = new ENoYes[16];
			// Each line reads the clock separately, so Endtime can be a few ticks later than
			// StartTime.
			StartTime = System.DateTime.Now;
			Endtime = System.DateTime.Now;
			idTowar = 0;
			MinMass = 0;
			MaxMass = 0;
			idOperator = 0;
			idKontrahent = 0;
			NrSerii = "";
			NrPartii = "";
			idMagazynDoc = 0;
			idMagazynZrd = 0;
			idOpakowanie = 0;
			KontrolaWyn = ELandrynki.None;
			// NrPlatformy, LicznikZ and LicznikGlobalny start at 1, not 0.
			NrPlatformy = 1;
			LicznikZ = 1;
			LicznikGlobalny = 1;
			SetDefaultPrint();
		}

		/// <summary>
		/// Writes No into indexes 0 to 14 and 15 and needs a non-null array of at least 16 entries.
		/// Since struct copies share the array, calling this on a copy also clears the original's
		/// entries.
		/// </summary>
		public void SetDefaultPrint()
		{
			for (int i = 0; i < 16; i++) ToPrint[i] = ENoYes.No;
		}
	}

	/// <summary>
	/// Explicit values run without gaps from 0x00 to 0x4D, 78 members; casting a byte of 0x4E or
	/// more gives a value Enum.IsDefined rejects.
	/// </summary>
	public enum EAction : byte
	{
		None = 0x00,
		ActionPrint = 0x01,
		ActionZeroing = 0x02,
		ActionTarring = 0x03,
		ActionSetTare = 0x04,
		ActionSetup = 0x05,
		ActionSetupLocal = 0x06,
		ActionSetMinMax = 0x07,
		ActionStatisticsZPrintClear = 0x08,
		ActionStatisticsZPrint = 0x09,
		ActionStatisticsZClear = 0x0A,
		ActionStatisticsZZPrintClear = 0x0B,
		ActionStatisticsZZPrint = 0x0C,
		ActionStatisticsZZClear = 0x0D,
		ActionEditNrSerii = 0x0E,
		ActionStart = 0x0F,
		ActionStop = 0x10,
		ActionSelectOperator = 0x11,
		ActionSelectOperatorByName = 0x12,
		ActionSelectOperatorByCode = 0x13,
		ActionSelectTowar = 0x14,
		ActionSelectTowarByName = 0x15,
		ActionSelectTowarByCode = 0x16,
		ActionSelectOpak = 0x17,
		ActionSelectOpakByName = 0x18,
		ActionSelectOpakByCode = 0x19,
		ActionSelectKontrah = 0x1A,
		ActionSelectKontrahByName = 0x1B,
		ActionSelectKontrahByCode = 0x1C,
		ActionSelectMagazZrodlo = 0x1D,
		ActionSelectMagazZrodloByName = 0x1E,
		ActionSelectMagazZrodloByCode = 0x1F,
		ActionSelectMagazCel = 0x20,
		ActionSelectMagazCelByName = 0x21,
		ActionSelectMagazCelByCode = 0x22,
		ActionChangeMod = 0x23,
		ActionLiczSztukPodajWzorzec = 0x24,
		ActionLiczSztukWyznaczWzorzec = 0x25,
		ActionOdchylkiPodajWzorzec = 0x26,
		ActionOdchylkiWyznaczWzorzec = 0x27,
		ActionLiczSztukPrzypiszWzorzec = 0x28,
		ActionAwaria = 0x29,
		ActionZezwolenieZsypu = 0x2A,
		ActionRemoveTare = 0x2B,
		ActionRestoreTare = 0x2C,
		ActionChangeUnit = 0x2D,
		ActionChangePlatform = 0x2E,
		ActionEditUniwVar1 = 0x2F,
		ActionEditUniwVar2 = 0x30,
		ActionEditUniwVar3 = 0x31,
		ActionEditUniwVar4 = 0x32,
		ActionEditUniwVar5 = 0x33,
		ActionSelectSamochod = 0x34,
		ActionSelectSamochodByName = 0x35,
		ActionSelectSamochodByCode = 0x36,
		ActionSelectTransakcjeSam = 0x37,
		ActionRozpocznijTransWjazdowa = 0x38,
		ActionRozpocznijTransWyjazdowa = 0x39,
		ActionShowKaruzelaControlPanel = 0x3A,
		ActionSelectRecepture = 0x3B,
		ActionSelectReceptureByName = 0x3C,
		ActionSelectReceptureByCode = 0x3D,
		ActionLeftDoor = 0x3E,
		ActionRightDoor = 0x3F,
		ActionCalibrationInternal = 0x40,
		ActionWyznaczGestoscCieczy = 0x41,
		ActionWyznaczGestoscCialaStalego = 0x42,
		ActionWyznaczGestoscPowietrza = 0x43,
		ActionWyznaczGestoscPiknometrem = 0x44,
		ActionWyznaczGestoscCialaStalegoPor = 0x45,
		ActionPauza = 0x46,
		ActionIchemNawazkaRecznie = 0x47,
		ActionIchemSkladnikDoPrzodu = 0x48,
		ActionIchemSkladnikDoTylu = 0x49,
		ActionEditNrPartii = 0x4A,
		ActionSelectDosage = 0x4B,
		ActionSelectDosageByName = 0x4C,
		ActionSelectDosageByCode = 0x4D,
	}

	/// <summary>
	/// Implicit int values count up from 0, so EnumCount comes out at 42, the number of sources
	/// before it. New sources belong before EnumCount; inserting one mid-list would renumber every
	/// later member.
	/// </summary>
	public enum EActionSource : int
	{
		HardButtonF1 = 0,
		HardButtonF2,
		HardButtonF3,
		SoftButton1,
		SoftButton2,
		SoftButton3,
		SoftButton4,
		SoftButton5,
		SoftButton6,
		SoftButton7,
		SoftButton8,
		SoftButton9,
		InfraSensorLeft,
		InfraSensorRight,
		Input1,
		Input2,
		Input3,
		Input4,
		Input5,
		Input6,
		Input7,
		Input8,
		Input9,
		Input10,
		Input11,
		Input12,
		Input13,
		Input14,
		Input15,
		Input16,
		Input17,
		Input18,
		Input19,
		Input20,
		Input21,
		Input22,
		Input23,
		Input24,
		/// <summary>
		/// F4 to F7 follow the inputs, so they take 38 to 41 rather than the numbers right after
		/// F3.
		/// </summary>
		HardButtonF4,
		HardButtonF5,
		HardButtonF6,
		HardButtonF7,
		EnumCount,
	}

	/// <summary>
	/// Port numbers are not shared across these port enums: RS485 is 3 here, 4 in EExtDisplayPorts
	/// and EPcPorts, and 5 in EPrinterPorts and EMW01ModulePorts, so converting between them by
	/// number mixes ports.
	/// </summary>
	public enum EBarCodeReaderPorts : byte
	{
		None = 0,
		Com1 = 1,
		Com2 = 2,
		RS485 = 3,
	}

	public enum ECardReaderPorts : byte
	{
		None = 0,
		Com1 = 1,
		Com2 = 2,
		RS485 = 3,
	}

	/// <summary>
	/// None is 0, so a zeroed config selects nothing, while the BarCodeReaderConfig constructor
	/// picks KodEAN (3) for WyborTowar.
	/// </summary>
	public enum EBarCodeReaderWybor : byte
	{
		None = 0,
		Nazwa = 1,
		Kod = 2,
		KodEAN = 3,
	}

	public enum EBargrafSygnalizacja : byte
	{
		stabilny = 0,
		niestabilny = 1,
	}

	public enum EBargrafType : byte
	{
		None = 0,
		FastWeight = 1,
		Diodes = 2,
		ProgressBar = 3,
	}

	public enum ECalibrUnit : byte
	{
		g = 0,
		kg = 1,
		lb = 2,
	}

	/// <summary>
	/// The stored byte is the index 0 to 17; the hex-looking suffix in each name is not that
	/// number.
	/// </summary>
	public enum EColors : byte
	{
		Color_FFFFFF = 0,
		Color_D0D0D0 = 1,
		Color_8C8C8C = 2,
		Color_000000 = 3,
		Color_ECE929 = 4,
		Color_E654BA = 5,
		Color_EC691D = 6,
		Color_E42020 = 7,
		Color_964B00 = 8,
		Color_2CF043 = 9,
		Color_208F2D = 10,
		Color_E0FFFF = 11,
		Color_D2FFFF = 12,
		Color_26F0DD = 13,
		Color_B0C7E7 = 14,
		Color_1C3BC4 = 15,
		Color_DF9DD3 = 16,
		Color_872F8D = 17,
	}

	/// <summary>
	/// The 15 steps are stored as indexes 0 to 14, not as the step sizes in the names.
	/// </summary>
	public enum EDiv : byte
	{
		D_0_001 = 0,
		D_0_002 = 1,
		D_0_005 = 2,
		D_0_01 = 3,
		D_0_02 = 4,
		D_0_05 = 5,
		D_0_1 = 6,
		D_0_2 = 7,
		D_0_5 = 8,
		D_1 = 9,
		D_2 = 10,
		D_5 = 11,
		D_10 = 12,
		D_20 = 13,
		D_50 = 14,
	}

	public enum EExtDisplayPorts : byte
	{
		None = 0,
		Com1 = 1,
		Com2 = 2,
		Tcp = 3,
		RS485 = 4,
	}

	public enum EExtModulePorts : byte
	{
		None = 0,
		Com1 = 1,
		Com2 = 2,
		RS485 = 3,
	}

	public enum EExternalSocketModuleType : byte
	{
		None = 0,
		Profibus = 1,
	}

	public enum EFont : byte
	{
		Arial = 0,
		Courier = 1,
	}

	public enum EFontSize : byte
	{
		Mala = 0,
		Srednia = 1,
		Duza = 2,
	}

    public enum EKaruzelaType : byte
    {
        NONE = 0,
        ROUND_FOR_4 = 1,
        MOVABLE_FOR_2 = 2,
    }

    public enum ELandrynki : byte
    {
        None = 0,
        Min = 1,
        Ok = 2,
        Max = 3,
    }

	/// <summary>
	/// Thirteen languages numbered 0 to 12; Polski is 0, so a zeroed setting selects it.
	/// </summary>
	public enum ELanguage : byte
	{
		Polski = 0,
		Angielski = 1,
		Niemiecki = 2,
		Francuski = 3,
		Rosyjski = 4,
		Hiszpanski = 5,
		Czeski = 6,
		Wegierski = 7,
		Estonski = 8,
		Wloski = 9,
		Lotewski = 10,
		Grecki = 11,
		Turecki = 12,
	}

	public enum EModuleType : byte
	{
		Standard = 0,
		WagaZKomendaNT = 1,
		MW01 = 2,
		MW04 = 3,
	}

	public enum EMW01ModulePorts : byte
	{
		None = 0,
		Com1 = 1,
		Com2 = 2,
		ComInternal = 3,
		TCP = 4,
		RS485 = 5,
	}

	/// <summary>
	/// No is 0, so freshly allocated arrays and zeroed structs read as No.
	/// </summary>
	public enum ENoYes : byte
	{
		No = 0,
		Yes = 1,
	}

	public enum EOutFunc : byte
	{
		None = 0,
		Stab = 1,
		MinStab = 2,
		MinNoStab = 3,
		OkStab = 4,
		OkNoStab = 5,
		MaxStab = 6,
		MaxNoStab = 7,
		PotwZakonczCyklu = 8,
	}

	public enum EPcPorts : byte
	{
		None = 0,
		Com1 = 1,
		Com2 = 2,
		Tcp = 3,
		RS485 = 4,
	}

	/// <summary>
	/// Values are not contiguous: 0x04 to 0xFA are unused, and the five highest byte values 0xFB to
	/// 0xFF are taken by the members from Production to God.
	/// </summary>
	public enum EPermission : byte
	{
		None = 0x00,
		Oper = 0x01,
		OperZaawans = 0x02,
		Admin = 0x03,
		Production = 0xFB,
		Service = 0xFC,
		Supervisor = 0xFD,
		GodNoPermission = 0xFE,
		God = 0xFF,
	}

	public enum EPortAutomatKomparatora : byte
	{
		None = 0,
		Com1 = 1,
		Com2 = 2,
		ComInternal = 3,
	}

	public enum EPortEnvModule : byte
	{
		None = 0,
		Com1 = 1,
		Com2 = 2,
		ComInternal = 3,
	}

	public enum EPrinterPorts : byte
	{
		None = 0,
		Com1 = 1,
		Com2 = 2,
		USB = 3,
		Tcp = 4,
		RS485 = 5,
	}

	/// <summary>
	/// Declares no underlying type, so it is int-backed, unlike the byte-backed enums around it.
	/// </summary>
	public enum EProgramType
	{
		Standard = 0,
		DozowWibr = 1,
		KTP = 2,
		Komparator = 3,
		Samochodowa = 4,
	}

	public enum EStatystykiTryb : byte
	{
		Globalne = 0,
		Towar = 1,
	}

	public enum ETrybTary : byte
	{
		Pojedyncza = 0,
		SumaAktualnych = 1,
		SumaWszystkich = 2,
		AutotaraSumaWszystkich = 3,
		DrukujiTaruj = 4,
	}

	public enum ETrybWyzwalaniaEtykiet : byte
	{
		None = 0,
		Masa = 1,
		Liczba = 2,
	}

	public enum ETrybZapisu : byte
	{
		ReczneKazdyStabilny = 0,
		RecznePierwszyStabilny = 1,
		AutomatPierwszyStabilny = 2,
		AutomatOstatniStabilny = 3,
	}

    public enum ETrybZezwoleniaZsypu : byte
    {
        Stan = 0,
        Impuls = 1,
    }

    #region IConfig

    /// <summary>
    /// Exposes settings as get/set properties plus one indexed lookup returning EOstatniaCyfra;
    /// implementers supply the storage and the meaning of the index.
    /// </summary>
    public interface IConfig
    {
        ELanguage BaseJezyk { get; set; }
        PortComConfig BaseCom1 { get; set; }
        PortComConfig BaseCom2 { get; set; }

        EPrinterPorts BasePrinterPort { get; set; }
        int BasePrinterCodePage { get; set; }
        
        EBarCodeReaderPorts BaseBarcodePort { get; set; }
        string BaseBarcodePrefiks { get; set; }
        string BaseBarcodeSufiks { get; set; }

        ECardReaderPorts BaseCardReaderPort { get; set; }

        PortTcpConfig BaseTcp { get; set; }

        EOstatniaCyfra GetOstatniaCyfra(int index);

        byte BasePecetAddress { get; set; }
    }
    #endregion

    #region PlatformConfig

    /// <summary>
    /// Values are implicit, 0 to 3 in declaration order, so inserting a member renumbers the ones
    /// after it.
    /// </summary>
    public enum MinRefMass : byte
    {
        Div1,
        Div2,
        Div5,
        Div10
    }

	/// <summary>
	/// Has no constructor, so default(PlatformConfig) gives Range 0, Port None, Div1 D_0_001, Unit
	/// g, Type Standard and OstatniaCyfra Zawsze.
	/// </summary>
	public struct PlatformConfig
	{
        public float Range; 
        public EExtModulePorts Port; 
        public EDiv Div1; 
        public ECalibrUnit Unit; 
        public EModuleType Type; 
        public int ModuleAddress; 
        public uint AddressIP; 
        public int PortIP; 
        public float ProgLO; 
        public EOstatniaCyfra OstatniaCyfra; 
    }
    #endregion

    #region PoprawkaConfig
    /// <summary>
    /// No constructor; a default instance has every field at zero.
    /// </summary>
    public struct PoprawkaConfig
    {
        public float Max;
        public float Startowa;
        public int UsredniajZ;
    }
    #endregion

    #region WyzwalanieEtykiet

    /// <summary>
    /// A default instance has Tryb None and Prog 0.
    /// </summary>
    public struct WyzwalanieEtykiet
    {
        public ETrybWyzwalaniaEtykiet Tryb;
        public float Prog;
    }
    #endregion
    #region CardReaderConfig

    /// <summary>
    /// Holds only the port; a default instance has Port None.
    /// </summary>
    public struct CardReaderConfig
	{
		public ECardReaderPorts Port;
		
	}
    #endregion
    #region DozWibrConfig

    /// <summary>
    /// A default instance has TrybZezwZsypu Stan, the zero member.
    /// </summary>
    public struct DozWibrConfig
    {
        public ETrybZezwoleniaZsypu TrybZezwZsypu;
    }
    #endregion

    #region EnvironmentParams
    /// <summary>
    /// None is 0, matching both default(EnvironmentParams) and the values its constructor sets.
    /// </summary>
    public enum SensorState : byte
    {
        None = 0,
        SaveOnly = 1,
        AlertsSource = 2
    }

    #endregion

    #region ANModuleModeConfig

    public enum EANModuleMode : byte
    {
        Netto = 0,
        Brutto = 1,
    }

    /// <summary>
    /// Indexes 0 to 3 name fixed platforms and 4 is PlatrofmaAktualna; the spelling is part of the
    /// member names.
    /// </summary>
    public enum EANModulePlatform : byte
    {
        Platrofma1 = 0,
        Platrofma2 = 1,
        Platrofma3 = 2,
        Platrofma4 = 3,
        PlatrofmaAktualna = 4,
    }
    #endregion

    public enum EDirection : byte
    {
        Wjazd = 0,
        Wyjazd = 1
    }

    #region LedConfig

    /// <summary>
    /// Zawsze is 0, so a zeroed PlatformConfig carries Zawsze.
    /// </summary>
    public enum EOstatniaCyfra : byte
    {
        Zawsze = 0,
        Nigdy = 1,
        KiedyStabilny = 2
    }

    #endregion

    #region Reszta

    /// <summary>
    /// Two members, with Przemyslowa as the zero default.
    /// </summary>
    public enum ETypWagi : byte
    {
        Przemyslowa = 0,
        Laboratoryjna = 1
    }

    #endregion

    /// <summary>
    /// Three density units numbered 0 to 2; GNaCm3 is the zero default.
    /// </summary>
    public enum EDensityUnit : byte
    {
        GNaCm3 = 0,
        KgNaM3 = 1,
        GNaL = 2,
    }

    /// <summary>
    /// Three members numbered 0 to 2; WATER is the zero default.
    /// </summary>
    public enum EFluid : byte
    {
        WATER = 0,
        ALCOHOL = 1,
        OTHER = 2,
    }

}
