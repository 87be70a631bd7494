/*
 * Holds the whole device configuration as one shared instance and moves it to and from a versioned
 * binary stream. WriteVariables always emits the current format number and every section, while
 * ReadVariables reads the same sections in the same order and stops after the last block the
 * stored version contains, so older streams leave later fields at their prior values. A separate
 * module block is chosen by the first platform's type and is read or written through
 * ReadFromModule and WriteToModule. Deep copies through BinaryFormatter let a configuration from
 * another scale be merged with this one without altering either.
 */
using System;
using System.IO;

namespace Pue7.ConfigSingleton
{
    /// <summary>
    /// singleton
    /// </summary>
    [Serializable]
	public class Config
	{
		#region Constructors

		private Config() { }

        #endregion Constructors

        #region Members

        /// <summary>
        /// Equal to the literal size 4 given to the Outputs and Inputs arrays below; the stream
        /// holds one byte per array entry.
        /// </summary>
        public const int OUTPUTS_COUNT = 4;
        public const int INPUTS_COUNT = 4;

        /// <summary>
        /// Ostatnia wersja konfiguracji
        /// </summary>
        const int VERSION = 45;

        public bool IsFactoryParameters;

        public BottomPlate BottomPlateConfig = default(BottomPlate);
        public GlobalConfig Global = new GlobalConfig(0);
        public PortComConfig Com1 = new PortComConfig(0);
        public PortComConfig Com2 = new PortComConfig(0);
        public PrinterConfig Printer = new PrinterConfig(0);
        public BarCodeReaderConfig BarCode = new BarCodeReaderConfig(0);
        public PermissionConfig Permission = new PermissionConfig(0);
        public KomparatorConfig Komparator = new KomparatorConfig(0);
        public CardReaderConfig CardReader = default(CardReaderConfig);
        public PcConfig Pc = new PcConfig(0);
        public PortTcpConfig Tcp = new PortTcpConfig(0);

        /// <summary>
        /// Each entry travels through the stream as one byte cast from and back to its enum.
        /// </summary>
        public EOutFunc[] Outputs = new EOutFunc[4];
        public EAction[] Inputs = new EAction[4];

        public ExtdisplayConfig ExtDisplay = new ExtdisplayConfig(0);

        /// <summary>
        /// Four entries; ReadVariables and WriteVariables walk the whole array twice, once for each
        /// element's own block and again at format 23 for CheckPairing.
        /// </summary>
        public PlatformConfig[] PlatformConfig = new PlatformConfig[4];
        public TabletkarkaConfig Tabletkarka = new TabletkarkaConfig(0);
        public EnvironmentParams EnvironmentParams = new EnvironmentParams(0);
        public MAConfig wagosuszarka = new MAConfig(0);
        public EksportConfig eksport = new EksportConfig(0);
        public DolnaPlyta DolnaPlyta = new DolnaPlyta(0);
        public Inne Inne = new Inne(0);
        public Display display = new Display(0);
        public Wifi wifi = new Wifi(0);
        /// <summary>
        /// Stays null until ReadFromModule picks a concrete module; WriteToModule writes nothing
        /// while it is null.
        /// </summary>
        public BaseModule Module = null;
        
        #endregion Members

        /// <summary>
        /// volatile so that a thread testing the field outside the lock in Instnce sees a fully
        /// published object once it is non-null.
        /// </summary>
        private static volatile Config _instance;
        /// <summary>
        /// Lock object used only while creating _instance.
        /// </summary>
        private static object _singletonSync = new object();
        
        /// <summary>
        /// Pobiera singleton konfiguracji.
        /// </summary>
        public static Config Instnce
        {
            // Double-checked locking: the unlocked test avoids taking the monitor on every access
            // after creation, and the second test inside the lock stops two threads that both saw
            // null from each building an instance.
            get
            {
                if (_instance == null)
                {
                    var lockTaken = false;
                    try
                    {
                        // Enter with a ref flag sets lockTaken only when the monitor was really
                        // acquired, so the finally block exits only a monitor this thread holds.
                        System.Threading.Monitor.Enter(_singletonSync, ref lockTaken);

                        if (_instance == null)
                        {
                            _instance = new Config();
                        }
                    }
                    finally
                    {
                        if (lockTaken) 
                            System.Threading.Monitor.Exit(_singletonSync);
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Reads a stream produced by WriteVariables of any format up to VERSION. Fields before the
        /// first version gate belong to every format; each later block is read only when the stored
        /// version reaches its number, and the method returns at the first gate it fails. For
        /// example, a stored version of 12 reads through IsThereTHB2Sensor and returns at the
        /// version &lt; 13 test, so dopRoznicaTestu and everything after it keep the values this
        /// instance already had. The read order must match the write order exactly, or every later
        /// field is misaligned.
        /// </summary>
        public void ReadVariables(BinaryReader r)
        {
            // The bottom plate block sits before the version number in the stream, so it is read
            // without knowing the format.
            this.BottomPlateConfig.Read(r);

            int version = r.ReadInt32();
            // nrWaga is the version clamped to at most 4 and is handed to the Global, Printer and
            // EnvironmentParams readers; version 45 gives 4, version 3 gives 3.
            int nrWaga = version;
            if (nrWaga > 4)
                nrWaga = 4;

            this.Global.Read(r, nrWaga);
            this.Com1.Read(r);
            this.Com2.Read(r);
            this.Printer.Read(r, nrWaga);
            this.BarCode.Read(r);

            // Inputs come before Outputs here and in WriteVariables; each element is one byte cast
            // back to its enum.
            int i = 0;
            for (; i < this.Inputs.Length; i++)
                this.Inputs[i] = (EAction)r.ReadByte();

            i = 0;
            for (; i < this.Outputs.Length; i++)
                this.Outputs[i] = (EOutFunc)r.ReadByte();

            i = 0;
            for (; i < this.PlatformConfig.Length; i++)
                this.PlatformConfig[i].Read(r);

            this.Permission.Read(r);
            this.CardReader.Read(r);
            this.Pc.Read(r);
            this.Tcp.Read(r);

            this.ExtDisplay.Read(r);

            this.Komparator.Read(r);
            this.Tabletkarka.Read(r);
            this.EnvironmentParams.Read(r, nrWaga);

            // From here on each block exists only in formats at or above the number in its gate,
            // so a stream ends right after the block of its own version.
            if (version < 5)
                return;

            this.Permission.BazaZadan = (EPermission)r.ReadByte();
            this.Printer.WzorzecWydrukuWzorcaKomparacji = r.ReadString();
            this.Printer.WzorzecWydrukuZadaniaKomparacji = r.ReadString();

            #region 6

            if (version < 6)
                return;

            // Format 6 stores a byte count as an Int32 followed by that many raw bytes, matching
            // the Length-then-array pair written by WriteVariables.
            int len = r.ReadInt32();
            this.Printer.PrinterPrePrintCommands = new byte[len];
            // The array is replaced by one of the stored length, so a stored count of zero yields
            // an empty array.
            r.Read(this.Printer.PrinterPrePrintCommands, 0, len);

            #endregion 6

            if (version < 7)
                return;

            this.Global.LogoFabryczne = (ENoYes)r.ReadByte();

            if (version < 8)
                return;

            this.Permission.BazaPipet = (EPermission)r.ReadByte();
            this.Printer.WzorzecWydrukuPipety = r.ReadString();

            if (version < 9)
                return;

            #region 9

            this.Permission.BazaWazRoznSerii = (EPermission)r.ReadByte();

            #endregion 9

            if (version < 10)
                return;

            this.Permission.BazaProgramowSuszenia = (EPermission)r.ReadByte();
            this.Printer.WzorzecWydrukuProgramuSuszenia = r.ReadString();

            if (version < 11)
                return;

            #region 11

            this.wagosuszarka.Read(r);

            #endregion 11

            if (version < 12)
                return;

            #region 12

            this.EnvironmentParams.IsThereTHB2Sensor = (ENoYes)r.ReadByte();

            #endregion 12

            if (version < 13)
                return;

            this.wagosuszarka.dopRoznicaTestu = r.ReadSingle();
            this.wagosuszarka.tempZadanaTestu = r.ReadSingle();
            this.wagosuszarka.nrSeryjnyZestawu = r.ReadString();

            if (version < 14)
                return;

            this.eksport.Read(r);

            if (version < 15)
                return;

            #region 15

            this.Global.EnableAdminMinWeightEdit = (ENoYes)r.ReadByte();

            #endregion 15

            if (version < 16)
                return;

            this.wagosuszarka.stabilnoscTemp = r.ReadInt32();

            if (version < 17)
                return;

            this.Permission.UsunBazyDanych = (EPermission)r.ReadByte();

            if (version < 18)
                return;

            this.Global.KtpNettoTaraRounded = (ENoYes)r.ReadByte();

            if (version < 19)
                return;

            this.Printer.AddressIP = r.ReadUInt32();
            this.Printer.PortTCP = r.ReadInt32();
            this.Printer.utrzymujAktywnePolaczenie = (ENoYes)r.ReadByte();

            if (version < 20)
                return;

            // The mode flags are stored as a 32-bit unsigned value and cast back to the flag enum,
            // so combined bits come back unchanged.
            this.Global.AvailableModes = (EFlagMode)r.ReadUInt32();

            if (version < 21)
                return;

            this.Global.Kern = (ENoYes)r.ReadByte();

            if (version < 22)
                return;

            this.Global.LogowanieHaslem = (ENoYes)r.ReadByte();

            if (version < 23)
                return;

            // Second pass over the platforms: format 23 adds one CheckPairing byte per platform
            // after all earlier blocks, not inside each platform's own block.
            i = 0;
            for (; i < this.PlatformConfig.Length; i++)
                this.PlatformConfig[i].CheckPairing = (ENoYes)r.ReadByte();

            if (version < 24)
                return;

            this.DolnaPlyta.bateria = (ENoYes)r.ReadByte();

            if (version < 25)
                return;

            // Format 25 adds two items under a single gate: the beep byte and the whole display
            // block.
            this.Inne.beep = (EBeep)r.ReadByte();

            this.display.Read(r);

            if (version < 26)
                return;

            this.DolnaPlyta.bluetooth = (ENoYes)r.ReadByte();

            if (version < 27)
                return;

            this.Inne.volume = r.ReadInt32();

            if (version < 28)
                return;

            this.Global.UkryjGodzine = (ENoYes)r.ReadByte();

            if (version < 29)
                return;

            this.wifi.Read(r);

            if (version < 30)
                return;

            this.Global.RozdzielonyPortRs485IBt = (ENoYes)r.ReadByte();

            if (version < 31)
                return;

            this.Inne.IOOutputsLoDependant = (ENoYes)r.ReadByte();

            if (version < 32)
                return;

            this.Global.StringParam = r.ReadString();

            if (version < 33)
                return;

            this.Global.KorekcjaOdwaznikaWewnetrznego = (ENoYes)r.ReadByte();

            if (version < 34)
                return;

            this.Printer.WzorzecWydrukuZaplanowanegoZadania = r.ReadString();

            if (version < 35)
                return;

            this.BarCode.BarCodeConfTowar.Filtrowanie = (EFiltering)r.ReadByte();
            
            if (version < 36)
                return;

            this.Global.SeriaWagi = (ESeriaWagi)r.ReadByte();

            if (version < 37)
                return;

            this.Permission.BazaWzorceKalibracyjne = (EPermission)r.ReadByte();

            if (version < 38)
                return;

            this.Global.OpisWagi = r.ReadString();

            if (version < 39)
                return;

            this.Permission.MoviesEdit = (EPermission)r.ReadByte();

            if (version < 40)
                return;

            // AutoLogout is stored as a full Int32, unlike the one-byte permission values around
            // it.
            this.Permission.AutoLogout = (EAutoLogout)r.ReadInt32();

            if (version < 41)
                return;

            this.Inne.dateFormat = (EDateFormat)r.ReadByte();
            this.Inne.timeFormat = (ETimeFormat)r.ReadByte();

            if (version < 42)
                return;

            this.Tabletkarka.virtualMode = (ENoYes)r.ReadByte();

            if (version < 43)
                return;

            // Format 43 is the largest block: two chars decoded with the reader's encoding, two
            // length-prefixed strings, one byte, then the remaining bar code sub-configurations in
            // a fixed order that WriteVariables mirrors.
            this.BarCode.prefix = r.ReadChar();
            this.BarCode.sufix = r.ReadChar();
            this.BarCode.BarCodeConfTowar.ZnacznikPocz = r.ReadString();
            this.BarCode.BarCodeConfTowar.ZnacznikKon = r.ReadString();
            this.BarCode.BarCodeConfTowar.PominZnaczniki = (ENoYes)r.ReadByte();
            this.BarCode.BarCodeConfOper.Read(r);
            this.BarCode.BarCodeConfKlient.Read(r);
            this.BarCode.BarCodeConfOpak.Read(r);
            this.BarCode.BarCodeConfMagazyn.Read(r);
            this.BarCode.BarCodeConfReceptura.Read(r);
            this.BarCode.BarCodeZmUniw1.Read(r);
            this.BarCode.BarCodeZmUniw2.Read(r);
            this.BarCode.BarCodeZmUniw3.Read(r);
            this.BarCode.BarCodeZmUniw4.Read(r);
            this.BarCode.BarCodeZmUniw5.Read(r);
            this.BarCode.BarCodeConfPipeta.Read(r);
            this.BarCode.BarCodeConfSeria.Read(r);

            if (version < 44)
                return;

            this.Pc.interwalTransmisjiCiaglej = r.ReadSingle();

            // The last gate compares against VERSION, so this final block is read only from
            // streams written at the current format.
            if (version < VERSION)
                return;

            // Last field of the current format and the last value written by WriteVariables.
            this.Permission.ZatwierdzanieWyniku = (EPermission)r.ReadByte();
        }

        /// <summary>
        /// ZAPISUJE wszystkie ustawienia do pliku.
        /// </summary>
        /// <param name="w">Strumień do zapisu.</param>
        public void WriteVariables(BinaryWriter w)
        {
            // Writes the current format: the bottom plate block, then VERSION, then every section
            // and every versioned block in full, so a stream written here is always read to its
            // end by ReadVariables. Nothing below is conditional, and the order of calls and the
            // byte width of each value must match ReadVariables exactly.
            this.BottomPlateConfig.Write(w);
           
            // wersja
            w.Write(VERSION);
            // Section writers take no version argument, while their readers receive nrWaga, which
            // for a stream written here is 4 because VERSION is above 4.
            this.Global.Write(w);
            this.Com1.Write(w);
            this.Com2.Write(w);
            this.Printer.Write(w);
            this.BarCode.Write(w);
            // Same order as the reader: Inputs first, then Outputs, then the platform blocks.
            int i = 0;
            for (; i < this.Inputs.Length; i++)
                w.Write((byte)this.Inputs[i]);

            i = 0;
            for (; i < this.Outputs.Length; i++)
                w.Write((byte)this.Outputs[i]);

            i = 0;
            for (; i < this.PlatformConfig.Length; i++)
                this.PlatformConfig[i].Write(w);

            this.Permission.Write(w);
            this.CardReader.Write(w);
            this.Pc.Write(w);
            this.Tcp.Write(w);

            this.ExtDisplay.Write(w);

            this.Komparator.Write(w);
            this.Tabletkarka.Write(w);
            this.EnvironmentParams.Write(w);

            // 5
            w.Write((byte)this.Permission.BazaZadan);
            w.Write(this.Printer.WzorzecWydrukuWzorcaKomparacji);
            w.Write(this.Printer.WzorzecWydrukuZadaniaKomparacji);

            // 6
            w.Write(this.Printer.PrinterPrePrintCommands.Length);
            // BinaryWriter.Write(byte[]) writes only the raw bytes, so the length written just
            // before is what lets ReadVariables size the array.
            w.Write(this.Printer.PrinterPrePrintCommands);

            // 7
            w.Write((byte)this.Global.LogoFabryczne);

            // 8
            w.Write((byte)this.Permission.BazaPipet);
            w.Write(this.Printer.WzorzecWydrukuPipety);

            // 9
            w.Write((byte)this.Permission.BazaWazRoznSerii);

            // 10
            w.Write((byte)this.Permission.BazaProgramowSuszenia);
            w.Write(this.Printer.WzorzecWydrukuProgramuSuszenia);

            // 11
            this.wagosuszarka.Write(w);

            // 12
            w.Write((byte)this.EnvironmentParams.IsThereTHB2Sensor);

            // 13
            w.Write(this.wagosuszarka.dopRoznicaTestu);
            w.Write(this.wagosuszarka.tempZadanaTestu);
            w.Write(this.wagosuszarka.nrSeryjnyZestawu);

            // 14
            this.eksport.Write(w);

            // 15
            w.Write((byte)this.Global.EnableAdminMinWeightEdit);

            // 16
            w.Write(this.wagosuszarka.stabilnoscTemp);

            // 17
            w.Write((byte)this.Permission.UsunBazyDanych);

            // 18
            w.Write((byte)this.Global.KtpNettoTaraRounded);
            
            // 19
            w.Write(this.Printer.AddressIP);
            w.Write(this.Printer.PortTCP);
            w.Write((byte)this.Printer.utrzymujAktywnePolaczenie);

            // 20
            w.Write((uint)this.Global.AvailableModes);

            // 21
            w.Write((byte)this.Global.Kern);

            // 22
            w.Write((byte)this.Global.LogowanieHaslem);

            // 23
            i = 0;
            for (; i < this.PlatformConfig.Length; i++)
                w.Write((byte)this.PlatformConfig[i].CheckPairing);

            // 24
            w.Write((byte)this.DolnaPlyta.bateria);

            // 25
            w.Write((byte)this.Inne.beep);
            // The display block goes right after the beep byte, inside the format 25 group, to
            // match the reader.
            this.display.Write(w);

            // 26
            w.Write((byte)this.DolnaPlyta.bluetooth);

            // 27
            w.Write(this.Inne.volume);

            // 28
            w.Write((byte)this.Global.UkryjGodzine);

            // 29
            this.wifi.Write(w);

            // 30
            w.Write((byte)this.Global.RozdzielonyPortRs485IBt);

            // 31
            w.Write((byte)this.Inne.IOOutputsLoDependant);

            // 32
            w.Write(this.Global.StringParam);

            // 33
            w.Write((byte)this.Global.KorekcjaOdwaznikaWewnetrznego);

            // 34
            w.Write(this.Printer.WzorzecWydrukuZaplanowanegoZadania);

            // 35
            w.Write((byte)this.BarCode.BarCodeConfTowar.Filtrowanie);
            
            // 36
            w.Write((byte)this.Global.SeriaWagi);

            // 37
            w.Write((byte)this.Permission.BazaWzorceKalibracyjne);

            // 38
            w.Write(this.Global.OpisWagi);

            // 39
            w.Write((byte)this.Permission.MoviesEdit);

            // 40
            w.Write((int)this.Permission.AutoLogout);

            // 41
            w.Write((byte)this.Inne.dateFormat);
            w.Write((byte)this.Inne.timeFormat);

            // 42
            w.Write((byte)this.Tabletkarka.virtualMode);

            // 43
            w.Write(this.BarCode.prefix);
            // Chars are encoded with the writer's encoding, so prefix and sufix come back
            // unchanged only when the reader decodes with the same encoding.
            w.Write(this.BarCode.sufix);
            w.Write(this.BarCode.BarCodeConfTowar.ZnacznikPocz);
            w.Write(this.BarCode.BarCodeConfTowar.ZnacznikKon);
            w.Write((byte)this.BarCode.BarCodeConfTowar.PominZnaczniki);
            this.BarCode.BarCodeConfOper.Write(w);
            this.BarCode.BarCodeConfKlient.Write(w);
            this.BarCode.BarCodeConfOpak.Write(w);
            this.BarCode.BarCodeConfMagazyn.Write(w);
            this.BarCode.BarCodeConfReceptura.Write(w);
            this.BarCode.BarCodeZmUniw1.Write(w);
            this.BarCode.BarCodeZmUniw2.Write(w);
            this.BarCode.BarCodeZmUniw3.Write(w);
            this.BarCode.BarCodeZmUniw4.Write(w);
            this.BarCode.BarCodeZmUniw5.Write(w);
            this.BarCode.BarCodeConfPipeta.Write(w);
            this.BarCode.BarCodeConfSeria.Write(w);

            // 44
            w.Write(this.Pc.interwalTransmisjiCiaglej);

            // 45
            w.Write((byte)this.Permission.ZatwierdzanieWyniku);
        }
        
        /// <summary>
        /// Wczytuje KONFIGURACJE MODUŁU z WAGI w miejsca które są widoczne dla programu.
        /// </summary>
        /// <param name="r">Strumień do odczytania konfiguracji.</param>
        public void ReadFromModule(BinaryReader r)
        {
            // The module class is chosen from the type of the first platform only; a type other
            // than MI01, ME01 or HRP leaves Module as it was before the call.
            EModuleType typ = this.PlatformConfig[0].Type;

            if (typ == EModuleType.MI01)
            {
                Module = new MI01();
            }
            else if (typ == EModuleType.ME01)
            {
                Module = new ME01();
            }
            else if (typ == EModuleType.HRP)
            {
                Module = new HRP();
            }

            // The chosen module parses the rest of the stream itself.
            Module.Read(r);
        }
            
        /// <summary>
        /// ZAPISUJE KONFIGURACJE MODUŁU do wagi na KONCU. Właściowości które zostały zapisane wcześniej zostają bez zmian.
        /// </summary>
        /// <param name="w">Strumień do zapisu.</param>
        public void WriteToModule(BinaryWriter w)
        {
            // With no module chosen, nothing is written to the stream.
            if (Module != null)
                Module.Write(w);
        }

        /// <summary>
        /// Podmienia tablicę z liniowością w module.Tylko w mi01 na miejsce zachowane.
        /// </summary>
        /// <param name="allBytesFromModule">Wszystkie bajty zmienne z modułu.</param>
        public void RepleaceLinearity(byte[] allBytesFromModule)
        {
            // ArgumentNullException is thrown before any parsing when the buffer is null.
            if (allBytesFromModule == null)
                throw new ArgumentNullException();

            // A scratch Config parses the module bytes, so this instance's Module changes only
            // through its own RepleaceLinearity call and not through the parse.
            Config config = new Config();
            //wczytanie bufor Bajtow do pamieci
            using (MemoryStream memo = new MemoryStream(allBytesFromModule))
            {
                using (BinaryReader reader = new BinaryReader(memo))
                {
                    // The scratch config picks its module type from its own PlatformConfig[0], not
                    // from this instance.
                    config.ReadFromModule(reader);
                    //jeśli dany model cokolwiek posiada. 
                    if (config.Module.BytesLineary != null)
                    {
                        // Only the linearity bytes are taken over; all other module data in the
                        // buffer is dropped along with the scratch config.
                        Module.RepleaceLinearity(config.Module.BytesLineary);
                    }
                }
            }
        }
        
        /// <summary>
        /// Zwraca klase konfiguracji z odpowiednimi parametrami, które mogą być zostawione. Służy do przenoszenia konfiguracji bez przenoszenia wszystkiego.
        /// </summary>
        /// <param name="bytesFromDiferentScale">wszystkie bajty konfiguracji z innej wagi. Każde niepotrzebne zostaja pominięte.</param>
        public Config GetConfigForDiferentScale(byte[] bytesFromDiferentScale)
        {
            // Null input is rejected before anything is read.
            if (bytesFromDiferentScale == null)
                throw new ArgumentNullException();
            Config result = new Config();

            // The other scale's bytes are read in full into a fresh Config through ReadVariables,
            // so they must be a stream in the WriteVariables format of any version up to VERSION.
            DeserializeFromBytes(result, bytesFromDiferentScale);
            // result is passed by ref because RepleaceConfigSections replaces the object, so the
            // Config returned is a new one, not the one created above.
            RepleaceConfigSections(ref result);

            return result;
        }

        /// <summary>
        /// wymienia poszczegulne klasy wewnątrz this na klasy result z buforu startowego.
        /// </summary>
        /// <param name="result">Wczytane ustawienia z innej wagi.</param>
        private void RepleaceConfigSections(ref Config result)
        {
            // Copies of the sections kept from the other scale are taken before result is
            // replaced, because the parsed object is dropped afterwards.
            BottomPlate bottomPlateCopy = DeepCopy(result.BottomPlateConfig);
            GlobalConfig globalCopy = DeepCopy(result.Global);
            EnvironmentParams environmentParamsCopy = DeepCopy(result.EnvironmentParams);
            result = null;
            // The base of the returned config is a deep copy of this instance, so later changes to
            // the result do not reach this instance, and changes to this instance do not reach the
            // result.
            result = DeepCopy(this);
            // The bottom plate and Global sections are taken whole from the other scale.
            result.BottomPlateConfig = bottomPlateCopy;
            result.Global = globalCopy;
            // From EnvironmentParams only the three alert settings come from the other scale;
            // every other environment value stays as it is in this instance.
            result.EnvironmentParams.ISTemp1Alerts = environmentParamsCopy.ISTemp1Alerts;
            result.EnvironmentParams.ISTemp2Alerts = environmentParamsCopy.ISTemp2Alerts;
            result.EnvironmentParams.ISHumAlerts = environmentParamsCopy.ISHumAlerts;

        }

        /// <summary>
        /// Wypełnia result obiektem z bajtów.
        /// </summary>
        /// <param name="result"></param>
        private void DeserializeFromBytes(Config result, byte[] bytesFromDiferentScale)
        {
            //wczytanie bufor Bajtow do pamieci
            using (MemoryStream memo = new MemoryStream(bytesFromDiferentScale))
            {
                using (BinaryReader reader = new BinaryReader(memo))
                {
                    // A field whose block lies above the stored version keeps the value set when
                    // the fresh Config was constructed.
                    result.ReadVariables(reader);
                }
            }
        }

        /// <summary>
        /// Strasznei niewydajna funkcja. Ale, zapobiega to ludzkiemu błędowi czarno wydaje mi się że lepszego rozwiązania skopiowania klasy do nowej i jednocześnie nie psucia oryginału nie ma.
        /// </summary>
        private T DeepCopy<T>(T other)
        {
            // Round-trips the object through BinaryFormatter, producing an independent object
            // graph; every type reachable from other must be marked serializable, or Serialize
            // throws a SerializationException.
            using (var ms = new MemoryStream())
            {
                var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Serialize(ms, other);
                // Rewinds the stream; Deserialize reads from the current position, which after
                // Serialize is the end.
                ms.Position = 0;
                return (T)formatter.Deserialize(ms);
            }
        }
    }
}
