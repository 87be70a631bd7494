using System;

namespace Pue7
{
    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EMW01ModulePortsE : EnumEdit<EMW01ModulePorts>
    {
        private EMW01ModulePortsE() : base(new Etxt[]
                                          {
                                              Etxt.enumNone,Etxt.enumCom1,Etxt.enumCom2,Etxt.enumComInternal,Etxt.enumTcp
                                          }) { }
        /// <summary>
        /// Casts the raw number straight to the enum with no range test. Convert(4) gives the value
        /// numbered 4, and Convert(9) succeeds just the same, producing an enum value that may
        /// match no declared member and lies past the five keys given to the base.
        /// </summary>
        public override EMW01ModulePorts Convert(uint value) { return (EMW01ModulePorts)value; }
        /// <summary>
        /// Narrows to byte before widening to uint, so the result always lies in 0 to 255. In the
        /// default unchecked context, an underlying number of 256 would come back as 0. The two
        /// Convert overloads undo each other only for numbers inside that range.
        /// </summary>
        public override uint Convert(EMW01ModulePorts value) { return (byte)value; }
        /// <summary>
        /// The shared instance is built once during type initialization, before the first read of
        /// I. Callers use EMW01ModulePortsE.I, since the private constructor stops them from making
        /// their own. The field is not readonly, so an assignment elsewhere would replace the
        /// instance for every later reader.
        /// </summary>
        public static EMW01ModulePortsE I = new EMW01ModulePortsE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EOstatniaCyfraE : EnumEdit<EOstatniaCyfra>
    {
        /// <summary>
        /// Three keys at positions 0 to 2. Any raw number is still cast by Convert below, including
        /// numbers with no key at that position.
        /// </summary>
        private EOstatniaCyfraE() : base(new Etxt[] { Etxt.enumZawsze, Etxt.enumNigdy, Etxt.enumKiedyStabilny }) { }
        /// <summary>
        /// Same unchecked cast as in the other editors: Convert(2) yields the enum value numbered
        /// 2, and nothing here checks the upper end.
        /// </summary>
        public override EOstatniaCyfra Convert(uint value) { return (EOstatniaCyfra)value; }
        public override uint Convert(EOstatniaCyfra value) { return (byte)value; }
        public static EOstatniaCyfraE I = new EOstatniaCyfraE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EExternalSocketModuleTypeE : EnumEdit<EExternalSocketModuleType>
    {
        /// <summary>
        /// Only two entries, enumNone at 0 and enumProfibus at 1. Convert below still casts raw
        /// values above 1, even though this table has no position for them.
        /// </summary>
        private EExternalSocketModuleTypeE() : base(new Etxt[]
                                                   {
                                                       Etxt.enumNone,Etxt.enumProfibus
                                                   }) { }
        public override EExternalSocketModuleType Convert(uint value) { return (EExternalSocketModuleType)value; }
        public override uint Convert(EExternalSocketModuleType value) { return (byte)value; }
        public static EExternalSocketModuleTypeE I = new EExternalSocketModuleTypeE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class SensorStateE : EnumEdit<SensorState>
    {
        /// <summary>
        /// Three keys, with enumNone again at position 0, followed by enumSaveOnly at 1 and
        /// enumAlertsSource at 2.
        /// </summary>
        private SensorStateE() : base(new Etxt[]
                                     {
                                            Etxt.enumNone,Etxt.enumSaveOnly,Etxt.enumAlertsSource
                                     }) { }
        public override SensorState Convert(uint value) { return (SensorState)value; }
        public override uint Convert(SensorState value) { return (byte)value; }
        public static SensorStateE I = new SensorStateE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EPortEnvModuleE : EnumEdit<EPortEnvModule>
    {
        /// <summary>
        /// Lists the same first four keys as EMW01ModulePortsE but stops before enumTcp. Both this
        /// editor and EPortTHBEnumPartEdit below serve EPortEnvModule, with tables of different
        /// lengths.
        /// </summary>
        private EPortEnvModuleE() : base(new Etxt[]
                                         {
                                             Etxt.enumNone,Etxt.enumCom1,Etxt.enumCom2,Etxt.enumComInternal
                                         }) { }
        public override EPortEnvModule Convert(uint value) { return (EPortEnvModule)value; }
        public override uint Convert(EPortEnvModule value) { return (byte)value; }
        /// <summary>
        /// This is the EPortEnvModuleE.I instance. A caller picks between this four-key editor and
        /// the three-key EPortTHBEnumPartEdit.I by which field it reads.
        /// </summary>
        public static EPortEnvModuleE I = new EPortEnvModuleE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EPortTHBEnumPartEdit : EnumEdit<EPortEnvModule>
    {
        /// <summary>
        /// A second editor for EPortEnvModule whose table holds only enumNone, enumCom1 and
        /// enumCom2, without enumComInternal. Its Convert pair is identical to that of
        /// EPortEnvModuleE, so both editors give the same raw number for the same enum value; only
        /// the key tables differ.
        /// </summary>
        private EPortTHBEnumPartEdit() : base(new Etxt[]
                                              {
                                                  Etxt.enumNone,Etxt.enumCom1, Etxt.enumCom2
                                              }) { }
        public override EPortEnvModule Convert(uint value) { return (EPortEnvModule)value; }
        public override uint Convert(EPortEnvModule value) { return (byte)value; }
        public static EPortTHBEnumPartEdit I = new EPortTHBEnumPartEdit();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EDateFormatE : EnumEdit<EDateFormat>
    {
        /// <summary>
        /// Twenty date-format keys at positions 0 to 19, in the order written here. Moving an entry
        /// changes which key sits at each position, while the Convert pair leaves the numbers as
        /// they are.
        /// </summary>
        private EDateFormatE() : base(new Etxt[]
                                      {
                                          Etxt.enum_d_M_yy_kropka,Etxt.enum_d_M_yy_slash,Etxt.enum_d_M_yyyy_kropka,Etxt.enum_dd_MM_yy_kropka,Etxt.enum_dd_MM_yy_slash,
                                          Etxt.enum_dd_MM_yy_Myslnik,Etxt.enum_dd_MM_yyyy_kropka,Etxt.enum_dd_MM_yyyy_slash,Etxt.enum_dd_MMM_yy_myslnik,Etxt.enum_dd_MMM_yyyy_kropka,
                                          Etxt.enum_M_d_yy_slash,Etxt.enum_M_d_yyyy_slash,Etxt.enum_MM_dd_yy_slash,Etxt.enum_MM_dd_yyyy_slash,Etxt.enum_yy_M_dd_myslnik,
                                          Etxt.enum_yy_MM_dd_slash,Etxt.enum_yy_MM_dd_myslnik,Etxt.enum_yyyy_M_dd_myslnik,Etxt.enum_yyyy_MM_dd_kropka,Etxt.enum_yyyy_MM_dd_myslnik
                                      }) { }
        public override EDateFormat Convert(uint value) { return (EDateFormat)value; }
        /// <summary>
        /// The byte cast keeps results within 0 to 255, which covers all twenty positions of the
        /// table above.
        /// </summary>
        public override uint Convert(EDateFormat value) { return (byte)value; }
        public static EDateFormatE I = new EDateFormatE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ETimeFormatE : EnumEdit<ETimeFormat>
    {
        /// <summary>
        /// Eighteen time-format keys at positions 0 to 17. They come in six groups of three, and
        /// the keys within a group differ only in the last part of their names.
        /// </summary>
        private ETimeFormatE() : base(new Etxt[]
                                      {
                                          Etxt.enum_H_mm_ss_kropka,Etxt.enum_H_mm_ss_dwukropek,Etxt.enum_H_mm_ss_myslnik,Etxt.enum_HH_mm_ss_kropka,Etxt.enum_HH_mm_ss_dwukropek,
                                          Etxt.enum_HH_mm_ss_myslnik,Etxt.enum_H_mm_ss_tt_kropka,Etxt.enum_H_mm_ss_tt_dwukropek,Etxt.enum_H_mm_ss_tt_myslnik,Etxt.enum_HH_mm_ss_tt_kropka,
                                          Etxt.enum_HH_mm_ss_tt_dwukropek,Etxt.enum_HH_mm_ss_tt_myslnik,Etxt.enum_h_mm_ss_tt_kropka,Etxt.enum_h_mm_ss_tt_dwukropek,
                                          Etxt.enum_h_mm_ss_tt_myslnik,Etxt.enum_hh_mm_ss_tt_kropka,Etxt.enum_hh_mm_ss_tt_dwukropek,Etxt.enum_hh_mm_ss_tt_myslnik
                                      }) { }
        public override ETimeFormat Convert(uint value) { return (ETimeFormat)value; }
        public override uint Convert(ETimeFormat value) { return (byte)value; }
        public static ETimeFormatE I = new ETimeFormatE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EScreenSavingE : EnumEdit<EScreenSaving>
    {
        /// <summary>
        /// Seven keys: enumNone followed by six numeric ones. The digits in a key name are not its
        /// position; for example, enumD_5 sits at position 4, enumD_10 at 5 and enumD_15 at 6.
        /// </summary>
        private EScreenSavingE() : base(new Etxt[]
                                        {
                                            Etxt.enumNone,Etxt.enumD_1,Etxt.enumD_2,Etxt.enumD_3,Etxt.enumD_5,Etxt.enumD_10,Etxt.enumD_15
                                        }) { }
        public override EScreenSaving Convert(uint value) { return (EScreenSaving)value; }
        /// <summary>
        /// Unlike most editors in this file, this one casts straight to uint without going through
        /// byte, so an underlying number above 255 comes back whole instead of being cut to its low
        /// byte. For the seven positions above, both forms give the same result.
        /// </summary>
        public override uint Convert(EScreenSaving value) { return (uint)value; }
        public static EScreenSavingE I = new EScreenSavingE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EActionE : EnumEdit<EAction>
    {
        /// <summary>
        /// Seventy-four keys at positions 0 to 73, mixing entries prefixed enum, uniw, menu and
        /// mod. The array order alone decides each key's position, so inserting an action in the
        /// middle shifts every later key by one; for example, uniwPlanKomparacji would move from 73
        /// to 74.
        /// </summary>
        private EActionE() : base(new Etxt[]
                                  {
                                      Etxt.enumNone,Etxt.uniwPrint,Etxt.uniwZeruj,Etxt.uniwTaruj,Etxt.uniwUstawTare,Etxt.menuParametry,Etxt.uniwProgiDowazania,Etxt.uniwWartoscDocelowa,
                                      Etxt.uniwWydrukNaglowka,Etxt.uniwWydrukStopki,Etxt.uniwAccept,Etxt.uniwCancel,Etxt.uniwUzytkownik,Etxt.uniwTowar,Etxt.uniwOpakowanie,
                                      Etxt.uniwKontrahent,Etxt.uniwMagazyn,Etxt.uniwModPracy,Etxt.enumLiczSztukPodajWzorzec,Etxt.enumLiczSztukWyznaczWzorzec,Etxt.enumOdchylkiPodajMaseOdniesienia,
                                      Etxt.enumOdchylkiUstaw100proc,Etxt.enumRemoveTare,Etxt.enumRestoreTare,Etxt.uniwJednostka,Etxt.uniwUniwVar1,Etxt.uniwUniwVar2,
                                      Etxt.uniwUniwVar3,Etxt.uniwUniwVar4,Etxt.uniwUniwVar5,Etxt.enumShowKaruzelaControlPanel,Etxt.uniwReceptura,Etxt.enumLeftDoor,
                                      Etxt.enumRightDoor,Etxt.menuKalibracja,Etxt.uniwGestoscCieczy,Etxt.uniwGestoscCialaStalego,Etxt.uniwGestoscPowietrza,Etxt.uniwProfil,
                                      Etxt.uniwWzorzecOdniesienia,Etxt.uniwZadanie,Etxt.uniwStatystyka,Etxt.uniwDodajDoStatystyki,Etxt.enumActionStatisticsPrintClear,Etxt.modWazenieZwierzat,
                                      Etxt.uniwRecepturaZMasaDocelowa,Etxt.uniwNowaReceptura,Etxt.uniwRecepturaZMnoznikiem,Etxt.enumActionPominSkladnik,Etxt.enumActionSelectPipette,Etxt.uniwSeria,
                                      Etxt.uniwProbka,Etxt.uniwTaraMetoda,Etxt.uniwWazenieA,Etxt.uniwWazenieTplusA,Etxt.uniwWazenieB,Etxt.uniwKopiowanieTary,Etxt.uniwUsuwanieWartosci,
                                      Etxt.uniwDodajProbke,Etxt.uniwProgramSuszenia,Etxt.uniwWykresPomiarow,Etxt.uniwOpisProbki,Etxt.enumActionOtworzZamknijDrzwiczki,Etxt.uniwPokazDodatkoweInformacje,
                                      Etxt.uniwPomoc,Etxt.uniwLicznoscWzorca5sztuk,Etxt.uniwLicznoscWzorca10sztuk,Etxt.uniwLicznoscWzorca20sztuk,Etxt.uniwLicznoscWzorca50sztuk,Etxt.uniwPiknometr,
                                      Etxt.enumActionFilmy,Etxt.uniwLicznoscWzorca100sztuk,Etxt.uniwPrzypiszWzorzecDoTowaru,Etxt.uniwPlanKomparacji
                                  }) { }
        /// <summary>
        /// Casts any raw number to EAction without checking it against the 74 positions of the
        /// table.
        /// </summary>
        public override EAction Convert(uint value) { return (EAction)value; }
        /// <summary>
        /// The byte cast limits results to 0 to 255, well above the 74 positions in the table. A
        /// table grown past 256 entries would have positions this overload could not return.
        /// </summary>
        public override uint Convert(EAction value) { return (byte)value; }
        public static EActionE I = new EActionE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ENoYesE : EnumEdit<ENoYes>
    {
        /// <summary>
        /// Two keys, enumNo at position 0 and enumYes at position 1. ERunE further down starts with
        /// the same pair and adds a third key.
        /// </summary>
        private ENoYesE() : base(new Etxt[] { Etxt.enumNo, Etxt.enumYes }) { }
        public override ENoYes Convert(uint value) { return (ENoYes)value; }
        /// <summary>
        /// Turns the enum back into 0 or 1 for the two declared positions, by way of byte.
        /// </summary>
        public override uint Convert(ENoYes value) { return (byte)value; }
        public static ENoYesE I = new ENoYesE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ELanguageE : EnumEdit<ELanguage>
    {
        /// <summary>
        /// Thirteen language keys at positions 0 to 12, with enumPolski first and enumRosyjski
        /// last.
        /// </summary>
        private ELanguageE() : base(new Etxt[]
                                    {
                                        Etxt.enumPolski,Etxt.enumAngielski,Etxt.enumNiemiecki,Etxt.enumFrancuski,Etxt.enumHiszpanski,Etxt.enumKoreanski,Etxt.enumTurecki,Etxt.enumChinski,
                                        Etxt.enumWloski,Etxt.enumCzeski,Etxt.enumRumunski,Etxt.enumWegierski,Etxt.enumRosyjski
                                    }) { }
        public override ELanguage Convert(uint value) { return (ELanguage)value; }
        public override uint Convert(ELanguage value) { return (byte)value; }
        public static ELanguageE I = new ELanguageE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EBeepE : EnumEdit<EBeep>
    {
        /// <summary>
        /// Four keys, from enumNone at 0 through enumPrzyciski and enumCzujniki to enumWszystko at
        /// 3.
        /// </summary>
        private EBeepE() : base(new Etxt[] { Etxt.enumNone, Etxt.enumPrzyciski, Etxt.enumCzujniki, Etxt.enumWszystko }) { }
        public override EBeep Convert(uint value) { return (EBeep)value; }
        public override uint Convert(EBeep value) { return (byte)value; }
        public static EBeepE I = new EBeepE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ECzuloscCzujnikowE : EnumEdit<ECzuloscCzujnikow>
    {
        /// <summary>
        /// Ten keys, enumD_0 to enumD_9. Unlike most numeric tables in this file, each key's digit
        /// equals its position; for example, enumD_7 sits at position 7.
        /// </summary>
        private ECzuloscCzujnikowE() : base(new Etxt[]
                                            {
                                                Etxt.enumD_0,Etxt.enumD_1,Etxt.enumD_2,Etxt.enumD_3,Etxt.enumD_4,Etxt.enumD_5,Etxt.enumD_6,Etxt.enumD_7,Etxt.enumD_8,Etxt.enumD_9
                                            }) { }
        public override ECzuloscCzujnikow Convert(uint value) { return (ECzuloscCzujnikow)value; }
        /// <summary>
        /// Another direct uint cast, as in EScreenSavingE, so results are not limited to 0 to 255.
        /// Within the ten positions of the table, it agrees with the byte form used elsewhere.
        /// </summary>
        public override uint Convert(ECzuloscCzujnikow value) { return (uint)value; }
        public static ECzuloscCzujnikowE I = new ECzuloscCzujnikowE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EPermisionsE : EnumEdit<EPermission>
    {
        /// <summary>
        /// Four permission keys, from uniwGosc at 0 to enumAdmin at 3. The class is named
        /// EPermisionsE while the enum it serves is EPermission, so a search by one name will not
        /// find the other.
        /// </summary>
        private EPermisionsE() : base(new Etxt[] { Etxt.uniwGosc,Etxt.uniwUzytkownik,Etxt.enumOperZaawans,Etxt.enumAdmin }) { }
        public override EPermission Convert(uint value) { return (EPermission)value; }
        public override uint Convert(EPermission value) { return (byte)value; }
        public static EPermisionsE I = new EPermisionsE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EDivPrecE : EnumEdit<EDivPrec>
    {
        /// <summary>
        /// Twenty-six keys at positions 0 to 25, running from enumD_0_0000001 at 0 to enumD_20 at
        /// 25. For example, enumD_1 is at position 21 and enumD_0_001 at 12.
        /// </summary>
        private EDivPrecE() : base(new Etxt[]
                                   {
                                       Etxt.enumD_0_0000001,Etxt.enumD_0_0000002,Etxt.enumD_0_0000005,Etxt.enumD_0_000001,Etxt.enumD_0_000002,Etxt.enumD_0_000005,Etxt.enumD_0_00001,
                                       Etxt.enumD_0_00002,Etxt.enumD_0_00005,Etxt.enumD_0_0001,Etxt.enumD_0_0002,Etxt.enumD_0_0005,Etxt.enumD_0_001,Etxt.enumD_0_002,
                                       Etxt.enumD_0_005,Etxt.enumD_0_01,Etxt.enumD_0_02,Etxt.enumD_0_05,Etxt.enumD_0_1,Etxt.enumD_0_2,Etxt.enumD_0_5,Etxt.enumD_1,Etxt.enumD_2
                                            ,Etxt.enumD_5,Etxt.enumD_10,Etxt.enumD_20
                                   }) { }
        /// <summary>
        /// A plain cast with no bound: raw 25 gives the value numbered 25, and 26 or more is cast
        /// just the same.
        /// </summary>
        public override EDivPrec Convert(uint value) { return (EDivPrec)value; }
        public override uint Convert(EDivPrec value) { return (byte)value; }
        public static EDivPrecE I = new EDivPrecE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EDivLegalE : EnumEdit<EDivLegal>
    {
        /// <summary>
        /// Seven keys: enumNone at 0, then enumD_0_001 at 1 through enumD_5 at 6. This list is much
        /// shorter than the EDivPrecE table and shares only some of its keys, at different
        /// positions.
        /// </summary>
        private EDivLegalE() : base(new Etxt[]
                                    {
                                        Etxt.enumNone,Etxt.enumD_0_001,Etxt.enumD_0_01,Etxt.enumD_0_1,Etxt.enumD_1,Etxt.enumD_2,Etxt.enumD_5
                                    }) { }
        public override EDivLegal Convert(uint value) { return (EDivLegal)value; }
        public override uint Convert(EDivLegal value) { return (byte)value; }
        public static EDivLegalE I = new EDivLegalE();
    }



    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EHighlightedDigitsE : EnumEdit<EHighlightedDigits>
    {
        /// <summary>
        /// Six keys: enumNone at 0 and enumD_1 to enumD_5 at positions 1 to 5, so here a key's
        /// digit matches its position.
        /// </summary>
        private EHighlightedDigitsE() : base(new Etxt[] { Etxt.enumNone,Etxt.enumD_1,Etxt.enumD_2,Etxt.enumD_3,Etxt.enumD_4,Etxt.enumD_5 }) { }
        public override EHighlightedDigits Convert(uint value) { return (EHighlightedDigits)value; }
        public override uint Convert(EHighlightedDigits value) { return (byte)value; }
        public static EHighlightedDigitsE I = new EHighlightedDigitsE();
    }

    /// <summary>Klasa EnumEdit dla wartości wyliczeniowej ECalibrMassInternalMaterialType.</summary>
    public class ECalibrMassInternalMaterialTypeE : EnumEdit<ECalibrMassInternalMaterialType>
    {
        /// <summary>Prywatny konstruktor - singleton</summary>
        private ECalibrMassInternalMaterialTypeE() : base(new Etxt[] { Etxt.uniwStal,Etxt.uniwMosiadz,Etxt.uniwAluminium }) { }
        /// <summary>Konwersja wartości surowej na wyliczeniową.</summary>
        public override ECalibrMassInternalMaterialType Convert(uint value) { return (ECalibrMassInternalMaterialType)value; }
        /// <summary>Konwersja wartości wyliczeniowej na surową.</summary>
        public override uint Convert(ECalibrMassInternalMaterialType value) { return (byte)value; }
        /// <summary>Statyczna instancja tej klasy.</summary>
        public static ECalibrMassInternalMaterialTypeE I = new ECalibrMassInternalMaterialTypeE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EZakrStabilDlugiE : EnumEdit<EZakrStabilDlugi>
    {
        /// <summary>
        /// Twenty keys starting with enumPredef at 0. The numeric keys follow with uneven steps
        /// between them, so enumD_1 sits at position 9 and enumD_10 at 19.
        /// </summary>
        private EZakrStabilDlugiE() : base(new Etxt[]
                                           {
                                               Etxt.enumPredef,Etxt.enumD_0_1,Etxt.enumD_0_2,Etxt.enumD_0_25,Etxt.enumD_0_5,Etxt.enumD_0_6,Etxt.enumD_0_7,Etxt.enumD_0_8,
                                               Etxt.enumD_0_9,Etxt.enumD_1,Etxt.enumD_2,Etxt.enumD_2_5,Etxt.enumD_3,Etxt.enumD_4,Etxt.enumD_5,Etxt.enumD_6,
                                               Etxt.enumD_7,Etxt.enumD_8,Etxt.enumD_9,Etxt.enumD_10
                                           }) { }
        public override EZakrStabilDlugi Convert(uint value) { return (EZakrStabilDlugi)value; }
        public override uint Convert(EZakrStabilDlugi value) { return (byte)value; }
        public static EZakrStabilDlugiE I = new EZakrStabilDlugiE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ECzasStabilDlugiE : EnumEdit<ECzasStabilDlugi>
    {
        /// <summary>
        /// Eighteen keys, with enumPredef at 0 and enumD_0 at 1, so the zero key is at position 1,
        /// not 0. enumD_20 comes last, at 17.
        /// </summary>
        private ECzasStabilDlugiE() : base(new Etxt[]
                                                   {
                                                       Etxt.enumPredef,Etxt.enumD_0,Etxt.enumD_0_2,Etxt.enumD_0_4,Etxt.enumD_0_6,Etxt.enumD_0_8,Etxt.enumD_1,
                                                       Etxt.enumD_2,Etxt.enumD_3,Etxt.enumD_4,Etxt.enumD_5,Etxt.enumD_6,Etxt.enumD_7,Etxt.enumD_8,Etxt.enumD_9,
                                                       Etxt.enumD_10,Etxt.enumD_15,Etxt.enumD_20
                                                   }) { }
        public override ECzasStabilDlugi Convert(uint value) { return (ECzasStabilDlugi)value; }
        public override uint Convert(ECzasStabilDlugi value) { return (byte)value; }
        public static ECzasStabilDlugiE I = new ECzasStabilDlugiE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EFiltrZeraKomparatoraE : EnumEdit<EFiltrZeraKomparatora>
    {
        /// <summary>
        /// Seventeen keys. From enumD_0_2 on, the list matches that of ECzasStabilDlugiE, but it
        /// begins with enumNone alone instead of enumPredef and enumD_0, so each shared key sits
        /// one position lower here; for example, enumD_1 is at 5 instead of 6.
        /// </summary>
        private EFiltrZeraKomparatoraE() : base(new Etxt[]
                                                {
                                                    Etxt.enumNone,Etxt.enumD_0_2,Etxt.enumD_0_4,Etxt.enumD_0_6,Etxt.enumD_0_8,Etxt.enumD_1,Etxt.enumD_2,
                                                    Etxt.enumD_3,Etxt.enumD_4,Etxt.enumD_5,Etxt.enumD_6,Etxt.enumD_7,Etxt.enumD_8,Etxt.enumD_9,Etxt.enumD_10,
                                                    Etxt.enumD_15,Etxt.enumD_20
                                                }) { }
        public override EFiltrZeraKomparatora Convert(uint value) { return (EFiltrZeraKomparatora)value; }
        public override uint Convert(EFiltrZeraKomparatora value) { return (byte)value; }
        public static EFiltrZeraKomparatoraE I = new EFiltrZeraKomparatoraE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ERunE : EnumEdit<ERun>
    {
        /// <summary>
        /// Three keys. Positions 0 and 1 hold the same enumNo and enumYes as in ENoYesE, and
        /// enumPredef adds a third choice at 2.
        /// </summary>
        private ERunE() : base(new Etxt[] { Etxt.enumNo,Etxt.enumYes,Etxt.enumPredef }) { }
        /// <summary>
        /// Both Convert overloads here work on ERun, not ENoYes, so this editor cannot stand in for
        /// ENoYesE even though the first two keys match.
        /// </summary>
        public override ERun Convert(uint value) { return (ERun)value; }
        public override uint Convert(ERun value) { return (byte)value; }
        public static ERunE I = new ERunE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ETypWagiLaboratoryjnejHRPE : EnumEdit<ETypWagiLaboratoryjnejHRP>
    {
        /// <summary>
        /// Ten model keys: seven enumHRP entries at positions 0 to 6, then enumMAS, enumMPS and
        /// enumMWM at 7 to 9.
        /// </summary>
        private ETypWagiLaboratoryjnejHRPE() : base(new Etxt[]
                                                    {
                                                        Etxt.enumHRP16,Etxt.enumHRP32,Etxt.enumHRP62,Etxt.enumHRP150,Etxt.enumHRP300,Etxt.enumHRP500,
                                                        Etxt.enumHRP1000,Etxt.enumMAS,Etxt.enumMPS,Etxt.enumMWM
                                                    }) { }
        public override ETypWagiLaboratoryjnejHRP Convert(uint value) { return (ETypWagiLaboratoryjnejHRP)value; }
        public override uint Convert(ETypWagiLaboratoryjnejHRP value) { return (byte)value; }
        public static ETypWagiLaboratoryjnejHRPE I = new ETypWagiLaboratoryjnejHRPE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ETypWagiLaboratoryjnejME01E : EnumEdit<ETypWagiLaboratoryjnejME01>
    {
        /// <summary>
        /// Twenty-two model keys at positions 0 to 21. Several also appear in
        /// ETypWagiLaboratoryjnejMI01E below, but at other positions; for example, enumUYA is at 3
        /// here and at 0 there. The two enums are separate types, and their shared keys do not line
        /// up by position.
        /// </summary>
        private ETypWagiLaboratoryjnejME01E() : base(new Etxt[]
                                                     {
                                                         Etxt.enumPS2P,Etxt.enumAS2P,Etxt.enumAPP,Etxt.enumUYA,Etxt.enumMYA,Etxt.enumMYAP,Etxt.enumMYAF,Etxt.enumXA,
                                                         Etxt.enumUYAKO,Etxt.enumMYAKO,Etxt.enumWAYKO,Etxt.enumAPYKO,Etxt.enumXAYKB,Etxt.enumPSYKB,Etxt.enumAPYKB,
                                                         Etxt.enumPS4,Etxt.enumAS4,Etxt.enumMANH,Etxt.enumMAWH,Etxt.enumMANP,Etxt.enumMANS,Etxt.enumAPYCKO
                                                     }) { }
        public override ETypWagiLaboratoryjnejME01 Convert(uint value) { return (ETypWagiLaboratoryjnejME01)value; }
        public override uint Convert(ETypWagiLaboratoryjnejME01 value) { return (byte)value; }
        public static ETypWagiLaboratoryjnejME01E I = new ETypWagiLaboratoryjnejME01E();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ETypWagiLaboratoryjnejMI01E : EnumEdit<ETypWagiLaboratoryjnejMI01>
    {
        /// <summary>
        /// Ten keys, all found in the ME01 list above and in the same relative order, but packed
        /// together, so enumAPYCKO moves from position 21 there to 9 here.
        /// </summary>
        private ETypWagiLaboratoryjnejMI01E() : base(new Etxt[]
                                                     {
                                                         Etxt.enumUYA,Etxt.enumMYA,Etxt.enumXA,Etxt.enumUYAKO,Etxt.enumWAYKO,Etxt.enumAPYKO,Etxt.enumXAYKB,Etxt.enumPSYKB
                                                         ,Etxt.enumAPYKB,Etxt.enumAPYCKO
                                                     }) { }
        public override ETypWagiLaboratoryjnejMI01 Convert(uint value) { return (ETypWagiLaboratoryjnejMI01)value; }
        public override uint Convert(ETypWagiLaboratoryjnejMI01 value) { return (byte)value; }
        public static ETypWagiLaboratoryjnejMI01E I = new ETypWagiLaboratoryjnejMI01E();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ECalibrUnitE : EnumEdit<ECalibrUnit>
    {
        /// <summary>
        /// Three unit keys, enumg, enumkg and enumlb, at positions 0 to 2. enumg is also used at
        /// position 0 by EUnitKTPE and EWsUnitE.
        /// </summary>
        private ECalibrUnitE() : base(new Etxt[] { Etxt.enumg,Etxt.enumkg,Etxt.enumlb }) { }
        public override ECalibrUnit Convert(uint value) { return (ECalibrUnit)value; }
        public override uint Convert(ECalibrUnit value) { return (byte)value; }
        public static ECalibrUnitE I = new ECalibrUnitE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EFiltrMedianyExE : EnumEdit<EFiltrMedianyEx>
    {
        /// <summary>
        /// Seven keys: enumNone at 0, then enumD_0_5 through enumD_2_5 at 1 to 5. enumD_3_5 follows
        /// directly at position 6.
        /// </summary>
        private EFiltrMedianyExE() : base(new Etxt[]
                                          {
                                              Etxt.enumNone,Etxt.enumD_0_5,Etxt.enumD_1,Etxt.enumD_1_5,Etxt.enumD_2,Etxt.enumD_2_5,Etxt.enumD_3_5
                                          }) { }
        public override EFiltrMedianyEx Convert(uint value) { return (EFiltrMedianyEx)value; }
        public override uint Convert(EFiltrMedianyEx value) { return (byte)value; }
        public static EFiltrMedianyExE I = new EFiltrMedianyExE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EConverterTypeE : EnumEdit<EConverterType>
    {
        /// <summary>
        /// Three converter-type keys: enumUnipolar at 0, enumBipolar at 1 and enumStandardowy at 2.
        /// </summary>
        private EConverterTypeE() : base(new Etxt[] { Etxt.enumUnipolar,Etxt.enumBipolar,Etxt.enumStandardowy }) { }
        public override EConverterType Convert(uint value) { return (EConverterType)value; }
        public override uint Convert(EConverterType value) { return (byte)value; }
        public static EConverterTypeE I = new EConverterTypeE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EConverterSpeedMW01E : EnumEdit<EConverterSpeedMW01>
    {
        /// <summary>
        /// Ten keys, from enumD_6_25 at position 0 to enumD_3200 at position 9.
        /// </summary>
        private EConverterSpeedMW01E() : base(new Etxt[]
                                               {
                                                   Etxt.enumD_6_25,Etxt.enumD_12_5,Etxt.enumD_25,Etxt.enumD_50,Etxt.enumD_100,Etxt.enumD_200,Etxt.enumD_400,
                                                   Etxt.enumD_800,Etxt.enumD_1600,Etxt.enumD_3200
                                               }) { }
        public override EConverterSpeedMW01 Convert(uint value) { return (EConverterSpeedMW01)value; }
        public override uint Convert(EConverterSpeedMW01 value) { return (byte)value; }
        public static EConverterSpeedMW01E I = new EConverterSpeedMW01E();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ERozbiegKalibracjiWewnE : EnumEdit<ERozbiegKalibracjiWewn>
    {
        /// <summary>
        /// Four keys: enumNone at 0 and enumD_1 to enumD_3 at positions 1 to 3.
        /// </summary>
        private ERozbiegKalibracjiWewnE() : base(new Etxt[] { Etxt.enumNone,Etxt.enumD_1,Etxt.enumD_2,Etxt.enumD_3 }) { }
        public override ERozbiegKalibracjiWewn Convert(uint value) { return (ERozbiegKalibracjiWewn)value; }
        public override uint Convert(ERozbiegKalibracjiWewn value) { return (byte)value; }
        public static ERozbiegKalibracjiWewnE I = new ERozbiegKalibracjiWewnE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ELiczbaKalibracjiE : EnumEdit<ELiczbaKalibracji>
    {
        /// <summary>
        /// Ten keys with no none entry. enumD_1 is at position 0 and enumD_10 at 9, so each key's
        /// digits are one more than its position.
        /// </summary>
        private ELiczbaKalibracjiE() : base(new Etxt[]
                                            {
                                                Etxt.enumD_1,Etxt.enumD_2,Etxt.enumD_3,Etxt.enumD_4,Etxt.enumD_5,Etxt.enumD_6,Etxt.enumD_7,Etxt.enumD_8,Etxt.enumD_9,Etxt.enumD_10
                                            }) { }
        public override ELiczbaKalibracji Convert(uint value) { return (ELiczbaKalibracji)value; }
        public override uint Convert(ELiczbaKalibracji value) { return (byte)value; }
        public static ELiczbaKalibracjiE I = new ELiczbaKalibracjiE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ETypKalAutE : EnumEdit<ETypKalAut>
    {
        /// <summary>
        /// Four keys: enumNone at 0, then uniwCzas, uniwTemperatura and uniwObie at 1 to 3.
        /// </summary>
        private ETypKalAutE() : base(new Etxt[] { Etxt.enumNone,Etxt.uniwCzas,Etxt.uniwTemperatura,Etxt.uniwObie }) { }
        public override ETypKalAut Convert(uint value) { return (ETypKalAut)value; }
        public override uint Convert(ETypKalAut value) { return (byte)value; }
        public static ETypKalAutE I = new ETypKalAutE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EKalAutOdchTempE : EnumEdit<EKalAutOdchTemp>
    {
        /// <summary>
        /// Seventeen keys, from enumD_0_1 at 0 to enumD_10 at 16. There is no enumD_0_7 or enumD_7
        /// here, so enumD_0_8 comes right after enumD_0_6, at position 6, and enumD_8 sits at 15.
        /// </summary>
        private EKalAutOdchTempE() : base(new Etxt[]
                                          {
                                              Etxt.enumD_0_1,Etxt.enumD_0_2,Etxt.enumD_0_3,Etxt.enumD_0_4,Etxt.enumD_0_5,Etxt.enumD_0_6,Etxt.enumD_0_8,Etxt.enumD_1
                                              ,Etxt.enumD_1_5,Etxt.enumD_2,Etxt.enumD_2_5,Etxt.enumD_3,Etxt.enumD_4,Etxt.enumD_5,Etxt.enumD_6,Etxt.enumD_8,Etxt.enumD_10
                                          }) { }
        public override EKalAutOdchTemp Convert(uint value) { return (EKalAutOdchTemp)value; }
        public override uint Convert(EKalAutOdchTemp value) { return (byte)value; }
        public static EKalAutOdchTempE I = new EKalAutOdchTempE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EKalAutOdchCzasE : EnumEdit<EKalAutOdchCzas>
    {
        /// <summary>
        /// Twelve keys, from enum1h at 0 to enum12h at 11, so each position is one less than the
        /// number in its key name.
        /// </summary>
        private EKalAutOdchCzasE() : base(new Etxt[]
                                          {
                                              Etxt.enum1h,Etxt.enum2h,Etxt.enum3h,Etxt.enum4h,Etxt.enum5h,Etxt.enum6h,Etxt.enum7h,Etxt.enum8h,Etxt.enum9h,
                                              Etxt.enum10h,Etxt.enum11h,Etxt.enum12h
                                          }) { }
        public override EKalAutOdchCzas Convert(uint value) { return (EKalAutOdchCzas)value; }
        public override uint Convert(EKalAutOdchCzas value) { return (byte)value; }
        public static EKalAutOdchCzasE I = new EKalAutOdchCzasE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ELevelWorkTypeE : EnumEdit<ELevelWorkType>
    {
        /// <summary>
        /// Three keys: enumNone at 0, enumAktywny at 1 and enumAktywnyBlokuje at 2.
        /// </summary>
        private ELevelWorkTypeE() : base(new Etxt[] { Etxt.enumNone,Etxt.enumAktywny,Etxt.enumAktywnyBlokuje }) { }
        public override ELevelWorkType Convert(uint value) { return (ELevelWorkType)value; }
        public override uint Convert(ELevelWorkType value) { return (byte)value; }
        public static ELevelWorkTypeE I = new ELevelWorkTypeE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ELevelAngleE : EnumEdit<ELevelAngle>
    {
        /// <summary>
        /// Four keys, enumD_0, enumD_90, enumD_180 and enumD_270, at positions 0 to 3.
        /// </summary>
        private ELevelAngleE() : base(new Etxt[] { Etxt.enumD_0,Etxt.enumD_90,Etxt.enumD_180,Etxt.enumD_270 }) { }
        public override ELevelAngle Convert(uint value) { return (ELevelAngle)value; }
        public override uint Convert(ELevelAngle value) { return (byte)value; }
        public static ELevelAngleE I = new ELevelAngleE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ETypKontroliKTPE : EnumEdit<ETypKontroliKTP>
    {
        /// <summary>
        /// Four keys at positions 0 to 3. The first has the enumNieniszcz prefix with a different
        /// suffix, the next two reverse the Pelne and Puste order, and the last matches the second
        /// apart from its Niszcz prefix.
        /// </summary>
        private ETypKontroliKTPE() : base(new Etxt[]
                                          {
                                              Etxt.enumNieniszczSredniaTara,Etxt.enumNieniszczPustePelne,Etxt.enumNiszczPelnePuste,Etxt.enumNiszczPustePelne
                                          }) { }
        public override ETypKontroliKTP Convert(uint value) { return (ETypKontroliKTP)value; }
        public override uint Convert(ETypKontroliKTP value) { return (byte)value; }
        public static ETypKontroliKTPE I = new ETypKontroliKTPE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EUnitKTPE : EnumEdit<EUnitKTP>
    {
        /// <summary>
        /// Two keys: enumg at 0 and enumml at 1.
        /// </summary>
        private EUnitKTPE() : base(new Etxt[] { Etxt.enumg, Etxt.enumml }) { }
        public override EUnitKTP Convert(uint value) { return (EUnitKTP)value; }
        public override uint Convert(EUnitKTP value) { return (byte)value; }
        public static EUnitKTPE I = new EUnitKTPE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class EWsUnitE : EnumEdit<EWsUnit>
    {
        /// <summary>
        /// Six keys: enumg at 0 and five enumProc entries at positions 1 to 5.
        /// </summary>
        private EWsUnitE() : base(new Etxt[] { Etxt.enumg,Etxt.enumProcM, Etxt.enumProcD, Etxt.enumProcR, Etxt.enumProcFP, Etxt.enumProcFB }) { }
        public override EWsUnit Convert(uint value) { return (EWsUnit)value; }
        public override uint Convert(EWsUnit value) { return (byte)value; }
        public static EWsUnitE I = new EWsUnitE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ETrybSredniejKTPE : EnumEdit<ETrybSredniejKTP>
    {
        /// <summary>
        /// Two keys: enumEStala at 0 and uniwAutomatyczna at 1.
        /// </summary>
        private ETrybSredniejKTPE() : base(new Etxt[] { Etxt.enumEStala,Etxt.uniwAutomatyczna }) { }
        public override ETrybSredniejKTP Convert(uint value) { return (ETrybSredniejKTP)value; }
        public override uint Convert(ETrybSredniejKTP value) { return (byte)value; }
        public static ETrybSredniejKTPE I = new ETrybSredniejKTPE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ETrybProgowTE : EnumEdit<ETrybProgowT>
    {
        /// <summary>
        /// Two keys: uniwWartoscBezwzgledna at 0 and uniwWartoscWzgledna at 1.
        /// </summary>
        private ETrybProgowTE() : base(new Etxt[] { Etxt.uniwWartoscBezwzgledna,Etxt.uniwWartoscWzgledna }) { }
        public override ETrybProgowT Convert(uint value) { return (ETrybProgowT)value; }
        public override uint Convert(ETrybProgowT value) { return (byte)value; }
        public static ETrybProgowTE I = new ETrybProgowTE();
    }

    /// <summary><see cref="EnumEdit"/>-based class for displaying int-based enum values as textual.</summary>
    public class ELandrynkiE : EnumEdit<ELandrynki>
    {
        /// <summary>
        /// Four keys: enumNone at 0, uniwMin at 1, buttonOK at 2 and uniwMax at 3. buttonOK is the
        /// only button-prefixed key in this file.
        /// </summary>
        private ELandrynkiE() : base(new Etxt[] { Etxt.enumNone,Etxt.uniwMin,Etxt.buttonOK,Etxt.uniwMax }) { }
        public override ELandrynki Convert(uint value) { return (ELandrynki)value; }
        public override uint Convert(ELandrynki value) { return (byte)value; }
        /// <summary>
        /// As in every editor above, this static field is the single instance, created during type
        /// initialization; callers use ELandrynkiE.I.
        /// </summary>
        public static ELandrynkiE I = new ELandrynkiE();
    }
}
