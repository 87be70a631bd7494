using System;
using System.IO.Ports;
using System.IO;
using System.Collections.Generic;

namespace Pue7
{
	/// <summary>
	/// Konfiguracja czytnika kodu kreskowego
	/// </summary>
	[Serializable]
	public struct BarCodeReaderConfig
	{
        /// <summary>
        /// Port do programowania modułu
        /// </summary>
        public EBarCodeReaderPorts Port;       

        /// <summary>
        /// Znak rozpoczynający ramkę transmisji znaków kodu kreskowego
        /// </summary>
        public char prefix;

        /// <summary>
        /// Znak zakańczający ramkę transmisji znaków kodu kreskowego
        /// </summary>
        public char sufix;


        /// <summary>
        /// odczyt EAN 
        /// </summary>
        public BarCodeConf BarCodeConfTowar;

        /// <summary>
        /// operatorzy
        /// </summary>
        public BarCodeConf BarCodeConfOper;    

        /// <summary>
        /// klienci
        /// </summary>
        public BarCodeConf BarCodeConfKlient;

        /// <summary>
        /// opakowania
        /// </summary>
        public BarCodeConf BarCodeConfOpak ;

        /// <summary>
        /// magazyny
        /// </summary>
        public BarCodeConf BarCodeConfMagazyn;

        /// <summary>
        /// receptura
        /// </summary>
        public BarCodeConf BarCodeConfReceptura;

        /// <summary>
        /// Pipeta
        /// </summary>
        public BarCodeConf BarCodeConfPipeta ;

        /// <summary>
        /// Seria Wag
        /// </summary>
        public BarCodeConf BarCodeConfSeria;

        public BarCodeConf BarCodeZmUniw1;
        public BarCodeConf BarCodeZmUniw2;
        public BarCodeConf BarCodeZmUniw3;
        public BarCodeConf BarCodeZmUniw4;
        public BarCodeConf BarCodeZmUniw5;

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public BarCodeReaderConfig(int olej)
        {
            Port = EBarCodeReaderPorts.None;
            // 1 is the STX control character and opens each barcode frame. The CR set below closes
            // it.
            prefix = (char)1;  //STX
            sufix = '\r';      //CR            
            BarCodeConfTowar = new BarCodeConf(0);
            // Only the goods code starts with EAN filtering. The other codes use the default from
            // BarCodeConf(0).
            BarCodeConfTowar.Filtrowanie = EFiltering.KodEan;
            BarCodeConfOper = new BarCodeConf(0);
            BarCodeConfKlient = new BarCodeConf(0);
            BarCodeConfOpak = new BarCodeConf(0);
            BarCodeConfMagazyn = new BarCodeConf(0);
            BarCodeConfReceptura = new BarCodeConf(0);
            BarCodeConfPipeta = new BarCodeConf(0);
            BarCodeConfSeria = new BarCodeConf(0);
            BarCodeZmUniw1 = new BarCodeConf(0);
            BarCodeZmUniw2 = new BarCodeConf(0);
            BarCodeZmUniw3 = new BarCodeConf(0);
            BarCodeZmUniw4 = new BarCodeConf(0);
            BarCodeZmUniw5 = new BarCodeConf(0);
        }

        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r)
        {
            // The stream holds only three bytes: the port, then the offset and length of the goods
            // code. Every other setting here keeps its value from the constructor.
            Port = (EBarCodeReaderPorts)r.ReadByte();
            BarCodeConfTowar.Offset = r.ReadByte();
            BarCodeConfTowar.Length = r.ReadByte();
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {            
            w.Write((byte)Port);
            // Offset and length are stored as single bytes, so values above 255 do not survive a
            // save and reload.
            w.Write((byte)BarCodeConfTowar.Offset);
            w.Write((byte)BarCodeConfTowar.Length);
        }     
	}


    /// <summary>
    /// Konfiguracja czytnika kart
    /// </summary>
    [Serializable]
    public struct CardReaderConfig
    {
        /// <summary>
        /// Port do programowania modułu
        /// </summary>
        public ECardReaderPorts Port;

        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r)
        {
            Port = (ECardReaderPorts)r.ReadByte();            
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);            
        }
    }

    /// <summary>
    /// Konfiguracja zewnętrznego wyświetlacza
    /// </summary>
    [Serializable]
    public struct ExtdisplayConfig
    {
        /// <summary>
        /// Port do programowania modułu
        /// </summary>
        public EExtDisplayPorts Port;

        /// <summary>
        /// Szablon z formatowaniem
        /// </summary>
        public string Wzorzec;        

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public ExtdisplayConfig(int olej)
        {
            Port = EExtDisplayPorts.None;
            Wzorzec = "{141}";
            
        }

        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r)
        {
            Port = (EExtDisplayPorts)r.ReadByte();
            // ReadString expects the length-prefixed format that BinaryWriter.Write(string)
            // produces.
            Wzorzec = r.ReadString();
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
            w.Write(Wzorzec);
        }
    }

    /// <summary>
    /// Konfiguracja wyjścia PC
    /// </summary>
    [Serializable]
    public struct PcConfig
    {
        /// <summary>
        /// Port do programowania modułu
        /// </summary>
        public EPcPorts Port;

        /// <summary>
        /// Adres wagi
        /// </summary>
        public byte Address;

        /// <summary>
        /// Szablon wydruku. Używany przez program KBEdit.
        /// </summary>
        public string WzorzecWydrukuWazenia;

        /// <summary>
        /// Czy E2R włączone.
        /// </summary>
        public ENoYes E2rEnabled;

        /// <summary>
        /// Czy E2R powoduje blokadę kolejnego ważenia na podajniku.
        /// </summary>
        public ENoYes E2rBlokujTowar;

        /// <summary>
        /// Czy wystawiać transmisje ciągłą.
        /// </summary>
        public ENoYes TransmisjaCiagla;

        /// <summary>
        /// Not part of the stream, so after a Read it keeps whatever value was set before.
        /// </summary>
        public float interwalTransmisjiCiaglej;
        
        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public PcConfig(int olej)
        {
            Port = EPcPorts.None;
            // The default device address is 1, stored as one byte.
            Address = 1;
            WzorzecWydrukuWazenia = "";
            E2rEnabled = ENoYes.No;
            E2rBlokujTowar = ENoYes.No;
            TransmisjaCiagla = ENoYes.No;
            interwalTransmisjiCiaglej = 0.1f;
        }        

        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r)
        {
            Port = (EPcPorts)r.ReadByte();
            Address = r.ReadByte();
            // A null template cannot be written (Write(string) throws), so the constructor sets it
            // to an empty string rather than leaving it null.
            WzorzecWydrukuWazenia = r.ReadString();
            E2rEnabled = (ENoYes)r.ReadByte();
            E2rBlokujTowar = (ENoYes)r.ReadByte();
            TransmisjaCiagla = (ENoYes)r.ReadByte();
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
            w.Write(Address);
            w.Write(WzorzecWydrukuWazenia);
            w.Write((byte)E2rEnabled);
            w.Write((byte)E2rBlokujTowar);
            w.Write((byte)TransmisjaCiagla);
        }
    }

    /// <summary>
    /// Konfiguracja uprawnień
    /// </summary>
    [Serializable]
    public struct PermissionConfig
    {
        /// <summary>
        /// Uprawnienia operatora, gdy nie jest zalogowany.
        /// </summary>
        public EPermission OperatorAnonimowy;

        /// <summary>
        /// Uprawnienia do usuwania starszych danych.
        /// </summary>
        public EPermission UsunStarszeDane;

        /// <summary>
        /// Uprawnienia do ustawiania daty i czasu.
        /// </summary>
        public EPermission UstawDateCzas;

        public EPermission BazaTowarow;

        public EPermission BazaEtykiet;

        public EPermission BazaOpakowan;

        public EPermission BazaKontrahentow;

        public EPermission BazaMagazynow;

        public EPermission WzorceWydrukow;
        
        public EPermission BazaSamochodow;

        public EPermission BazaReceptur;

        public EPermission BazaWzorcow;

        public EPermission BazaZadan;

        public EPermission BazaPipet;

        public EPermission BazaWazRoznSerii;
        
        /// <summary>
        /// wagosuszarka prog. suszenia
        /// </summary>
        public EPermission BazaProgramowSuszenia;

        public EPermission UsunBazyDanych;

        public EPermission BazaWzorceKalibracyjne;

        public EPermission MoviesEdit;

        /// <summary>
        /// EAutoLogout is a position in EAutoLogoutE's label table.
        /// </summary>
        public EAutoLogout AutoLogout;

        /// <summary>
        /// Uprawnienia do zatwierdzania pomiaru wig.
        /// </summary>
        public EPermission ZatwierdzanieWyniku;

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public PermissionConfig(int olej)
        {
            OperatorAnonimowy = EPermission.Oper;
            UsunStarszeDane = EPermission.OperZaawans;
            UstawDateCzas = EPermission.Admin;

            // RBK 576 wszystko zmieniamy z OperZaawans na Admin
            BazaTowarow = EPermission.Admin;
            BazaEtykiet = EPermission.Admin;
            BazaOpakowan = EPermission.Admin;
            BazaKontrahentow = EPermission.Admin;
            BazaMagazynow = EPermission.Admin;
            WzorceWydrukow = EPermission.Admin;
            BazaSamochodow = EPermission.Admin;
            BazaReceptur = EPermission.Admin;
            BazaWzorcow = EPermission.Admin;
            BazaZadan = EPermission.Admin;
            BazaPipet = EPermission.Admin;
            BazaWazRoznSerii = EPermission.OperZaawans;

            //wagosuszarka RBK 579
            BazaProgramowSuszenia = EPermission.Admin;

            // RBK 576
            UsunBazyDanych = EPermission.Admin;

            BazaWzorceKalibracyjne = EPermission.Admin;

            MoviesEdit = EPermission.Admin;

            AutoLogout = EAutoLogout.EBrak;
            ZatwierdzanieWyniku = EPermission.Oper;
        }

        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r)
        {
            // Stream order differs from the declaration order. Only these twelve permissions are
            // stored, and Write must keep exactly this sequence.
            OperatorAnonimowy = (EPermission)r.ReadByte();
            BazaTowarow = (EPermission)r.ReadByte();
            UsunStarszeDane = (EPermission)r.ReadByte();
            UstawDateCzas = (EPermission)r.ReadByte();
            BazaEtykiet = (EPermission)r.ReadByte();
            BazaOpakowan = (EPermission)r.ReadByte();
            BazaKontrahentow = (EPermission)r.ReadByte();
            BazaMagazynow = (EPermission)r.ReadByte();
            WzorceWydrukow = (EPermission)r.ReadByte();
            BazaSamochodow = (EPermission)r.ReadByte();
            BazaReceptur = (EPermission)r.ReadByte();
            BazaWzorcow = (EPermission)r.ReadByte();
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {
            // Must mirror Read byte for byte. Any permission added here must also be added to Read
            // at the same position.
            w.Write((byte)OperatorAnonimowy);
            w.Write((byte)BazaTowarow);
            w.Write((byte)UsunStarszeDane);
            w.Write((byte)UstawDateCzas);
            w.Write((byte)BazaEtykiet);
            w.Write((byte)BazaOpakowan);
            w.Write((byte)BazaKontrahentow);
            w.Write((byte)BazaMagazynow);
            w.Write((byte)WzorceWydrukow);
            w.Write((byte)BazaSamochodow);
            w.Write((byte)BazaReceptur);
            w.Write((byte)BazaWzorcow);
        }

    }

    /// <summary>
    /// Konfiguracja Platformy
    /// </summary>
    [Serializable]
    public struct PlatformConfig
    {
        /// <summary>
        /// wielkość resolucji zewnętrznego przetwornika obciążenia
        /// </summary>
        public double Range;

        /// <summary>
        /// adres modułu zewnętrznej platformy RS485
        /// </summary>
        public int ModuleAddress;

        /// <summary>
        /// adres IP zewnętrznej platformy Modbus TCP
        /// </summary>
        public uint AddressIP;

        /// <summary>
        /// port zewnętrznej platformy Modbus TCP
        /// </summary>
        public int PortIP;

        /// <summary>
        /// Port do programowania modułu
        /// </summary>
        public EExtModulePorts Port;

        /// <summary>
        /// podział zewnętrznego przetwornika obciążenia
        /// </summary>
        public EDiv Div1;

        /// <summary>
        /// jednostka zewnętrznego przetwornika obciążenia
        /// </summary>
        public ECalibrUnit Unit;

        /// <summary>
        /// typ zewnętrznego przetwornika obciążenia
        /// </summary>
        public EModuleType Type;

        /// <summary>
        /// potwierdzenie sparowania modułu zewnętrznej platformy RS485
        /// </summary>
        public ENoYes CheckPairing;

        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r)
        {
            // Read order: Range (8-byte double), then Port, Div1, Unit, Type and ModuleAddress as
            // single bytes, then the IP as 4 bytes and the TCP port as 2 bytes. Write must match
            // this order, which differs from the field declaration order.
            Range = r.ReadDouble();
            Port = (EExtModulePorts)r.ReadByte();
            Div1 = (EDiv)r.ReadByte();
            Unit = (ECalibrUnit)r.ReadByte();
            Type = (EModuleType)r.ReadByte();
            // Only one byte is stored, so ModuleAddress is limited to the range 0..255 on reload.
            ModuleAddress = r.ReadByte();
            AddressIP = r.ReadUInt32();
            // Only two bytes are stored. A PortIP above 65535 wraps on write; for example, 70000
            // is saved and read back as 4464.
            PortIP = r.ReadUInt16();
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {
            w.Write(Range);
            w.Write((byte)Port);
            w.Write((byte)Div1);
            w.Write((byte)Unit);
            w.Write((byte)Type);
            // The cast keeps only the low 8 bits; for example, an address of 300 is stored as 44.
            w.Write((byte)ModuleAddress);
            w.Write(AddressIP);
            // The cast keeps only the low 16 bits of PortIP.
            w.Write((UInt16)PortIP);
        }
    }

    /// <summary>
    /// Konfiguracja zewnętrznych modułów gniazda
    /// </summary>
    [Serializable]
    public struct ExternalSocketModuleConfig
    {
        /// <summary>
        /// Typ modułu.
        /// </summary>
        public EExternalSocketModuleType moduleType;

        /// <summary>
        /// Adres modułu.
        /// </summary>
        public int address;

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public ExternalSocketModuleConfig(int olej)
        {
            moduleType = EExternalSocketModuleType.None;
            // 255 is the default address and fits the single byte written below. Addresses above
            // 255 are truncated on write.
            address = 255;            
        }

        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r, int version)
        {            
            moduleType = (EExternalSocketModuleType)r.ReadByte();
            address = r.ReadByte();  
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {            
            w.Write((byte)moduleType);
            w.Write((byte)address);            
        }
    }

    /// <summary>
    /// Konfiguracja zmiennych środowiskowych
    /// </summary>
    [Serializable]
    public struct EnvironmentParams
    {
        /// <summary>
        /// Czestotliwosc sprawdzania
        /// </summary>
        public int CheckInterval;

        /// <summary>
        /// włączone alerty temperatury IS1
        /// </summary>
        public ENoYes ISTemp1Alerts;

        /// <summary>
        /// włączone alerty temperatury IS2
        /// </summary>
        public ENoYes ISTemp2Alerts;

        /// <summary>
        /// włączone alerty wilgotności IS
        /// </summary>
        public ENoYes ISHumAlerts;

        /// <summary>
        /// włączone alerty THB
        /// </summary>
        public SensorState THBAlerts;
        
        public TempParams ISTemp1Params;
        public TempParams ISTemp2Params;
        public HigroParams ISHigroParams;
      
        public TempParams THBTempParams;
        public HigroParams THBHumParams;  
      

        /// <summary>
        /// Port do programowania modułuISM
        /// </summary>
        public EPortEnvModule THBPort;

        /// <summary>
        /// adres modułu cyfrowego czujnika środowiska
        /// </summary>
        public byte THBAddress;

        /// <summary>
        /// podłączony drugi czujnik temperatury
        /// </summary>
        public ENoYes IsThereTHB2Sensor;
     

        // stare tu na dole bo zle dane zapisane z miejsce na tyle ze z boku (RBK 549 zostawione celowo do konwersji)
        byte old1;
        byte old2;

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public EnvironmentParams(int olej)
        {
            // The check interval is stored as a 4-byte int.
            CheckInterval = (int)10;
            ISTemp1Alerts = ENoYes.No;
            ISTemp2Alerts = ENoYes.No;
            ISHumAlerts = ENoYes.No;
            THBAlerts = SensorState.None;

            ISTemp1Params = new TempParams(0);
            ISTemp2Params = new TempParams(0);
            ISHigroParams = new HigroParams(0);

            THBTempParams = new TempParams(0);
            THBHumParams = new HigroParams(0);

            THBPort = EPortEnvModule.None;
            // The default address of the digital environment sensor is 3.
            THBAddress = 3; // domyślna 3 THB

            old2 = old1 = 0;

            IsThereTHB2Sensor = ENoYes.No;
        }


        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r, int versionDeprecated)
        {            
            THBAlerts = (SensorState)r.ReadByte();
            CheckInterval = r.ReadInt32();
            // old1 and old2 are still read and written in this position so that streams from every
            // version share one layout up to THBAddress.
            old1 = r.ReadByte();
            old2 = r.ReadByte();

            ISTemp1Params.Read(r, versionDeprecated);
            ISTemp2Params.Read(r, versionDeprecated);
            ISHigroParams.Read(r, versionDeprecated);

            THBTempParams.Read(r, versionDeprecated);
            THBHumParams.Read(r, versionDeprecated);

            THBPort = (EPortEnvModule)r.ReadByte();
            THBAddress = r.ReadByte();

            // RBK 549
            if (versionDeprecated < 4)
            {
                // nie ma jeszcze konfiguracji, ciągniemy ze starej
                ISTemp1Alerts = (old1 == 2)? ENoYes.Yes : ENoYes.No;
                ISHumAlerts = ISTemp2Alerts = (old2 == 2) ? ENoYes.Yes : ENoYes.No;
            }
            else
            {
                // mamy konfigurację 
                ISHumAlerts = (ENoYes)r.ReadByte();
                ISTemp1Alerts = (ENoYes)r.ReadByte();
                ISTemp2Alerts = (ENoYes)r.ReadByte();
            }
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {
            // Write always emits the three trailing alert bytes, which is the version 4 or later
            // layout. The reader must therefore be given a version of 4 or more for data written
            // here.
            w.Write((byte)THBAlerts);
            w.Write((int)CheckInterval);
            // These bytes are written back unchanged from what was read. The constructor sets them
            // to 0.
            w.Write(old1);
            w.Write(old2);

            ISTemp1Params.Write(w);
            ISTemp2Params.Write(w);
            ISHigroParams.Write(w);

            THBTempParams.Write(w);
            THBHumParams.Write(w);

            w.Write((byte)THBPort);
            w.Write((byte)THBAddress);

            w.Write((byte)ISHumAlerts);
            w.Write((byte)ISTemp1Alerts);
            w.Write((byte)ISTemp2Alerts);
        }
    }

    /// <summary>
    /// Konfiguracja zmiennych środowiskowych (temperatura)
    /// </summary>
    [Serializable]
    public struct TempParams
    {
        /// <summary>
        /// Min temperatura
        /// </summary>
        public int TempMin;

        /// <summary>
        /// Max temperatura
        /// </summary>
        public int TempMax;

        /// <summary>
        /// Delta temperatura
        /// </summary>
        public float TempDelta;

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public TempParams(int olej)
        {            
            TempMin = 15;
            TempMax = 35;
            TempDelta = 5;
        }


        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r, int version)
        {            
            // Layout: two 4-byte ints followed by a 4-byte float, 12 bytes in total, with no
            // version-dependent fields.
            TempMin = r.ReadInt32();
            TempMax = r.ReadInt32();
            TempDelta = r.ReadSingle();
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {            
            w.Write(TempMin);
            w.Write(TempMax);
            w.Write(TempDelta);
        }
    }

    [Serializable]
    public struct HigroParams
    {
        /// <summary>
        /// Min wilgotności
        /// </summary>
        public int HumidityMin;

        /// <summary>
        /// Max wilgotności
        /// </summary>
        public int HumidityMax;

        /// <summary>
        /// wilgotność Delta
        /// </summary>
        public int HumidityDelta;
    

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public HigroParams(int olej)
        {
            HumidityMin = 15;
            HumidityMax = 80;
            HumidityDelta = 10;           
        }

        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r, int version)
        {
            // Three 4-byte ints, 12 bytes in total. The version argument does not change the
            // layout.
            HumidityMin = r.ReadInt32();
            HumidityMax = r.ReadInt32();
            HumidityDelta = r.ReadInt32();            
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {
            w.Write(HumidityMin);
            w.Write(HumidityMax);
            w.Write(HumidityDelta);           
        }
    }

    /// <summary>
    /// Konfiguracja MA
    /// </summary>
    [Serializable]
    public struct MAConfig
    {
        /// <summary>
        /// przyspieszony profil grzania ostatnie 10 sekund
        /// </summary>
        public int przyspProfilLagodnego;

        /// <summary>
        /// temperatura zadana testu spiekania
        /// </summary>
        public float tempZadanaTestu;

        /// <summary>
        /// dopuszczalna roznica temp testu spiekania
        /// </summary>
        public float dopRoznicaTestu;

        /// <summary>
        /// Numer seryjny zestawu grzałek
        /// </summary>
        public string nrSeryjnyZestawu;

        /// <summary>
        /// Ilość stref grzania, poniżej którego zostanie wyświetlony komunikat błędu
        /// </summary>
        public int stabilnoscTemp;

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public MAConfig(int olej)
        {
            przyspProfilLagodnego = 15;
            dopRoznicaTestu = 3f;
            tempZadanaTestu = 120f;
            nrSeryjnyZestawu = string.Empty;
            // The default is 3 stable measurements.
            stabilnoscTemp = 3; // RBK505 wartość domyślna ilości pomiarów stabilnych
        }

        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r)
        {
            // Only this value is stored. The test temperature, allowed difference, serial number
            // and stability count keep their constructor values across a save and reload.
            przyspProfilLagodnego = r.ReadInt32();            
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {           
            w.Write(przyspProfilLagodnego);            
        }
	}

	/// <summary>
    /// Konfiguracja dolnej płyty
    /// </summary>
    [Serializable]
    public struct DolnaPlyta
    {
        /// <summary>
        /// Czy obecny jest moduł obsługi baterii do HBR.
        /// </summary>
        public ENoYes bateria;

        /// <summary>
        /// Czy obecny jest moduł obsługi Bluetooth.
        /// </summary>
        public ENoYes bluetooth;

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public DolnaPlyta(int olej)
        {
            bateria = ENoYes.No;
            bluetooth = ENoYes.No;            
        }
    }

    /// <summary>
    /// Konfiguracje trudno zakwalifikować.
    /// </summary>
    [Serializable]
    public struct Inne
    {
        /// <summary>
        /// Dźwięk przyciisku.
        /// </summary>
        public EBeep beep;

        /// <summary>
        /// Głośnosć przycisku.
        /// </summary>
        public int volume;

        /// <summary>
        /// RBK 523 ewentualne zniż.
        /// </summary>
        public ENoYes IOOutputsLoDependant;

        /// <summary>
        /// format daty
        /// </summary>
        public EDateFormat dateFormat;

        /// <summary>
        /// format czasu
        /// </summary>
        public ETimeFormat timeFormat;

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public Inne(int olej)
        {
            beep = EBeep.Wszystko;
            volume = 60;
            IOOutputsLoDependant = ENoYes.No;
            dateFormat = EDateFormat.yyyy_MM_dd_kropka;
            timeFormat = ETimeFormat.HH_mm_ss_dwukropek;
        }
    }

    /// <summary>
    /// Konfiguracje wyświetlacza
    /// </summary>
    [Serializable]
    public struct Display
    {
        /// <summary>
        /// Czas do włączenia wygaszacza.
        /// </summary>
        public EScreenSaving interval;

        /// <summary>
        /// Jasność wyświetlacza w procentach.
        /// </summary>
        public int brightness;        

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public Display(int olej)
        {
            interval = EScreenSaving.ENone;
            brightness = 80;
        }

        /// <summary>
        /// Odczyt z podanego potoku danych.
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r)
        {
            interval = (EScreenSaving)r.ReadByte();
            // Brightness is a percentage but is stored as a full 4-byte int.
            brightness = r.ReadInt32();
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)interval);
            w.Write(brightness);
        }
    }

    /// <summary>
    /// Parametry eksportu
    /// </summary>
    [Serializable]
    public struct EksportConfig
    {
        /// <summary>
        /// Filtrowanie po nazwie towaru. Wybrany ID produktu.
        /// 0 oznacza wybór początkowy.
        /// </summary>
        public uint idTowar;

        /// <summary>
        /// Filtrowanie po nazwie operatora. Wybrany ID operatora.
        /// 0 oznacza wybór początkowy.
        /// </summary>
        public uint idOper;

        /// <summary>
        /// Czy filtrowanie po dacie.
        /// </summary>
        public ENoYes filterByDate;

        /// <summary>
        /// Data początkowa do filtrowania.
        /// </summary>
        public DateTime dateFrom;

        /// <summary>
        /// Data końcowa do filtrowania.
        /// </summary>
        public DateTime dateTo;

        /// <summary>
        /// Co ma być wyeksportowane
        /// </summary>
        public EChoosenColumns columns;

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public EksportConfig(int olej)
        {
            idTowar = 0;
            idOper = 0;
            filterByDate = ENoYes.No;
            // The default filter range covers one calendar year and only applies when filterByDate
            // is Yes.
            dateFrom = new DateTime(2012, 1, 1);
            dateTo = new DateTime(2013, 1, 1);
            // columns is a set of bit flags; the default exports date and time, mass, operator,
            // goods and tare.
            columns = EChoosenColumns.DateAndTime |
                        EChoosenColumns.Mass |
                        EChoosenColumns.Oper |
                        EChoosenColumns.Towar |
                        EChoosenColumns.Tara;
        }

        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r)
        {
            idTowar = r.ReadUInt32();
            idOper = r.ReadUInt32();
            filterByDate = (ENoYes)r.ReadByte();
            // Dates are stored as raw ticks. DateTime(long) restores them with Kind Unspecified,
            // so any Local or Utc kind is lost.
            dateFrom = new DateTime(r.ReadInt64());
            dateTo = new DateTime(r.ReadInt64());
            // The flag set is stored as 4 bytes, so at most 32 column flags can be kept.
            columns = (EChoosenColumns)r.ReadUInt32();
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {
            w.Write(idTowar);
            w.Write(idOper);
            w.Write((byte)filterByDate);
            w.Write(dateFrom.Ticks);
            w.Write(dateTo.Ticks);
            w.Write((uint)columns);
        }
    }

    /// <summary>
    /// Konfiguracja wifi.
    /// </summary>
    [Serializable]
    public struct Wifi
    {
        /// <summary>
        /// Zapisany profil. Żadnych haseł tu nie zapisujemy, nie trzeba.
        /// </summary>
        public string profileXml;    

        /// <summary>
        /// Nazwa wybranej sieci.
        /// </summary>
        public string networkName;

        /// <summary>
        /// Konstruktor. Domyślne ustawienia.
        /// </summary>
        /// <param name="olej"></param>
        public Wifi(int olej)
        {
            // Empty strings keep Write from throwing, since BinaryWriter.Write(string) rejects
            // null.
            profileXml = string.Empty;
            networkName = string.Empty;
        }

        /// <summary>
        /// Odczyt z podanego potoku danych
        /// </summary>
        /// <param name="r"></param>        
        public void Read(BinaryReader r)
        {
            // Two length-prefixed strings, read in the same order Write produces them.
            profileXml = r.ReadString();
            networkName = r.ReadString();
        }

        /// <summary>
        /// Zapis do podanego potoku danych
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {
            w.Write(profileXml);
            w.Write(networkName);
        }

    }

    /// <summary>
    /// Zwykłe zmienne do wydruku.
    /// </summary>
    [Serializable]
    public abstract class PrintProjectBase
    {
        /// <summary>
        /// Shared empty array used when no variables are given, so StandardVars is never null and
        /// its Length can always be read.
        /// </summary>
        static StdPrintVar[] emptyStandardVars = new StdPrintVar[] { };

        /// <summary>
        /// Nazwa szablonu wydruku
        /// </summary>
        Etxt name;

        /// <summary>
        /// Obrazek wyświetlany dla celów identyfikacji
        /// </summary>
        Etxt image;

        /// <summary>
        /// Predefiniowane zmienne wydruku
        /// </summary>
        StdPrintVar[] StandardVars = emptyStandardVars;


        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="image"></param>
        /// <param name="standardVars"></param>
        public PrintProjectBase(Etxt name, Etxt image, StdPrintVar[] standardVars)
        {
            this.name = name;
            this.image = image;

            // A null argument keeps the shared empty array, so reading and writing still work with
            // zero variables.
            if(standardVars != null)
                StandardVars = standardVars;
        }

        /// <summary>
        /// Inicjalizacja obiektu odczytaniem danych z przekazywanego strumienia.
        /// </summary>
        /// <param name="reader"></param>
        public virtual void InitializeFromBinaryReader(BinaryReader reader)
        {
            // The stream holds a one-byte count followed by one ENoYes byte per variable.
            int size = reader.ReadByte();

            // Every stored byte is read, even past the end of StandardVars, so the stream stays
            // aligned for whatever follows. If the stream has fewer bytes than StandardVars, the
            // remaining variables keep their current values.
            for (int ii = 0; ii < size; ii++)
            {
                byte b = reader.ReadByte();
                // Stored entries beyond the known variables are consumed and dropped. For example,
                // 5 stored against 3 known means bytes 4 and 5 are read and ignored.
                if(ii < StandardVars.Length)
                    StandardVars[ii].Value = (ENoYes)b;
            }            
        }

        /// <summary>
        /// zapis do podanego binarnego potoku danych
        /// </summary>
        /// <param name="writer"></param>
        public virtual void WriteToBinaryWriter(BinaryWriter writer)
        {
            // The count is cast to byte, so at most 255 variables can be described. With 256
            // variables the count written is 0, but all 256 value bytes still follow.
            writer.Write((byte)StandardVars.Length);

            for (int ii = 0; ii < StandardVars.Length; ii++)
                writer.Write((byte)StandardVars[ii].Value);                        
        }
    }

    /// <summary>
    /// Projekt wydruku, który przechowuje informacje o szablonie używany do określenia typu wydruku jak i 
    /// referencje do wartości używanych jako parametry wydruku. 
    /// </summary>
    [Serializable]
    public class PrintProject : PrintProjectBase
    {        
        /// <summary>
        /// The label id is written after the base variables as 4 bytes.
        /// </summary>
        uint idEtykiety = 0;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="image"></param>
        /// <param name="standardVars"></param>
        public PrintProject(Etxt name, Etxt image, StdPrintVar[] standardVars) 
            : base(name, image, standardVars)
        {            
        }

        /// <summary>
        /// Inicjalizacja obiektu odczytaniem danych z przekazywanego strumienia.
        /// </summary>
        /// <param name="reader"></param>
        public override void InitializeFromBinaryReader(BinaryReader reader)
        {
            // The base data comes first and the label id follows it. WriteToBinaryWriter must keep
            // the same order.
            base.InitializeFromBinaryReader(reader);
            
            idEtykiety = reader.ReadUInt32();
        }

        /// <summary>
        /// zapis do podanego binarnego potoku danych
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteToBinaryWriter(BinaryWriter writer)
        {
            // The write order must mirror InitializeFromBinaryReader: variables first, then the
            // label id.
            base.WriteToBinaryWriter(writer);
            writer.Write(idEtykiety);            
        }
    }


    /// <summary>
    /// Baza typu wyliczeniowego.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class EnumEdit<T> : IEnumEdit<T>, IEnumEdit
    {
        public readonly Etxt[] TabEtxt;
        /// <summary>
        /// Subclasses decide how a list index maps to an enum value. In most of them it is a direct
        /// cast, so label position N must describe enum value N.
        /// </summary>
        public abstract T Convert(uint value);
        public abstract uint Convert(T value);

        protected EnumEdit(Etxt[] tab)
        {
            // The table is kept by reference, so its length fixes the range of valid indices.
            TabEtxt = tab;
        }

        /// <summary>
        /// Etykieta.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Etxt GetEtxt(uint index)
        {
            // An index past the label table yields the empty label instead of throwing. This
            // covers enum values that have no entry in the table.
            if (index >= TabEtxt.Length)
                return Etxt.uniwPusty;
            return TabEtxt[index];
        }

        /// <summary>
        /// Etykieta.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public Etxt GetEtxt(T value)
        {
            return GetEtxt(Convert(value));
        }

        /// <summary>
        /// Tekst.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string ToString(uint index)
        {
            return Txt.Get(GetEtxt(index));
        }

        /// <summary>
        /// Tekst.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string ToString(T value)
        {
            return ToString(Convert(value));
        }

        /// <summary>
        /// Tablica tekstów dostępnych wartości.
        /// </summary>
        /// <returns></returns>
        public string[] GetStrings()
        {
            // The translated strings are in table order, so their index is the value that
            // Convert(uint) expects.
            string[] ret = new string[TabEtxt.Length];
            for (int i = 0; i < TabEtxt.Length; i++)
                ret[i] = Txt.Get(TabEtxt[i]);
            return ret;
        }

        /// <summary>
        /// Również zwraca wartość na podstawie indeksu w tablicy.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public T ConvertFromListIndex(uint value)
        {
            return Convert(value);
        }
    }
	
	
    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class EProgramTypeE : EnumEdit<EProgramType>
    {
        /// <summary>
        /// Label order must follow the numeric values of EProgramType, because Convert is a direct
        /// cast.
        /// </summary>
        private EProgramTypeE() : base(
            new Etxt[] { 
                         Etxt.enumStandard,
                         Etxt.enumKTP,
                         Etxt.enumKomparator,
                         Etxt.modTabletkarka,
                         Etxt.enumWagosuszarka
                       }
            ) { }
        public override EProgramType Convert(uint value){return (EProgramType) value;}
        public override uint Convert(EProgramType value){return (uint) value;}

        public static EProgramTypeE I = new EProgramTypeE();
    }

    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class ETestDzialekE : EnumEdit<ETestDzialek>
    {
        private ETestDzialekE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumD_1,
                         Etxt.enumD_2
                       }
            )
        { }
        public override ETestDzialek Convert(uint value) { return (ETestDzialek)value; }
        public override uint Convert(ETestDzialek value) { return (uint)value; }

        public static ETestDzialekE I = new ETestDzialekE();
    }

    /// <summary>
    /// EseriaWag - seria wag.
    /// </summary>
    public class ESeriaWagiE : EnumEdit<ESeriaWagi>
    {
        /// <summary>
        /// Only two entries: ESeriaWagi values above 1 show the empty label.
        /// </summary>
        private ESeriaWagiE() : base(
            new Etxt[] {
                         Etxt.enumSeries3Y,
                         Etxt.enumSeries4Y
                       }
            )
        { }
        public override ESeriaWagi Convert(uint value) { return (ESeriaWagi)value; }
        public override uint Convert(ESeriaWagi value) { return (uint)value; }

        public static ESeriaWagiE I = new ESeriaWagiE();
    }

    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class EOutFuncE : EnumEdit<EOutFunc>
    {
        private EOutFuncE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumStab,
                         Etxt.enumMinStab,
                         Etxt.enumMinNoStab,
                         Etxt.enumOkStab,
                         Etxt.enumOkNoStab,
                         Etxt.enumMaxStab,
                         Etxt.enumMaxNoStab
                       }
            ) { }
        public override EOutFunc Convert(uint value){ return (EOutFunc) value; }
        public override uint Convert(EOutFunc value){ return (uint) value;	}

        public static EOutFuncE I = new EOutFuncE();
    }
    public class EKaruzelaTypeE : EnumEdit<EKaruzelaType>
    {
        private EKaruzelaTypeE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumROUND_FOR_4,
                         Etxt.enumMOVABLE_FOR_2,
                         Etxt.enumRoundFor24                          
                       }
            ) { }
        public override EKaruzelaType Convert(uint value) { return (EKaruzelaType)value; }
        public override uint Convert(EKaruzelaType value) { return (uint)value; }

        public static EKaruzelaTypeE I = new EKaruzelaTypeE();
    }

    /// <summary>
    /// Automat komparatora
    /// </summary>
    public class EPortAutomatKomparatoraE : EnumEdit<EPortAutomatKomparatora>
    {
        private EPortAutomatKomparatoraE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumCom1,
                         Etxt.enumCom2,
						 Etxt.enumComInternal
                       }
            )
        { }
        public override EPortAutomatKomparatora Convert(uint value) { return (EPortAutomatKomparatora)value; }
        public override uint Convert(EPortAutomatKomparatora value) { return (uint)value; }

        public static EPortAutomatKomparatoraE I = new EPortAutomatKomparatoraE();
    }

    /// <summary>
    /// Tabletkarka
    /// </summary>
    public class EPortTabletkarkaE : EnumEdit<EPortTabletkarka>
    {
        private EPortTabletkarkaE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumCom1,
                         Etxt.enumCom2,
						 Etxt.enumComInternal
                       }
            )
        { }
        public override EPortTabletkarka Convert(uint value) { return (EPortTabletkarka)value; }
        public override uint Convert(EPortTabletkarka value) { return (uint)value; }

        public static EPortTabletkarkaE I = new EPortTabletkarkaE();
    }

    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class EBaudRateE : EnumEdit<EBaudRate>
    {
        /// <summary>
        /// The labels are indexed by the numeric value of EBaudRate, not by the baud number.
        /// </summary>
        private EBaudRateE() : base(
            new Etxt[] {
                         Etxt.enumD_2400,
                         Etxt.enumD_4800,
                         Etxt.enumD_9600,
                         Etxt.enumD_19200,
                         Etxt.enumD_38400,
                         Etxt.enumD_57600,
                         Etxt.enumD_115200
                       }
            ) { }
        public override EBaudRate Convert(uint value) { return (EBaudRate)value; }
        public override uint Convert(EBaudRate value) { return (uint)value; }

        public static EBaudRateE I = new EBaudRateE();
    }

    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class EDataBitsE : EnumEdit<EDataBits>
    {
        private EDataBitsE() : base(
            new Etxt[] {
                         Etxt.enumD_5,
                         Etxt.enumD_6,
                         Etxt.enumD_7,
                         Etxt.enumD_8
                       }
            ) { }
        public override EDataBits Convert(uint value) { return (EDataBits)value; }
        public override uint Convert(EDataBits value) { return (uint)value; }

        public static EDataBitsE I = new EDataBitsE();
    }

    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class StopBitsE : EnumEdit<StopBits>
    {
        /// <summary>
        /// The labels are indexed by the numeric value of System.IO.Ports.StopBits, where None=0,
        /// One=1, Two=2 and OnePointFive=3.
        /// </summary>
        private StopBitsE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumOne,
                         Etxt.enumTwo,
                         Etxt.enumOnePointFive
                       }
            ) { }
        public override StopBits Convert(uint value) { return (StopBits)value; }
        public override uint Convert(StopBits value) { return (uint)value; }

        public static StopBitsE I = new StopBitsE();
    }

    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class ParityE : EnumEdit<Parity>
    {
        /// <summary>
        /// The labels are indexed by the numeric value of System.IO.Ports.Parity, where None=0,
        /// Odd=1, Even=2, Mark=3 and Space=4.
        /// </summary>
        private ParityE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumOdd,
                         Etxt.enumEven,
                         Etxt.enumMark,
                         Etxt.enumSpace
                       }
            ) { }
        public override Parity Convert(uint value) { return (Parity)value; }
        public override uint Convert(Parity value) { return (uint)value; }

        public static ParityE I = new ParityE();
    }

    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class EPrinterPortsE : EnumEdit<EPrinterPorts>
    {
        private EPrinterPortsE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumCom1,
                         Etxt.enumCom2,
                         Etxt.enumUSB,
                         Etxt.enumTcpClient
                       }
            ) { }
        public override EPrinterPorts Convert(uint value) { return (EPrinterPorts)value; }
        public override uint Convert(EPrinterPorts value) { return (uint)value; }

        public static EPrinterPortsE I = new EPrinterPortsE();
    }

    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class EFilteringE : EnumEdit<EFiltering>
    {
        /// <summary>
        /// Empty by default, in which case Convert is a plain cast between the list index and the
        /// enum value. Filling it switches both Convert methods to position mapping.
        /// </summary>
        public List<EFiltering> MapList = new List<EFiltering>();

        private EFilteringE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.uniwKodEan,
                         Etxt.uniwKod,
                         Etxt.uniwNazwa,
                         Etxt.enumAktywny
                       }
            ) { }

        // dla baz danych używanych przez kody kreskowe, RBK 461, również używane do ewentualnego filtrowania 
        // w innych drzewkach
        private EFilteringE(int i) : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.uniwKod,
                         Etxt.uniwNazwa,
                       }
            ) { }

        // dla bazy danych używanych przez kody kreskowe RBK 461 zmiennych OPERATOR, KLIENT, MAGAZYN
        private EFilteringE(float i) : base(
            new Etxt[] {
                        Etxt.enumNone,
                        Etxt.enumAktywny
                      }
            )
        { }

        // dla bazy danych używanych przez kody kreskowe RBK 461 zmiennej OPAKOWANIE, RECEPTURA, PIPETA
        private EFilteringE(string f) : base(
            new Etxt[] {
                        Etxt.enumNone,
                        Etxt.uniwKodEan,
                        Etxt.uniwKod,
                        Etxt.uniwNazwa
                      }
            )
        { }

        /// <summary>
        /// When MapList has entries, the value is a position in that list rather than the enum
        /// number. A position at or beyond MapList.Count makes the List indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override EFiltering Convert(uint value)
        {
            // MapList is shared by every caller of this instance, because instances are static
            // singletons.
            if (MapList.Count > 0)
            {
                //RBK 593
                return MapList[(int)value];                
            }
            return (EFiltering)value;
        }
        /// <summary>
        /// This is the inverse of the mapped lookup: an enum value is turned into its list
        /// position. A value missing from MapList falls back to its raw enum number, which may not
        /// match any list position.
        /// </summary>
        public override uint Convert(EFiltering value)
        {
            if (MapList.Count > 0)
            {
                //RBK 593
                int index = MapList.FindIndex(item => item == value);
                if (index != -1)
                    return (uint)index;                
            }
            return (uint)value;
        }

        public static EFilteringE I = new EFilteringE();
        /// <summary>
        /// Each instance carries its own label list, and the instance is chosen by which
        /// constructor overload it calls: int, float or string.
        /// </summary>
        public static EFilteringE I_B_K_N = new EFilteringE(1);
        public static EFilteringE I_B_A = new EFilteringE(1.0f);
        public static EFilteringE I_B_KE_K_N = new EFilteringE("");
    }

    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class EBarCodeReaderPortsE : EnumEdit<EBarCodeReaderPorts>
    {
        private EBarCodeReaderPortsE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumCom1,
                         Etxt.enumCom2,
                         Etxt.enumUSB
                       }
            ) { }
        public override EBarCodeReaderPorts Convert(uint value) { return (EBarCodeReaderPorts)value; }
        public override uint Convert(EBarCodeReaderPorts value) { return (uint)value; }

        public static EBarCodeReaderPortsE I = new EBarCodeReaderPortsE();
    }

    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class ECardReaderPortsE : EnumEdit<ECardReaderPorts>
    {
        private ECardReaderPortsE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumCom1,
                         Etxt.enumCom2
                       }
            ) { }
        public override ECardReaderPorts Convert(uint value) { return (ECardReaderPorts)value; }
        public override uint Convert(ECardReaderPorts value) { return (uint)value; }

        public static ECardReaderPortsE I = new ECardReaderPortsE();
    }

    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class EExtDisplayPortsE : EnumEdit<EExtDisplayPorts>
    {
        private EExtDisplayPortsE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumCom1,
                         Etxt.enumCom2,
                         Etxt.enumTcp
                       }
            ) { }
        public override EExtDisplayPorts Convert(uint value) { return (EExtDisplayPorts)value; }
        public override uint Convert(EExtDisplayPorts value) { return (uint)value; }

        public static EExtDisplayPortsE I = new EExtDisplayPortsE();
    }

    /// <summary>
    /// Kastowanie pomiędzy typem wyliczeniowym (enum) i liczbą dostępną w EditForm.
    /// </summary>
    public class EPcPortsE : EnumEdit<EPcPorts>
    {
        private EPcPortsE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumCom1,
                         Etxt.enumCom2,
                         Etxt.enumTcp
                       }
            ) { }
        public override EPcPorts Convert(uint value) { return (EPcPorts)value; }
        public override uint Convert(EPcPorts value) { return (uint)value; }

        public static EPcPortsE I = new EPcPortsE();
    }

    /// <summary>
    /// tablica wartości auto wylogowania, wartości EAutoLogout muszą być w kolejności taj jak te tablice
    /// </summary>
    public class EAutoLogoutE : EnumEdit<EAutoLogout>
    {
        /// <summary>
        /// The labels map to EAutoLogout by position, and EBrak, the constructor default, is
        /// expected to be value 0, shown as none.
        /// </summary>
        private EAutoLogoutE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumD_3,
                         Etxt.enumD_5,
                         Etxt.enumD_15,
                         Etxt.enumD_30,
                         Etxt.enumD_60
                       }
            ) { }
        public override EAutoLogout Convert(uint value) { return (EAutoLogout)value; }
        public override uint Convert(EAutoLogout value) { return (uint)value; }

        public static EAutoLogoutE I = new EAutoLogoutE();
    }

    /// <summary>
    /// zewnętrzna platforma RS485
    /// </summary>
    public class EModuleTypeE : EnumEdit<EModuleType>
    {
        /// <summary>
        /// This table has no "none" entry, so EModuleType value 0 is shown as the first module
        /// label.
        /// </summary>
        private EModuleTypeE() : base(
            new Etxt[] {
                         Etxt.enumME01,
                         Etxt.enumMI01,
                         Etxt.enumHRP
                       }
            ) { }
        public override EModuleType Convert(uint value) { return (EModuleType)value; }
        public override uint Convert(EModuleType value) { return (uint)value; }
        public static EModuleTypeE I = new EModuleTypeE();
    }
    /// <summary>
    /// zewnętrzna platforma RS485
    /// </summary>
    public class EExtModulePortsE : EnumEdit<EExtModulePorts>
    {
        private EExtModulePortsE() : base(
            new Etxt[] {
                         Etxt.enumNone,
                         Etxt.enumCom1,
                         Etxt.enumCom2,
                       }
            ) { }
        public override EExtModulePorts Convert(uint value) { return (EExtModulePorts)value; }
        public override uint Convert(EExtModulePorts value) { return (uint)value; }
        public static EExtModulePortsE I = new EExtModulePortsE();
    }
}
