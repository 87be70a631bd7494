/*
 * Declares the parameter enumerations for the scale: actions and the inputs that fire them, port
 * choices for each device, and display, filter, print, mode and unit settings. Most are backed by
 * byte and take implicit values counting from 0 in declaration order, so a stored number is a
 * position and any insertion or reordering renumbers every later member. The same port, size or
 * mode name can carry different values in two enums, and several enums add aliases that share a
 * value with an earlier member. Enums declared with no base type are int.
 */
namespace Rendatro.Devices.Database.Parameters
{
    public enum EANModuleMode : byte
    {
        Netto = 0,
        Brutto = 1
    }

    /// <summary>
    /// Platrofma1 to Platrofma4 are 0 to 3, so a zero-based platform index casts straight to its
    /// member; PlatrofmaAktualna is 4.
    /// </summary>
    public enum EANModulePlatform : byte
    {
        Platrofma1,
        Platrofma2,
        Platrofma3,
        Platrofma4,
        PlatrofmaAktualna
    }

    /// <summary>
    /// Implicit values run from None at 0 to ActionPomoc at 127, one per line; a member inserted
    /// anywhere but the end renumbers every action stored after it.
    /// </summary>
    public enum EAction : byte
    {
        None,
        ActionPrint,
        ActionZeroing,
        ActionTarring,
        ActionSetTare,
        ActionSetup,
        ActionSetupLocal,
        ActionSetMinMax,
        ActionStatisticsZPrintClear,
        ActionStatisticsZPrint,
        ActionStatisticsZClear,
        ActionStatisticsZZPrintClear,
        ActionStatisticsZZPrint,
        ActionStatisticsZZClear,
        ActionEditNrSerii,
        ActionStart,
        ActionStop,
        ActionSelectOperator,
        ActionSelectOperatorByName,
        ActionSelectOperatorByCode,
        ActionSelectTowar,
        ActionSelectTowarByName,
        ActionSelectTowarByCode,
        ActionSelectOpak,
        ActionSelectOpakByName,
        ActionSelectOpakByCode,
        ActionSelectKontrah,
        ActionSelectKontrahByName,
        ActionSelectKontrahByCode,
        ActionSelectMagazZrodlo,
        ActionSelectMagazZrodloByName,
        ActionSelectMagazZrodloByCode,
        ActionSelectMagazCel,
        ActionSelectMagazCelByName,
        ActionSelectMagazCelByCode,
        ActionChangeMod,
        ActionLiczSztukPodajWzorzec,
        ActionLiczSztukWyznaczWzorzec,
        ActionOdchylkiPodajWzorzec,
        ActionOdchylkiWyznaczWzorzec,
        ActionLiczSztukPrzypiszWzorzec,
        ActionAwaria,
        ActionZezwolenieZsypu,
        ActionRemoveTare,
        ActionRestoreTare,
        ActionChangeUnit,
        ActionChangePlatform,
        ActionEditUniwVar1,
        ActionEditUniwVar2,
        ActionEditUniwVar3,
        ActionEditUniwVar4,
        ActionEditUniwVar5,
        ActionSelectSamochod,
        ActionSelectSamochodByName,
        ActionSelectSamochodByCode,
        ActionSelectTransakcjeSam,
        ActionRozpocznijTransWjazdowa,
        ActionRozpocznijTransWyjazdowa,
        ActionShowKaruzelaControlPanel,
        ActionSelectRecepture,
        ActionSelectReceptureByName,
        ActionSelectReceptureByCode,
        ActionLeftDoor,
        ActionRightDoor,
        ActionCalibrationInternal,
        ActionWyznaczGestoscCieczy,
        ActionWyznaczGestoscCialaStalego,
        ActionWyznaczGestoscPowietrza,
        ActionWyznaczGestoscPiknometrem,
        ActionWyznaczGestoscCialaStalegoPor,
        ActionPauza,
        ActionIchemNawazkaRecznie,
        ActionIchemSkladnikDoPrzodu,
        ActionIchemSkladnikDoTylu,
        ActionEditNrPartii,
        ActionSelectDosage,
        ActionSelectDosageByName,
        ActionSelectDosageByCode,
        ActionSelectSkladnik,
        ActionPrintScreen,
        ActionChangeGraphType,
        ActionSwitchGraphToText,
        ActionSetKontrola1,
        ActionSetKontrola2,
        ActionSetKontrola3,
        ActionSetKontrola4,
        ActionDeselectKontrola,
        ActionForceSetKontrola1,
        ActionForceSetKontrola2,
        ActionForceSetKontrola3,
        ActionForceSetKontrola4,
        ActionKontrolaInfo,
        ActionSetKontrola,
        ActionEditLiczbaEtykiet,
        ActionEditLiczbaEtykietZ,
        ActionEditLiczbaEtykietZZ,
        ActionSelectTransaction,
        ActionSelectSamochodGlobal,
        ActionSelectSamochodByHand,
        ActionZakoncz,
        ActionEditNote,
        ActionLiczSztukWyznaczWzorzec5,
        ActionLiczSztukWyznaczWzorzec10,
        ActionLiczSztukWyznaczWzorzec20,
        ActionLiczSztukWyznaczWzorzec50,
        ActionSelectTraceability,
        ActionSelectTraceabilityByName,
        ActionSelectTraceabilityByCode,
        ActionSelectPlatform1,
        ActionSelectPlatform2,
        ActionSelectPlatform3,
        ActionSelectPlatform4,
        ActionSelectZmDod1,
        ActionSelectZmDod2,
        ActionSelectZmDod3,
        ActionSelectZmDod4,
        ActionSelectZmDod5,
        ActionZeroing1,
        ActionZeroing2,
        ActionZeroing3,
        ActionZeroing4,
        ActionTarring1,
        ActionTarring2,
        ActionTarring3,
        ActionTarring4,
        ActionStartSredniejTary,
        ActionZwiekszenieDokladnosci,
        ActionPomoc
    }

    /// <summary>
    /// HardButtonF1 to F3 are 0 to 2, SoftButton1 to 9 are 3 to 11, Input1 to Input24 are 14 to 37
    /// and HardButtonF4 to F7 are 38 to 41, so the hard buttons do not form one numeric range.
    /// </summary>
    public enum EActionSource
    {
        HardButtonF1,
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
        HardButtonF4,
        HardButtonF5,
        HardButtonF6,
        HardButtonF7,
        InfraSensorMoveLeft,
        InfraSensorMoveRight,
        /// <summary>
        /// EnumCount is 44, the number of members above it; it stays equal to that count only while
        /// new sources go above it.
        /// </summary>
        EnumCount
    }

    /// <summary>
    /// Each port enum numbers its own choices: RS485 is 3 here and in ECardReaderPorts, 4 in
    /// EExtDisplayPorts, EModbusPorts and EPcPorts, and 5 in EExtModulePorts and EPrinterPorts, so
    /// a port moves between these types by name, not by cast.
    /// </summary>
    public enum EBarCodeReaderPorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        RS485 = 3,
        USB = 4
    }

    public enum EBarCodeReaderWybor : byte
    {
        None = 0,
        Nazwa = 1,
        Kod = 2,
        KodEAN = 3
    }

    public enum EBargrafSygnalizacja : byte
    {
        stabilny,
        niestabilny
    }

    public enum EBargrafType : byte
    {
        None,
        FastWeight,
        Diodes,
        ProgressBar,
        ProgresBarMagnifier
    }

    /// <summary>
    /// Values are indexes, not rates: D_4800 is 0 and D_115200 is 5, so casting to int gives 0 to 5
    /// rather than the baud rate.
    /// </summary>
    public enum EBaudRate : byte
    {
        D_4800,
        D_9600,
        D_19200,
        D_38400,
        D_57600,
        D_115200
    }

    public enum EBeep : byte
    {
        None,
        Przyciski,
        Czujniki,
        Wszystko
    }

    public enum ECalibrUnit : byte
    {
        g,
        kg,
        lb
    }

    public enum ECardReaderPorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        RS485 = 3
    }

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
        Color_FFE6F0 = 18
    }

    public enum EControlSize : byte
    {
        Mala,
        Srednia,
        Duza
    }

    /// <summary>
    /// D_1 is 0, D_10 is 3 and Max is 4; the number is a position, not the named amount.
    /// </summary>
    public enum ECzasWyswietlania : byte
    {
        D_1,
        D_3,
        D_5,
        D_10,
        Max
    }

    /// <summary>
    /// D_5 is 0 and D_8 is 3, so the value is the bit count minus 5.
    /// </summary>
    public enum EDataBits : byte
    {
        D_5,
        D_6,
        D_7,
        D_8
    }

    /// <summary>
    /// Twenty formats, dMrr_Kropka at 0 to rrrrMMdd_Kreska at 19; the trailing comma adds no
    /// member.
    /// </summary>
    public enum EDateFromat : byte
    {
        dMrr_Kropka,
        dMrrrr_Kropka,
        dMrr_Slash,
        ddMMrr_Kropka,
        ddMMrrrr_Kropka,
        ddMMMrrrr_Kropka,
        ddMMrr_Slash,
        ddMMrrrr_Slash,
        ddMMMrr_Kreska,
        ddMMrr_Kreska,
        MdrrSlash,
        Mdrrrr_Slash,
        MMddrr_Slash,
        MMddrrrr_Slash,
        rrMMdd_Slash,
        rrMdd_Kreska,
        rrMMdd_Kreska,
        rrrrMMdd_Kropka,
        rrrrMdd_Kreska,
        rrrrMMdd_Kreska,
    }

    public enum EDensityUnit : byte
    {
        GNaCm3,
        KgNaM3,
        GNaL
    }

    /// <summary>
    /// Fifteen steps from D_0_001 at 0 to D_50 at 14; the value indexes the step, not its size.
    /// </summary>
    public enum EDiv : byte
    {
        D_0_001,
        D_0_002,
        D_0_005,
        D_0_01,
        D_0_02,
        D_0_05,
        D_0_1,
        D_0_2,
        D_0_5,
        D_1,
        D_2,
        D_5,
        D_10,
        D_20,
        D_50
    }

    public enum EExtDisplayPorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        Tcp = 3,
        RS485 = 4
    }

    /// <summary>
    /// ComInternal takes 3 here, which puts TCP at 4 and RS485 at 5, one above their values in
    /// EExtDisplayPorts.
    /// </summary>
    public enum EExtModulePorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        ComInternal = 3,
        TCP = 4,
        RS485 = 5
    }

    public enum EExternalSocketModuleType : byte
    {
        None,
        /// <summary>
        ///  szyna danych Profibus
        /// </summary>
        Profibus
    }

    public enum EFiltrKroczacy : byte
    {
        None,
        BardzoSzybki,
        Szybki,
        Sredni,
        Wolny
    }

    /// <summary>
    /// None is 0, so D_0_5 is 1, D_1 is 2 and D_2_5 is 5: each value is twice the named width.
    /// </summary>
    public enum EFiltrMediany : byte
    {
        None,
        D_0_5,
        D_1,
        D_1_5,
        D_2,
        D_2_5
    }

    public enum EFluid : byte
    {
        WATER,
        ALCOHOL,
        OTHER
    }

    public enum EFont : byte
    {
        Arial,
        Courier
    }

    public enum EFontSize : byte
    {
        Mala,
        Srednia,
        Duza
    }

    public enum EGraphType : byte
    {
        Linear,
        Bars
    }

    public enum EKaruzelaType : byte
    {
        NONE,
        ROUND_FOR_4,
        MOVABLE_FOR_2
    }

    public enum EKomparatorMetoda : byte
    {
        ABBA,
        ABA
    }

    /// <summary>
    /// None comes last at 12, so the default value 0 of this type is BelkaStatusu, not None.
    /// </summary>
    public enum EKontrolki : byte
    {
        BelkaStatusu,
        Masa,
        ObszarRoboczy,
        Bargraf,
        BelkaPrzyciskow,
        Wykres,
        ParamMenu,
        TilePanel,
        CommandPanel,
        KTPNetGraphicPanel,
        DuoLine,
        GraphicLogo,
        None
    }

    /// <summary>
    /// LanguagePolski is 0 and LanguageRumunski 15; the two-letter aliases reuse those numbers, and
    /// LanguageAngielski has no alias.
    /// </summary>
    public enum ELanguage : byte
    {
        LanguagePolski,
        LanguageAngielski,
        LanguageNiemiecki,
        LanguageFrancuski,
        LanguageRosyjski,
        LanguageHiszpanski,
        LanguageCzeski,
        LanguageWegierski,
        LanguageEstonski,
        LanguageWloski,
        LanguageLotewski,
        LanguageGrecki,
        LanguageTurecki,
        LanguageTajski,
        LanguageChinski,
        LanguageRumunski,
        // Names read by 010 (MainForm.ChooseLanguage).
        PL = LanguagePolski, DE = LanguageNiemiecki, FR = LanguageFrancuski, RU = LanguageRosyjski, ES = LanguageHiszpanski, CZ = LanguageCzeski, HU = LanguageWegierski,
        EE = LanguageEstonski, IT = LanguageWloski, LT = LanguageLotewski, GR = LanguageGrecki, TR = LanguageTurecki, TH = LanguageTajski, CN = LanguageChinski, RO = LanguageRumunski
    }

    /// <summary>
    /// D_1 is 0, so the value is the platform count minus 1; D_4 is 3.
    /// </summary>
    public enum ELiczbaPlatform : byte
    {
        D_1,
        D_2,
        D_3,
        D_4
    }

    /// <summary>
    /// As with ELiczbaPlatform, the value is the count minus 1.
    /// </summary>
    public enum ELiczbaSubmodow : byte
    {
        D_1,
        D_2
    }

    public enum EMassDispOrientation : byte
    {
        Horizontal,
        Vertical,
        HorizontalCombo,
        VerticalCombo,
    }

    public enum EModbusPorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        Tcp = 3,
        RS485 = 4
    }

    /// <summary>
    /// Numbers 0 to 16 equal those of Pue7Mode in the Database namespace, so a cast between the two
    /// keeps the mode; None is 14, leaving EModWazenie as the default 0.
    /// </summary>
    public enum EMode : byte
    {
        EModWazenie = 0,
        EModLiczenieSztuk = 1,
        EModOdchylki = 2,
        EModKTP = 3,
        EModKomparator = 4,
        EModDozowWibr = 5,
        EModSamochodowka = 6,
        EModProcDozownika = 7,
        EModWazenieZwierzat = 8,
        EModTabletkarka = 9,
        EModGestosc = 10,
        EModRecepturyProste = 11,
        EModInteraktywny = 12,
        EModKTPNET = 13,
        None = 14,
        EModSQC = 15,
        EModTransakcje = 16,
        // Names read by 010's button-function page (FunkcjePrzyciskowPanelControl); KTPnet2 is only compared, never set.
        Wazenie = EModWazenie, LiczenieSztuk = EModLiczenieSztuk, Odchylki = EModOdchylki, KTP = EModKTP, Komparator = EModKomparator,
        /// <summary>
        /// Because aliases share values, Enum.ToString and Enum.GetName may return any name for a
        /// shared number, such as Komparator or Counting for 4, while Enum.Parse accepts every
        /// alias.
        /// </summary>
        DozowanieNaWibracji = EModDozowWibr, WagaSamochodowa = EModSamochodowka, Pipetowanie = EModProcDozownika, WazenieZwierzat = EModWazenieZwierzat,
        /// <summary>
        /// KTPnet2 carries None's value 14, so a comparison against it also matches None.
        /// </summary>
        Gestosc = EModGestosc, RecepturyProste = EModRecepturyProste, KTPnet = EModKTPNET, KTPnet2 = None, SQC = EModSQC, Transakcje = EModTransakcje,
        // Names read by 010's text-information page (InformacjeTekstowePanelControl), each the mode whose display pattern its case copies; TEST is no mode.
        Mass_Measurement = EModWazenie, Weighing = EModLiczenieSztuk, Percent_Determination = EModOdchylki, Formulation = EModKTP, Counting = EModKomparator,
        Dosing_Oscilation = EModDozowWibr, Samochodowka = EModSamochodowka, Dozownik = EModProcDozownika, Anymal_Measurement = EModWazenieZwierzat,
        /// <summary>
        /// TEST likewise equals None at 14; Counting is 4 and Weighing is 1, the values of
        /// EModKomparator and EModLiczenieSztuk.
        /// </summary>
        Density_Determination = EModGestosc, Prosta_Receptura = EModRecepturyProste, TEST = None, NET_Formulation = EModKTPNET, Transactions = EModTransakcje
    }

    /// <summary>
    /// Standard is 0, WagaZKomendaNT 1, MW01 2, MW04 3 and MW_MH 4, so NieDostępne is 5.
    /// </summary>
    public enum EModuleType : byte
    {
        Standard,    /// <summary>
        /// waga z komenda NT 
        /// </summary>
        WagaZKomendaNT,
        MW01,
        MW04,
        MW_MH,
        // Read by 010 (a platform that is not available); no copy gives its code, so it takes the next one.
        NieDostępne,
    }

    /// <summary>
    /// NO and YES alias 0 and 1, so a case-sensitive Enum.Parse accepts either spelling and both
    /// yield the same byte.
    /// </summary>
    public enum ENoYes : byte
    {
        No,
        Yes,
        // Names read by 010.
        NO = No, YES = Yes
    }

    public enum EOstatniaCyfra : byte
    {
        Zawsze,
        Nigdy,
        KiedyStabilny
    }

    /// <summary>
    /// None to ZapisanoPomiar are 0 to 12; each platform group repeats ten of those conditions
    /// without PotwZakonczCyklu and ZapisanoPomiar, Platform_1 at 13 to 22 and Platform_2 at 23 to
    /// 32, so a Platform_2 member is its Platform_1 twin plus 10.
    /// </summary>
    public enum EOutFunc : byte
    {
        None,
        Stab,
        MinStab,
        MinNoStab,
        OkStab,
        OkNoStab,
        MaxStab,
        MaxNoStab,
        PotwZakonczCyklu,
        NettoZero,
        MinOrMax,
        MinOrMaxStab,
        ZapisanoPomiar,
        Stab_Platform_1,
        MinStab_Platform_1,
        MinNoStab_Platform_1,
        OkStab_Platform_1,
        OkNoStab_Platform_1,
        MaxStab_Platform_1,
        MaxNoStab_Platform_1,
        NettoZero_Platform_1,
        MinOrMax_Platform_1,
        MinOrMaxStab_Platform_1,
        Stab_Platform_2,
        MinStab_Platform_2,
        MinNoStab_Platform_2,
        OkStab_Platform_2,
        OkNoStab_Platform_2,
        MaxStab_Platform_2,
        MaxNoStab_Platform_2,
        NettoZero_Platform_2,
        MinOrMax_Platform_2,
        MinOrMaxStab_Platform_2,
        /// <summary>
        /// Tarowanie_OK is pinned at 53, so 33 to 52 have no name and the members after it run 54
        /// to 57.
        /// </summary>
        Tarowanie_OK = 53,
        Zerowanie_OK,
        Blad,
        KTPwazenie,
        KTPkontrola
    }

    public enum EPcPorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        Tcp = 3,
        RS485 = 4,
        // Names read by 010.
        PCComPort1 = Com1, PCComPort2 = Com2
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

    /// <summary>
    /// Tcp is 4 here because USB takes 3; Bluetooth at 6 appears in no other port enum.
    /// </summary>
    public enum EPrinterPorts : byte
    {
        None = 0,
        Com1 = 1,
        Com2 = 2,
        USB = 3,
        Tcp = 4,
        RS485 = 5,
        Bluetooth = 6
    }

    public enum EPrinterType : byte
    {
        Standard,
        REAJETHR
    }

    /// <summary>
    /// Standard is 0 and Samochodowa 4, with numbers unlike EMode's: KTP is 2 here but 3 there.
    /// </summary>
    public enum EProgramType
    {
        Standard,
        DozowWibr,
        KTP,
        Komparator,
        Samochodowa
    }

    public enum ERecordType : byte
    {
        Lista,
        Kafelki
    }

    /// <summary>
    /// Auto takes 0, so Mala here is 1 while Mala in EControlSize and EFontSize is 0; a cast by
    /// number between them shifts the size by one.
    /// </summary>
    public enum ESizeWithAuto : byte
    {
        Auto,
        Mala,
        Srednia,
        Duza
    }

    public enum EStatystykiTryb : byte
    {
        Globalne,
        Towar
    }

    public enum ETileType : byte
    {
        None,
        TileAverage,
        TileErrorT1,
        TileError2T1,
        TileQn,
        TileErrorT1Plus,
        TileError2T1Plus,
        TileResult
    }

    public enum ETimeFromat : byte
    {
        Gmmss_Kropka,
        Gmmss_2Kropek,
        Gmmss_Kreska,
        GGmmss_Kropka,
        GGmmss_2Kropek,
        GGmmss_Kreska,
        Gmmsstt_Kropka,
        Gmmsstt_2Kropek,
        Gmmsstt_Kreska,
        GGmmsstt_Kropka,
        GGmmsstt_2Kropek,
        GGmmsstt_Kreska,
        mgmmsstt_Kropka,
        mgmmsstt_2Kropek,
        mgmmsstt_Kreska,
        mggmmsstt_Kropka,
        mggmmsstt_2Kropek,
        mggmmsstt_Kreska,
    }

    public enum ETrybOszczednosciEnergii
    {
        enumNone,
        enumWyciemnienie,
        enumWygaszacz,
        enumPokazSlajdow
    }

    public enum ETrybTary : byte
    {
        Pojedyncza,
        SumaAktualnych,
        SumaWszystkich,
        AutotaraSumaWszystkich,
        DrukujiTaruj
    }

    public enum ETrybWyboru
    {
        Standard,
        ByCode,
        ByName,
        ByCard
    }

    public enum ETrybWyboruSamochodu : byte
    {
        BazaDanych,
        Recznie,
        PoNazwie,
        PoKodzie
    }

    public enum ETrybWyswietlacza : byte
    {
        Netto,
        Brutto
    }

    public enum ETrybWyzwalaniaEtykiet : byte
    {
        None,
        Masa,
        Liczba
    }

    public enum ETrybZapisu : byte
    {
        ReczneKazdyStabilny,
        RecznePierwszyStabilny,
        AutomatPierwszyStabilny,
        AutomatOstatniStabilny,
        PolAutomatycznyKazdyStabilny,
        PolAtomatycznyPierwszyStabilny,
        RecznyKazdyNiestabilny,
        RecznyPierwszyNiestabilny
    }

    public enum ETrybZezwoleniaZsypu : byte
    {
        Stan,
        Impuls
    }

    public enum ETypGlosu : byte
    {
        None,
        Meski,
        Damski
    }

    public enum ETypWagi : byte
    {
        Przemyslowa,
        Laboratoryjna
    }

    public enum EWazenieRoznicoweParowanie : byte
    {
        enumTowar,
        uniwKontrahent,
        uniwNrSerii,
        uniwNrPartii,
        uniwMagazynZrodlowy,
        uniwMagazynDocelowy,
        uniwOpakowanie
    }

    public enum EWazenieRoznicoweTypSzarzy : byte
    {
        Filtr,
        Wartosc
    }

    public enum EWidth : byte
    {
        Half = 0,
        Full = 1
    }

    /// <summary>
    /// RaportuDozownik at 0 to WarunkowSrodowiskowych at 22 run in order; RaportuWazenRoznicowych
    /// is pinned at 24, leaving 23 unnamed.
    /// </summary>
    public enum EWzorceWydrukow
    {
        RaportuDozownik,
        RaportuReceptur,
        SkladnikaReceptury,
        Komparacji,
        SamochodowkiBiletuWjazdowego,
        SamochodowkiBiletuWyjazdowego,
        SamochodowkiBiletuWolnegoWazenia,
        RaportuSamochodowki,
        Samochodu,
        RaportuKTP,
        RaportuSredniejTary,
        Gestosci,
        Wazenia,
        RaportuWazen,
        Z,
        ZZ,
        RaportuKalibracji,
        Towaru,
        Operatora,
        Kontrahenta,
        Magazynu,
        Opakowania,
        WarunkowSrodowiskowych,
        RaportuWazenRoznicowych = 24,

        /// <summary>
        /// INNE sits at 99, so values 25 to 98 have no name.
        /// </summary>
        INNE = 99
    }
}
