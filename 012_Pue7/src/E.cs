/*
 * Ties three enumerations to localised texts for editing. Each class passes an ordered list of
 * Etxt entries to the EnumEdit base and supplies the two Convert overloads between the enum and
 * uint. Each keeps one shared instance in the static field I. Any pairing of a value with its text
 * is done in the base; Convert only casts.
 */
using System;
using System.Windows.Forms;

namespace Pue7
{
  public class ETileTypeE : EnumEdit<ETileType>
  {
    /// <summary>
    /// The order of these entries is the order handed to the base.
    /// </summary>
    public ETileTypeE() : base(
      Etxt.enumNone,
      Etxt.enumTileAverage,
      Etxt.enumTileErrorT1,
      Etxt.enumTileError2T1,
      Etxt.enumTileQn,
      Etxt.enumTileErrorT1Plus,
      Etxt.enumTileError2T1Plus,
      Etxt.enumTileResult)
    { }

    /// <summary>
    /// A plain cast with no range check, so a number with no named member still becomes an
    /// ETileType.
    /// </summary>
    public override ETileType Convert(uint value) { return (ETileType)value; }
    /// <summary>
    /// Narrows to byte before widening to uint, so only members whose value fits in a byte come
    /// back unchanged.
    /// </summary>
    public override uint Convert(ETileType value) { return (byte)value; }
    /// <summary>
    /// Shared instance, created when the class is first used.
    /// </summary>
    public static ETileTypeE I = new ETileTypeE();
  }

  //#################################################################################
  public class EActionE : EnumEdit<EAction>
  {
    /// <summary>
    /// The list has some Etxt entries more than once (the four SetKontrola texts and
    /// SelectSamochod), so the same text can appear at more than one position.
    /// </summary>
    public EActionE() : base(
      Etxt.enumNone,
      Etxt.enumActionEnter,
      Etxt.enumActionZeroing,
      Etxt.enumActionTarring,
      Etxt.enumActionSetTare,
      Etxt.enumActionSetup,
      Etxt.enumActionSetupLocal,
      Etxt.enumActionSetMinMax,
      Etxt.enumActionStatisticsZPrintClear,
      Etxt.enumActionStatisticsZPrint,
      Etxt.enumActionStatisticsZClear,
      Etxt.enumActionStatisticsZZPrintClear,
      Etxt.enumActionStatisticsZZPrint,
      Etxt.enumActionStatisticsZZClear,
      Etxt.enumActionEditNrSerii,
      Etxt.enumActionStart,
      Etxt.enumActionStop,
      Etxt.enumActionSelectOperator,
      Etxt.enumActionSelectOperatorByName,
      Etxt.enumActionSelectOperatorByCode,
      Etxt.enumActionSelectTowar,
      Etxt.enumActionSelectTowarByName,
      Etxt.enumActionSelectTowarByCode,
      Etxt.enumActionSelectOpak,
      Etxt.enumActionSelectOpakByName,
      Etxt.enumActionSelectOpakByCode,
      Etxt.enumActionSelectKontrah,
      Etxt.enumActionSelectKontrahByName,
      Etxt.enumActionSelectKontrahByCode,
      Etxt.enumActionSelectMagazZrodlo,
      Etxt.enumActionSelectMagazZrodloByName,
      Etxt.enumActionSelectMagazZrodloByCode,
      Etxt.enumActionSelectMagazCel,
      Etxt.enumActionSelectMagazCelByName,
      Etxt.enumActionSelectMagazCelByCode,
      Etxt.enumActionChangeMod,
      Etxt.enumActionLiczSztukPodajWzorzec,
      Etxt.enumActionLiczSztukWyznaczWzorzec,
      Etxt.enumActionOdchylkiPodajWzorzec,
      Etxt.enumActionOdchylkiWyznaczWzorzec,
      Etxt.enumActionLiczSztukPrzypiszWzorzec,
      Etxt.enumActionAwaria,
      Etxt.enumActionZezwolenieZsypu,
      Etxt.enumActionRemoveTare,
      Etxt.enumActionRestoreTare,
      Etxt.enumActionChangeUnit,
      Etxt.enumActionChangePlatform,
      Etxt.enumActionEditUniwVar1,
      Etxt.enumActionEditUniwVar2,
      Etxt.enumActionEditUniwVar3,
      Etxt.enumActionEditUniwVar4,
      Etxt.enumActionEditUniwVar5,
      Etxt.enumActionSelectSamochod,
      Etxt.enumActionSelectSamochodByName,
      Etxt.enumActionSelectSamochodByCode,
      Etxt.enumActionSelectTransakcjeSam,
      Etxt.enumActionRozpocznijTransWjazdowa,
      Etxt.enumActionRozpocznijTransWyjazdowa,
      Etxt.enumActionShowKaruzelaControlPanel,
      Etxt.enumActionSelectRecepture,
      Etxt.enumActionSelectReceptureByName,
      Etxt.enumActionSelectReceptureByCode,
      Etxt.enumActionLeftDoor,
      Etxt.enumActionRightDoor,
      Etxt.enumActionCalibrationInternal,
      Etxt.enumActionWyznaczGestoscCieczy,
      Etxt.enumActionWyznaczGestoscCialaStalego,
      Etxt.enumActionWyznaczGestoscPowietrza,
      Etxt.enumActionWyznaczGestoscPiknometrem,
      Etxt.enumActionWyznaczGestoscCialaStalegoPor,
      Etxt.enumPauza,
      Etxt.enumPodajMase,
      Etxt.enumSkladnikDoPrzodu,
      Etxt.enumSkladnikDoTylu,
      Etxt.enumActionEditNrPartii,
      Etxt.enumActionSelectDosage,
      Etxt.enumActionSelectDosageByName,
      Etxt.enumActionSelectDosageByCode,
      Etxt.uniwSkladniki,
      Etxt.enumActionPrintScreen,
      Etxt.enumActionChangeGraphType,
      Etxt.enumActionSwitchGraphToText,
      Etxt.enumActionSetKontrola1,
      Etxt.enumActionSetKontrola2,
      Etxt.enumActionSetKontrola3,
      Etxt.enumActionSetKontrola4,
      Etxt.enumActionDeselectKontrola,
      Etxt.enumActionSetKontrola1,
      Etxt.enumActionSetKontrola2,
      Etxt.enumActionSetKontrola3,
      Etxt.enumActionSetKontrola4,
      Etxt.enumActionKontrolaInfo,
      Etxt.enumActionSetKontrola,
      Etxt.enumActionLiczbaEtykiet,
      Etxt.enumActionLiczbaEtykietZ,
      Etxt.enumActionLiczbaEtykietZZ,
      Etxt.enumActionSelectTransaction,
      Etxt.enumActionSelectSamochod,
      Etxt.enumActionSelectSamochodByHand,
      Etxt.enumActionZakoncz,
      Etxt.enumActionEditNote,
      Etxt.enumActionLiczSztukWyznaczWzorzec5,
      Etxt.enumActionLiczSztukWyznaczWzorzec10,
      Etxt.enumActionLiczSztukWyznaczWzorzec20,
      Etxt.enumActionLiczSztukWyznaczWzorzec50,
      Etxt.enumActionSelectTraceability,
      Etxt.enumActionSelectTraceabilityByName,
      Etxt.enumActionSelectTraceabilityByCode,
      Etxt.enumActionSelectPlatform1,
      Etxt.enumActionSelectPlatform2,
      Etxt.enumActionSelectPlatform3,
      Etxt.enumActionSelectPlatform4,
      Etxt.ActionSelectZmDod1,
      Etxt.ActionSelectZmDod2,
      Etxt.ActionSelectZmDod3,
      Etxt.ActionSelectZmDod4,
      Etxt.ActionSelectZmDod5,
      Etxt.enumActionZeroing1,
      Etxt.enumActionZeroing2,
      Etxt.enumActionZeroing3,
      Etxt.enumActionZeroing4,
      Etxt.enumActionTarring1,
      Etxt.enumActionTarring2,
      Etxt.enumActionTarring3,
      Etxt.enumActionTarring4,
      Etxt.enumActionStartSredniejTary,
      Etxt.enumActionZwiekszenieDokladnosci)
    { }

    /// <summary>
    /// Same plain cast as in ETileTypeE; values are not checked against the list above.
    /// </summary>
    public override EAction Convert(uint value) { return (EAction)value; }
    /// <summary>
    /// Also goes through byte, so EAction members must keep values below 256 to convert back
    /// unchanged.
    /// </summary>
    public override uint Convert(EAction value) { return (byte)value; }
    public static EActionE I = new EActionE();
  }

  //#################################################################################
  public class ENoteActionE : EnumEdit<ENoteAction>
  {
    private ENoteActionE() : base(
      Etxt.enumNew,
      Etxt.enumEdit,
      Etxt.enumRemove)
    { }

    public override ENoteAction Convert(uint value) { return (ENoteAction)value; }
    public override uint Convert(ENoteAction value) { return (byte)value; }
    /// <summary>
    /// Shared instance for the three note actions: new, edit and remove.
    /// </summary>
    public static ENoteActionE I = new ENoteActionE();
  }
}
