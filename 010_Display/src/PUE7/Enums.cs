/*
 * Defines the numeric codes used across the Pue7 namespace: device settings, port choices, work
 * modes, actions, permissions and status results. It holds only enumerations and no logic. Most
 * are byte-backed with explicit values, so each setting fits in one byte, and a cast yields a
 * fixed number. In most of them that number is a list position, not the quantity shown in the
 * member name, so turning a member into a real quantity needs its own mapping. A few are bit sets:
 * EChoosenColumns, EFlagMode, EStatusKontroliKTP and EStatusKontroliKTPEx.
 */
using System;
using DatabaseModel;
using MiroVex.Helpers.KBExtensions;

namespace Pue7
{
    /// <summary>
    /// No member has an explicit value, so each one takes its position, from None = 0 up to
    /// ActionPlanKomparacji = 73. Inserting or reordering a member shifts the value of every later
    /// member, while appending at the end keeps the existing values. The byte base type allows at
    /// most 256 members.
    /// </summary>
    public enum EAction : byte
    {
        None,
        ActionPrint,
        ActionZeroing,
        ActionTarring,
        ActionSetTare,
        ActionSetup,
        ActionSetThresholds,
        ActionEditTargetWeight,
        ActionPrintNaglowek,
        ActionPrintStopka,
        ActionAccept,
        ActionCancel,
        ActionSelectOperator,
        ActionSelectTowar,
        ActionSelectOpak,
        ActionSelectKontrah,
        ActionSelectMagaz,
        ActionChangeMod,
        ActionLiczSztukPodajWzorzec,
        ActionLiczSztukWyznaczWzorzec,
        ActionOdchylkiPodajMaseOdniesienia,
        ActionOdchylkiUstaw100proc,
        ActionRemoveTare,
        ActionRestoreTare,
        ActionChangeUnit,
        ActionEditUniwVar1,
        ActionEditUniwVar2,
        ActionEditUniwVar3,
        ActionEditUniwVar4,
        ActionEditUniwVar5,
        ActionShowKaruzelaControlPanel,
        ActionSelectRecepture,
        ActionLeftDoor,
        ActionRightDoor,
        ActionCalibrationInternal,
        ActionWyznaczGestoscCieczy,
        ActionWyznaczGestoscCialaStalego,
        ActionWyznaczGestoscPowietrza,
        ActionSelectProfil,
        ActionKomparatorWybierzWzorzec,
        ActionKomparatorWybierzZadania,
        ActionStatystyka,
        ActionStatystykaMplus,
        ActionStatisticsZPrintClear,
        ActionWazenieZwierzat,
        ActionRecepturaZMasaDocelowa,
        ActionRecepturaZPalca,
        ActionRecepturaZMnoznikiem,
        ActionPominSkladnik,
        ActionSelectPipette,
        ActionSelectSeria,
        ActionSelectProbka,
        ActionMetodaT,
        ActionMetodaA,
        ActionMetodaTplusA,
        ActionMetodaB,
        ActionKopiowanieTary,
        ActionUsuwanieWartosci,
        ActionDodajProbke,
        ActionSelectProgram,
        ActionShowChart,
        ActionOpisProbki,
        ActionOtworzZamknijDrzwiczki,
        ActionShowInfo,
        ActionShowHelp,
        /// <summary>
        /// The numbered variants are not in one run: the members ending in 5 through 50 take values
        /// 65 to 68, and the one ending in 100 comes three members later at 71. The count therefore
        /// cannot be worked out from the value.
        /// </summary>
        ActionLiczSztukWyznaczWzorzec5,
        ActionLiczSztukWyznaczWzorzec10,
        ActionLiczSztukWyznaczWzorzec20,
        ActionLiczSztukWyznaczWzorzec50,
        ActionWyznaczGestoscPiknomtrem,
        ActionShowMovies,
        ActionLiczSztukWyznaczWzorzec100,
        ActionLiczSztukPrzypiszWzorzec,
        ActionPlanKomparacji
    }

    /// <summary>
    /// Values 0 to 5 are positions. For example, E15Minut casts to 3, not 15, so the number of
    /// minutes needs its own mapping.
    /// </summary>
    public enum EAutoLogout : int
    {
        EBrak = 0,
        E3Minuty = 1,
        E5Minut = 2,
        E15Minut = 3,
        E30Minut = 4,
        E60Minut = 5
    }

    /// <summary>
    /// All the port enumerations agree on None = 0, Com1 = 1 and Com2 = 2, but value 3 differs. It
    /// is Usb here, Tcp in EExtDisplayPorts and EPcPorts, ComInternal in EMW01ModulePorts and the
    /// EPort enumerations, and USB in EPrinterPorts. A cast between two port enumerations therefore
    /// keeps its meaning only for values 0 to 2.
    /// </summary>
    public enum EBarCodeReaderPorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        Usb = 3
    }

    /// <summary>
    /// The value is an index, not a rate. D_9600 casts to 2, so the actual baud rate must come from
    /// a lookup by member.
    /// </summary>
    public enum EBaudRate : byte
    {
        D_2400 = 0,
        D_4800 = 1,
        D_9600 = 2,
        D_19200 = 3,
        D_38400 = 4,
        D_57600 = 5,
        D_115200 = 6
    }

    public enum EBeep : byte
    {
        None = 0,
        Przyciski = 1,
        Czujniki = 2,
        Wszystko = 3
    }

    public enum ECalibrMassInternalMaterialType : byte
    {
        Stal = 0,
        Mosiadz = 1,
        Aluminium = 2
    }

    /// <summary>
    /// The values g = 0, kg = 1 and lb = 2 match the same-named members of Display.PUEHY.Unit, so a
    /// cast between the two enumerations carries over these three members.
    /// </summary>
    public enum ECalibrUnit : byte
    {
        g = 0,
        kg = 1,
        lb = 2
    }

    public enum ECardReaderPorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2
    }

    /// <summary>
    /// Each member is a single bit, so any set of columns is the bitwise OR of its members. For
    /// example, DateAndTime | Mass | Tara gives 0x4003. Test one column with (value &amp; member)
    /// != 0.
    /// </summary>
    [System.FlagsAttribute]
    public enum EChoosenColumns : uint
    {
        None = 0,
        DateAndTime = 1,
        Mass = 2,
        Oper = 4,
        Towar = 8,
        Kontrahent = 0x10,
        Opakowanie = 0x20,
        Magazyn = 0x40,
        ZmiennaUniw1 = 0x80,
        ZmiennaUniw2 = 0x100,
        ZmiennaUniw3 = 0x200,
        ZmiennaUniw4 = 0x400,
        ZmiennaUniw5 = 0x800,
        Landrynki = 0x1000,
        WorkMode = 0x2000,
        /// <summary>
        /// Tara is the highest bit in use. All fifteen named bits together give 0x7FFF, which
        /// leaves bits 15 to 31 of the uint unassigned.
        /// </summary>
        Tara = 0x4000
    }

    /// <summary>
    /// The values 0 to 9 are positions in the list of speeds, so a cast yields the index, not the
    /// rate in the name.
    /// </summary>
    public enum EConverterSpeedMW01 : byte
    {
        D_6_25 = 0,
        D_12_5 = 1,
        D_25 = 2,
        D_50 = 3,
        D_100 = 4,
        D_200 = 5,
        D_400 = 6,
        D_800 = 7,
        D_1600 = 8,
        D_3200 = 9
    }

    public enum EConverterType : byte
    {
        Unipolar = 0,
        Bipolar = 1,
        Standard = 2
    }

    /// <summary>
    /// Predef takes 0, so the implicit values start one higher than the names suggest. D_0 is 1,
    /// D_0_2 is 2, and so on up to D_20 = 17.
    /// </summary>
    public enum ECzasStabilDlugi : byte
    {
        Predef = 0,
        D_0,
        D_0_2,
        D_0_4,
        D_0_6,
        D_0_8,
        D_1,
        D_2,
        D_3,
        D_4,
        D_5,
        D_6,
        D_7,
        D_8,
        D_9,
        D_10,
        D_15,
        D_20
    }

    /// <summary>
    /// The base type is int and no values are given, so the members take 0 to 9 in declaration
    /// order.
    /// </summary>
    public enum ECzuloscCzujnikow : int
    {
        enumZero,
        enumJeden,
        enumDwa,
        enumTrzy,
        enumCztery,
        enumPiec,
        enumSzesc,
        enumSiedem,
        enumOsiem,
        enumDziewiec
    }

    /// <summary>
    /// Each value is five less than the number in the member name. For example, D_7 = 2, so the bit
    /// count is the value plus 5.
    /// </summary>
    public enum EDataBits : byte
    {
        D_5 = 0,
        D_6 = 1,
        D_7 = 2,
        D_8 = 3,
    }

    /// <summary>
    /// The twenty formats take 0 to 19 with no gaps. The trailing comma after the last member is
    /// allowed in C# and does not add a member.
    /// </summary>
    public enum EDateFormat : byte
    {
        d_M_yy_kropka = 0,
        d_M_yy_slash = 1,
        d_M_yyyy_kropka = 2,
        dd_MM_yy_kropka = 3,
        dd_MM_yy_slash = 4,
        dd_MM_yy_Myslnik = 5,
        dd_MM_yyyy_kropka = 6,
        dd_MM_yyyy_slash = 7,
        dd_MMM_yy_myslnik = 8,
        dd_MMM_yyyy_kropka = 9,
        M_d_yy_slash = 10,
        M_d_yyyy_slash = 11,
        MM_dd_yy_slash = 12,
        MM_dd_yyyy_slash = 13,
        yy_M_dd_myslnik = 14,
        yy_MM_dd_slash = 15,
        yy_MM_dd_myslnik = 16,
        yyyy_M_dd_myslnik = 17,
        yyyy_MM_dd_kropka = 18,
        yyyy_MM_dd_myslnik = 19,
    }

    public enum EDensityMethod : byte
    {
        SOLID = 0,
        FLUID = 1,
        AIR = 2
    }

    public enum EDensityUnit : byte
    {
        GNaCm3 = 0,
        KgNaM3 = 1,
        GNaL = 2
    }

    /// <summary>
    /// EDiv, EDivLegal and EDivPrec reuse member names with different values. D_0_001 is 0 here, 1
    /// in EDivLegal and 12 in EDivPrec. A conversion between them has to go by member name, not by
    /// a numeric cast.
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
        D_50 = 14
    }

    /// <summary>
    /// None takes 0, which moves each step up by one compared with EDiv. For example, D_1 is 4 here
    /// but 9 in EDiv.
    /// </summary>
    public enum EDivLegal : byte
    {
        None = 0,
        D_0_001 = 1,
        D_0_01 = 2,
        D_0_1 = 3,
        D_1 = 4,
        D_2 = 5,
        D_5 = 6
    }

    /// <summary>
    /// The index runs from 0 to 25 in increasing step order. D_0_001 is 12 and D_1 is 21.
    /// </summary>
    public enum EDivPrec : byte
    {
        D_0_0000001 = 0,
        D_0_0000002 = 1,
        D_0_0000005 = 2,
        D_0_000001 = 3,
        D_0_000002 = 4,
        D_0_000005 = 5,
        D_0_00001 = 6,
        D_0_00002 = 7,
        D_0_00005 = 8,
        D_0_0001 = 9,
        D_0_0002 = 10,
        D_0_0005 = 11,
        D_0_001 = 12,
        D_0_002 = 13,
        D_0_005 = 14,
        D_0_01 = 15,
        D_0_02 = 16,
        D_0_05 = 17,
        D_0_1 = 18,
        D_0_2 = 19,
        D_0_5 = 20,
        D_1 = 21,
        D_2 = 22,
        D_5 = 23,
        D_10 = 24,
        D_20 = 25
    }

    public enum EExtDisplayPorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        Tcp = 3
    }

    public enum EExtModulePorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2
    }

    /// <summary>
    /// Only None and one module type are defined, so any other byte cast to this type is not a
    /// named member.
    /// </summary>
    public enum EExternalSocketModuleType : byte
    {
        None = 0,
        Profibus = 1,
    }

    public enum EFiltering : byte
    {
        Brak = 0,
        KodEan = 1,
        Code = 2,
        Name = 3,
        Active = 4
    }

    /// <summary>
    /// None is 0, and the steps that follow are positions 1 to 6 rather than the numbers in their
    /// names.
    /// </summary>
    public enum EFiltrMedianyEx : byte
    {
        None = 0,
        D_0_5 = 1,
        D_1 = 2,
        D_1_5 = 3,
        D_2 = 4,
        D_2_5 = 5,
        D_3_5 = 6
    }

    /// <summary>
    /// None is 0, followed by positions 1 to 16. D_20 is 16.
    /// </summary>
    public enum EFiltrZeraKomparatora : byte
    {
        None = 0,
        D_0_2 = 1,
        D_0_4 = 2,
        D_0_6 = 3,
        D_0_8 = 4,
        D_1 = 5,
        D_2 = 6,
        D_3 = 7,
        D_4 = 8,
        D_5 = 9,
        D_6 = 10,
        D_7 = 11,
        D_8 = 12,
        D_9 = 13,
        D_10 = 14,
        D_15 = 15,
        D_20 = 16,
    }

    /// <summary>
    /// Each member is one bit, and for every name shared with EMode the bit is 1 &lt;&lt; the EMode
    /// value. For example, EModGestosc is 8 in EMode and 0x100 here. Without a Flags attribute,
    /// ToString on a combination of bits returns the number, not the member names.
    /// </summary>
    public enum EFlagMode : uint
    {
        None = 0,
        EModWazenie = 1,
        EModLiczenieSztuk = 2,
        EModOdchylki = 4,
        EModKTP = 8,
        EModKomparator = 0x10,
        EModReceptury = 0x20,
        EModWazenieZwierzat = 0x40,
        EModTabletkarka = 0x80,
        EModGestosc = 0x100,
        EModStatystyka = 0x200,
        EModDowazanie = 0x400,
        EModDozowanie = 0x800,
        EModKalibracjaPipet = 0x1000,
        EModWazenieRoznicowe = 0x2000,
        /// <summary>
        /// EModSuszenie = 0x4000 = 1 &lt;&lt; 14 is the last bit that matches an EMode value.
        /// EModSQC (bit 15) and EModZatrzask (bit 16) have no EMode counterpart, and EMode.None has
        /// no bit here.
        /// </summary>
        EModSuszenie = 0x4000,
        EModSQC = 0x8000,
        EModZatrzask = 0x10000

    }

    public enum EFluid : byte
    {
        WATER = 0,
        ALCOHOL = 1,
        OTHER = 2
    }

    /// <summary>
    /// Here the value equals the number in the name, from D_1 = 1 to D_5 = 5, with None = 0.
    /// </summary>
    public enum EHighlightedDigits : byte
    {
        None = 0,
        D_1 = 1,
        D_2 = 2,
        D_3 = 3,
        D_4 = 4,
        D_5 = 5
    }

    /// <summary>
    /// No base type is given, so this enumeration is int-backed, as are EKeybLayout and
    /// EScreenSaving. Values start at 0.
    /// </summary>
    public enum EImageType
    {
        Icon = 0,
        Small = 1,
        Large = 2
    }

    /// <summary>
    /// Each value is one less than the number in its name, so D_12 = 11. Add 1 to get the number.
    /// </summary>
    public enum EKalAutOdchCzas : byte
    {
        D_1 = 0,
        D_2 = 1,
        D_3 = 2,
        D_4 = 3,
        D_5 = 4,
        D_6 = 5,
        D_7 = 6,
        D_8 = 7,
        D_9 = 8,
        D_10 = 9,
        D_11 = 10,
        D_12 = 11
    }

    /// <summary>
    /// The steps in the names are uneven, for example D_0_6 = 5 is followed by D_0_8 = 6. So the
    /// value is only a list position, and no formula turns it into the number in the name.
    /// </summary>
    public enum EKalAutOdchTemp : byte
    {
        D_0_1 = 0,
        D_0_2 = 1,
        D_0_3 = 2,
        D_0_4 = 3,
        D_0_5 = 4,
        D_0_6 = 5,
        D_0_8 = 6,
        D_1 = 7,
        D_1_5 = 8,
        D_2 = 9,
        D_2_5 = 10,
        D_3 = 11,
        D_4 = 12,
        D_5 = 13,
        D_6 = 14,
        D_8 = 15,
        D_10 = 16
    }

	/// <summary>
	/// No values are given, so NONE is 0 and ROUND_FOR_24 is 3.
	/// </summary>
	public enum EKaruzelaType : byte
	{
		NONE,
        ROUND_FOR_4,
        MOVABLE_FOR_2,
        ROUND_FOR_24
	}

    public enum EKeybLayout
    {
        CentralEurope,
        WestEurope,
        Cyrylica,
        Turkish
    }

    public enum ELandrynki : byte
    {
        None = 0,
        Min = 1,
        Ok = 2,
        Max = 3
    }

    public enum ELanguage : byte
    {
        Polski = 0,
        Angielski = 1,
        Niemiecki = 2,
        Francuski = 3,
        Hiszpanski = 4,
        Koreanski = 5,
        Turecki = 6,
        Chinski = 7,
        Wloski = 8,
        Czeski = 9,
        Rumunski = 10,
        Wegierski = 11,
        Rosyjski = 12
    }

    /// <summary>
    /// The angle in degrees is the value times 90. For example, D_270 = 3.
    /// </summary>
    public enum ELevelAngle : byte
    {
        D_0 = 0,
        D_90 = 1,
        D_180 = 2,
        D_270 = 3
    }

    public enum ELevelWorkType : byte
    {
        None = 0,
        Aktywny = 1,
        AktywnyBlokuje = 2
    }

    /// <summary>
    /// As in EKalAutOdchCzas, the count is the value plus 1. D_10 = 9.
    /// </summary>
    public enum ELiczbaKalibracji : byte
    {
        D_1 = 0,
        D_2 = 1,
        D_3 = 2,
        D_4 = 3,
        D_5 = 4,
        D_6 = 5,
        D_7 = 6,
        D_8 = 7,
        D_9 = 8,
        D_10 = 9
    }

    public enum EMW01ModulePorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        ComInternal = 3,
        TCP = 4
    }

    public enum EMicroWeightStatus : byte
    {
        None = 0,
        OtwarcieKomory = 1,
        ZamkniecieKomory = 2
    }

    public enum EMinWeightStatus : byte
    {
        Brak = 0,
        OK = 1,
        OKTimeWarning = 2,
        UnderMin = 3,
        UnderMinTimeWarning = 4,
        TimedOut = 5
    }

    public enum EModuleType : byte
    {
        ME01 = 0,
        MI01 = 1,
        HRP = 2
    }

    /// <summary>
    /// Modes take contiguous values 0 to 14, and None takes 255, the largest byte, outside that
    /// run. A check that value &lt;= 14 therefore accepts every real mode and rejects None.
    /// </summary>
    public enum EMode : byte
    {
        EModWazenie                 = 0,        
		EModLiczenieSztuk			= 1,
		EModOdchylki				= 2,
		EModKTP						= 3,
		EModKomparator				= 4,
		EModReceptury				= 5,
		EModWazenieZwierzat			= 6,
		EModTabletkarka				= 7,
		EModGestosc					= 8,
		EModStatystyka				= 9,
		EModDowazanie				= 10,
		EModDozowanie				= 11,
		EModKalibracjaPipet			= 12,
		EModWazenieRoznicowe		= 13,
		EModSuszenie				= 14,
        None = 255
    }

    public enum ENoYes : byte
    {
        No = 0,
        Yes = 1
    }

    public enum EOpertaionType : byte
    {
        EInsert,
        EUpdate,
        EDelete,
        ELogIn,
        ELogOut,
        ELoginFailure,
        ESystemStart,
        ETimeChange,
        ESelection
    }

    public enum EOstatniaCyfra : byte
    {
        Zawsze = 0,
        Nigdy = 1,
        KiedyStabilny = 2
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
        MaxNoStab = 7
    }

    public enum EPcPorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        Tcp = 3
    }

    /// <summary>
    /// The declaration order is not the numeric order: Service = 251 and Production = 252 are
    /// listed after God = 255. Values 4 to 250 are unnamed.
    /// </summary>
    public enum EPermission : byte
    {
        Gosc = 0,
        Oper = 1,
        OperZaawans = 2,
        Admin = 3,
        /// <summary>
        /// Any numeric comparison such as value &gt;= Admin also accepts all five values from 251
        /// to 255.
        /// </summary>
        Supervisor = 253,
        GodNoPermission = 254,
        God = 255,
        Service = 251,
        Production = 252,
    }
    
    public enum EPipetteControlResult : byte
    {
        EProgress,
        ENegative,
        EPositive
    }

    public enum EPipetteTyp : byte
    {
        None = 0,
        A = 1,
        D1 = 2,
        D2 = 3
    }

    public enum EPortAutomatKomparatora : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        ComInternal = 3
    }

    public enum EPortEnvModule : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        ComInternal = 3
    }

    public enum EPortTabletkarka : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        ComInternal = 3
    }

    public enum EPrinterPorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        USB = 3,
        TcpClient = 4
    }

    /// <summary>
    /// None is 255, the same sentinel value as EMode.None, and the program types take 0 to 4.
    /// </summary>
    public enum EProgramType : byte
    {
        Standard = 0,
        KTP = 1,
        Komparator = 2,
        Tabletkarka = 3,
        Wagosuszarka = 4,
        None = 255
    }

    public enum ERozbiegKalibracjiWewn : byte
    {
        None = 0,
        D_1 = 1,
        D_2 = 2,
        D_3 = 3
    }

    /// <summary>
    /// Predef is a third state, 2, next to No = 0 and Yes = 1, so a test against Yes alone treats
    /// Predef as not Yes.
    /// </summary>
    public enum ERun : byte
    {
        No = 0,
        Yes = 1,
        Predef = 2
    }

    /// <summary>
    /// The values are positions, so EFive casts to 4 and EFifteen casts to 6, not the numbers in
    /// the names.
    /// </summary>
    public enum EScreenSaving
    {
        ENone,
        EOne,
        ETwo,
        EThree,
        EFive,
        ETen,
        EFifteen
    }

    public enum ESeriaWagi : byte
    {
        Series_3Y = 0,
        Series_4Y = 1
    }

    public enum EStatusKontrolaTabl : byte
    {
        EUnfinished = 0,
        EUserInterrupted = 1,
        EFinished=2,
        InProgress=3
    }

    /// <summary>
    /// OK is 0, meaning no error bit is set. Because HasFlag with a zero member returns true for
    /// every value, test OK with == instead. Errors combine, for example ErrorT1 | ErrorAvg = 5.
    /// </summary>
    [System.FlagsAttribute]
    public enum EStatusKontroliKTP : byte
    {
        OK = 0,
        ErrorT1 = 1,
        ErrorT2 = 2,
        ErrorAvg = 4,
        ErrorInterrupted = 8
    }
    
    /// <summary>
    /// The low four bits have the same values as in EStatusKontroliKTP (1, 2, 4, 8). A byte from
    /// that enumeration therefore cast to this type keeps the matching error bits.
    /// </summary>
    [Flags]
    public enum EStatusKontroliKTPEx : UInt32
    {
        OK                  = 0,
        ErrorT1Minus        = 1 << 0,
        ErrorT2Minus        = 1 << 1,
        ErrorAvg            = 1 << 2,
        ErrorInterrupted    = 1 << 3,
        /// <summary>
        /// The Plus errors start at 1 &lt;&lt; 4, so the Minus and Plus results for the same
        /// threshold are separate bits and both can be set at once.
        /// </summary>
        ErrorT1Plus         = 1 << 4,
        ErrorT2Plus         = 1 << 5,
        ErrorAvgPlus        = 1 << 6,
        ErrorQualifying    = 1 << 7,
        /// <summary>
        /// The T3 and T4 bits occupy 1 &lt;&lt; 8 through 1 &lt;&lt; 11. All twelve bits set gives
        /// 0xFFF.
        /// </summary>
        ErrorT3Minus        = 1 << 8,
        ErrorT4Minus        = 1 << 9,
        ErrorT3Plus         = 1 << 10,
        ErrorT4Plus         = 1 << 11
    }

    public enum EStatusReceptury : byte
    {
        None = 0,
        InProcess = 1,
        OK = 2,
        Incorrect = 3,
        Interrupted = 4,
        Unsaved = 5,
        Saved = 6
    }

    public enum EStatusWypoziomowania : byte
    {
        None = 0,
        No = 1,
        Yes = 2
    }

    public enum EStdPrintVarView : int
    {
        NameValue,
        Value,
        CenteredValue,
        StrokeCenteredValue,
        StrokeCenteredNameValue,
        UniwVar,
        RaportKalibracji,
        ValueNoCRLF,
        CenteredNameValue
    }

    /// <summary>
    /// Only bezTabeli has an explicit value, 0. The rest follow from it: EProfiles is 1 and
    /// EAuditTrail is 7.
    /// </summary>
    public enum ETable : byte
    {
        bezTabeli = 0,
        EProfiles,
        EOperators,
        EPruducts,
        ECustomers,
        EPackages,
        EWarehouses,
        EAuditTrail
    }

    public enum ETestDzialek : byte
    {
        None = 0,
        CRLF = 1,
        NoneCRLF = 2
    }

    public enum ETimeFormat : byte
    {
        H_mm_ss_kropka = 0,
        H_mm_ss_dwukropek = 1,
        H_mm_ss_myslnik = 2,
        HH_mm_ss_kropka = 3,
        HH_mm_ss_dwukropek = 4,
        HH_mm_ss_myslnik = 5,
        H_mm_ss_tt_kropka = 6,
        H_mm_ss_tt_dwukropek = 7,
        H_mm_ss_tt_myslnik = 8,
        HH_mm_ss_tt_kropka = 9,
        HH_mm_ss_tt_dwukropek = 10,
        HH_mm_ss_tt_myslnik = 11,
        h_mm_ss_tt_kropka = 12,
        h_mm_ss_tt_dwukropek = 13,
        h_mm_ss_tt_myslnik = 14,
        hh_mm_ss_tt_kropka = 15,
        hh_mm_ss_tt_dwukropek = 16,
        hh_mm_ss_tt_myslnik = 17
    }

    public enum ETrybProgowT : byte
    {
        Absolute = 0,
        Relative = 1
    }

    public enum ETrybSredniejKTP : byte
    {
        stala = 0,
        automatyczna = 1
    }

    public enum ETypKalAut : byte
    {
        None = 0,
        Time = 1,
        Temperature = 2,
        Both = 3
    }

    public enum ETypKontroliKTP : byte
    {
        NieniszczSredniaTara = 0,
        NieniszczPustePelne = 1,
        NiszczPelnePuste = 2,
        NiszczPustePelne = 3
    }

    public enum ETypWagiLaboratoryjnejHRP : byte
    {
        HRP16 = 0,
        HRP32 = 1,
        HRP62 = 2,
        HRP150 = 3,
        HRP300 = 4,
        HRP500 = 5,
        HRP1000 = 6,
        MAS = 7,
        MPS = 8,
        MWM = 9
    }

    /// <summary>
    /// ME01 and MI01 share several member names but with different values. For example, UYA is 3
    /// here and 0 in the MI01 list, and APY_C_KO is 21 here and 9 there. A conversion must go by
    /// name.
    /// </summary>
    public enum ETypWagiLaboratoryjnejME01 : byte
    {
        PS2P = 0,
        AS2P = 1,
        APP = 2,
        UYA = 3,
        MYA = 4,
        MYAP = 5,
        MYAF = 6,
        XA = 7,
        UYA_KO = 8,
        MYA_KO = 9,
        WAY_KO = 10,
        APY_KO = 11,
        XAY_KB = 12,
        PSY_KB = 13,
        APY_KB = 14,
        PS4 = 15,
        AS4 = 16,
        MANH = 17,
        MAWH = 18,
        MANP = 19,
        MANS = 20,
        APY_C_KO = 21,
    }

    public enum ETypWagiLaboratoryjnejMI01 : byte
    {
        UYA = 0,
        MYA = 1,
        XA = 2,
        UYA_KO = 3,
        WAY_KO = 4,
        APY_KO = 5,
        XAY_KB = 6,
        PSY_KB = 7,
        APY_KB = 8,
        APY_C_KO = 9
    }

    /// <summary>
    /// ml is 1 here, while Display.PUEHY.Unit.ml is 0xFC. A numeric cast between the two maps only
    /// g correctly.
    /// </summary>
    public enum EUnitKTP : byte
    {
        g = 0,
        ml = 1
    }

    public enum EVolumeType : byte
    {
        EConst = 0,
        EVariable = 1
    }

    public enum EWSKontrolaMasyPoczatkowej : byte
    {
        Brak = 0,
        Opcjonalnie = 1,
        Koniecznie = 2
    }

    public enum EWSProfilTyp : byte
    {
        EStandard = 0,
        ELagodny = 1,
        ESzybki = 2,
        ESchodkowy = 3
    }

    public enum EWSSposobZakonczenia : byte
    {
        EAutomatyczne1 = 0,
        EAutomatyczne2 = 1,
        EAutomatyczne3 = 2,
        EAutomatyczne4 = 3,
        EAutomatyczne5 = 4,
        ECzasowe = 5,
        EReczne = 6,
        EDefiniowane1 = 7,
        EDefiniowane2 = 8,
        ETest = 9
    }

    public enum EWSStatus : byte
    {
        None = 0,
        InProcess = 1,
        Finished = 2,
        Interrupted = 3
    }

    /// <summary>
    /// Six units take 0 to 5, with g first at 0.
    /// </summary>
    public enum EWsUnit : byte
    {
        g = 0,
        procM = 1,
        procD = 2,
        procR = 3,
        procFP = 4,
        procFB = 5
    }

    /// <summary>
    /// Predef is 0, followed by positions 1 to 19 up to D_10 = 19. The value is not the range in
    /// the name.
    /// </summary>
    public enum EZakrStabilDlugi : byte
    {
        Predef = 0,
        D_0_1 = 1,
        D_0_2 = 2,
        D_0_25 = 3,
        D_0_5 = 4,
        D_0_6 = 5,
        D_0_7 = 6,
        D_0_8 = 7,
        D_0_9 = 8,
        D_1 = 9,
        D_2 = 10,
        D_2_5 = 11,
        D_3 = 12,
        D_4 = 13,
        D_5 = 14,
        D_6 = 15,
        D_7 = 16,
        D_8 = 17,
        D_9 = 18,
        D_10 = 19
    }
}
