/*
 * Declares the device-communication vocabulary: weighing modes, dosing, dumping and calibration
 * status codes, and motion orders. It also covers division and precision selectors, converter
 * speeds, IO and linearity structs, and the measurement and IO-change delegates. Status enums put
 * failures at negative values or use a separate error code. Selector enums hold list positions,
 * not the quantity their names show.
 */
using System;

namespace Pue7.MultiDeviceCommunication {
    public enum ETrybWazenia : byte {
        Standard = 0, Dozowanie = 1
    };
    /// <summary>
    /// Internal to the assembly; the default int base keeps values 0 to 2.
    /// </summary>
    internal enum ESoftwareType : int {
        Standard = 0, 
        WagaWieloprzetwornikowa = 1,
        DozowWibr = 2
    };
    [Flags]
    public enum EDosingOptions : byte {
        None = 0x0,
        DosingAtMinus = 0x1,
        /// <summary>Name under which the recipe steps read it (weighing out).</summary>
        NegativeMass = DosingAtMinus,
    };
    /// <summary>
    /// damage is -2. readError is int.MinValue (-2147483648); unchecked is needed because the
    /// literal 0x80000000 does not fit in int.
    /// </summary>
    public enum EDosingStatus : int {
        stop = 0,
        dosage = 1,
        interrupted = 2,
        finished = 3,
        damage = -2,
        readError =  unchecked((int)0x80000000)
    };
    /// <summary>
    /// end is stop (0), so a finished dump and a stopped one read the same.
    /// </summary>
    internal enum EZsypStatus : int {
        stop = 0,
        start = 1,
        error = 2,
        nieuzywanaWartoscEnum = 3,
        commError = 4,
        /// <summary>Names under which the callers read these members.</summary>
        end = stop
    };
    /// <summary>
    /// Same numbers as EDosingStatus for 0 to 3, -2 and int.MinValue, plus STANDBY 4.
    /// </summary>
    public enum DosageStatus : int {
        STOP=0,
        WORKING=1,
        BREAK=2,
        FINISHED=3,
        STANDBY=4,
        ERROR=-2,
        READ_ERROR = unchecked((int)0x80000000),
    }
    /// <summary>
    /// NONE at -1 keeps zero free for MOVE_LEFT, so the real orders run from 0 to 7.
    /// </summary>
    public enum EOrder : int
    {
        NONE = -1,
        MOVE_LEFT = 0,
        MOVE_RIGHT = 1,
        MOVE_UP = 2,
        MOVE_DOWN = 3,
        GET_STATUS = 4,
        STOP = 5,
        PUT_WEIGHT = 6, //uruchamia wirtualną szalę
        REMOVE_ALERTS = 7, //usuwa ew. komunikaty błędów
    };
    public enum ESuborder : int
    {
        NONE = -1,
        PUT_0 = 0,
        PUT_1 = 1,
        PUT_2 = 2,
        PUT_3 = 3
    };
    /// <summary>
    /// No base type is given, so it is int with implicit values 0 to 18; Unknown is 18.
    /// </summary>
    public enum EWeighingStatus
    {
        OK,
        InitialZeroing,
        LH,
        FULL,
        NULL,
        Zeroing,
        Tarring,
        ZeroingError,
        TarringError,
        TimeoutError,
        Calibration,
        StartMass,
        ExtendedRange,
        CalibrTemp,
        CalibrParabolic,
        InternalCalMassSwing,
        UnLeveled,
        ParErr,
        Unknown
    }
    /// <summary>
    /// OK and Poprawny both equal Ok (0), the single success code; 1 to 6 are in-progress, prompt
    /// or failure codes.
    /// </summary>
    public enum ECalibrStatus : int {
        Ok = 0,
        Trwa = 1,
        PrzekroczonyZakres = 2,
        PrzekroczonyCzas = 3,
        Przerwany = 4,
        PostawOdwaznikWKolejnymPunkcie = 5,
        NieznanyBlad = 6,
        /// <summary>Names under which the callers read these members.</summary>
        OK = Ok,
        Poprawny = Ok
    }
    /// <summary>
    /// Succeed and None are both OK (0), so an unset status reads as success; Error (-1) is the
    /// only negative code.
    /// </summary>
    public enum EZerTarStatus : int {
        Error = -1,
        OK = 0,
        InProcess = 1,
        ExceededRange = 2,
        ExceededTime = 3,
        Interrupted = 4,
        /// <summary>Names under which the callers read these members.</summary>
        Succeed = OK,
        None = OK
    };
    /// <summary>
    /// Zero-based: Range2 is 1 and Range3 is 2.
    /// </summary>
    public enum ERange : byte {
        Range1 = 0,
        Range2 = 1,
        Range3 = 2
    };
    /// <summary>
    /// can display extended digit!
    /// </summary>
    public enum EAwardedDigit : byte {
        None=0, One=1, Two=2
    }
    /// <summary>
    /// Each value is a position from 0 to 14 in name order, with names stepping 1, 2, 5 each
    /// decade; D_1 is 9.
    /// </summary>
    public enum EDiv : byte {
        D_0_001 = 0, D_0_002 = 1, D_0_005 = 2, D_0_01 = 3, D_0_02 = 4, D_0_05 = 5,
        D_0_1 = 6, D_0_2 = 7, D_0_5 = 8, D_1 = 9, D_2 = 10, D_5 = 11,
        D_10 = 12, D_20 = 13, D_50=14
    };
    public enum EDivPrec : byte {
        D_0_0000001 = 0, D_0_0000002 = 1, D_0_0000005 = 2,
        D_0_000001 = 3, D_0_000002 = 4, D_0_000005 = 5,
        D_0_00001 = 6, D_0_00002 = 7, D_0_00005 = 8,
        D_0_0001 = 9, D_0_0002 = 10, D_0_0005 = 11,
        D_0_001 = 12, D_0_002 = 13, D_0_005 = 14,
        D_0_01 = 15, D_0_02 = 16, D_0_05 = 17,
        D_0_1 = 18, D_0_2 = 19, D_0_5 = 20, D_1 = 21
    };
    /// <summary>
    /// None is 0 and D_n equals n for 1 to 12.
    /// </summary>
    public enum EKalAutOdchCzas : byte {
        None=0, D_1=1, D_2 = 2, D_3 = 3,D_4 = 4, D_5 = 5, D_6 = 6,
        D_7 = 7, D_8 = 8, D_9 = 9, D_10 = 10, D_11 = 11, D_12 = 12,
    }
    /// <summary>
    /// Values are list positions, not the step in the name: D_0_6 is 6 but D_0_8 is 7, and D_10 is
    /// 17.
    /// </summary>
    public enum EKalAutOdchTemp : byte {
        None = 0,
        D_0_1 = 1, D_0_2 = 2, D_0_3 = 3, D_0_4 = 4,
        D_0_5 = 5, D_0_6 = 6, D_0_8 = 7, D_1 = 8,
        D_1_5 = 9, D_2 = 10, D_2_5=11, D_3 = 12,
        D_4 = 13, D_5 = 14, D_6 = 15, D_8 = 16,
        D_10 = 17
    }
    public enum EPokazWynik : byte {
        BardzoSzybko = 0, Szybko = 1, PewnieISzybko = 2, 
        Pewnie = 3, BardzoPewnie = 4
    }
    public enum ECalibrationInternalType : int {
        Fabric = 0,
        User = 1,
        Test = 2
    }
    public enum ECalibrationMassInternalState : int {
        Error = 0,
        Moving = 1,
        Up = 2,
        Down = 3
    }
    public enum ESrodowisko : byte {
        Stabilne = 0, Standard = 1, Niestabilne = 2
    }

    
    public enum ELevelAngle : byte {
        D_0 = 0, D_90 =1, D_180 =2, D_270 =3
    }
    public enum ELevelWorkType : byte {
        None=0, Aktywny = 1, AktywnyBlokuje = 2
    }
    /// <summary>
    /// combined is NumP * Liniowosc
    /// </summary>
    public enum EParabolicLinearityPoint : int {
        /// <summary>
        /// Ordered zero-based, from 0 to 2.
        /// </summary>
        ZdejmijOdwaznik = 0, PostawPolOdwaznika = 1, PostawPelnyOdwaznik = 2
    }
    public struct LinearPoint {
        public double Masa;
        public double Poprawka;
    }
    /// <summary>
    /// 1 and 2 are separate bits, so both together give 3. Without a Flags attribute, ToString on 3
    /// prints the number.
    /// </summary>
    public enum EKalibracjaAutomatycznaFlagi : int {
        None = 0, Temperatura = 1, Czas = 2
    }
    public interface IAutomaticDoors {
        void LeftDoor();
        void RightDoor();
    }
    public enum EPrzetworniki : byte {
        None=0, P_1 = 1, P_2 = 2, P_3 = 3, P_4 = 4
    }
    public enum ERozbiegKalibracjiWewn : byte {
        None=0, D_1 = 1, D_2 = 2, D_3 = 3
    }
    /// <summary>
    /// Same members and values as EConverterSpeedMW04 below: speeds as positions 0 to 9, with
    /// D_3200 at 9.
    /// </summary>
    public enum EConverterSpeedMW01 : byte {
        D_6_25 = 0, D_12_5 = 1, D_25 = 2, D_50 = 3, D_100 = 4,
        D_200 =  5, D_400  = 6, D_800= 7, D_1600= 8,
        D_3200=9
    }
    public enum EConverterSpeedMW04 : byte {
        D_6_25 = 0, D_12_5 = 1, D_25 = 2, D_50 = 3, D_100 = 4,
        D_200 = 5, D_400 = 6, D_800 = 7, D_1600 = 8,
        D_3200 = 9
    }
    /// <summary>
    /// Four int fields passed as one value; copying the struct copies all four.
    /// </summary>
    public struct IOState {
        public int Inputs;
        public int InputsOR;
        public int InputsAND;
        public int Outputs;
    }
    public enum ETypWagiLaboratoryjnej : byte {
        PS = 0, AS = 1, APP = 2, XA = 3, MYA = 4, WAY = 5,
    }
    /// <summary>
    /// Passes the sending module with the new measurement, so one handler can serve several
    /// modules.
    /// </summary>
    public delegate void NewMeas(IWeighingModule sender, Meas meas);

    /// <summary>
    /// Both structs go by ref: the handler gets the caller's current and previous state without a
    /// copy and can change them.
    /// </summary>
    public delegate void NewIOStateDelegate(ref IOState state, ref IOState old);
    public delegate void NewMeasOnDisplay
        (MassDisplay sender, IWeighingModule module, Meas meas);
}
