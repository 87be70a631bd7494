/*
 * Defines the shared enumerations, delegates and record interfaces of the database layer. Most
 * enums are byte-backed, and many give several names to one value. A stored byte is therefore the
 * same whichever name the code uses, but Enum.ToString on such a value may print any one of its
 * names. Flag enums combine status bits with OR; the other enums hold one code each. The record
 * interfaces build up from DataBaseRecord, which covers display, printing and binary, E2R and
 * string output, to ListDataBaseRecord<T>. That interface adds reading back from a reader or a
 * string, cloning, ordering and equality.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using System.IO;
using System.Drawing;

namespace Pue7.DataBase {
    /// <summary>
    /// As a byte, the levels sort by value: None 0, Oper 1, OperZaawans 2 and Admin 3, then the
    /// 248–255 band with God at 255. Each alias below carries exactly its target's value.
    /// </summary>
    public enum EPermission : byte {
        None = 0, Oper = 1, OperZaawans = 2,
        Admin = 3,
        Global = 248,
        Calibration = 249,
        E2RSystem = 250,
        Production = 251,
        Service = 252, Supervisor = 253, GodNoPermission = 254, God = 255,
        /// <summary>Names under which the callers read these members. The level each stands for is read from its name.</summary>
        Free = None,
        ANYBODY = None,
        Empty = None,
        Null = None,
        Zero = None,
        NotLoggedIn = None,
        View = None,
        User = None,
        Operator = Oper,
        Normal = Oper,
        Write = Oper,
        Confirm = Oper,
        OperZarzad = OperZaawans,
        Manager = OperZaawans,
        Mgmn = OperZaawans,
        Technolog = OperZaawans,
        EDIT = OperZaawans,
        EDITLIST = OperZaawans,
        Restricted = OperZaawans,
        ParameterUser = OperZaawans,
        Change_of_config = OperZaawans,
        Old = OperZaawans,
        DostepDoUsw = OperZaawans,
        DostepDoKEUProgram = OperZaawans,
        LocalVisible = OperZaawans,
        Administrator = Admin,
        OperAdministrator = Admin,
        Timemaster = Calibration,
        end = Service,
        Manufacturer = Production,
        NormalFabric = Production,
        DeviceFabricAccess = Production,
        DevelopmentExSalService = Production,
        FactoryVisibleChange = Production,
        Technician = Service,
        OperSerwisowy = Service,
        Control = Service,
        GodManager = God,
        Full = God,
        All = God,
        ReadOnly = God,
        ViewPrint = God,
        Nobody = GodNoPermission,
        NoPerm = GodNoPermission,
        nil = None
    };
    /// <summary>
    /// Project has the same value as DbTowary (1), so once stored the two cannot be told apart;
    /// Global takes the top byte value.
    /// </summary>
    public enum EListDataBase : byte { None = 0, DbTowary = 1, Project = DbTowary,
		Global = 0xff // 255
		 };

    public enum ELoad : byte {
        Loading = 0, Unloading = 1, BrakZmiany = 2
    };

    /// <summary>
    /// Only ByName 1 and ByCode 2 are distinct; every other name, from Select to WEIGHT_REPORT,
    /// equals Standard 0.
    /// </summary>
    public enum ESelectType : byte {
        Standard = 0, ByName = 1, ByCode = 2, Select = Standard, Empty = Standard, Wszystkie = Standard, Romova = Standard, WEIGHT_REPORT = Standard };

    public enum ETransactionStatus : byte { Ustawienia = 0, Wazenie = 1, Zakonczona = 2 };

    /// <summary>
    /// Bits combine with OR: a check that failed on T1 and on the average holds ErrorT1 | ErrorAvg
    /// = 5, and OK (0) means no bit is set.
    /// </summary>
    [Flags]
    public enum EStatusKontroliKTP : byte { OK = 0, ErrorT1 = 1, ErrorT2 = 2, ErrorAvg = 4, ErrorInterrupted = 8, Error2T1 = ErrorT2, ErrorAverage = ErrorAvg };
    /// <summary>
    /// Uses all eight bits of the byte, so every combination fits, up to 255. ErrorT1Rs aliases
    /// ErrorQualifying 128, not ErrorT1 1 as ErrorT1Ds does, and ErrorBiasRange shares ErrorAvgPlus
    /// 64.
    /// </summary>
    [Flags]
    public enum EStatusKontroliKTPNet : byte { OK = 0, ErrorT1 = 1, ErrorT2 = 2, ErrorAvg = 4, ErrorInterrupted = 8,
        ErrorT1Plus = 16, ErrorT2Plus = 32, ErrorAvgPlus = 64, ErrorQualifying = 128,
        /// <summary>Names under which the callers read these members.</summary>
        Ok = OK,
        ErrorNt = ErrorT1,
        ErrorT1Ds = ErrorT1,
        ErrorT1Rs = ErrorQualifying,
        Error2Nt = ErrorT2,
        Error2T1 = ErrorT2,
        ErrorAverage = ErrorAvg,
        ErrorNtPlus = ErrorT1Plus,
        ErrorT1PlusDs = ErrorT1Plus,
        Error2NtPlus = ErrorT2Plus,
        Error2T1Plus = ErrorT2Plus,
        ErrorAveragePlus = ErrorAvgPlus,
        ErrorBiasRange = ErrorAvgPlus};
    /// <summary>
    /// There is no interrupted bit here, so from T1Plus on each bit sits one place lower than in
    /// the error enum. WarningT1Plus is 8 where ErrorT1Plus is 16, so a cast between the two enums
    /// does not map matching names.
    /// </summary>
    [Flags]
    public enum EWarningStatusKTPNet : byte { OK = 0, WarningT1 = 1, WarningT2 = 2, WarningAvg = 4,
        WarningT1Plus = 8, WarningT2Plus = 16, WarningAvgPlus = 32, WarningQualifying = 64,
        /// <summary>Names under which the callers read these members.</summary>
        WarningNt = WarningT1,
        Warning2Nt = WarningT2,
        Warning2T1 = WarningT2,
        WarningNtPlus = WarningT1Plus,
        Warning2NtPlus = WarningT2Plus,
        Warning2T1Plus = WarningT2Plus,
        WarningAverage = WarningAvg,
        WarningAverageOdchStand = WarningAvg,
        WarningAveragePlus = WarningAvgPlus,
        WarningAverageBias = WarningAvgPlus};
    /// <summary>
    /// Unlike the flag enums above, this holds a single outcome code from 0 to 6, not bits; ErrorT1
    /// is 3 here but 1 in the flag enums.
    /// </summary>
    public enum EStatusWazenieKTPNet : byte { OK = 0,
        ErrorAvg = 1, ErrorAvgPlus = 2,
        ErrorT1 = 3, ErrorT1Plus = 4, ErrorT2 = 5, ErrorT2Plus = 6,
        /// <summary>Name under which KontrolaNet reads ErrorT1.</summary>
        ErrorT1Rs = ErrorT1

    }
    public enum ETransactionDirection : byte { InDirection = 0, OutDirection = 1 };

    public enum EStatusKontrolaTabl : byte { EUnfinished = 0, EUserInterrupted = 1, EFinished = 2 };
    /// <summary>
    /// Int-backed counterpart of the byte enum above, with the same three values; Przerwany and
    /// Zakonczony rename 1 and 2.
    /// </summary>
    public enum EStatusKomparacji : int { EUnfinished = 0, EUserInterrupted = 1, EFinished = 2, Przerwany = EUserInterrupted, Zakonczony = EFinished };



    /// <summary>
    /// Jednostki w karcie ktp
    /// </summary>
    public enum EUnitKTP : byte { g = 0, ml = 1, kg = g };
    /// <summary>
    /// Every name except procentowa (1) equals 0.
    /// </summary>
    public enum ETypOdchylki : byte { masowa = 0, procentowa = 1, Masa = masowa, Jednostkowa = masowa, kgNominalna = masowa, wyrazona_w_jednostkach_wagowych = masowa };

    /// <summary>
    /// Members after None take consecutive implicit values, so each value is the member's position:
    /// Waluta_aud is 1, Waluta_pln 28 and Waluta_zar 38. Inserting a member anywhere but the end
    /// would renumber every later one.
    /// </summary>
    public enum EWaluta : byte {
        None = 0,
        Waluta_aud,
        Waluta_bgn,
        Waluta_brl,
        Waluta_cad,
        Waluta_chf,
        Waluta_cny,
        Waluta_czk,
        Waluta_dkk,
        Waluta_eur,
        Waluta_eur2,
        Waluta_gbp,
        Waluta_gbp2,
        Waluta_hkd,
        Waluta_hrk,
        Waluta_huf,
        Waluta_idr,
        Waluta_isk,
        Waluta_jpy,
        Waluta_jpy2,
        Waluta_krw,
        Waluta_ltl,
        Waluta_lvl,
        Waluta_mxn,
        Waluta_myr,
        Waluta_nok,
        Waluta_nzd,
        Waluta_php,
        Waluta_pln,
        Waluta_ron,
        Waluta_rub,
        Waluta_sek,
        Waluta_sgd,
        Waluta_thb,
        Waluta_try,
        Waluta_uah,
        Waluta_usd,
        Waluta_usd2,
        Waluta_zar,
        //dodawać na końcu kolejne	
    };

    public enum ETypKontroliKTP : byte { NieniszczSredniaTara = 0, NieniszczPustePelne = 1, NiszczPelnePuste = 2, NiszczPustePelne = 3 };

    /// <summary>
    /// A single bit; Abort, like Przerwany in the next enum, only renames ErrorInterrupted.
    /// </summary>
    [Flags]
    public enum EStatusReceptury : byte { OK = 0, ErrorInterrupted = 1, Abort = ErrorInterrupted };
    [Flags]
    public enum EStatusRecepturyProstej : byte { OK = 0, ErrorInterrupted = 1, Przerwany = ErrorInterrupted };
    public enum EStatusTransakcjiSam : byte { Rozpoczeta = 0, Zakonczona = 1, Przerwana = 2, StartTransakcjiWag = Rozpoczeta };

    /// <summary>
    /// Implicit values 0 to 3 in the order None, Min, Ok, Max.
    /// </summary>
    public enum ELandrynki : byte { None, Min, Ok, Max };

    /// <summary>
    /// None (0) stays distinct from No (1), so an unset state is not read as a negative answer.
    /// </summary>
    public enum EStatusWypoziomowania : byte { None = 0, No = 1, Yes = 2 };

    /// <summary>
    /// Zero-based: platform n is n − 1, so Platforma4 is 3.
    /// </summary>
    public enum ESkladnikPlatform : byte { Platforma1 = 0, Platforma2 = 1, Platforma3 = 2, Platforma4 = 3 };
    public enum ESkladnikStatus : byte { Standard = 0, ZReki = 1 };
    /// <summary>Whether a portion preload (RecepturyProsteConfig.Nawazka) is used; stored as that ENoYes byte.</summary>
    public enum ESkladnikPreload : byte { Inactive = 0 };

    /// <summary>
    /// Predicate over one record, returning true when the record matches.
    /// </summary>
    public delegate bool Compare<T>(T record);
    public delegate bool CheckCanShowDelegate(int idx);
    /// <summary>
    /// T must implement ListDataBaseRecord of itself, so the handler receives the concrete record
    /// type.
    /// </summary>
    public delegate void RecordSelected<T>(T record) where T : ListDataBaseRecord<T>;
    /// <summary>
    /// Base contract every record interface here extends: a name and value for display, three
    /// output forms (binary, E2R, string), catalog display, printing, a settable Id and display
    /// extras.
    /// </summary>
    public interface DataBaseRecord {
        string Name { get; }
        string Value { get; }
        void WriteToBinaryWriter(BinaryWriter writer);
        void WriteToE2R(BinaryWriter writer);
        string WriteToString();
        /// <summary>
        /// Performs the record - List is not null. 
        /// </summary>
        /// <param name="catalog">catalog to show</param>
        /// <param name="allowEdit">if edit is allowed</param>
        void PerformRecordList(StdCatalog catalog, bool allowEdit);
        /// <summary>
        /// Performs Print - different printing depending on Printer
        /// </summary>
        /// <param name="replaceGlobals">if makes actual operatons - refreshes global szKW_NAME etc.</param>
        /// <param name="Printer">serial printers selection</param>
        string PerformPrint(bool replaceGlobals, PrinterConfig Printer);
        /// <summary>
        /// for List - Id != 0; otherwise.
        /// </summary>
        uint Id { get; set; }
        Color SpecialColor { get; }
        Image Image { get; }

        int IndexDrukarki { get; } //jeśli nie ma indeksu przypisanej drukarki - to ma być -1

    }
    /// <summary>
    /// Adds only a read-only timestamp to the base record.
    /// </summary>
    public interface FileDataBaseRecord : DataBaseRecord {
        DateTime Time {
            get;
        }
    }
    /// <summary>
    /// Adds to the base record reading back from a binary reader or a string with a given version,
    /// Code and EAN-13 lookups, a typed Clone, and ordering and equality against T.
    /// </summary>
    public interface ListDataBaseRecord<T> : DataBaseRecord, IComparable<T>, IEquatable<T> {
        void InitializeFromBinaryReader(BinaryReader reader, int readedVersion);
        void InitializeFromString(string reader, int readedVersion);
        /// <summary>
        /// Redeclares Name with a setter. Through this interface the read-write Name is the one
        /// found, while DataBaseRecord.Name stays get-only; one public read-write property in the
        /// implementing class satisfies both.
        /// </summary>
        string Name {
            get;
            set;
        }

        string IndexName(int index);
        string Code { get; }
        UInt64 CodeEan13 { get; }
        T Clone();
        int Version {
            get;
        }
    }


    /// <summary>
    /// Holds a single member, DozujRecznie = 0.
    /// </summary>
    public enum SkladnikProstyTyp : byte {
        DozujRecznie = 0
    };

    /// <summary>
    /// Shares several names with SkladnikTyp but not their values: Wyjscia is 0 here and 2 there,
    /// and ActionZeroing is 2 here and 4 there. Converting between the two needs a name-by-name
    /// mapping, not a cast.
    /// </summary>
    public enum AkcjaTyp : byte { Wyjscia=0, Opoznienie = 1,
        ActionZeroing = 2, ActionTarring = 3, ActionSetTare = 4,
        ActionPytajOTare = 5 ,
        UstawMinMax = 6,
        WarunekWejsc = 7,
        Informacja = 8,
        WyborRekordu = 9, DodajZmienna = 10,
        EdytujTowar = 11, EdytujNrSerii = 12, EdytujNrPartii = 13,
        UstawRekord = 14,
        WykonajWazenia = 15,
        EdytujZmiennaUniwersalna = 16,

    };

    /// <summary>
    /// Step kinds 0 to 13; DozujAutoGrawitacyjnie takes 13, after the flag steps.
    /// </summary>
    public enum SkladnikTyp: byte { DozujRecznie = 0, DozujAuto = 1, Wyjscia=2, Opoznienie = 3,
        ActionZeroing = 4, ActionTarring = 5, ActionSetTare=6,
        WarunekMasy = 7,
        WarunekWejsc = 8,
        PodajMase =9,
        PodajLiczbePorcji = 10,
	    UstawFlagi = 11,
	    WarunekFlag = 12,
        DozujAutoGrawitacyjnie = 13,
    }


  
    public enum EDirection : byte
    {
        Wjazd = 0,
        Wyjazd = 1,
        WazenieWolne = 2,
        /// <summary>Name under which the direction editors read the first direction.</summary>
        Brak = Wjazd
    }

}
