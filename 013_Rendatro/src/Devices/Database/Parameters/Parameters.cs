/*
 * Holds a device's whole parameter set in one Param object and turns it into one binary block, or
 * into separately sendable slices, and back again. PartSerialize and PartDeSerialize dispatch on a
 * Part value to matching write and read methods; every value without a case of its own falls to
 * the full DoSerialize or DoDeserialize. The full block is a fabric section, whose layout is
 * chosen by the static Pue71 flag, followed by a config section that starts with the version
 * number and grows by appended groups separated by a fixed int marker. Each slice writes VERSION
 * first and then the same calls, in the same order, as the matching stretch of the full layout.
 * Every writer and its reader must therefore be changed together.
 */
using System;
using System.IO;
using Rendatro.Streaming;

namespace Rendatro.Devices.Database.Parameters
{
    /// <summary>
    /// Settings container plus binary codec. Params is created once in the constructor, and the
    /// read methods overwrite its sub-objects in place. A read that fails halfway leaves the groups
    /// read so far with new values and the rest with their old ones.
    /// </summary>
    public class Parameters : SequentialSerializer
    {
        // Version 256 is not accepted, but can be stored in file.
        private const int VERSION = 271;

        /// <summary>
        /// Sizes the Outputs array and sets how many raw bytes the config section holds for it: one
        /// byte per entry, so 20 bytes.
        /// </summary>
        private const int OUTPUTS_COUNT = 20;

        /// <summary>
        /// Builds the default parameter tree. Every later read fills this same object instead of
        /// making a new one.
        /// </summary>
        public Parameters()
        {
          Params = new Param();
        }

        /// <summary>
        /// The private setter keeps this reference fixed to the object made in the constructor, and
        /// every serialize and deserialize method in this class works on it.
        /// </summary>
        public Param Params { get; private set; }

        /// <summary>
        /// Makes a default instance and passes the bytes to the base class's Serializer. The
        /// outcome of that call is not inspected here; the instance is returned as long as no
        /// exception escapes, so anything not loaded keeps its constructor default.
        /// </summary>
        public static Parameters Create(byte[] input)
        {
          var data = new Parameters();
          data.Serializer.Deserialize(input);
          return data;
        }

        /// <summary>
        /// Tree of every configuration group. The byte layout in this file comes from the explicit
        /// call order in the write and read methods below, not from the order of these properties
        /// or their Sequential indexes.
        /// </summary>
        [Serializable]
        public class Param
        {           
            /// <summary>
            /// One shared instance, created once through the static readonly field below. It is a
            /// different object from the Params of any Parameters instance, so changes made through
            /// one do not show in the other.
            /// </summary>
            public static Param ParamSigleton
            {
              get
              {
                return ms_obj;
              }
            }
            static readonly Param ms_obj = new Param();
    
            /// <summary>
            /// Every group gets a default object here because the read methods only call Read on
            /// existing objects and never allocate them. Order matters where one default depends on
            /// another: Global is built before the display-element configs that take
            /// Global.LiczbaDostepnychKontroli.
            /// </summary>
            public Param()
            {
                // The three serial ports start with identical settings: 9600 baud, 8 data bits,
                // one stop bit, no parity and no handshake.
                Com1 = new PortComConfig(EBaudRate.D_9600,
                    EDataBits.D_8, System.IO.Ports.StopBits.One,
                    System.IO.Ports.Parity.None, System.IO.Ports.Handshake.None);

                Com2 = new PortComConfig(EBaudRate.D_9600,
                    EDataBits.D_8, System.IO.Ports.StopBits.One,
                    System.IO.Ports.Parity.None, System.IO.Ports.Handshake.None);

                RS485 = new PortComConfig(EBaudRate.D_9600,
                    EDataBits.D_8, System.IO.Ports.StopBits.One,
                    System.IO.Ports.Parity.None, System.IO.Ports.Handshake.None);

                // Tcp is built with 0 and Tcp2 further down with 1, so the two TCP configs start
                // with different constructor arguments.
                Tcp = new PortTcpConfig(0);

                EnvironmentParam = new EnvironmentParams(0);

                // All 20 entries start at the enum's zero value, since a new array holds default
                // values until something is read into it.
                Outputs = new EOutFunc[OUTPUTS_COUNT];

                Global = new GlobalConfig(0);

                Permission = new PermissionConfig(0);

                Display = new DisplayConfig();

                // The count passed here is cast from Global.LiczbaDostepnychKontroli, so Global
                // must already be assigned above this line.
                DisplayElements = new DisplayElementsConfig(0, (int)Global.LiczbaDostepnychKontroli);
                // Three extra display-element sets, built with 1, 2 and 3. The read methods loop a
                // fixed 3 times over this array, so it has to keep exactly three elements.
                DisplayElementsKTPNet = new DisplayElementsConfig[] { 
                    new DisplayElementsConfig(1, (int)Global.LiczbaDostepnychKontroli),
                    new DisplayElementsConfig(2, (int)Global.LiczbaDostepnychKontroli),
                    new DisplayElementsConfig(3, (int)Global.LiczbaDostepnychKontroli) };

                // Three printers. Printer[0]'s base data sits early in the config section, while
                // Printer[1] and Printer[2] are written after the first marker, and the readers
                // index 0 to 2 with fixed loops.
                Printer = new PrinterConfig[] { new PrinterConfig(0), new PrinterConfig(1), new PrinterConfig(1)};

                BarCode = new BarCodeReaderConfig(0);

                CardReader = new CardReaderConfig();

                PC = new PcConfig(0);

                Extdisplay = new ExtdisplayConfig(0);

                ANModule = new ANModuleModeConfig(0);

                // Four platform slots. Readers index 0 to 3 with fixed loops, while writers visit
                // every element with foreach.
                Platform = new PlatformConfig[4];

                ExternalSocketModule = new ExternalSocketModuleConfig(0);

                Units = new UnitsConfig(0);

                // One unit set per platform slot, four in all, matching the fixed count of 4 used
                // when reading them back.
                UnitsByPlatform = new UnitsConfigByPlatform[] { 
                    new UnitsConfigByPlatform(0),
                    new UnitsConfigByPlatform(0),
                    new UnitsConfigByPlatform(0),
                    new UnitsConfigByPlatform(0) };

                GlobalBargrafConfig = new BargrafConfig();
                // Four per-display bar-graph configs next to the single global one; the reader
                // loops over exactly four.
                DisplayBargrafConfig = new BargrafConfig[] { 
                    new BargrafConfig(), new BargrafConfig(),
                    new BargrafConfig(), new BargrafConfig() };

                ExportWeightingToFile = new ExportWeightingToFileConfig(0);

                WeightReport = new WeightReportConfig(0);

                Poprawka = new PoprawkaConfig();

                Ewidencja = new EwidencjaConfig(0);
                Komparator = new KomparatorConfig(0);
                LiczenieSztuk = new LiczenieSztukConfig(0);
                DozWibr = new DozWibrConfig();

                WagaSamochodowa = new WagaSamochodowaConfig(0);
                Dozownik = new DozownikConfig(0);
                WazenieZwierzat = new WazenieZwierzatConfig(0);
                Tabletkarka = new TabletkarkaConfig(0);
                Gestosc = new GestoscConfig(0);
                RecepturyProste = new RecepturyProsteConfig(0);

                Ktp = new KtpConfig(0);
                // Four network configs; both Read and ReadNew loop a fixed 4 times over this
                // array.
                KtpNet = new KtpNetConfig[] { 
                    new KtpNetConfig(0), new KtpNetConfig(0),
                    new KtpNetConfig(0), new KtpNetConfig(0) };

                Database = new DataBaseConfig();

                // The transaction display elements are built with 4, after Global, for the same
                // reason as the other display-element configs.
                DisplayElementsTransakcje = new DisplayElementsConfig(4, (int)Global.LiczbaDostepnychKontroli);

                DevicesAdvancedSettings = new DevicesAdvancedSettingsConfig(0);
                Modbus = new ModbusConfig(0);
                Tcp2 = new PortTcpConfig(1);
                Manual = new ManualCalibrationConfig(0);
                // Both bottom-plate variants always exist. Only the one selected by the static
                // Pue71 flag is written and read.
                DolnaPlyta = new BottomPlate();
                DolnaPlyta71 = new BottomPlate71();

                WykresConfig = new Wykres(0);
                DisplayElementsWazenie = new DisplayElementsConfig(6); //6 okresla ktory to przycisk
                DisplayElementsStd = new DisplayElementsConfig(0);
                TimeAutoInternalCalibration = new TimeAutoInternalCalibrationConfig(0);
                wifi = new wifiConfig(0);
            }

            /// <summary>
            /// Carries no Sequential or display-name attribute, unlike the properties below; it is
            /// reached only through the fabric methods.
            /// </summary>
            public BottomPlate71 DolnaPlyta71 { get; set; }

            public BottomPlate DolnaPlyta { get; set; }

            [Sequential(0)]
            [Rendatro.Communication.Localization.DisplayNameEx("Com1")]
            public PortComConfig Com1 { get; set; }

            [Sequential(1)]
            [Rendatro.Communication.Localization.DisplayNameEx("Com2")]
            public PortComConfig Com2 { get; set; }

            [Sequential(2)]
            [Rendatro.Communication.Localization.DisplayNameEx("RS485")]
            public PortComConfig RS485 { get; set; }

            [Sequential(3)]
            [Rendatro.Communication.Localization.DisplayNameEx("Tcp")]
            public PortTcpConfig Tcp { get; set; }

            [Sequential(4)]
            [Rendatro.Communication.Localization.DisplayNameEx("EnvironmentParam")]
            public EnvironmentParams EnvironmentParam { get; set; }

            /// <summary>
            /// Stored as one byte per entry. The cast to byte keeps only the low eight bits, so
            /// enum values above 255 would not survive a round trip.
            /// </summary>
            [Sequential(5)]
            [Rendatro.Communication.Localization.DisplayNameEx("Outputs")]
            public EOutFunc[] Outputs { get; set; }

            /// <summary>
            /// Written and read as a single byte, right after the output bytes.
            /// </summary>
            [Sequential(6)]
            [Rendatro.Communication.Localization.DisplayNameEx("Statystyki")]
            public EStatystykiTryb Statystyki { get; set; }

            [Sequential(7)]
            [Rendatro.Communication.Localization.DisplayNameEx("Global")]
            public GlobalConfig Global { get; set; }

            [Sequential(8)]
            [Rendatro.Communication.Localization.DisplayNameEx("Permission")]
            public PermissionConfig Permission { get; set; }

            [Sequential(9)]
            [Rendatro.Communication.Localization.DisplayNameEx("Display")]
            public DisplayConfig Display { get; set; }

            [Sequential(10)]
            [Rendatro.Communication.Localization.DisplayNameEx("DisplayElements")]
            public DisplayElementsConfig DisplayElements { get; set; }

            [Sequential(11)]
            [Rendatro.Communication.Localization.DisplayNameEx("DisplayElementsKTPNet")]
            public DisplayElementsConfig[] DisplayElementsKTPNet { get; set; }

            [Sequential(12)]
            [Rendatro.Communication.Localization.DisplayNameEx("Printer")]
            public PrinterConfig[] Printer { get; set; }

            [Sequential(13)]
            [Rendatro.Communication.Localization.DisplayNameEx("BarCode")]
            public BarCodeReaderConfig BarCode { get; set; }

            [Sequential(14)]
            [Rendatro.Communication.Localization.DisplayNameEx("CardReader")]
            public CardReaderConfig CardReader { get; set; }

            [Sequential(15)]
            [Rendatro.Communication.Localization.DisplayNameEx("PC")]
            public PcConfig PC { get; set; }

            [Sequential(16)]
            [Rendatro.Communication.Localization.DisplayNameEx("Extdisplay")]
            public ExtdisplayConfig Extdisplay { get; set; }

            [Sequential(17)]
            [Rendatro.Communication.Localization.DisplayNameEx("ANModule")]
            public ANModuleModeConfig ANModule { get; set; }

            [Sequential(18)]
            [Rendatro.Communication.Localization.DisplayNameEx("Platform")]
            public PlatformConfig[] Platform { get; set; }

            [Sequential(19)]
            [Rendatro.Communication.Localization.DisplayNameEx("ExternalSocketModule")]
            public ExternalSocketModuleConfig ExternalSocketModule { get; set; }

            [Sequential(20)]
            [Rendatro.Communication.Localization.DisplayNameEx("Units")]
            public UnitsConfig Units { get; set; }

            [Sequential(21)]
            [Rendatro.Communication.Localization.DisplayNameEx("UnitsByPlatform")]
            public UnitsConfigByPlatform[] UnitsByPlatform { get; set; }

            [Sequential(22)]
            [Rendatro.Communication.Localization.DisplayNameEx("GlobalBargrafConfig")]
            public BargrafConfig GlobalBargrafConfig { get; set; }

            [Sequential(23)]
            [Rendatro.Communication.Localization.DisplayNameEx("DisplayBargrafConfig")]
            public BargrafConfig[] DisplayBargrafConfig { get; set; }

            [Sequential(24)]
            [Rendatro.Communication.Localization.DisplayNameEx("ExportWeightingToFile")]
            public ExportWeightingToFileConfig ExportWeightingToFile { get; set; }

            [Sequential(25)]
            [Rendatro.Communication.Localization.DisplayNameEx("WeightReport")]
            public WeightReportConfig WeightReport { get; set; }

            [Sequential(26)]
            [Rendatro.Communication.Localization.DisplayNameEx("Poprawka")]
            public PoprawkaConfig Poprawka { get; set; }

            [Sequential(27)]
            [Rendatro.Communication.Localization.DisplayNameEx("Ewidencja")]
            public EwidencjaConfig Ewidencja { get; set; }

            [Sequential(28)]
            [Rendatro.Communication.Localization.DisplayNameEx("Komparator")]
            public KomparatorConfig Komparator { get; set; }

            [Sequential(29)]
            [Rendatro.Communication.Localization.DisplayNameEx("LiczenieSztuk")]
            public LiczenieSztukConfig LiczenieSztuk { get; set; }

            [Sequential(30)]
            [Rendatro.Communication.Localization.DisplayNameEx("DozWibr")]
            public DozWibrConfig DozWibr { get; set; }

            [Sequential(31)]
            [Rendatro.Communication.Localization.DisplayNameEx("WagaSamochodowa")]
            public WagaSamochodowaConfig WagaSamochodowa { get; set; }

            [Sequential(32)]
            [Rendatro.Communication.Localization.DisplayNameEx("Dozownik")]
            public DozownikConfig Dozownik { get; set; }

            [Sequential(33)]
            [Rendatro.Communication.Localization.DisplayNameEx("WazenieZwierzat")]
            public WazenieZwierzatConfig WazenieZwierzat { get; set; }

            [Sequential(34)]
            [Rendatro.Communication.Localization.DisplayNameEx("Tabletkarka")]
            public TabletkarkaConfig Tabletkarka { get; set; }

            [Sequential(35)]
            [Rendatro.Communication.Localization.DisplayNameEx("Gestosc")]
            public GestoscConfig Gestosc { get; set; }

            [Sequential(36)]
            [Rendatro.Communication.Localization.DisplayNameEx("RecepturyProste")]
            public RecepturyProsteConfig RecepturyProste { get; set; }

            [Sequential(37)]
            [Rendatro.Communication.Localization.DisplayNameEx("Ktp")]
            public KtpConfig Ktp { get; set; }

            [Sequential(38)]
            [Rendatro.Communication.Localization.DisplayNameEx("KtpNet")]
            public KtpNetConfig[] KtpNet { get; set; }

            [Sequential(39)]

            [Rendatro.Communication.Localization.DisplayNameEx("Database")]
            public DataBaseConfig Database { get; set; }

            [Sequential(40)]
            [Rendatro.Communication.Localization.DisplayNameEx("DisplayElementsTransakcje")]
            public DisplayElementsConfig DisplayElementsTransakcje { get; set; }

            [Sequential(41)]
            [Rendatro.Communication.Localization.DisplayNameEx("DevicesAdvancedSettings")]
            public DevicesAdvancedSettingsConfig DevicesAdvancedSettings { get; set; }

            [Sequential(42)]
            [Rendatro.Communication.Localization.DisplayNameEx("Modbus")]
            public ModbusConfig Modbus { get; set; }

            [Sequential(43)]
            [Rendatro.Communication.Localization.DisplayNameEx("Tcp2")]
            public PortTcpConfig Tcp2 { get; set; }

            [Sequential(44)]
            [Rendatro.Communication.Localization.DisplayNameEx("Manual")]
            public ManualCalibrationConfig Manual { get; set; }

            [Sequential(45)]
            [Rendatro.Communication.Localization.DisplayNameEx("Wykres")]
            public Wykres WykresConfig { get; set; }

            [Sequential(46)]
            [Rendatro.Communication.Localization.DisplayNameEx("PrzyciskiWazenie")]
            public DisplayElementsConfig DisplayElementsWazenie { get; set; }

            [Sequential(47)]
            [Rendatro.Communication.Localization.DisplayNameEx("nowe1")]
            public DisplayElementsConfig DisplayElementsStd { get; set; }

            [Sequential(47)]
            [Rendatro.Communication.Localization.DisplayNameEx("nowe2")]
            public TimeAutoInternalCalibrationConfig TimeAutoInternalCalibration { get; set; }

            [Sequential(47)]
            [Rendatro.Communication.Localization.DisplayNameEx("WiFi")]
            public wifiConfig wifi { get; set; }
        }

        /// <summary>
        /// Static, so it applies to every instance at once. It must hold the same value when a
        /// block is written and when it is read. Otherwise the fabric section is parsed with the
        /// other plate's layout, and every byte after it is misread.
        /// </summary>
        public static bool Pue71 { get; set; }

        /// <summary>
        /// Numbering runs Register -1, Default 0, Fabric 1, Config 2, and ConfigPart1 3 through
        /// ConfigPart10 12. The value 13 is skipped, ConfigPart11 is 14 and ConfigPart19 is 22, and
        /// the key-only values below continue from 23.
        /// </summary>
        public enum Part
        {
            /// <summary>
            /// Register and Default have no case of their own in either dispatcher, so both produce
            /// or read the full block.
            /// </summary>
            Register = -1,
            Default = 0,

            Fabric,
            Config,
            ConfigPart1,
            ConfigPart2,
            ConfigPart3,
            ConfigPart4,
            ConfigPart5,
            ConfigPart6,
            ConfigPart7,
            ConfigPart8,
            ConfigPart9,
            ConfigPart10,
            /// <summary>
            /// The explicit 14 leaves 13 without a name; each later part counts up by one from
            /// here, ending at ConfigPart19 = 22.
            /// </summary>
            ConfigPart11 = 14,
            ConfigPart12 = ConfigPart11 + 1,
            ConfigPart13 = ConfigPart12 + 1,
            ConfigPart14 = ConfigPart13 + 1,
            ConfigPart15 = ConfigPart14 + 1,
            ConfigPart16 = ConfigPart15 + 1,
            ConfigPart17 = ConfigPart16 + 1,
            ConfigPart18 = ConfigPart17 + 1,
            ConfigPart19 = ConfigPart18 + 1,
            // Groups of settings the editor (010, 011) tracks as sent or not; they are keys only and
            // have no part of their own in the block (PartSerialize writes the whole block for them).
            ADDITIONAL_INTERFACE_INFO, Actions, CFGdi, CardReader, ChecksumRequest, CzytnikKodow,
            CzytnikKodow2, Database, DevicesAdvancedSettings, Display, DisplayOne, Dolna, DolnaNazwyWag,
            Download, Ewidencja, Ews, Extra, ExtraGlobal, FunkcjeNaEkranieDotykowym, FunkcjeNaEkranieGłównym,
            FunkcjeNaPrzyciskach, FunkcjeNaPrzyciskachKTPNet, FunkcjeNaSensorach, Gestosc, Global, Global2,
            GlobalConfig, HandlingAttachment, ID, INTERFACE_SETTINGS, Identyfikatory, Komunikacja, Licencing,
            LicensesScales, Modbus, Modes, Nazwa, Output, PageCalibr, PageGlobal, Parametry, PartsN,
            Permission, Printer1, Printer2, Printouts, Receptury, Specific, Statystyki, Sygnalizatory, USER,
            Ustawienia, Weightmode, Wyswietlacz
        }

        /// <summary>
        /// Returns the bytes for one part. Example: Part.ConfigPart17 yields the 4-byte version
        /// followed by whatever Global.WriteNew7 writes, while Part.Global, a key only, yields the
        /// whole block.
        /// </summary>
        public byte[] PartSerialize(Part part)
        {
            // TextEncoding comes from the base class and sets how any strings are encoded.
            // PartDeSerialize builds its reader with the same encoding, so both sides agree.
            using (var output = new MemoryStream())
            using (var writer = new BinaryWriter(output, TextEncoding))
            {
                try
                {
                    switch (part)
                    {
                        case Part.Fabric:
                            DoSerializeFabric(writer);
                            break;
                        case Part.Config:
                            DoSerializeConfig(writer);
                            break;
                        case Part.ConfigPart1:
                            DoSerializeConfigPart1(writer);
                            break;
                        case Part.ConfigPart2:
                            DoSerializeConfigPart2(writer);
                            break;
                        case Part.ConfigPart3:
                            DoSerializeConfigPart3(writer);
                            break;
                        case Part.ConfigPart4:
                            DoSerializeConfigPart4(writer);
                            break;
                        case Part.ConfigPart5:
                            DoSerializeConfigPart5(writer);
                            break;
                        case Part.ConfigPart6:
                            DoSerializeConfigPart6(writer);
                            break;
                        case Part.ConfigPart7:
                            DoSerializeConfigPart7(writer);
                            break;
                        case Part.ConfigPart8:
                            DoSerializeConfigPart8(writer);
                            break;
                        case Part.ConfigPart9:
                            DoSerializeConfigPart9(writer);
                            break;
                        case Part.ConfigPart10:
                            DoSerializeConfigPart10(writer);
                            break;
                        case Part.ConfigPart11:
                            DoSerializeConfigPart11(writer);
                            break;
                        case Part.ConfigPart12:
                            DoSerializeConfigPart12(writer);
                            break;
                        case Part.ConfigPart13:
                            DoSerializeConfigPart13(writer);
                            break;
                        case Part.ConfigPart14:
                            DoSerializeConfigPart14(writer);
                            break;
                        case Part.ConfigPart15:
                            DoSerializeConfigPart15(writer);
                            break;
                        case Part.ConfigPart16:
                            DoSerializeConfigPart16(writer);
                            break;
                        case Part.ConfigPart17:
                            DoSerializeConfigPart17(writer);
                            break;
                        case Part.ConfigPart18:
                            DoSerializeConfigPart18(writer);
                            break;
                        case Part.ConfigPart19:
                            DoSerializeConfigPart19(writer);
                            break;

                        // Register, Default and every key-only value land here and get the full
                        // fabric-plus-config block.
                        default:
                            DoSerialize(writer);
                            break;
                    }

                    if (output.Length < 1) return new byte[0];
                    // ToArray copies the stream's bytes into a new array, so the result stays
                    // valid after the stream is closed in the finally block.
                    return output.ToArray();
                }
                catch (Exception)
                {
                    // Any exception thrown by a writer is swallowed and reported as an empty
                    // array. That is the same result as a writer producing nothing, so callers
                    // must treat zero length as failure.
                    return new byte[0];
                }
                finally
                {
                    // The using statements dispose the same objects again afterwards; a second
                    // Close or Dispose on these stream types has no further effect.
                    writer.Close();
                    output.Close();
                }
            }
        }

        /// <summary>
        /// Loads one part into Params and reports success. Each reader checks the leading version
        /// on its own. A false from a reader is returned at once, but any fields it read before
        /// deciding keep their new values.
        /// </summary>
        public bool PartDeSerialize(Part part, byte[] input)
        {
            // Null input is the only case that throws to the caller. Every other problem becomes a
            // true or false result.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            using (var materialStream = new MemoryStream(input))
            using (var reader = new BinaryReader(materialStream, TextEncoding))
            {
                try
                {
                    switch (part)
                    {
                        case Part.Fabric:
                            if (!DoDeSerializeFabric(reader)) return false;
                            break;
                        case Part.Config:
                            if (!DoDeserializeConfig(reader)) return false;
                            break;
                        case Part.ConfigPart1:
                            if (!DoDeSerializeConfigPart1(reader)) return false;
                            break;
                        case Part.ConfigPart2:
                            if (!DoDeSerializeConfigPart2(reader)) return false;
                            break;
                        case Part.ConfigPart3:
                            if (!DoDeSerializeConfigPart3(reader)) return false;
                            break;
                        case Part.ConfigPart4:
                            if (!DoDeSerializeConfigPart4(reader)) return false;
                            break;
                        case Part.ConfigPart5:
                            if (!DoDeSerializeConfigPart5(reader)) return false;
                            break;
                        case Part.ConfigPart6:
                            if (!DoDeSerializeConfigPart6(reader)) return false;
                            break;
                        case Part.ConfigPart7:
                            if (!DoDeSerializeConfigPart7(reader)) return false;
                            break;
                        case Part.ConfigPart8:
                            if (!DoDeSerializeConfigPart8(reader)) return false;
                            break;
                        case Part.ConfigPart9:
                            if (!DoDeSerializeConfigPart9(reader)) return false;
                            break;
                        case Part.ConfigPart10:
                            if (!DoDeSerializeConfigPart10(reader)) return false;
                            break;
                        case Part.ConfigPart11:
                            if (!DoDeSerializeConfigPart11(reader)) return false;
                            break;
                        case Part.ConfigPart12:
                            if (!DoDeSerializeConfigPart12(reader)) return false;
                            break;
                        case Part.ConfigPart13:
                            if (!DoDeSerializeConfigPart13(reader)) return false;
                            break;
                        case Part.ConfigPart14:
                            if (!DoDeSerializeConfigPart14(reader)) return false;
                            break;
                        case Part.ConfigPart15:
                            if (!DoDeSerializeConfigPart15(reader)) return false;
                            break;
                        case Part.ConfigPart16:
                            if (!DoDeSerializeConfigPart16(reader)) return false;
                            break;
                        case Part.ConfigPart17:
                            if (!DoDeSerializeConfigPart17(reader)) return false;
                            break;
                        case Part.ConfigPart18:
                            if (!DoDeSerializeConfigPart18(reader)) return false;
                            break;
                        case Part.ConfigPart19:
                            if (!DoDeSerializeConfigPart19(reader)) return false;
                            break;

                        default:
                            if (!DoDeserialize(reader)) return false;
                            break;
                    }

                    return true;
                }
                catch (EndOfStreamException)
                {
                    // Running out of bytes counts as success. Values read before the end stay in
                    // Params, and the rest keep their previous values. This applies only where the
                    // reader has no catch of its own: the full config and parts 14 to 19. The
                    // fabric reader and parts 1 to 13 catch end of stream themselves and return
                    // false.
                    return true;
                }
                catch (Exception)
                {
                    // Any other exception reaching here gives false. This covers the group reads
                    // of the full config and of parts 14 to 19, which have no try block of their
                    // own.
                    return false;
                }
                finally
                {
                    reader.Close();
                    materialStream.Close();
                }
            }
        }

        /// <summary>
        /// Full block: fabric section first, then the version and the base groups, then a tail in
        /// which later groups follow int markers. Nothing in the stream names a field, so the order
        /// must mirror DoDeserialize call for call. Moving or dropping one call shifts every value
        /// after it.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            // Pue71 picks which fabric layout comes first; DoDeSerializeFabric checks the same
            // flag to read it back.
            if (Pue71) Params.DolnaPlyta71.Write(writer); else Params.DolnaPlyta.Write(writer);

            // The version follows the fabric data directly. DoDeserializeConfig accepts 255 to 600
            // here, and it needs a value above 256 to go past the first marker.
            writer.Write(VERSION);
            Params.Com1.WriteVariables(writer);
            Params.Com2.WriteVariables(writer);
            Params.RS485.WriteVariables(writer);
            Params.Tcp.Write(writer);

            Params.EnvironmentParam.Write(writer);
            // BinaryWriter.Write(byte[]) adds no length prefix, so the reader must know the count
            // itself; it reads exactly OUTPUTS_COUNT bytes back.
            writer.Write(Array.ConvertAll<EOutFunc, byte>(Params.Outputs, value => (byte)value));
            // The statistics mode follows the output bytes as one byte.
            writer.Write((byte)Params.Statystyki);
            Params.Global.Write(writer);
            Params.Permission.Write(writer);
            Params.Display.Write(writer);
            Params.DisplayElements.Write(writer);

            foreach (var config in Params.DisplayElementsKTPNet)
                config.Write(writer);

            // Only the first printer is part of the base groups; printers 1 and 2 come after the
            // first marker further down.
            Params.Printer[0].Write(writer);
            Params.BarCode.Write(writer);
            Params.CardReader.Write(writer);
            Params.PC.Write(writer);
            Params.Extdisplay.Write(writer);

            Params.ANModule.Write(writer);
            // foreach writes every element, while the reader loops a fixed 4 times, so this
            // array's length decides whether the two stay in step.
            foreach (var config in Params.Platform)
                config.Write(writer);

            Params.ExternalSocketModule.Write(writer);

            Params.Units.Write(writer);
            foreach (var config in Params.UnitsByPlatform)
                config.Write(writer);

            Params.GlobalBargrafConfig.Write(writer);
            foreach (var config in Params.DisplayBargrafConfig)
                config.Write(writer);

            Params.ExportWeightingToFile.Write(writer);

            Params.WeightReport.Write(writer);
            Params.Poprawka.Write(writer);
            Params.Ewidencja.Write(writer);
            Params.Komparator.Write(writer);
            Params.LiczenieSztuk.Write(writer);
            Params.DozWibr.Write(writer);

            Params.WagaSamochodowa.Write(writer);
            Params.Dozownik.Write(writer);
            Params.WazenieZwierzat.Write(writer);

            Params.Tabletkarka.Write(writer);
            Params.Gestosc.Write(writer);
            Params.RecepturyProste.Write(writer);
            Params.Ktp.Write(writer);
            foreach (var config in Params.KtpNet)
                config.Write(writer);

            Params.Database.Write(writer);
            Params.DisplayElementsTransakcje.Write(writer);

            // Fixed int written at three spots in the tail. The readers take its value into a
            // local and do not compare it, so it only has to occupy four bytes at each spot.
            int variable = 11223344;
            writer.Write(variable);



            // From here on is the tail, which DoDeserializeConfig reads only when the stored
            // version is above 256.
            Params.Database.WriteNew(writer);
            foreach (var config in Params.Platform)
                config.WriteNew(writer);
            // i starts at 1 because Printer[0].Write was already emitted among the base groups;
            // WriteNew then runs for all three printers.
            for (var i = 1; i < 3; i++)
                Params.Printer[i].Write(writer);
            foreach (var config in Params.Printer)
                config.WriteNew(writer);

            Params.DevicesAdvancedSettings.Write(writer);
            Params.Permission.WriteNew(writer);
            Params.Global.WriteNew(writer);

            // Second marker, before Global.WriteNew2; the reader consumes it into noname0x20.
            writer.Write(variable);
            Params.Global.WriteNew2(writer);
            Params.ExportWeightingToFile.Write1(writer);

            // Third and last marker, before Global.WriteNew3; the reader consumes it into
            // noname0x21.
            writer.Write(variable);
            Params.Global.WriteNew3(writer);
            Params.Modbus.Write(writer);

            // The second TCP config appears only in the tail, unlike Tcp, which sits right after
            // the serial ports.
            Params.Tcp2.Write(writer);
            foreach (var config in Params.Printer)
                config.WriteNew2(writer);
            Params.Global.WriteNew4(writer);
            foreach (var config in Params.KtpNet)
                config.WriteNew(writer);

            Params.Manual.Write(writer);
            Params.Global.WriteNew5(writer);
            Params.BarCode.WriteNew(writer);
            Params.Dozownik.WriteNew(writer);

            Params.WykresConfig.Write(writer);
            Params.Global.WriteNew6(writer);
            Params.DisplayElementsWazenie.Write(writer);

            Params.ExportWeightingToFile.WriteNew2(writer);
            Params.DisplayElementsStd.WriteNew2(writer);

            // The fixed count of 3 matches the length of DisplayElementsKTPNet set in the Param
            // constructor and the readers' loops.
            for (var i = 0; i < 3; i++)
                Params.DisplayElementsKTPNet[i].WriteNew2(writer);


            Params.DisplayElementsTransakcje.WriteNew2(writer);
            Params.DisplayElementsWazenie.WriteNew2(writer);

            // Time settings for automatic internal calibration, followed by Global's seventh
            // extension; part 16 and part 17 carry these two separately.
            Params.TimeAutoInternalCalibration.Write(writer);
            Params.Global.WriteNew7(writer);

            Params.DisplayElementsStd.WriteNew3(writer);
            for (var i = 0; i < 3; i++)
                Params.DisplayElementsKTPNet[i].WriteNew3(writer);


            Params.DisplayElementsTransakcje.WriteNew3(writer);
            Params.DisplayElementsWazenie.WriteNew3(writer);

            Params.Display.WriteNew1(writer);

            // These three groups close the block and are the same calls, in the same order, as in
            // DoSerializeConfigPart19.
            Params.wifi.Write(writer);
            Params.PC.WriteNew(writer);

            for (var i = 0; i < 3; i++)
                Params.Printer[i].WriteNew3(writer);
        }

        /// <summary>
        /// The fabric part holds only the bottom-plate data, with no version number in front,
        /// unlike every config part.
        /// </summary>
        protected void DoSerializeFabric(BinaryWriter writer)
        {
            if (Pue71) Params.DolnaPlyta71.Write(writer); else Params.DolnaPlyta.Write(writer);
        }

        /// <summary>
        /// Writes everything DoSerialize writes after the fabric section, in the same call order.
        /// DoSerialize's output therefore equals DoSerializeFabric's followed by this method's, and
        /// any change to one of the two must be copied to the other.
        /// </summary>
        protected void DoSerializeConfig(BinaryWriter writer)
        {
            writer.Write(VERSION);
            Params.Com1.WriteVariables(writer);
            Params.Com2.WriteVariables(writer);
            Params.RS485.WriteVariables(writer);
            Params.Tcp.Write(writer);

            Params.EnvironmentParam.Write(writer);
            writer.Write(Array.ConvertAll<EOutFunc, byte>(Params.Outputs, value => (byte)value));
            writer.Write((byte)Params.Statystyki);
            Params.Global.Write(writer);
            Params.Permission.Write(writer);
            Params.Display.Write(writer);
            Params.DisplayElements.Write(writer);

            foreach (var config in Params.DisplayElementsKTPNet)
                config.Write(writer);

            Params.Printer[0].Write(writer);
            Params.BarCode.Write(writer);
            Params.CardReader.Write(writer);
            Params.PC.Write(writer);
            Params.Extdisplay.Write(writer);

            Params.ANModule.Write(writer);
            foreach (var config in Params.Platform)
                config.Write(writer);
            Params.ExternalSocketModule.Write(writer);

            Params.Units.Write(writer);
            foreach (var config in Params.UnitsByPlatform)
                config.Write(writer);

            Params.GlobalBargrafConfig.Write(writer);
            foreach (var config in Params.DisplayBargrafConfig)
                config.Write(writer);

            Params.ExportWeightingToFile.Write(writer);

            Params.WeightReport.Write(writer);
            Params.Poprawka.Write(writer);
            Params.Ewidencja.Write(writer);
            Params.Komparator.Write(writer);
            Params.LiczenieSztuk.Write(writer);
            Params.DozWibr.Write(writer);

            Params.WagaSamochodowa.Write(writer);
            Params.Dozownik.Write(writer);
            Params.WazenieZwierzat.Write(writer);
            Params.Tabletkarka.Write(writer);
            Params.Gestosc.Write(writer);
            Params.RecepturyProste.Write(writer);
            Params.Ktp.Write(writer);
            foreach (var config in Params.KtpNet)
                config.Write(writer);

            Params.Database.Write(writer);
            Params.DisplayElementsTransakcje.Write(writer);

            int variable = 11223344;
            writer.Write(variable);
            Params.Database.WriteNew(writer);
            foreach (var config in Params.Platform)
                config.WriteNew(writer);

            for (var i = 1; i < 3; i++)
                Params.Printer[i].Write(writer);
            foreach (var config in Params.Printer)
                config.WriteNew(writer);

            Params.DevicesAdvancedSettings.Write(writer);
            Params.Permission.WriteNew(writer);
            Params.Global.WriteNew(writer);

            writer.Write(variable);
            Params.Global.WriteNew2(writer);
            Params.ExportWeightingToFile.Write1(writer);

            writer.Write(variable);
            Params.Global.WriteNew3(writer);
            Params.Modbus.Write(writer);

            Params.Tcp2.Write(writer);
            foreach (var config in Params.Printer)
                config.WriteNew2(writer);
            Params.Global.WriteNew4(writer);
            foreach (var config in Params.KtpNet)
                config.WriteNew(writer);

            Params.Manual.Write(writer);
            Params.Global.WriteNew5(writer);
            Params.BarCode.WriteNew(writer);
            Params.Dozownik.WriteNew(writer);

            Params.WykresConfig.Write(writer);
            Params.Global.WriteNew6(writer);
            Params.DisplayElementsWazenie.Write(writer);


            Params.ExportWeightingToFile.WriteNew2(writer);
            Params.DisplayElementsStd.WriteNew2(writer);

            for (var i = 0; i < 3; i++)
                Params.DisplayElementsKTPNet[i].WriteNew2(writer);


            Params.DisplayElementsTransakcje.WriteNew2(writer);
            Params.DisplayElementsWazenie.WriteNew2(writer);

            Params.TimeAutoInternalCalibration.Write(writer);
            Params.Global.WriteNew7(writer);

            Params.DisplayElementsStd.WriteNew3(writer);
            for (var i = 0; i < 3; i++)
                Params.DisplayElementsKTPNet[i].WriteNew3(writer);


            Params.DisplayElementsTransakcje.WriteNew3(writer);
            Params.DisplayElementsWazenie.WriteNew3(writer);

            Params.Display.WriteNew1(writer);

            Params.wifi.Write(writer);
            Params.PC.WriteNew(writer);

            for (var i = 0; i < 3; i++)
                Params.Printer[i].WriteNew3(writer);
        }

        /// <summary>
        /// Every config part writes VERSION first so its reader can check it on its own. Part 1
        /// carries the serial ports, TCP, environment and the 20 output bytes.
        /// </summary>
        protected void DoSerializeConfigPart1(BinaryWriter writer)
        {
            writer.Write(VERSION);
            Params.Com1.WriteVariables(writer);
            Params.Com2.WriteVariables(writer);
            Params.RS485.WriteVariables(writer);
            Params.Tcp.Write(writer);

            Params.EnvironmentParam.Write(writer);
            writer.Write(Array.ConvertAll<EOutFunc, byte>(Params.Outputs, value => (byte)value));
        }

        /// <summary>
        /// Statistics byte, then the base data of Global, Permission and Display; DisplayElements
        /// is not here but in part 8.
        /// </summary>
        protected void DoSerializeConfigPart2(BinaryWriter writer)
        {
            writer.Write(VERSION);
            writer.Write((byte)Params.Statystyki);
            Params.Global.Write(writer);
            Params.Permission.Write(writer);
            Params.Display.Write(writer);
        }

        /// <summary>
        /// First printer's base data, barcode reader and card reader. PC, Extdisplay and ANModule,
        /// which follow these in the full block, go to part 9.
        /// </summary>
        protected void DoSerializeConfigPart3(BinaryWriter writer)
        {
            writer.Write(VERSION);
            Params.Printer[0].Write(writer);
            Params.BarCode.Write(writer);
            Params.CardReader.Write(writer);
        }

        /// <summary>
        /// Platform base data through Ewidencja, the same run as in the full block minus ANModule
        /// at its start, which part 9 carries.
        /// </summary>
        protected void DoSerializeConfigPart4(BinaryWriter writer)
        {
            writer.Write(VERSION);
            foreach (var config in Params.Platform)
                config.Write(writer);
            Params.ExternalSocketModule.Write(writer);

            Params.Units.Write(writer);
            foreach (var config in Params.UnitsByPlatform)
                config.Write(writer);

            Params.GlobalBargrafConfig.Write(writer);
            foreach (var config in Params.DisplayBargrafConfig)
                config.Write(writer);

            Params.ExportWeightingToFile.Write(writer);

            Params.WeightReport.Write(writer);
            Params.Poprawka.Write(writer);
            Params.Ewidencja.Write(writer);
        }

        /// <summary>
        /// The weighing-mode groups from Komparator through RecepturyProste, in full-block order.
        /// </summary>
        protected void DoSerializeConfigPart5(BinaryWriter writer)
        {
            writer.Write(VERSION);
            Params.Komparator.Write(writer);
            Params.LiczenieSztuk.Write(writer);
            Params.DozWibr.Write(writer);

            Params.WagaSamochodowa.Write(writer);
            Params.Dozownik.Write(writer);
            Params.WazenieZwierzat.Write(writer);
            Params.Tabletkarka.Write(writer);
            Params.Gestosc.Write(writer);
            Params.RecepturyProste.Write(writer);
        }

        /// <summary>
        /// Covers the tail from Global.WriteNew3 to Dozownik.WriteNew. No marker comes before
        /// Global.WriteNew3 here; in the part split, the marker that precedes it in the full block
        /// is the last thing part 13 writes.
        /// </summary>
        protected void DoSerializeConfigPart6(BinaryWriter writer)
        {
            writer.Write(VERSION);
            Params.Global.WriteNew3(writer);
            Params.Modbus.Write(writer);
            Params.Tcp2.Write(writer);
            foreach (var config in Params.Printer)
                config.WriteNew2(writer);
            Params.Global.WriteNew4(writer);
            foreach (var config in Params.KtpNet)
                config.WriteNew(writer);

            Params.Manual.Write(writer);
            Params.Global.WriteNew5(writer);
            Params.BarCode.WriteNew(writer);
            Params.Dozownik.WriteNew(writer);
        }

        /// <summary>
        /// Opens the tail: version, one marker, then the newer Database data and ReadNew-side data
        /// for every platform.
        /// </summary>
        protected void DoSerializeConfigPart7(BinaryWriter writer)
        {
            writer.Write(VERSION);
            int variable = 11223344;
            writer.Write(variable);
            Params.Database.WriteNew(writer);
            foreach (var config in Params.Platform)
                config.WriteNew(writer);
        }

        /// <summary>
        /// Base data of the main display elements and the three extra sets, which the full block
        /// places between Display and Printer[0].
        /// </summary>
        protected void DoSerializeConfigPart8(BinaryWriter writer)
        {
            writer.Write(VERSION);
            Params.DisplayElements.Write(writer);
            foreach (var config in Params.DisplayElementsKTPNet)
                config.Write(writer);
        }

        /// <summary>
        /// PC, external display and ANModule base data; the reader gets them back in the same
        /// order.
        /// </summary>
        protected void DoSerializeConfigPart9(BinaryWriter writer)
        {
            writer.Write(VERSION);

            Params.PC.Write(writer);
            Params.Extdisplay.Write(writer);
            Params.ANModule.Write(writer);
        }

        /// <summary>
        /// KTP, the four network configs, Database and the transaction display elements, ending
        /// just before the first marker of the full block.
        /// </summary>
        protected void DoSerializeConfigPart10(BinaryWriter writer)
        {
            writer.Write(VERSION);

            Params.Ktp.Write(writer);
            foreach (var config in Params.KtpNet)
                config.Write(writer);
            Params.Database.Write(writer);
            Params.DisplayElementsTransakcje.Write(writer);
        }

        /// <summary>
        /// Writes its own marker after the version, then printers 1 and 2 base data and WriteNew
        /// for all three. The reader consumes that marker and then requires a version above 256.
        /// </summary>
        protected void DoSerializeConfigPart11(BinaryWriter writer)
        {
            writer.Write(VERSION);

            int variable = 11223344;
            writer.Write(variable);
            for (var i = 1; i < 3; i++)
                Params.Printer[i].Write(writer);
            foreach (var config in Params.Printer)
                config.WriteNew(writer);
        }

        /// <summary>
        /// Own marker, then advanced device settings and Permission's newer data; in the full block
        /// these follow the printers without a marker in between.
        /// </summary>
        protected void DoSerializeConfigPart12(BinaryWriter writer)
        {
            writer.Write(VERSION);

            int variable = 11223344;
            writer.Write(variable);
            Params.DevicesAdvancedSettings.Write(writer);
            Params.Permission.WriteNew(writer);
        }

        /// <summary>
        /// Writes the marker three times: before Global.WriteNew, before WriteNew2 and at the end.
        /// DoDeSerializeConfigPart13 reads three ints at the same spots, so all three must stay for
        /// the layout to line up.
        /// </summary>
        protected void DoSerializeConfigPart13(BinaryWriter writer)
        {
            writer.Write(VERSION);

            int variable = 11223344;
            writer.Write(variable);
            Params.Global.WriteNew(writer);

            writer.Write(variable);
            Params.Global.WriteNew2(writer);
            Params.ExportWeightingToFile.Write1(writer);
            writer.Write(variable);
        }

        /// <summary>
        /// Wykres and Global's sixth extension. Manual, BarCode and Dozownik, which come just
        /// before these in the full block, are in part 6.
        /// </summary>
        protected void DoSerializeConfigPart14(BinaryWriter writer)
        {
            writer.Write(VERSION);

            Params.WykresConfig.Write(writer);
            Params.Global.WriteNew6(writer);
        }

        /// <summary>
        /// Weighing-screen display elements followed by the second extension of the export-to-file
        /// settings.
        /// </summary>
        protected bool DoSerializeConfigPart15(BinaryWriter writer)
        {
            writer.Write(VERSION);

            Params.DisplayElementsWazenie.Write(writer);
            Params.ExportWeightingToFile.WriteNew2(writer);

            return true;
        }

        /// <summary>
        /// Second-extension data of all five display-element configs plus the auto-calibration
        /// time, matching DoDeSerializeConfigPart16's order.
        /// </summary>
        protected bool DoSerializeConfigPart16(BinaryWriter writer)
        {
            writer.Write(VERSION);
            Params.DisplayElementsStd.WriteNew2(writer);

            for (var i = 0; i < 3; i++)
                Params.DisplayElementsKTPNet[i].WriteNew2(writer);

            Params.DisplayElementsTransakcje.WriteNew2(writer);
            Params.DisplayElementsWazenie.WriteNew2(writer);

            Params.TimeAutoInternalCalibration.Write(writer);
            return true;
        }

        /// <summary>
        /// Only Global's seventh extension; its reader needs a version of 268 or more.
        /// </summary>
        protected bool DoSerializeConfigPart17(BinaryWriter writer)
        {
            writer.Write(VERSION);

            Params.Global.WriteNew7(writer);

            return true;
        }

        /// <summary>
        /// Third-extension data of the five display-element configs, then Display's first
        /// extension.
        /// </summary>
        protected bool DoSerializeConfigPart18(BinaryWriter writer)
        {
            writer.Write(VERSION);

            Params.DisplayElementsStd.WriteNew3(writer);
            for (var i = 0; i < 3; i++)
                Params.DisplayElementsKTPNet[i].WriteNew3(writer);


            Params.DisplayElementsTransakcje.WriteNew3(writer);
            Params.DisplayElementsWazenie.WriteNew3(writer);

            Params.Display.WriteNew1(writer);
            return true;
        }

        /// <summary>
        /// wifi, the newer PC data and every printer's third extension; the reader needs a version
        /// of 271 or more.
        /// </summary>
        protected bool DoSerializeConfigPart19(BinaryWriter writer)
        {
            writer.Write(VERSION);

            Params.wifi.Write(writer);
            Params.PC.WriteNew(writer);

            for (var i = 0; i < 3; i++)
                Params.Printer[i].WriteNew3(writer);

            return true;
        }

        /// <summary>
        /// Reads the fabric and then the config from one stream. A failed fabric read stops here
        /// with false, so the version is never taken from misaligned bytes.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            if (!DoDeSerializeFabric(reader)) return false;
            return DoDeserializeConfig(reader);
        }

        /// <summary>
        /// Any exception from the plate's Read, end of stream included, is turned into false here,
        /// so PartDeSerialize's end-of-stream rule never applies to the fabric section.
        /// </summary>
        protected bool DoDeSerializeFabric(BinaryReader reader)
        {
            try
            {
                if (Pue71) Params.DolnaPlyta71.Read(reader); else Params.DolnaPlyta.Read(reader);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the config section into Params in exactly the order DoSerializeConfig writes it.
        /// The stored version, not VERSION, is passed to every group reader.
        /// </summary>
        protected bool DoDeserializeConfig(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            // Accepts 255 (0xff) to 600 inclusive. Example: 271 passes; 254 or 601 returns false
            // before anything in Params changes.
            if (version < 0xff || version > 600) return false;

            Params.Com1.ReadVariables(reader);
            Params.Com2.ReadVariables(reader);
            Params.RS485.ReadVariables(reader);
            Params.Tcp.Read(reader, version);

            Params.EnvironmentParam.Read(reader, version);
            // The 20 output bytes are read in two loops, 12 then 8, which together match the
            // single 20-byte array the writer emits.
            for (int i = 0; i < 12; i++)
                Params.Outputs[i] = (EOutFunc)reader.ReadByte();

            for (int i = 12; i < OUTPUTS_COUNT; i++)
                Params.Outputs[i] = (EOutFunc)reader.ReadByte();

            // Casting a byte to the enum accepts any value 0 to 255, even ones with no named
            // member.
            Params.Statystyki = (EStatystykiTryb)reader.ReadByte();

            Params.Global.Read(reader, version);
            Params.Permission.Read(reader, version);
            Params.Display.Read(reader, version);
            Params.DisplayElements.Read(reader, version);

            // Fixed counts here and below (3 display-element sets, 4 platforms, 4 unit sets, 4 bar
            // graphs, 4 network configs) must match the array lengths the writers iterate.
            for (int i = 0; i < 3; i++)
                Params.DisplayElementsKTPNet[i].Read(reader, version);

            Params.Printer[0].Read(reader, version);
            Params.BarCode.Read(reader, version);
            Params.CardReader.Read(reader, version);
            Params.PC.Read(reader, version);
            Params.Extdisplay.Read(reader, version);

            Params.ANModule.Read(reader, version);
            for (int i = 0; i < 4; i++)
                Params.Platform[i].Read(reader, version);

            Params.ExternalSocketModule.Read(reader, version);

            Params.Units.Read(reader, version);
            for (int i = 0; i < 4; i++)
                Params.UnitsByPlatform[i].Read(reader, version);

            Params.GlobalBargrafConfig.Read(reader, version);
            for (int i = 0; i < 4; i++)
                Params.DisplayBargrafConfig[i].Read(reader, version);

            Params.ExportWeightingToFile.Read(reader, version);

            Params.WeightReport.Read(reader, version);
            Params.Poprawka.Read(reader, version);
            Params.Ewidencja.Read(reader, version);
            Params.Komparator.Read(reader, version);
            Params.LiczenieSztuk.Read(reader, version);
            Params.DozWibr.Read(reader, version);

            Params.WagaSamochodowa.Read(reader, version);
            Params.Dozownik.Read(reader, version);
            Params.WazenieZwierzat.Read(reader, version);
            Params.Tabletkarka.Read(reader, version);
            Params.Gestosc.Read(reader, version);
            Params.RecepturyProste.Read(reader, version);
            Params.Ktp.Read(reader, version);

            for (int i = 0; i < 4; i++)
                Params.KtpNet[i].Read(reader, version);

            Params.Database.Read(reader, version);
            Params.DisplayElementsTransakcje.Read(reader, version);

            // Consumes the first marker; its value goes into a local and is not compared.
            int variable = reader.ReadInt32();

            // Versions 255 and 256 stop here with false after all base groups are already loaded.
            // Example: a block stamped 256 updates everything through DisplayElementsTransakcje
            // and then reports failure. Anything above 256, such as 271, goes on to the tail.
            if (version <= 256) return false;


            Params.Database.ReadNew(reader, version);
            for (int i = 0; i < 4; i++)
                Params.Platform[i].ReadNew(reader, version);

            // Printers 1 and 2 get their base data here, mirroring the writer's loop that starts
            // at 1, and then all three read their first extension.
            for (int i = 1; i < 3; i++)
                Params.Printer[i].Read(reader, version);
            for (int i = 0; i < 3; i++)
                Params.Printer[i].ReadNew(reader, version);

            Params.DevicesAdvancedSettings.Read(reader, version);
            Params.Permission.ReadNew(reader, version);
            Params.Global.ReadNew(reader, version);


            // Second marker, consumed without a check.
            int noname0x20 = reader.ReadInt32();
            Params.Global.ReadNew2(reader, version);
            Params.ExportWeightingToFile.Read1(reader, version);


            // Third marker, consumed without a check; no further markers follow in the stream.
            int noname0x21 = reader.ReadInt32();
            Params.Global.ReadNew3(reader, version);
            Params.Modbus.Read(reader, version);

            Params.Tcp2.Read(reader, version);
            for (int i = 0; i < 3; i++)
                Params.Printer[i].ReadNew2(reader, version);
            Params.Global.ReadNew4(reader, version);
            for (int i = 0; i < 4; i++)
                Params.KtpNet[i].ReadNew(reader, version);

            Params.Manual.Read(reader, version);
            Params.Global.ReadNew5(reader, version);
            Params.BarCode.ReadNew(reader, version);
            Params.Dozownik.ReadNew(reader, version);

            Params.WykresConfig.Read(reader, version);
            Params.Global.ReadNew6(reader, version);
            Params.DisplayElementsWazenie.Read(reader, version);


            Params.ExportWeightingToFile.ReadNew2(reader, version);
            Params.DisplayElementsStd.ReadNew2(reader, version);

            // Fixed 3, matching the three extra display-element sets.
            for (int i = 0; i < 3; i++)
                Params.DisplayElementsKTPNet[i].ReadNew2(reader, version);


            Params.DisplayElementsTransakcje.ReadNew2(reader, version);
            Params.DisplayElementsWazenie.ReadNew2(reader, version);

            Params.TimeAutoInternalCalibration.Read(reader, version);
            Params.Global.ReadNew7(reader, version);

            Params.DisplayElementsStd.ReadNew3(reader, version);
            for (int i = 0; i < 3; i++)
                Params.DisplayElementsKTPNet[i].ReadNew3(reader, version);
            Params.DisplayElementsTransakcje.ReadNew3(reader, version);
            Params.DisplayElementsWazenie.ReadNew3(reader, version);

            Params.Display.ReadNew1(reader, version);

            Params.wifi.Read(reader, version);
            Params.PC.ReadNew(reader, version);

            for (int i = 0; i < 3; i++)
                Params.Printer[i].ReadNew3(reader, version);

            // Reaching this line means every group through the printers' third extension was read.
            // A stream that ends earlier throws EndOfStreamException, which PartDeSerialize turns
            // into true.
            return true;
        }

        /// <summary>
        /// Like every reader for parts 1 to 13, it checks 255 to 600 before the try and then
        /// catches every exception, end of stream included, returning false. Values read before the
        /// failure stay in Params.
        /// </summary>
        protected bool DoDeSerializeConfigPart1(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {
                Params.Com1.ReadVariables(reader);
                Params.Com2.ReadVariables(reader);
                Params.RS485.ReadVariables(reader);
                Params.Tcp.Read(reader, version);

                Params.EnvironmentParam.Read(reader, version);
                for (int i = 0; i < 12; i++)
                    Params.Outputs[i] = (EOutFunc)reader.ReadByte();

                for (int i = 12; i < OUTPUTS_COUNT; i++)
                    Params.Outputs[i] = (EOutFunc)reader.ReadByte();

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Mirrors DoSerializeConfigPart2: statistics byte, then Global, Permission and Display
        /// base data.
        /// </summary>
        protected bool DoDeSerializeConfigPart2(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {

                Params.Statystyki = (EStatystykiTryb)reader.ReadByte();

                Params.Global.Read(reader, version);
                Params.Permission.Read(reader, version);
                Params.Display.Read(reader, version);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Mirrors part 3: first printer, barcode reader, card reader.
        /// </summary>
        protected bool DoDeSerializeConfigPart3(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {
                Params.Printer[0].Read(reader, version);
                Params.BarCode.Read(reader, version);
                Params.CardReader.Read(reader, version);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Mirrors part 4 with fixed loops of 4 for platforms, unit sets and bar graphs.
        /// </summary>
        protected bool DoDeSerializeConfigPart4(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {
                for (int i = 0; i < 4; i++)
                    Params.Platform[i].Read(reader, version);

                Params.ExternalSocketModule.Read(reader, version);

                Params.Units.Read(reader, version);
                for (int i = 0; i < 4; i++)
                    Params.UnitsByPlatform[i].Read(reader, version);

                Params.GlobalBargrafConfig.Read(reader, version);
                for (int i = 0; i < 4; i++)
                    Params.DisplayBargrafConfig[i].Read(reader, version);

                Params.ExportWeightingToFile.Read(reader, version);

                Params.WeightReport.Read(reader, version);
                Params.Poprawka.Read(reader, version);
                Params.Ewidencja.Read(reader, version);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Mirrors part 5, the weighing-mode groups, in the writer's order.
        /// </summary>
        protected bool DoDeSerializeConfigPart5(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {
                Params.Komparator.Read(reader, version);
                Params.LiczenieSztuk.Read(reader, version);
                Params.DozWibr.Read(reader, version);

                Params.WagaSamochodowa.Read(reader, version);
                Params.Dozownik.Read(reader, version);
                Params.WazenieZwierzat.Read(reader, version);
                Params.Tabletkarka.Read(reader, version);
                Params.Gestosc.Read(reader, version);
                Params.RecepturyProste.Read(reader, version);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Mirrors part 6. It has no marker to skip and no check for a version above 256, unlike
        /// parts 7, 11, 12 and 13.
        /// </summary>
        protected bool DoDeSerializeConfigPart6(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {
                Params.Global.ReadNew3(reader, version);
                Params.Modbus.Read(reader, version);
                Params.Tcp2.Read(reader, version);
                for (int i = 0; i < 3; i++)
                    Params.Printer[i].ReadNew2(reader, version);
                Params.Global.ReadNew4(reader, version);
                for (int i = 0; i < 4; i++)
                    Params.KtpNet[i].ReadNew(reader, version);

                Params.Manual.Read(reader, version);
                Params.Global.ReadNew5(reader, version);
                Params.BarCode.ReadNew(reader, version);
                Params.Dozownik.ReadNew(reader, version);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// The marker is read before the version test, so a block at 255 or 256 must still hold
        /// those four bytes; otherwise the end-of-stream catch returns false anyway.
        /// </summary>
        protected bool DoDeSerializeConfigPart7(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {
                int variable = reader.ReadInt32();
                if (version <= 256) return false;

                Params.Database.ReadNew(reader, version);
                for (int i = 0; i < 4; i++)
                    Params.Platform[i].ReadNew(reader, version);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Mirrors part 8: main display elements, then the three extra sets.
        /// </summary>
        protected bool DoDeSerializeConfigPart8(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {
                Params.DisplayElements.Read(reader, version);
                for (int i = 0; i < 3; i++)
                    Params.DisplayElementsKTPNet[i].Read(reader, version);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Mirrors part 9: PC, external display, ANModule.
        /// </summary>
        protected bool DoDeSerializeConfigPart9(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {
                Params.PC.Read(reader, version);
                Params.Extdisplay.Read(reader, version);
                Params.ANModule.Read(reader, version);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Mirrors part 10: KTP, the four network configs, Database, transaction display elements.
        /// </summary>
        protected bool DoDeSerializeConfigPart10(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {

                Params.Ktp.Read(reader, version);
                for (int i = 0; i < 4; i++)
                    Params.KtpNet[i].Read(reader, version);
                Params.Database.Read(reader, version);
                Params.DisplayElementsTransakcje.Read(reader, version);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Consumes the part's own marker, rejects versions up to 256, then reads printers 1 and 2
        /// base data and all three printers' first extension.
        /// </summary>
        protected bool DoDeSerializeConfigPart11(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {
                int variable = reader.ReadInt32();
                if (version <= 256) return false;

                for (int i = 1; i < 3; i++)
                    Params.Printer[i].Read(reader, version);
                for (int i = 0; i < 3; i++)
                    Params.Printer[i].ReadNew(reader, version);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Same marker-and-version pattern as part 11, then advanced device settings and
        /// Permission's newer data.
        /// </summary>
        protected bool DoDeSerializeConfigPart12(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {
                int variable = reader.ReadInt32();
                if (version <= 256) return false;

                Params.DevicesAdvancedSettings.Read(reader, version);
                Params.Permission.ReadNew(reader, version);

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the three markers at the same spots where DoSerializeConfigPart13 writes them,
        /// keeping none of their values.
        /// </summary>
        protected bool DoDeSerializeConfigPart13(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version < 0xff || version > 600) return false;

            try
            {
                int variable = reader.ReadInt32();
                if (version <= 256) return false;

                Params.Global.ReadNew(reader, version);

                int noname0x20 = reader.ReadInt32();
                Params.Global.ReadNew2(reader, version);
                Params.ExportWeightingToFile.Read1(reader, version);

                int noname0x21 = reader.ReadInt32();
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Only a lower bound: 265 and up pass, with no upper limit. There is no try, so a read
        /// exception reaches PartDeSerialize, where an end of stream counts as success.
        /// </summary>
        protected bool DoDeSerializeConfigPart14(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version <= 264) return false;

            Params.WykresConfig.Read(reader, version);
            Params.Global.ReadNew6(reader, version);

            return true;
        }

        /// <summary>
        /// Same bound as part 14 (265 and up) and the same lack of a try block.
        /// </summary>
        protected bool DoDeSerializeConfigPart15(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version <= 264) return false;

            Params.DisplayElementsWazenie.Read(reader, version);
            Params.ExportWeightingToFile.ReadNew2(reader, version);

            return true;
        }

        /// <summary>
        /// Needs 266 or more. It reads the five display-element second extensions, then the
        /// auto-calibration time.
        /// </summary>
        protected bool DoDeSerializeConfigPart16(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version <= 265) return false;

            Params.DisplayElementsStd.ReadNew2(reader, version);

            for (int i = 0; i < 3; i++)
                Params.DisplayElementsKTPNet[i].ReadNew2(reader, version);


            Params.DisplayElementsTransakcje.ReadNew2(reader, version);
            Params.DisplayElementsWazenie.ReadNew2(reader, version);

            Params.TimeAutoInternalCalibration.Read(reader, version);

            return true;
        }

        /// <summary>
        /// Needs 268 or more. Example: a block stamped 267 is rejected without touching Global.
        /// </summary>
        protected bool DoDeSerializeConfigPart17(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version <= 267) return false;

            Params.Global.ReadNew7(reader, version);
            return true;
        }

        /// <summary>
        /// Needs 270 or more; it reads the display-element third extensions and then Display's
        /// first extension.
        /// </summary>
        protected bool DoDeSerializeConfigPart18(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version <= 269) return false;

            Params.DisplayElementsStd.ReadNew3(reader, version);

            for (int i = 0; i < 3; i++)
                Params.DisplayElementsKTPNet[i].ReadNew3(reader, version);


            Params.DisplayElementsTransakcje.ReadNew3(reader, version);
            Params.DisplayElementsWazenie.ReadNew3(reader, version);

            Params.Display.ReadNew1(reader, version);
            return true;
        }

        /// <summary>
        /// Versions of 271 and above pass; wifi is read first, then PC and the three printers, as
        /// the writer orders them.
        /// </summary>
        protected bool DoDeSerializeConfigPart19(BinaryReader reader)
        {
            int version = reader.ReadInt32();
            if (version <= 270) return false;

            Params.wifi.Read(reader, version);

            // PC and printer data are read for versions from VERSION (271) up, matching what this
            // class writes in the same part.
            if (version < VERSION) return false;
            Params.PC.ReadNew(reader, version);

            for (int i = 0; i < 3; i++)
                Params.Printer[i].ReadNew3(reader, version);
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            return;
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            return;
        }

        /// <summary>
        /// Produces the same full block as PartSerialize's default case. The writer here uses
        /// BinaryWriter's default UTF-8 encoding instead of TextEncoding, and exceptions are not
        /// caught.
        /// </summary>
        protected override byte[] DoGetBytes()
        {
            using (var output = new MemoryStream())
            {
                using (var writer = new BinaryWriter(output))
                {
                    this.DoSerialize(writer);
                }

                // The inner using has disposed the writer, which flushes it, before ToArray runs;
                // a closed MemoryStream still returns its contents.
                return output.ToArray();
            }
        }

        /// <summary>
        /// Loads a full block with the default UTF-8 encoding. Any exception, including end of
        /// stream or a null array rejected by the MemoryStream constructor, makes this return
        /// false.
        /// </summary>
        protected override bool DoSetBytes(byte[] bytes)
        {
            try
            {
                using (var materialStream = new MemoryStream(bytes))
                {
                    using (var reader = new BinaryReader(materialStream))
                    {
                        this.DoDeserialize(reader);
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
