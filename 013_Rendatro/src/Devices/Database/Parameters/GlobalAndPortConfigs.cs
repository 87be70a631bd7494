/*
 * Holds device configuration records and converts them to and from a compact binary form. Each
 * record's constructor fills in default values. Each Read method refills the same fields from a
 * BinaryReader in exactly the order its matching Write method emits them: one byte per enum, four
 * per Int32 or Single, two for the TCP port, and a length prefix plus characters per string.
 * GlobalConfig and PermissionConfig split their data into a base block and later blocks (ReadNew…,
 * WriteNew…) that sit one after another in the stream. The caller therefore has to call the read
 * methods in the same sequence as the write methods it used. DisplayModesConfig only holds two
 * arrays and has no binary methods.
 */
using System;


using System.IO;
using System.IO.Ports;



namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class PortComConfig
    {
        /// <summary>
        /// With no arguments this gives 9600 baud, 8 data bits, one stop bit, no parity and no
        /// handshake. The parameter bandRate is what lands in BaudRate.
        /// </summary>
        public PortComConfig(EBaudRate bandRate = EBaudRate.D_9600, EDataBits dataBits = EDataBits.D_8, StopBits stopBits = StopBits.One, Parity parity = Parity.None, Handshake handshake = Handshake.None)
        {
            BaudRate = bandRate;
            DataBits = dataBits;
            StopBits = stopBits;
            Parity = parity;
            Handshake = handshake;
        }
        /// <summary>
        /// These are public fields, so callers change them directly. ReadVariables and
        /// WriteVariables persist them in the order they are declared here.
        /// </summary>
        public EBaudRate BaudRate;
        public EDataBits DataBits;
        public StopBits StopBits;
        public Parity Parity;
        public Handshake Handshake;

        /// <summary>
        /// Reads exactly five bytes with no range check. A byte that matches no enum member still
        /// becomes that enum value, because C# enum casts do not validate. BaudRateInt later maps
        /// such an unknown rate to 9600. If the stream ends early, BinaryReader throws
        /// EndOfStreamException.
        /// </summary>
        public void ReadVariables(BinaryReader r)
        {
            BaudRate = (EBaudRate)r.ReadByte();
            DataBits = (EDataBits)r.ReadByte();
            StopBits = (StopBits)r.ReadByte();
            Parity = (Parity)r.ReadByte();
            Handshake = (Handshake)r.ReadByte();
        }

        /// <summary>
        /// Emits five bytes in the same order ReadVariables expects. The byte casts keep only the
        /// low eight bits, so every enum value must lie in 0..255 to read back unchanged.
        /// </summary>
        public void WriteVariables(BinaryWriter w)
        {
            w.Write((byte)BaudRate);
            w.Write((byte)DataBits);
            w.Write((byte)StopBits);
            w.Write((byte)Parity);
            w.Write((byte)Handshake);
        }

        /// <summary>
        /// Maps the stored enum to a plain number through explicit cases.
        /// </summary>
        public int BaudRateInt
        {
            get
            {
                switch (BaudRate)
                {
                    case EBaudRate.D_115200:
                        return 115200;

                    case EBaudRate.D_57600:
                        return 57600;

                    case EBaudRate.D_38400:
                        return 38400;

                    case EBaudRate.D_19200:
                        return 19200;

                    case EBaudRate.D_4800:
                        return 4800;

                    // This branch covers D_9600 as well as any value read from a stream that no
                    // case above names. Both return 9600.
                    default:
                        return 9600;
                }
            }
        }

        public int DataBitsInt
        {
            get
            {
                // Adds 5 to the enum's underlying number. An underlying value of 0 yields 5, and a
                // value of 3 yields 8.
                return (byte)DataBits + 5;
            }
        }

    }
    [Serializable]
    public class PortTcpConfig
    {
        /// <summary>
        /// Stored as an unsigned 16-bit value, so any port from 0 to 65535 round-trips.
        /// </summary>
        public UInt16 Port;

        public PortTcpConfig(int olej)
        {
            Port = 4001;

            // An argument equal to 1 selects 4000. Every other value, including 0, keeps 4001.
            if (olej == 1) Port = 4000;

        }

        public void Read(BinaryReader r, int version)
        {
            // Reads two bytes, low byte first. For example, the bytes 0xA1 0x0F give 0x0FA1, which
            // is 4001.
            Port = r.ReadUInt16();
        }


        public void Write(BinaryWriter w)
        {
            // A record always occupies exactly two bytes, which is what Read consumes.
            w.Write(Port);
        }
    }
    [Serializable]
    public class EnvironmentParams
    {
        public EnvironmentParams(int olej)
        {
            // Defaults: every sensor state is None, the check interval is 10, the module port is
            // None and address is 3. All five nested parameter sets are built with the argument 0.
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
            address = 3;
        }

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
        /// The record is 69 bytes. That is 7 bytes for the module state, interval and two sensor
        /// states, 12 for TStempParams, 24 for THS, 24 for THBS, and 2 for port and address.
        /// EnvironmentModule comes first in the stream even though it is declared after the
        /// sensors. Read assigns into the members of the nested parameter fields rather than
        /// creating them, so those fields must already hold the values the constructor gives them.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            EnvironmentModule = (SensorState)r.ReadByte();
            CheckInterval = r.ReadInt32();
            InternalSensor1 = (SensorState)r.ReadByte();
            InternalSensor2 = (SensorState)r.ReadByte();
            TStempParams.TempMin = r.ReadInt32();
            TStempParams.TempMax = r.ReadInt32();
            // Temperature deltas are read as four-byte Single while humidity deltas below are
            // four-byte Int32. The byte count matches, but reading one as the other would produce
            // a wrong value, so Write has to use the same types.
            TStempParams.TempDelta = r.ReadSingle();

            THStempParams.TempMin = r.ReadInt32();
            THStempParams.TempMax = r.ReadInt32();
            THStempParams.TempDelta = r.ReadSingle();
            THShigroParams.HumidityMin = r.ReadInt32();
            THShigroParams.HumidityMax = r.ReadInt32();
            THShigroParams.HumidityDelta = r.ReadInt32();

            THBStempParams.TempMin = r.ReadInt32();
            THBStempParams.TempMax = r.ReadInt32();
            THBStempParams.TempDelta = r.ReadSingle();
            THBShigroParams.HumidityMin = r.ReadInt32();
            THBShigroParams.HumidityMax = r.ReadInt32();
            THBShigroParams.HumidityDelta = r.ReadInt32();
            port = (EPortEnvModule)r.ReadByte();
            address = r.ReadByte();
        }

        /// <summary>
        /// Mirrors Read field for field. Any field added, removed or reordered here must change in
        /// Read the same way, or every later field in the stream is misread.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)EnvironmentModule);
            w.Write(CheckInterval);
            w.Write((byte)InternalSensor1);
            w.Write((byte)InternalSensor2);
            w.Write(TStempParams.TempMin);
            w.Write(TStempParams.TempMax);
            w.Write(TStempParams.TempDelta);
            w.Write(THStempParams.TempMin);
            w.Write(THStempParams.TempMax);
            w.Write(THStempParams.TempDelta);
            w.Write(THShigroParams.HumidityMin);
            w.Write(THShigroParams.HumidityMax);
            w.Write(THShigroParams.HumidityDelta);

            w.Write(THBStempParams.TempMin);
            w.Write(THBStempParams.TempMax);
            w.Write(THBStempParams.TempDelta);
            w.Write(THBShigroParams.HumidityMin);
            w.Write(THBShigroParams.HumidityMax);
            w.Write(THBShigroParams.HumidityDelta);
            w.Write((byte)port);
            w.Write(address);

        }
    }
    [Serializable]
    public class GlobalConfig
    {
        public GlobalConfig(int olej)
        {
            // Defaults for a new configuration. Volume is not set here and stays 0, the language
            // default, until ReadNew7 fills it. KursorUkryty starts false and is not part of any
            // binary block.
            Jezyk = ELanguage.LanguageAngielski;
            Keyboard = true;
            ProgramType = EProgramType.Standard;
            MinimumDaysForDataStorage = 365;
            TypWagi = ETypWagi.Przemyslowa;
            DrukujRaportKalibracji = ENoYes.No;
            TestDzialek = ENoYes.No;
            WyborJednostek = ENoYes.Yes;
            UpdateFileFolder = "http://updates.example/soft_pue7/standard/";
            TrybLogowania = ETrybWyboru.Standard;
            Kursor = ENoYes.No;
            KursorUkryty = false;
            TrybWyboruTowaru = ETrybWyboru.Standard;
            LiczbaDostepnychKontroli = ELiczbaSubmodow.D_1;
            TrybWyswietlaczaMasy = ETrybWyswietlacza.Netto;
            NazwaWagi = "Pue 7";
            PytajOHaslo = ENoYes.Yes;
            ZatrzaskMasy = ENoYes.No;
            WazeniaPrzerwa = 0;
            FormatDaty = EDateFromat.rrrrMMdd_Kropka;
            FormatCzasu = ETimeFromat.GGmmss_2Kropek;
            NettoWDzialceWagi = ENoYes.Yes;
            WymusLogowanie = ENoYes.No;
            WzorzecNumeruSerii = string.Empty;
            WzorzecNumeruPartii = string.Empty;
            BlokadaTary = ENoYes.No;
            CzasWyswietlaniaBledow = ECzasWyswietlania.Max;
            NazwaNumerSerii = "";
            NazwaNumerPartii = "";

            InformacjaZapisanoPomiar = ENoYes.No;
            BeepType = EBeep.None;
            WygasEkranPoCzasie = 60;
            TrybOszczednosciEnergii = ETrybOszczednosciEnergii.enumWygaszacz;
            PytajOLiczbeOpakowan = ENoYes.No;
            TypGlosu = ETypGlosu.Meski;
            MinMax2 = ENoYes.Yes;
        }

        /// <summary>
        /// The base block is 26 fixed bytes plus two length-prefixed strings, UpdateFileFolder and
        /// NazwaWagi. In the stream, Kursor comes before TrybWyboruTowaru, which is the reverse of
        /// their declaration order. Write repeats the same sequence.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            Jezyk = (ELanguage)r.ReadByte();
            Keyboard = r.ReadBoolean();
            ProgramType = (EProgramType)r.ReadByte();
            MinimumDaysForDataStorage = r.ReadInt32();
            TypWagi = (ETypWagi)r.ReadByte();
            DrukujRaportKalibracji = (ENoYes)r.ReadByte();
            TestDzialek = (ENoYes)r.ReadByte();
            WyborJednostek = (ENoYes)r.ReadByte();
            // BinaryReader.ReadString expects the 7-bit-encoded length prefix that
            // BinaryWriter.Write(string) produces. A string of up to 127 encoded bytes needs one
            // prefix byte.
            UpdateFileFolder = r.ReadString();
            TrybLogowania = (ETrybWyboru)r.ReadByte();
            Kursor = (ENoYes)r.ReadByte();
            TrybWyboruTowaru = (ETrybWyboru)r.ReadByte();
            LiczbaDostepnychKontroli = (ELiczbaSubmodow)r.ReadByte();
            TrybWyswietlaczaMasy = (ETrybWyswietlacza)r.ReadByte();
            NazwaWagi = r.ReadString();
            PytajOHaslo = (ENoYes)r.ReadByte();
            ZatrzaskMasy = (ENoYes)r.ReadByte();
            WazeniaPrzerwa = r.ReadInt32();
            FormatDaty = (EDateFromat)r.ReadByte();
            FormatCzasu = (ETimeFromat)r.ReadByte();
            NettoWDzialceWagi = (ENoYes)r.ReadByte();
            WymusLogowanie = (ENoYes)r.ReadByte();

        }

        /// <summary>
        /// Each ReadNew block pairs with the WriteNew method of the same number and starts right
        /// where the previous block ended. Calling one on a stream that lacks it either hits the
        /// end of the stream and throws, or reads bytes that belong to something else.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {
            WzorzecNumeruSerii = r.ReadString();
            WzorzecNumeruPartii = r.ReadString();
            BlokadaTary = (ENoYes)r.ReadByte();
        }
        public void ReadNew2(BinaryReader r, int version)
        {
            CzasWyswietlaniaBledow = (ECzasWyswietlania)r.ReadByte();
            NazwaNumerSerii = r.ReadString();
            NazwaNumerPartii = r.ReadString();
        }
        public void ReadNew3(BinaryReader r, int version)
        {
            InformacjaZapisanoPomiar = (ENoYes)r.ReadByte();
        }
        /// <summary>
        /// This block is six bytes: one for BeepType, four for WygasEkranPoCzasie and one for
        /// TrybOszczednosciEnergii.
        /// </summary>
        public void ReadNew4(BinaryReader r, int version)
        {
            BeepType = (EBeep)r.ReadByte();
            WygasEkranPoCzasie = r.ReadInt32();
            TrybOszczednosciEnergii = (ETrybOszczednosciEnergii)r.ReadByte();
        }
        public void ReadNew5(BinaryReader r, int version)
        {
            PytajOLiczbeOpakowan = (ENoYes)r.ReadByte();
            TypGlosu = (ETypGlosu)r.ReadByte();
        }
        public void ReadNew6(BinaryReader r, int version)
        {
            MinMax2 = (ENoYes)r.ReadByte();
        }
        public void ReadNew7(BinaryReader r, int version)
        {
            // A four-byte Int32. Until this runs, Volume keeps whatever it held before, which is 0
            // for a freshly constructed object.
            Volume = r.ReadInt32();
        }

        /// <summary>
        /// Writes the base block in the order Read consumes it, ending with WymusLogowanie.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)Jezyk);
            w.Write(Keyboard);
            w.Write((byte)ProgramType);
            w.Write(MinimumDaysForDataStorage);
            w.Write((byte)TypWagi);
            w.Write((byte)DrukujRaportKalibracji);
            w.Write((byte)TestDzialek);
            w.Write((byte)WyborJednostek);
            w.Write(UpdateFileFolder);
            w.Write((byte)TrybLogowania);
            w.Write((byte)Kursor);
            w.Write((byte)TrybWyboruTowaru);
            w.Write((byte)LiczbaDostepnychKontroli);
            w.Write((byte)TrybWyswietlaczaMasy);
            w.Write(NazwaWagi);
            w.Write((byte)PytajOHaslo);
            w.Write((byte)ZatrzaskMasy);
            w.Write(WazeniaPrzerwa);
            w.Write((byte)FormatDaty);
            w.Write((byte)FormatCzasu);
            w.Write((byte)NettoWDzialceWagi);
            w.Write((byte)WymusLogowanie);
        }
        /// <summary>
        /// Two length-prefixed strings followed by one byte, matching ReadNew.
        /// </summary>
        public void WriteNew(BinaryWriter w)
        {
            w.Write(WzorzecNumeruSerii);
            w.Write(WzorzecNumeruPartii);
            w.Write((byte)BlokadaTary);
        }
        /// <summary>
        /// One byte followed by two strings, matching ReadNew2. The empty-string defaults each take
        /// a single zero-length prefix byte.
        /// </summary>
        public void WriteNew2(BinaryWriter w)
        {
            w.Write((byte)CzasWyswietlaniaBledow);
            w.Write(NazwaNumerSerii);
            w.Write(NazwaNumerPartii);
        }
        public void WriteNew3(BinaryWriter w)
        {
            w.Write((byte)InformacjaZapisanoPomiar);
        }
        public void WriteNew4(BinaryWriter w)
        {
            w.Write((byte)BeepType);
            w.Write(WygasEkranPoCzasie);
            w.Write((byte)TrybOszczednosciEnergii);
        }
        public void WriteNew5(BinaryWriter w)
        {
            w.Write((byte)PytajOLiczbeOpakowan);
            w.Write((byte)TypGlosu);
        }
        public void WriteNew6(BinaryWriter w)
        {
            w.Write((byte)MinMax2);
        }

        /// <summary>
        /// Writes Volume as four bytes, matching ReadNew7.
        /// </summary>
        public void WriteNew7(BinaryWriter w)
        {
            w.Write(Volume);
        }
        public ELanguage Jezyk;
        public Boolean Keyboard;
        public EProgramType ProgramType;
        public int MinimumDaysForDataStorage;
        public ETypWagi TypWagi;
        public ENoYes DrukujRaportKalibracji; //Druklalibracji
        public ENoYes TestDzialek; //wyznaczeniedziałki
        public ENoYes WyborJednostek;
        public string UpdateFileFolder;
        public ETrybWyboru TrybLogowania;
        public ETrybWyboru TrybWyboruTowaru;
        public ENoYes Kursor;
        public Boolean KursorUkryty;
        public ELiczbaSubmodow LiczbaDostepnychKontroli;
        public ETrybWyswietlacza TrybWyswietlaczaMasy;
        public string NazwaWagi = "Pue 7";
        public ENoYes PytajOHaslo;
        public ENoYes ZatrzaskMasy;
        public int WazeniaPrzerwa;
        public EDateFromat FormatDaty;
        public ETimeFromat FormatCzasu;
        public ENoYes NettoWDzialceWagi;
        public ENoYes WymusLogowanie;
        public string WzorzecNumeruSerii;
        public string NazwaNumerSerii;
        public string WzorzecNumeruPartii;
        public string NazwaNumerPartii;
        public ENoYes BlokadaTary;
        public ECzasWyswietlania CzasWyswietlaniaBledow;

        public ENoYes InformacjaZapisanoPomiar;
        public EBeep BeepType;
        public Int32 WygasEkranPoCzasie;
        public ETrybOszczednosciEnergii TrybOszczednosciEnergii;
        public ENoYes PytajOLiczbeOpakowan;
        public ETypGlosu TypGlosu;
        public ENoYes MinMax2;
        public Int32 Volume;

    }
    [Serializable]
    public class PermissionConfig
    {
        public PermissionConfig(int olej)
        {
            // Default permission levels: most edit-database entries need Admin, selection and
            // series/batch entries need Oper, and a few, such as UsunStarszeDane and KTPGestosc,
            // need OperZaawans.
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
            BazaGrafik = EPermission.Admin;
            BazaTraceability = EPermission.Admin;

            SelectBazaTowarow = EPermission.Oper;
            SelectBazaOpakowan = EPermission.Oper;
            SelectBazaKontrahentow = EPermission.Oper;
            SelectBazaMagazynow = EPermission.Oper;
            SelectBazaSamochodow = EPermission.Oper;
            SelectBazaReceptur = EPermission.Oper;
            SelectBazaDozownika = EPermission.Oper;
            SelectBazaTraceability = EPermission.Oper;
            NrSerii = EPermission.Oper;
            NrPartii = EPermission.Oper;

            KTPNumerPartii = EPermission.Oper;
            KTPLicznoscPartii = EPermission.Oper;
            KTPWyznaczanieTary = EPermission.OperZaawans;
            KTPTara = EPermission.Oper;
            KTPLicznoscProbki = EPermission.Oper;
            KTPGestosc = EPermission.OperZaawans;
        }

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
        public EPermission BazaGrafik;
        public EPermission BazaTraceability;

        public EPermission SelectBazaTowarow;
        public EPermission SelectBazaOpakowan;
        public EPermission SelectBazaKontrahentow;
        public EPermission SelectBazaMagazynow;
        public EPermission SelectBazaSamochodow;
        public EPermission SelectBazaReceptur;
        public EPermission SelectBazaDozownika;
        public EPermission SelectBazaTraceability;
        public EPermission NrSerii;
        public EPermission NrPartii;

        public EPermission KTPNumerPartii;
        public EPermission KTPLicznoscPartii;
        public EPermission KTPWyznaczanieTary;
        public EPermission KTPTara;
        public EPermission KTPLicznoscProbki;
        public EPermission KTPGestosc;

        /// <summary>
        /// Reads 15 bytes. The stream order differs from the declaration order: BazaTowarow comes
        /// second, and WzorceWydrukow follows BazaDozownika. Write keeps exactly this order.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            OperatorAnonimowy = (EPermission)r.ReadByte();
            BazaTowarow = (EPermission)r.ReadByte();

            UsunStarszeDane = (EPermission)r.ReadByte();
            UstawDateCzas = (EPermission)r.ReadByte();

            BazaEtykiet = (EPermission)r.ReadByte();
            BazaOpakowan = (EPermission)r.ReadByte();
            BazaKontrahentow = (EPermission)r.ReadByte();
            BazaMagazynow = (EPermission)r.ReadByte();
            BazaSamochodow = (EPermission)r.ReadByte();
            BazaReceptur = (EPermission)r.ReadByte();
            LicznikGlobalny = (EPermission)r.ReadByte();
            BazaDozownika = (EPermission)r.ReadByte();
            WzorceWydrukow = (EPermission)r.ReadByte();
            BazaGrafik = (EPermission)r.ReadByte();
            BazaTraceability = (EPermission)r.ReadByte();

        }

        /// <summary>
        /// Reads 16 bytes: eight Select entries, NrSerii, NrPartii, then six KTP entries. Within
        /// the KTP entries, KTPLicznoscProbki comes before KTPWyznaczanieTary and KTPTara, unlike
        /// their declaration order. WriteNew emits the same order.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {
            SelectBazaTowarow = (EPermission)r.ReadByte();
            SelectBazaOpakowan = (EPermission)r.ReadByte();
            SelectBazaKontrahentow = (EPermission)r.ReadByte();
            SelectBazaMagazynow = (EPermission)r.ReadByte();
            SelectBazaSamochodow = (EPermission)r.ReadByte();
            SelectBazaReceptur = (EPermission)r.ReadByte();
            SelectBazaDozownika = (EPermission)r.ReadByte();
            SelectBazaTraceability = (EPermission)r.ReadByte();
            NrSerii = (EPermission)r.ReadByte();
            NrPartii = (EPermission)r.ReadByte();

            KTPNumerPartii = (EPermission)r.ReadByte();
            KTPLicznoscPartii = (EPermission)r.ReadByte();
            KTPLicznoscProbki = (EPermission)r.ReadByte();
            KTPWyznaczanieTary = (EPermission)r.ReadByte(); ;
            KTPTara = (EPermission)r.ReadByte(); ;
            KTPGestosc = (EPermission)r.ReadByte(); ;
        }

        /// <summary>
        /// Emits the same 15 bytes that Read consumes, in the same order.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)OperatorAnonimowy);
            w.Write((byte)BazaTowarow);

            w.Write((byte)UsunStarszeDane);
            w.Write((byte)UstawDateCzas);

            w.Write((byte)BazaEtykiet);
            w.Write((byte)BazaOpakowan);
            w.Write((byte)BazaKontrahentow);
            w.Write((byte)BazaMagazynow);
            w.Write((byte)BazaSamochodow);
            w.Write((byte)BazaReceptur);
            w.Write((byte)LicznikGlobalny);
            w.Write((byte)BazaDozownika);
            w.Write((byte)WzorceWydrukow);

            w.Write((byte)BazaGrafik);
            w.Write((byte)BazaTraceability);

        }

        /// <summary>
        /// Emits the 16 bytes that ReadNew consumes. Changing the position of any entry here
        /// without the same change in ReadNew shifts every permission after it.
        /// </summary>
        public void WriteNew(BinaryWriter w)
        {
            w.Write((byte)SelectBazaTowarow);
            w.Write((byte)SelectBazaOpakowan);
            w.Write((byte)SelectBazaKontrahentow);
            w.Write((byte)SelectBazaMagazynow);
            w.Write((byte)SelectBazaSamochodow);
            w.Write((byte)SelectBazaReceptur);
            w.Write((byte)SelectBazaDozownika);
            w.Write((byte)SelectBazaTraceability);
            w.Write((byte)NrSerii);
            w.Write((byte)NrPartii);

            w.Write((byte)KTPNumerPartii);
            w.Write((byte)KTPLicznoscPartii);
            w.Write((byte)KTPLicznoscProbki);
            w.Write((byte)KTPWyznaczanieTary);
            w.Write((byte)KTPTara);
            w.Write((byte)KTPGestosc);
        }

    }
    /// <summary>
    /// Unlike the other records, this class has no Serializable attribute and no binary read or
    /// write methods.
    /// </summary>
    public class DisplayModesConfig
    {
        public DisplayModesConfig()
        {
        }

        /// <summary>
        /// Both arrays start null because the constructor assigns nothing, so callers have to set
        /// them before use.
        /// </summary>
        public EAction[] Actions;
        public string[] Pettern;
    }
}
