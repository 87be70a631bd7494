using System;
using System.Collections.Generic;
using Display.PUE7;

namespace Display.PUEHY
{
    /// <summary>
    /// The byte-backed enums below are stored as their ordinal values. Adding a member anywhere but
    /// the end, or reordering, changes the meaning of stored settings.
    /// </summary>
    public enum EBeep : byte
    {
        Brak, // = 0,
        Przyciski,
        Czujniki,
        Wszystko,
    }

    // mosze bytec z EquipmentWindow
    // dla interfejsu subskrybent
    public enum EControlSize : byte
    {
        Mala,
        Srednia,
        Duza,
    }

    // mosze bytec z EquipmentWindow
    public enum EDisplaQElements
    {
        Display1, // = 0
        Text,
        Bargraph,
        Graph,
        Buttons,
        List,
        Display2,
    }

    // dla interfejsu subskrybent
    public enum EColors : byte
    {
        Biały,
        Jasny_szary,
        Ciemny_szary,
        Czarny,
        Żółty,
        Różowy,
        Pomarańczowy,
        Czerwony,
        Brązowy,
        Intensywny_zielony,
        Zielony,
        Jasny_turkusowy,
        Turkusowy,
        Ciemny_turkusowy,
        Błękitny,
        Niebieski,
        Liliowy,
        Fiolet,
        Beżowy,
    }

    // dla interfejsu subskrybent
    public enum EFont : byte
    {
        Arial,
        Courier,
    }

    // dla interfejsu subskrybent
    public enum EDensityUnit : byte
    {
        gNacm3,
        kgNam3,
        gNal,
    }

    // dla interfejsu subskrybent
    public enum ECalibrUnit : byte
    {
        g,
        kg,
        lb,
    }

    // dla interfejsu subskrybent
    public enum EDiv : byte
    {
        /// <summary>
        /// Scale division steps in the 1-2-5 series, from 0.0001 to 100. The ordinal gives the
        /// index: D_0_0001 is 0 and D_100 is 18.
        /// </summary>
        D_0_0001,
        D_0_0002,
        D_0_0005,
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
        D_50,
        D_100,
    };


    /// <summary>
    /// The ordinal is not the rate. D_4800 is 0 and D_115200 is 5, so any rate lookup has to map by
    /// index.
    /// </summary>
    public enum EBaudRate : byte
    {
        D_4800, // = 0,
        D_9600,
        D_19200,
        D_38400,
        D_57600,
        D_115200
    };

    // dla interfejsu subskrybent
    public enum EExtModulePorts : byte
    {
        /// <summary>
        /// None is 0 and means no port. The order of the remaining members differs from
        /// EDisplayPorts, so the two enums cannot be cast into each other.
        /// </summary>
        None,
        Com1,
        Com2,
        ComInternal,
        TCP,
        RS485,
        Com3,
        /// <summary>Names the factory page reads: the RJ45 sockets of the extra modules are the third RS232 and the RS485 ports; WBSpecial ports are new values after the last.</summary>
        RJ45_RS232_3 = Com3,
        RJ45_RS485 = RS485,
        WBSpecial = Com3 + 1,
        WBSpecial2
    }

    // dla interfejsu subskrybent
    public enum EExternalSocketModuleType : byte
    {
        None,
        Profibus
    }

    // dla interfejsu subskrybent
    public enum EDisplayPorts : byte
    {
        Brak,
        Rs_232_1,
        Rs_232_2,
        Tcp,
        Rs_485,
        Rs_232_3,
    }

    /// <summary>
    /// D_5 is 0, so the number of bits equals the ordinal plus 5.
    /// </summary>
    public enum EDataBits : byte
    {
        D_5, // = 0,
        D_6,
        D_7,
        D_8
    };

    /// <summary>
    /// Max is the last member and has no numeric suffix, so it cannot be parsed as a number like
    /// the others.
    /// </summary>
    public enum ECzasWyswietlania : byte
    {
        D_1, // = 0,
        D_3,
        D_5,
        D_10,
        Max,
    }

    /// <summary>
    /// Times in seconds with a decimal comma written as an underscore. D_0_2 means 0.2, and the
    /// steps are uneven.
    /// </summary>
    public enum ECzasy : byte
    {
        D_0, // = 0,
        D_0_2,
        D_0_4,
        D_0_6,
        D_0_8,
        D_1,
        D_2,
        D_3,
        D_4,
        D_5,
        D_10,
        D_15,
        D_20,
    }


    public enum EFluid : byte
    {
        Woda, // = 0,
        Etanol,
        Inna,
    }

    // dla interfejsu subskrybent
    public enum EFiltrMediany : byte
    {
        Brak,
        D_0_5,
        D_1,
        D_1_5,
        D_2,
        D_2_5,
    }

    public enum EFiltrKroczacy : byte
    {
        Brak, // = 0,
        Bardzo_szybki,
        Szybki,
        Średni,
        Wolny
    }

    public enum EKaruzelaType : byte
    {
        NONE, // = 0,
        ROUND_FOR_4,
        MOVABLE_FOR_2       // stary
    }

    /// <summary>
    /// Same members and ordinals as EDiv. The two are kept as separate types.
    /// </summary>
    public enum EDzialki71 : byte
    {
        D_0_0001, // = 0,
        D_0_0002,
        D_0_0005,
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
        D_50,
        D_100,
    };

    public enum EBargrafType : byte
    {
        Brak, // = 0,
        Szybkie_ważenie,
        Sygnalizacja_progów_doważania,
        Liniowy,
        Kontrolny,
        Obszar_roboczy,
        /// <summary>The control bar graph of the HY 10 (offered only there); a new value after the last.</summary>
        ANORO1_Kontrolny
    }

#if EBARGRAF_SYGNALIZACJA_MYEVENTAPPS // repeat left out: PUEHY_BargrafConfig.cs holds the fuller EBargrafSygnalizacja that the callers read
    public enum EBargrafSygnalizacja : byte
    {
        Stabilny, // = 0,
        Niestabilny,
    }
#endif

    // dla interfejsu subskrybent
    public enum ECardReaderPorts : byte
    {
        /// <summary>
        /// There is no Tcp member, so values from EDisplayPorts do not line up with these from
        /// index 3 on.
        /// </summary>
        Brak, // = 0,
        Rs_232_1,
        Rs_232_2,
        Rs_485,
        Rs_232_3,
    }

    /// <summary>
    /// USB sits between Rs_485 and Rs_232_3, so these ordinals differ from ECardReaderPorts from 4
    /// on.
    /// </summary>
    public enum EBarCodeReaderPorts : byte
    {
        Brak, // = 0,
        Rs_232_1,
        Rs_232_2,
        Rs_485,
        USB,
        Rs_232_3,
    }

    public enum EBarCodeReaderWybor : byte
    {
        Brak, // = 0,
        Nazwa,
        Kod,
        Kod_EAN,
        /// <summary>Choices the devices page removes from its list; new values after the last.</summary>
        WybranyPort,
        OdbiorZaleznie
    }

    public enum EDirection : byte
    {
        Wjazd, // = 0,
        Wyjazd,
        Ważenie_wolne,
    }


    public enum EGraphType : byte
    {
        Linear, // = 0,
        Bars,
    }

    /// <summary>
    /// The ordinal n stands for (n+1)*10 percent: enum10p is 0 and enum100p is 9.
    /// </summary>
    public enum EDiodesPVM : byte
    {
        enum10p, // = 0,
        enum20p,
        enum30p,
        enum40p,
        enum50p,
        enum60p,
        enum70p,
        enum80p,
        enum90p,
        enum100p,
    }

    /// <summary>
    /// Name code: s is a slash, k is a dash and Kropka is a dot. For example, ddsMMsyyyy_Slash is
    /// dd/MM/yyyy.
    /// </summary>
    public enum EDateFormat : byte
    {
        d_M_yy_Kropka, // = 0,
        d_M_yyyy_Kropka,
        dsMsyy_Slash,
        dd_MM_yy_Kropka,
        dd_MM_yyyy_Kropka,
        dd_MMM_yyyy_Kropka,
        ddsMMsyy_Slash,
        ddsMMsyyyy_Slash,
        ddkMMMkyy_Kreska,
        ddkMMkyy_Kreska,
        Msdsyy_Slash,
        Msdsyyyy_Slash,
        MMsddsyy_Slash,
        MMsddsyyyy_Slash,
        yysMMsdd_Slash,
        yykMkdd_Kreska,
        yykMMkdd_Kreska,
        yyyy_MM_dd_Kropka,
        yyyykMkdd_Kreska,
        yyyykMMkdd_Kreska,
    }

    // mosze bytec z EquipmentWindow
    public enum EDisplayPlatform : byte
    {
        Pokaż_wszystkie_platformy, // = 0,
        /// <summary>
        /// 0 shows all platforms, so D_n has ordinal n and matches platform n directly.
        /// </summary>
        D_1,
        D_2,
        D_3,
        D_4,
        D_5,
        D_6,
    }

    // mosze bytec z EquipmentWindow
    // dla interfejsu subskrybent
    public enum EAction : byte
    {
        /// <summary>
        /// None is 0. New actions go at the end, because the ordinals are mapped elsewhere by
        /// number; see the note at the end of the enum.
        /// </summary>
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
        ActionPomoc,
        ActionSelectHarmonogramKTP,
        ActionSelectRecord,          // wspolne
        ActionSetDate,

        ActionShowDynamicWindow,
        ActionStartTraceability,

        ActionCofnijWazenie,

        // wejście do transakcje
        ActionUstawieniaTransakcji,
        // potwierdzenie transakcji / recepturassasa
        ActionTransactionCreate,
        ActionTransactionStart,
        ActionTransactionFinish,
        ActionTransactionPause,
        ActionTransactionInfo,
        ActionTransactionVirtualWeight,

        ActionSetupLocalBlue,
        ActionChangeModTrasaction,
        ActionChangeModWazenie,

        ActionSelectPlatform5,
        ActionSelectPlatform6,
        ActionZeroing5,
        ActionZeroing6,
        ActionTarring5,
        ActionTarring6,

        ActionPrintHeader,
        ActionPrintFooter,
        ActionStatisticsTotalClear,
        ActionSelectRecipeOrder,

        // Uwaga!
        // po edycji, w InstrumentsManager.GetAction
        // dopisac nowa akcje z uwzglednieniem jej powyzszego numeru!
        /// <summary>Names the configuration classes read these actions by (PUEHY_DisplayConfig, PUEHY_DisplayElementsConfig, PUEHY_DisplayQuaterConfig, PUEHY_ParametersDatabase).</summary>
        NocoŚrodek = None,
        Nic = None,
        NotAssigned = None,
        ZeroSetting = ActionZeroing,
        Zero = ActionZeroing,
        FuncZero = ActionZeroing,
        ActionZero0 = ActionZeroing,
        ActionZero2 = ActionZeroing2,
        Tara = ActionTarring,
        FuncTare = ActionTarring,
        TakeOffTare = ActionRemoveTare,
        ActionTakeOff = ActionRemoveTare,
        Drukowanie = ActionPrint,
        Menu = ActionSetup,
        LocalMode_OnOff = ActionSetupLocal,
        Statystyki = ActionStatisticsZPrint,
        ActionChengeGraphType = ActionChangeGraphType,
        ActionSelectTransakcja = ActionSelectTransaction,
        Przelacz_ekran = ActionSwitchGraphToText,
        Ustaw_zakres = ActionSetMinMax,
        StartOnliner = ActionStart,
        StopOnliner = ActionStop,
        /// <summary>Actions the configuration classes name that the list above lacks; new values after the last one.</summary>
        Naprzemiennie = ActionSelectRecipeOrder + 1,
        ActionJump1,
        ActionJump2,
        ActionJump3,
        UpList,
        DnList,
        Select,
        ActionSelect,
        SetupTakeOffRTareNumber,
        TxtTagWeight,
        TxtPackWeight,
        TxtProduct,
        TxtTraceability
    }

    /// <summary>
    /// This is the only serializable enum here, and it is int-backed. With 102 sources it would
    /// still fit in a byte, but its storage size differs from the byte enums above.
    /// </summary>
    [Serializable]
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

        /// <summary>
        /// Later groups were appended rather than inserted, so F4 comes after Input24 and the
        /// source ordinals are not grouped by kind.
        /// </summary>
        HardButtonF4,
        HardButtonF5,
        HardButtonF6,
        HardButtonF7,
        InfraSensorMoveLeft,
        InfraSensorMoveRight,

        SoftButton10,
        SoftButton11,
        SoftButton12,
        SoftButton13,
        SoftButton14,
        SoftButton15,
        SoftButton16,
        SoftButton17,
        SoftButton18,
        SoftButton19,
        SoftButton20,
        SoftButton21,
        SoftButton22,
        SoftButton23,
        SoftButton24,

        HardButtonF8,
        HardButtonF9,
        HardButtonF0,
        Input25,
        Input26,
        Input27,
        Input28,
        Input29,
        Input30,
        Input31,
        Input32,
        Input33,
        Input34,
        Input35,
        Input36,
        Input37,
        Input38,
        Input39,
        Input40,
        Input41,
        Input42,
        Input43,
        Input44,
        Input45,
        Input46,
        Input47,
        Input48,
        Input49,
        Input50,
        Input51,
        Input52,
        Input53,
        Input54,
        Input55,
        Input56,
        Input57,
        Input58,
        Input59,
        Input60,
        Input61,
        Input62,
        Input63,
        Input64,
        /// <summary>
        /// Always the count of the real sources, as long as it stays last. Arrays indexed by source
        /// can be sized with it.
        /// </summary>
        EnumCount
    }

    // dla interfejsu subskrybent
    public enum EFontSize : byte
    {
        Mała,
        Średnia,
        Duża,
    }

    public enum EANModuleMode : byte
    {
        Netto, // = 0,
        Brutto,
    }

    public enum EANModulePlatform : byte
    {
        /// <summary>
        /// Platform n has ordinal n-1. The last member means whichever platform is currently
        /// selected.
        /// </summary>
        Platrofma_1, // = 0,
        Platrofma_2,
        Platrofma_3,
        Platrofma_4,
        Platrofma_aktualna,
        /// <summary>No platform (the factory page removes it from the list); a new value after the last.</summary>
        None
    }

    public enum EKomparatorMetoda : byte
    {
        ABBA, // = 0,
        ABA
    }
}
