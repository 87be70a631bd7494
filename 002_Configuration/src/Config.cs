/*
 * Keeps the device's whole configuration in public static fields of Config and stores them in one
 * binary file, BinaryConfigNew.cfg. The static constructor runs once, before Config is first used,
 * and fills the fields through ReadVariables; it swallows any exception, so a missing or truncated
 * file leaves the fields it did not reach at the defaults set by their initializers. Save
 * serializes every field through WriteVariables, and every setter of the Base properties calls
 * Save, so changing one property rewrites the entire file. ReadVariables and WriteVariables must
 * handle the same values, with the same binary types, in the same order. The file holds no names
 * or offsets, only that sequence. Instance hands out one Config object as IConfig, and its
 * properties forward to the shared static fields.
 */
using System;
using System.IO;
using sr=System.Resources;

namespace Configuration{
	/// <summary>
	/// Its instance members are an IConfig view over the static settings. Apart from changed, an
	/// instance has no setting of its own, so every Config object reads and writes the same data.
	/// </summary>
	public class Config: IConfig{
		/// <summary>
		/// Sets the length of Outputs and the upper bound of the second Outputs loop in both
		/// ReadVariables and WriteVariables. Changing it changes how many bytes that block takes,
		/// so a file written with another count misreads every field after it.
		/// </summary>
		public const int OUTPUTS_COUNT = 20;
		public bool changed;
		/// <summary>
		/// Stays null until the first read of Instance creates the object.
		/// </summary>
		private static Config instance = null;

		/// <summary>
		/// Builds the Config on the first read and returns that same object on every later read.
		/// Touching Config first runs its static constructor, so the returned object already sees
		/// the values loaded from the file.
		/// </summary>
		public static IConfig Instance{
			get{
				if(instance==null)
					instance = new Config();
				return instance;
			}
		}

		// Wspolna czesc konfiguracji
		public ELanguage BaseJezyk{
			// The language is kept on the static Global object, not on the instance.
			get{return Global.Jezyk;}
			// The new value is set in memory before Save runs. Save swallows failures, so if
			// writing fails the setting still holds for this run but is not persisted.
			set{Global.Jezyk=value;Save();}
		}
		public PortComConfig BaseCom1{
			// Reads and replaces the static field Com1, whose WriteVariables call Save uses to
			// serialize the first port's block.
			get{return Com1;}
			// Assigning replaces the static Com1 field itself. The next serialization writes
			// whatever the assigned value's WriteVariables produces.
			set{Com1=value;	Save();}
		}
		public PortComConfig BaseCom2{
			// Same as BaseCom1, but for the second port block, which is read and written right
			// after Com1's block.
			get{return Com2;}
			set{Com2=value;	Save();}
		}

		public EPrinterPorts BasePrinterPort{
			// Only the Port member of the shared Printer settings is exposed here. CodePage and
			// the template strings stay as they are and are saved along with it.
			get{return Printer.Port;}
			set{Printer.Port=value;Save();}
		}
		public int BasePrinterCodePage{
			// CodePage is stored as a four-byte Int32 next to the printer port, near the start of
			// the file.
			get{return Printer.CodePage;}
			set{Printer.CodePage=value;Save();}
		}

		public EBarCodeReaderPorts BaseBarcodePort{
			// Port and the Prefiks/Sufiks strings sit far apart in the file: the port is read
			// early, the strings only after the comparator fields.
			get{return BarCode.Port;}
			set{BarCode.Port=value;	Save();}
		}
		public string BaseBarcodePrefiks{
			// Assigning null is accepted here, but the next Save then throws at the uncast Write
			// of BarCode.Prefiks. Save swallows that, so the file keeps its previous contents.
			get{return BarCode.Prefiks;}
			set{BarCode.Prefiks=value;Save();}
		}
		public string BaseBarcodeSufiks{
			// The same null rule as Prefiks applies: Sufiks is written with the string overload,
			// which rejects null.
			get{return BarCode.Sufiks;}
			set{BarCode.Sufiks=value;Save();}
		}

		public ECardReaderPorts BaseCardReaderPort{
			// CardReader is the only settings object here besides Mouse, Poprawka, DozWibr and
			// Samochodowa that is built with a parameterless constructor. Its Port is a single
			// byte in the file.
			get{return CardReader.Port;}
			set{CardReader.Port=value;Save();}
		}

		public PortTcpConfig BaseTcp{
			// Replaces the whole static Tcp object. Only its Port field is persisted, as a UInt16,
			// so values must fit 0..65535.
			get{return Tcp;}
			set{Tcp=value;Save();}
		}

		/// <summary>
		/// Indices 0..3 return that platform's stored value, and any index above 3 returns Nigdy
		/// instead of touching the four-slot array. A negative index is not caught by the check, so
		/// the array access throws IndexOutOfRangeException.
		/// </summary>
		public EOstatniaCyfra GetOstatniaCyfra(int PlatformIndex){
			if(PlatformIndex>3) return EOstatniaCyfra.Nigdy;
			return PlatformConfig[PlatformIndex].OstatniaCyfra;
		}

		/// <summary>
		/// The address is one byte, so it ranges 0..255. It is stored right after Pc.Port in the
		/// file.
		/// </summary>
		public byte BasePecetAddress{
			get{return Pc.Address;}
			set{Pc.Address=value;Save();}
		}

		/// <summary>
		/// Static field initializers run in the order they are written, before the static
		/// constructor body. Every object below therefore exists, holding its defaults, before
		/// ReadVariables overwrites it.
		/// </summary>
		public static GlobalConfig Global=new GlobalConfig(0);
		public static KtpConfig Ktp=new KtpConfig(0);
		public static PortComConfig Com1=new PortComConfig(0);
		public static PortComConfig Com2=new PortComConfig(0);
		public static PrinterConfig Printer=new PrinterConfig(0);
		public static BarCodeReaderConfig BarCode=new BarCodeReaderConfig(0);
		public static EwidencjaConfig Ewidencja=new EwidencjaConfig(0);
		public static PermissionConfig Permission=new PermissionConfig(0);
		public static DisplayConfig Display=new DisplayConfig(0);
		public static KomparatorConfig Komparator=new KomparatorConfig(0);
		public static CardReaderConfig CardReader=new CardReaderConfig();
		public static PcConfig Pc=new PcConfig(0);
		public static PortTcpConfig Tcp=new PortTcpConfig(0);
		public static LiczenieSztukConfig LiczenieSztuk=new LiczenieSztukConfig(0);
		private const int VERSION=1;
		/// <summary>
		/// Holds twenty entries that start at enum value 0. ReadVariables fills them in two runs,
		/// 0..11 and then 12..19.
		/// </summary>
		public static EOutFunc[] Outputs=new EOutFunc[OUTPUTS_COUNT];
		public static  ExtdisplayConfig ExtDisplay=new ExtdisplayConfig(0);
		public static PoprawkaConfig Poprawka=new PoprawkaConfig();
		public static DozWibrConfig DozWibr=new DozWibrConfig();
		public static EStatystykiTryb StatystykiTryb=EStatystykiTryb.Globalne;
		/// <summary>
		/// Four platform slots, indexed 0..3. Every per-platform loop in the reader and writer uses
		/// the bound 4, and GetOstatniaCyfra checks for indices above 3.
		/// </summary>
		public static PlatformConfig[] PlatformConfig=new PlatformConfig[4];
		public static ExternalSocketModuleConfig ExtModuleCfg=new ExternalSocketModuleConfig(0);
		public static WagaSamochodowaConfig Samochodowa=new WagaSamochodowaConfig();
		public static DozownikConfig Dozownik=new DozownikConfig(0);
		public static WazenieZwierzatConfig WazenieZwierzat=new WazenieZwierzatConfig(0);
		public static UnitsConfig Units = new UnitsConfig(0);
		public static TabletkarkaConfig Tabletkarka = new TabletkarkaConfig(0);
		public static EnvironmentParams EnvironmentParams = new EnvironmentParams(0);
		public static GestoscConfig Gestosc = new GestoscConfig(0);
		public static MouseConfig Mouse = new MouseConfig();
		public static PortComConfig RS485 = new PortComConfig(0);
		/// <summary>
		/// Four slots, one per platform. The reader and writer each walk eight unit flags across
		/// all four slots.
		/// </summary>
		public static UnitsConfigByPlatform[] UnitsByPlatform = new UnitsConfigByPlatform[4];
		public static ANModuleModeConfig ANModule = new ANModuleModeConfig(0);
		public static LinearBargrafConfig LinearBargraf = new LinearBargrafConfig(0);
		public static DiodesBargrafConfig DiodesBargraf = new DiodesBargrafConfig(0);
		public static FastWeightBargrafConfig FastWeightBargraf = new FastWeightBargrafConfig(0);
		public static ExportWeightingToFileConfig ExportWeightingToFile = new ExportWeightingToFileConfig(0);
		public static RecepturyProsteConfig RecepturyProste = new RecepturyProsteConfig(0);
		public static WeightReportConfig WeightReport = new WeightReportConfig(0);

		// Zmienne katalogi
		public static readonly string PendrivePath=PendrivePath ?? "";
		/// <summary>
		/// Each of these two initializers reads its own field, which is still null at that moment,
		/// so ?? yields an empty string. Being readonly and not assigned anywhere else here, both
		/// stay empty, which makes FileName a bare file name resolved against the process's current
		/// directory.
		/// </summary>
		public static readonly string InternalPath=InternalPath ?? "";

		/// <summary>
		/// This one path is used for both loading in the static constructor and writing in Save.
		/// </summary>
		static string FileName=InternalPath+"BinaryConfigNew.cfg";

		/// <summary>
		/// Runs once, before the first use of any Config member or the first Config instance. A
		/// failed load does not stop the type from initializing, because the catch below takes
		/// every exception.
		/// </summary>
		static Config(){
			try{
				// FileMode.Open throws when the file does not exist, which on a first start leaves
				// every setting at its initializer default. The using block closes the file even
				// when ReadVariables throws partway.
				using(BinaryReader a=new BinaryReader(File.Open(FileName,FileMode.Open))){
					ReadVariables(a);
				}
			}catch(Exception){}
		}

		/// <summary>
		/// Settings are first serialized to memory, and the file is only recreated once that
		/// succeeded, so a failing WriteVariables leaves the existing file untouched. Exceptions
		/// are swallowed, so a caller gets no signal when saving fails.
		/// </summary>
		public static void Save(){
			try{
				MemoryStream m=new MemoryStream();
				using(BinaryWriter b=new BinaryWriter(m)){
					WriteVariables(b);
					// Pushes everything the BinaryWriter holds into the MemoryStream, so ToArray
					// on the next line returns the complete serialized image.
					b.Flush();
					byte[] data=m.ToArray();
					// File.Create replaces any existing file with an empty one before the buffered
					// bytes are written into it.
					using(FileStream a=File.Create(FileName)){
						a.Write(data,0,data.Length);
					}
				}
			}catch(Exception){}
		}
		/// <summary>
		/// Overwrites the static fields in place, in file order. If it throws partway, for example
		/// with EndOfStreamException on a file written with fewer fields, the fields before that
		/// point hold file values and the rest keep their previous values.
		/// </summary>
		public static void ReadVariables(BinaryReader r){
			// The Int32 version written from VERSION is consumed here. The fields after it are
			// read in one fixed order whatever its value.
			int Wersja=r.ReadInt32();
			Global.Jezyk=(ELanguage)r.ReadByte();
			Global.Keyboard=r.ReadBoolean();
			Global.ProgramType=(EProgramType)r.ReadByte();
			// Skips the single byte that WriteVariables always writes as 0 at this position.
			// Removing this read would shift every later field by one byte.
			r.ReadByte();
			Ktp.CzyWyznaczacSredniaTare=(ENoYes)r.ReadByte();
			Ktp.PomiaryWRaportach=(ENoYes)r.ReadByte();
			Ktp.LicznoscPartii=r.ReadInt32();
			Ktp.IloscOpakowan=r.ReadInt32();
			// Strings are length-prefixed in BinaryReader format, so each string field takes a
			// variable number of bytes and cannot be skipped without being read.
			Ktp.NumerPartii=r.ReadString();

			// Each port object reads its own block and must consume exactly the bytes its
			// WriteVariables produced. Otherwise Com2 and everything after it would be misread.
			Com1.ReadVariables(r);
			Com2.ReadVariables(r);

			Printer.Port=(EPrinterPorts)r.ReadByte();
			Printer.CodePage=r.ReadInt32();
			BarCode.Port=(EBarCodeReaderPorts)r.ReadByte();
			// Offset and Length are single bytes here, separate from the Int32 per-field offsets
			// and lengths read further on.
			BarCode.Offset=r.ReadByte();
			BarCode.Length=r.ReadByte();

			Printer.WzorzecWydrukuWazenia=r.ReadString();
			Printer.WzorzecWydrukuTowaru=r.ReadString();
			Printer.WzorzecWydrukuOperatora=r.ReadString();
			Ewidencja.TrybZapisu=(ETrybZapisu)r.ReadByte();
			// Display.Actions is spread over three parts of the file: entries 0..25 here, 26..37
			// after the label trigger settings, and 38..41 after the platform IP ports, 42 in all.
			for(int i=0;i<26;i++)
				Display.Actions[i]=(EAction)r.ReadByte();

			// One four-byte float per platform, in platform order 0..3.
			for(int i=0;i<4;i++)
				PlatformConfig[i].ProgLO=r.ReadSingle();

			Display.WzorzecWyswietlania=r.ReadString();
			Display.ShowAllPlatforms=(ENoYes)r.ReadByte();
			Permission.OperatorAnonimowy=(EPermission)r.ReadByte();
			Permission.BazaTowarow=(EPermission)r.ReadByte();
			Permission.UsunStarszeDane=(EPermission)r.ReadByte();
			Permission.UstawDateCzas=(EPermission)r.ReadByte();
			Permission.BazaEtykiet=(EPermission)r.ReadByte();
			Permission.BazaOpakowan=(EPermission)r.ReadByte();
			Permission.BazaKontrahentow=(EPermission)r.ReadByte();
			Permission.BazaMagazynow=(EPermission)r.ReadByte();
			Printer.WzorzecWydrukuOpakowania=r.ReadString();
			Printer.WzorzecWydrukuKontrahenta=r.ReadString();
			Printer.WzorzecWydrukuMagazynu=r.ReadString();
			Ewidencja.Odwazanie=(ENoYes)r.ReadByte();
			Ewidencja.KontrolaWyniku=(ENoYes)r.ReadByte();
			Display.BargrafType=(EBargrafType)r.ReadByte();
			Display.Font=(EFont)r.ReadByte();
			Display.FontSize=(EFontSize)r.ReadByte();
			Display.FontBold=(ENoYes)r.ReadByte();
			Printer.WzorzecWydrukuStatystykZ=r.ReadString();
			Printer.WzorzecWydrukuStatystykZZ=r.ReadString();
			Komparator.LiczbaPomiarow=r.ReadByte();
			Komparator.Metoda=(EKomparatorMetoda)r.ReadByte();
			Ktp.WzorzecWydrukuRaportu=r.ReadString();
			Ktp.WzorzecWydrukuSredniejTary=r.ReadString();
			Permission.WzorceWydrukow=(EPermission)r.ReadByte();
			CardReader.Port=(ECardReaderPorts)r.ReadByte();
			Pc.Port=(EPcPorts)r.ReadByte();
			Pc.Address=r.ReadByte();
			Tcp.Port=r.ReadUInt16();
			LiczenieSztuk.AutoKorekta=(ENoYes)r.ReadByte();

			// Only the first twelve outputs come here. Outputs 12..19 follow later, after the
			// second Actions segment.
			for(int i=0;i<12;i++)
				Outputs[i]=(EOutFunc)r.ReadByte();
			ExtDisplay.Port=(EExtDisplayPorts)r.ReadByte();
			ExtDisplay.Wzorzec=r.ReadString();

			Global.MinimumDaysForDataStorage=r.ReadUInt16();
			Ewidencja.WyzwalanieEtykietyZ.Tryb=(ETrybWyzwalaniaEtykiet)r.ReadByte();
			Ewidencja.WyzwalanieEtykietyZ.Prog=r.ReadSingle();
			Ewidencja.WyzwalanieEtykietyZZ.Tryb=(ETrybWyzwalaniaEtykiet)r.ReadByte();
			Ewidencja.WyzwalanieEtykietyZZ.Prog=r.ReadSingle();

			// Second Actions segment, 12 entries: indices 26 through 37.
			for(int i=26;i<(26+12);i++)
				Display.Actions[i]=(EAction)r.ReadByte();

			// Fills outputs 12 up to OUTPUTS_COUNT-1. With OUTPUTS_COUNT at 20 that is 8 bytes.
			for(int i=12;i<OUTPUTS_COUNT;i++)
				Outputs[i]=(EOutFunc)r.ReadByte();

			Poprawka.Startowa=r.ReadSingle();
			Poprawka.Max=r.ReadSingle();
			Poprawka.UsredniajZ=r.ReadByte();

			// The three label counts are not contiguous: entry 0 comes before the DozWibr byte and
			// entries 1 and 2 after it, so the writer must keep the same interleaving.
			Ewidencja.LiczbaEtykiet[0]=r.ReadByte();
			DozWibr.TrybZezwZsypu=(ETrybZezwoleniaZsypu)r.ReadByte();
			Ewidencja.LiczbaEtykiet[1]=r.ReadByte();
			Ewidencja.LiczbaEtykiet[2]=r.ReadByte();
			Ewidencja.TrybTary=(ETrybTary)r.ReadByte();
			StatystykiTryb=(EStatystykiTryb)r.ReadByte();
			// Per-platform values are grouped by field, not by platform: four Range floats, then
			// four Port bytes, then four Div1 bytes, and so on.
			for(int i=0;i<4;i++)PlatformConfig[i].Range=r.ReadSingle();
			for(int i=0;i<4;i++)PlatformConfig[i].Port=(EExtModulePorts)r.ReadByte();
			for(int i=0;i<4;i++)PlatformConfig[i].Div1=(EDiv)r.ReadByte();
			for(int i=0;i<4;i++)PlatformConfig[i].Unit=(ECalibrUnit)r.ReadByte();
			for(int i=0;i<4;i++)PlatformConfig[i].Type=(EModuleType)r.ReadByte();
			Pc.WzorzecWydrukuWazenia=r.ReadString();
			Pc.E2rEnabled=(ENoYes)r.ReadByte();
			Pc.E2rBlokujTowar=(ENoYes)r.ReadByte();
			for(int i=0;i<4;i++) PlatformConfig[i].ModuleAddress=r.ReadByte();
			// Each platform's IP address is read as one UInt32 and its port as a UInt16, stored as
			// they were written without further conversion here.
			for(int i=0;i<4;i++) PlatformConfig[i].AddressIP=r.ReadUInt32();
			for(int i=0;i<4;i++) PlatformConfig[i].PortIP=r.ReadUInt16();

			// Third Actions segment: indices 38 to 41, which brings Display.Actions to 42 entries.
			for(int i=38;i<(38+4);i++)
				Display.Actions[i]=(EAction)r.ReadByte();

			ExtModuleCfg.moduleType=(EExternalSocketModuleType)r.ReadByte();
			ExtModuleCfg.address=r.ReadByte();
			LiczenieSztuk.MinRefMass=(MinRefMass)r.ReadByte();
			Printer.WzorzecWydrukuSamochodu=r.ReadString();
			Printer.WzorzecWydrukuTransakcjiSam=r.ReadString();
			Permission.BazaSamochodow=(EPermission)r.ReadByte();
			Pc.TransmisjaCiagla=(ENoYes)r.ReadByte();
			Samochodowa.defaultDirection=(EDirection)r.ReadByte();
			Komparator.KaruzelaType=(EKaruzelaType)r.ReadByte();
			Permission.BazaReceptur=(EPermission)r.ReadByte();
			// Both dosing output masks are four-byte Int32 values. The writer passes them without
			// a cast, so the field types decide the byte count there.
			Dozownik.MaskaWyjscDozowania=r.ReadInt32();
			Dozownik.MaskaWyjscDozowaniaSzybkiego=r.ReadInt32();
			Printer.WzorzecWydrukuRaportuDozownik=r.ReadString();
			Dozownik.PotwiedzajSkladnikiDozowaneRecznie=(ENoYes)r.ReadByte();
			Dozownik.PytajOMnoznik=(ENoYes)r.ReadByte();
			Dozownik.PytajOLiczbeCykli=(ENoYes)r.ReadByte();
			Komparator.PytajOOdwazniki=(ENoYes)r.ReadByte();
			Komparator.LiczbaWzorcowBadanych=r.ReadInt32();
			Komparator.WzorzecWydrukuRaportuKomparatora=r.ReadString();
			WazenieZwierzat.CzasUsredniania=r.ReadInt32();
			WazenieZwierzat.PracaAutomatyczna=(ENoYes)r.ReadByte();
			// Read as an eight-byte double; the custom unit factors that follow are doubles too,
			// each followed by its name string.
			Units.PrzyspieszenieZiemskie=r.ReadDouble();
			Units.JednostkaStartowa=r.ReadByte();
			Units.DefUnit1.Factor = r.ReadDouble();
			Units.DefUnit1.Name = r.ReadString();
			Units.DefUnit2.Factor = r.ReadDouble();
			Units.DefUnit2.Name = r.ReadString();
			Global.TypWagi=(ETypWagi)r.ReadByte();
			Printer.WzorzecWydrukuKalibracji=r.ReadString();
			Global.DrukujRaportKalibracji=(ENoYes)r.ReadByte();

			// This per-platform byte is the value GetOstatniaCyfra returns for indices 0..3.
			for(int i=0;i<4;i++) PlatformConfig[i].OstatniaCyfra=(EOstatniaCyfra)r.ReadByte();
			Global.TestDzialek=(ENoYes)r.ReadByte();
			Tabletkarka.PytajONrPartii = (ENoYes)r.ReadByte();
			Tabletkarka.WzorzecWydrukuRaportuTabletkarki = r.ReadString();
			Tabletkarka.LicznoscPartii = r.ReadInt32();
			Printer.WzorzecWydrukuWarunkowSrodowiskowych = r.ReadString();
			// SensorState values are single bytes. The temperature and humidity parameter groups
			// below mix Int32 limits with float or Int32 deltas, and each type must match the
			// writer.
			EnvironmentParams.EnvironmentModule = (SensorState)r.ReadByte();
			EnvironmentParams.CheckInterval = r.ReadInt32();
			EnvironmentParams.InternalSensor1=(SensorState)r.ReadByte();
			EnvironmentParams.InternalSensor2=(SensorState)r.ReadByte();
			EnvironmentParams.TStempParams.TempMin=r.ReadInt32();
			EnvironmentParams.TStempParams.TempMax=r.ReadInt32();
			EnvironmentParams.TStempParams.TempDelta=r.ReadSingle();
			EnvironmentParams.THStempParams.TempMin=r.ReadInt32();
			EnvironmentParams.THStempParams.TempMax=r.ReadInt32();
			EnvironmentParams.THStempParams.TempDelta=r.ReadSingle();
			EnvironmentParams.THShigroParams.HumidityMin=r.ReadInt32();
			EnvironmentParams.THShigroParams.HumidityMax=r.ReadInt32();
			EnvironmentParams.THShigroParams.HumidityDelta=r.ReadInt32();
			EnvironmentParams.THBStempParams.TempMin=r.ReadInt32();
			EnvironmentParams.THBStempParams.TempMax=r.ReadInt32();
			EnvironmentParams.THBStempParams.TempDelta=r.ReadSingle();
			EnvironmentParams.THBShigroParams.HumidityMin=r.ReadInt32();
			EnvironmentParams.THBShigroParams.HumidityMax=r.ReadInt32();
			EnvironmentParams.THBShigroParams.HumidityDelta=r.ReadInt32();
			Gestosc.fluid=(EFluid)r.ReadByte();
			Gestosc.temperature=r.ReadSingle();
			Gestosc.gestoscCieczy=r.ReadSingle();
			Gestosc.objetoscNurnika=r.ReadSingle();
			Gestosc.MasaWzorcaSt=r.ReadDouble();
			Gestosc.MasaWzorcaAlu=r.ReadDouble();
			Gestosc.GestoscWzorcaSt=r.ReadSingle();
			Gestosc.GestoscWzorcaAlu=r.ReadSingle();
			Gestosc.WzorzecWydrukuGestosci=r.ReadString();
			Gestosc.PytajONrProbki=(ENoYes)r.ReadByte();
			Gestosc.MasaPiknometru=r.ReadDouble();
			Gestosc.ObjetoscPiknometru=r.ReadSingle();
			Gestosc.unit=(EDensityUnit)r.ReadByte();
			EnvironmentParams.port=(EPortEnvModule)r.ReadByte();
			EnvironmentParams.address=r.ReadByte();

			// Three comparator-automation fields sit here, apart from the earlier comparator
			// settings, so their position is fixed by this point in the sequence.
			Komparator.Port=(EPortAutomatKomparatora)r.ReadByte();
			Komparator.Address=r.ReadByte();
			Komparator.DzialkiRozbiegu=r.ReadInt32();

			// Prefiks and Sufiks start a long barcode block: six Wybor bytes, twelve marker
			// strings, the Samochod and serial-number markers, then Int32 offset/length pairs.
			BarCode.Prefiks=r.ReadString();
			BarCode.Sufiks=r.ReadString();
			BarCode.WyborTowar=(EBarCodeReaderWybor)r.ReadByte();
			BarCode.WyborKontrahent=(EBarCodeReaderWybor)r.ReadByte();
			BarCode.WyborOpakowanie=(EBarCodeReaderWybor)r.ReadByte();
			BarCode.WyborMagazynSource=(EBarCodeReaderWybor)r.ReadByte();
			BarCode.WyborMagazynDest=(EBarCodeReaderWybor)r.ReadByte();
			BarCode.WyborDozownik=(EBarCodeReaderWybor)r.ReadByte();
			BarCode.ZnacznikPoczTowar=r.ReadString();
			BarCode.ZnacznikKoniecTowar=r.ReadString();
			BarCode.ZnacznikPoczKontrahent=r.ReadString();
			BarCode.ZnacznikKoniecKontrahent=r.ReadString();
			BarCode.ZnacznikPoczOpakowanie=r.ReadString();
			BarCode.ZnacznikKoniecOpakowanie=r.ReadString();
			BarCode.ZnacznikPoczMagazynSource=r.ReadString();
			BarCode.ZnacznikKoniecMagazynSource=r.ReadString();
			BarCode.ZnacznikPoczMagazynDest=r.ReadString();
			BarCode.ZnacznikKoniecMagazynDest=r.ReadString();
			BarCode.ZnacznikPoczDozownik=r.ReadString();
			BarCode.ZnacznikKoniecDozownik=r.ReadString();
			BarCode.WyborSamochod=(EBarCodeReaderWybor)r.ReadByte();
			BarCode.ZnacznikPoczSamochod=r.ReadString();
			BarCode.ZnacznikKoniecSamochod=r.ReadString();
			BarCode.ZnacznikPoczNrSerii=r.ReadString();
			BarCode.ZnacznikKoniecNrSerii=r.ReadString();
			BarCode.ZnacznikPoczZmienneUniw=r.ReadString();
			BarCode.ZnacznikKoniecZmienneUniw=r.ReadString();
			BarCode.OffsetTowar=r.ReadInt32();
			BarCode.LengthTowar=r.ReadInt32();
			BarCode.OffsetKontrahent=r.ReadInt32();
			BarCode.LengthKontrahent=r.ReadInt32();
			BarCode.OffsetOpakowanie=r.ReadInt32();
			BarCode.LengthOpakowanie=r.ReadInt32();
			BarCode.OffsetMagazyn=r.ReadInt32();
			BarCode.LengthMagazyn=r.ReadInt32();
			BarCode.OffsetDozownik=r.ReadInt32();
			BarCode.LengthDozownik=r.ReadInt32();
			BarCode.OffsetSamochod=r.ReadInt32();
			BarCode.LengthSamochod=r.ReadInt32();
			BarCode.OffsetNrSerii=r.ReadInt32();
			BarCode.LengthNrSerii=r.ReadInt32();
      // The universal-variables selection byte comes after the serial-number offset/length pair,
      // and its own offset and length follow it.
      BarCode.WyborZmienneUniw=(EBarCodeReaderWybor)r.ReadByte();
			BarCode.OffsetZmienneUniw=r.ReadInt32();
			BarCode.LengthZmienneUniw=r.ReadInt32();
			BarCode.WyborNumerSerii=(ENoYes)r.ReadByte();
      Mouse.Kursor=(ENoYes)r.ReadByte();
			
			// RS485 uses the same PortComConfig block format as Com1 and Com2, read through its
			// own ReadVariables.
			RS485.ReadVariables(r);
			Global.WyborJednostek=(ENoYes)r.ReadByte();
			// Eight unit flags, each stored as a run of four bytes, one per platform: 32 bytes in
			// all, grouped by unit.
			for(var i=0; i<4; i++)
				UnitsByPlatform[i].UnitsWyborg=(ENoYes)r.ReadByte();
			for(var i=0; i<4; i++)
				UnitsByPlatform[i].UnitsWyborkg=(ENoYes)r.ReadByte();
			for(var i=0; i<4; i++)
				UnitsByPlatform[i].UnitsWyborct=(ENoYes)r.ReadByte();
			for(var i=0; i<4; i++)
				UnitsByPlatform[i].UnitsWyborlb=(ENoYes)r.ReadByte();
			for(var i=0; i<4; i++)
				UnitsByPlatform[i].UnitsWyboroz=(ENoYes)r.ReadByte();
			for(var i=0; i<4; i++)
				UnitsByPlatform[i].UnitsWyborN=(ENoYes)r.ReadByte();
			for(var i=0; i<4; i++)
				UnitsByPlatform[i].UnitsWyborDef1 =(ENoYes)r.ReadByte();
			for(var i=0; i<4; i++)
				UnitsByPlatform[i].UnitsWyborDef2=(ENoYes)r.ReadByte();
			ExtModuleCfg.modulers485=(ENoYes)r.ReadByte();
			ExtModuleCfg.moduleAN=(ENoYes)r.ReadByte();
			ExtModuleCfg.moduleprofibus=(ENoYes)r.ReadByte();			
			ANModule.Mode=(EANModuleMode)r.ReadByte();
			ANModule.Platform=(EANModulePlatform)r.ReadByte();
			Dozownik.ZawszeTaruj=(ENoYes)r.ReadByte();

			Display.ModDostDozowWibr=(ENoYes)r.ReadByte();
			Display.ModDostGestosc=(ENoYes)r.ReadByte();
			Display.ModDostKomparator=(ENoYes)r.ReadByte();
			Display.ModDostKTP=(ENoYes)r.ReadByte();
			Display.ModDostLiczenieSztuk=(ENoYes)r.ReadByte();
			Display.ModDostOdchylki=(ENoYes)r.ReadByte();
			Display.ModDostDozownik=(ENoYes)r.ReadByte();
			Display.ModDostSamochodowka=(ENoYes)r.ReadByte();
			Display.ModDostWazenie=(ENoYes)r.ReadByte();
			Display.ModDostWazenieZwierzat=(ENoYes)r.ReadByte();
			// Ten modules get three display-template strings each, 30 strings, in the module order
			// used by the ModDost flags just above.
			for(var i=0; i<3; i++)
				Display.WzorzecWyswietlaniaDozowWibr[i]=r.ReadString();
			for(var i=0; i<3; i++)
				Display.WzorzecWyswietlaniaGestosc[i]=r.ReadString();
			for(var i=0; i<3; i++)
				Display.WzorzecWyswietlaniaKomparator[i]=r.ReadString();
			for(var i=0; i<3; i++)
				Display.WzorzecWyswietlaniaKTP[i]=r.ReadString();
			for(var i=0; i<3; i++)
				Display.WzorzecWyswietlaniaLiczenieSztuk[i]=r.ReadString();
			for(var i=0; i<3; i++)
				Display.WzorzecWyswietlaniaOdchylki[i]=r.ReadString();
			for(var i=0; i<3; i++)
				Display.WzorzecWyswietlaniaDozownik[i]=r.ReadString();
			for(var i=0; i<3; i++)
				Display.WzorzecWyswietlaniaSamochodowka[i]=r.ReadString();
			for(var i=0; i<3; i++)
				Display.WzorzecWyswietlaniaWazenie[i]=r.ReadString();
			for(var i=0; i<3; i++)
				Display.WzorzecWyswietlaniaWazenieZwierzat[i]=r.ReadString();
			// Ten module-specific action tables of 42 bytes each, 420 bytes. Each target array
			// must hold at least 42 entries or the loop throws.
			for(int i=0;i<(42);i++)
				Display.ActionsDozowWibr[i]=(EAction)r.ReadByte();
			for(int i=0;i<(42);i++)
				Display.ActionsGestosc[i]=(EAction)r.ReadByte();
			for(int i=0;i<(42);i++)
				Display.ActionsKomparator[i]=(EAction)r.ReadByte();
			for(int i=0;i<(42);i++)
				Display.ActionsKTP[i]=(EAction)r.ReadByte();
			for(int i=0;i<(42);i++)
				Display.ActionsLiczenieSztuk[i]=(EAction)r.ReadByte();
			for(int i=0;i<(42);i++)
				Display.ActionsOdchylki[i]=(EAction)r.ReadByte();
			for(int i=0;i<(42);i++)
				Display.ActionsDozownik[i]=(EAction)r.ReadByte();
			for(int i=0;i<(42);i++)
				Display.ActionsSamochodowka[i]=(EAction)r.ReadByte();
			for(int i=0;i<(42);i++)
				Display.ActionsWazenie[i]=(EAction)r.ReadByte();
			for(int i=0;i<(42);i++)
				Display.ActionsWazenieZwierzat[i]=(EAction)r.ReadByte();
			// The bargraph colours and signalling modes are single bytes cast straight to enums.
			// Byte values outside the defined members are still accepted by the cast.
			LinearBargraf.brushBackGround=(EColors)r.ReadByte();
			LinearBargraf.brushMin=(EColors)r.ReadByte();
			LinearBargraf.brushMax=(EColors)r.ReadByte();
			LinearBargraf.brushValueCorrect=(EColors)r.ReadByte();
			LinearBargraf.brushOK=(EColors)r.ReadByte();
			LinearBargraf.WaitForStable=(EBargrafSygnalizacja)r.ReadByte();
			DiodesBargraf.BackGround=(EColors)r.ReadByte();
			DiodesBargraf.brushMin=(EColors)r.ReadByte();
			DiodesBargraf.brushMax=(EColors)r.ReadByte();
			DiodesBargraf.brushOK=(EColors)r.ReadByte();
			DiodesBargraf.WaitForStableOK=(EBargrafSygnalizacja)r.ReadByte();
			DiodesBargraf.WaitForStableMinMax=(EBargrafSygnalizacja)r.ReadByte();
			DiodesBargraf.pen=(EColors)r.ReadByte();
			FastWeightBargraf.BackGround=(EColors)r.ReadByte();
			FastWeightBargraf.brushMin=(EColors)r.ReadByte();
			FastWeightBargraf.brushMax=(EColors)r.ReadByte();
			FastWeightBargraf.brushOK=(EColors)r.ReadByte();
			FastWeightBargraf.WaitForStableOK=(EBargrafSygnalizacja)r.ReadByte();
			FastWeightBargraf.WaitForStableMinMax=(EBargrafSygnalizacja)r.ReadByte();
			FastWeightBargraf.pen=(EColors)r.ReadByte();
			Display.FontColor=(EColors)r.ReadByte();
			FastWeightBargraf.bajer=(ENoYes)r.ReadByte();
			DiodesBargraf.bajer=(ENoYes)r.ReadByte();
			LinearBargraf.bajer=(ENoYes)r.ReadByte();
			Display.TextLabelBackGround=(EColors)r.ReadByte();
			Display.FontItalic=(ENoYes)r.ReadByte();
			// The batch-number barcode settings come much later than the other barcode fields, in
			// the order flag, offset, length, start marker, end marker.
			BarCode.WyborNumerPartii=(ENoYes)r.ReadByte();
			BarCode.OffsetNrPartii=r.ReadInt32();
			BarCode.LengthNrPartii=r.ReadInt32();
			BarCode.ZnacznikPoczNrPartii=r.ReadString();
			BarCode.ZnacznikKoniecNrPartii=r.ReadString();
			Display.Brightness=r.ReadInt32();
			Permission.LicznikGlobalny=(EPermission)r.ReadByte();
			ExportWeightingToFile.Automat=(ENoYes)r.ReadByte();
			// Fifteen export flags, one byte each.
			for(var i=0;i<15;i++)
				ExportWeightingToFile.ToExport[i]=(ENoYes)r.ReadByte();

			for(int i=0;i<3;i++)
				Display.WzorzecWyswietlaniaRecepturyProste[i]=r.ReadString();
			Display.ModDostRecepturyProste=(ENoYes)r.ReadByte();
			// The simple-recipes module gets its own 42-entry action table, the same size as the
			// other module tables.
			for(int i=0;i<(42);i++)
				Display.ActionsRecepturyProste[i]=(EAction)r.ReadByte();
			RecepturyProste.MaskaWyjscDozowania=r.ReadInt32();
			RecepturyProste.MaskaWyjscDozowaniaSzybkiego=r.ReadInt32();
			Printer.WzorzecWydrukuRaportuRecepturProstych=r.ReadString();
			RecepturyProste.PotwiedzajSkladnikiDozowaneRecznie=(ENoYes)r.ReadByte();
			RecepturyProste.PytajOMnoznik=(ENoYes)r.ReadByte();
			RecepturyProste.PytajOLiczbeCykli=(ENoYes)r.ReadByte();
			RecepturyProste.ZawszeTaruj=(ENoYes)r.ReadByte();
			BarCode.WyborRecepturaProsta=(EBarCodeReaderWybor)r.ReadByte();
			BarCode.ZnacznikPoczRecepturaProsta=r.ReadString();
			BarCode.ZnacznikKoniecRecepturaProsta=r.ReadString();
			BarCode.OffsetRecepturaProsta=r.ReadInt32();
			BarCode.LengthRecepturaProsta=r.ReadInt32();
			BarCode.WyborRecepturaProstaSkladnik=(EBarCodeReaderWybor)r.ReadByte();
			BarCode.ZnacznikPoczRecepturaProstaSkladnik=r.ReadString();
			BarCode.ZnacznikKoniecRecepturaProstaSkladnik=r.ReadString();
			BarCode.OffsetRecepturaProstaSkladnik=r.ReadInt32();
			BarCode.LengthRecepturaProstaSkladnik=r.ReadInt32();
			Permission.BazaDozownika=(EPermission)r.ReadByte();
			RecepturyProste.Kontrola=(ENoYes)r.ReadByte();
			// Sixteen report print flags, one byte each.
			for(int i=0;i<16;i++)
				WeightReport.ToPrint[i]=(ENoYes)r.ReadByte();
			// The dates are stored as text. Convert.ToDateTime parses them with the current
			// culture, matching the ToString call in WriteVariables, and a string it cannot parse
			// throws FormatException, which stops the read here.
			WeightReport.StartTime=Convert.ToDateTime(r.ReadString());
			WeightReport.Endtime=Convert.ToDateTime(r.ReadString());
			WeightReport.MinMass=r.ReadDouble();
			WeightReport.MaxMass=r.ReadDouble();
			WeightReport.idTowar=r.ReadUInt32();
			WeightReport.idOperator=r.ReadUInt32();
			WeightReport.idKontrahent=r.ReadUInt32();
			WeightReport.NrSerii=r.ReadString();
			WeightReport.NrPartii=r.ReadString();
			WeightReport.idMagazynDoc=r.ReadUInt32();
			WeightReport.idMagazynZrd=r.ReadUInt32();
			WeightReport.idOpakowanie=r.ReadUInt32();
			// KontrolaWyn is one byte cast to ELandrynki. The three counters after it are Int32.
			WeightReport.KontrolaWyn=(ELandrynki)r.ReadByte();
			WeightReport.NrPlatformy=r.ReadInt32();
			WeightReport.LicznikZ=r.ReadInt32();
			WeightReport.LicznikGlobalny=r.ReadInt32();
			RecepturyProste.Nawazka=(ENoYes)r.ReadByte();
			// Last field of the layout. New settings have to be added after it here and after the
			// matching write at the end of WriteVariables, so older files still load every field
			// they contain.
			Printer.WzorzecWydrukuSkladnikaRecepturProstych=r.ReadString();
		}

		/// <summary>
		/// Writes the layout that ReadVariables expects, field for field.
		/// BinaryWriter.Write(string) throws ArgumentNullException on null. Every string setting
		/// must be non-null here, otherwise Save stops and the file is not rewritten.
		/// </summary>
		public static void WriteVariables(BinaryWriter w){
			// Always writes VERSION, currently 1, as the first four bytes.
			w.Write((Int32)VERSION);
			w.Write((byte)Global.Jezyk);
			w.Write((bool)Global.Keyboard);
			w.Write((byte)Global.ProgramType);
			// The reserved byte that ReadVariables skips right after ProgramType.
			w.Write((byte)0);
			w.Write((byte)Ktp.CzyWyznaczacSredniaTare);
			w.Write((byte)Ktp.PomiaryWRaportach);
			w.Write((Int32)Ktp.LicznoscPartii);
			w.Write((Int32)Ktp.IloscOpakowan);
			// The (String) cast does not guard against null: a null string makes Write throw and
			// ends the whole serialization.
			w.Write((String)Ktp.NumerPartii);

			Com1.WriteVariables(w);
			Com2.WriteVariables(w);

			w.Write((byte)Printer.Port);
			w.Write((Int32)Printer.CodePage);
			w.Write((byte)BarCode.Port);
			// ReadVariables reads these two back with ReadByte, so they must fit 0..255. If a
			// field is wider than a byte, the unchecked cast keeps only the low eight bits, so 300
			// would be stored as 44.
			w.Write((byte)BarCode.Offset);
			w.Write((byte)BarCode.Length);
			w.Write((String)Printer.WzorzecWydrukuWazenia);
			w.Write((String)Printer.WzorzecWydrukuTowaru);
			w.Write((String)Printer.WzorzecWydrukuOperatora);
			w.Write((byte)Ewidencja.TrybZapisu);
			// First Actions segment, indices 0..25, matching the reader's first loop.
			for(int i=0;i<26;i++)
				w.Write((byte)Display.Actions[i]);

			for(int i=0;i<4;i++)
				w.Write((Single)PlatformConfig[i].ProgLO);

			w.Write((String)Display.WzorzecWyswietlania);
			w.Write((byte)Display.ShowAllPlatforms);
			w.Write((byte)Permission.OperatorAnonimowy);
			w.Write((byte)Permission.BazaTowarow);
			w.Write((byte)Permission.UsunStarszeDane);
			w.Write((byte)Permission.UstawDateCzas);
			w.Write((byte)Permission.BazaEtykiet);
			w.Write((byte)Permission.BazaOpakowan);
			w.Write((byte)Permission.BazaKontrahentow);
			w.Write((byte)Permission.BazaMagazynow);
			w.Write((String)Printer.WzorzecWydrukuOpakowania);
			w.Write((String)Printer.WzorzecWydrukuKontrahenta);
			w.Write((String)Printer.WzorzecWydrukuMagazynu);
			w.Write((byte)Ewidencja.Odwazanie);
			w.Write((byte)Ewidencja.KontrolaWyniku);
			w.Write((byte)Display.BargrafType);
			w.Write((byte)Display.Font);
			w.Write((byte)Display.FontSize);
			w.Write((byte)Display.FontBold);
			w.Write((String)Printer.WzorzecWydrukuStatystykZ);
			w.Write((String)Printer.WzorzecWydrukuStatystykZZ);
			w.Write((byte)Komparator.LiczbaPomiarow);
			w.Write((byte)Komparator.Metoda);
			w.Write((String)Ktp.WzorzecWydrukuRaportu);
			w.Write((String)Ktp.WzorzecWydrukuSredniejTary);
			w.Write((byte)Permission.WzorceWydrukow);
			w.Write((byte)CardReader.Port);
			w.Write((byte)Pc.Port);
			w.Write((byte)Pc.Address);
			// Written as a two-byte UInt16 to match ReadUInt16.
			w.Write((UInt16)Tcp.Port);
			w.Write((byte)LiczenieSztuk.AutoKorekta);

			// Outputs 0..11. The rest are written after the second Actions segment, as the reader
			// expects.
			for(int i=0;i<12;i++)
				w.Write((byte)Outputs[i]);
			w.Write((byte)ExtDisplay.Port);
			w.Write((String)ExtDisplay.Wzorzec);

			w.Write((UInt16)Global.MinimumDaysForDataStorage);
			w.Write((byte)Ewidencja.WyzwalanieEtykietyZ.Tryb);
			w.Write((Single)Ewidencja.WyzwalanieEtykietyZ.Prog);
			w.Write((byte)Ewidencja.WyzwalanieEtykietyZZ.Tryb);
			w.Write((Single)Ewidencja.WyzwalanieEtykietyZZ.Prog);

			// Actions 26..37, written after both label-trigger pairs, as in the reader.
			for(int i=(26);i<(26+12);i++)
				w.Write((byte)Display.Actions[i]);

			// Outputs 12..19 for OUTPUTS_COUNT 20.
			for(int i=12;i<OUTPUTS_COUNT;i++)
				w.Write((byte)Outputs[i]);

			w.Write((Single)Poprawka.Startowa);
			w.Write((Single)Poprawka.Max);
			w.Write((byte)Poprawka.UsredniajZ);
			// Keeps the reader's interleaving: label count 0, then the DozWibr byte, then label
			// counts 1 and 2.
			w.Write((byte)Ewidencja.LiczbaEtykiet[0]);
			w.Write((byte)DozWibr.TrybZezwZsypu);
			w.Write((byte)Ewidencja.LiczbaEtykiet[1]);
			w.Write((byte)Ewidencja.LiczbaEtykiet[2]);
			w.Write((byte)Ewidencja.TrybTary);
			w.Write((byte)StatystykiTryb);
			for(int i=0;i<4;i++)w.Write((Single)PlatformConfig[i].Range);
			for(int i=0;i<4;i++)w.Write((byte)PlatformConfig[i].Port);
			for(int i=0;i<4;i++)w.Write((byte)PlatformConfig[i].Div1);
			for(int i=0;i<4;i++)w.Write((byte)PlatformConfig[i].Unit);
			for(int i=0;i<4;i++)w.Write((byte)PlatformConfig[i].Type);
			w.Write((String)Pc.WzorzecWydrukuWazenia);
			w.Write((byte)Pc.E2rEnabled);
			w.Write((byte)Pc.E2rBlokujTowar);
			for(int i=0;i<4;i++)w.Write((byte)PlatformConfig[i].ModuleAddress);
			// Four-byte address per platform, then the two-byte ports, mirroring the reader's
			// UInt32 and UInt16 reads.
			for(int i=0;i<4;i++)w.Write((UInt32)PlatformConfig[i].AddressIP);
			for(int i=0;i<4;i++)w.Write((UInt16)PlatformConfig[i].PortIP);

			// Last Actions segment, indices 38..41.
			for(int i=(38);i<(38+4);i++)
				w.Write((byte)Display.Actions[i]);

			w.Write((byte)ExtModuleCfg.moduleType);
			w.Write((byte)ExtModuleCfg.address);
			w.Write((byte)LiczenieSztuk.MinRefMass);
			w.Write((String)Printer.WzorzecWydrukuSamochodu);
			w.Write((String)Printer.WzorzecWydrukuTransakcjiSam);
			w.Write((byte)Permission.BazaSamochodow);
			w.Write((byte)Pc.TransmisjaCiagla);
			w.Write((byte)Samochodowa.defaultDirection);
			w.Write((byte)Komparator.KaruzelaType);
			w.Write((byte)Permission.BazaReceptur);
			// With no cast, the Write overload follows the field's declared type. The reader
			// expects four bytes here, so the field must stay a four-byte integer for the layout
			// to line up.
			w.Write(Dozownik.MaskaWyjscDozowania);
			w.Write(Dozownik.MaskaWyjscDozowaniaSzybkiego);
			w.Write((String)Printer.WzorzecWydrukuRaportuDozownik);
			w.Write((byte)Dozownik.PotwiedzajSkladnikiDozowaneRecznie);
			w.Write((byte)Dozownik.PytajOMnoznik);
			w.Write((byte)Dozownik.PytajOLiczbeCykli);
			w.Write((byte)Komparator.PytajOOdwazniki);
			w.Write((Int32)Komparator.LiczbaWzorcowBadanych);
			w.Write((String)Komparator.WzorzecWydrukuRaportuKomparatora);
			w.Write((Int32)WazenieZwierzat.CzasUsredniania);
			w.Write((byte)WazenieZwierzat.PracaAutomatyczna);
			w.Write((Double)Units.PrzyspieszenieZiemskie);
			w.Write((byte)Units.JednostkaStartowa);
			// The factor is written as a double and the name as a length-prefixed string, once for
			// each of the two custom units.
			w.Write((double)Units.DefUnit1.Factor);
			w.Write((String)Units.DefUnit1.Name);
			w.Write((double)Units.DefUnit2.Factor);
			w.Write((String)Units.DefUnit2.Name);
			w.Write((byte)Global.TypWagi);
			w.Write((String)Printer.WzorzecWydrukuKalibracji);
			w.Write((byte)Global.DrukujRaportKalibracji);
			for(int i=0;i<4;i++)w.Write((byte)PlatformConfig[i].OstatniaCyfra);
			w.Write((byte)Global.TestDzialek);
			w.Write((byte)Tabletkarka.PytajONrPartii);
			w.Write((String)Tabletkarka.WzorzecWydrukuRaportuTabletkarki);
			w.Write((Int32)Tabletkarka.LicznoscPartii);
			w.Write((String)Printer.WzorzecWydrukuWarunkowSrodowiskowych);
			w.Write((byte)EnvironmentParams.EnvironmentModule);
			w.Write((Int32)EnvironmentParams.CheckInterval);
			w.Write((byte)EnvironmentParams.InternalSensor1);
			w.Write((byte)EnvironmentParams.InternalSensor2);
			w.Write((Int32)EnvironmentParams.TStempParams.TempMin);
			w.Write((Int32)EnvironmentParams.TStempParams.TempMax);
			w.Write((Single)EnvironmentParams.TStempParams.TempDelta);
			w.Write((Int32)EnvironmentParams.THStempParams.TempMin);
			w.Write((Int32)EnvironmentParams.THStempParams.TempMax);
			w.Write((Single)EnvironmentParams.THStempParams.TempDelta);
			w.Write((Int32)EnvironmentParams.THShigroParams.HumidityMin);
			w.Write((Int32)EnvironmentParams.THShigroParams.HumidityMax);
			w.Write((Int32)EnvironmentParams.THShigroParams.HumidityDelta);
			w.Write((Int32)EnvironmentParams.THBStempParams.TempMin);
			w.Write((Int32)EnvironmentParams.THBStempParams.TempMax);
			w.Write((Single)EnvironmentParams.THBStempParams.TempDelta);
			w.Write((Int32)EnvironmentParams.THBShigroParams.HumidityMin);
			w.Write((Int32)EnvironmentParams.THBShigroParams.HumidityMax);
			w.Write((Int32)EnvironmentParams.THBShigroParams.HumidityDelta);
			w.Write((byte)Gestosc.fluid);
			w.Write((Single)Gestosc.temperature);
			w.Write((Single)Gestosc.gestoscCieczy);
			w.Write((Single)Gestosc.objetoscNurnika);
			w.Write((Double)Gestosc.MasaWzorcaSt);
			w.Write((Double)Gestosc.MasaWzorcaAlu);
			w.Write((Single)Gestosc.GestoscWzorcaSt);
			w.Write((Single)Gestosc.GestoscWzorcaAlu);
			w.Write((String)Gestosc.WzorzecWydrukuGestosci);
			w.Write((byte)Gestosc.PytajONrProbki);
			w.Write((Double)Gestosc.MasaPiknometru);
			w.Write((Single)Gestosc.ObjetoscPiknometru);
			w.Write((byte)Gestosc.unit);
			w.Write((byte)EnvironmentParams.port);
			w.Write((byte)EnvironmentParams.address);

			w.Write((byte)Komparator.Port);
			w.Write((byte)Komparator.Address);
			w.Write((Int32)Komparator.DzialkiRozbiegu);

			// These two strings are written without a cast, using the same string overload; null
			// Prefiks or Sufiks values make it throw.
			w.Write(BarCode.Prefiks);
			w.Write(BarCode.Sufiks);
			w.Write((byte)BarCode.WyborTowar);
			w.Write((byte)BarCode.WyborKontrahent);
			w.Write((byte)BarCode.WyborOpakowanie);
			w.Write((byte)BarCode.WyborMagazynSource);
			w.Write((byte)BarCode.WyborMagazynDest);
			w.Write((byte)BarCode.WyborDozownik);
			w.Write((String)BarCode.ZnacznikPoczTowar);
			w.Write((String)BarCode.ZnacznikKoniecTowar);
			w.Write((String)BarCode.ZnacznikPoczKontrahent);
			w.Write((String)BarCode.ZnacznikKoniecKontrahent);
			w.Write((String)BarCode.ZnacznikPoczOpakowanie);
			w.Write((String)BarCode.ZnacznikKoniecOpakowanie);
			w.Write((String)BarCode.ZnacznikPoczMagazynSource);
			w.Write((String)BarCode.ZnacznikKoniecMagazynSource);
			w.Write((String)BarCode.ZnacznikPoczMagazynDest);
			w.Write((String)BarCode.ZnacznikKoniecMagazynDest);
			w.Write((String)BarCode.ZnacznikPoczDozownik);
			w.Write((String)BarCode.ZnacznikKoniecDozownik);
			w.Write((byte)BarCode.WyborSamochod);
			w.Write((String)BarCode.ZnacznikPoczSamochod);
			w.Write((String)BarCode.ZnacznikKoniecSamochod);
			w.Write((String)BarCode.ZnacznikPoczNrSerii);
			w.Write((String)BarCode.ZnacznikKoniecNrSerii);
			w.Write((String)BarCode.ZnacznikPoczZmienneUniw);
			w.Write((String)BarCode.ZnacznikKoniecZmienneUniw);
			w.Write((Int32)BarCode.OffsetTowar);
			w.Write((Int32)BarCode.LengthTowar);
			w.Write((Int32)BarCode.OffsetKontrahent);
			w.Write((Int32)BarCode.LengthKontrahent);
			w.Write((Int32)BarCode.OffsetOpakowanie);
			w.Write((Int32)BarCode.LengthOpakowanie);
			w.Write((Int32)BarCode.OffsetMagazyn);
			w.Write((Int32)BarCode.LengthMagazyn);
			w.Write((Int32)BarCode.OffsetDozownik);
			w.Write((Int32)BarCode.LengthDozownik);
			w.Write((Int32)BarCode.OffsetSamochod);
			w.Write((Int32)BarCode.LengthSamochod);
			w.Write((Int32)BarCode.OffsetNrSerii);
			w.Write((Int32)BarCode.LengthNrSerii);
			w.Write((byte)BarCode.WyborZmienneUniw);
			w.Write((Int32)BarCode.OffsetZmienneUniw);
			w.Write((Int32)BarCode.LengthZmienneUniw);
			w.Write((byte)BarCode.WyborNumerSerii);
			w.Write((byte)Mouse.Kursor);

			// RS485 writes its own PortComConfig block at the same spot where the reader calls
			// RS485.ReadVariables.
			RS485.WriteVariables(w);
			w.Write((byte)Global.WyborJednostek);
			// Eight runs of four bytes, one run per unit flag and one byte per platform.
			for(var i=0; i<4; i++)
				w.Write((byte)UnitsByPlatform[i].UnitsWyborg);
			for(var i=0; i<4; i++)
				w.Write((byte)UnitsByPlatform[i].UnitsWyborkg);
			for(var i=0; i<4; i++)
				w.Write((byte)UnitsByPlatform[i].UnitsWyborct);
			for(var i=0; i<4; i++)
				w.Write((byte)UnitsByPlatform[i].UnitsWyborlb);
			for(var i=0; i<4; i++)
				w.Write((byte)UnitsByPlatform[i].UnitsWyboroz);
			for(var i=0; i<4; i++)
				w.Write((byte)UnitsByPlatform[i].UnitsWyborN);
			for(var i=0; i<4; i++)
				w.Write((byte)UnitsByPlatform[i].UnitsWyborDef1);
			for(var i=0; i<4; i++)
				w.Write((byte)UnitsByPlatform[i].UnitsWyborDef2);
			w.Write((byte)ExtModuleCfg.modulers485);
			w.Write((byte)ExtModuleCfg.moduleAN);
			w.Write((byte)ExtModuleCfg.moduleprofibus);
			w.Write((byte)ANModule.Mode);
			w.Write((byte)ANModule.Platform);
			w.Write((byte)Dozownik.ZawszeTaruj);

			w.Write((byte)Display.ModDostDozowWibr);
			w.Write((byte)Display.ModDostGestosc);
			w.Write((byte)Display.ModDostKomparator);
			w.Write((byte)Display.ModDostKTP);
			w.Write((byte)Display.ModDostLiczenieSztuk);
			w.Write((byte)Display.ModDostOdchylki);
			w.Write((byte)Display.ModDostDozownik);
			w.Write((byte)Display.ModDostSamochodowka);
			w.Write((byte)Display.ModDostWazenie);
			w.Write((byte)Display.ModDostWazenieZwierzat);
			// Each template array needs at least three non-null entries: a null element throws,
			// and a shorter array throws IndexOutOfRangeException.
			for(var i=0; i<3; i++)
				w.Write((String)Display.WzorzecWyswietlaniaDozowWibr[i]);
			for(var i=0; i<3; i++)
				w.Write((String)Display.WzorzecWyswietlaniaGestosc[i]);
			for(var i=0; i<3; i++)
				w.Write((String)Display.WzorzecWyswietlaniaKomparator[i]);
			for(var i=0; i<3; i++)
				w.Write((String)Display.WzorzecWyswietlaniaKTP[i]);
			for(var i=0; i<3; i++)
				w.Write((String)Display.WzorzecWyswietlaniaLiczenieSztuk[i]);
			for(var i=0; i<3; i++)
				w.Write((String)Display.WzorzecWyswietlaniaOdchylki[i]);
			for(var i=0; i<3; i++)
				w.Write((String)Display.WzorzecWyswietlaniaDozownik[i]);
			for(var i=0; i<3; i++)
				w.Write((String)Display.WzorzecWyswietlaniaSamochodowka[i]);
			for(var i=0; i<3; i++)
				w.Write((String)Display.WzorzecWyswietlaniaWazenie[i]);
			for(var i=0; i<3; i++)
				w.Write((String)Display.WzorzecWyswietlaniaWazenieZwierzat[i]);
			// Ten module action tables of 42 bytes each, in the reader's module order.
			for(int i=0;i<(42);i++)
				w.Write((byte)Display.ActionsDozowWibr[i]);
			for(int i=0;i<(42);i++)
				w.Write((byte)Display.ActionsGestosc[i]);
			for(int i=0;i<(42);i++)
				w.Write((byte)Display.ActionsKomparator[i]);
			for(int i=0;i<(42);i++)
				w.Write((byte)Display.ActionsKTP[i]);
			for(int i=0;i<(42);i++)
				w.Write((byte)Display.ActionsLiczenieSztuk[i]);
			for(int i=0;i<(42);i++)
				w.Write((byte)Display.ActionsOdchylki[i]);
			for(int i=0;i<(42);i++)
				w.Write((byte)Display.ActionsDozownik[i]);
			for(int i=0;i<(42);i++)
				w.Write((byte)Display.ActionsSamochodowka[i]);
			for(int i=0;i<(42);i++)
				w.Write((byte)Display.ActionsWazenie[i]);
			for(int i=0;i<(42);i++)
				w.Write((byte)Display.ActionsWazenieZwierzat[i]);
			// The colour and signalling bytes follow the reader field for field, including
			// Display.FontColor placed between the bargraph groups.
			w.Write((byte)LinearBargraf.brushBackGround);
			w.Write((byte)LinearBargraf.brushMin);
			w.Write((byte)LinearBargraf.brushMax);
			w.Write((byte)LinearBargraf.brushValueCorrect);
			w.Write((byte)LinearBargraf.brushOK);
			w.Write((byte)LinearBargraf.WaitForStable);
			w.Write((byte)DiodesBargraf.BackGround);
			w.Write((byte)DiodesBargraf.brushMin);
			w.Write((byte)DiodesBargraf.brushMax);
			w.Write((byte)DiodesBargraf.brushOK);
			w.Write((byte)DiodesBargraf.WaitForStableOK);
			w.Write((byte)DiodesBargraf.WaitForStableMinMax);
			w.Write((byte)DiodesBargraf.pen);
			w.Write((byte)FastWeightBargraf.BackGround);
			w.Write((byte)FastWeightBargraf.brushMin);
			w.Write((byte)FastWeightBargraf.brushMax);
			w.Write((byte)FastWeightBargraf.brushOK);
			w.Write((byte)FastWeightBargraf.WaitForStableOK);
			w.Write((byte)FastWeightBargraf.WaitForStableMinMax);
			w.Write((byte)FastWeightBargraf.pen);
			w.Write((byte)Display.FontColor);
			w.Write((byte)FastWeightBargraf.bajer);
			w.Write((byte)DiodesBargraf.bajer);
			w.Write((byte)LinearBargraf.bajer);
			w.Write((byte)Display.TextLabelBackGround);
			w.Write((byte)Display.FontItalic);
			w.Write((byte)BarCode.WyborNumerPartii);
			w.Write((Int32)BarCode.OffsetNrPartii);
			w.Write((Int32)BarCode.LengthNrPartii);
			w.Write((String)BarCode.ZnacznikPoczNrPartii);
			w.Write((String)BarCode.ZnacznikKoniecNrPartii);
			w.Write((Int32)Display.Brightness);
			w.Write((byte)Permission.LicznikGlobalny);
			w.Write((byte)ExportWeightingToFile.Automat);
			// Fifteen export flags.
			for(var i=0;i<15;i++)
				w.Write((byte)ExportWeightingToFile.ToExport[i]);
			
			for(int i=0;i<3;i++)
				w.Write((String)Display.WzorzecWyswietlaniaRecepturyProste[i]);
			w.Write((byte)Display.ModDostRecepturyProste);
			// The simple-recipes action table, 42 entries.
			for(int i=0;i<(42);i++)
				w.Write((byte)Display.ActionsRecepturyProste[i]);
			w.Write((Int32)RecepturyProste.MaskaWyjscDozowania);
			w.Write((Int32)RecepturyProste.MaskaWyjscDozowaniaSzybkiego);
			w.Write((String)Printer.WzorzecWydrukuRaportuRecepturProstych);
			w.Write((byte)RecepturyProste.PotwiedzajSkladnikiDozowaneRecznie);
			w.Write((byte)RecepturyProste.PytajOMnoznik);
			w.Write((byte)RecepturyProste.PytajOLiczbeCykli);
			w.Write((byte)RecepturyProste.ZawszeTaruj);
			w.Write((byte)BarCode.WyborRecepturaProsta);
 			// The start and end marker strings for simple recipes sit between the selection byte
 			// and the Int32 offset/length pair.
 			w.Write((String)BarCode.ZnacznikPoczRecepturaProsta);
 			w.Write((String)BarCode.ZnacznikKoniecRecepturaProsta);
			w.Write((Int32)BarCode.OffsetRecepturaProsta);
			w.Write((Int32)BarCode.LengthRecepturaProsta);
			w.Write((byte)BarCode.WyborRecepturaProstaSkladnik);
 			w.Write((String)BarCode.ZnacznikPoczRecepturaProstaSkladnik);
 			w.Write((String)BarCode.ZnacznikKoniecRecepturaProstaSkladnik);
			w.Write((Int32)BarCode.OffsetRecepturaProstaSkladnik);
			w.Write((Int32)BarCode.LengthRecepturaProstaSkladnik);
			w.Write((byte)Permission.BazaDozownika);
			w.Write((byte)RecepturyProste.Kontrola);
			// Sixteen report print flags.
			for(int i=0;i<16;i++)
				w.Write((byte)WeightReport.ToPrint[i]);
			// DateTime.ToString uses the current culture's format. ReadVariables parses the text
			// back with Convert.ToDateTime under whatever culture is current at load time.
			w.Write((string)WeightReport.StartTime.ToString());
			w.Write((string)WeightReport.Endtime.ToString());
			w.Write((Double)WeightReport.MinMass);
			w.Write((Double)WeightReport.MaxMass);
			w.Write((UInt32)WeightReport.idTowar);
			w.Write((UInt32)WeightReport.idOperator);
			w.Write((UInt32)WeightReport.idKontrahent);
			w.Write((String)WeightReport.NrSerii);
			w.Write((String)WeightReport.NrPartii);
			w.Write((UInt32)WeightReport.idMagazynDoc);
			w.Write((UInt32)WeightReport.idMagazynZrd);
			w.Write((UInt32)WeightReport.idOpakowanie);
			// KontrolaWyn is written as one byte, matching the reader's ReadByte and cast to
			// ELandrynki.
			w.Write((byte)WeightReport.KontrolaWyn);
			w.Write((Int32)WeightReport.NrPlatformy);
			w.Write((Int32)WeightReport.LicznikZ);
			w.Write((Int32)WeightReport.LicznikGlobalny);
			w.Write((byte)RecepturyProste.Nawazka);
			// Last value written. Any field added after this must also be read after
			// Printer.WzorzecWydrukuSkladnikaRecepturProstych at the end of ReadVariables.
			w.Write((String)Printer.WzorzecWydrukuSkladnikaRecepturProstych);

		}
	}
}
