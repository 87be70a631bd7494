/*
 * Defines device configuration packets that copy their fields to and from a binary stream one
 * value at a time, with no tags or lengths, so the order of the Write calls is the format and each
 * Read must consume exactly the same sequence. Several packets split their data into a Read/Write
 * pair and a ReadNew/WriteNew pair, and a caller must invoke each half at the stream position
 * where it was written. The constructors taking an int argument fill default values that a plain
 * default instance would leave at zero. The EnumEdit subclasses pair an enum with a list of Etxt
 * labels and a shared instance I, and convert between the enum and uint through a single byte.
 */
using System;
using System.IO;

using InTheHand.Net.Sockets;
using InTheHand.Net;

using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    //--------------------- Pakiet konfiguracji uprawnień ------------------

    public struct PermissionConfig
    {
        /// <summary>
        /// Each field holds one EPermission level, and every field except the four menu levels
        /// below is stored by Write or WriteNew as one byte. The numbers in the markers are not
        /// stream offsets; Read and Write use their own order.
        /// </summary>
        public EPermission OperatorAnonimowy;      /*0*/   // anonymous operator
        public EPermission UsunStarszeDane;        /*1*/   // delete older data

        public EPermission UstawDateCzas;          /*2*/   // set date & time

        public EPermission BazaTowarow;            /*3*/   // articles
        public EPermission BazaEtykiet;            /*4*/   // labels
        public EPermission BazaOpakowan;           /*5*/   // packagings
        public EPermission BazaKontrahentow;       /*6*/   // agents
        public EPermission BazaMagazynow;          /*7*/   // magazines
        public EPermission WzorceWydrukow;         /*8*/   // prints sample

        public EPermission BazaSamochodow;         /*9*/   // cars
        public EPermission BazaReceptur;           /*10*/   // patterns
        public EPermission LicznikGlobalny;       /*11*/   // global counter
        public EPermission BazaDozownika;         /*12*/   // dispatcher
        public EPermission BazaGrafik;            /*13*/   // schedule
        public EPermission BazaTraceability;      /*14*/   // traceability

        /// <summary>
        /// The markers here restart at 09 and overlap those above. These sixteen fields form the
        /// separate block that WriteNew emits and ReadNew consumes, with SelectBazaTowarow as its
        /// first byte.
        /// </summary>
        public EPermission SelectBazaTowarow;               /*09*/   // articles
        public EPermission SelectBazaOpakowan;              /*10*/   // packagings
        public EPermission SelectBazaKontrahentow;          /*11*/   // agents
        public EPermission SelectBazaMagazynow;             /*12*/   // magazines
        public EPermission SelectBazaSamochodow;            /*13*/   // cars
        public EPermission SelectBazaReceptur;              /*14*/   // pattern
        public EPermission SelectBazaDozownika;             /*15*/   // dispatcher
        public EPermission SelectBazaTraceability;          /*16*/   // traceability

        /// <summary>
        /// NrSerii and NrPartii follow the eight Select fields in the same block, as its ninth and
        /// tenth bytes.
        /// </summary>
        public EPermission NrSerii;                         /*17*/   // series no.
        public EPermission NrPartii;                        /*18*/   // party no.
        /// <summary>
        /// The six KTP fields close the ReadNew/WriteNew block, in the same order as they are
        /// declared here, so the block is sixteen bytes long.
        /// </summary>
        public EPermission KTPNumerPartii;                  /*19*/   // constant mass party no.
        public EPermission KTPLicznoscPartii;               /*20*/   // constant mass party quantity
        public EPermission KTPLicznoscProbki;               /*21*/   // constant mass sample quantity
        public EPermission KTPWyznaczanieTary;              /*22*/   // constant mass tare calculation
        public EPermission KTPTara;                         /*23*/   // constant mass material's weight
        public EPermission KTPGestosc;                      /*24*/   // constant mass material's density

        // Not stored: the levels of the device menus (bar code reader, communication parameters,
        // production settings, E2R system), set by the constructor.
        public EPermission BarCodeReader;
        /// <summary>
        /// Parameters, Production and E2rSettings, like BarCodeReader, are assigned only by the
        /// constructor in this code.
        /// </summary>
        public EPermission Parameters;
        public EPermission Production;
        public EPermission E2rSettings;

        /// <summary>
        /// The argument is never read; it only selects this constructor over the implicit one. new
        /// PermissionConfig() or default(PermissionConfig) would leave every field at EPermission
        /// value 0 instead of the levels set here.
        /// </summary>
        public PermissionConfig(int olej)
        {
            // Oper is for operator
            // OperZaawans is for advanced operator
            // Admin is for administrator
            OperatorAnonimowy           = EPermission.Oper;         // 0. for anonymous operator
            UsunStarszeDane             = EPermission.OperZaawans;  // 1. para usuwania danych

            UstawDateCzas               = EPermission.Admin;        // 2. para Data Czas

            BazaTowarow                 = EPermission.Admin;        // 3. Artykul
            BazaEtykiet                 = EPermission.Admin;        // 4. Etykieta
            BazaOpakowan                = EPermission.Admin;        // 5. Opakowanie
            BazaKontrahentow            = EPermission.Admin;        // 6. Kontrahent
            BazaMagazynow               = EPermission.Admin;        // 7. Magazyn
            WzorceWydrukow              = EPermission.Admin;        // 8. Wzorce

            BazaSamochodow              = EPermission.Admin;        // 9. Samochod
            BazaReceptur                = EPermission.Admin;        // 10. Receptura
            LicznikGlobalny             = EPermission.Admin;        // 11. Licznik
            BazaDozownika               = EPermission.Admin;        // 12. Baza Dozownika
            BazaGrafik                  = EPermission.Admin;        // 13. Baza grafik
            BazaTraceability            = EPermission.Admin;        // 14. Baza traceability

            // All eight Select permissions default to Oper, the lowest of the three levels used
            // here, while the matching Baza editing permissions above default to Admin.
            SelectBazaTowarow           = EPermission.Oper;         // Wybierz do wagowania asortyment
            SelectBazaOpakowan          = EPermission.Oper;         // Wybierz do wagowania opakowania
            SelectBazaKontrahentow      = EPermission.Oper;         // Wybierz do wagowania odbiorcę
            SelectBazaMagazynow         = EPermission.Oper;         // Wybierz do wagowania magazyny
            SelectBazaSamochodow        = EPermission.Oper;         // Wybierz do wagowania samochody
            SelectBazaReceptur          = EPermission.Oper;         // Wybierz do wagowania receptury
            SelectBazaDozownika         = EPermission.Oper;         // Wybierz do wagowania dozowania
            SelectBazaTraceability      = EPermission.Oper;         // Wybierz do wagowania trasowalności

            NrSerii                     = EPermission.Oper;         // zmiana serii
            NrPartii                    = EPermission.Oper;         // zmiana partii
            KTPNumerPartii              = EPermission.Oper;         // Zmiana nr partii w MU
            KTPLicznoscPartii           = EPermission.Oper;         // Zmiana licznosci partii w MU
            // KTPWyznaczanieTary and KTPGestosc are the only KTP fields that default to
            // OperZaawans; the other four start at Oper.
            KTPWyznaczanieTary          = EPermission.OperZaawans;  // Wyznaczanie tary w MU
            KTPTara                     = EPermission.Oper;         // Podaj wagę materiału
            KTPLicznoscProbki           = EPermission.Oper;         // Zmiana licznosci probki w MU
            KTPGestosc                  = EPermission.OperZaawans;  // Podaj geste materiału
            // Neither Read nor ReadNew touches these four, so a PermissionConfig filled from a
            // stream has Admin here only if it was first built by this constructor.
            BarCodeReader               = EPermission.Admin;
            Parameters                  = EPermission.Admin;
            Production                  = EPermission.Admin;
            E2rSettings                 = EPermission.Admin;
        }

        /// <summary>
        /// Consumes fifteen bytes in the order Write produces them. Because the method changes the
        /// struct in place, calling it on a copy, such as a value returned by a property or a
        /// readonly field, fills only that copy.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            OperatorAnonimowy       = (EPermission)r.ReadByte();    // 0. dla nieznanego operatora

            // BazaTowarow, marked 3, is the second byte in the stream, ahead of UsunStarszeDane
            // and UstawDateCzas. Write keeps it in the same position.
            BazaTowarow             = (EPermission)r.ReadByte();
            UsunStarszeDane         = (EPermission)r.ReadByte();

            UstawDateCzas           = (EPermission)r.ReadByte();

            BazaEtykiet             = (EPermission)r.ReadByte();
            BazaOpakowan            = (EPermission)r.ReadByte();
            BazaKontrahentow        = (EPermission)r.ReadByte();
            BazaMagazynow           = (EPermission)r.ReadByte();

            BazaSamochodow          = (EPermission)r.ReadByte();
            BazaReceptur            = (EPermission)r.ReadByte();
            LicznikGlobalny         = (EPermission)r.ReadByte();
            BazaDozownika           = (EPermission)r.ReadByte();
            // WzorceWydrukow, marked 8, is the thirteenth byte, after BazaDozownika. Moving it
            // here without also moving it in Write would shift it and every later field.
            WzorceWydrukow          = (EPermission)r.ReadByte();
            BazaGrafik              = (EPermission)r.ReadByte();
            BazaTraceability        = (EPermission)r.ReadByte();
        }

        /// <summary>
        /// Reads the second block of sixteen bytes that WriteNew produces. It checks nothing
        /// against version, so the caller must position the reader exactly where WriteNew wrote.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {
            SelectBazaTowarow       = (EPermission)r.ReadByte();
            SelectBazaOpakowan      = (EPermission)r.ReadByte();
            SelectBazaKontrahentow  = (EPermission)r.ReadByte();
            SelectBazaMagazynow     = (EPermission)r.ReadByte();
            SelectBazaSamochodow    = (EPermission)r.ReadByte();
            SelectBazaReceptur      = (EPermission)r.ReadByte();
            SelectBazaDozownika     = (EPermission)r.ReadByte();
            SelectBazaTraceability  = (EPermission)r.ReadByte();
            NrSerii                 = (EPermission)r.ReadByte();
            NrPartii                = (EPermission)r.ReadByte();

            KTPNumerPartii          = (EPermission)r.ReadByte();
            KTPLicznoscPartii       = (EPermission)r.ReadByte();
            KTPLicznoscProbki       = (EPermission)r.ReadByte();
            KTPWyznaczanieTary      = (EPermission)r.ReadByte();
            KTPTara                 = (EPermission)r.ReadByte();
            KTPGestosc              = (EPermission)r.ReadByte();
        }

        /// <summary>
        /// Emits the fifteen bytes Read expects, in the same order. Each cast to byte keeps only
        /// the low eight bits of the enum value.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)OperatorAnonimowy);       // 0. dla nieznanego operatora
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
        /// Emits the sixteen-byte block that ReadNew consumes. The order must match ReadNew line
        /// for line.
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

    //--------------------- Pakiet konfiguracji poprawki wskazania -----------

    public struct PoprawkaConfig
    {
        /// <summary>
        /// Read and Write put Startowa before Max in the stream, the reverse of the declaration
        /// order here.
        /// </summary>
        public float Max;                    // poprawka maksymalna
        public float Startowa;               // poprawka startowa
        /// <summary>
        /// Stored as a single byte, so only counts 0 to 255 survive a round trip. In the default
        /// unchecked context, 300 is written as 44.
        /// </summary>
        public int UsredniajZ;               // poprawka usredniaj z ile probek

        /// <summary>
        /// Consumes nine bytes: two four-byte floats and one byte. Any change here must be matched
        /// in Write.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            Startowa = r.ReadSingle();
            Max = r.ReadSingle();
            UsredniajZ = r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write(Startowa);
            w.Write(Max);
            // The explicit cast selects BinaryWriter.Write(byte). Without it, the int overload
            // would write four bytes and break Read's layout.
            w.Write((byte)UsredniajZ);
        }
    }

    //------------------ Pakiet konfiguracji modułu AN --------------------

    public class EExtModulePortsE : EnumEdit<EExtModulePorts>
    {
        /// <summary>
        /// The base class receives six Etxt labels for the port choices; EMW01ModulePortsE and
        /// EMW04ModulePortsE below pass the same six.
        /// </summary>
        public EExtModulePortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumComInternal, Etxt.enumTcp, Etxt.enumRS485 })
        {
        }
        /// <summary>
        /// Shared instance. The constructor is public, so other instances can still be made, unlike
        /// the editors with private constructors.
        /// </summary>
        public static EExtModulePortsE I = new EExtModulePortsE();
        /// <summary>
        /// Casts through byte, so only the low eight bits of the uint matter. For example, 0x105
        /// yields the same enum value as 5.
        /// </summary>
        override public EExtModulePorts Convert(uint value) { return (EExtModulePorts)(byte)value; }
        override public uint Convert(EExtModulePorts value) { return (byte)value; }
    }

    /// <summary>
    /// Same labels and byte conversion as EExtModulePortsE, bound to EMW01ModulePorts instead.
    /// </summary>
    public class EMW01ModulePortsE : EnumEdit<EMW01ModulePorts>
    {
        public EMW01ModulePortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumComInternal, Etxt.enumTcp, Etxt.enumRS485 })
        {
        }
        public static EMW01ModulePortsE I = new EMW01ModulePortsE();
        override public EMW01ModulePorts Convert(uint value) { return (EMW01ModulePorts)(byte)value; }
        override public uint Convert(EMW01ModulePorts value) { return (byte)value; }
    }

    /// <summary>
    /// Same labels and byte conversion as EExtModulePortsE, bound to EMW04ModulePorts instead.
    /// </summary>
    public class EMW04ModulePortsE : EnumEdit<EMW04ModulePorts>
    {
        public EMW04ModulePortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumComInternal, Etxt.enumTcp, Etxt.enumRS485 })
        {
        }
        public static EMW04ModulePortsE I = new EMW04ModulePortsE();
        override public EMW04ModulePorts Convert(uint value) { return (EMW04ModulePorts)(byte)value; }
        override public uint Convert(EMW04ModulePorts value) { return (byte)value; }
    }

    public class EOstatniaCyfraE : EnumEdit<EOstatniaCyfra>
    {
        private EOstatniaCyfraE()
            : base(new Etxt[] { Etxt.enumZawsze, Etxt.enumNigdy, Etxt.enumKiedyStabilny })
        {
        }
        public static EOstatniaCyfraE I = new EOstatniaCyfraE();
        override public EOstatniaCyfra Convert(uint value) { return (EOstatniaCyfra)(byte)value; }
        override public uint Convert(EOstatniaCyfra value) { return (byte)value; }
    }

    public struct PlatformConfig
    {
        /// <summary>
        /// Written as a four-byte float, second in the stream after ProgLO even though it is
        /// declared first.
        /// </summary>
        public float Range;

        public EExtModulePorts Port;

        public EDiv Div1;
        public ECalibrUnit Unit;
        public EModuleType Type;
        /// <summary>
        /// Stored as one byte, so addresses above 255 lose their high bits on Write.
        /// </summary>
        public int ModuleAddress;
        /// <summary>
        /// Travels as four bytes through ReadUInt32 and Write(uint), which BinaryReader and
        /// BinaryWriter handle in little-endian order.
        /// </summary>
        public uint AddressIP;
        public int PortIP;
        public float ProgLO;
        public EOstatniaCyfra OstatniaCyfra;

        /// <summary>
        /// Filled only by ReadNew and written only by WriteNew; Read and Write never touch it.
        /// </summary>
        public EANModulePlatform Platforma;

        /// <summary>
        /// Consumes 22 bytes: ProgLO and Range as floats (8), five single bytes for Port, Div1,
        /// Unit, Type and ModuleAddress, AddressIP and PortIP (8), then OstatniaCyfra (1).
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            ProgLO = r.ReadSingle();

            Range = r.ReadSingle();

            Port = (EExtModulePorts)r.ReadByte();

            Div1 = (EDiv)r.ReadByte();
            Unit = (ECalibrUnit)r.ReadByte();
            Type = (EModuleType)r.ReadByte();
            ModuleAddress = r.ReadByte();
            AddressIP = r.ReadUInt32();
            PortIP = r.ReadInt32();
            OstatniaCyfra = (EOstatniaCyfra)r.ReadByte();
        }

        /// <summary>
        /// Reads the one extra byte that WriteNew adds, but only for version above 256.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {
            // For version 256 or lower, the method returns without consuming anything and
            // Platforma keeps its previous value. A stream produced by WriteNew must therefore be
            // read with a version above 256, or its byte stays unread.
            if (version <= 256)
                return;

            Platforma = (EANModulePlatform)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write(ProgLO);

            w.Write(Range);

            w.Write((byte)Port);

            w.Write((byte)Div1);
            w.Write((byte)Unit);
            w.Write((byte)Type);
            w.Write((byte)ModuleAddress);
            w.Write(AddressIP);
            w.Write(PortIP);
            w.Write((byte)OstatniaCyfra);
        }

        /// <summary>
        /// Always writes the byte, whatever version the reader will later pass to ReadNew.
        /// </summary>
        public void WriteNew(BinaryWriter w)
        {
            w.Write((byte)Platforma);
        }
    }

    public struct ExternalSocketModuleConfig
    {
        /// <summary>
        /// The first byte of this packet in the stream.
        /// </summary>
        public EExternalSocketModuleType moduleType;
        public int address;                                 // numer seryjny

        public ENoYes moduleprofibus;                       // Zezwolenie na Profibus
        public ENoYes modulers485;                          // Zezwolenie na RS485
        public ENoYes moduleAN;                             // Zezwolenie na moduł AN

        /// <summary>
        /// The argument is not read. It selects this constructor, which sets address to 1 and turns
        /// all three module permissions off.
        /// </summary>
        public ExternalSocketModuleConfig(int olej)
        {
            moduleType      = EExternalSocketModuleType.None;
            address         = 1;

            moduleprofibus  = ENoYes.No;
            modulers485     = ENoYes.No;
            moduleAN        = ENoYes.No;
        }

        /// <summary>
        /// Consumes five bytes. The three ENoYes flags come in the order RS485, AN, Profibus, which
        /// differs from their declaration order; Write follows the Read order.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            moduleType          = (EExternalSocketModuleType)r.ReadByte();
            // Only one byte is read for the address, so Write truncates values above 255.
            address             = r.ReadByte();

            modulers485         = (ENoYes)r.ReadByte();
            moduleAN            = (ENoYes)r.ReadByte();
            moduleprofibus      = (ENoYes)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)moduleType);
            w.Write((byte)address);

            w.Write((byte)modulers485);
            w.Write((byte)moduleAN);
            w.Write((byte)moduleprofibus);
        }
    }

    //-------------------- Pakiet konfiguracji jednostek --------------------

    public struct DefinedUnit
    {
        /// <summary>
        /// Defaults to 0.0 in the int constructor. Nothing here guards against a zero factor.
        /// </summary>
        public double Factor;                               // wspolczynnik przeliczeniowy
        public String Name;                                 // nazwa

        /// <summary>
        /// Sets Name to String.Empty rather than leaving it null as default(DefinedUnit) would.
        /// BinaryWriter.Write(string), used by UnitsConfig.Write, throws on a null string.
        /// </summary>
        public DefinedUnit(int olej)
        {
            Factor = 0.0;
            Name = String.Empty;
        }
    }

    public struct UnitsConfig
    {
        /// <summary>
        /// Defaults to 9.80665, the standard acceleration of gravity in m/s².
        /// </summary>
        public double PrzyspieszenieZiemskie;               // przyspieszenie ziemskie
        public int JednostkaStartowa;                       // jednostka startowa

        public DefinedUnit DefUnit1;
        public DefinedUnit DefUnit2;

        /// <summary>
        /// Builds both defined units through their int constructor, so their names start empty
        /// rather than null.
        /// </summary>
        public UnitsConfig(int olej)
        {
            PrzyspieszenieZiemskie = 9.80665;
            JednostkaStartowa = 0;
            DefUnit1 = new DefinedUnit(0);
            DefUnit2 = new DefinedUnit(0);
        }

        /// <summary>
        /// The record has variable length, because ReadString expects the length-prefixed form that
        /// BinaryWriter.Write(string) produces. With two empty names, it is 8 + 4 + 8 + 1 + 8 + 1 =
        /// 30 bytes.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            PrzyspieszenieZiemskie  = r.ReadDouble();
            JednostkaStartowa       = r.ReadInt32();

            DefUnit1.Factor         = r.ReadDouble();
            // DefUnit1 is a struct field of this struct, so assigning its members changes this
            // instance directly. If DefUnit1 became a property, these assignments would no longer
            // compile.
            DefUnit1.Name           = r.ReadString();

            DefUnit2.Factor         = r.ReadDouble();
            DefUnit2.Name           = r.ReadString();
        }

        public void Write(BinaryWriter w)
        {
            w.Write(PrzyspieszenieZiemskie);
            w.Write(JednostkaStartowa);

            w.Write(DefUnit1.Factor);
            // Name must not be null here. An instance built with default(UnitsConfig) instead of
            // the int constructor carries null names.
            w.Write(DefUnit1.Name);

            w.Write(DefUnit2.Factor);
            w.Write(DefUnit2.Name);
        }
    }

    /// <summary>
    /// Eight enable flags, one byte each in the stream, in the order declared.
    /// </summary>
    public struct UnitsConfigByPlatform
    {
        public ENoYes UnitsWyborg;                          // jednostka gram
        public ENoYes UnitsWyborkg;                         // jednostka kilogram
        public ENoYes UnitsWyborct;                         // jednostka karat
        public ENoYes UnitsWyborlb;                         // jednostka funt
        public ENoYes UnitsWyboroz;                         // jednostka uncja
        public ENoYes UnitsWyborN;                          // jednostka niuton
        public ENoYes UnitsWyborDef1;                       // jednostka zdef1
        public ENoYes UnitsWyborDef2;                       // jednostka zdef2

        /// <summary>
        /// The int constructor enables all eight units.
        /// </summary>
        public UnitsConfigByPlatform(int olej)
        {
            UnitsWyborg     = ENoYes.Yes;
            UnitsWyborkg    = ENoYes.Yes;
            UnitsWyborct    = ENoYes.Yes;
            UnitsWyborlb    = ENoYes.Yes;
            UnitsWyboroz    = ENoYes.Yes;
            UnitsWyborN     = ENoYes.Yes;
            UnitsWyborDef1  = ENoYes.Yes;
            UnitsWyborDef2  = ENoYes.Yes;
        }

        /// <summary>
        /// Consumes eight bytes in the same order Write emits them.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            UnitsWyborg     = (ENoYes)r.ReadByte();
            UnitsWyborkg    = (ENoYes)r.ReadByte();
            UnitsWyborct    = (ENoYes)r.ReadByte();
            UnitsWyborlb    = (ENoYes)r.ReadByte();
            UnitsWyboroz    = (ENoYes)r.ReadByte();
            UnitsWyborN     = (ENoYes)r.ReadByte();
            UnitsWyborDef1  = (ENoYes)r.ReadByte();
            UnitsWyborDef2  = (ENoYes)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)UnitsWyborg);
            w.Write((byte)UnitsWyborkg);
            w.Write((byte)UnitsWyborct);
            w.Write((byte)UnitsWyborlb);
            w.Write((byte)UnitsWyboroz);
            w.Write((byte)UnitsWyborN);
            w.Write((byte)UnitsWyborDef1);
            w.Write((byte)UnitsWyborDef2);
        }
    }

    //---------------------- Pakiet konfiguracji czujnikow ------------------

    public class SensorStateE : EnumEdit<SensorState>
    {
        /// <summary>
        /// Private; the only instance is I, with three labels for the SensorState choices.
        /// </summary>
        private SensorStateE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumSaveOnly, Etxt.enumAlertsSource })
        {
        }
        public static SensorStateE I = new SensorStateE();
        override public SensorState Convert(uint value) { return (SensorState)(byte)value; }
        override public uint Convert(SensorState value) { return (byte)value; }
    }

    public class EPortEnvModuleE : EnumEdit<EPortEnvModule>
    {
        /// <summary>
        /// Offers four port labels, without the Tcp and RS485 entries that the module port editors
        /// above include.
        /// </summary>
        private EPortEnvModuleE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumComInternal })
        {
        }
        public static EPortEnvModuleE I = new EPortEnvModuleE();
        override public EPortEnvModule Convert(uint value) { return (EPortEnvModule)(byte)value; }
        override public uint Convert(EPortEnvModule value) { return (byte)value; }
    }

    public struct EnvironmentParams
    {
        /// <summary>
        /// Stored as a four-byte int, second in the stream after EnvironmentModule.
        /// </summary>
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
        /// <summary>
        /// A byte field, so Write uses BinaryWriter.Write(byte) and the value takes one byte.
        /// </summary>
        public byte address;

        /// <summary>
        /// The argument is not read. The defaults are a check interval of 10, every sensor off, no
        /// port, address 3, and the temperature and humidity limits from TempParams and
        /// HigroParams.
        /// </summary>
        public EnvironmentParams(int olej)
        {
            CheckInterval      = 10;
            InternalSensor1    = SensorState.None;
            InternalSensor2    = SensorState.None;
            EnvironmentModule  = SensorState.None;

            TStempParams    = new TempParams(0);
            THStempParams   = new TempParams(0);
            THShigroParams  = new HigroParams(0);
            THBStempParams  = new TempParams(0);
            THBShigroParams = new HigroParams(0);
            port           = EPortEnvModule.None;
            address        = 3;
        }

        /// <summary>
        /// Consumes 69 bytes. These are four bytes for the module and sensor states plus a
        /// four-byte interval, then five groups of twelve bytes, then the port and address bytes.
        /// EnvironmentModule comes first even though it is declared after the internal sensors.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            EnvironmentModule = (SensorState)r.ReadByte();
            CheckInterval = r.ReadInt32();
            InternalSensor1 = (SensorState)r.ReadByte();
            InternalSensor2 = (SensorState)r.ReadByte();

            // The nested groups are fields, not properties, so each member is filled in place.
            // Turning a group into a property would make these assignments fail to compile.
            TStempParams.TempMin        = r.ReadInt32();
            TStempParams.TempMax        = r.ReadInt32();
            TStempParams.TempDelta      = r.ReadSingle();

            THStempParams.TempMin       = r.ReadInt32();
            THStempParams.TempMax       = r.ReadInt32();
            THStempParams.TempDelta     = r.ReadSingle();

            THShigroParams.HumidityMin  = r.ReadInt32();
            THShigroParams.HumidityMax  = r.ReadInt32();
            // HumidityDelta is read as an int, while each TempDelta is read as a float. Both take
            // four bytes, but the stream type must match the field type.
            THShigroParams.HumidityDelta= r.ReadInt32();

            THBStempParams.TempMin      = r.ReadInt32();
            THBStempParams.TempMax      = r.ReadInt32();
            THBStempParams.TempDelta    = r.ReadSingle();

            THBShigroParams.HumidityMin = r.ReadInt32();
            THBShigroParams.HumidityMax = r.ReadInt32();
            THBShigroParams.HumidityDelta = r.ReadInt32();
            port                        = (EPortEnvModule)r.ReadByte();
            address                     = r.ReadByte();
        }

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
            // Because address is a byte, this call writes one byte. Changing the field to int
            // would make it four bytes and shift anything read after it.
            w.Write(address);
        }
    }

    public struct TempParams
    {
        public int TempMin;
        public int TempMax;
        public float TempDelta;

        /// <summary>
        /// The argument is not read. The defaults are a range of -15 to 40 and a delta of 5.0.
        /// </summary>
        public TempParams(int olej)
        {
            TempMin  = -15;
            TempMax  = 40;
            TempDelta = 5.0f;
        }
    }

    public struct HigroParams
    {
        public int HumidityMin;
        public int HumidityMax;
        public int HumidityDelta;

        /// <summary>
        /// The argument is not read. The defaults are a range of 0 to 85 and a delta of 20.
        /// </summary>
        public HigroParams(int olej)
        {
            HumidityMin   = 0;
            HumidityMax   = 85;
            HumidityDelta = 20;
        }
    }

    public class EANModuleModeE : EnumEdit<EANModuleMode>
    {
        /// <summary>
        /// Two labels, matching the Netto and Brutto choices used as ANModuleModeConfig.Mode.
        /// </summary>
        public EANModuleModeE()
            : base(new Etxt[] { Etxt.enumNetto, Etxt.enumBrutto })
        {
        }
        public static EANModuleModeE I = new EANModuleModeE();
        override public EANModuleMode Convert(uint value) { return (EANModuleMode)(byte)value; }
        override public uint Convert(EANModuleMode value) { return (byte)value; }
    }

    public class EANModulePlatformE : EnumEdit<EANModulePlatform>
    {
        /// <summary>
        /// Five labels: four numbered platforms and a current-platform entry. The same enum is read
        /// into PlatformConfig.Platforma by ReadNew.
        /// </summary>
        public EANModulePlatformE()
            : base(new Etxt[] { Etxt.enumPlatforma1, Etxt.enumPlatforma2, Etxt.enumPlatforma3, Etxt.enumPlatforma4, Etxt.enumPlatformaAktualna })
        {
        }
        public static EANModulePlatformE I = new EANModulePlatformE();
        override public EANModulePlatform Convert(uint value) { return (EANModulePlatform)(byte)value; }
        override public uint Convert(EANModulePlatform value) { return (byte)value; }
    }

    public struct ANModuleModeConfig
    {
        public EANModuleMode Mode;
        public EANModulePlatform Platform;

        /// <summary>
        /// The argument is not read. The defaults are Netto mode and EANModulePlatform.Platrofma1.
        /// </summary>
        public ANModuleModeConfig(int olej)
        {
            Mode        = EANModuleMode.Netto;
            Platform    = EANModulePlatform.Platrofma1;
        }

        /// <summary>
        /// Consumes two bytes, mode first and then platform, in the order Write emits them.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            Mode = (EANModuleMode)r.ReadByte();
            Platform = (EANModulePlatform)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Mode);
            w.Write((byte)Platform);
        }

    }

    //===================== Class Bargraf Config =================    

    public class BargrafConfig
    {
        /// <summary>
        /// Unlike the other packets, this is a class, so its four members are fields of a heap
        /// object and Read fills them in place on whatever reference the caller holds.
        /// </summary>
        public LinearBargrafConfig LinearBargraf;
        public DiodesBargrafConfig DiodesBargraf;
        public FastWeightBargrafConfig FastWeightBargraf;
        public ThresholdBargrafConfig ThresholdBargraf;

        /// <summary>
        /// The argument is not read. All four members are built through their own int constructors
        /// before any Read.
        /// </summary>
        public BargrafConfig(int olej)
        {
            LinearBargraf = new LinearBargrafConfig(0);
            DiodesBargraf = new DiodesBargrafConfig(0);
            FastWeightBargraf = new FastWeightBargrafConfig(0);
            ThresholdBargraf = new ThresholdBargrafConfig(0);
        }

        /// <summary>
        /// Consumes 39 bytes. These are six Linear bytes, seven Diodes bytes, seven FastWeight
        /// bytes, three bajer flags, then sixteen Threshold colours, exactly in Write's order.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            LinearBargraf.brushBackGround                  = (EColors)r.ReadByte();
            LinearBargraf.brushMin                         = (EColors)r.ReadByte();
            LinearBargraf.brushMax                         = (EColors)r.ReadByte();
            LinearBargraf.brushValueCorrect                = (EColors)r.ReadByte();
            LinearBargraf.brushOK                          = (EColors)r.ReadByte();
            LinearBargraf.WaitForStable                    = (EBargrafSygnalizacja)r.ReadByte();
            DiodesBargraf.BackGround                       = (EColors)r.ReadByte();
            DiodesBargraf.brushMin                         = (EColors)r.ReadByte();
            DiodesBargraf.brushMax                         = (EColors)r.ReadByte();
            DiodesBargraf.brushOK                          = (EColors)r.ReadByte();
            DiodesBargraf.WaitForStableOK                  = (EBargrafSygnalizacja)r.ReadByte();
            DiodesBargraf.WaitForStableMinMax              = (EBargrafSygnalizacja)r.ReadByte();
            DiodesBargraf.pen                              = (EColors)r.ReadByte();
            FastWeightBargraf.BackGround                   = (EColors)r.ReadByte();
            FastWeightBargraf.brushMin                     = (EColors)r.ReadByte();
            FastWeightBargraf.brushMax                     = (EColors)r.ReadByte();
            FastWeightBargraf.brushOK                      = (EColors)r.ReadByte();
            FastWeightBargraf.WaitForStableOK              = (EBargrafSygnalizacja)r.ReadByte();
            FastWeightBargraf.WaitForStableMinMax          = (EBargrafSygnalizacja)r.ReadByte();
            FastWeightBargraf.pen                          = (EColors)r.ReadByte();
            // The three bajer flags come together in the order FastWeight, Diodes, Linear, the
            // reverse of how the groups appear earlier in the stream.
            FastWeightBargraf.bajer                        = (ENoYes)r.ReadByte();
            DiodesBargraf.bajer                            = (ENoYes)r.ReadByte();
            LinearBargraf.bajer                            = (ENoYes)r.ReadByte();
            // The Threshold group is sixteen consecutive colour bytes. Their order, not their
            // names, decides where each one lands, so reordering these lines without changing
            // Write swaps colours silently.
            ThresholdBargraf.brushProgTMin                 = (EColors)r.ReadByte();
            ThresholdBargraf.brushProgTMax                 = (EColors)r.ReadByte();
            ThresholdBargraf.brushValueTMin                = (EColors)r.ReadByte();
            ThresholdBargraf.brushValueTMax                = (EColors)r.ReadByte();
            ThresholdBargraf.brushBackGround               = (EColors)r.ReadByte();
            ThresholdBargraf.brushValueCorrect             = (EColors)r.ReadByte();
            ThresholdBargraf.brushProg2Min                 = (EColors)r.ReadByte();
            ThresholdBargraf.brushProgMin                  = (EColors)r.ReadByte();
            ThresholdBargraf.brushProgOk                   = (EColors)r.ReadByte();
            ThresholdBargraf.brushProgMax                  = (EColors)r.ReadByte();
            ThresholdBargraf.brushProg2Max                 = (EColors)r.ReadByte();
            ThresholdBargraf.brushValue2Min                = (EColors)r.ReadByte();
            ThresholdBargraf.brushValueMin                 = (EColors)r.ReadByte();
            ThresholdBargraf.brushValueOk                  = (EColors)r.ReadByte();
            ThresholdBargraf.brushValue2Max                = (EColors)r.ReadByte();
            ThresholdBargraf.brushValueMax                 = (EColors)r.ReadByte();
        }

        /// <summary>
        /// Emits the same 39 bytes in the order Read consumes them. Every cast to byte keeps only
        /// the low eight bits of the enum value.
        /// </summary>
        public void Write(BinaryWriter w)
        {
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
            w.Write((byte)FastWeightBargraf.bajer);
            w.Write((byte)DiodesBargraf.bajer);
            w.Write((byte)LinearBargraf.bajer);
            w.Write((byte)ThresholdBargraf.brushProgTMin);
            w.Write((byte)ThresholdBargraf.brushProgTMax);
            w.Write((byte)ThresholdBargraf.brushValueTMin);
            w.Write((byte)ThresholdBargraf.brushValueTMax);
            w.Write((byte)ThresholdBargraf.brushBackGround);
            w.Write((byte)ThresholdBargraf.brushValueCorrect);
            w.Write((byte)ThresholdBargraf.brushProg2Min);
            w.Write((byte)ThresholdBargraf.brushProgMin);
            w.Write((byte)ThresholdBargraf.brushProgOk);
            w.Write((byte)ThresholdBargraf.brushProgMax);
            w.Write((byte)ThresholdBargraf.brushProg2Max);
            w.Write((byte)ThresholdBargraf.brushValue2Min);
            w.Write((byte)ThresholdBargraf.brushValueMin);
            w.Write((byte)ThresholdBargraf.brushValueOk);
            w.Write((byte)ThresholdBargraf.brushValue2Max);
            w.Write((byte)ThresholdBargraf.brushValueMax);
        }
    }
    //===================== Class Colors Edit  ================= ( kolory bargrafu )

    public class EColorsE : EnumEdit<EColors>
    {
        /// <summary>
        /// Passes eighteen Etxt labels to EnumEdit, two per source line, for the EColors choices
        /// used by every bargraph colour field.
        /// </summary>
        public EColorsE()
            : base(new Etxt[] { Etxt.enumColor_FFFFFF,Etxt.enumColor_D0D0D0,//bialy, jasnoszary
                Etxt.enumColor_8C8C8C,Etxt.enumColor_000000,//ciemnoszary, czarny
                Etxt.enumColor_ECE929,Etxt.enumColor_E654BA,//zolty, rozowy
                Etxt.enumColor_EC691D,Etxt.enumColor_E42020,//pomaranczowy, czerwony
                Etxt.enumColor_964B00,Etxt.enumColor_2CF043,//brazowy, zielony
		        Etxt.enumColor_208F2D,Etxt.enumColor_E0FFFF,//ciemnozielony, jasnoblekitny
                Etxt.enumColor_D2FFFF,Etxt.enumColor_26F0DD,
                Etxt.enumColor_B0C7E7,Etxt.enumColor_1C3BC4,
                Etxt.enumColor_DF9DD3,Etxt.enumColor_872F8D })//fioletowy
        {
        }
        /// <summary>
        /// Shared instance. Convert casts through byte, as in the other editors here, so only
        /// values 0 to 255 map directly.
        /// </summary>
        public static EColorsE I = new EColorsE();
        override public EColors Convert(uint value) { return (EColors)(byte)value; }
        override public uint Convert(EColors value) { return (byte)value; }
    }

    //===================== Class Bargraf Sygnalizacja Edit  ================= 

    public class EBargrafSygnalizacjaE : EnumEdit<EBargrafSygnalizacja>
    {
        /// <summary>
        /// Two labels, for the EBargrafSygnalizacja choices used by the WaitForStable fields of
        /// BargrafConfig.
        /// </summary>
        public EBargrafSygnalizacjaE()
            : base(new Etxt[] { Etxt.enumStabilny, Etxt.enumNiestabilny })
        {
        }
        public static EBargrafSygnalizacjaE I = new EBargrafSygnalizacjaE();
        override public EBargrafSygnalizacja Convert(uint value) { return (EBargrafSygnalizacja)(byte)value; }
        override public uint Convert(EBargrafSygnalizacja value) { return (byte)value; }

    }

}
