/*
 * Gives names to the status, mode, unit, permission and alert codes of the PUE7Lab namespace and
 * of its nested SYNC namespace. Some types carry [Flags] and are bitmasks: their members are
 * combined and tested bit by bit. The rest are plain value lists, numbered either by explicit
 * initializers or by counting up from the previous member. Each enum stands alone; there are no
 * methods and no shared state.
 */
using System;

namespace Rendatro.Devices.PUE7Lab
{
    #region PUE-7 Enums
    /// <summary>
    /// None is 0, which is the default value of the type, so an unset field reads as None and not
    /// as No.
    /// </summary>
    public enum EStatusWypoziomowania : byte
    {
        None = 0,
        No = 1,
        Yes = 2
    }

    public enum ELanguage : byte
    {
        Polski = 0,
        /// <summary>
        /// Members without an initializer count up from the previous one, so Angielski is 1 and
        /// Arabski is 14.
        /// </summary>
        Angielski,
        Niemiecki,
        Francuski,
        Hiszpanski,
        Koreanski,
        Turecki,
        Chinski,  
        Wloski,
        Czeski,
        Rumunski,
        Wegierski,
        Rosyjski,
        Ukrainski,
        Arabski
    }

    public enum ETrybSredniejKTP : byte
    {
        stala = 0,
        automatyczna = 1
    };

    public enum MetodaKTP : byte
    {
        Ustawowa = 0,
        Wewnetrzna = 1,
        /// <summary>
        /// SQC has no initializer and takes 2, one past Wewnetrzna.
        /// </summary>
        SQC
    };

    /// <summary>
    /// Each error takes its own bit and together they use all eight bits of the byte, so 0x05 means
    /// ErrorT1 together with ErrorAvg, and OK (0) means no bit is set.
    /// </summary>
    [Flags]
    public enum EStatusKontroliKTP : byte
    {
        OK              = 0x00,
        ErrorT1         = 0x01,
        ErrorT2         = 0x02,
        ErrorAvg        = 0x04,
        ErrorInterrupted= 0x08,
        ErrorT1Plus     = 0x10,
        ErrorT2Plus     = 0x20,
        ErrorAvgPlus    = 0x40,
        ErrorQualifying = 0x80
    };

    /// <summary>
    /// The low eight bits hold the same values as the byte-sized EStatusKontroliKTP, so a byte
    /// value keeps its number when widened (ErrorT1 becomes ErrorT1Minus). The four extra bits,
    /// 0x100 to 0x800, need the uint width.
    /// </summary>
    [Flags]
    public enum EStatusKontroliKTPEx : uint
    {
        OK = 0x00,
        ErrorT1Minus = 0x01,
        ErrorT2Minus = 0x02,
        ErrorAvg = 0x04,
        ErrorInterrupted = 0x08,
        ErrorT1Plus = 0x10,
        ErrorT2Plus = 0x20,
        ErrorAvgPlus = 0x40,
        ErrorQualifying = 0x80,


        ErrorT3Minus =0x100,
        ErrorT4Minus = 0x200,
        ErrorT3Plus = 0x400,
        ErrorT4Plus = 0x800
    };

    public enum ETrybProgowT: byte
    {
        Absolute = 0,
        Relative = 1
    }

    /// <summary>
    /// Sposób zakończenia pomiaru.
    /// </summary>
    public enum ESposobZakonczenia : byte
    {
        Automatyczne1 = 0,
        Automatyczne2 = 1,  
        Automatyczne3 = 2,   
        Automatyczne4 = 3,
        Automatyczne5 = 4,
        Czasowe = 5,
        Reczne = 6,
        /// <summary>
        /// These keep counting after Reczne = 6, so Definiowane1 is 7, Definiowane2 is 8 and Test
        /// is 9.
        /// </summary>
        Definiowane1,
        Definiowane2,
        Test
    };



    public enum EUnitKTP: byte
    { 
        g  = 0, 
        ml  = 1
    };

    public enum ETypKontroliKTP : byte
    {
        NieniszczSredniaTara = 0,
        NieniszczPustePelne = 1,
        NiszczPelnePuste = 2,
        NiszczPustePelne = 3
    }

    public enum EProfilTyp: byte
    {
        Standard = 0,
        Lagodny = 1,
        Szybki = 2,
        Schodkowy = 3
    }

    public enum EKontrolaMasyPoczatkowej : byte
    {
        Brak = 0,
        Opcjonalnie = 1,
        Koniecznie = 2,
    }

    /// <summary>
    /// The values 251 to 255 and 0 to 3 share one byte, and the order of declaration does not
    /// change them. A cast from an undeclared byte such as 100 still gives an EPermission, only one
    /// without a name.
    /// </summary>
    public enum EPermission : byte
    {
        Service = 251,
        Production = 252,
        Supervisor = 253,
        GodNoPermission = 254,
        God = 255,
        Gosc = 0,
        Oper = 1,
        OperZaawans = 2,
        Admin = 3
    }

    /// <summary>
    /// Brak is 0, the default, so a fresh value reads as Brak until it is set.
    /// </summary>
    public enum EMinWeightStatus : byte
    {
        Brak = 0,
        OK = 1,
        OKTimeWarning = 2,
        UnderMin = 3,
        UnderMinTimeWarning = 4,
        TimedOut = 5
    }

    public enum EMicroWeightStatus : byte
    {
        None = 0,
        OtwarcieKomory = 1,
        ZamkniecieKomory = 2
    }

    public enum EWSStatus : byte
    {
        None = 0,
        InProcess = 1,   /* Trwa pomiar */
        Finished = 2,
        Interrupted = 3
    }


    /// <summary>
    /// Min is declared before None but equals 1, so the order by value is None, Min, Ok, Max.
    /// </summary>
    public enum ELandrynki : byte
    {
        Min = 1,
        None = 0,
        Ok = 2,
        Max = 3
    }


    /// <summary>
    /// The fifteen range and drift alerts take single bits from 0x0001 to 0x4000. The four error
    /// bits are placed higher, at 0x8000000 through 0x40000000.
    /// </summary>
    [Flags]
    public enum EnvAlerts : uint
    {
        ENV_OK = 0,
        ENV_IST1_TEMP_UNDER_MIN = 0x0001,
        ENV_IST1_TEMP_ABOVE_MAX = 0x0002,
        ENV_IST1_TEMP_DRIFT = 0x0004,
        ENV_IST2_TEMP_UNDER_MIN = 0x0008,
        ENV_IST2_TEMP_ABOVE_MAX = 0x0010,
        ENV_IST2_TEMP_DRIFT = 0x0020,
        ENV_ISH_HUM_UNDER_MIN = 0x0040,
        ENV_ISH_HUM_ABOVE_MAX = 0x0080,
        ENV_ISH_HUM_DRIFT = 0x0100,
        ENV_THB_TEMP_UNDER_MIN = 0x0200,
        ENV_THB_TEMP_ABOVE_MAX = 0x0400,
        ENV_THB_TEMP_DRIFT = 0x0800,
        ENV_THB_HUM_UNDER_MIN = 0x1000,
        ENV_THB_HUM_ABOVE_MAX = 0x2000,
        ENV_THB_HUM_DRIFT = 0x4000,
        ENV_ISH_ERROR = 0x8000000,
        ENV_IST1_ERROR = 0x10000000,
        ENV_IST2_ERROR = 0x20000000,
        ENV_THB_ERROR = 0x40000000,

        //GROUPED
        ENV_TEMP_ALERT = ENV_IST1_TEMP_UNDER_MIN | ENV_IST1_TEMP_ABOVE_MAX | ENV_IST1_TEMP_DRIFT | ENV_IST1_ERROR |
                         ENV_IST2_TEMP_UNDER_MIN | ENV_IST2_TEMP_ABOVE_MAX | ENV_IST2_TEMP_DRIFT | ENV_IST2_ERROR | 
                         ENV_THB_TEMP_UNDER_MIN | ENV_THB_TEMP_ABOVE_MAX | ENV_THB_TEMP_DRIFT | ENV_THB_ERROR,

        /// <summary>
        /// A grouped mask stands for several alerts. Testing (alerts &amp; ENV_HIGRO_ALERT) != 0
        /// catches any of them, while HasFlag(ENV_HIGRO_ALERT) is true only when every bit of the
        /// mask is set. ENV_THB_ERROR is part of both alert groups.
        /// </summary>
        ENV_HIGRO_ALERT = ENV_ISH_HUM_UNDER_MIN | ENV_ISH_HUM_ABOVE_MAX | ENV_ISH_HUM_DRIFT | ENV_ISH_ERROR |
                          ENV_THB_HUM_UNDER_MIN | ENV_THB_HUM_ABOVE_MAX | ENV_THB_HUM_DRIFT | ENV_THB_ERROR,

        /// <summary>
        /// The BEYOND_RANGE masks keep only the under-min and above-max bits, so a value holding
        /// only ENV_IST1_TEMP_DRIFT matches ENV_TEMP_ALERT but not ENV_TEMP_BEYOND_RANGE.
        /// </summary>
        ENV_TEMP_BEYOND_RANGE = ENV_IST1_TEMP_UNDER_MIN | ENV_IST1_TEMP_ABOVE_MAX | 
                                ENV_IST2_TEMP_UNDER_MIN | ENV_IST2_TEMP_ABOVE_MAX | 
                                ENV_THB_TEMP_UNDER_MIN | ENV_THB_TEMP_ABOVE_MAX,

        ENV_HIGRO_BEYOND_RANGE = ENV_ISH_HUM_UNDER_MIN | ENV_ISH_HUM_ABOVE_MAX |
                                 ENV_THB_HUM_UNDER_MIN | ENV_THB_HUM_ABOVE_MAX
    }

    public enum EMode : byte
    {
        Wazenie = 0,
        LiczenieSztuk,
        Odchylki,
        KTP,
        Komparator,
        Receptury,
        WazenieZwierzat,
        Tabletkarka,
        Gestosc,
        Statystyka,
        Dowazanie,
        Dozowanie,
        KalibracjaPipet,
        WazenieRoznicowe,
        Suszenie,
        EModSQC,

        /// <summary>
        /// The counted modes run from Wazenie = 0 to EModSQC = 15, and None is set apart from them
        /// at 0xFF.
        /// </summary>
        None = 0xFF

    };

    
    /// <summary>
    /// These numbers differ from the members with the same names in Unit (247 to 251). A numeric
    /// cast therefore changes the meaning: EWsUnit.procM, which is 1, cast to Unit gives kg.
    /// </summary>
    public enum EWsUnit : byte
    {
        #region Procenty masy wejściowej
        g = 0,
        procM = 1,
        procD = 2,
        procR = 3,
        procFP = 4,
        procFB = 5
        #endregion
    }

    public enum Unit : byte
    {
        g = 0,
        kg,
        lb,
        mg,
        ct,
        oz,
        ozt,
        dwt,
        tlh,
        tls,
        tlt,
        tlc,
        mom,
        gr,
        ti, //TROJ INCH
        N,
        /// <summary>
        /// Counting from g = 0 makes def1 16 and def2 17.
        /// </summary>
        def1,
        def2,

        nonStandard=128,
        /// <summary>
        /// Counting starts again from nonStandard = 128, so GNaCm3 is 129, KgNaM3 is 130 and GNaL
        /// is 131.
        /// </summary>
        GNaCm3,
        KgNaM3,
        GNaL,
        
        procFP=247, //% wag bieżacej
        procFB=248, //% wag bieżacej
        procM=249, //% masy
        procD=250,  //% masy odważnika
        procR=251, //% masy standardu zewnętrznego
        ml=252,
        pcs=253,
        percent=254,
        NoUnit=255
    }
    #endregion
}

namespace Rendatro.Devices.PUE7Lab.SYNC
{
    [Flags]
    public enum E3YStatusModuKTP : int
    {
        /// <summary>
        /// Cisza is 0, meaning no bit is set; TrwaKontrola and TrwaTarowanie may be set together,
        /// giving 3.
        /// </summary>
        Cisza = 0,
        TrwaKontrola = 1,
        TrwaTarowanie = 2
    }

    [Flags]
    public enum ESQCState : int
    {
        /// <summary>
        /// EPostoj is 0, meaning no bit is set; the named bits are 0x2, 0x4 and 0x8, and bit 0x1
        /// has no name.
        /// </summary>
        EPostoj = 0x00000,
        EWazenie = 0x00002,
        ETarowanie = 0x00004,
        EPosumowanie = 0x00008
    }


    /// <summary>
    /// Each member is a single bit, although the type does not carry [Flags].
    /// </summary>
    public enum WSState : byte
    {
        None = 0x00,
        Postoj = 0x01,
        PolozTare = 0x02,
        PolozProbke = 0x04,
        OczekiwanieWstepne = 0x08,
        Suszenie = 0x10,
        Podsumowanie = 0x20
    }
}
